/*
 * Fills two tanks, each twice, using the GameManager flags check1 and check2 to tell a first pass
 * from a second. For tank one, t1action swaps t1 for t11, plays milk and sound, and grows
 * "layer1". filling restores t1 and slides "cane1" to x 7, then nextcane either resets for another
 * fill or moves on to cane2 and t2. t2action, filling12 and nextcane11 repeat this for tank two
 * with "layer2" and cane2, and its second completion shows nextbtn, which loads scene 12.
 */
using UnityEngine;

public class factoryscene6 : MonoBehaviour {
	public GameObject arrow1;
	public GameObject arrow2;
	public GameObject btn1;
	public GameObject btn2;
	public GameObject t1,t2;
	public GameObject nextbtn;
	public GameObject t11;
	public GameObject t22;
	public GameObject arrow3;
	public GameObject cane1,cane2;

	// Use this for initialization
	void Start () {
		// Only check1 is cleared here; check2 keeps whatever value GameManager already holds, and
		// that value decides whether tank two is filled once or twice.
		GameManager.Instance.check1=false;
	}
	void btn1action(){
		btn1.GetComponent<tk2dButton>().enabled=false;
		btn1.SetActive(false);
		btn2.SetActive(true);
		arrow1.SetActive(false);
		Invoke("showt1",2.0f);
	}
	void showt1(){
		arrow2.SetActive(true);
		t1.GetComponent<tk2dButton>().enabled=true;
		
	}
	// Update is called once per frame
	void Update () {
	}

	void t1action(){

		arrow2.SetActive(false);
		t1.GetComponent<tk2dButton>().enabled=false;
		t1.SetActive(false);
			t11.SetActive(true);
			GameObject.Find("milkp1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("heatingsound").GetComponent<AudioSource>().Play();

		iTween.ScaleTo(GameObject.Find("layer1"), iTween.Hash("x", 1f, "y",1f,"time", 6f, "delay", .1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.none,"oncomplete", "filling", "oncompletetarget", gameObject));
	}
	void filling(){
		GameObject.Find("milkp1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("heatingsound").GetComponent<AudioSource>().Stop();
		t11.SetActive(false);
		t1.SetActive(true);
	
		iTween.MoveTo(GameObject.Find("cane1"), iTween.Hash("x",7f,"time",3f, "delay",.1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.none,"oncomplete", "nextcane", "oncompletetarget", gameObject));
	}
	void nextcane(){
		// Second pass (check1 already true): cane2 and t2 become available. First pass: the flag
		// is set, layer1 is scaled to zero, cane1 returns to its start position, and t1 is
		// re-enabled for a second fill.
		if(GameManager.Instance.check1==true){
			arrow3.SetActive(true);
			cane2.SetActive(true);
			t2.GetComponent<tk2dButton>().enabled=true;
	}else{
			GameManager.Instance.check1=true;
			GameObject.Find("layer1").transform.localScale = new Vector2(0f,0f);
			GameObject.Find("cane1").transform.localPosition = new Vector2(-1.080945f,-1.089089f);
			arrow2.SetActive(true);
			t1.GetComponent<tk2dButton>().enabled=true;
		}
	}
	void t2action(){
		arrow3.SetActive(false);
		t2.GetComponent<tk2dButton>().enabled=false;
		t2.SetActive(false);
		t22.SetActive(true);
		GameObject.Find("milkp2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("heatingsound").GetComponent<AudioSource>().Play();
		iTween.ScaleTo(GameObject.Find("layer2"), iTween.Hash("x", 1f, "y",1f,"time", 6f, "delay", .1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.none,"oncomplete", "filling12", "oncompletetarget", gameObject));
	}
	void filling12(){
			GameObject.Find("milkp2").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("heatingsound").GetComponent<AudioSource>().Stop();
		t22.SetActive(false);
		t2.SetActive(true);
		iTween.MoveTo(cane2, iTween.Hash("x",7f,"time",3f, "delay",.1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.none,"oncomplete", "nextcane11", "oncompletetarget", gameObject));
	}
	/// <summary>
	/// Same two-pass rule as nextcane but keyed on check2; the reset puts cane2 back at x 2.38.
	/// </summary>
	void nextcane11(){
		if(GameManager.Instance.check2==true){
			nextbtn.SetActive(true);
		}else{
			GameManager.Instance.check2=true;
			GameObject.Find("layer2").transform.localScale = new Vector2(0f,0f);
			GameObject.Find("cane2").transform.localPosition = new Vector2(2.38f,-1.089089f);
			arrow3.SetActive(true);
			t2.GetComponent<tk2dButton>().enabled=true;
		}
	}
void nextbtnaction(){

	AdManager.Instance.ShowAdMobInterstitial ();
	Application.LoadLevel(12);
	}
}
