/*
 * Handles items dropped into this object's 2D trigger, choosing a flow by the item's tag: soap
 * packets, boxes, bottles, two kinds of lollipop and cookies. Every branch disables or destroys
 * the item's collider, bumps a counter on the shared GameManager, and uses that count to pick a
 * fixed slot or animation; Start zeroes those counters first. Bottles finish through a chain of
 * name-based callbacks: the iTween drop calls bottleplaced, which destroys the bottle and, through
 * Invoke, reveals the next child under Box1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class Collisiontrigger154 : MonoBehaviour
{
    /// <summary>
    /// Most recent item taken by the boxing, bottle, lollipop or cookie branch; showboxslot
    /// destroys whatever it holds when it runs.
    /// </summary>
    public GameObject other1;
    public int i;
    public int j;
    public GameObject other2;
    /// <summary>
    /// Number of Box1 children revealed so far; Start does not reset it, so it is zero only when
    /// this component is created.
    /// </summary>
    int placedbottles;

    // Use this for initialization
    void Start () 
    {
        // Zeroing these counters makes the slot checks below, such as counter == 1, begin at the
        // first slot.
        GameManager.Instance.Test2 = false;
        GameManager.Instance.Test1 = false;
        GameManager.Instance.check1 = false;
        GameManager.Instance.Test3 = false;
        GameManager.Instance.Test4 = false;
        GameManager.Instance.Test5 = false;
        GameManager.Instance.Test6 = false;
        GameManager.Instance.Test7 = false;
        GameManager.Instance.Test8 = false;
        GameManager.Instance.Test9 = false;
        GameManager.Instance.Test10 = false;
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
        GameManager.Instance.boxcounter = 0;
        GameManager.Instance.bottlecounter = 0;
        GameManager.Instance.counter = 0;
        GameManager.Instance.dresscounter = 0;
        GameManager.Instance.Jeans_Count = 0;
        GameManager.Instance.counter1 = 0;
    }
	
	// Update is called once per frame
	void Update ()
    {
        
    }
    /// <summary>
    /// Invoke looks showboxslot up by its name string, so renaming that method breaks this call
    /// without a compile error.
    /// </summary>
    void moveBackgrounds1()
    {
        Invoke("showboxslot", 0.8f);
    }
    void showboxslot()
    {
        // other1 is whatever item was stored last when the 0.8 s delay ends, not necessarily the
        // one current when it began. The Box child at index boxcounter is then shown; after three
        // boxes, child 3 appears.
        Destroy(other1.gameObject);
        GameObject.Find("Box").transform.GetChild(GameManager.Instance.boxcounter).transform.localScale = new Vector3(1f, 1f, 1f);
        // At 30 the same child is scaled back to 0 right after being shown, so it stays hidden.
        if (GameManager.Instance.boxcounter == 30)
        {
            GameObject.Find("Box").transform.GetChild(GameManager.Instance.boxcounter).transform.localScale = new Vector3(0f, 0f, 0f);
        }
    }
    /// <summary>
    /// Receives the bottle through iTween's oncompleteparams when its drop ends; the bottle is
    /// removed 0.4 s later, at the moment showbox1slot runs.
    /// </summary>
    void bottleplaced(GameObject bottle)
    {
        Destroy(bottle, 0.4f);
        Invoke("showbox1slot",0.4f);
    }
    void showbox1slot()
    {
        // The count rises before it is used as an index, so the first bottle reveals child 1 of
        // Box1, and child 30 is hidden again at once.
        placedbottles++;
        GameObject.Find("Box1").transform.GetChild(placedbottles).transform.localScale = new Vector3(1f, 1f, 1f);
        if (placedbottles == 30)
        {
            GameObject.Find("Box1").transform.GetChild(placedbottles).transform.localScale = new Vector3(0f, 0f, 0f);
        }
    }
    void OnTriggerEnter2D(Collider2D other)
    {
        //Soap Packet Flow
        if (other.gameObject.tag == "Soaps")
        {
            // Disabling the collider stops further trigger events before Destroy takes effect at
            // the end of the frame. Soaps share GameManager.counter with the bottle, lollipop and
            // cookie branches.
            other.gameObject.GetComponent<BoxCollider2D>().enabled = false;
            Destroy(other.gameObject);
			GameObject.Find ("MainLayers").GetComponent<tk2dSprite> ().color = new Color(1, 1, 1, 0);
            GameManager.Instance.counter++;
            Debug.Log(GameManager.Instance.counter);
            if (GameManager.Instance.counter == 174)
            {
               
            }
        }
        //Boxing Flow
        if (other.gameObject.tag == "Player")

        {
            other.gameObject.GetComponent<BoxCollider2D>().enabled = false;
            Destroy(other.gameObject.GetComponent<iTween>());
            other1 = other.gameObject;
            Destroy(other1.GetComponent<ScaleBtnEffect12>());
            GameManager.Instance.boxcounter++;
            Destroy(other1.GetComponent<DDrag>());
            // The box is first set to local (0, 0) and then moved by the matching branch below;
            // from the fifth box on no branch matches and it stays at (0, 0).
            other.gameObject.transform.localPosition = new Vector2(0f, 0f);
            GameObject.Find("arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
         other1.transform.localScale = new Vector3(1f, 1f, 1f);
            
            // Each placed box enables the next by adding DDrag and ScaleBtnEffect12 to it, so
            // boxes are taken in the order box2, box3, box4; those objects must exist and be
            // active, since GameObject.Find returns null otherwise and AddComponent then throws.
            if (GameManager.Instance.boxcounter == 1)
            {
                other1.transform.localPosition = new Vector2(3.444525f, -0.5232502f);
                GameObject.Find("box2").AddComponent<DDrag>();
                GameObject.Find("box2").AddComponent<ScaleBtnEffect12>();
            }
            if (GameManager.Instance.boxcounter == 2)
            {
                other1.transform.localPosition = new Vector2(2.595866f, -0.508652f);
                GameObject.Find("box3").AddComponent<DDrag>();
                GameObject.Find("box3").AddComponent<ScaleBtnEffect12>();
            }
            if (GameManager.Instance.boxcounter == 3)
            {
                other1.transform.localPosition = new Vector2(1.929469f, -0.3926389f);
                GameObject.Find("box4").AddComponent<DDrag>();
                GameObject.Find("box4").AddComponent<ScaleBtnEffect12>();
            }
            if (GameManager.Instance.boxcounter == 4)
            {
                other1.transform.localPosition = new Vector2(1.161572f, -0.4975192f);
                // The fourth box ends the step through finishboxing on the object named
                // packing_scenes.
                GameObject.Find("packing_scenes").GetComponent<packing_scenes>().finishboxing();
            }
        }

        //Filling Bottle Flow
        if (other.gameObject.tag == "Fillbottle1")
        {
            other.gameObject.GetComponent<BoxCollider2D>().enabled = false;
            Destroy(other.gameObject.GetComponent<iTween>());
            other1 = other.gameObject;
            Destroy(other.gameObject.GetComponent<ScaleBtnEffect12>());
            // bottlecounter decides when the Bottlesss1 row shifts; the shared counter rises too.
            GameManager.Instance.bottlecounter++;
            GameManager.Instance.counter++;
            Destroy(other.gameObject.GetComponent<DDrag>());
            GameObject.Find("bottleSound").GetComponent<AudioSource>().Play();
            // The local position is applied under the old parent; reassigning transform.parent
            // afterwards keeps the world position, so the bottle stays put while becoming a child
            // of this trigger.
            other.gameObject.transform.localPosition = new Vector2(-3.862751f, 0.9598413f);
            other.gameObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            other.gameObject.transform.parent = transform;
            // The drop goes to world y -0.67 over 1 s; on completion iTween calls bottleplaced on
            // this object by name, passing the bottle.
            iTween.MoveTo(other.gameObject, iTween.Hash("y", -0.67f, "time", 1f, "looptype", iTween.LoopType.none, "oncomplete", "bottleplaced", "oncompletetarget", gameObject, "oncompleteparams", other.gameObject));
            // The Bottlesss1 row slides right after the 9th, 15th, 22nd and 29th bottles, to x
            // 12.4, 18.36, 23.67 and 25.67, each over 2 s after a 0.4 s pause; the gaps are 6, 7
            // and 7 bottles.
            if (GameManager.Instance.bottlecounter == 9)
            {
                iTween.MoveTo(GameObject.Find("Bottlesss1"), iTween.Hash("x", 12.4f, "time", 2f, "delay", 0.4f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
            }
            if (GameManager.Instance.bottlecounter == 15)
            {
                iTween.MoveTo(GameObject.Find("Bottlesss1"), iTween.Hash("x", 18.36f, "time", 2f, "delay", 0.4f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
            }
            if (GameManager.Instance.bottlecounter == 22)
            {
                iTween.MoveTo(GameObject.Find("Bottlesss1"), iTween.Hash("x", 23.67f, "time", 2f, "delay", 0.4f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
            }
            if (GameManager.Instance.bottlecounter == 29)
            {
                // The 29th bottle is hidden by zero scale, but its drop tween still completes and
                // calls bottleplaced.
                other.gameObject.transform.localScale = new Vector3(0f, 0f, 0f);
                iTween.MoveTo(GameObject.Find("Bottlesss1"), iTween.Hash("x", 25.67f, "time", 2f, "delay", 0.4f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
            }
        
        }
		// The slot depends on the shared counter, so soaps, bottles or cookies dropped earlier
		// shift or skip these four slots; past 4 no move starts and the lollipop stays where it
		// was dropped, without DDrag.
		if (other.gameObject.tag == "Lollypop") {
			Destroy(other.gameObject.GetComponent<iTween>());
			other1 = other.gameObject;
			Destroy(other.gameObject.GetComponent<ScaleBtnEffect12>());
			GameObject.Find ("Arrow4").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			GameManager.Instance.counter++;
			Destroy (other.gameObject.GetComponent<DDrag> ());
			other.gameObject.GetComponent<BoxCollider2D> ().enabled = false;
			GameManager.Instance.Test10 = true;
			if (GameManager.Instance.counter == 1) {
				// Slots 1 and 4 also tilt the lollipop 51.41 degrees about z; islocal makes the
				// targets relative to its parent.
				other.gameObject.transform.localRotation=Quaternion.Euler(0f,0f,51.41f);
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", 1.041937f, "y", -2.079293f,"islocal",true,"time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
			}
			if (GameManager.Instance.counter == 2) {
				other.gameObject.transform.localRotation=Quaternion.Euler(0f,0f,0);
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", 3.059942f, "y", -2.10107f,"islocal",true,"time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
			}
			if (GameManager.Instance.counter == 3) {
				other.gameObject.transform.localRotation=Quaternion.Euler(0f,0f,0);
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", 1.899516f, "y",-1.660908f,"islocal",true,"time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
			}
			if (GameManager.Instance.counter == 4) {
				other.gameObject.transform.localRotation=Quaternion.Euler(0f,0f,51.41f);
					iTween.MoveTo (other.gameObject, iTween.Hash ("x",1.041937f, "y", -2.079293f,"islocal",true, "time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
			}
		}
		// Same pattern as Lollypop but counted with counter1, so the two lollipop kinds fill their
		// slots independently.
		if (other.gameObject.tag == "Lollypop12") { 
		Destroy(other.gameObject.GetComponent<iTween>());
		other1 = other.gameObject;
		Destroy(other.gameObject.GetComponent<ScaleBtnEffect12>());
		GameObject.Find ("Arrow5").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			GameManager.Instance.counter1++;
			Destroy (other.gameObject.GetComponent<DDrag> ());
			other.gameObject.GetComponent<BoxCollider2D> ().enabled = false;
			GameManager.Instance.Test11 = true;
			if (GameManager.Instance.counter1 == 1) {
				other.gameObject.transform.localRotation=Quaternion.Euler(0f,0f,51.41f);
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", -0.2063404f, "y", -2.136132f,"islocal",true,"time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
			}
			if (GameManager.Instance.counter1 == 2) {
				other.gameObject.transform.localRotation=Quaternion.Euler(0f,0f,0);
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", -0.2221719f, "y", -2.521364f,"islocal",true,"time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
			}
			if (GameManager.Instance.counter1 == 3) {
				other.gameObject.transform.localRotation=Quaternion.Euler(0f,0f,0);
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", 1.693434f, "y", -2.289169f,"islocal",true,"time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
			}
			if (GameManager.Instance.counter1 == 4) {
				other.gameObject.transform.localRotation=Quaternion.Euler(0f,0f,51.41f);
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", 1.260708f, "y", -2.33f,"islocal",true, "time", 1f, "looptype", iTween.LoopType.none, "delay", 0.1f));
			}
		}
		// Nine cookie spots in world coordinates are picked by the shared counter; the ninth also
		// hides Arrow3.
		if (other.gameObject.tag == "FinalCookie") {
			Destroy(other.gameObject.GetComponent<iTween>());
			other1 = other.gameObject;
			Destroy(other.gameObject.GetComponent<ScaleBtnEffect12>());
			GameManager.Instance.counter++;
			Destroy (other.gameObject.GetComponent<DDrag> ());
			other.gameObject.GetComponent<BoxCollider2D> ().enabled = false;
			if (GameManager.Instance.counter == 1) {
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", -0.6363446f, "y", -2.215011f, "time", 1f ,"looptype", iTween.LoopType.none, "delay", 0.1f));
			}
			if (GameManager.Instance.counter == 2) {
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", 0.1933602f, "y", -2.183065f, "time", 1f ,"looptype", iTween.LoopType.none, "delay", 0.1f));
			}
			if (GameManager.Instance.counter == 3) {
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", 0.611818f, "y", -2.407678f, "time", 1f ,"looptype", iTween.LoopType.none, "delay", 0.1f));
			}
			if (GameManager.Instance.counter == 4) {
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", 0.7077438f, "y", -2.69785f, "time", 1f ,"looptype", iTween.LoopType.none, "delay", 0.1f));
			}
			if (GameManager.Instance.counter == 5) {
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", 0.1170918f, "y", -2.754686f, "time", 1f ,"looptype", iTween.LoopType.none, "delay", 0.1f));
			}
			if (GameManager.Instance.counter == 6) {
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", -0.1861624f, "y", -2.394238f, "time", 1f ,"looptype", iTween.LoopType.none, "delay", 0.1f));
			}
			if (GameManager.Instance.counter == 7) {
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", -0.2212368f, "y", -2.015424f, "time", 1f ,"looptype", iTween.LoopType.none, "delay", 0.1f));
			}
			if (GameManager.Instance.counter == 8) {
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", -0.6242616f, "y", -2.521835f, "time", 1f ,"looptype", iTween.LoopType.none, "delay", 0.1f));
			}
			if (GameManager.Instance.counter == 9) {
				iTween.MoveTo (other.gameObject, iTween.Hash ("x", 0.3171913f, "y", -2.588684f, "time", 1f ,"looptype", iTween.LoopType.none, "delay", 0.1f));
					GameObject.Find ("Arrow3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}
			 // Re-parenting to BG happens right after the move starts; because the targets are
			 // world coordinates, the cookie still ends on the same spot.
			 other.gameObject.transform.parent =GameObject.Find("BG").transform;
		}  
    }

}
