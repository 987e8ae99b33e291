/*
 * Sequences a tank step through button handlers and Invoke delays. btn1action leads after 2 s to
 * btn5, btn4action swaps btn5 for btn6 and after 1.5 s shows btn3, and btn2action swaps btn3 for
 * btn4 and after 1 s enables enginebtn. egineaction plays two milk particle systems and shakes
 * "Tank" in a ping-pong loop that never ends by itself. stopengine therefore stops the tween after
 * 3.5 s, halts the particles and shows nextbtn, which loads scene 9.
 */
using UnityEngine;

public class factoryscene3 : MonoBehaviour {
	public GameObject arrow1;
	public GameObject arrow2;
	public GameObject btn1;
	public GameObject btn2;
	public GameObject btn3;
	public GameObject btn4;
	public GameObject btn5;
	public GameObject btn6;
	public GameObject nextbtn;
	
	public GameObject arrow3;
	public GameObject arrow4;
	public GameObject enginebtn;



	// Use this for initialization
	void Start () {
	
	}

void btn1action(){
btn1.GetComponent<tk2dButton>().enabled=false;
btn1.SetActive(false);
btn2.SetActive(true);
arrow1.SetActive(false);
Invoke("showbtn5",2.0f);
}

	void showbtn5(){
	
	
	arrow2.SetActive(true);
	btn5.GetComponent<tk2dButton>().enabled=true;
	}

	
	void btn4action(){
	arrow2.SetActive(false);

	btn5.SetActive(false);
btn6.SetActive(true);
Invoke("showbtn3",1.50f);
	}
	
void showbtn3(){	
	arrow3.SetActive(true);
btn3.GetComponent<tk2dButton>().enabled=true;
btn3.SetActive(true);
}
void btn2action(){
btn3.SetActive(false);
btn4.SetActive(true);
arrow3.SetActive(false);
Invoke("showenginebtn",1);
}
	void showenginebtn(){
	
	
	enginebtn.GetComponent<tk2dButton>().enabled=true;
	arrow4.SetActive(true);
	}
void egineaction(){
	// Disabling the engine button first keeps a second tap from starting another shake and another
	// stopengine timer.
	enginebtn.GetComponent<tk2dButton>().enabled=false;
	arrow4.SetActive(false);
	GameObject.Find("milkp").GetComponent<ParticleSystem>().Play();
	GameObject.Find("milkp1").GetComponent<ParticleSystem>().Play();
   	
	iTween.ShakeScale(GameObject.Find("Tank"),iTween.Hash("x",0.03f,"y",0.012f, "time",0.3f,"delay",.1f, "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
	Invoke("stopengine",3.50f);

}
	void stopengine(){
	iTween.Stop(GameObject.Find("Tank"));
	GameObject.Find("milkp").GetComponent<ParticleSystem>().Stop();
	GameObject.Find("milkp1").GetComponent<ParticleSystem>().Stop();
	nextbtn.SetActive(true);
	}
void nextbtnaction(){

	AdManager.Instance.ShowAdMobInterstitial ();
	Application.LoadLevel(9);
	}
void Update(){

	}

}
