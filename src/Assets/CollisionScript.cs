/*
 * Runs the drop target of a drag-and-dress scene. When a dragged object tagged pickitem enters
 * this object's 2D trigger, the item is locked in place, animated to a fixed local position chosen
 * by the current scene index and the item's name, and counted. Start zeroes the shared GameManager
 * counters and flags, and OnTriggerEnter2D raises GameManager.Instance.counter by one for each
 * item that lands. When that count reaches the scene's total (three in scenes 2 to 8, four in
 * scenes 9 to 11), tk2dCamera, Speedbtn, Speedbtn1 and Baar are reparented under BG.
 */
using UnityEngine;

/// <summary>
/// Needs a 2D trigger collider on this object. Unity only sends OnTriggerEnter2D when at least one
/// of the two touching objects also has a Rigidbody2D.
/// </summary>
public class CollisionScript : MonoBehaviour
{

		public GameObject[] insect;
		public GameObject[] Wound;
		public GameObject[] insect1;
		public GameObject[] Wound1;
		public int i;
		/// <summary>
		/// Holds the item accepted most recently. It is overwritten on every pickitem trigger and
		/// is the object the default tween below moves.
		/// </summary>
		public GameObject other1;
		public GameObject[] bags;

		/// <summary>
		/// Runs once, before this component's first frame, so the placement count starts from zero
		/// for the threshold checks at the end of OnTriggerEnter2D.
		/// </summary>
		void Start ()
		{
				// counter is the value those thresholds compare against. If it started above zero,
				// the exact-equality checks could be skipped over and the final reparenting would
				// never happen.
				GameManager.Instance.counter = 0;
				GameManager.Instance.colourcounter = 0;
				GameManager.Instance.Test2 = false;
				GameManager.Instance.Test1 = false;
				GameManager.Instance.Test2 = false;
				GameManager.Instance.Test3 = false;
				GameManager.Instance.Test10 = false;
				GameManager.Instance.Test11 = false;
				GameManager.Instance.Test12 = false;
				GameManager.Instance.Test13 = false;
				GameManager.Instance.Test14 = false;
				GameManager.Instance.Test15 = false;
				GameManager.Instance.check1 = false;
				GameManager.Instance.check1 = false;
				GameManager.Instance.check2 = false;
				GameManager.Instance.check3 = false;
				GameManager.Instance.check4 = false;
				GameManager.Instance.check5 = false;
				GameManager.Instance.check6 = false;
				GameManager.Instance.check7 = false;
				GameManager.Instance.check8 = false;
				GameManager.Instance.check9 = false;
				GameManager.Instance.check10 = false;
				GameManager.Instance.check11 = false;
				GameManager.Instance.check12 = false;
				GameManager.Instance.check13 = false;
				GameManager.Instance.check14 = false;
				GameManager.Instance.check15 = false;
				GameManager.Instance.check16 = false;
				GameManager.Instance.check17 = false;
				GameManager.Instance.check18 = false;
				GameManager.Instance.check19 = false;
				GameManager.Instance.check20 = false;
				GameManager.Instance.check21 = false;
				GameManager.Instance.check22 = false;
				GameManager.Instance.check23 = false;
				GameManager.Instance.check24 = false;
				GameManager.Instance.check25 = false;
				GameManager.Instance.check26 = false;
				GameManager.Instance.check27 = false;
				GameManager.Instance.check28 = false;
				GameManager.Instance.check29 = false;
				// counter1 is also reset here, but nothing in this class reads or changes it
				// afterwards.
				GameManager.Instance.counter1 = 0;
		}

		/// <summary>
		/// Called by Unity once per collider that enters the trigger. Objects other than hen and
		/// pickitem items pass through with no effect. An accepted item takes these steps in order:
		/// it is styled, it gets a default tween, it gets any per-scene tween for its name, it is
		/// locked and counted, it is reparented, feedback plays, and the completion thresholds are
		/// checked.
		/// </summary>
		void OnTriggerEnter2D (Collider2D other)
		{
				// A tk2dSprite with x scale -1 is drawn mirrored horizontally. This runs for any
				// collider named hen, whatever its tag.
				if (other.gameObject.name == "hen") {
						other.gameObject.GetComponent<tk2dSprite> ().scale = new Vector2 (-1f, 1f);
				}

				// Only objects tagged pickitem are placed and counted. The tag check runs before
				// any of the name checks below.
				if (other.gameObject.tag == "pickitem") {
						other1 = other.gameObject;
						// This flag is cleared on every accepted item, whatever its name or the
						// scene.
						GameManager.Instance.test1 = false;

						// Application.loadedLevel is the build index of the active scene. Each
						// scene-specific branch below keys on it.
						if (Application.loadedLevel == 2) {
								// In scene 2 every accepted item, not only Dress2, switches the
								// Dress2 sprite to a named frame from Dress2's own sprite
								// collection. The lookup fails if Dress2 is missing from the
								// scene.
								GameObject.Find ("Dress2").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Dress2").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("1_0056_57"));
						} else if (Application.loadedLevel == 4) {
								// In scene 4 the item shrinks at once to 0.8 before it starts
								// moving.
								other.gameObject.transform.localScale = new Vector3 (0.8f, 0.8f, 0.8f);
						
						}
						// Raises the item's sort order to 55, so it draws above sprites in the
						// same layer that have a lower order.
						other.gameObject.GetComponent<tk2dSprite> ().SortingOrder = 55;
						// Default tween: after a 0.1 s delay it moves the item over 1 s, with a
						// bounce at the end, to local (0.242, -0.087). Items with no per-scene
						// case below keep this destination.
						iTween.MoveTo (other1.gameObject, iTween.Hash ("x", 0.242f, "y", -0.087f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
						// The scene 2 and scene 3 cases send a second MoveTo with their own local
						// targets to the named item, in addition to the default tween above.
						if (Application.loadedLevel == 2) {
					
								// These name checks use the exact GameObject name, so a renamed or
								// duplicated object (for example one with "(Clone)" appended)
								// falls back to the default destination only.
								if (other.gameObject.name == "Dress2") {
										iTween.MoveTo (GameObject.Find ("Dress2"), iTween.Hash ("x", 0.242f, "y", 0.15f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								}
								if (other.gameObject.name == "Necklace1") {
										iTween.MoveTo (GameObject.Find ("Necklace1"), iTween.Hash ("x", -0.2973954f, "y", -0.319f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								
								}	
								if (other.gameObject.name == "Purse5") {
										iTween.MoveTo (GameObject.Find ("Purse5"), iTween.Hash ("x", 0.7551146f, "y", -0.2650195f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								
								}
						}
						if (Application.loadedLevel == 3) {
					
								if (other.gameObject.name == "Ring4") {
										iTween.MoveTo (GameObject.Find ("Ring4"), iTween.Hash ("x", 0.242f, "y", -0.087f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								}
								if (other.gameObject.name == "Shoes4") {
										iTween.MoveTo (GameObject.Find ("Shoes4"), iTween.Hash ("x", -0.087f, "y", -0.119f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								
								}	
								if (other.gameObject.name == "glasess1") {
										iTween.MoveTo (GameObject.Find ("glasess1"), iTween.Hash ("x", 0.56f, "y", -0.087f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								
								}
						}
						// Turning off the collider stops the placed item from firing this trigger
						// again. That keeps the counter at one increment per item.
						other.gameObject.GetComponent<BoxCollider2D> ().enabled = false;
						// Removing the drag component means the player can no longer pick the item
						// up once it has landed.
						Destroy (other.gameObject.GetComponent<DDrag>());
						// Example: in scene 2 the three accepted items take counter from 0 to 1, 2
						// and 3. The third one meets the scene 2 check further down.
						GameManager.Instance.counter++;

						// Setting transform.parent keeps the item's world position. The tweens
						// above use local coordinates and start only after their 0.1 s delay, so
						// their target numbers are applied relative to frontlayer. Moving this
						// line, or removing the delay, would change where items land.
						other.gameObject.transform.parent = GameObject.Find ("frontlayer").transform;
						// goodsound and Starsparticles must exist and be active. GameObject.Find
						// skips inactive objects, and a null result throws here before the later
						// steps run.
						GameObject.Find ("goodsound").GetComponent<AudioSource> ().Play ();
						GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().Play ();
						// The scene 4 cases come after the reparenting. Like the earlier cases,
						// their local targets are read against frontlayer once the delay ends.
						if (Application.loadedLevel == 4) {
					
								if (other.gameObject.name == "Shoes4") {
										iTween.MoveTo (GameObject.Find ("Shoes4"), iTween.Hash ("x", -0.25f, "y", 0.17f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								}  
								if (other.gameObject.name == "Dress1") {
										iTween.MoveTo (GameObject.Find ("Dress1"), iTween.Hash ("x", 0.653278f, "y", -0.1943174f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								
								}
						}
						// In scene 5 each named item is scaled down to 0.6 at once, then tweened.
						// The scale is not animated.
						if (Application.loadedLevel == 5) { 
								if (other.gameObject.name == "Tile4") {
										GameObject.Find ("Tile4").transform.localScale = new Vector3 (0.6f, 0.6f, 0.6f);
										iTween.MoveTo (GameObject.Find ("Tile4"), iTween.Hash ("x", 0.242f, "y", 0.21f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								}	
								if (other.gameObject.name == "Purse3") {
										GameObject.Find ("Purse3").transform.localScale = new Vector3 (0.6f, 0.6f, 0.6f);
										iTween.MoveTo (GameObject.Find ("Purse3"), iTween.Hash ("x", -0.2973954f, "y", -0.319f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								}	
								if (other.gameObject.name == "not2") {
										GameObject.Find ("not2").transform.localScale = new Vector3 (0.6f, 0.6f, 0.6f);
										iTween.MoveTo (GameObject.Find ("not2"), iTween.Hash ("x", 0.7551146f, "y", -0.2650195f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								}
						}
					
						// The scene 6 to scene 8 cases follow the same pattern. Some items get an
						// immediate scale change, and each named item gets a second local target.
						if (Application.loadedLevel == 6) {
								if (other.gameObject.name == "Dress1") {
										GameObject.Find ("Dress1").transform.localScale = new Vector3 (0.4f, 0.4f, 0.4f);
										iTween.MoveTo (GameObject.Find ("Dress1"), iTween.Hash ("x", 0.242f, "y", 0.21f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								}
								if (other.gameObject.name == "Shoes5") {
										iTween.MoveTo (GameObject.Find ("Shoes5"), iTween.Hash ("x", -0.2973954f, "y", -0.319f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								} 
								if (other.gameObject.name == "glasess6") {
										iTween.MoveTo (GameObject.Find ("glasess6"), iTween.Hash ("x", 0.7551146f, "y", -0.2650195f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								}
						}
						if (Application.loadedLevel == 7) {
								if (other.gameObject.name == "Necklace3") {
										GameObject.Find ("Necklace3").transform.localScale = new Vector3 (0.4f, 0.4f, 0.4f);
										iTween.MoveTo (GameObject.Find ("Necklace3"), iTween.Hash ("x", 0.242f, "y", 0.21f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								}
								if (other.gameObject.name == "Purse2") {
										iTween.MoveTo (GameObject.Find ("Purse2"), iTween.Hash ("x", -0.2973954f, "y", -0.319f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								} 
								if (other.gameObject.name == "poni7") {
										iTween.MoveTo (GameObject.Find ("poni7"), iTween.Hash ("x", 0.7551146f, "y", -0.2650195f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								}
						}
						if (Application.loadedLevel == 8) {
								if (other.gameObject.name == "Tile31") {
										GameObject.Find ("Tile31").transform.localScale = new Vector3 (0.4f, 0.4f, 0.4f);
										iTween.MoveTo (GameObject.Find ("Tile31"), iTween.Hash ("x", 0.242f, "y", 0.21f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								}  
								if (other.gameObject.name == "Dress4") {
										iTween.MoveTo (GameObject.Find ("Dress4"), iTween.Hash ("x", -0.1973954f, "y", -0.319f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								} 
								if (other.gameObject.name == "Purse1") {
										iTween.MoveTo (GameObject.Find ("Purse1"), iTween.Hash ("x", 0.7551146f, "y", -0.2650195f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								}
						}
						if (Application.loadedLevel == 9) {
								if (other.gameObject.name == "Purse7") {
										iTween.MoveTo (GameObject.Find ("Purse7"), iTween.Hash ("x", 0.1078113f, "y", -0.2441816f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								} 
								if (other.gameObject.name == "Necklace2") {
										iTween.MoveTo (GameObject.Find ("Necklace2"), iTween.Hash ("x", -0.1973954f, "y", -0.319f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
										// The rotation is set at once, while the position tween is
										// still waiting out its delay. The item turns in place
										// first and then moves.
										GameObject.Find ("Necklace2").transform.localRotation = Quaternion.Euler (new Vector3 (0, 0, 303.5f));
								}
								// Both scene 6 and scene 9 have a glasess6 case. Only the branch
								// matching the loaded scene runs, so each scene uses its own
								// scale, rotation and target.
								if (other.gameObject.name == "glasess6") {
										GameObject.Find ("glasess6").transform.localScale = new Vector3 (0.6f, 0.6f, 0.6f);
										GameObject.Find ("glasess6").transform.localRotation = Quaternion.Euler (new Vector3 (0, 0, 306.18f));
										iTween.MoveTo (GameObject.Find ("glasess6"), iTween.Hash ("x", 0.5510791f, "y", 0.0750335f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								}
								if (other.gameObject.name == "Shoes5") {
										GameObject.Find ("Shoes5").transform.localScale = new Vector3 (0.4f, 0.4f, 0.4f);
										iTween.MoveTo (GameObject.Find ("Shoes5"), iTween.Hash ("x", 0.242f, "y", 0.21f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								}
						}
						if (Application.loadedLevel == 10) {
								if (other.gameObject.name == "Ring1") {
										iTween.MoveTo (GameObject.Find ("Ring1"), iTween.Hash ("x", 0.1078113f, "y", -0.2441816f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								} 
								if (other.gameObject.name == "Dress5") {
										// The z scale differs from x and y. For a flat sprite only
										// x and y change its on-screen size.
										GameObject.Find ("Dress5").transform.localScale = new Vector3 (0.6f, 0.6f, 0.4f);
										iTween.MoveTo (GameObject.Find ("Dress5"), iTween.Hash ("x", -0.1973954f, "y", 0.21f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								}
								if (other.gameObject.name == "glasess2") {
										iTween.MoveTo (GameObject.Find ("glasess2"), iTween.Hash ("x", 0.5510791f, "y", 0.0750335f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								}
								if (other.gameObject.name == "poni2") {
										iTween.MoveTo (GameObject.Find ("poni2"), iTween.Hash ("x", 0.242f, "y", 0.21f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								}
						}
						// Scene 11 uses four named items. Together with scenes 9 and 10, it uses
						// the threshold of four below.
						if (Application.loadedLevel == 11) {
								if (other.gameObject.name == "Necklace4") {
										iTween.MoveTo (GameObject.Find ("Necklace4"), iTween.Hash ("x", 0.1078113f, "y", -0.2441816f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								} 
								if (other.gameObject.name == "Dress6") {
										iTween.MoveTo (GameObject.Find ("Dress6"), iTween.Hash ("x", -0.1973954f, "y", 0.21f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								}
								// This check needs the exact name Tile. Tile4 and Tile31, used in
								// other scenes, do not match it.
								if (other.gameObject.name == "Tile") {
										GameObject.Find ("Tile").transform.localScale = new Vector3 (0.6f, 0.6f, 0.6f);
										iTween.MoveTo (GameObject.Find ("Tile"), iTween.Hash ("x", 0.5510791f, "y", -0.2441816f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								}
								if (other.gameObject.name == "Purse8") {
										iTween.MoveTo (GameObject.Find ("Purse8"), iTween.Hash ("x", 0.242f, "y", 0.21f, "time", 1f, "islocal", true, "delay", .1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
								}
						}

						// These checks use equality, not "at least". The reparenting fires once,
						// on the item that makes the count equal the scene's total. Later
						// increments, or a count that started higher, would not fire it.
						if (Application.loadedLevel == 11 && GameManager.Instance.counter == 4) {
								// Setting transform.parent keeps each object's world position.
								// From this point, moving, scaling or rotating BG carries the
								// camera, both speed buttons and Baar with it. All five objects
								// must be findable, or the first null throws.
								GameObject.Find ("tk2dCamera").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Speedbtn1").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Speedbtn").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Baar").transform.parent = GameObject.Find ("BG").transform;
						}	

						// Scenes 9 and 10 repeat the four-item check above.
						if (Application.loadedLevel == 9 && GameManager.Instance.counter == 4) {
								GameObject.Find ("tk2dCamera").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Speedbtn1").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Speedbtn").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Baar").transform.parent = GameObject.Find ("BG").transform;
						}	
						if (Application.loadedLevel == 10 && GameManager.Instance.counter == 4) {
								GameObject.Find ("tk2dCamera").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Speedbtn1").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Speedbtn").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Baar").transform.parent = GameObject.Find ("BG").transform;
						}

						// Scenes 2 to 8 finish after three items. Their per-scene cases above list
						// three named items each. Items landing in these scenes also count, even
						// if their name is not listed.
						if (Application.loadedLevel == 2 && GameManager.Instance.counter == 3) {
								GameObject.Find ("tk2dCamera").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Speedbtn1").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Speedbtn").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Baar").transform.parent = GameObject.Find ("BG").transform;
						}

						// Same three-item completion for scene 3. The counter it reads was raised
						// earlier in this same call, so the third item is enough.
						if (Application.loadedLevel == 3 && GameManager.Instance.counter == 3) {
								GameObject.Find ("tk2dCamera").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Speedbtn1").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Speedbtn").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Baar").transform.parent = GameObject.Find ("BG").transform;
						}
						if (Application.loadedLevel == 4 && GameManager.Instance.counter == 3) {
								GameObject.Find ("tk2dCamera").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Speedbtn1").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Speedbtn").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Baar").transform.parent = GameObject.Find ("BG").transform;
						}

						if (Application.loadedLevel == 5 && GameManager.Instance.counter == 3) {
								GameObject.Find ("tk2dCamera").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Speedbtn1").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Speedbtn").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Baar").transform.parent = GameObject.Find ("BG").transform;
						}
						if (Application.loadedLevel == 6 && GameManager.Instance.counter == 3) {
								GameObject.Find ("tk2dCamera").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Speedbtn1").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Speedbtn").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Baar").transform.parent = GameObject.Find ("BG").transform;
						}
						if (Application.loadedLevel == 7 && GameManager.Instance.counter == 3) {
								GameObject.Find ("tk2dCamera").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Speedbtn1").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Speedbtn").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Baar").transform.parent = GameObject.Find ("BG").transform;
						}
						// Scene 8 is the last three-item scene. A scene index outside 2 to 11 gets
						// placement and counting but never reaches any completion block.
						if (Application.loadedLevel == 8 && GameManager.Instance.counter == 3) {
								GameObject.Find ("tk2dCamera").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Speedbtn1").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Speedbtn").transform.parent = GameObject.Find ("BG").transform;
								GameObject.Find ("Baar").transform.parent = GameObject.Find ("BG").transform;
						}
				}
		}
		
	void Update ()
		{
		}
}
