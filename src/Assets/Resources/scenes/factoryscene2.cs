/*
 * Guides the player through a fill, seal and finish step using button handlers and delayed
 * callbacks. btn1action swaps btn1 for btn2, and two seconds later fillmilk grows "layer" while
 * milk particles and sound play. When that tween ends, cylinderbtn stops the milk and enables the
 * "circle" button. circleaction turns the circle, stopit starts smoke and a second later enables
 * btn3. btn2action1 swaps btn3 for btn4 and reveals nextbtn, which loads scene 8.
 */
using UnityEngine;

public class factoryscene2 : MonoBehaviour {
	public GameObject arrow1;
	public GameObject arrow2;
	public GameObject btn1;
	public GameObject btn2;
	public GameObject btn3;
	public GameObject btn4;
	public GameObject nextbtn;
	
	public GameObject arrow3;



	// Use this for initialization
	void Start () {
	
	}

	
	// Update is called once per frame
	void Update () {
	
	}


	

void btn1action(){
btn1.GetComponent<tk2dButton>().enabled=false;
btn1.SetActive(false);
btn2.SetActive(true);
arrow1.SetActive(false);
Invoke("fillmilk",2.0f);
}
	void fillmilk() {
	
		GameObject.Find("milkp").GetComponent<ParticleSystem>().Play();
		GameObject.Find("milksound").GetComponent<AudioSource>().Play();
	
	// Scales layer to 1,1 over 3.5 s; cylinderbtn runs only when this tween completes, so the
	// circle stays disabled while filling.
	iTween.ScaleTo(GameObject.Find("layer"), iTween.Hash("x", 1f, "y",1f,"time", 3.5f, "delay", .1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.none,"oncomplete", "cylinderbtn", "oncompletetarget", gameObject));
	}

	void cylinderbtn(){
	GameObject.Find("circle").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find("milkp").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("milksound").GetComponent<AudioSource>().Stop();
		arrow2.SetActive(true);
	}
void circleaction(){
	GameObject.Find("circle").GetComponent<tk2dButton>().enabled=false;
arrow2.SetActive(false);
	iTween.RotateTo(GameObject.Find("circle"), iTween.Hash("z",270f, "time",2f, "delay",.1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.none,"oncomplete", "stopit", "oncompletetarget", gameObject));

}
	
	void stopit(){
	
	
	GameObject.Find("smokep").GetComponent<ParticleSystem>().Play();
	Invoke("nextlastbtn",1f);
	
	}

	void nextlastbtn(){
	arrow3.SetActive(true);
	btn3.GetComponent<tk2dButton>().enabled=true;
	}
	

void btn2action1(){
btn3.SetActive(false);
btn4.SetActive(true);
arrow3.SetActive(false);
Invoke("shownextbtn",1);
}
	void shownextbtn(){
	nextbtn.SetActive(true);
	}


void nextbtnaction(){

AdManager.Instance.ShowAdMobInterstitial ();

	Application.LoadLevel(8);
	}
}
