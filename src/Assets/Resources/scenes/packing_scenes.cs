/*
 * Runs the packing step as one iTween chain: truckbtnaction rotates "btntruck", opencover lowers
 * "cover1", and adddrag makes "box1" draggable with DDrag and ScaleBtnEffect12. finishboxing is
 * public and is not called within this class; it raises the cover to -0.27 and then shows nextbtn,
 * which loads scene 14.
 */
using UnityEngine;

public class packing_scenes : MonoBehaviour {
	public GameObject nextbtn;
	// Use this for initialization
	void Start () {
	
	}
	void truckbtnaction(){
		// Disabling the button before the tween keeps repeated taps from restarting the chain.
		GameObject.Find("btntruck").GetComponent<tk2dButton>().enabled=false;
		iTween.RotateTo(GameObject.Find("btntruck"), iTween.Hash("z",-90f, "time",2f, "delay",.1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.none,"oncomplete", "opencover", "oncompletetarget", gameObject));
	}
	
	void opencover(){
		iTween.MoveTo(GameObject.Find("cover1"), iTween.Hash("y",-1.6f,"time",3f, "delay",.1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.none,"oncomplete", "adddrag", "oncompletetarget", gameObject));
	
	}
		void adddrag(){
		GameObject.Find("box1").AddComponent<DDrag>();
						GameObject.Find("box1").AddComponent<ScaleBtnEffect12>();
		}
	public void finishboxing(){
	iTween.MoveTo(GameObject.Find("cover1"), iTween.Hash("y",-0.27f,"time",3f, "delay",.1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.none,"oncomplete", "shownextbtn", "oncompletetarget", gameObject));
	}
	void shownextbtn(){
		nextbtn.SetActive(true);
	}
	void nextbtnaction(){
	
AdManager.Instance.ShowAdMobInterstitial ();
	Application.LoadLevel(14);
	
	}
	
	
	// Update is called once per frame
	void Update () {
	
	}
}
