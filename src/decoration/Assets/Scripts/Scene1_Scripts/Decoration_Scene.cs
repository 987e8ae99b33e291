/*
 * Runs an ice-cream decorating scene whose state lives in the shared GameManager singleton. Start
 * clears the ten decoration flags, slides the cone picker in and shows the cream sprite picked by
 * the earlier flags check1 to check12. The Cone_ methods store the chosen cone in hand_Count and
 * swap the cone sprite. Each decoN method records its pick and flies the item along a named iTween
 * path; on arrival iTween calls the matching dragdecoN by name, which reparents it under BG and
 * adds DDrag. upbtn and downbtn page the items strip through shared counters, and nextaction saves
 * an unlock step and changes scene.
 */
using UnityEngine;
using System.Collections;

public class Decoration_Scene : MonoBehaviour
{
	/// <summary>
	/// Step counter for upbtn: values 1 and 2 move the items strip to its two upper stops; downbtn
	/// sets it back to 0 when it reaches its lowest stop.
	/// </summary>
	public int counter;
	/// <summary>
	/// Step counter for downbtn, mirroring counter; upbtn zeroes it when it absorbs a tap flagged
	/// by bag_count1.
	/// </summary>
	public int counter1;
	// Use this for initialization
	void Start ()
	{
		// Clear the ten decoration flags that deco1 to deco10 set, so each visit to the scene
		// starts with none recorded.
		GameManager.Instance.check21 = false;
		GameManager.Instance.check22 = false;
		GameManager.Instance.check23 = false;
		GameManager.Instance.check24 = false;
		GameManager.Instance.check25 = false;
		GameManager.Instance.check26 = false;
		GameManager.Instance.check27 = false;
		GameManager.Instance.check28 = false;
		GameManager.Instance.check29 = false;
		GameManager.Instance.check30 = false;

		icecreambtn ();

		// Later checks overwrite earlier ones, so if several flags are true the highest-numbered
		// one decides the sprite, and if none is true the sprite stays as placed in the scene.
		// Only the check1 branch restarts the new1counter sequence that nextaction advances.
		if (GameManager.Instance.check1 == true) {
				GameObject.Find ("MainCream").GetComponent<tk2dSprite> ().SetSprite(GameObject.Find("MainCream").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1"));
				GameManager.Instance.new1counter = 0;
		}
		if (GameManager.Instance.check2 == true) {
				GameObject.Find ("MainCream").GetComponent<tk2dSprite> ().SetSprite(GameObject.Find("MainCream").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2"));
			
			}
			if (GameManager.Instance.check3 == true) {
				GameObject.Find ("MainCream").GetComponent<tk2dSprite> ().SetSprite(GameObject.Find("MainCream").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3"));
			
			}
			if (GameManager.Instance.check4== true) {
				GameObject.Find ("MainCream").GetComponent<tk2dSprite> ().SetSprite(GameObject.Find("MainCream").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));

			}
			if (GameManager.Instance.check5== true) {
				GameObject.Find ("MainCream").GetComponent<tk2dSprite> ().SetSprite(GameObject.Find("MainCream").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5"));
			
			}
			if (GameManager.Instance.check6== true) {
				GameObject.Find ("MainCream").GetComponent<tk2dSprite> ().SetSprite(GameObject.Find("MainCream").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6"));
			
			}
			if (GameManager.Instance.check7 == true) {
				GameObject.Find ("MainCream").GetComponent<tk2dSprite> ().SetSprite(GameObject.Find("MainCream").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("7"));
			
			}
			if (GameManager.Instance.check8 == true) {
				GameObject.Find ("MainCream").GetComponent<tk2dSprite> ().SetSprite(GameObject.Find("MainCream").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8"));
			
			}
	if (GameManager.Instance.check9 == true) {
				GameObject.Find ("MainCream").GetComponent<tk2dSprite> ().SetSprite(GameObject.Find("MainCream").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9"));
				// Sprites 9 and 11 also move the cream and "BG (2)" to fit; Start runs once, so
				// other choices keep the positions set in the scene.
				GameObject.Find ("MainCream").transform.localPosition = new Vector2 (-0.04371572f, -0.17f);
				GameObject.Find ("BG (2)").transform.localPosition = new Vector2 (-0.07538589f, 0.52f);

			}
			if (GameManager.Instance.check10 == true) {
				GameObject.Find ("MainCream").GetComponent<tk2dSprite> ().SetSprite(GameObject.Find("MainCream").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10"));
			
			}
	if (GameManager.Instance.check11== true) {
				GameObject.Find ("MainCream").GetComponent<tk2dSprite> ().SetSprite(GameObject.Find("MainCream").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("11"));
				GameObject.Find ("MainCream").transform.localPosition = new Vector2 (-0.04371572f, -0.05f);
				GameObject.Find ("BG (2)").transform.localPosition = new Vector2 (-0.07538589f, 0.52f);

			}
			if (GameManager.Instance.check12 == true) {
				GameObject.Find ("MainCream").GetComponent<tk2dSprite> ().SetSprite(GameObject.Find("MainCream").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12"));
				}
	
	}
	/// <summary>
	/// Loops by restarting itself: wait 0.42 s, tint BG with a reduced red channel, wait 0.72 s,
	/// restore white, so one cycle takes 1.14 s.
	/// </summary>
	IEnumerator coloursanim()
	{
		yield return new WaitForSeconds (0.42f);
		GameObject.Find ("BG").GetComponent<tk2dSprite> ().color = new Color (0.82f, 1, 1, 1);
		yield return new WaitForSeconds (0.72f);
		GameObject.Find ("BG").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		StartCoroutine (coloursanim());
	}
	// Update is called once per frame
	void Update ()
	{
	
	}
	void icecreambtn()
	{
	// Slides the cone picker to x 0.6, y 0 with a bounce; z is not given, so it stays as it is.
	iTween.MoveTo(GameObject.Find("Cones"),iTween.Hash("x",0.6f,"y",0.0f,"time",1f,"delay",0.1f,"easetype",iTween.EaseType.easeOutBounce));
	}
	void particles()
	{
				// Run by Invoke one second after each cone or decoration pick.
				GameObject.Find ("bgparticles").GetComponent<ParticleSystem> ().Play ();
	}
	/// <summary>
	/// Every Cone_ method follows one pattern: store its number in hand_Count, swap the Maincone
	/// sprite by name, play the change sound and schedule particles 1 s later. Sprite names don't
	/// follow the number (Cone_02 uses "con3", Cone_11 "cone-main"), so each string must match an
	/// entry in the sprite collection.
	/// </summary>
	public void Cone_01()
	{  
		GameManager.Instance.hand_Count = 1;
		GameObject.Find ("Maincone").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Maincone").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("cone11"));
		GameObject.Find ("changesound").GetComponent<AudioSource> ().Play ();
			// Each call schedules its own Invoke, so two quick taps play the particles twice.
			Invoke("particles",1f);
	}
	public void Cone_02()
	{
		GameManager.Instance.hand_Count = 2;
				GameObject.Find ("Maincone").GetComponent<tk2dSprite> ().SetSprite(GameObject.Find("Maincone").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("con3"));
		GameObject.Find ("changesound").GetComponent<AudioSource> ().Play ();
			Invoke("particles",1f);
	}
	public void Cone_03()
	{
		GameManager.Instance.hand_Count = 3;
				GameObject.Find ("Maincone").GetComponent<tk2dSprite> ().SetSprite(GameObject.Find("Maincone").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("con9"));

		GameObject.Find ("changesound").GetComponent<AudioSource> ().Play ();
			Invoke("particles",1f);
	}
	public void Cone_04()
	{
				GameManager.Instance.hand_Count = 4;
				GameObject.Find ("Maincone").GetComponent<tk2dSprite> ().SetSprite(GameObject.Find("Maincone").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("con-1"));
		GameObject.Find ("changesound").GetComponent<AudioSource> ().Play ();
			Invoke("particles",1f);
	}
	public void Cone_05()
	{
		GameManager.Instance.hand_Count = 5;
				GameObject.Find ("Maincone").GetComponent<tk2dSprite> ().SetSprite(GameObject.Find("Maincone").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("con-2"));
		GameObject.Find ("changesound").GetComponent<AudioSource> ().Play ();
			Invoke("particles",1f);
	}
	public void Cone_06()
	{
		GameManager.Instance.hand_Count = 6;
				GameObject.Find ("Maincone").GetComponent<tk2dSprite> ().SetSprite(GameObject.Find("Maincone").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("con-6"));
		GameObject.Find ("changesound").GetComponent<AudioSource> ().Play ();
			Invoke("particles",1f);
	}
	public void Cone_07()
	{
		GameManager.Instance.hand_Count = 7;
				GameObject.Find ("Maincone").GetComponent<tk2dSprite> ().SetSprite(GameObject.Find("Maincone").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("cone9"));
		GameObject.Find ("changesound").GetComponent<AudioSource> ().Play ();
			Invoke("particles",1f);
	}
	public void Cone_08()
	{
		GameManager.Instance.hand_Count = 8;
				GameObject.Find ("Maincone").GetComponent<tk2dSprite> ().SetSprite(GameObject.Find("Maincone").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("cone-5"));
		GameObject.Find ("changesound").GetComponent<AudioSource> ().Play ();
			Invoke("particles",1f);
	}
	public void Cone_09()
	{
		GameManager.Instance.hand_Count = 9;
		GameObject.Find ("Maincone").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Maincone").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("cone-7"));
		GameObject.Find ("changesound").GetComponent<AudioSource> ().Play ();
		Invoke ("particles", 1f);
	}
	public void Cone_10()
	{
		GameManager.Instance.hand_Count = 10;
				GameObject.Find ("Maincone").GetComponent<tk2dSprite> ().SetSprite(GameObject.Find("Maincone").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("cone-10"));
		GameObject.Find ("changesound").GetComponent<AudioSource> ().Play ();
			Invoke("particles",1f);
	}
	public void Cone_11()
	{
		GameManager.Instance.hand_Count = 11;
				GameObject.Find ("Maincone").GetComponent<tk2dSprite> ().SetSprite(GameObject.Find("Maincone").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("cone-main"));
		GameObject.Find ("changesound").GetComponent<AudioSource> ().Play ();
			Invoke("particles",1f);
	}
	public void Cone_12()
	{
		GameManager.Instance.hand_Count = 12;
				GameObject.Find ("Maincone").GetComponent<tk2dSprite> ().SetSprite(GameObject.Find("Maincone").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("cone-12"));
		GameObject.Find ("changesound").GetComponent<AudioSource> ().Play ();
			Invoke("particles",1f);
	}

	/// <summary>
	/// Each decoN method disables the item's tk2dButton and removes its BoxCollider before
	/// animating, sets its check flag, scales the item over 1.5 s and moves it along its own path.
	/// Flags follow the order of the methods, not the item number: deco1 sets check21, deco5
	/// check22, deco7 check23, deco6 check24, deco2 check25, deco9 check26, deco8 check27, deco3
	/// check28, deco4 check29, deco10 check30.
	/// </summary>
	public void deco1()
	{
		GameObject.Find ("Deco1").GetComponent<tk2dButton> ().enabled = false;
				GameManager.Instance.check21 = true;
				Invoke("particles",1f);
				// Destroy is deferred to the end of the frame, so the collider still exists while
				// the rest of this method runs.
				Destroy (GameObject.Find ("Deco1").GetComponent<BoxCollider> ());
				// With a 0.2 s delay the scale ends at 1.7 s, so the item is still growing when
				// the 0.8 s path move ends and dragdeco1 runs.
				iTween.ScaleTo(GameObject.Find("Deco1"),iTween.Hash("x",1.1f,"y",1.1f,"time",1.5f,"delay",0.2f,"easetype",iTween.EaseType.linear));
		// "oncomplete" names dragdeco1 as a string sent to this.gameObject, so renaming that
		// method or moving this component to another object stops the item from being attached to
		// BG.
		iTween.MoveTo(GameObject.Find("Deco1"), iTween.Hash("path",iTweenPath.GetPath("path1"),"time",0.8f,"easeType",iTween.EaseType.easeOutElastic,"looptype",iTween.LoopType.none,"oncomplete","dragdeco1","oncompletetarget",this.gameObject));
	}
	public void deco5()
	{
				// deco1 and deco5 leave cap_Count alone; every other decoN sets it to its own
				// number, so cap_Count holds the last of those picked.
				GameManager.Instance.check22 = true;
		GameObject.Find ("Deco5").GetComponent<tk2dButton> ().enabled = false;

		Destroy (GameObject.Find ("Deco5").GetComponent<BoxCollider> ());
		iTween.ScaleTo(GameObject.Find("Deco5"),iTween.Hash("x",1.1f,"y",1.1f,"time",1.5f,"delay",0.2f,"easetype",iTween.EaseType.linear));
				Invoke("particles",1f);
		iTween.MoveTo(GameObject.Find("Deco5"), iTween.Hash("path",iTweenPath.GetPath("path2"),"time",0.8f,"easeType",iTween.EaseType.easeOutElastic,"looptype",iTween.LoopType.none,"oncomplete","dragdeco5","oncompletetarget",this.gameObject));
	}
	public void deco7()
	{
		GameManager.Instance.cap_Count = 7;
				GameManager.Instance.check23 = true;
		GameObject.Find ("Deco7").GetComponent<tk2dButton> ().enabled = false;

		Destroy (GameObject.Find ("Deco7").GetComponent<BoxCollider> ());
		iTween.ScaleTo(GameObject.Find("Deco7"),iTween.Hash("x",1f,"y",1f,"time",1.5f,"delay",0.2f,"easetype",iTween.EaseType.linear));
				Invoke("particles",1f);
		iTween.MoveTo(GameObject.Find("Deco7"), iTween.Hash("path",iTweenPath.GetPath("path3"),"time",0.8f,"easeType",iTween.EaseType.easeOutElastic,"looptype",iTween.LoopType.none,"oncomplete","dragdeco7","oncompletetarget",this.gameObject));
	}
	public void deco6()
	{
		GameManager.Instance.cap_Count = 6;
				GameManager.Instance.check24 = true;
		GameObject.Find ("Deco6").GetComponent<tk2dButton> ().enabled = false;

		Destroy (GameObject.Find ("Deco6").GetComponent<BoxCollider> ());
				Invoke("particles",1f);
		// ScaleTo sets an absolute target (here 1.7; it ranges from 0.7 to 2 across the items),
		// not a factor of the current scale.
		iTween.ScaleTo(GameObject.Find("Deco6"),iTween.Hash("x",1.7f,"y",1.7f,"time",1.5f,"delay",0.2f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("Deco6"), iTween.Hash("path",iTweenPath.GetPath("path4"),"time",0.7f,"easeType",iTween.EaseType.easeOutElastic,"looptype",iTween.LoopType.none,"oncomplete","dragdeco6","oncompletetarget",this.gameObject));

	}
	public void deco2()
	{
				GameManager.Instance.check25 = true;
				GameManager.Instance.cap_Count = 2;
				Invoke("particles",1f);
		GameObject.Find ("Deco2").GetComponent<tk2dButton> ().enabled = false;

		Destroy (GameObject.Find ("Deco2").GetComponent<BoxCollider> ());
		iTween.ScaleTo(GameObject.Find("Deco2"),iTween.Hash("x",2f,"y",2f,"time",1.5f,"delay",0.2f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("Deco2"), iTween.Hash("path",iTweenPath.GetPath("path5"),"time",0.7f,"easeType",iTween.EaseType.easeOutElastic,"looptype",iTween.LoopType.none,"oncomplete","dragdeco2","oncompletetarget",this.gameObject));
	}
	public void deco9()
	{
		GameManager.Instance.cap_Count = 9;
				GameManager.Instance.check26 = true;
		GameObject.Find ("Deco9").GetComponent<tk2dButton> ().enabled = false;

		Destroy (GameObject.Find ("Deco9").GetComponent<BoxCollider> ());
				Invoke("particles",1f);
		iTween.ScaleTo(GameObject.Find("Deco9"),iTween.Hash("x",1f,"y",1f,"time",1.5f,"delay",0.2f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("Deco9"), iTween.Hash("path",iTweenPath.GetPath("path6"),"time",0.7f,"easeType",iTween.EaseType.easeOutElastic,"looptype",iTween.LoopType.none,"oncomplete","dragdeco9","oncompletetarget",this.gameObject));
	}
	public void deco8()
	{
		GameManager.Instance.cap_Count = 8;
				GameManager.Instance.check27 = true;
		GameObject.Find ("Deco8").GetComponent<tk2dButton> ().enabled = false;

		Destroy (GameObject.Find ("Deco8").GetComponent<BoxCollider> ());
				Invoke("particles",1f);
		iTween.ScaleTo(GameObject.Find("Deco8"),iTween.Hash("x",0.7f,"y",0.7f,"time",1.5f,"delay",0.2f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("Deco8"), iTween.Hash("path",iTweenPath.GetPath("path7"),"time",0.7f,"easeType",iTween.EaseType.easeOutElastic,"looptype",iTween.LoopType.none,"oncomplete","dragdeco8","oncompletetarget",this.gameObject));
	}
	public void deco3()
	{
		GameManager.Instance.cap_Count = 3;
				GameManager.Instance.check28 = true;
		GameObject.Find ("Deco3").GetComponent<tk2dButton> ().enabled = false;

		Destroy (GameObject.Find ("Deco3").GetComponent<BoxCollider> ());
				Invoke("particles",1f);
		iTween.ScaleTo(GameObject.Find("Deco3"),iTween.Hash("x",1.1f,"y",1.1f,"time",1.5f,"delay",0.2f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("Deco3"), iTween.Hash("path",iTweenPath.GetPath("path8"),"time",0.7f,"easeType",iTween.EaseType.easeOutElastic,"looptype",iTween.LoopType.none,"oncomplete","dragdeco3","oncompletetarget",this.gameObject));
	}
	public void deco4()
	{
				GameManager.Instance.cap_Count = 4;
				GameManager.Instance.check29 = true;
		GameObject.Find ("Deco4").GetComponent<tk2dButton> ().enabled = false;

		Destroy (GameObject.Find ("Deco4").GetComponent<BoxCollider> ());
				Invoke("particles",1f);
		iTween.ScaleTo(GameObject.Find("Deco4"),iTween.Hash("x",1.1f,"y",1.1f,"time",1.5f,"delay",0.2f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("Deco4"), iTween.Hash("path",iTweenPath.GetPath("path9"),"time",0.7f,"easeType",iTween.EaseType.easeOutElastic,"looptype",iTween.LoopType.none,"oncomplete","dragdeco4","oncompletetarget",this.gameObject));
	}
	public void deco10()
	{
		GameManager.Instance.cap_Count = 10;
				GameManager.Instance.check30 = true;
		GameObject.Find ("Deco10").GetComponent<tk2dButton> ().enabled = false;

		Destroy (GameObject.Find ("Deco10").GetComponent<BoxCollider> ());
				Invoke("particles",1f);
		iTween.ScaleTo(GameObject.Find("Deco10"),iTween.Hash("x",0.7f,"y",0.7f,"time",1.5f,"delay",0.2f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("Deco10"), iTween.Hash("path",iTweenPath.GetPath("path10"),"time",0.7f,"easeType",iTween.EaseType.easeOutElastic,"looptype",iTween.LoopType.none,"oncomplete","dragdeco10","oncompletetarget",this.gameObject));
	}

	/// <summary>
	/// Each dragdecoN reparents its item under BG before adding DDrag; assigning transform.parent
	/// keeps the world position, so the item stays where the path left it and from then on follows
	/// BG.
	/// </summary>
	void dragdeco1()
	{
		GameObject.Find ("Deco1").transform.parent = GameObject.Find ("BG").transform;
		GameObject.Find ("Deco1").AddComponent<DDrag> ();
	}
	void dragdeco2()
	{
		GameObject.Find ("Deco2").transform.parent = GameObject.Find ("BG").transform;
		GameObject.Find ("Deco2").AddComponent<DDrag> ();
	}
	void dragdeco3()
	{
		GameObject.Find ("Deco3").transform.parent = GameObject.Find ("BG").transform;
		GameObject.Find ("Deco3").AddComponent<DDrag> ();
	}
	void dragdeco4()
	{
		GameObject.Find ("Deco4").transform.parent = GameObject.Find ("BG").transform;
		GameObject.Find ("Deco4").AddComponent<DDrag> ();
	}
	void dragdeco5()
	{
		GameObject.Find ("Deco5").transform.parent = GameObject.Find ("BG").transform;
		GameObject.Find ("Deco5").AddComponent<DDrag> ();
	}
	void dragdeco6()
	{
		GameObject.Find ("Deco6").transform.parent = GameObject.Find ("BG").transform;
		GameObject.Find ("Deco6").AddComponent<DDrag> ();
	}
	void dragdeco7()
	{
		GameObject.Find ("Deco7").transform.parent = GameObject.Find ("BG").transform;
		GameObject.Find ("Deco7").AddComponent<DDrag> ();
	}
	void dragdeco8()
	{
		GameObject.Find ("Deco8").transform.parent = GameObject.Find ("BG").transform;
		GameObject.Find ("Deco8").AddComponent<DDrag> ();
	}
	void dragdeco9()
	{
		GameObject.Find ("Deco9").transform.parent = GameObject.Find ("BG").transform;
		GameObject.Find ("Deco9").AddComponent<DDrag> ();
	}
	void dragdeco10()
	{
		GameObject.Find ("Deco10").transform.parent = GameObject.Find ("BG").transform;
		GameObject.Find ("Deco10").AddComponent<DDrag> ();
	}
	void dragdeco11()
	{
		GameObject.Find ("Deco11").transform.parent = GameObject.Find ("BG").transform;
		GameObject.Find ("Deco11").AddComponent<DDrag> ();
	}

	/// <summary>
	/// Advances new1counter and, for values 1 to 14, writes one PlayerPrefs key with the counter as
	/// its value: value 1 goes to "fruitlock" with no suffix, and each later value n goes to the
	/// key with suffix n-1. Example: a counter of 2 becomes 3 and "fruitlock2" is set to 3. At 15
	/// or more no key is written, and keys written before stay in PlayerPrefs across sessions.
	/// Afterwards it loads build index 9.
	/// </summary>
	void nextaction()
	{
				GameManager.Instance.new1counter = GameManager.Instance.new1counter+1;
				if (GameManager.Instance.new1counter == 1) {
						PlayerPrefs.SetInt ("fruitlock", 1);
				}
				if (GameManager.Instance.new1counter == 2) {
						PlayerPrefs.SetInt ("fruitlock1", 2);
				}
				if (GameManager.Instance.new1counter == 3) {
						PlayerPrefs.SetInt ("fruitlock2", 3);
				}
				if (GameManager.Instance.new1counter == 4) {
						PlayerPrefs.SetInt ("fruitlock3", 4);
				}
				if (GameManager.Instance.new1counter == 5) {
						PlayerPrefs.SetInt ("fruitlock4", 5);
				}
				if (GameManager.Instance.new1counter == 6) {
						PlayerPrefs.SetInt ("fruitlock5", 6);
				}
				if (GameManager.Instance.new1counter == 7) {
						PlayerPrefs.SetInt ("fruitlock6", 7);
				}
				if (GameManager.Instance.new1counter == 8) {
						PlayerPrefs.SetInt ("fruitlock7", 8);
				}
				if (GameManager.Instance.new1counter == 9) {
						PlayerPrefs.SetInt ("fruitlock8", 9);
				}
				if (GameManager.Instance.new1counter == 10) {
						PlayerPrefs.SetInt ("fruitlock9", 10);
				}
				if (GameManager.Instance.new1counter == 11) {
						PlayerPrefs.SetInt ("fruitlock10", 11);
				}
				if (GameManager.Instance.new1counter == 12) {
						PlayerPrefs.SetInt ("fruitlock11", 12);
				}
				if (GameManager.Instance.new1counter == 13) {
						PlayerPrefs.SetInt ("fruitlock12", 13);
				}
				if (GameManager.Instance.new1counter == 14) {
						PlayerPrefs.SetInt ("fruitlock13", 14);
				}

		
		Application.LoadLevel (9);
	}
	/// <summary>
	/// If downbtn last reached its bottom stop (bag_count1 is 1), this tap only clears that flag
	/// and zeroes counter1, so the strip does not move; otherwise counter steps up.
	/// </summary>
	void upbtn()
	{
		if (GameManager.Instance.bag_count1 == 1) {
			GameManager.Instance.bag_count1 = 2;
			counter1 = 0;
		} else {
			counter=counter+1;
		}
		// Starting from counter 0, the first counted tap moves items to y -0.09 and the second to
		// y 2.48, which also sets bag_count so the next downbtn tap is absorbed. Taps at 3 and
		// above do nothing until downbtn resets counter.
		if(counter == 1)
		{
			iTween.MoveTo(GameObject.Find("items"),iTween.Hash("y",-0.09f,"time",1f,"delay",0.1f,"easetype",iTween.EaseType.easeOutBack));
		}
		if (counter == 2) {
			iTween.MoveTo (GameObject.Find ("items"), iTween.Hash ("y", 2.48f, "time", 1f, "delay", 0.1f, "easetype", iTween.EaseType.easeOutBack));
			GameManager.Instance.bag_count = 1;
		}
	if (counter == 3) {
		
	}
	
}
	/// <summary>
	/// Mirrors upbtn with the flags swapped: a tap is absorbed when bag_count is 1, otherwise
	/// counter1 steps. After upbtn reaches y 2.48, the first downbtn tap only sets bag_count to 2,
	/// the next moves items to y -0.11 and the next to y -3.01. That last step sets bag_count1 and
	/// zeroes counter so upbtn can climb again from its first stop.
	/// </summary>
	void downbtn()
	{
		if (GameManager.Instance.bag_count == 1) {
			GameManager.Instance.bag_count = 2;
		} else {
			counter1=counter1+1;
		}
		if(counter1 == 1)
		{
			iTween.MoveTo(GameObject.Find("items"),iTween.Hash("y",-0.11f,"time",1f,"delay",0.1f,"easetype",iTween.EaseType.easeOutBack));
		}
		if (counter1 == 2) {
			iTween.MoveTo (GameObject.Find ("items"), iTween.Hash ("y", -3.01f, "time", 1f, "delay", 0.1f, "easetype", iTween.EaseType.easeOutBack));
			GameManager.Instance.bag_count1 = 1;
			counter = 0;
		}
	}
}
