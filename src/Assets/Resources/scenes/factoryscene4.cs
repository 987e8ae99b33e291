/*
 * Places up to four bowls across repeated loads of this scene, counting placements in the
 * PlayerPrefs key "bowlplacing". Each visit turns the circle, fills "layer" with milk, then makes
 * cane1 draggable. placebowl, which is public, raises the counter and shows the matching bowl.
 * After one second it either loads scene 10 or reloads this scene.
 */
using UnityEngine;

public class factoryscene4 : MonoBehaviour {
	public GameObject arrow2;
	public GameObject arrow3;
	public GameObject cane1;
	public GameObject bowl1;
	public GameObject bowl2;
	public GameObject bowl3;
	public GameObject bowl4;

	// Use this for initialization
	void Start () {
	// Restores bowls from earlier visits; GetInt returns 0 for a missing key, so a first visit
	// shows none. Example: after two placements the value is 2, and bowl1 and bowl2 appear.
	if(PlayerPrefs.GetInt("bowlplacing")==1){
		
		bowl1.SetActive(true);
	}
	if(PlayerPrefs.GetInt("bowlplacing")==2){
		
			bowl1.SetActive(true);
				bowl2.SetActive(true);
	}
	if(PlayerPrefs.GetInt("bowlplacing")==3){
		
				bowl1.SetActive(true);
				bowl2.SetActive(true);
				bowl3.SetActive(true);
	}
	}
	

	
	// Update is called once per frame
	void Update () {
	
	}

void circlebtnaction(){
GameObject.Find("circle").GetComponent<tk2dButton>().enabled=false;
arrow2.SetActive(false);
	iTween.RotateTo(GameObject.Find("circle"), iTween.Hash("z",270f, "time",1.5f, "delay",.1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.none,"oncomplete", "stopit", "oncompletetarget", gameObject));

}

	void stopit(){
	
	
	GameObject.Find("milkp").GetComponent<ParticleSystem>().Play();
		GameObject.Find("milksound").GetComponent<AudioSource>().Play();
	iTween.ScaleTo(GameObject.Find("layer"), iTween.Hash("x", 1f, "y",1f,"time", 3f, "delay", .1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.none,"oncomplete", "filling", "oncompletetarget", gameObject));
	}

	void filling(){
		GameObject.Find("milkp").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("milksound").GetComponent<AudioSource>().Stop();
		// Drag and scale effects are added only after filling ends, so cane1 can't be moved before
		// then.
		cane1.AddComponent<DDrag>();
		cane1.AddComponent<ScaleBtnEffect12>();
	}
public void placebowl(){
		cane1.SetActive(false);
		PlayerPrefs.SetInt("bowlplacing",PlayerPrefs.GetInt("bowlplacing")+1);
	
	if(PlayerPrefs.GetInt("bowlplacing")==1){
		bowl1.SetActive(true);
			print(PlayerPrefs.GetInt("bowlplacing"));
	}
	if(PlayerPrefs.GetInt("bowlplacing")==2){
		bowl2.SetActive(true);
		print(PlayerPrefs.GetInt("bowlplacing"));
	}
	if(PlayerPrefs.GetInt("bowlplacing")==3){
		bowl3.SetActive(true);
		print(PlayerPrefs.GetInt("bowlplacing"));
	}
	if(PlayerPrefs.GetInt("bowlplacing")==4){
		bowl4.SetActive(true);
		print(PlayerPrefs.GetInt("bowlplacing"));
	}
	Invoke("stopbowls",1f);
}
void stopbowls(){
	// A count of 4 ends the loop; anything lower reloads the current scene so Start redraws the
	// bowls from the saved count. This class only ever increments the key.
	if(PlayerPrefs.GetInt("bowlplacing")==4){
		AdManager.Instance.ShowAdMobInterstitial ();
		Application.LoadLevel(10);
	}else{
Application.LoadLevel(Application.loadedLevel);
	}
}
}
