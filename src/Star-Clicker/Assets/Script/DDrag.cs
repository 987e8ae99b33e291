/*
 * Lets the player press, drag and release a 2D sprite with the mouse or a touch, and runs game
 * steps chosen by Application.loadedLevel and by the dragged object's name. A press records the
 * grab offset and stores the object's position in the static setPosOnUP, raises sorting orders,
 * plays a pick sound and shows or hides hint sprites by alpha. Each drag frame moves the object
 * and tests its pivot against the world bounds of named target renderers. A hit usually destroys
 * this component, tweens the object to a fixed spot and updates flags on the shared
 * GameManager.Instance. A release without such a hit snaps the object back to setPosOnUP and
 * reverses the press visuals, and each handler ends by raising its matching event.
 */
using UnityEngine;

/// <summary>
/// Unity sends OnMouseDown, OnMouseDrag and OnMouseUp only to objects that have a collider.
/// Requiring BoxCollider2D makes the editor add one when DDrag is attached and keeps it from being
/// removed while DDrag is present.
/// </summary>
[RequireComponent(typeof (BoxCollider2D))]
public class DDrag : MonoBehaviour
{
	
   
    /// <summary>
    /// Only the z of this vector is read, as the depth handed to ScreenToWorldPoint. Nothing in
    /// this class writes it and it is private, so that depth is always 0.
    /// </summary>
    private Vector3 screenPoint;
    /// <summary>
    /// World-space vector from the pointer to the object's pivot, taken at press time. Adding it to
    /// later pointer positions keeps the grabbed point under the finger instead of snapping the
    /// pivot to it: with the object at (2, 1) and the pointer mapping to (2.5, 1.2), offset is
    /// (-0.5, -0.2), and a pointer later at (3.5, 1.2) puts the pivot at (3, 1).
    /// </summary>
    private Vector3 offset;
     /// <summary>
     /// Static, so one slot is shared by every DDrag instance: each press overwrites it with the
     /// pressed object's position, and each release moves its own object back to whatever it holds.
     /// Being a Vector2, it drops z on store, so the restored position has z 0.
     /// </summary>
     public static Vector2 setPosOnUP;
	/// <summary>
	/// Replaced every frame by Update with the active objects tagged Meeeets, so any value set in
	/// the Inspector is lost on the first Update; dragdisable walks this array.
	/// </summary>
	public GameObject[] insect;
    /// <summary>
    /// Raised at the end of OnMouseDown after all scene handling, so subscribers see the object
    /// already resorted and the press sound started.
    /// </summary>
    public event System.Action ActionDownEvent;
    /// <summary>
    /// Raised at the end of every OnMouseDrag call, including the call in which a drop hit
    /// destroyed this component, since Destroy only takes effect when the frame ends.
    /// </summary>
    public event System.Action ActionMoveEvent;
    /// <summary>
    /// Raised at the end of OnMouseUp, after the object has been moved back to setPosOnUP or, in
    /// scene 8, left at the release point.
    /// </summary>
    public event System.Action ActionUpEvent; 
	
	/// <summary>
	/// Rescans the scene each frame, so insect tracks Meeeets-tagged objects that were created,
	/// destroyed or deactivated since the last frame. FindGameObjectsWithTag returns only active
	/// objects, so an inactive one is never in the list.
	/// </summary>
	void Update()
	{
		insect = GameObject.FindGameObjectsWithTag ("Meeeets");
	}
	
	/// <summary>
	/// Puts each object in the current insect array at tk2dSprite sorting order 41. It uses the
	/// array built by the most recent Update, so an object tagged after that scan is left out until
	/// the next frame, and every listed object must have a tk2dSprite.
	/// </summary>
	void dragdisable()
	{
		
		foreach(GameObject c in insect)
                        {  
							c.gameObject.GetComponent<tk2dSprite>().SortingOrder = 41;
                            
                        }
	}
	    /// <summary>
	    /// Runs once when a press lands on this object's collider. It first fixes the offset and
	    /// stores the start position, then runs one block per scene number; the blocks are separate
	    /// ifs, not else-ifs, so every block that matches runs, in source order, and a later write
	    /// to the same sprite property replaces an earlier one.
	    /// </summary>
	    void OnMouseDown()
    {
        // Measured before any line below moves the object, so the offset matches the object's
        // position at the instant of the press.
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(
            new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z)
        );
        // curPosition is built the same way OnMouseDrag builds it, pointer in world space plus
        // offset. Right after offset is set it equals the current position: world(p) + (pos −
        // world(p)) = pos.
        var curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
        // Stored before the scene-8 line below can touch the position, so the snap-back in
        // OnMouseUp returns to the spot the object held before the press, apart from z, which the
        // Vector2 drops.
        setPosOnUP = gameObject.transform.position;
        // In scene 8 the object is set to curPosition as a Vector2. Since curPosition equals the
        // current position here, the only visible change is that z becomes 0, matching the z
        // OnMouseDrag keeps in this scene.
        if (Application.loadedLevel == 8)
        {
            gameObject.transform.position = new Vector2(curPosition.x, curPosition.y);
        }

        // A press on a Player-tagged object makes arrow1 opaque and lifts this sprite to order 44;
        // nothing in OnMouseUp lowers it again.
        if (transform.tag == "Player")
        {

            
            // Color(1, 1, 1, a) leaves the sprite untinted and sets only its opacity; alpha 1
            // shows it and alpha 0 hides it while it stays active. The same pattern drives every
            // Arrow and Hand sprite in this class.
            GameObject.Find("arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);

            gameObject.GetComponent<tk2dSprite>().SortingOrder = 44;
        }
        // Objects tagged hands and objects tagged Meeeets both go to order 55 on press, above the
        // 41 that dragdisable gives the Meeeets group.
        if (transform.tag == "hands")
        {
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 55;
        }
		if (transform.tag == "Meeeets")
        {
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 55;
        }
        // The two empty branches mean the Shoes5 step below runs only when the loaded scene is
        // neither 9 nor 5.
        if (Application.loadedLevel == 9)
        {
        }
        else
        {
            if (Application.loadedLevel == 5)
            {
            }
            else
            {
                // Shoes5 goes to order 51 and its first child to 43, so the child is drawn beneath
                // it while held. It needs at least one child, since GetChild(0) throws on a
                // childless transform.
                if (transform.name == "Shoes5")
                {
                    gameObject.GetComponent<tk2dSprite>().SortingOrder = 51;
                    transform.GetChild(0).GetComponent<tk2dSprite>().SortingOrder = 43;
                }
            }
        }
        // In scene 9, stops any tween running on cane1 so the pointer alone positions it, plays
        // the pick sound and shows factoryscene4's arrow3. A drop on cylinder in OnMouseDrag or
        // the release in OnMouseUp hides that arrow again.
        if (Application.loadedLevel == 9 && transform.name == "cane1")
        {
            iTween.Stop(GameObject.Find("cane1"));
            GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
            GameObject.Find("factoryscene4").GetComponent<factoryscene4>().arrow3.SetActive(true);
        }
        // In scene 7, picking one of the three items raises it to order 44, hides the Hand sprite
        // that belongs to it, shows Hand1 and rotates cap to 90 degrees on z over 1 s after a 0.3
        // s delay. OnMouseUp reverses each step, and a drop on Rect passes the item on to
        // Blendor_Scene instead.
        if (Application.loadedLevel == 7)
        {
            if (transform.name == "item2")
            {
                // item2 pairs with Hand, item1 with Hand2 and item3 with Hand3; OnMouseUp uses the
                // same pairs when it shows them again.
                GameObject.Find("item2").GetComponent<tk2dSprite>().SortingOrder = 44;
                GameObject.Find("Hand").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0f);
                GameObject.Find("Hand1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1f);
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                iTween.RotateTo(GameObject.Find("cap"), iTween.Hash("z", 90f, "time", 1f, "easetype", iTween.EaseType.linear, "delay", 0.3f));

            }
            if (transform.name == "item1")
            {
                GameObject.Find("item1").GetComponent<tk2dSprite>().SortingOrder = 44;
                GameObject.Find("Hand2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0f);
                GameObject.Find("Hand1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1f);
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                iTween.RotateTo(GameObject.Find("cap"), iTween.Hash("z", 90f, "time", 1f, "easetype", iTween.EaseType.linear, "delay", 0.3f));

            }
            if (transform.name == "item3")
            {
                // item3 is raised to 44 and powder to 46, two above it, so powder stays drawn over
                // item3 while held; on release the pair goes back to 11 and 17.
                GameObject.Find("item3").GetComponent<tk2dSprite>().SortingOrder = 44;

                GameObject.Find("powder").GetComponent<tk2dSprite>().SortingOrder = 46;
                GameObject.Find("Hand3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0f);
                GameObject.Find("Hand1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1f);
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                iTween.RotateTo(GameObject.Find("cap"), iTween.Hash("z", 90f, "time", 1f, "easetype", iTween.EaseType.linear, "delay", 0.3f));

            }
            
        }

        // Scene 3 handles the washing tools and the Cover and Bowl steps. For towel, brush and
        // shower the press stops the object's tweens and removes its ScaleBtnEffect12 component,
        // then forces unit scale, because iTween.Stop can leave a tween part-way and the scale
        // wherever it was.
        if (Application.loadedLevel == 3)
        {
            if (transform.name == "towel")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                iTween.Stop(GameObject.Find("towel"));
                // Once removed, the component is gone for later presses on the same tool;
                // GetComponent then yields null for this Destroy call.
                Destroy(GameObject.Find("towel").GetComponent<ScaleBtnEffect12>());
                GameObject.Find("towel").transform.localScale = new Vector3(1, 1, 1);
                // Order 83 is what OnMouseUp sets again, so a tool keeps the same layer both while
                // held and after release.
                GameObject.Find("towel").GetComponent<tk2dSprite>().SortingOrder = 83;
            }
            if (transform.name == "brush")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                iTween.Stop(GameObject.Find("brush"));
                Destroy(GameObject.Find("brush").GetComponent<ScaleBtnEffect12>());
                GameObject.Find("brush").transform.localScale = new Vector3(1, 1, 1);
                GameObject.Find("brush").GetComponent<tk2dSprite>().SortingOrder = 83;
            }
            if (transform.name == "shower")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                iTween.Stop(GameObject.Find("shower"));
                Destroy(GameObject.Find("shower").GetComponent<ScaleBtnEffect12>());
                GameObject.Find("shower").transform.localScale = new Vector3(1, 1, 1);
                GameObject.Find("shower").GetComponent<tk2dSprite>().SortingOrder = 83;
            }
            // Cover in scene 3 goes to order 53, shows Arrow4 and hides Arrow6; the Cover drop on
            // Rect later hides Arrow4 again.
            if (transform.name == "Cover")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Cover").GetComponent<tk2dSprite>().SortingOrder = 53;

                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                }
            // Bowl shows Arrow8 and hides Arrow4; Arrow8 is the hint that the Bowl drop on Cloth
            // hides, and Cloth is Bowl's only target.
            if (transform.name == "Bowl")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            
        }
        // First of two scene-4 press blocks; the second one directly below runs in the same call,
        // so where both name an object its values are written last and stand.
        if (Application.loadedLevel == 4)
        {
            // Stick and stickflame share order 53, so the flame is raised together with the stick
            // while it is held; OnMouseUp in scene 4 moves both to 73.
            if (transform.name == "Stick")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Stick").GetComponent<tk2dSprite>().SortingOrder = 53;
                GameObject.Find("stickflame").GetComponent<tk2dSprite>().SortingOrder = 53;
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

            }
            if (transform.name == "Glass")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                // The second write replaces the first, so this block leaves Glass at 34; the
                // second scene-4 block then sets it to 74, which is the order a scene-4 Glass
                // press ends with.
                GameObject.Find("Glass").GetComponent<tk2dSprite>().SortingOrder = 33;
                GameObject.Find("Glass").GetComponent<tk2dSprite>().SortingOrder = 34;
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            if (transform.name == "ricebowl")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                // Rice is put one above ricebowl, 34 over 33, so it draws over the bowl; the same
                // pair appears in every ricebowl step in this class.
                GameObject.Find("ricebowl").GetComponent<tk2dSprite>().SortingOrder = 33;
                GameObject.Find("Rice").GetComponent<tk2dSprite>().SortingOrder = 34;
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            if (transform.name == "Cover")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Cover").GetComponent<tk2dSprite>().SortingOrder = 53;

                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                }
            if (transform.name == "Bowl")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            // Meet1 here is gated on GameManager.Instance.test1 being false, and only this block's
            // sound, order 93 and Arrow5/Arrow4 swap depend on it. The second block's Meet1 step
            // has no gate, so any scene-4 Meet1 press ends at order 99 with Arrow6 shown.
            if (transform.name == "Meet1" && !GameManager.Instance.test1)
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Meet1").GetComponent<tk2dSprite>().SortingOrder = 93;
                GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            // Same as the Meet1 step above, for Meet2 and the flag test2.
            if (transform.name == "Meet2" && !GameManager.Instance.test2)
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Meet2").GetComponent<tk2dSprite>().SortingOrder = 93;
                GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            // Same as the Meet1 step above, for Meet3 and the flag test3.
            if (transform.name == "Meet3" && !GameManager.Instance.test3)
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Meet3").GetComponent<tk2dSprite>().SortingOrder = 93;
                GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            
        }
        // Runs directly after the first scene-4 block. Stick, ricebowl, Cover and Bowl get the
        // same values again, so for them the outcome is unchanged, while Glass, Meet1 to Meet3 and
        // Lussan receive the values that stand at the end of the press.
        if (Application.loadedLevel == 4)
        {
            if (transform.name == "Stick")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Stick").GetComponent<tk2dSprite>().SortingOrder = 53;
                GameObject.Find("stickflame").GetComponent<tk2dSprite>().SortingOrder = 53;
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

            }
            if (transform.name == "Glass")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                // Glass goes to 74 and Piece1 to Piece5 to 75, 76, 75, 76 and 77, which keeps
                // every piece above the glass. OnMouseUp in scene 4 writes the same pattern 50
                // lower: 24, 25, 26, 25, 26 and 27.
                GameObject.Find("Glass").GetComponent<tk2dSprite>().SortingOrder = 74;
                GameObject.Find("Piece1").GetComponent<tk2dSprite>().SortingOrder = 75;
                GameObject.Find("Piece2").GetComponent<tk2dSprite>().SortingOrder = 76;
                GameObject.Find("Piece3").GetComponent<tk2dSprite>().SortingOrder = 75;
                GameObject.Find("Piece4").GetComponent<tk2dSprite>().SortingOrder = 76;
                GameObject.Find("Piece5").GetComponent<tk2dSprite>().SortingOrder = 77;
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            if (transform.name == "ricebowl")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("ricebowl").GetComponent<tk2dSprite>().SortingOrder = 33;
                GameObject.Find("Rice").GetComponent<tk2dSprite>().SortingOrder = 34;
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            if (transform.name == "Cover")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Cover").GetComponent<tk2dSprite>().SortingOrder = 53;

                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                }
            if (transform.name == "Bowl")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            // Meet1 to Meet3 go to order 99 and show Arrow6; OnMouseUp in scene 4 sets them to 73
            // and hides Arrow6 again.
            if (transform.name == "Meet1")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Meet1").GetComponent<tk2dSprite>().SortingOrder = 99;
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            if (transform.name == "Meet2")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Meet2").GetComponent<tk2dSprite>().SortingOrder = 99;
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            if (transform.name == "Meet3")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Meet3").GetComponent<tk2dSprite>().SortingOrder = 99;
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            // A Lussan press matches both this test and the one below, so PickingSound.Play is
            // called twice in one call. Play restarts the source, so the clip is heard once, from
            // its start.
            if (transform.name == "Lussan" )
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Lussan").GetComponent<tk2dSprite>().SortingOrder = 99;
            }
            if (transform.name == "Sample")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            if (transform.name == "Lussan")
            {
                // With check21 set, Arrow2 is hidden and Arrow6 shown at scale 1, since OnMouseUp
                // shrinks Arrow6 to 0 in this case. Without it, Arrow2 is shown and Arrow9 hidden;
                // the release reverses both.
                if (GameManager.Instance.check21){
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Arrow6").transform.localScale = new Vector3(1,1,1);
                }
                else {
GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
                GameObject.Find("Arrow9").GetComponent<tk2dSprite>().color = new Color(1,1,1, 0);
                }
            }
            
        }
        // Scene 5 press steps. OnMouseDown only reaches them because the nested Shoes5 check above
        // skips scene 5; they are plain ifs, so every name that matches runs.
        if (Application.loadedLevel == 5)
        {
            // EmptyBowl shows Arrow3 and hides Arrow1; Arrow3 is the hint that the EmptyBowl drop
            // on Rect1 hides, and OnMouseUp restores Arrow1.
            if (transform.name == "EmptyBowl")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            if (transform.name == "Glass")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                // Glass 74, Whitlelayewrs1 79 and frontsssss 94 keep those three stacked in that
                // order while held; OnMouseUp brings Glass to 34 and Whitlelayewrs1 to 35.
                GameObject.Find("Glass").GetComponent<tk2dSprite>().SortingOrder = 74;
                GameObject.Find("Whitlelayewrs1").GetComponent<tk2dSprite>().SortingOrder = 79;
                GameObject.Find("frontsssss").GetComponent<tk2dSprite>().SortingOrder = 94;
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            if (transform.name == "ricebowl")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("ricebowl").GetComponent<tk2dSprite>().SortingOrder = 33;
                GameObject.Find("Rice").GetComponent<tk2dSprite>().SortingOrder = 34;
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            if (transform.name == "Mixer")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
			if (transform.name == "Bowl")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            // Knife hides Arrow3 and shows Arrow4; Knife has no drop target in OnMouseDrag.
            if (transform.name == "Knife")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            
            // In scene 5 the Meet sprites rise to 67, not the 99 used in scene 4, and each shows
            // Arrow6.
            if (transform.name == "Meet1")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Meet1").GetComponent<tk2dSprite>().SortingOrder = 67;
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            if (transform.name == "Meet2")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Meet2").GetComponent<tk2dSprite>().SortingOrder = 67;
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            if (transform.name == "Meet3")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Meet3").GetComponent<tk2dSprite>().SortingOrder = 67;
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
             if (transform.name == "Sample")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            // Same two-way Lussan handling as in scene 4, keyed on check21; scene 5 has no Lussan
            // drop target in OnMouseDrag.
            if (transform.name == "Lussan")
            {
                if (GameManager.Instance.check21)
                {
                    GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Arrow6").transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Arrow9").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                }
            }
            
        }
        // Scene 7 Spoon press: the flags are tested in the priority check30, check26, check25,
        // then none. Every branch plays the sound, sets order 77 and hides Arrow2; check30 and
        // check25 show Arrow8, whose target is Rect1, while check26 and no flag show Arrow5, whose
        // target is Rects1. With check25 and check26 both set, check26 wins and Arrow5 shows.
        if (Application.loadedLevel == 7)
        {
            if (transform.name == "Spoon")
            {
                if (GameManager.Instance.check30)
                {
                    GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                    GameObject.Find("Spoon").GetComponent<tk2dSprite>().SortingOrder = 77;
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                }
                else if (GameManager.Instance.check26)
                {
                    GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                    GameObject.Find("Spoon").GetComponent<tk2dSprite>().SortingOrder = 77;
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                }
                else if (GameManager.Instance.check25)
                {
                    GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                    GameObject.Find("Spoon").GetComponent<tk2dSprite>().SortingOrder = 77;
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                }
                else
                {
                    GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                    GameObject.Find("Spoon").GetComponent<tk2dSprite>().SortingOrder = 77;
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                }
            }
        }
       
        // The event is null while nobody is subscribed, and invoking a null delegate throws, so it
        // is tested first.
        if (ActionDownEvent != null)
        {
            ActionDownEvent();
        }
    }

    /// <summary>
    /// Called every frame while a press that began on this object is held, even after the pointer
    /// leaves the collider. It moves the object, then runs every drop test that matches the scene
    /// and name. Destroy is deferred to the end of the frame, so after a hit the rest of this call,
    /// other matching drop tests and ActionMoveEvent still run, and from the next frame the object
    /// no longer reacts.
    /// </summary>
    void OnMouseDrag()
    {
        // curPosition is where the pivot belongs: pointer in world space plus the press offset.
        // Every drop test below compares this pivot point, not the raw pointer, with the target's
        // bounds.
        var curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
        // In scene 8 the pivot follows the pointer in the plane z = 0; OnMouseUp keeps it at the
        // release point in this scene.
        if (Application.loadedLevel == 8)
        {
            gameObject.transform.position = new Vector2(curPosition.x, curPosition.y);
        }
        else
        {
            // tractor2 follows the pointer only along x, with y pinned at 0.43, so it slides on a
            // fixed line.
            if (transform.name == "tractor2")
            {
                GameObject.Find("tractor2").transform.position = new Vector2(curPosition.x, 0.43f);
            }
            else
            {
                // Elsewhere the full Vector3 is used. Its z is the world depth plus offset.z,
                // which equals the z the object had at press while the camera stays put, so the
                // object keeps its depth.
                gameObject.transform.position = curPosition;
            }
        }

        // Scene 9: cane1 counts as placed once its pivot is strictly inside the world bounds of
        // cylinder's renderer on both axes. The four nested ifs each test one edge, so a pivot
        // exactly on an edge does not count.
        if (Application.loadedLevel == 9 && transform.name == "cane1")
        {
            if (curPosition.x > GameObject.Find("cylinder").GetComponent<Renderer>().bounds.min.x)
            {
                if (curPosition.x < GameObject.Find("cylinder").GetComponent<Renderer>().bounds.max.x)
                {
                    if (curPosition.y > GameObject.Find("cylinder").GetComponent<Renderer>().bounds.min.y)
                    {
                        if (curPosition.y < GameObject.Find("cylinder").GetComponent<Renderer>().bounds.max.y)
                        {
                            // Removing this component ends the drag on the next frame and keeps
                            // OnMouseUp from running, so the snap-back to setPosOnUP never happens
                            // after a placement.
                            Destroy(GameObject.Find("cane1").GetComponent<DDrag>());
							GameObject.Find("factoryscene4").GetComponent<factoryscene4>().arrow3.SetActive(false);
                            // cane1 is tweened to a fixed world point over 0.5 s and its scale is
                            // halved at once; placebowl on factoryscene4 is called immediately,
                            // not when the tween ends.
                            iTween.MoveTo(GameObject.Find("cane1"), iTween.Hash("x", 2.268283f, "y", .622f, "time", 0.5f, "delay", 0.0f, "easetype", iTween.EaseType.linear));
                            GameObject.Find("cane1").transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
							GameObject.Find("factoryscene4").GetComponent<factoryscene4>().placebowl();
                        }
                    }
                }
            }
            
        }
        // Scene 7: any of the three items counts as dropped once its pivot is strictly inside
        // Rect's bounds, which are read once into jar for the four comparisons.
        if (Application.loadedLevel == 7 && (transform.name == "item2" || transform.name == "item1" || transform.name == "item3"))
        {
            Bounds jar = GameObject.Find("Rect").GetComponent<Renderer>().bounds;
            if (curPosition.x > jar.min.x && curPosition.x < jar.max.x && curPosition.y > jar.min.y && curPosition.y < jar.max.y)
            {
                // GetComponent<DDrag>() here is this component, so the item stops reacting after
                // this frame and OnMouseUp, which would reset the Hand sprites and cap, is not
                // called for it.
                Destroy(GetComponent<DDrag>());
                GameObject.Find("Hand1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0f);
                Blendor_Scene blender = GameObject.Find("Blendor_Scene").GetComponent<Blendor_Scene>();
                // Each item calls its own Blendor_Scene method: item2 calls item1placing, item1
                // calls item1placing11 and item3 calls item1placing2.
                if (transform.name == "item2")
                    blender.item1placing();
                if (transform.name == "item1")
                    blender.item1placing11();
                if (transform.name == "item3")
                    blender.item1placing2();
            }
        }



        // Scene 3 scrubbing: while the tool's pivot stays inside its target it changes a sprite's
        // alpha a little on each drag frame, so progress follows how long the player keeps
        // scrubbing, not how far the pointer travels.
        if (Application.loadedLevel == 3)
        {
            if (transform.name == "towel")
            {
                // The towel's scale is forced to 1 on every drag frame, whether it is inside a
                // target or not.
                GameObject.Find("towel").transform.localScale = new Vector3(1, 1, 1);
                if (curPosition.x > GameObject.Find("mud").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("mud").GetComponent<Renderer>().bounds.max.x)
                    {
                        
                        if (curPosition.y > GameObject.Find("mud").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("mud").GetComponent<Renderer>().bounds.max.y)
                            {
                                
                                // Tweens on the towel are stopped on every frame inside mud.
                                // towelsound starts only when it is not already playing, so steady
                                // scrubbing lets the clip run instead of restarting it each frame.
                                iTween.Stop(GameObject.Find("towel"));
                                if (!GameObject.Find("towelsound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("towelsound").GetComponent<AudioSource>().Play();
                                }
                               
                                // The fade subtracts 0.05 while alpha is 0 or more; the completion
                                // branch is reached only on the first frame after alpha has gone
                                // below 0. Starting from alpha 1 that is roughly 21 scrubbing
                                // frames, and the last subtraction leaves alpha slightly negative.
                                if (GameObject.Find("mud").GetComponent<tk2dSprite>().color.a >= 0f)
                                {
                                    // Each step rebuilds the color from white, so any tint on mud
                                    // is replaced by plain white with the new alpha.
                                    GameObject.Find("mud").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("mud").GetComponent<tk2dSprite>().color.a - 0.05f);

                                }
                                else if (GameObject.Find("mud").GetComponent<tk2dSprite>().color.a <= 0.1f)
                                {
                                    GameObject.Find("towelsound").GetComponent<AudioSource>().Stop();
                                    // check1 records mud done and check2 records mud1 done. Washer
                                    // runs and the towel's DDrag is removed only when both are
                                    // set, so the first area finished just sets its flag and
                                    // scrubbing goes on.
                                    GameManager.Instance.check1 = true;
                                    if (GameManager.Instance.check1 && GameManager.Instance.check2)
                                    {
                                        Destroy(GameObject.Find("towel").GetComponent<DDrag>());
                                        GameObject.Find("wash_scene").GetComponent<wash_scene>().Washer();
                                    }
                                }

                            }
                        }
                    }
                }
                // mud1 uses the same scheme at 0.005 per frame, ten times slower than mud: from
                // alpha 1 it takes about 200 frames inside mud1. Both areas are tested on the same
                // frame, so the towel scrubs both where they overlap.
                if (curPosition.x > GameObject.Find("mud1").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("mud1").GetComponent<Renderer>().bounds.max.x)
                    {
                        
                        if (curPosition.y > GameObject.Find("mud1").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("mud1").GetComponent<Renderer>().bounds.max.y)
                            {
                                
                                iTween.Stop(GameObject.Find("towel"));
                                if (!GameObject.Find("towelsound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("towelsound").GetComponent<AudioSource>().Play();
                                }
                                
                                if (GameObject.Find("mud1").GetComponent<tk2dSprite>().color.a >= 0f)
                                {
                                    GameObject.Find("mud1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("mud1").GetComponent<tk2dSprite>().color.a - 0.005f);

                                }
                                else if (GameObject.Find("mud1").GetComponent<tk2dSprite>().color.a <= 0.1f)
                                {
                                    GameObject.Find("towelsound").GetComponent<AudioSource>().Stop();
                                    GameManager.Instance.check2 = true;
                                    if (GameManager.Instance.check1 && GameManager.Instance.check2)
                                    {
                                        Destroy(GameObject.Find("towel").GetComponent<DDrag>());
                                        GameObject.Find("wash_scene").GetComponent<wash_scene>().Washer();
                                    }
                                }

                            }
                        }
                    }
                }
            }
            // brush scrubs inside Rect: soaplayer's alpha rises 0.005 per frame while it is at
            // most 1, and completion runs on the first frame after it passes 1. From alpha 0 that
            // is about 201 frames; bubblep and brushsound are started only if they are not already
            // playing.
            if (transform.name == "brush")
            {
                GameObject.Find("brush").transform.localScale = new Vector3(1, 1, 1);
                if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
                    {
                       
                        if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y)
                            {
                               
                                iTween.Stop(GameObject.Find("brush"));
                                if (!GameObject.Find("brushsound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("brushsound").GetComponent<AudioSource>().Play();
                                }
                                if (!GameObject.Find("bubblep").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("bubblep").GetComponent<ParticleSystem>().Play();
                                }
                               
                                if (GameObject.Find("soaplayer").GetComponent<tk2dSprite>().color.a <= 1)
                                {
                                    GameObject.Find("soaplayer").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("soaplayer").GetComponent<tk2dSprite>().color.a + 0.005f);
                                }
                                else if (GameObject.Find("soaplayer").GetComponent<tk2dSprite>().color.a >= 0.8f)
                                {
                                    // Completion stops the sound and particles, sets check1, the
                                    // same flag the towel sets for mud, removes the brush's DDrag
                                    // and calls brushing on wash_scene.
                                    GameObject.Find("brushsound").GetComponent<AudioSource>().Stop();
                                    GameObject.Find("bubblep").GetComponent<ParticleSystem>().Stop();
                                    GameManager.Instance.check1 = true;
                                    Destroy(GameObject.Find("brush").GetComponent<DDrag>());
                                    GameObject.Find("wash_scene").GetComponent<wash_scene>().brushing();
                                }

                            }
                        }
                    }
                }
            }
            
        }
        // This shower step carries no scene check, so it runs for an object named shower in any
        // scene. Its target is the bounds of the renderer named bg.
        if (transform.name == "shower")
         {
             GameObject.Find("shower").transform.localScale = new Vector3(1, 1, 1);
             if (curPosition.x > GameObject.Find("bg").GetComponent<Renderer>().bounds.min.x)
             {
                 if (curPosition.x < GameObject.Find("bg").GetComponent<Renderer>().bounds.max.x)
                 {
                    
                     if (curPosition.y > GameObject.Find("bg").GetComponent<Renderer>().bounds.min.y)
                     {
                         if (curPosition.y < GameObject.Find("bg").GetComponent<Renderer>().bounds.max.y)
                         {
                            
                             iTween.Stop(GameObject.Find("shower"));
                             if (!GameObject.Find("showersound").GetComponent<AudioSource>().isPlaying)
                             {
                                 GameObject.Find("showersound").GetComponent<AudioSource>().Play();
                             }
                             if (!GameObject.Find("showerp").GetComponent<ParticleSystem>().isPlaying)
                             {
                                 GameObject.Find("showerp").GetComponent<ParticleSystem>().Play();
                             }
                            
                             // soaplayer is faded back down 0.005 per frame while alpha is 0 or
                             // more; from 1 it takes about 200 frames, and the next frame after
                             // alpha drops below 0 stops showerp and showersound, sets check1,
                             // removes the shower's DDrag and calls showering.
                             if (GameObject.Find("soaplayer").GetComponent<tk2dSprite>().color.a >= 0f)
                             {
                                 GameObject.Find("soaplayer").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("soaplayer").GetComponent<tk2dSprite>().color.a - 0.005f);
                             }
                             else if (GameObject.Find("soaplayer").GetComponent<tk2dSprite>().color.a <= 0.1f)
                             {
                                 GameObject.Find("showerp").GetComponent<ParticleSystem>().Stop();
                                 GameObject.Find("showersound").GetComponent<AudioSource>().Stop();
                                 GameManager.Instance.check1 = true;
                                 Destroy(GameObject.Find("shower").GetComponent<DDrag>());
                                 GameObject.Find("wash_scene").GetComponent<wash_scene>().showering();
                             }

                         }
                     }
                 }
             }
         }
        // Glass drop onto Rect for every scene except 4, 5 and 7, which each have their own Glass
        // step below with other targets or positions.
        if (transform.name == "Glass" && Application.loadedLevel != 4 && Application.loadedLevel != 5 && Application.loadedLevel != 7)
        {
            if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
            {
                if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
                {
                    if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
                    {
                        if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y)
                        {
                            Destroy(GameObject.Find("Glass").GetComponent<DDrag>());
                            GameObject.Find("Glass").GetComponent<tk2dSprite>().SortingOrder = 33;
                            // The second write replaces the first, so Glass ends this drop at
                            // order 34.
                            GameObject.Find("Glass").GetComponent<tk2dSprite>().SortingOrder = 34;
                            GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                            // With no islocal entry the tween moves the object in world
                            // coordinates, to (0.6674954, -0.6) over 0.5 s.
                            iTween.MoveTo(GameObject.Find("Glass"), iTween.Hash("x", 0.6674954f, "y", -0.6f, "time", 0.5f, "delay", 0.0f, "easetype", iTween.EaseType.linear));
                            GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                            GameObject.Find("Glass").transform.localScale = new Vector3(1, 1, 1);
                            // Each placement of Glass, ricebowl, Cover or Bowl clears check15; the
                            // Meet1 placement below sets it, so a later placement of one of these
                            // clears it again.
                            GameManager.Instance.check15 = false;
                        }
                    }
                }
            }
        }
        // ricebowl drop onto Rect with no scene check, so it also runs in scenes 4 and 5 beside
        // their own ricebowl steps below, and one hit then requests two MoveTo tweens in the same
        // frame.
        if (transform.name == "ricebowl")
        {
            if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
            {
                if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
                {
                    if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
                    {
                        if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y)
                        {
                            Destroy(GameObject.Find("ricebowl").GetComponent<DDrag>());
                            GameObject.Find("ricebowl").GetComponent<tk2dSprite>().SortingOrder = 33;
                            GameObject.Find("Rice").GetComponent<tk2dSprite>().SortingOrder = 34;
                            GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                            iTween.MoveTo(GameObject.Find("ricebowl"), iTween.Hash("x", 0.6674954f, "y", -0.6f, "time", 0.5f, "delay", 0.0f, "easetype", iTween.EaseType.linear));
                            GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                            GameObject.Find("ricebowl").transform.localScale = new Vector3(1, 1, 1);
                            GameManager.Instance.check15 = false;
                        }
                    }
                }
            }
        }
        // Cover drop onto Rect with no scene check. In scene 4 the Cover step below runs after
        // this one and sets order 121, which replaces the 44 set here.
        if (transform.name == "Cover")
        {
            if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
            {
                if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
                {
                    if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
                    {
                        if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y)
                        {
                            Destroy(GameObject.Find("Cover").GetComponent<DDrag>());
                            GameObject.Find("Cover").GetComponent<tk2dSprite>().SortingOrder = 44;
                            GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                            iTween.MoveTo(GameObject.Find("Cover"), iTween.Hash("x", -0.01471829f, "y", -1.070605f, "time", 0.5f, "delay", 0.0f, "easetype", iTween.EaseType.linear));
                            GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                            GameManager.Instance.check15 = false;
                        }
                    }
                }
            }
        }
        // Bowl's target is Cloth, not Rect; a hit hides Arrow8, the hint its press showed, and
        // tweens the bowl to a fixed world point.
        if (transform.name == "Bowl")
        {
            if (curPosition.x > GameObject.Find("Cloth").GetComponent<Renderer>().bounds.min.x)
            {
                if (curPosition.x < GameObject.Find("Cloth").GetComponent<Renderer>().bounds.max.x)
                {
                    if (curPosition.y > GameObject.Find("Cloth").GetComponent<Renderer>().bounds.min.y)
                    {
                        if (curPosition.y < GameObject.Find("Cloth").GetComponent<Renderer>().bounds.max.y)
                        {
                            Destroy(GameObject.Find("Bowl").GetComponent<DDrag>());
                            GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                            iTween.MoveTo(GameObject.Find("Bowl"), iTween.Hash("x", 3.010504f, "y", -2.335059f, "time", 0.5f, "delay", 0.0f, "easetype", iTween.EaseType.linear));
                            GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                            GameManager.Instance.check15 = false;
                        }
                    }
                }
            }
        }
        // Scene-4 drop steps. Beside the Glass step here, the second scene-4 block further down
        // also tests Glass against Rect, so one hit requests two MoveTo tweens on Glass in the
        // same frame.
        if (Application.loadedLevel == 4)
        {
            if (transform.name == "Glass")
            {
                if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
                    {
                        if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y)
                            {
                                Destroy(GameObject.Find("Glass").GetComponent<DDrag>());
                                GameObject.Find("Glass").GetComponent<tk2dSprite>().SortingOrder = 33;
                                GameObject.Find("Glass").GetComponent<tk2dSprite>().SortingOrder = 34;
                                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                iTween.MoveTo(GameObject.Find("Glass"), iTween.Hash("x", 0.6674954f, "y", -0.6f, "time", 0.5f, "delay", 0.0f, "easetype", iTween.EaseType.linear));
                                GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameObject.Find("Glass").transform.localScale = new Vector3(1, 1, 1);
                                GameManager.Instance.check15 = false;

                            }
                        }
                    }
                }
            }
            if (transform.name == "ricebowl")
            {
                if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
                    {
                        if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y)
                            {
                                Destroy(GameObject.Find("ricebowl").GetComponent<DDrag>());
                                GameObject.Find("ricebowl").GetComponent<tk2dSprite>().SortingOrder = 33;
                                GameObject.Find("Rice").GetComponent<tk2dSprite>().SortingOrder = 34;
                                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                iTween.MoveTo(GameObject.Find("ricebowl"), iTween.Hash("x", 0.6674954f, "y", -0.6f, "time", 0.5f, "delay", 0.0f, "easetype", iTween.EaseType.linear));
                                GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameObject.Find("ricebowl").transform.localScale = new Vector3(1, 1, 1);
                                GameManager.Instance.check15 = false;
                                
                            }
                        }
                    }
                }
            }
             if (transform.name == "Cover")
            {
                if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
                    {
                        if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y)
                            {
                                Destroy(GameObject.Find("Cover").GetComponent<DDrag>());
                                GameObject.Find("Cover").GetComponent<tk2dSprite>().SortingOrder = 121;
                                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                iTween.MoveTo(GameObject.Find("Cover"), iTween.Hash("x", -0.01471829f, "y", -1.070605f, "time", 0.5f, "delay", 0.0f, "easetype", iTween.EaseType.linear));
                                GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameManager.Instance.check15 = false;
                                
                            }
                        }
                    }
                }
            }
            if (transform.name == "Bowl")
            {
                if (curPosition.x > GameObject.Find("Cloth").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Cloth").GetComponent<Renderer>().bounds.max.x)
                    {
                        if (curPosition.y > GameObject.Find("Cloth").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("Cloth").GetComponent<Renderer>().bounds.max.y)
                            {
                                Destroy(GameObject.Find("Bowl").GetComponent<DDrag>());
                                GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                iTween.MoveTo(GameObject.Find("Bowl"), iTween.Hash("x", 3.010504f, "y", -2.335059f, "time", 0.5f, "delay", 0.0f, "easetype", iTween.EaseType.linear));
                                GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameManager.Instance.check15 = false;
                               
                            }
                        }
                    }
                }
            }
            // Meet1, Meet2 and Meet3 each drop onto Rect1, move in local coordinates to their own
            // spot, set check15, check16 or check17 and show Arrow4. When a drop leaves all three
            // flags true, Arrow4 and Arrow5 are hidden: after Meet1 and Meet2 are in, placing
            // Meet3 sets check17 and hides both.
            if (transform.name == "Meet1")
            {
                if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
                    {
                        if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y)
                            {
                                Destroy(GameObject.Find("Meet1").GetComponent<DDrag>());
                                GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("Meet1").GetComponent<tk2dSprite>().SortingOrder = 21;
                                iTween.MoveTo(GameObject.Find("Meet1"), iTween.Hash("x", 5.845273f, "y", -0.1145759f, "time", 0.5f, "islocal", true, "delay", 0.0f, "easetype", iTween.EaseType.linear));
                                GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                // check15 is also cleared by the Glass, ricebowl, Cover and Bowl
                                // placements, so the all-three test passes only if none of those
                                // ran after Meet1 was placed.
                                GameManager.Instance.check15 = true;
                                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                if (GameManager.Instance.check15 && GameManager.Instance.check16 && GameManager.Instance.check17)
                                {
                                    GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                }
                               
                            }
                        }
                    }
                }
            }
            if (transform.name == "Meet2")
            {
                if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
                    {
                        if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y)
                            {
                                Destroy(GameObject.Find("Meet2").GetComponent<DDrag>());
                                GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("Meet2").GetComponent<tk2dSprite>().SortingOrder = 21;
                                iTween.MoveTo(GameObject.Find("Meet2"), iTween.Hash("x", 5.496928f, "y", -0.1131916f, "time", 0.5f, "islocal", true, "delay", 0.0f, "easetype", iTween.EaseType.linear));
                                GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameManager.Instance.check16 = true;
                                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                if (GameManager.Instance.check15 && GameManager.Instance.check16 && GameManager.Instance.check17)
                                {
                                    GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                }
                            }
                        }
                    }
                }
            }
            if (transform.name == "Meet3")
            {
                if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
                    {
                        if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y)
                            {
                                Destroy(GameObject.Find("Meet3").GetComponent<DDrag>());
                                GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("Meet3").GetComponent<tk2dSprite>().SortingOrder = 21;
                                iTween.MoveTo(GameObject.Find("Meet3"), iTween.Hash("x", 5.284846f, "y", -0.1287646f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear));
                                GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameManager.Instance.check17 = true;
                                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                if (GameManager.Instance.check15 && GameManager.Instance.check16 && GameManager.Instance.check17)
                                {
                                    GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                }
                                
                            }
                        }
                    }
                }
            }
        }
        // Second scene-4 drop block; it runs after the one above in the same call.
        if (Application.loadedLevel == 4)
        {
            // With check30 set, a Meet1 drop on Rect1 also matches the Meet1 step above in the
            // same call. iTween.Stop is called first to halt the tween that step may have just
            // started, then Meet1 is sent to local (3.866932, -1.1) and check30 is cleared, so a
            // later drop takes the plain path.
            if (GameManager.Instance.check30 && transform.name == "Meet1")
            {
                if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
                    {
                        if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y)
                            { Destroy(GameObject.Find("Meet1").GetComponent<DDrag>());
                                iTween.Stop(GameObject.Find("Meet1"));
                                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1,0);
                                Debug.Log("in the rect 1");
                                iTween.MoveTo(GameObject.Find("Meet1"), iTween.Hash("x", 3.866932f, "y", -1.1f, "time", 0.5f, "islocal", true, "delay", 0.0f, "easetype", iTween.EaseType.linear));
                                GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameManager.Instance.check15 = true;
                                GameManager.Instance.check30 = false;
                            }
                        }
                    }
                }
                
            }
            // Glass in scene 4 is tweened in local coordinates to (-0.501, -0.916); it hides
            // Arrow2, the hint its press showed.
            if (transform.name == "Glass")
            { 
                if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
                {   
                    if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
                    {   
                         if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
                         {
                             if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y)
                             {
                                 Destroy(GameObject.Find("Glass").GetComponent<DDrag>());
                                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                 iTween.MoveTo(GameObject.Find("Glass"), iTween.Hash("x", -0.501f, "y", -0.916f, "time", 0.5f,"islocal",true, "delay", 0.0f, "easetype", iTween.EaseType.linear));
                                 GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameObject.Find("Glass").transform.localScale = new Vector3(1, 1, 1);
                                GameManager.Instance.check15 = false;
                             }
                         }
                     }
                }
            }
            // Sample drops onto Rect1 and goes to local (3.866932, -2.533), the same x as Meet1's
            // check30 spot, and sets check15.
            if (transform.name == "Sample")
            { 
                if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
                {   
                    if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
                    {   
                         if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
                         {
                             if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y)
                             {
                                 Destroy(GameObject.Find("Sample").GetComponent<DDrag>());
                                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                Debug.Log("in the rect 3");
                                iTween.Stop(GameObject.Find("Sample"));
                                    iTween.MoveTo(GameObject.Find("Sample"), iTween.Hash("x", 3.866932f, "y", -2.533f, "time", 0.5f, "islocal", true, "delay", 0.0f, "easetype", iTween.EaseType.linear));
                                GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameManager.Instance.check15 = true;
                             }
                         }
                     }
                }
            }
            // Lussan has two targets. Rect accepts it only while check10 is false and then sets
            // check10, so that placement happens once; Rect1 accepts it only while check21 is
            // true, shrinks it to half scale and sends it to local (3.96, -2.44).
            if (transform.name == "Lussan")
            {
                if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
                    {
                        if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y && !GameManager.Instance.check10)
                            {
                                Destroy(GameObject.Find("Lussan").GetComponent<DDrag>());
                                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                // The rotation is reset to zero before the tween, so Lussan lies
                                // flat at its resting spot whatever angle it had.
                                GameObject.Find("Lussan").transform.localRotation = Quaternion.Euler(0, 0, 0);
                                iTween.MoveTo(GameObject.Find("Lussan"), iTween.Hash("x", -0.3007052f, "y", -1.293208f, "time", 0.5f, "islocal", true, "delay", 0.0f, "easetype", iTween.EaseType.linear));
                                GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameObject.Find("Lussan").transform.localScale = new Vector3(1, 1, 1);
                                GameManager.Instance.check15 = false;
                                GameManager.Instance.check10 = true;
                            }
                        }
                    }
                }
                if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
                    {
                        if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check21)
                            {
                                Destroy(GameObject.Find("Lussan").GetComponent<DDrag>());
                                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                Debug.Log("in the rect 3");
                                iTween.Stop(GameObject.Find("Lussan"));
                                GameObject.Find("Lussan").transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                                iTween.MoveTo(GameObject.Find("Lussan"), iTween.Hash("x", 3.96f, "y", -2.44f, "time", 0.5f, "islocal", true, "delay", 0.0f, "easetype", iTween.EaseType.linear));
                                GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameManager.Instance.check15 = true;
                            }
                        }
                    }
                }
            }
        }
        
        // Scene-5 drop steps. All but ricebowl use Rect1 as the target and move in world
        // coordinates, apart from the Meet steps, which use local coordinates.
        if (Application.loadedLevel == 5)
        {
            if (transform.name == "EmptyBowl")
            {
                if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
                    {
                        if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y)
                            {
                                Destroy(GameObject.Find("EmptyBowl").GetComponent<DDrag>());
                                // A zero scale makes EmptyBowl (1) vanish while it stays active,
                                // in the same way frontsssss is hidden by the Glass drop below.
                                GameObject.Find("EmptyBowl (1)").transform.localScale = new Vector3(0, 0, 0);
                                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                iTween.MoveTo(GameObject.Find("EmptyBowl"), iTween.Hash("x", 3.064f, "y", -1.919f, "time", 0.5f, "delay", 0.0f, "easetype", iTween.EaseType.linear));
                                GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameManager.Instance.check15 = false;
                                
                            }
                        }
                    }
                }
            }
            if (transform.name == "ricebowl")
            {
                if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
                    {
                        if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y)
                            {
                                Destroy(GameObject.Find("ricebowl").GetComponent<DDrag>());
                                GameObject.Find("ricebowl").GetComponent<tk2dSprite>().SortingOrder = 33;
                                GameObject.Find("Rice").GetComponent<tk2dSprite>().SortingOrder = 34;
                                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                // Scene 5's ricebowl rests at y -0.5; the ricebowl step above with
                                // no scene check also fires in scene 5 and requests y -0.6 in the
                                // same frame.
                                iTween.MoveTo(GameObject.Find("ricebowl"), iTween.Hash("x", 0.6674954f, "y", -0.5f, "time", 0.5f, "delay", 0.0f, "easetype", iTween.EaseType.linear));
                                GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameObject.Find("ricebowl").transform.localScale = new Vector3(1, 1, 1);
                                GameManager.Instance.check15 = false;
                                
                            }
                        }
                    }
                }
            }
            if (transform.name == "Glass")
            {
                if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
                    {
                        if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y)
                            {
                                Destroy(GameObject.Find("Glass").GetComponent<DDrag>());
                                GameObject.Find("frontsssss").transform.localScale = new Vector3(0, 0, 0);
                                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                iTween.MoveTo(GameObject.Find("Glass"), iTween.Hash("x", 3.064f, "y", -1.859f, "time", 0.5f, "delay", 0.0f, "easetype", iTween.EaseType.linear));
                                GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameManager.Instance.check15 = false;
                                
                            }
                        }
                    }
                }
            }
            if (transform.name == "Mixer")
            {
                if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
                    {
                        if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y)
                            {
                                Destroy(GameObject.Find("Mixer").GetComponent<DDrag>());
                                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                // Mixer's tween lasts 0.1 s, against 0.5 s for most other
                                // placements.
                                iTween.MoveTo(GameObject.Find("Mixer"), iTween.Hash("x", 3.922935f, "y", -1.671535f, "time", 0.1f, "delay", 0.0f, "easetype", iTween.EaseType.linear));
                                GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameManager.Instance.check15 = false;
                                
                            }
                        }
                    }
                }
            }
            // Same as the scene-4 Meet steps, but order is left unchanged and only Arrow4 is
            // hidden when check15, check16 and check17 are all true.
            if (transform.name == "Meet1")
            {
                if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
                    {
                        if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y)
                            {
                                Destroy(GameObject.Find("Meet1").GetComponent<DDrag>());
                                GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                iTween.MoveTo(GameObject.Find("Meet1"), iTween.Hash("x", 5.845273f, "y", -0.1145759f, "time", 0.5f, "islocal", true, "delay", 0.0f, "easetype", iTween.EaseType.linear));
                                GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameManager.Instance.check15 = true;
                                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                if (GameManager.Instance.check15 && GameManager.Instance.check16 && GameManager.Instance.check17)
                                {
                                    GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                }
                                
                            }
                        }
                    }
                }
            }
            if (transform.name == "Meet2")
            {
                if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
                    {
                        if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y)
                            {
                                Destroy(GameObject.Find("Meet2").GetComponent<DDrag>());
                                GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                iTween.MoveTo(GameObject.Find("Meet2"), iTween.Hash("x", 5.496928f, "y", -0.1131916f, "time", 0.5f, "islocal", true, "delay", 0.0f, "easetype", iTween.EaseType.linear));
                                GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameManager.Instance.check16 = true;
                                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                if (GameManager.Instance.check15 && GameManager.Instance.check16 && GameManager.Instance.check17)
                                {
                                    GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                }                                
                            }
                        }
                    }
                }
            }
            if (transform.name == "Meet3")
            {
                if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
                    {
                        if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y)
                            {
                                Destroy(GameObject.Find("Meet3").GetComponent<DDrag>());
                                GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                iTween.MoveTo(GameObject.Find("Meet3"), iTween.Hash("x", 5.284846f, "y", -0.1287646f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear));
                                GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameManager.Instance.check17 = true;
                                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                if (GameManager.Instance.check15 && GameManager.Instance.check16 && GameManager.Instance.check17)
                                {
                                    GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                }                                
                            }
                        }
                    }
                }
            }
        }
        // Scene 7 Spoon has two targets, Rects1 and Rect1, and four flag-gated tests run in order
        // on every drag frame. Rects1 is accepted while check17 is false or check26 is true; Rect1
        // is accepted while check25 or check30 is true.
        if (Application.loadedLevel == 7)
        {
            if (transform.name == "Spoon")
            {
                if ( curPosition.x > GameObject.Find("Rects1").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Rects1").GetComponent<Renderer>().bounds.max.x)
                    {
                        if (curPosition.y > GameObject.Find("Rects1").GetComponent<Renderer>().bounds.min.y)
                        {
                            // The first Rects1 placement sets check17 and sets Whitelayer's scale
                            // to 0.85, so a later Rects1 drop passes only through the check26 test
                            // below, which sets the scale to 0.65 and clears check26.
                            if (curPosition.y < GameObject.Find("Rects1").GetComponent<Renderer>().bounds.max.y && !GameManager.Instance.check17)
                            {
                               
                                 Destroy(GameObject.Find("Spoon").GetComponent<DDrag>());
                                  GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                  GameObject.Find("Spoon").GetComponent<tk2dSprite>().SortingOrder = 33;
                                 
                                 iTween.MoveTo(GameObject.Find("Spoon"), iTween.Hash("x", -3.98f, "y", -2.106056f, "time", 0.1f,"islocal",true, "easetype", iTween.EaseType.linear));
                                 GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameObject.Find("Whitelayer").transform.localScale = new Vector3(0.85f, 0.85f, 0.85f);
                                    GameManager.Instance.check17 = true;

                             }
                         }
                     }
                }
                if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
                    {
                        if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
                        {
                            // A Rect1 drop with check25 set sends the spoon to local (3.706144,
                            // -2.106056) and clears check25; the check30 test below does the same
                            // for check30.
                            if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check25)
                            {

                                Destroy(GameObject.Find("Spoon").GetComponent<DDrag>());
                                GameObject.Find("Spoon").GetComponent<tk2dSprite>().SortingOrder = 33;
                                GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                iTween.MoveTo(GameObject.Find("Spoon"), iTween.Hash("x", 3.706144f, "y", -2.106056f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear));
                                GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameManager.Instance.check25 = false;

                            }
                        }
                    }
                }
                if (curPosition.x > GameObject.Find("Rects1").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Rects1").GetComponent<Renderer>().bounds.max.x)
                    {
                        if (curPosition.y > GameObject.Find("Rects1").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("Rects1").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check26)
                            {
                                Destroy(GameObject.Find("Spoon").GetComponent<DDrag>());
                               
                                GameObject.Find("Spoon").GetComponent<tk2dSprite>().SortingOrder = 33;
                                 GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                 iTween.MoveTo(GameObject.Find("Spoon"), iTween.Hash("x", -3.98f, "y", -2.106056f, "time", 0.1f,"islocal",true, "easetype", iTween.EaseType.linear));
                                 GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameObject.Find("Whitelayer").transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
                                GameManager.Instance.check26 = false;

                             }
                         }
                     }
                }
                if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
                    {
                        if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check30)
                            {

                                Destroy(GameObject.Find("Spoon").GetComponent<DDrag>());
                                GameObject.Find("Spoon").GetComponent<tk2dSprite>().SortingOrder = 33;
                                GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                iTween.MoveTo(GameObject.Find("Spoon"), iTween.Hash("x", 3.706144f, "y", -2.106056f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear));
                                GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameManager.Instance.check30 = false;

                            }
                        }
                    }
                }
                
            }
            // Glass onto Rect is accepted once while check18 is false, which then sets it, and
            // again whenever check28 is true, which is then cleared. Both steps use the same
            // target and the same local resting point (-0.8, -0.67).
            if (transform.name == "Glass")
            {
                if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
                {
                    if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
                    {
                        if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
                        {
                            if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y && !GameManager.Instance.check18)
                            {
                                Destroy(GameObject.Find("Glass").GetComponent<DDrag>());
                                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                iTween.MoveTo(GameObject.Find("Glass"), iTween.Hash("x", -0.8f,"y",-0.67f, "time", 0.5f,"islocal",true, "easetype", iTween.EaseType.linear));
                                GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                GameManager.Instance.check18 = true;
                                

                            }
                        }
                    }
                }
                if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
                {   
                    if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
                    {   
                         if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
                         {
                             if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check28)
                             {
                                 Destroy(GameObject.Find("Glass").GetComponent<DDrag>());
                                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                 iTween.MoveTo(GameObject.Find("Glass"), iTween.Hash("x", -0.8f,"y",-0.67f, "time", 0.5f,"islocal",true, "easetype", iTween.EaseType.linear));
                                 GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
                                 GameManager.Instance.check28 = false;
                               
                             }
                         }
                     }
                }
            }
         }
        // Raised after all drop handling, once per drag frame, including the frame of a placement.
        if (ActionMoveEvent != null)
        {
            ActionMoveEvent();
        }
    }

    /// <summary>
    /// Runs when a press that began on this object ends, wherever the pointer is. After a placement
    /// has destroyed this component in an earlier frame it is not called, so everything here
    /// applies only to drags that missed their targets.
    /// </summary>
    void OnMouseUp()
    {

        // curPosition is only used by the scene-8 step below.
        var curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
        // The object returns to where it was at press time, with z 0 from the Vector2, because
        // setPosOnUP was overwritten at the start of this press.
        gameObject.transform.position = setPosOnUP;
        // Scene 8 overrides the snap-back and leaves the object at the release point, so there a
        // drag keeps the object where it is dropped.
        if (Application.loadedLevel == 8)
        {
            gameObject.transform.position = new Vector2(curPosition.x, curPosition.y);
        }
        // Runs in any scene with an object named cane1, which then also needs factoryscene4 to
        // exist, and hides the arrow3 that the press showed in scene 9.
        if (transform.name == "cane1")
        {
			GameObject.Find("factoryscene4").GetComponent<factoryscene4>().arrow3.SetActive(false);
        }
        // Reverses the scene-7 item press: the item goes to order 11, its own Hand sprite
        // reappears, Hand1 is hidden and cap turns back to 0 degrees over 1 s after 0.1 s.
        if (Application.loadedLevel == 7)
        {
            if (transform.name == "item2")
            {
                GameObject.Find("item2").GetComponent<tk2dSprite>().SortingOrder = 11;
                GameObject.Find("Hand").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1f);
                GameObject.Find("Hand1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0f);
                iTween.RotateTo(GameObject.Find("cap"), iTween.Hash("z", 0f, "time", 1f, "easetype", iTween.EaseType.linear, "delay", 0.1f));

            }
            if (transform.name == "item1")
            {
                GameObject.Find("item1").GetComponent<tk2dSprite>().SortingOrder = 11;
                GameObject.Find("Hand2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1f);
                GameObject.Find("Hand1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0f);
                iTween.RotateTo(GameObject.Find("cap"), iTween.Hash("z", 0f, "time", 1f, "easetype", iTween.EaseType.linear, "delay", 0.1f));

            }
            if (transform.name == "item3")
            {
                GameObject.Find("item3").GetComponent<tk2dSprite>().SortingOrder = 11;
                
                GameObject.Find("powder").GetComponent<tk2dSprite>().SortingOrder = 17;
                GameObject.Find("Hand3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1f);
                GameObject.Find("Hand1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0f);
                iTween.RotateTo(GameObject.Find("cap"), iTween.Hash("z", 0f, "time", 1f, "easetype", iTween.EaseType.linear, "delay", 0.1f));

            }
        }
        // Second scene-7 release block, run after the one above.
        if (Application.loadedLevel == 7)
        {
             // Glass release puts Glass at 14, Waterlayer at 39 and frontlayerss at 54, and swaps
             // the hint from Arrow4 to Arrow9.
             if (transform.name == "Glass")
            {
                GameObject.Find("Glass").GetComponent<tk2dSprite>().SortingOrder = 14;
                GameObject.Find("Waterlayer").GetComponent<tk2dSprite>().SortingOrder = 39;
                GameObject.Find("frontlayerss").GetComponent<tk2dSprite>().SortingOrder = 54;
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Arrow9").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            // Mirrors the Spoon press using the same flag priority: Arrow2 is shown again and
            // whichever of Arrow8 or Arrow5 the press showed is hidden, and the spoon goes to
            // order 37.
            if (transform.name == "Spoon")
            {
                if (GameManager.Instance.check30)
                {
                    GameObject.Find("Spoon").GetComponent<tk2dSprite>().SortingOrder = 37;
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1,1);
                    GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                }
                else if (GameManager.Instance.check26)
                {
                    GameObject.Find("Spoon").GetComponent<tk2dSprite>().SortingOrder = 37;
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                }
                else if (GameManager.Instance.check25)
                {
                    GameObject.Find("Spoon").GetComponent<tk2dSprite>().SortingOrder = 37;
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                }
                else
                {
                    GameObject.Find("Spoon").GetComponent<tk2dSprite>().SortingOrder = 37;
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                }
            }

        }
        // Runs only when loadedLevel equals 221. It applies to Stick, Glass, ricebowl, Cover and
        // Bowl the same values that the scene-3 release block below uses.
        if (Application.loadedLevel == 221)
        {
            if (transform.name == "Stick")
            {

                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            if (transform.name == "Glass")
            {
                GameObject.Find("Glass").GetComponent<tk2dSprite>().SortingOrder = 13;

                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            if (transform.name == "ricebowl")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("ricebowl").GetComponent<tk2dSprite>().SortingOrder = 13;
                GameObject.Find("Rice").GetComponent<tk2dSprite>().SortingOrder = 14;
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            if (transform.name == "Cover")
            {
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            if (transform.name == "Bowl")
            {
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
        }
        // These three steps carry no scene check, so towel, brush and shower return to unit scale
        // and order 83 in any scene, the same values their scene-3 press set.
        if (transform.name == "towel")
        {
            GameObject.Find("towel").transform.localScale = new Vector3(1, 1, 1);
            GameObject.Find("towel").GetComponent<tk2dSprite>().SortingOrder = 83;
        }
        if (transform.name == "brush")
        {
            GameObject.Find("brush").transform.localScale = new Vector3(1, 1, 1);
            GameObject.Find("brush").GetComponent<tk2dSprite>().SortingOrder = 83;
        }

        if (transform.name == "shower")
        {
            GameObject.Find("shower").transform.localScale = new Vector3(1, 1, 1);
            GameObject.Find("shower").GetComponent<tk2dSprite>().SortingOrder = 83;
        }
        // Scene-3 release steps; most swap the hint back to the one shown before the press.
        if (Application.loadedLevel == 3)
        {
            if (transform.name == "Stick")
            {
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            if (transform.name == "Glass")
            {
                GameObject.Find("Glass").GetComponent<tk2dSprite>().SortingOrder = 13;

                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            if (transform.name == "ricebowl")
            {
                // ricebowl plays PickingSound on release as well as on press, and returns to 13
                // with Rice at 14, still one above the bowl.
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("ricebowl").GetComponent<tk2dSprite>().SortingOrder = 13;
                GameObject.Find("Rice").GetComponent<tk2dSprite>().SortingOrder = 14;
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            if (transform.name == "Cover")
            {
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            if (transform.name == "Bowl")
            {
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            // A released Meet sprite goes to order 21, Arrow5 is shown and Arrow4 hidden.
            if (transform.name == "Meet1")
            {
                GameObject.Find("Meet1").GetComponent<tk2dSprite>().SortingOrder = 21;
                GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            if (transform.name == "Meet2")
            {
                GameObject.Find("Meet2").GetComponent<tk2dSprite>().SortingOrder = 21;
                GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            if (transform.name == "Meet3")
            {
                GameObject.Find("Meet3").GetComponent<tk2dSprite>().SortingOrder = 21;
                GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
        }
        // Scene-4 release steps. Stick and stickflame go to 73; Glass and its pieces go to 24 to
        // 27, the press values lowered by 50, so their stacking among themselves stays the same.
        if (Application.loadedLevel == 4)
        {
            if (transform.name == "Stick")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Stick").GetComponent<tk2dSprite>().SortingOrder = 73;
                GameObject.Find("stickflame").GetComponent<tk2dSprite>().SortingOrder = 73;
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            if (transform.name == "Glass")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Glass").GetComponent<tk2dSprite>().SortingOrder = 24;
                GameObject.Find("Piece1").GetComponent<tk2dSprite>().SortingOrder = 25;
                GameObject.Find("Piece2").GetComponent<tk2dSprite>().SortingOrder = 26;
                GameObject.Find("Piece3").GetComponent<tk2dSprite>().SortingOrder = 25;
                GameObject.Find("Piece4").GetComponent<tk2dSprite>().SortingOrder = 26;
                GameObject.Find("Piece5").GetComponent<tk2dSprite>().SortingOrder = 27;
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Arrow7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            if (transform.name == "ricebowl")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("ricebowl").GetComponent<tk2dSprite>().SortingOrder = 33;
                GameObject.Find("Rice").GetComponent<tk2dSprite>().SortingOrder = 34;
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            if (transform.name == "Cover")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Cover").GetComponent<tk2dSprite>().SortingOrder = 53;

                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            if (transform.name == "Bowl")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            // Knife release in scene 4 shows Arrow3 and hides Arrow4.
            if (transform.name == "Knife")
            {

                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            // Meet1 to Meet3 go to order 73 and Arrow6, which their scene-4 press showed, is
            // hidden again.
            if (transform.name == "Meet1")
            {
                GameObject.Find("Meet1").GetComponent<tk2dSprite>().SortingOrder = 73;
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            if (transform.name == "Meet2")
            {
                GameObject.Find("Meet2").GetComponent<tk2dSprite>().SortingOrder = 73;
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            if (transform.name == "Meet3")
            {
                GameObject.Find("Meet3").GetComponent<tk2dSprite>().SortingOrder = 73;
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            if (transform.name == "Sample")
            {
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            // Reverses the Lussan press. With check21 set, Arrow2 is shown and Arrow6 hidden and
            // shrunk to scale 0, which the next press undoes by setting scale 1; without it,
            // Arrow2 is hidden and Arrow9 shown.
            if (transform.name == "Lussan")
            {
                if (GameManager.Instance.check21)
                {
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                    GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1,1,1, 0);
                    GameObject.Find("Arrow6").transform.localScale = new Vector3(0, 0, 0);
                }
                else
                {
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                    GameObject.Find("Arrow9").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                }
            }
        }
        // Scene-5 release steps: EmptyBowl brings back Arrow1, Glass drops to 34 with
        // Whitlelayewrs1 at 35 and swaps Arrow3 for Arrow2, and Mixer hides Arrow3.
        if (Application.loadedLevel == 5)
        {
            if (transform.name == "EmptyBowl")
            {
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            if (transform.name == "Glass")
            {
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
                GameObject.Find("Glass").GetComponent<tk2dSprite>().SortingOrder = 34;
                GameObject.Find("Whitlelayewrs1").GetComponent<tk2dSprite>().SortingOrder = 35;
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            if (transform.name == "Mixer")
            {
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            
          
        }
        // Raised last, after the object's position and sprites have been updated for the release.
        if (ActionUpEvent != null)
        {
            ActionUpEvent();
        }
    }
}
