using UnityEngine;

public class packing_scenes : MonoBehaviour {
	public GameObject nextbtn;
	// Use this for initialization
	void Start () {
	
	}
	void truckbtnaction(){
		GameObject.Find("btntruck").GetComponent<tk2dButton>().enabled=false;
		iTween.RotateTo(GameObject.Find("btntruck"), iTween.Hash("z",-90f, "time",2f, "delay",.1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.none,"oncomplete", "finishss", "oncompletetarget", gameObject));
	}
	
	void finishss(){
		iTween.MoveTo(GameObject.Find("cover1"), iTween.Hash("y",-1.6f,"time",3f, "delay",.1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.none,"oncomplete", "adddraag", "oncompletetarget", gameObject));
	
	}
		void adddraag(){
		GameObject.Find("box1").AddComponent<DDrag>();
						GameObject.Find("box1").AddComponent<ScaleBtnEffect12>();
		}
	public void finshboxing(){
	iTween.MoveTo(GameObject.Find("cover1"), iTween.Hash("y",-0.27f,"time",3f, "delay",.1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.none,"oncomplete", "nextbtnsssss", "oncompletetarget", gameObject));
	}
	void nextbtnsssss(){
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
