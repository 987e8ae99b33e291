/*
 * Ends a task scene: finish slides Baar to x 11, and one second later playstars plays the task
 * sound and the stars and slides Nextbtn in. nextaction shows an interstitial ad and loads the
 * next level by index.
 */
using UnityEngine;

public class packing_scene : MonoBehaviour {

	public void finish()
	{
				iTween.MoveTo(GameObject.Find("Baar"),iTween.Hash("x",11f,"time",1f,"delay",0.5f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none));
				Invoke ("playstars", 1f);
	}
	void playstars()
	{
				GameObject.Find ("tasksound").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("starsparticles").GetComponent<ParticleSystem> ().Play ();
				iTween.MoveTo(GameObject.Find("Nextbtn"),iTween.Hash("x",3.4184f,"time",0.8f,"delay",0.1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
	}
	void nextaction()
	{
				AdManager.Instance.ShowAdMobInterstitial ();
				Application.LoadLevel (Application.loadedLevel + 1);
	}

}
