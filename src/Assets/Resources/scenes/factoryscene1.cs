/*
 * Runs a three-cane milking sequence in which the GameManager flags check1, check2 and check3
 * choose which cane each step acts on. caneaction moves the flagged cane, then iTween callbacks
 * and Invoke chain rotate, playparticles and stopmilking. One of againnext, againnext1 or
 * againnext2 then activates the next cane and sets its flag. After the third cane, btn1, btn3 and
 * finally nextbtn are unlocked in turn, and nextbtnaction requests an interstitial and loads scene
 * 7.
 */
using UnityEngine;

public class factoryscene1 : MonoBehaviour {
	public GameObject cane1;
	public GameObject cane2;
	public GameObject cane3;
	public GameObject arrow1;
	public GameObject arrow2;
	public GameObject btn1;
	public GameObject btn2;
	public GameObject btn3;
	public GameObject btn4;
	public GameObject nextbtn;
	// Use this for initialization
	void Start () {
	// Resets the shared flags so the first pass animates only cane1; caneaction, rotate and
	// stopmilking act on every cane whose flag is true, so leftover flags would move several canes
	// at once.
	GameManager.Instance.check1=true;
	GameManager.Instance.check2=false;
	GameManager.Instance.check3=false;
	}
	
/// <summary>
/// For each flagged cane: stop its running tween, disable its button and remove ScaleBtnEffect12 so
/// it can't be tapped again, then slide it to the fixed local point and call rotate when the move
/// ends.
/// </summary>
void caneaction(){
if(GameManager.Instance.check1==true){
iTween.Stop(cane1);
	cane1.GetComponent<tk2dButton>().enabled=false;
Destroy(cane1.GetComponent<ScaleBtnEffect12>());
iTween.MoveTo(cane1, iTween.Hash("x",-4.743f,"y",0.969f, "time",1.5f, "islocal",true,"delay",.3f, "easetype",iTween.EaseType.linear, "oncomplete","rotate","oncompletetarget",gameObject));
}
	
if(GameManager.Instance.check2==true){

iTween.Stop(cane2);
	cane2.GetComponent<tk2dButton>().enabled=false;
Destroy(cane2.GetComponent<ScaleBtnEffect12>());
iTween.MoveTo(cane2, iTween.Hash("x",-4.743f,"y",0.969f, "time",1.5f, "islocal",true,"delay",.3f, "easetype",iTween.EaseType.linear, "oncomplete","rotate","oncompletetarget",gameObject));
}
if(GameManager.Instance.check3==true){
iTween.Stop(cane3);
	cane3.GetComponent<tk2dButton>().enabled=false;
Destroy(cane3.GetComponent<ScaleBtnEffect12>());
iTween.MoveTo(cane3, iTween.Hash("x",-4.743f,"y",0.969f, "time",1.5f, "islocal",true,"delay",.3f, "easetype",iTween.EaseType.linear, "oncomplete","rotate","oncompletetarget",gameObject));
}
}

/// <summary>
/// Tilts each flagged cane to z 271.94 after a 0.3 s delay; its completion calls playparticles.
/// </summary>
void rotate(){
if(GameManager.Instance.check1==true){
iTween.RotateTo(cane1, iTween.Hash("z",271.94f, "time",1.5f, "islocal",true,"delay",.3f, "easetype",iTween.EaseType.linear, "oncomplete","playparticles","oncompletetarget",gameObject));
}
	
if(GameManager.Instance.check2==true){
iTween.RotateTo(cane2, iTween.Hash("z",271.94f, "time",1.5f, "islocal",true,"delay",.3f, "easetype",iTween.EaseType.linear, "oncomplete","playparticles","oncompletetarget",gameObject));
}
if(GameManager.Instance.check3==true){
iTween.RotateTo(cane3, iTween.Hash("z",271.94f, "time",1.5f, "islocal",true,"delay",.3f, "easetype",iTween.EaseType.linear, "oncomplete","playparticles","oncompletetarget",gameObject));
}
}

/// <summary>
/// The milk particles and sound are found by name, so objects called "milkp" and "milksound" must
/// exist; they run for three seconds before stopmilking.
/// </summary>
void playparticles(){
GameObject.Find("milkp").GetComponent<ParticleSystem>().Play();
GameObject.Find("milksound").GetComponent<AudioSource>().Play();
Invoke("stopmilking",3f);
}
void stopmilking(){
GameObject.Find("milkp").GetComponent<ParticleSystem>().Stop();
GameObject.Find("milksound").GetComponent<AudioSource>().Stop();

// Each cane rotates back upright, and its own completion callback picks the hand-off: againnext
// for cane1, againnext1 for cane2, againnext2 for cane3.
if(GameManager.Instance.check1==true){
iTween.RotateTo(cane1, iTween.Hash("z",0f, "time",1.5f, "islocal",true,"delay",.3f, "easetype",iTween.EaseType.linear, "oncomplete","againnext","oncompletetarget",gameObject));
}
	
if(GameManager.Instance.check2==true){
iTween.RotateTo(cane2, iTween.Hash("z",0f, "time",1.5f, "islocal",true,"delay",.3f, "easetype",iTween.EaseType.linear, "oncomplete","againnext1","oncompletetarget",gameObject));
}
if(GameManager.Instance.check3==true){
iTween.RotateTo(cane3, iTween.Hash("z",0f, "time",1.5f, "islocal",true,"delay",.3f, "easetype",iTween.EaseType.linear, "oncomplete","againnext2","oncompletetarget",gameObject));
}
}

void againnext(){
if(GameManager.Instance.check1==true){
	cane1.SetActive(false);
	cane2.SetActive(true);
	// Setting check2 here lets cane2 pass caneaction's second check on the next tap.
	GameManager.Instance.check2=true;
}

}
void againnext1(){
if(GameManager.Instance.check2==true){
	cane2.SetActive(false);
	cane3.SetActive(true);
	GameManager.Instance.check3=true;
}
}
/// <summary>
/// Closes the cane loop and opens the button stage by showing arrow1 and enabling btn1.
/// </summary>
void againnext2(){
if(GameManager.Instance.check3==true){

	cane3.SetActive(false);
	arrow1.SetActive(true);
	btn1.GetComponent<tk2dButton>().enabled=true;
}
	
}

void btn1action(){
btn1.GetComponent<tk2dButton>().enabled=false;
btn1.SetActive(false);
btn2.SetActive(true);
arrow1.SetActive(false);
Invoke("showbtn3",2.0f);
}

void showbtn3(){
arrow2.SetActive(true);
btn3.GetComponent<tk2dButton>().enabled=true;
}

void btn2action(){
btn3.GetComponent<tk2dButton>().enabled=false;

btn3.SetActive(false);
btn4.SetActive(true);
arrow2.SetActive(false);
nextbtn.SetActive(true);
}
void nextbtnaction(){
AdManager.Instance.ShowAdMobInterstitial();
Application.LoadLevel(7);
}



	// Update is called once per frame
	void Update () {
	
	}
}
