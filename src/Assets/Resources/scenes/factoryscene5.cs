/*
 * Heats and then drains a tank in two timed stages. btn1action swaps btn1 for btn2, and after 2 s
 * heatmilk starts three milk particle systems, smoke and the heating sound while "layer" grows
 * over 11 s. filling then stops the milk and sound, leaving smoke running, and enables btn3.
 * btn2action swaps btn3 for btn4, and after 1 s emptytank shrinks "layer" to zero over 9 s before
 * nextbtn appears; nextbtn loads scene 11.
 */
using UnityEngine;

public class factoryscene5 : MonoBehaviour {
	public GameObject arrow1;
	public GameObject arrow2;
	public GameObject btn1;
	public GameObject btn2;
	public GameObject btn3;
	public GameObject btn4;
	public GameObject nextbtn;
	
	public GameObject arrow3;
	public GameObject arrow4;
public GameObject flame;
	// Use this for initialization
	void Start () {
	// flame is switched on as soon as the scene starts, apart from the button steps.
	flame.SetActive(true);
	}

void btn1action(){
btn1.GetComponent<tk2dButton>().enabled=false;
btn1.SetActive(false);
btn2.SetActive(true);
arrow1.SetActive(false);
Invoke("heatmilk",2.0f);
}
	void heatmilk(){
	
	GameObject.Find("milkp1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("milkp").GetComponent<ParticleSystem>().Play();
		GameObject.Find("milkp2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("heatingsound").GetComponent<AudioSource>().Play();
		GameObject.Find("smokep").GetComponent<ParticleSystem>().Play();
	iTween.ScaleTo(GameObject.Find("layer"), iTween.Hash("x", 1f, "y",1f,"time", 11f, "delay", .1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.none,"oncomplete", "filling", "oncompletetarget", gameObject));
	}

	void filling(){
	GameObject.Find("milkp1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("milkp").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("milkp2").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("heatingsound").GetComponent<AudioSource>().Stop();
		btn3.GetComponent<tk2dButton>().enabled=true;
		arrow2.SetActive(true);
	}
void btn2action(){
btn3.SetActive(false);
btn4.SetActive(true);
arrow2.SetActive(false);
Invoke("emptytank",1);
}
	void emptytank(){
	// Scaling back to 0,0 reverses the fill; shownextbtn runs only when this 9 s tween completes.
	iTween.ScaleTo(GameObject.Find("layer"), iTween.Hash("x", 0f, "y",0f,"time", 9f, "delay", .1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.none,"oncomplete", "shownextbtn", "oncompletetarget", gameObject));
	}
	
	void shownextbtn(){
		nextbtn.SetActive(true);
	}
void nextbtnaction(){

	AdManager.Instance.ShowAdMobInterstitial ();
Application.LoadLevel(11);
	}
	// Update is called once per frame
	void Update () {
	
	}
}
