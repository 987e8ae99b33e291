/*
 * Drives the closing scene: "truck" moves to x 6.16 over 7 s, then showhomebtn reveals homebtn,
 * parents "tk2dCamera" under "final_scenes" and sends the truck on to x 9.08. stoptyres then stops
 * any iTween on "tyre1" and "tyre". nextbtnaction shows an interstitial through HeyZapAdscCall and
 * loads scene 0.
 */
using UnityEngine;

public class final_scenes : MonoBehaviour {
public GameObject homebtn;
	// Use this for initialization
	void Start () {
	iTween.MoveTo(GameObject.Find("truck"), iTween.Hash("x",6.16f,"time",7f, "delay",.1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.none,"oncomplete", "showhomebtn", "oncompletetarget", gameObject));
	
	
	}
	
	void showhomebtn(){
		homebtn.SetActive(true);
	GameObject.Find("tk2dCamera").transform.parent=GameObject.Find("final_scenes").transform;
		iTween.MoveTo(GameObject.Find("truck"), iTween.Hash("x",9.08f,"time",2f, "delay",.1f,"easetype", iTween.EaseType.linear,"oncomplete", "stoptyres", "oncompletetarget", gameObject));
	}
	void stoptyres(){
	iTween.Stop(GameObject.Find("tyre1"));
	iTween.Stop(GameObject.Find("tyre"));
	}
	void nextbtnaction(){
	HeyZapAdscCall.Instance.ShowHeyzapInterstitialAd();
		Application.LoadLevel(0);
	}
	// Update is called once per frame
	void Update () {
	
	}
}
