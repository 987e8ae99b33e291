/*
 * Turns drops onto this 2D trigger into placements: an entering object tagged "stickes" or
 * "renrevel" loses its DDrag, BoxCollider2D, ScaleBtnEffect12 and iTween components, is snapped to
 * a fixed spot and animated with iTween, and adds one to GameManager.counter1 or
 * GameManager.counter respectively. Start first zeroes those counters and the shared flags, so the
 * counts cover drops made after this object started.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class Collisiontrigger : MonoBehaviour {
	/// <summary>
	/// Last object handled by either branch; this script only writes it.
	/// </summary>
	public GameObject other1;
		/// <summary>
		/// GameManager.Instance is shared, so any other script relying on these flags or counters
		/// sees them cleared when this Start runs.
		/// </summary>
		void Start () {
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
		GameManager.Instance.counter = 0;
		GameManager.Instance.counter1 = 0;
	}

	private void OnTriggerEnter2D (Collider2D other)
    {
    	// An object has one tag, so at most one branch runs per call; destroying its collider
    	// keeps the same object from being counted again.
    	if(other.gameObject.tag=="stickes")
        {
            Destroy(other.gameObject.GetComponent<DDrag>());
        	Destroy(other.gameObject.GetComponent<BoxCollider2D>());
        	other1=other.gameObject;
        	
        	Destroy(other.gameObject.GetComponent<ScaleBtnEffect12>());
        	Destroy(other.gameObject.GetComponent<iTween>());
			// The start is a local position, while MoveTo without islocal targets world y -0.63,
			// beginning after 0.3 s and lasting 1.7 s at constant speed.
			other.gameObject.transform.localPosition=new Vector2 (3.61f,0.2f);
						iTween.MoveTo(other.gameObject,iTween.Hash("y",-0.63f,
							"time",1.7f,"easetype", iTween.EaseType.linear,"delay",0.3f));
			 GameManager.Instance.counter1++;
			if(GameManager.Instance.counter1==5)
        {
        	
        }
        if(GameManager.Instance.counter1==10)
        {
        	
        }
        if(GameManager.Instance.counter1==15)
        {
        	
        }
        }  
        if(other.gameObject.tag=="renrevel")
        {
            Destroy(other.gameObject.GetComponent<DDrag>());
        	Destroy(other.gameObject.GetComponent<BoxCollider2D>());
        	other1=other.gameObject;
			// Arrow1's tween is stopped first so it cannot keep overwriting the position reset
			// below; alpha 0 hides the arrow.
			iTween.Stop(GameObject.Find("Arrow1"));
			GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			GameObject.Find("Arrow1").transform.localPosition=new Vector2(0.79f,-0.09f);
        	Destroy(other.gameObject.GetComponent<ScaleBtnEffect12>());
        	Destroy(other.gameObject.GetComponent<iTween>());
			other.gameObject.transform.localPosition=new Vector2 (0.421f,-0.36f);
			iTween.MoveTo(other.gameObject,iTween.Hash("x",-1.099f,
				"time",1.7f,"easetype", iTween.EaseType.linear,"delay",0.3f));
			// The horizontal shrink starts at 0.7 s, 0.4 s after the move, so the move ends at 2.0
			// s and the object is fully flattened at 2.4 s.
			iTween.ScaleTo(other.gameObject, iTween.Hash("x",0f,
				"time",1.7f,"easetype",iTween.EaseType.linear,"delay",0.7f));
			
        	GameManager.Instance.counter++;
        if(GameManager.Instance.counter==3)
        {
        	
        }
        if(GameManager.Instance.counter==6)
        {
        	
        }
        if(GameManager.Instance.counter==9)
        {
        	
        }
        }  
    }
  
}
