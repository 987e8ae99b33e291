/*
 * Runs the flavour selection screen, where each fruit button can be picked once it is unlocked.
 * Start starts two coroutines: one fires twelve particle effects in turn with a move sound, and
 * one cycles the title colour forever. Start then reads the fruitlock keys from PlayerPrefs, drops
 * the matching lock sprites and enables the unlocked fruit buttons. It then drops the twelve
 * fruits into three rows with staggered bounces and clears the GameManager check flags. Each
 * fruit_NN method sets its own flag, marks its fruit and loads scene 7 one second later; the last
 * fruit's tween calls nextlayer, which plays a sound after a short delay.
 */
using UnityEngine;
using System.Collections;

public class Flavour_Selection : MonoBehaviour {

	// Use this for initialization
	void Start () {
	StartCoroutine(toolsparticles());	
	StartCoroutine(coloursanim());


		// Each block tests a different key against its own expected value: fruitlock against 1,
		// then fruitlockN against N+1 up to fruitlock9 against 10. The blocks are independent ifs,
		// not else-ifs, and each one re-enables every lower fruit as well as its own. A single
		// matching key is enough to unlock its whole range. For example, if only fruitlock5 equals
		// 6, Lock4 falls and fruit_01 through fruit_08 are enabled, while the other locks stay in
		// place.
		if(PlayerPrefs.GetInt("fruitlock")==1)
		{

			// Adding a Rigidbody2D puts the lock under Unity's default 2D gravity, so it falls off
			// the fruit instead of being hidden or destroyed.
			GameObject.Find("Lock10").AddComponent<Rigidbody2D>();
			GameObject.Find("fruit_03").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_02").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_01").GetComponent<tk2dButton>().enabled = true;
		}
	
		if(PlayerPrefs.GetInt("fruitlock1")==2)
		{
			// The lock names do not follow the key order: fruitlock drops Lock10, fruitlock1 drops
			// Lock9, and fruitlock2 to fruitlock9 drop Lock1 to Lock8.
			GameObject.Find("Lock9").AddComponent<Rigidbody2D>();
			GameObject.Find("fruit_04").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_03").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_02").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_01").GetComponent<tk2dButton>().enabled = true;
		}
		if(PlayerPrefs.GetInt("fruitlock2")==3)
		{
			GameObject.Find("Lock1").AddComponent<Rigidbody2D>();
			// From this tier upward, the newly unlocked fruit also has its sprite swapped to a
			// named sprite in its own sprite collection. The first two tiers only enable buttons.
			GameObject.Find("fruit_05").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("fruit_05").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3"));
			GameObject.Find("fruit_05").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_04").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_03").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_02").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_01").GetComponent<tk2dButton>().enabled = true;
		}
		if(PlayerPrefs.GetInt("fruitlock3")==4)
		{
			GameObject.Find("Lock2").AddComponent<Rigidbody2D>();
			GameObject.Find("fruit_06").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("fruit_06").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Pear"));
			GameObject.Find("fruit_06").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_05").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_04").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_03").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_02").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_01").GetComponent<tk2dButton>().enabled = true;
		}
		if(PlayerPrefs.GetInt("fruitlock4")==5)
		{
			GameObject.Find("Lock3").AddComponent<Rigidbody2D>();
			GameObject.Find("fruit_07").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("fruit_07").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("paragnt"));
			GameObject.Find("fruit_07").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_06").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_05").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_04").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_03").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_02").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_01").GetComponent<tk2dButton>().enabled = true;
		}
		if(PlayerPrefs.GetInt("fruitlock5")==6)
		{
			GameObject.Find("Lock4").AddComponent<Rigidbody2D>();
			GameObject.Find("fruit_08").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("fruit_08").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("orange"));
			GameObject.Find("fruit_08").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_07").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_06").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_05").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_04").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_03").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_02").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_01").GetComponent<tk2dButton>().enabled = true;
		}
		if(PlayerPrefs.GetInt("fruitlock6")==7)
		{
			GameObject.Find("Lock5").AddComponent<Rigidbody2D>();
			GameObject.Find("fruit_09").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("fruit_09").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("mango"));
			// Only fruit_09 also has its tint reset to opaque white, so any tint set on it in the
			// scene is cleared once it unlocks.
			GameObject.Find("fruit_09").GetComponent<tk2dSprite>().color=new Color (1,1,1,1);
			GameObject.Find("fruit_09").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_08").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_07").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_06").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_05").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_04").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_03").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_02").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_01").GetComponent<tk2dButton>().enabled = true;
		}
		if(PlayerPrefs.GetInt("fruitlock7")==8)
		{
			GameObject.Find("Lock6").AddComponent<Rigidbody2D>();
			GameObject.Find("fruit_10").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("fruit_10").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("water-meln"));
			GameObject.Find("fruit_10").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_09").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_08").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_07").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_06").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_05").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_04").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_03").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_02").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_01").GetComponent<tk2dButton>().enabled = true;
		}
		if(PlayerPrefs.GetInt("fruitlock8")==9)
		{
			GameObject.Find("Lock7").AddComponent<Rigidbody2D>();
			GameObject.Find("fruit_11").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("fruit_11").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("peach"));
			GameObject.Find("fruit_11").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_10").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_09").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_08").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_07").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_06").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_05").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_04").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_03").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_02").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_01").GetComponent<tk2dButton>().enabled = true;
		}
		if(PlayerPrefs.GetInt("fruitlock9")==10)
		{
			GameObject.Find("Lock8").AddComponent<Rigidbody2D>();
			GameObject.Find("fruit_12").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("fruit_12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chery"));
			GameObject.Find("fruit_12").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_11").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_10").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_09").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_08").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_07").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_06").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_05").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_04").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_03").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_02").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("fruit_01").GetComponent<tk2dButton>().enabled = true;
		}




		// The fruits drop one after another, 0.4 s apart, into three rows of four: y 1.21 for
		// fruits 1 to 4, y -0.52 for fruits 5 to 8 and y -2.303116 for fruits 9 to 12. Each move
		// takes 1 s with a bounce ease, and only the y coordinate is tweened.
		iTween.MoveTo (GameObject.Find("fruit_01"),iTween.Hash("y",1.21f,"time",1f,"delay",0.1f,"easetype",iTween.EaseType.easeOutBounce)); 
		iTween.MoveTo (GameObject.Find("fruit_02"),iTween.Hash("y",1.21f,"time",1f,"delay",0.5f,"easetype",iTween.EaseType.easeOutBounce)); 
		iTween.MoveTo (GameObject.Find("fruit_03"),iTween.Hash("y",1.21f,"time",1f,"delay",0.9f,"easetype",iTween.EaseType.easeOutBounce)); 
		iTween.MoveTo (GameObject.Find("fruit_04"),iTween.Hash("y",1.21f,"time",1f,"delay",1.3f,"easetype",iTween.EaseType.easeOutBounce)); 
		iTween.MoveTo (GameObject.Find("fruit_05"),iTween.Hash("y",-0.52f,"time",1f,"delay",1.7f,"easetype",iTween.EaseType.easeOutBounce)); 
		iTween.MoveTo (GameObject.Find("fruit_06"),iTween.Hash("y",-0.52f,"time",1f,"delay",2.1f,"easetype",iTween.EaseType.easeOutBounce)); 
		iTween.MoveTo (GameObject.Find("fruit_07"),iTween.Hash("y",-0.52f,"time",1f,"delay",2.5f,"easetype",iTween.EaseType.easeOutBounce)); 
		iTween.MoveTo (GameObject.Find("fruit_08"),iTween.Hash("y",-0.52f,"time",1f,"delay",2.9f,"easetype",iTween.EaseType.easeOutBounce)); 
		iTween.MoveTo (GameObject.Find("fruit_09"),iTween.Hash("y",-2.303116f,"time",1f,"delay",3.3f,"easetype",iTween.EaseType.easeOutBounce)); 
		iTween.MoveTo (GameObject.Find("fruit_10"),iTween.Hash("y",-2.303116f,"time",1f,"delay",3.7f,"easetype",iTween.EaseType.easeOutBounce)); 
		iTween.MoveTo (GameObject.Find("fruit_11"),iTween.Hash("y",-2.303116f,"time",1f,"delay",4.1f,"easetype",iTween.EaseType.easeOutBounce)); 
		// Only this last tween has an oncomplete. It calls nextlayer on this object when fruit_12
		// lands, at about 4.5 + 1 = 5.5 s after Start.
		iTween.MoveTo (GameObject.Find("fruit_12"),iTween.Hash("y",-2.303116f,"time",1f,"delay",4.5f,"easetype",iTween.EaseType.easeOutBounce,"oncomplete","nextlayer","oncompletetarget",this.gameObject)); 
		// All nineteen check flags are cleared on each visit so that an earlier selection does not
		// carry over. The fruit methods below set only check1 to check12.
		GameManager.Instance.check1=false;
		GameManager.Instance.check2=false;
		GameManager.Instance.check3=false;
		GameManager.Instance.check4=false;
		GameManager.Instance.check5=false;
		GameManager.Instance.check6=false;
		GameManager.Instance.check7=false;
		GameManager.Instance.check8=false;
		GameManager.Instance.check9=false;
		GameManager.Instance.check10=false;
		GameManager.Instance.check11=false;
		GameManager.Instance.check12=false;
		GameManager.Instance.check13=false;
		GameManager.Instance.check14=false;
		GameManager.Instance.check15=false;
		GameManager.Instance.check16=false;
		GameManager.Instance.check17=false;
		GameManager.Instance.check18=false;
		GameManager.Instance.check19=false;
	}
	 
	
	/// <summary>
	/// Each cycle is four steps 0.12 s apart. Red, green and alpha stay at 1, and blue steps
	/// through 0.12, 0.52, 1 and then 0. At the end, the coroutine starts a fresh copy of itself
	/// instead of looping, so the title flashes every 0.48 s for as long as this object runs
	/// coroutines.
	/// </summary>
	IEnumerator coloursanim()
	{
		
		yield return new WaitForSeconds(0.12f);
		GameObject.Find("Title").GetComponent<tk2dSprite>().color=new Color(1,1,0.12f,1);
		yield return new WaitForSeconds(0.12f);
		GameObject.Find("Title").GetComponent<tk2dSprite>().color=new Color(1,1,0.52f,1);
		yield return new WaitForSeconds(0.12f);
		GameObject.Find("Title").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
		yield return new WaitForSeconds(0.12f);
		GameObject.Find("Title").GetComponent<tk2dSprite>().color=new Color(1,1,0f,1);
		StartCoroutine(coloursanim());
		
		
		
		
	}
	/// <summary>
	/// Reached through iTween's oncomplete message after fruit_12 lands. It waits another 0.45 s
	/// before playing the sound.
	/// </summary>
	void nextlayer()
	{
		
		
		Invoke("nextsound",0.45f);
	}
	void nextsound()
	{
		// The object named text must exist and carry an AudioSource, or the lookup chain fails.
		GameObject.Find("text").GetComponent<AudioSource>().Play();
	}
	/// <summary>
	/// The first effect fires 0.32 s after Start, and each later one follows 0.37 s after the
	/// previous one. The twelfth, toolparticles11, fires at 0.32 + 11 × 0.37 = 4.39 s, close to
	/// when fruit_12 starts dropping at 4.5 s.
	/// </summary>
	IEnumerator toolsparticles()
	{
		yield return new WaitForSeconds(0.32f);
		GameObject.Find("toolparticles").GetComponent<ParticleSystem>().Play();
		// The same MoveSound source is replayed for every effect, so each Play restarts the clip
		// instead of layering a second copy.
		GameObject.Find("MoveSound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.37f);
		GameObject.Find("toolparticles1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("MoveSound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.37f);
		GameObject.Find("toolparticles2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("MoveSound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.37f);
		GameObject.Find("toolparticles3").GetComponent<ParticleSystem>().Play();
		GameObject.Find("MoveSound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.37f);
		GameObject.Find("toolparticles4").GetComponent<ParticleSystem>().Play();
		GameObject.Find("MoveSound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.37f);
		GameObject.Find("toolparticles5").GetComponent<ParticleSystem>().Play();
		GameObject.Find("MoveSound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.37f);
		GameObject.Find("toolparticles6").GetComponent<ParticleSystem>().Play();
		GameObject.Find("MoveSound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.37f);
		GameObject.Find("toolparticles7").GetComponent<ParticleSystem>().Play();
		GameObject.Find("MoveSound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.37f);
		GameObject.Find("toolparticles8").GetComponent<ParticleSystem>().Play();
		GameObject.Find("MoveSound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.37f);
		GameObject.Find("toolparticles9").GetComponent<ParticleSystem>().Play();
		GameObject.Find("MoveSound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.37f);
		GameObject.Find("toolparticles10").GetComponent<ParticleSystem>().Play();
		GameObject.Find("MoveSound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.37f);
		GameObject.Find("toolparticles11").GetComponent<ParticleSystem>().Play();
		GameObject.Find("MoveSound").GetComponent<AudioSource>().Play();
		
	}
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Loads the scene at build index 7, not a scene name. Reordering the build settings changes
	/// where every fruit choice leads.
	/// </summary>
	void nextlevel()
	{
		Application.LoadLevel(7);
	}
	/// <summary>
	/// Records the choice in GameManager, where it survives the scene load, and sets the fruit's
	/// first child to unit scale. GetChild(0) throws if the fruit object has no child.
	/// </summary>
	void fruit_01()
	{
	
		GameManager.Instance.check1=true;
		GameObject.Find("fruit_01").transform.GetChild(0).transform.localScale = new Vector3(1,1,1);
		
		// The load is called by name after 1 s. Tapping again, or tapping another fruit within
		// that second, queues another load and leaves more than one check flag true.
		Invoke("nextlevel" , 1f);
	}
	/// <summary>
	/// Follows the same pattern as fruit_01, for check2 and the fruit_02 marker.
	/// </summary>
	void fruit_02()
	{
		
		GameManager.Instance.check2=true;
		GameObject.Find("fruit_02").transform.GetChild(0).transform.localScale = new Vector3(1,1,1);
		Invoke("nextlevel" , 1f);
	}
	/// <summary>
	/// Uses check3. The fruit_03 button is enabled by every unlock block from fruitlock onward.
	/// </summary>
	void fruit_03()
	{
		
		GameManager.Instance.check3=true;
		GameObject.Find("fruit_03").transform.GetChild(0).transform.localScale = new Vector3(1,1,1);
		Invoke("nextlevel" , 1f);
	}
	/// <summary>
	/// Uses check4. fruit_04 needs fruitlock1 equal to 2 or any higher tier.
	/// </summary>
	void fruit_04()
	{
		
		GameManager.Instance.check4=true;
		GameObject.Find("fruit_04").transform.GetChild(0).transform.localScale = new Vector3(1,1,1);
		Invoke("nextlevel" , 1f);
	}
	/// <summary>
	/// Uses check5. fruit_05 is the first fruit in the middle row, and its button is enabled from
	/// the fruitlock2 tier up.
	/// </summary>
	void fruit_05()
	{
		

		GameManager.Instance.check5=true;
		GameObject.Find("fruit_05").transform.GetChild(0).transform.localScale = new Vector3(1,1,1);
		Invoke("nextlevel" , 1f);
	}
	/// <summary>
	/// Uses check6. fruit_06 is enabled from the fruitlock3 tier.
	/// </summary>
	void fruit_06()
	{
		

		GameManager.Instance.check6=true;
		GameObject.Find("fruit_06").transform.GetChild(0).transform.localScale = new Vector3(1,1,1);
		Invoke("nextlevel" , 1f);
	}
	/// <summary>
	/// Uses check7. fruit_07 is enabled from the fruitlock4 tier.
	/// </summary>
	void fruit_07()
	{
	

		GameManager.Instance.check7=true;
		GameObject.Find("fruit_07").transform.GetChild(0).transform.localScale = new Vector3(1,1,1);
		Invoke("nextlevel" , 1f);
	}
	/// <summary>
	/// Uses check8. fruit_08 ends the middle row and is enabled from the fruitlock5 tier.
	/// </summary>
	void fruit_08()
	{

		GameManager.Instance.check8=true;
		GameObject.Find("fruit_08").transform.GetChild(0).transform.localScale = new Vector3(1,1,1);
		Invoke("nextlevel" , 1f);
	}
	/// <summary>
	/// Uses check9. fruit_09 starts the bottom row and is enabled from the fruitlock6 tier, the
	/// same tier that resets its tint.
	/// </summary>
	void fruit_09()
	{
		
		GameManager.Instance.check9=true;
		GameObject.Find("fruit_09").transform.GetChild(0).transform.localScale = new Vector3(1,1,1);
		Invoke("nextlevel" , 1f);
	}
	/// <summary>
	/// Uses check10. fruit_10 is enabled from the fruitlock7 tier.
	/// </summary>
	void fruit_10()
	{
		
		
		GameManager.Instance.check10=true;
		GameObject.Find("fruit_10").transform.GetChild(0).transform.localScale = new Vector3(1,1,1);
		Invoke("nextlevel" , 1f);
	}
	/// <summary>
	/// Uses check11. fruit_11 is enabled from the fruitlock8 tier.
	/// </summary>
	void fruit_11()
	{
		
		GameManager.Instance.check11=true;
		GameObject.Find("fruit_11").transform.GetChild(0).transform.localScale = new Vector3(1,1,1);
		Invoke("nextlevel" , 1f);
	}
	/// <summary>
	/// Uses check12. fruit_12 is enabled only when fruitlock9 equals 10.
	/// </summary>
	void fruit_12()
	{


		GameManager.Instance.check12=true;
		GameObject.Find("fruit_12").transform.GetChild(0).transform.localScale = new Vector3(1,1,1);
		Invoke("nextlevel" , 1f);
	}
}
