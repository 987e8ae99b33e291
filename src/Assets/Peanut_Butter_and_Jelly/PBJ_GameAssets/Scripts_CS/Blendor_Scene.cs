/*
 * Runs a scripted blender scene. The character walks in, and from then on a chain of iTween tweens
 * carries the sequence forward: each tween's "oncomplete" names the next method on this object,
 * and Invoke and coroutines fill the gaps. The steps are pouring milk (item2), dropping a fruit
 * (item1), pouring powder (item3), pressing the button and running the blender, then loading
 * another level. Start picks the fruit and liquid sprites from the GameManager check flags.
 * item1placing, item1placing11 and item1placing2 are public, and nothing here calls them, so the
 * sequence waits at each drag step until outside code calls the matching one. Every object is
 * looked up by name on each use, so renaming a scene object breaks the step that uses it.
 */
using UnityEngine;
using System.Collections;

public class Blendor_Scene : MonoBehaviour {

	void Start () 
	{
		// The move has a 0.3 s delay and lasts 3.2 s, so playanimation runs about 3.5 s after the
		// scene starts.
		iTween.MoveTo(GameObject.Find("Character"),iTween.Hash("x",2.84f,"y",-0.33f,"time",3.2f,"delay",0.3f,"easetype", iTween.EaseType.linear,"oncomplete","playanimation","oncompletetarget",this.gameObject));

		// The flags are tested in order with no else, so a later true flag overwrites an earlier
		// one. For example, if check2 and check4 are both true, item1 ends as "bnana" and
		// Mainlayer as "orange". check1 changes only item1, so Mainlayer keeps its scene sprite.
		if(GameManager.Instance.check1)
		{
			GameObject.Find("item1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("item1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("grapes"));
		}
		if(GameManager.Instance.check2)
		{
			GameObject.Find("item1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("item1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("strawbery"));
			GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("pink-milk"));
		}
		if(GameManager.Instance.check3)
		{
			GameObject.Find("item1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("item1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("apple"));
			GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("green-milk"));
		}
		if(GameManager.Instance.check4)
		{
			GameObject.Find("item1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("item1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("bnana"));
			GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("orange"));
		}
		if(GameManager.Instance.check5)
		{
			GameObject.Find("item1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("item1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3"));
			GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("pink-milk"));
		}
		if(GameManager.Instance.check6)
		{
			GameObject.Find("item1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("item1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Pear"));
			GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("yellow-milk"));
		}
		if(GameManager.Instance.check7)
		{
			GameObject.Find("item1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("item1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("paragnt"));
			GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("pink-milk"));
		}
		if(GameManager.Instance.check8)
		{
			GameObject.Find("item1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("item1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("orange"));
			GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("orange"));
		}
		if(GameManager.Instance.check9)
		{
			GameObject.Find("item1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("item1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("mango"));
			GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("green-milk"));
		}
		if(GameManager.Instance.check10)
		{
			GameObject.Find("item1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("item1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("water-meln"));
			GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("yellow-milk"));
		}
		if(GameManager.Instance.check11)
		{
			GameObject.Find("item1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("item1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("peach"));
			GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("pink-milk"));
		}
		if(GameManager.Instance.check12)
		{
			GameObject.Find("item1").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("item1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chery"));
			GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("milk"));
		}
	}

	void playanimation()
	{
		// The 0.34 s delay matches the first wait in bowllayers and eyesanim, so the hint and the
		// loops begin together.
		Invoke("handanddrag",0.34f);

		// The pingPong loop makes the hand rock between its start angle and -9 degrees every 0.1
		// s, and nothing in this class stops it.
		iTween.RotateTo(GameObject.Find("hand"),iTween.Hash("z",-9f,"time",0.1f,"delay",0.1f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
	
		StartCoroutine(bowllayers());
		StartCoroutine(eyesanim());
	}

	/// <summary>
	/// Flips the bowl vertically every 0.34 s. Instead of looping, it starts a fresh copy of itself
	/// after its last wait, so one instance runs at a time. Because it is started by IEnumerator
	/// rather than by name, StopCoroutine with a string would not stop it.
	/// </summary>
	IEnumerator bowllayers()
	{
		yield return new WaitForSeconds(0.34f);
		GameObject.Find("bowl (1)").transform.localScale = new Vector3(1,1,1);
		yield return new WaitForSeconds(0.34f);
		GameObject.Find("bowl (1)").transform.localScale = new Vector3(1,-1,1);
		StartCoroutine(bowllayers());
	}

	/// <summary>
	/// Each 0.88 s cycle shows the closed-eye overlays at full alpha for 0.54 s and then hides them
	/// with alpha 0.
	/// </summary>
	IEnumerator eyesanim()
	{
		yield return new WaitForSeconds(0.34f);
		GameObject.Find("closeeyes1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("closeeyes2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		yield return new WaitForSeconds(0.54f);
		GameObject.Find("closeeyes1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("closeeyes2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		StartCoroutine(eyesanim());
	}

	/// <summary>
	/// Makes the hint hand visible and attaches DDrag to item2, the first item of the sequence. If
	/// this ran twice, AddComponent would add a second DDrag.
	/// </summary>
	void handanddrag()
	{
		GameObject.Find("Hand").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("item2").AddComponent<DDrag>();
	}

	public void item1placing()
	{
		// Tilts item2 to 74.11 degrees over 1 s after a 0.1 s delay, then starts the pour.
		iTween.RotateTo(GameObject.Find("item2"),iTween.Hash("z",74.11f,"time",1f,"easetype", iTween.EaseType.linear,"delay",0.1f,"oncomplete","playmilkparticles","oncompletetarget",this.gameObject));
	}

	void playmilkparticles()
	{
		GameObject.Find("milkparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("MilkSound").GetComponent<AudioSource>().Play();
		// The pour lasts as long as this scale tween, which is 0.3 s of delay plus 2.5 s. Its
		// completion is what stops the particles and sound.
		iTween.ScaleTo(GameObject.Find("innerlayer"),iTween.Hash("x",1f,"y",1.4f,"time",2.5f,"delay",0.3f,"easetype", iTween.EaseType.linear,"oncomplete","stopmilkparticle","oncompletetarget",this.gameObject));
	}

	void stopmilkparticle()
	{
		GameObject.Find("milkparticles").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("MilkSound").GetComponent<AudioSource>().Stop();
		// Tilts item2 back upright before moveout runs.
		iTween.RotateTo(GameObject.Find("item2"),iTween.Hash("z",0f,"time",1f,"easetype", iTween.EaseType.linear,"delay",0.1f,"oncomplete","moveout","oncompletetarget",this.gameObject));
	}

	void moveout()
	{
		GameObject.Find("capsound").GetComponent<AudioSource>().Play();
		iTween.RotateTo(GameObject.Find("cap"),iTween.Hash("z",0f,"time",1f,"easetype", iTween.EaseType.linear,"delay",0.1f));
		// Swaps item2 to the closed carton sprite before it leaves.
		GameObject.Find("item2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("item2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("milk-closed"));
		// easeInBack pulls the item back slightly before it moves off. nextitems waits for the end
		// of this move, but taskcomplete on the next line plays at once.
		iTween.MoveTo(GameObject.Find("item2"),iTween.Hash("x",0.5429252f,"y",-1.848086f,"time",1.2f,"delay",0.3f,"easetype", iTween.EaseType.easeInBack,"oncomplete","nextitems","oncompletetarget",this.gameObject));
		GameObject.Find("taskcomplete").GetComponent<AudioSource>().Play();
	}

	void nextitems()
	{
		GameObject.Find("Hand2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		// Moves the drag step on to the fruit by showing Hand2 and attaching DDrag to item1.
		GameObject.Find("item1").AddComponent<DDrag>();
	}

	public void item1placing11()
	{
		dropfruit();
		Debug.Log("function1");
	}

	void dropfruit()
	{
		// Because islocal is true, y -0.14 is in the parent's space, and x is left unchanged.
		iTween.MoveTo(GameObject.Find("item1"),iTween.Hash("y",-.14f,"time",1f,"islocal",true,"easetype", iTween.EaseType.linear,"oncomplete","capzero1","oncompletetarget",this.gameObject));
	}

	void capzero1()
	{
		Debug.Log("function2");
		GameObject.Find("capsound").GetComponent<AudioSource>().Play();
		iTween.RotateTo(GameObject.Find("cap"),iTween.Hash("z",0f,"time",1f,"easetype", iTween.EaseType.linear,"delay",0.1f));
		// This step has no tween callback, so a 1 s Invoke starts the next one. The cap tween ends
		// at about 1.1 s, which is 0.1 s of delay plus 1 s.
		Invoke("nextitems11",1f);
		GameObject.Find("taskcomplete").GetComponent<AudioSource>().Play();
	}

	void nextitems11()
	{
		GameObject.Find("Hand3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		// Moves the drag step on to item3, the powder container.
		GameObject.Find("item3").AddComponent<DDrag>();
	}

	public void item1placing2()
	{
		// Tilts item3 to 42.34 degrees, a shallower angle than the milk pour, then starts the
		// powder.
		iTween.RotateTo(GameObject.Find("item3"),iTween.Hash("z",42.34f,"time",1f,"easetype", iTween.EaseType.linear,"delay",0.1f,"oncomplete","playpowderparticles","oncompletetarget",this.gameObject));
	}

	void playpowderparticles()
	{
		GameObject.Find("powderparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("powdersound").GetComponent<AudioSource>().Play();
		// Shrinking the powder to a scale of zero over 2.5 s shows it emptying. The end of this
		// tween stops the particles.
		iTween.ScaleTo(GameObject.Find("powder"),iTween.Hash("x",0f,"y",0f,"time",2.5f,"delay",0.3f,"easetype", iTween.EaseType.linear,"oncomplete","stoppowderparticle","oncompletetarget",this.gameObject));
	}

	void stoppowderparticle()
	{
		GameObject.Find("powderparticles").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("powdersound").GetComponent<AudioSource>().Stop();
		iTween.RotateTo(GameObject.Find("item3"),iTween.Hash("z",0f,"time",1f,"easetype", iTween.EaseType.linear,"delay",0.1f,"oncomplete","moveout11","oncompletetarget",this.gameObject));
	}

	void moveout11()
	{
		GameObject.Find("capsound").GetComponent<AudioSource>().Play();
		iTween.RotateTo(GameObject.Find("cap"),iTween.Hash("z",0f,"time",1f,"easetype", iTween.EaseType.linear,"delay",0.1f));
		// nextitems12 runs only after this move ends, so the button stays disabled until item3 has
		// left.
		iTween.MoveTo(GameObject.Find("item3"),iTween.Hash("x",-0.8922648f,"y",-2.063426f,"time",1.2f,"delay",0.1f,"easetype", iTween.EaseType.easeInBack,"oncomplete","nextitems12","oncompletetarget",this.gameObject));
		GameObject.Find("taskcomplete").GetComponent<AudioSource>().Play();
	}

	void watcheyesandneedle()
	{
		// Runs when the watch finishes dropping in. It loops one full turn every 6 s until
		// stopblender calls iTween.Stop on the needle.
		iTween.RotateTo(GameObject.Find("needle"),iTween.Hash("z",-360f,"time",6f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.loop,"delay",0.1f));
		GameObject.Find("ticktick").GetComponent<AudioSource>().Play();
		StartCoroutine(weyesanim());
	}

	/// <summary>
	/// Each 0.44 s cycle shows the watch eyes at 0.5 scale for 0.12 s and then hides them at zero
	/// scale for 0.32 s.
	/// </summary>
	IEnumerator weyesanim()
	{
		yield return new WaitForSeconds(0.12f);
		GameObject.Find("Weyes1").transform.localScale = new Vector3(0f,0f,0f);
		GameObject.Find("Weyes2").transform.localScale = new Vector3(0f,0f,0f);
		yield return new WaitForSeconds(0.32f);
		GameObject.Find("Weyes1").transform.localScale = new Vector3(0.5f,0.5f,0.5f);
		GameObject.Find("Weyes2").transform.localScale = new Vector3(0.5f,0.5f,0.5f);
		StartCoroutine(weyesanim());
	}

	void nextitems12()
	{
		// Enables the button and shows the arrow, since the blender should only start once all
		// three items are in.
		GameObject.Find("button").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
	}

	void buttonAction()
	{
		// Disabling the button first keeps a second press from starting another run and a second
		// stopblender Invoke.
		GameObject.Find("button").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("button").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("button").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("power on"));
		iTween.MoveTo(GameObject.Find("Watch"),iTween.Hash("x",-0.64f,"y",0.99f,"time",1.2f,"delay",0.1f,"easetype", iTween.EaseType.easeOutBounce,"oncomplete","watcheyesandneedle","oncompletetarget",this.gameObject));
		GameObject.Find("machineSound").GetComponent<AudioSource>().Play();
		// The blender runs for 7.4 s. animationblender is started by name so that stopblender can
		// stop it with StopCoroutine("animationblender").
		Invoke("stopblender",7.4f);
		StartCoroutine("animationblender");
	}

	IEnumerator animationblender()
	{
		yield return new WaitForSeconds(0.12f);
		// This resets innerlayer to a scale of 1, which drops the y of 1.4 that the milk pour left
		// on it.
		GameObject.Find("innerlayer").transform.localScale = new Vector3(1,1,1);
		GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().color.a+0.003f);
		// Each cycle of about 0.24 s changes Mainlayer alpha by +0.033, item1 by -0.06 and
		// innerlayer by -0.033. If item1 starts at 1, it reaches 0 after about 17 cycles, near 4
		// s. Over 7.4 s, Mainlayer gains about 1 from 30 cycles. Setting RGB to white replaces any
		// tint.
		GameObject.Find("item1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,GameObject.Find("item1").GetComponent<tk2dSprite>().color.a-0.03f);
		GameObject.Find("innerlayer").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,GameObject.Find("innerlayer").GetComponent<tk2dSprite>().color.a-0.003f);
		yield return new WaitForSeconds(0.12f);
		GameObject.Find("innerlayer").transform.localScale = new Vector3(-1,1,1);
		GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,GameObject.Find("Mainlayer").GetComponent<tk2dSprite>().color.a+0.03f);
		GameObject.Find("item1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,GameObject.Find("item1").GetComponent<tk2dSprite>().color.a-0.03f);
		GameObject.Find("innerlayer").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,GameObject.Find("innerlayer").GetComponent<tk2dSprite>().color.a-0.03f);
		// Restarting by name keeps each new instance reachable by the string StopCoroutine in
		// stopblender. An IEnumerator restart would escape it.
		StartCoroutine("animationblender");
	}

	void stopblender()
	{
		StopCoroutine("animationblender");
		// Stopping the needle's looping tween first lets the return tween to 0 take effect.
		iTween.Stop(GameObject.Find ("needle"));
		iTween.RotateTo(GameObject.Find("needle"),iTween.Hash("z",0f,"time",3f,"easetype", iTween.EaseType.linear,"delay",0.1f));
		GameObject.Find("ticktick").GetComponent<AudioSource>().Stop();
		// Raises the watch to y 9.99, the reverse of its drop in buttonAction.
		iTween.MoveTo(GameObject.Find("Watch"),iTween.Hash("x",-0.64f,"y",9.99f,"time",1.2f,"delay",0.7f,"easetype", iTween.EaseType.easeOutBounce,"oncomplete","watcheyesandneedle11","oncompletetarget",this.gameObject));
		GameObject.Find("machineSound").GetComponent<AudioSource>().Stop();
		// Turns the cap to 90 degrees at the end of the blend.
		iTween.RotateTo(GameObject.Find("cap"),iTween.Hash("z",90f,"time",1f,"easetype", iTween.EaseType.linear,"delay",0.1f));
		GameObject.Find("starsparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
		GameObject.Find("button").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("button").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("power button"));
		// Waits 2 s so the stars and their sound play before the level changes.
		Invoke("nextscenes",2f);
	}

	void nextscenes()
	{
		// Loads the scene at build index 8 in the build settings.
		Application.LoadLevel(8);
	}

	void Update () 
	{
	
	}
}
