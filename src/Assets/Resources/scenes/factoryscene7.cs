/*
 * Runs one can through a pump per scene load and counts passes in the PlayerPrefs key
 * "bowlplacing1". Start slides "cane1" in, then the circle button and arrow2 are enabled.
 * circleaction turns the circle and lowers "pump1"; when the pump tween ends, stopit changes the
 * can's sprite and slides it off to x 9. nextcane increments the counter and reloads this scene
 * until it reaches 4, when scene 13 loads.
 */
using UnityEngine;

public class factoryscene7 : MonoBehaviour {

	public GameObject arrow2;
	// Use this for initialization
	void Start () {
	iTween.MoveTo(GameObject.Find("cane1"), iTween.Hash("x",-0.240f,"time",2f, "delay",.1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.none,"oncomplete", "truebtns", "oncompletetarget", gameObject));
	}
	
void truebtns(){
	GameObject.Find("circle").GetComponent<tk2dButton>().enabled=true;
	arrow2.SetActive(true);
}
	// Update is called once per frame
	void Update () {
		
	}
	void circleaction(){
	
	GameObject.Find("circle").GetComponent<tk2dButton>().enabled=false;
	arrow2.SetActive(false);
	// The circle rotation has no callback; the step continues from the pump tween, which starts
	// 0.4 s later and lasts 3 s.
	iTween.RotateTo(GameObject.Find("circle"), iTween.Hash("z",270f, "time",2f, "delay",.1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.none));
	
	iTween.MoveTo(GameObject.Find("pump1"), iTween.Hash("y",0.570f, "time",3f, "delay",.4f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.none,"oncomplete", "stopit", "oncompletetarget", gameObject));
}
void stopit(){
		GameObject.Find("cane1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("cane1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("dry milk pack can"));
		iTween.MoveTo(GameObject.Find("cane1"), iTween.Hash("x",9f,"time",3f, "delay",.1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.none,"oncomplete", "nextcane", "oncompletetarget", gameObject));
	}
	
	void nextcane(){
	
	PlayerPrefs.SetInt("bowlplacing1",PlayerPrefs.GetInt("bowlplacing1")+1);
	if(PlayerPrefs.GetInt("bowlplacing1")==4){
		AdManager.Instance.ShowAdMobInterstitial ();
		Application.LoadLevel(13);
	}else{
		Application.LoadLevel(Application.loadedLevel);
	}
}
}
