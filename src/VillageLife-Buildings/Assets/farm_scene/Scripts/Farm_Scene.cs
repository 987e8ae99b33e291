/*
 * Runs the farm scene's looping idle animations and a task-complete sequence. Start sets endless
 * iTween moves and sways on objects found by name and starts a blink coroutine that restarts
 * itself. The public finish chains a bar slide, a delayed sound and star burst, and a sliding next
 * button.
 */
using UnityEngine;
using System.Collections;

public class Farm_Scene : MonoBehaviour {

	// Use this for initialization
	void Start () {
		iTween.MoveTo(GameObject.Find("Tractor"), iTween.Hash("path",iTweenPath.GetPath("path12"),"time",10f,"easeType",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.MoveTo(GameObject.Find("Arrow6"),iTween.Hash("x",-2.021405f,"y",-0.8836632f,"time",0.8f,"delay",0.1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		iTween.RotateTo(GameObject.Find("tree"),iTween.Hash("z",5f,"islocal",true,"time",8.0f,"delay",0.0f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		iTween.RotateTo(GameObject.Find("tree1"),iTween.Hash("z",5f,"islocal",true,"time",8.0f,"delay",0.2f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		StartCoroutine (eyesanim());

	}
	
	// Update is called once per frame
	void Update () {
	 	 	
	}
	/// <summary>
	/// Each pass waits 0.34 s, shows both closed-eye sprites for 0.54 s, hides them by zeroing
	/// alpha, then starts a fresh copy of itself, so the blink repeats every 0.88 s.
	/// </summary>
	IEnumerator eyesanim()
	{
		yield return new WaitForSeconds (0.34f);
		GameObject.Find ("closeyes").GetComponent<tk2dSprite> ().color = new Color (1,1,1,1);
		GameObject.Find ("closeyes1").GetComponent<tk2dSprite> ().color = new Color (1,1,1,1);
		yield return new WaitForSeconds (0.54f);
						
		GameObject.Find ("closeyes").GetComponent<tk2dSprite> ().color = new Color (1,1,1,0);
		GameObject.Find ("closeyes1").GetComponent<tk2dSprite> ().color = new Color (1,1,1,0);
		
		StartCoroutine (eyesanim());
	}
	public void finish()
	{
				iTween.MoveTo(GameObject.Find("Baar"),iTween.Hash("x",11f,"time",1f,"delay",0.5f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none));
				// The Invoke fires at 1 s, while the bar is still moving (0.5 s delay plus 1 s
				// travel ends at 1.5 s); playstars is found by name, so renaming it breaks the
				// chain.
				Invoke ("playstars", 1f);
		
	}
	void playstars()
	{
				GameObject.Find ("tasksound").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("starsparticles").GetComponent<ParticleSystem> ().Play ();
				next ();
	}
	void next()
	{
				iTween.MoveTo(GameObject.Find("Nextbtn"),iTween.Hash("x",3.4184f,"time",0.8f,"delay",0.1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
	}
	void nextaction()
	{
				AdManager.Instance.ShowAdMobInterstitial ();
				Application.LoadLevel (3);
	}

}
