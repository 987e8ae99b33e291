/*
 * Reacts to objects entering this object's 2D trigger collider and drives the scene's
 * pick-and-place steps from that. OnTriggerEnter2D tests the incoming object's name or tag against
 * many independent conditions. Matches update shared counters and flags on the
 * GameManager.Instance singleton, lock objects in place, remove their DDrag and colliders, start
 * iTween animations, and play sounds and particles. Later steps are scheduled through Invoke or
 * iTween oncomplete callbacks that name methods of this class by string, so renaming those methods
 * silently breaks the scheduling. Start resets the shared state, and Update refreshes the tagged
 * object list that scaleitems and the fifth collection step read.
 */
using UnityEngine;

public class CollisionScript123 : MonoBehaviour {
	public int counter;
	/// <summary>
	/// Holds the object most recently handled by a trigger branch; many branches overwrite it.
	/// fishcollect and addeffect act on whatever it holds when they run, so a delayed call affects
	/// the latest object rather than the one that scheduled it.
	/// </summary>
	public GameObject other1;
	public Transform[] array12;
	/// <summary>
	/// Index of the next child of "basket" that the hitt1 branch lights up. Start sets it to 3,
	/// overriding any Inspector value. Hits light children 3 through 11, so nine hits bring it to
	/// 12; the tenth hit then hides the basket and leaves i at 12.
	/// </summary>
	public int i;
	/// <summary>
	/// Snapshot of every object tagged "Meeeets", rebuilt every frame in Update. scaleitems and the
	/// fifth collection step iterate this array instead of searching again. Objects retagged
	/// "Untagged" by the trigger drop out after the next refresh.
	/// </summary>
	public GameObject[] insect;
	// Use this for initialization
	void Start () 
	{
		// GameManager.Instance is shared across scenes, so counts and flags from an earlier run
		// persist until they are reset here. The trigger branches compare these counters against
		// exact values such as 3, 5, 25 or 40. A counter that started above zero could skip past
		// its target, and that step would never complete.
		GameManager.Instance.counter=0;
		GameManager.Instance.counter1=0;
		GameManager.Instance.new1counter=0;
		GameManager.Instance.Jeans_Count=0;
		GameManager.Instance.Test2=false;
		GameManager.Instance.Test1=false;
		GameManager.Instance.check1=false;	

		GameManager.Instance.Test3=false;	
		GameManager.Instance.Test4=false;	
		GameManager.Instance.Test5=false;	
		GameManager.Instance.Test6=false;	
		GameManager.Instance.Test7=false;	
		GameManager.Instance.Test8=false;	
		GameManager.Instance.Test9=false;	
		GameManager.Instance.Test10=false;	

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
		GameManager.Instance. check11=false;
		GameManager.Instance.check12=false;
		GameManager.Instance.check13=false;
		GameManager.Instance.check14=false;
		GameManager.Instance.check15=false;
		GameManager.Instance.check16=false;
		GameManager.Instance.check17=false;
		GameManager.Instance.check18=false;
		GameManager.Instance. check19=false;
		GameManager.Instance. check20=false;
		GameManager.Instance.check21=false;
		GameManager.Instance.check22=false;
		GameManager.Instance.check23=false;
		GameManager.Instance.check24=false;
		GameManager.Instance.check25=false;
		GameManager.Instance.check26=false;
		GameManager.Instance.check27=false;
		GameManager.Instance.check28=false;
		GameManager.Instance.check29=false;
		// Overrides the serialized value of i so the hitt1 sequence starts at child index 3 of
		// "basket".
		i=3;
		// dresscounter is shared by the vehicle, eggs and boxes branches. The boxes branch uses it
		// to pick a slot, so it must start at zero for the first box to land in slot 1.
		GameManager.Instance.dresscounter=0;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// FindGameObjectsWithTag returns a new array each call. Rebuilding it every frame keeps
		// the list current as collected items are retagged, at the cost of one scene search per
		// frame.
		insect=GameObject.FindGameObjectsWithTag("Meeeets");

	}
	/// <summary>
	/// Runs 2 seconds after a Hurdle2 hit. Clearing check11 lets the next hit schedule another
	/// reset, and re-enabling the collider lets Hurdle2 trigger again. Together with the Hurdle2
	/// branch this gives a 2-second cooldown.
	/// </summary>
	void resethurdle()
	{
		GameManager.Instance.check11=false;
		GameObject.Find("Hurdle2").GetComponent<BoxCollider2D>().enabled=true;

	}
	/// <summary>
	/// Invoked 2 seconds after every "Apples" hit. It makes the three coin sprites fully opaque and
	/// enables their colliders so they can be collected. Several hits within those 2 seconds each
	/// schedule their own call, and every call sets the same values.
	/// </summary>
	void showcoins()
	{
		GameObject.Find("Coins").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,1);
		GameObject.Find("Coins3").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,1);
		GameObject.Find("Coins2").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,1);
		GameObject.Find("Coins").GetComponent<BoxCollider2D>().enabled=true;
		GameObject.Find("Coins3").GetComponent<BoxCollider2D>().enabled=true;
		GameObject.Find("Coins2").GetComponent<BoxCollider2D>().enabled=true;
	}
	/// <summary>
	/// Destroys other1 one second after the call, so other1 must already be set by a trigger
	/// branch. When the shared counter is exactly 25, it also turns off this object's collider and
	/// removes dragging from "String", which ends the collection.
	/// </summary>
	void fishcollect()
	{
		Destroy(other1.gameObject,1);
		if (GameManager.Instance.counter==25) {

			gameObject.GetComponent<BoxCollider2D>().enabled=false;
			Destroy(GameObject.Find("String").GetComponent<DDrag>());
		}
	}




	/// <summary>
	/// Plays the star sound and particles, re-enables this object's collider, and makes "String"
	/// draggable again with a new DDrag. It then eases "String" to y 3.9366 over 0.5 seconds,
	/// starting after a 0.1-second delay. The fishes1 branch and fishcollect later remove that
	/// DDrag.
	/// </summary>
	void hello()
	{
		GameObject.Find("StarSoun").GetComponent<AudioSource>().Play();
		GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
		gameObject.GetComponent<BoxCollider2D>().enabled=true;
		GameObject.Find("String").AddComponent<DDrag>();
		iTween.MoveTo(GameObject.Find("String"),iTween.Hash("y",3.9366f,"time",0.5f,"easetype",iTween.EaseType.easeInBack,"delay",0.1f));


	}
	/// <summary>
	/// Called by iTween when the Replaybtn move from the fishes1 branch finishes. iTween sends the
	/// callback to this object because the tween names this gameObject as oncompletetarget. Scaling
	/// "String" to zero hides it without destroying it.
	/// </summary>
	void showreplaybtn()
	{
		GameObject.Find("Replaybtn").AddComponent<DownArrowEffect>();
		GameObject.Find("String").transform.localScale=new Vector3(0,0,0);
	}
	/// <summary>
	/// Invoked 1.25 seconds after the Cookie1 hit. For the other cookies, the matching ScaleTo
	/// starts after a 1-second delay and runs for 1 second, so the sprite turns opaque a quarter of
	/// the way into its scale-up.
	/// </summary>
	void color1()
	{

		GameObject.Find("Cookie1").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,1);


	}

	/// <summary>
	/// Same as color1 for Cookie2, scheduled by the Cookie2 branch.
	/// </summary>
	void color2()
	{
		GameObject.Find("Cookie2").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,1);
		
		
	}

	/// <summary>
	/// Same as color1 for Cookie3.
	/// </summary>
	void color3()
	{
		GameObject.Find("Cookie3").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,1);
		
		
	}
	/// <summary>
	/// Same as color1 for Cookie4.
	/// </summary>
	void color4()
	{
		GameObject.Find("Cookie4").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,1);
		
		
	}
	/// <summary>
	/// Same as color1 for Cookie5.
	/// </summary>
	void color5()
	{
		GameObject.Find("Cookie5").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,1);
		
		
	}
	/// <summary>
	/// Same as color1 for Cookie6.
	/// </summary>
	void color6()
	{
		GameObject.Find("Cookie6").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,1);
		
		
	}


	/// <summary>
	/// Same as color1 for Cookie7.
	/// </summary>
	void color7()
	{
		
		GameObject.Find("Cookie7").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,1);		
	}

	
	/// <summary>
	/// Same as color1 for Cookie8.
	/// </summary>
	void color8()
	{
		
		GameObject.Find("Cookie8").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,1);		
	}

	/// <summary>
	/// Same as color1 for Cookie9.
	/// </summary>
	void color9()
	{
		
		GameObject.Find("Cookie9").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,1);		
	}

	/// <summary>
	/// Loads the scene at build index 1. Every vehicle branch schedules this 3 seconds after its
	/// hit, which leaves time for the explosion and sounds to play first.
	/// </summary>
	void nextscene()
	{

		Application.LoadLevel(1);
	}
	/// <summary>
	/// Runs 2 seconds after collection steps one to four and adds a ScaleBtnEffect12 to every
	/// object still in the insect snapshot. AddComponent attaches a new instance on every call, so
	/// an object that stays tagged through several steps receives one component per call.
	/// </summary>
	void scaleitems()
	{

		foreach(GameObject x in insect)
		{
			x.gameObject.AddComponent<ScaleBtnEffect12>();

		}
	}

	/// <summary>
	/// Unity calls this when another 2D collider enters this object's trigger. The checks below are
	/// separate if statements with no else, so an object whose name and tag both match runs every
	/// matching branch in file order. Most branches disable or destroy the incoming collider, which
	/// keeps the same object from being counted twice.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other)
	{
		// Resets the "hen" sprite to its natural scale of 1 on both axes.
		if (other.gameObject.name=="hen") {
			other.gameObject.GetComponent<tk2dSprite>().scale=new Vector2(1f,1f);
			
		}
		// Meet2 is locked into a fixed slot: shrunk to 0.7, collider off, dragging removed. The
		// arrow hint also switches from Arrow4 to Arrow5. Jeans_Count is also incremented by the
		// Meet3, Tools4, Tools5 and Lemon12 branches, so the test against 3 counts hits from any
		// of them combined.
		if (other.gameObject.name=="Meet2") 
		{
				GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,1);
			GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);
				other.gameObject.transform.localScale=new Vector3(0.7f,0.7f,0.7f);
				other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
				
				Destroy(other.gameObject.GetComponent<DDrag>());
			// Assigning a Vector2 to localPosition sets z to 0.
			other.gameObject.transform.localPosition=new Vector2(2.835656f,1.01473f);

			GameManager.Instance.Jeans_Count++;
			// On the third counted item both arrows are hidden and this object's collider is
			// turned off, so no further Meet items trigger here. The colliders of Meet1, Meet2 and
			// Meet3 are then enabled again.
			if (GameManager.Instance.Jeans_Count==3) {
				GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);
				GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);

				gameObject.GetComponent<BoxCollider2D>().enabled=false;
				GameObject.Find("Meet1").GetComponent<BoxCollider2D>().enabled=true;
				GameObject.Find("Meet2").GetComponent<BoxCollider2D>().enabled=true;
				GameObject.Find("Meet3").GetComponent<BoxCollider2D>().enabled=true;
			}
			
		}
		// Same steps as the Meet2 branch, but Meet3 goes to its own slot at x 2.717064, y
		// 1.071204.
		if (other.gameObject.name=="Meet3") 
		{
			GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,1);
			GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);
			
			other.gameObject.transform.localScale=new Vector3(0.7f,0.7f,0.7f);
			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			
			Destroy(other.gameObject.GetComponent<DDrag>());
			other.gameObject.transform.localPosition=new Vector2(2.717064f,1.071204f);
			GameManager.Instance.Jeans_Count++;
			
			if (GameManager.Instance.Jeans_Count==3) {
				GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);
				GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);
				
				gameObject.GetComponent<BoxCollider2D>().enabled=false;
				gameObject.GetComponent<BoxCollider2D>().enabled=false;
				GameObject.Find("Meet1").GetComponent<BoxCollider2D>().enabled=true;
				GameObject.Find("Meet2").GetComponent<BoxCollider2D>().enabled=true;
				GameObject.Find("Meet3").GetComponent<BoxCollider2D>().enabled=true;
			}
		}



		// Handles the items tagged "Meeeets". Retagging to "Untagged" stops the item from counting
		// again and removes it from the insect array at the next Update. The item then flies to a
		// fixed point and shrinks to zero. The shared counter sets the progress bar Baar1 to 0.2
		// times the count on y: 1 gives 0.2, 3 gives 0.6, 5 gives 1.0.
		if (other.gameObject.tag=="Meeeets") 
		{
			GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);
			// Stops any tween already running on the item, so the move and scale below do not
			// compete with it.
			iTween.Stop(other.gameObject);
			other1=other.gameObject;

			other.gameObject.tag="Untagged";

			Destroy(other.gameObject.GetComponent<DDrag>());
			Destroy(other.gameObject.GetComponent<BoxCollider2D>());


			GameManager.Instance.counter++;

			iTween.MoveTo(other.gameObject,iTween.Hash("x",-1.623524f,"y",-0.3092424f,"islocal",true,"time",1,"delay",0.0f,"looptype",iTween.LoopType.none));
			// The scale-down starts 0.1 seconds after the move, and both run for 1 second, so the
			// item is still shrinking briefly after it arrives.
			iTween.ScaleTo(other.gameObject,iTween.Hash("x",0,"y",0,"islocal",true,"time",1,"delay",0.1f,"looptype",iTween.LoopType.none));

			if (GameManager.Instance.counter==1) {
				// The first item also starts the openmouth sprite animation.
				GameObject.Find("openmouth").GetComponent<tk2dSpriteAnimator>().Play();
				iTween.ScaleTo(GameObject.Find("Baar1"),iTween.Hash("y",0.2f,"time",1,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none));			

				// Gives the remaining items their scale effect 2 seconds later; steps two to four
				// do the same.
				Invoke("scaleitems",2);
			}

			if (GameManager.Instance.counter==2) {

				iTween.ScaleTo(GameObject.Find("Baar1"),iTween.Hash("y",0.4f,"time",1,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none));			
				
				Invoke("scaleitems",2);
				
			}
			if (GameManager.Instance.counter==3) {
				iTween.ScaleTo(GameObject.Find("Baar1"),iTween.Hash("y",0.6f,"time",1,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none));			
				
				Invoke("scaleitems",2);
				
			}
			if (GameManager.Instance.counter==4) {
				iTween.ScaleTo(GameObject.Find("Baar1"),iTween.Hash("y",0.8f,"time",1,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none));			
				
				Invoke("scaleitems",2);
				
			}
			// The fifth item fills Baar1 and hides every item in the snapshot by scaling it to
			// zero. It then destroys this object's collider so nothing more triggers here, and
			// calls finish on the Farm_Scene component.
			if (GameManager.Instance.counter==5) {
				iTween.ScaleTo(GameObject.Find("Baar1"),iTween.Hash("y",1f,"time",1,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none));			
				foreach(GameObject x in insect)
				{
					x.gameObject.transform.localScale=new Vector3(0,0,0);
					
				}
				Destroy(gameObject.GetComponent<BoxCollider2D>());
			    GameObject.Find("Farm_Scene").GetComponent<Farm_Scene>().finish();
			}
		}

		// Handles objects tagged "hands". Each hit snaps the hand to y -0.9854388, removes its
		// dragging and collider, and increments counter1. counter1 then picks the x the hand
		// slides to: 1 gives 2.65, 2 gives 1.66, 3 gives 0.84. The third hand also calls finish on
		// the packing_scene component. counter1 is also incremented by the Cookie and Plates
		// branches.
		if (other.gameObject.tag=="hands") 
		{
			GameObject.Find("hand1").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);
			iTween.Stop(other.gameObject);
			other.gameObject.transform.localPosition=new Vector2(-0.1107571f,-0.9854388f);
			other1=other.gameObject;
			Destroy(other.gameObject.GetComponent<DDrag>());
			Destroy(other.gameObject.GetComponent<BoxCollider2D>());
			
			GameManager.Instance.counter1++;
			if (GameManager.Instance.counter1==1) {
				
				iTween.MoveTo(other.gameObject,iTween.Hash("x",2.65f,"y",-0.9854388f,"islocal",true,"time",1,"delay",0.0f,"looptype",iTween.LoopType.none));

			}
			if (GameManager.Instance.counter1==2) {

				iTween.MoveTo(other.gameObject,iTween.Hash("x",1.66f,"y",-0.9854388f,"islocal",true,"time",1,"delay",0.0f,"looptype",iTween.LoopType.none));
			
			}

			if (GameManager.Instance.counter1==3) {
				
				iTween.MoveTo(other.gameObject,iTween.Hash("x",0.84f,"y",-0.9854388f,"islocal",true,"time",1,"delay",0.0f,"looptype",iTween.LoopType.none));
				
			   GameObject.Find("packing _scene").GetComponent<packing_scene>().finish();

			}


		}




		// Tools4 is fixed under this object at a set local pose, with its scale effect removed and
		// its collider and dragging off. Jeans_Count then goes up by one. Because the Meet and
		// Lemon12 branches share the counter, Arrow1 is hidden when the combined total reaches
		// exactly 5.
		if (other.gameObject.name=="Tools4") 
		{
			
			Destroy(other.gameObject.GetComponent<ScaleBtnEffect12>());
			other.gameObject.transform.localScale=new Vector3(1,1,1);

			Destroy(other.gameObject.GetComponent<ScaleBtnEffect12>());

			other.gameObject.transform.localScale=new Vector3(1,1,1);

			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			Destroy(other.gameObject.GetComponent<DDrag>());
			other.gameObject.transform.localPosition=new Vector2(-3.814761f,-2.070345f);
			other.gameObject.transform.localRotation= Quaternion.Euler(0, 0,0f);
			// Assigning transform.parent keeps the world position. The localPosition set above is
			// read in the old parent's space and then converted to the new parent's space, and the
			// object moves with this object from then on.
			other.gameObject.transform.parent=gameObject.transform;
			GameManager.Instance.Jeans_Count+=1;
			if (GameManager.Instance.Jeans_Count==5) {
				GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);
			}

		}
		// Same steps as the Tools4 branch, with Tools5 placed at x -3.109563, y -1.740342.
		if (other.gameObject.name=="Tools5") 
		{
			Destroy(other.gameObject.GetComponent<ScaleBtnEffect12>());
			other.gameObject.transform.localScale=new Vector3(1f,1f,1f);
			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			Destroy(other.gameObject.GetComponent<DDrag>());
			other.gameObject.transform.localPosition=new Vector2(-3.109563f,-1.740342f);
			other.gameObject.transform.localRotation= Quaternion.Euler(0, 0,0f);
			other.gameObject.transform.parent=gameObject.transform;
			GameManager.Instance.Jeans_Count+=1;
			if (GameManager.Instance.Jeans_Count==5) {
				GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);
			}


		}




		// The vehicle branches share one finishing sequence. It turns off the vehicle's collider,
		// tilts the vehicle and this object, and counts a dresscounter step. It shows this
		// object's first child, which must exist or GetChild throws. It then stops tweens on the
		// backgrounds, this object and the vehicle's two tyres, and plays the sounds. Finally it
		// disables and freezes Upbtn and Downbtn, plays Explosion03c, and loads scene 1 after 3
		// seconds.
		if (other.gameObject.name=="Tractor11 (1)") 
		{
			
			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			
			other.gameObject.transform.localRotation= Quaternion.Euler(1, 1,34);

			gameObject.transform.localRotation= Quaternion.Euler(1, 1,14f);
			other1=other.gameObject;
			GameManager.Instance.dresscounter++;
			gameObject.transform.GetChild(0).transform.localScale=new Vector3(1,1,1);
			GameObject.Find("coverupsound").GetComponent<AudioSource>().Play();
			iTween.Stop(GameObject.Find("BG"));
			iTween.Stop(GameObject.Find("BG1"));
			// Stops every tween running on this object before the scene ends.
			iTween.Stop(gameObject);
			
		
			iTween.Stop(GameObject.Find("tyret11122"));
			iTween.Stop(GameObject.Find("tyret21211"));
			GameObject.Find("coverupsound12").GetComponent<AudioSource>().Play();
			GameObject.Find("coverupsound121").GetComponent<AudioSource>().Play();
			// Disabling the tk2dButton components keeps Upbtn and Downbtn from taking input during
			// the 3-second wait before the scene loads.
			GameObject.Find("Upbtn").GetComponent<tk2dButton>().enabled=false;
			GameObject.Find("Downbtn").GetComponent<tk2dButton>().enabled=false;
			iTween.Stop(GameObject.Find("Upbtn"));
			iTween.Stop(GameObject.Find("Downbtn"));
			
			
			Destroy(GameObject.Find("Upbtn").GetComponent<ScaleBtnEffect>());
			Destroy(GameObject.Find("Downbtn").GetComponent<ScaleBtnEffect>());
			GameObject.Find("Explosion03c").GetComponent<ParticleSystem>().Play();
			// Every vehicle hit schedules its own load, so overlapping hits would queue more than
			// one nextscene call.
			Invoke("nextscene",3);
			
		}

		// Same sequence as the Tractor11 (1) branch, but stops the tyres named tyre1212 and
		// tyre2121.
		if (other.gameObject.name=="Tractor1 (1)") 
		{
			
			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			
			other.gameObject.transform.localRotation= Quaternion.Euler(1, 1,34);
			
			gameObject.transform.localRotation= Quaternion.Euler(1, 1,14f);
			other1=other.gameObject;
			GameManager.Instance.dresscounter++;
			
			gameObject.transform.GetChild(0).transform.localScale=new Vector3(1,1,1);
			GameObject.Find("coverupsound").GetComponent<AudioSource>().Play();
			iTween.Stop(GameObject.Find("BG"));
			iTween.Stop(GameObject.Find("BG1"));
			iTween.Stop(gameObject);
			
			
			iTween.Stop(GameObject.Find("tyre1212"));
			iTween.Stop(GameObject.Find("tyre2121"));
			GameObject.Find("coverupsound12").GetComponent<AudioSource>().Play();
			GameObject.Find("coverupsound121").GetComponent<AudioSource>().Play();
			GameObject.Find("Upbtn").GetComponent<tk2dButton>().enabled=false;
			GameObject.Find("Downbtn").GetComponent<tk2dButton>().enabled=false;
			iTween.Stop(GameObject.Find("Upbtn"));
			iTween.Stop(GameObject.Find("Downbtn"));
			
			
			Destroy(GameObject.Find("Upbtn").GetComponent<ScaleBtnEffect>());
			Destroy(GameObject.Find("Downbtn").GetComponent<ScaleBtnEffect>());
			GameObject.Find("Explosion03c").GetComponent<ParticleSystem>().Play();
			Invoke("nextscene",3);

		}
		// Same sequence as the Tractor11 (1) branch, but stops the tyres named tyre12111 and
		// tyre221122.
		if (other.gameObject.name=="Car (2)1") 
		{
			
			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			
			other.gameObject.transform.localRotation= Quaternion.Euler(1, 1,34);
			
			gameObject.transform.localRotation= Quaternion.Euler(1, 1,14f);
			other1=other.gameObject;
			GameManager.Instance.dresscounter++;
			
			gameObject.transform.GetChild(0).transform.localScale=new Vector3(1,1,1);
			GameObject.Find("coverupsound").GetComponent<AudioSource>().Play();
			iTween.Stop(GameObject.Find("BG"));
			iTween.Stop(GameObject.Find("BG1"));
			iTween.Stop(gameObject);
			
			
			iTween.Stop(GameObject.Find("tyre12111"));
			iTween.Stop(GameObject.Find("tyre221122"));
			GameObject.Find("coverupsound12").GetComponent<AudioSource>().Play();
			GameObject.Find("coverupsound121").GetComponent<AudioSource>().Play();
			GameObject.Find("Upbtn").GetComponent<tk2dButton>().enabled=false;
			GameObject.Find("Downbtn").GetComponent<tk2dButton>().enabled=false;
			iTween.Stop(GameObject.Find("Upbtn"));
			iTween.Stop(GameObject.Find("Downbtn"));
			
			
			Destroy(GameObject.Find("Upbtn").GetComponent<ScaleBtnEffect>());
			Destroy(GameObject.Find("Downbtn").GetComponent<ScaleBtnEffect>());
			GameObject.Find("Explosion03c").GetComponent<ParticleSystem>().Play();
			Invoke("nextscene",3);
		}
		// Same sequence as the Tractor11 (1) branch, but stops the tyres named tyre123 and
		// tyre223.
		if (other.gameObject.name=="Car (3)") 
		{
			
			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			
			other.gameObject.transform.localRotation= Quaternion.Euler(1, 1,34);
			
			gameObject.transform.localRotation= Quaternion.Euler(1, 1,14f);
			other1=other.gameObject;
			GameManager.Instance.dresscounter++;
			
			gameObject.transform.GetChild(0).transform.localScale=new Vector3(1,1,1);
			GameObject.Find("coverupsound").GetComponent<AudioSource>().Play();
			iTween.Stop(GameObject.Find("BG"));
			iTween.Stop(GameObject.Find("BG1"));
			iTween.Stop(gameObject);
			
			
			iTween.Stop(GameObject.Find("tyre123"));
			iTween.Stop(GameObject.Find("tyre223"));
			GameObject.Find("coverupsound12").GetComponent<AudioSource>().Play();
			GameObject.Find("coverupsound121").GetComponent<AudioSource>().Play();
			GameObject.Find("Upbtn").GetComponent<tk2dButton>().enabled=false;
			GameObject.Find("Downbtn").GetComponent<tk2dButton>().enabled=false;
			iTween.Stop(GameObject.Find("Upbtn"));
			iTween.Stop(GameObject.Find("Downbtn"));
			
			
			Destroy(GameObject.Find("Upbtn").GetComponent<ScaleBtnEffect>());
			Destroy(GameObject.Find("Downbtn").GetComponent<ScaleBtnEffect>());
			GameObject.Find("Explosion03c").GetComponent<ParticleSystem>().Play();
			Invoke("nextscene",3);

		}





		// Same sequence as the Tractor11 (1) branch, but stops the tyres named tyre (1) and tyre
		// (2).
		if (other.gameObject.name=="Tractor1") 
		{
			
			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			
			other.gameObject.transform.localRotation= Quaternion.Euler(1, 1,34);
			
			gameObject.transform.localRotation= Quaternion.Euler(1, 1,14f);
			other1=other.gameObject;
			GameManager.Instance.dresscounter++;
			
			gameObject.transform.GetChild(0).transform.localScale=new Vector3(1,1,1);
			GameObject.Find("coverupsound").GetComponent<AudioSource>().Play();
			iTween.Stop(GameObject.Find("BG"));
			iTween.Stop(GameObject.Find("BG1"));
			iTween.Stop(gameObject);
			
			
			iTween.Stop(GameObject.Find("tyre (1)"));
			iTween.Stop(GameObject.Find("tyre (2)"));
			GameObject.Find("coverupsound12").GetComponent<AudioSource>().Play();
			GameObject.Find("coverupsound121").GetComponent<AudioSource>().Play();
			GameObject.Find("Upbtn").GetComponent<tk2dButton>().enabled=false;
			GameObject.Find("Downbtn").GetComponent<tk2dButton>().enabled=false;
			iTween.Stop(GameObject.Find("Upbtn"));
			iTween.Stop(GameObject.Find("Downbtn"));
			
			
			Destroy(GameObject.Find("Upbtn").GetComponent<ScaleBtnEffect>());
			Destroy(GameObject.Find("Downbtn").GetComponent<ScaleBtnEffect>());
			GameObject.Find("Explosion03c").GetComponent<ParticleSystem>().Play();
			Invoke("nextscene",3);

		}
		// Same effects as the other vehicle branches, with the buttons handled first and the tyres
		// named tyre12 and tyre22. All of this happens within one callback, so the order of the
		// steps does not change the result.
		if (other.gameObject.name=="Car") 
		{
			
			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			
			other.gameObject.transform.localRotation= Quaternion.Euler(1, 1,34);
			
			gameObject.transform.localRotation= Quaternion.Euler(1, 1,14f);
			
			GameObject.Find("Upbtn").GetComponent<tk2dButton>().enabled=false;
			GameObject.Find("Downbtn").GetComponent<tk2dButton>().enabled=false;
			iTween.Stop(GameObject.Find("Upbtn"));
			iTween.Stop(GameObject.Find("Downbtn"));
			
			
			Destroy(GameObject.Find("Upbtn").GetComponent<ScaleBtnEffect>());
			Destroy(GameObject.Find("Downbtn").GetComponent<ScaleBtnEffect>());
			iTween.Stop(GameObject.Find("tyre12"));
			iTween.Stop(GameObject.Find("tyre22"));
			other1=other.gameObject;
			GameManager.Instance.dresscounter+=1;
			gameObject.transform.GetChild(0).transform.localScale=new Vector3(1,1,1);
			GameObject.Find("coverupsound").GetComponent<AudioSource>().Play();
			iTween.Stop(GameObject.Find("BG"));
			iTween.Stop(GameObject.Find("BG1"));
			iTween.Stop(gameObject);
			GameObject.Find("coverupsound12").GetComponent<AudioSource>().Play();
			GameObject.Find("coverupsound121").GetComponent<AudioSource>().Play();
			GameObject.Find("Explosion03c").GetComponent<ParticleSystem>().Play();
			Invoke("nextscene",3);
			
			
		}
		// Same as the Car branch, except that no tyre tweens are stopped here.
		if (other.gameObject.name=="Car (1)") 
		{
			
			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			
			other.gameObject.transform.localRotation= Quaternion.Euler(1, 1,34);
			
			gameObject.transform.localRotation= Quaternion.Euler(1, 1,14f);
			
			GameObject.Find("Upbtn").GetComponent<tk2dButton>().enabled=false;
			GameObject.Find("Downbtn").GetComponent<tk2dButton>().enabled=false;
			iTween.Stop(GameObject.Find("Upbtn"));
			iTween.Stop(GameObject.Find("Downbtn"));
			
			
			Destroy(GameObject.Find("Upbtn").GetComponent<ScaleBtnEffect>());
			Destroy(GameObject.Find("Downbtn").GetComponent<ScaleBtnEffect>());
			other1=other.gameObject;
			GameManager.Instance.dresscounter+=1;
			gameObject.transform.GetChild(0).transform.localScale=new Vector3(1,1,1);
			GameObject.Find("coverupsound").GetComponent<AudioSource>().Play();
			iTween.Stop(GameObject.Find("BG"));
			iTween.Stop(GameObject.Find("BG1"));
			iTween.Stop(gameObject);
			GameObject.Find("coverupsound12").GetComponent<AudioSource>().Play();
			GameObject.Find("coverupsound121").GetComponent<AudioSource>().Play();
			GameObject.Find("Explosion03c").GetComponent<ParticleSystem>().Play();
			Invoke("nextscene",3);
			
			
		}




		// Eggs lose their collider and dragging, play their sprite animation, and are drawn at
		// sorting order 53 so they appear above other sprites. The position that ends up in effect
		// is the one set after reparenting to Item2. dresscounter is shared with the vehicle and
		// boxes branches, and reaching exactly 2 turns off this object's collider.
		if (other.gameObject.tag=="eggs") 
		{
			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			Destroy(other.gameObject.GetComponent<DDrag>());
			Debug.Log("eggcollision");
			other.gameObject.transform.localPosition=new Vector2(-4.51f,0.3231798f);
			GameObject.Find("Arrow9").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);

			other1=other.gameObject;
			GameManager.Instance.dresscounter++;

			GameObject.Find("EgggSound").GetComponent<AudioSource>().Play();
			other.gameObject.GetComponent<tk2dSpriteAnimator>().Play();
			other.gameObject.GetComponent<tk2dSprite>().SortingOrder=53;

			other.gameObject.transform.parent=GameObject.Find("Item2").transform;
			other.gameObject.transform.localPosition=new Vector2(0.04148173f,0.5552114f);

			if (GameManager.Instance.dresscounter==2) {
				gameObject.GetComponent<BoxCollider2D>().enabled=false;
			}

		}
		// Each box is parented to Tractor2, reset to scale 1 and rotated 102.9 degrees. It then
		// slides in local space, after a 0.4-second delay, to the slot chosen by dresscounter.
		// Counts 1 to 5 fill a row at y -0.1129689 from x 0.105 down to -2.36, and counts 6 to 10
		// fill a row at y 0.603. For example, the fourth box goes to x -1.776. Above 10 the box
		// stays where reparenting left it.
		if (other.gameObject.tag=="boxes") 
		{
			
			
			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			
			Destroy(other.gameObject.GetComponent<DDrag>());
			GameObject.Find("stars1").GetComponent<ParticleSystem>().Play();
				GameObject.Find("PlacingSoound").GetComponent<AudioSource>().Play();
			other1=other.gameObject;
			
			// Reparenting keeps the world position, and the tweens below use islocal true, so the
			// target slots are measured in Tractor2's space.
			other1.gameObject.transform.parent=GameObject.Find("Tractor2").transform;
			GameManager.Instance.dresscounter++;
			other1.gameObject.transform.localScale=new Vector3(1,1,1);
			other1.gameObject.transform.localRotation= Quaternion.Euler(0, 0,102.9f);
			if(GameManager.Instance.dresscounter==1)
			{
				
				iTween.MoveTo(other1.gameObject,iTween.Hash("x",0.1051164f,"y",-0.1129689f,"islocal",true,"time",1f,"delay",0.4f,"looptype",iTween.LoopType.none));
				
			}
			
			
			if(GameManager.Instance.dresscounter==2)
				
			{
				iTween.MoveTo(other1.gameObject,iTween.Hash("x",-0.51f,"y",-0.1129689f,"islocal",true,"time",1f,"delay",0.4f,"looptype",iTween.LoopType.none));
				
			}
			
			
			if(GameManager.Instance.dresscounter==3)
				
			{
				iTween.MoveTo(other1.gameObject,iTween.Hash("x",-1.11f,"y",-0.1129689f,"islocal",true,"time",1f,"delay",0.4f,"looptype",iTween.LoopType.none));
				
			}
			
			
			if(GameManager.Instance.dresscounter==4)
			{
				
				iTween.MoveTo(other1.gameObject,iTween.Hash("x",-1.776f,"y",-0.1129689f,"time",1f,"islocal",true,"delay",0.4f,"looptype",iTween.LoopType.none));
			}
			if(GameManager.Instance.dresscounter==5)
			{
				iTween.MoveTo(other1.gameObject,iTween.Hash("x",-2.36f,"y",-0.1129689f,"islocal",true,"time",1f,"delay",0.4f,"looptype",iTween.LoopType.none));
			}
			
			
			if(GameManager.Instance.dresscounter==6)
			{
				iTween.MoveTo(other1.gameObject,iTween.Hash("x",0.083f,"y",0.603f,"islocal",true,"time",1f,"delay",0.4f,"looptype",iTween.LoopType.none));
				
			}
			
			
			if(GameManager.Instance.dresscounter==7)
			{
				iTween.MoveTo(other1.gameObject,iTween.Hash("x",-0.589f,"y",0.603f,"islocal",true,"time",1f,"delay",0.4f,"looptype",iTween.LoopType.none));
				
			}
			if(GameManager.Instance.dresscounter==8)
			{
				iTween.MoveTo(other1.gameObject,iTween.Hash("x",-1.235f,"y",0.603f,"islocal",true,"time",1f,"delay",0.4f,"looptype",iTween.LoopType.none));
				
			}
			if(GameManager.Instance.dresscounter==9)
			{
				iTween.MoveTo(other1.gameObject,iTween.Hash("x",-1.884f,"y",0.603f,"islocal",true,"time",1f,"delay",0.4f,"looptype",iTween.LoopType.none));
				
			}
			if(GameManager.Instance.dresscounter==10)
			{
				iTween.MoveTo(other1.gameObject,iTween.Hash("x",-2.53f,"y",0.603f,"islocal",true,"time",1f,"delay",0.4f,"looptype",iTween.LoopType.none));
				
			}
			
		}

		// Hurdle only writes a log line.
		if (other.gameObject.name=="Hurdle") 
		{
			Debug.Log("4321");
		}
		
		
		
		// Turns off Hurdle2's collider at once. The check11 guard allows only one pending
		// resethurdle at a time, so the collider comes back 2 seconds after the first hit rather
		// than once per hit.
		if (other.gameObject.name=="Hurdle2") 
		{ 
			GameObject.Find("Hurdle2").GetComponent<BoxCollider2D>().enabled=false;
			if (!GameManager.Instance.check11) {
				Invoke("resethurdle",2);
				GameManager.Instance.check11=true;
			}
		
		}
		

		// Apples12 items are hidden with zero alpha and lose their collider, so each one counts
		// once toward new1counter. The Dust, Lemon12 and Apples branches share that counter.
		if (other.gameObject.tag=="Apples12") 
		{
			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			other.gameObject.GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);
			GameObject.Find("AppleSound").GetComponent<AudioSource>().Play();
			other1=other.gameObject;
			GameManager.Instance.new1counter++;
			
		}

		if (other.gameObject.tag=="Dust") 
		{
			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			other.gameObject.GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);
			other1=other.gameObject;
			GameManager.Instance.new1counter++;
		
			// The target 40 counts Dust, Apples12, Lemon12 and Apples hits together. It is an
			// exact match, so a counter already past 40 would not stop the collection.
			if(GameManager.Instance.new1counter==40)
			{ 
				Destroy(gameObject.GetComponent<BoxCollider2D>());
			}
		}
		
		// Lemon12 is placed at x 3.48, y 1.68, hidden, drawn at sorting order 21, and loses its
		// dragging, collider and scale effect. It increments both new1counter and Jeans_Count, so
		// it advances the Dust and Apples targets as well as the Meet and Tools targets.
		if (other.gameObject.tag=="Lemon12") 
		{
				other.gameObject.GetComponent<tk2dSprite>().SortingOrder=21;
			
			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			other.gameObject.GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);
			Destroy(other.gameObject.GetComponent<DDrag>());
			GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);
			Destroy(other.gameObject.GetComponent<ScaleBtnEffect12>());

		other.gameObject.transform.localPosition=new Vector2(3.48f,1.68f);
			other1=other.gameObject;
			GameManager.Instance.new1counter++;
			GameManager.Instance.Jeans_Count++;
			
		}
		
		
		// Each Apples hit schedules showcoins 2 seconds later. On the exact 25th increment of
		// new1counter, the player animators and the "ssss" audio stop, and the final sound and
		// star particles play.
		if (other.gameObject.tag=="Apples") 
		{
			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			other.gameObject.GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);
			Invoke("showcoins",2);
			other1=other.gameObject;
			GameManager.Instance.new1counter++;
			if(GameManager.Instance.new1counter==25)
			{
				
				GameObject.Find("Player1").GetComponent<tk2dSpriteAnimator>().Stop();
				GameObject.Find("Player2").GetComponent<tk2dSpriteAnimator>().Stop();
				GameObject.Find("ssss").GetComponent<AudioSource>().Stop();
				GameObject.Find("FinalSound").GetComponent<AudioSource>().Play();
				GameObject.Find("StarsParticles1").GetComponent<ParticleSystem>().Play();
				
			}
			
		}

		// The hit marker is scaled to zero so it cannot be hit again. While i is below 12, the
		// next basket child becomes opaque, the score goes up, and the "Number" text shows the new
		// score. Start does not reset scorecount, so the displayed score continues from the
		// GameManager's current value.
		if (other.gameObject.name=="hitt1") 
		{
			other.gameObject.transform.localScale=new Vector2(0,0);
			GameObject.Find("FinalSound").GetComponent<AudioSource>().Play();
			if (i==12) {

				GameObject.Find("basket").transform.localScale=new Vector3(0,0,0);
			}
			else
			{
				GameObject.Find("basket").transform.GetChild(i).GetComponent<tk2dSprite>().color=new  Color( 1,1,1,1);
				GameObject.Find("star4").GetComponent<ParticleSystem>().Play();
				GameManager.Instance.scorecount++;
				GameObject.Find("FinalSound1").GetComponent<AudioSource>().Play();
				GameObject.Find("Number").GetComponent<tk2dTextMesh>().text=GameManager.Instance.scorecount.ToString();
				i++;
			}
			
		}
		
		
		// Destroying "basket" removes it at the end of the frame. A later hitt1 would then find no
		// basket to light or hide.
		if (other.gameObject.name=="hitt2") 
		{
			other.gameObject.transform.localScale=new Vector2(0,0);
			Destroy(GameObject.Find("basket"));
			
			GameObject.Find("FlashRingFlame02").GetComponent<ParticleSystem>().Play();
			
			GameObject.Find("DestructionSound").GetComponent<AudioSource>().Play();
			GameManager.Instance.test1=true;
			
		}
		// Same as the hitt2 branch, but plays Explosion04c in place of FlashRingFlame02.
		if (other.gameObject.name=="hitt3") 
		{
			other.gameObject.transform.localScale=new Vector2(0,0);
			Destroy(GameObject.Find("basket"));
			GameObject.Find("DestructionSound").GetComponent<AudioSource>().Play();
			GameObject.Find("Explosion04c").GetComponent<ParticleSystem>().Play();
			GameManager.Instance.test1=true;
		}
		
		
		// Items tagged "Itemsss" lose their dragging and collider and are drawn at sorting order
		// 32. They ease down to y -2.223774 over 0.7 seconds and are destroyed after 2 seconds, so
		// the tween finishes before removal. Jeans_Count1 counts them and is written to the log.
		if (other.gameObject.tag=="Itemsss") 
		{
			Debug.Log("123");
			
			Destroy(other.gameObject.GetComponent<DDrag>());
			other.gameObject.GetComponent<tk2dSprite>().SortingOrder=32;
			Destroy(other.gameObject.GetComponent<BoxCollider2D>());
			GameObject.Find("PickSound").GetComponent<AudioSource>().Play();
			
			GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);
			
			iTween.MoveTo(other.gameObject,iTween.Hash("y",-2.223774f,"time",0.7f,"easetype",iTween.EaseType.easeInBack));
			Destroy(other.gameObject,2);
			other1=other.gameObject;
			
			GameManager.Instance.Jeans_Count1++;
			Debug.Log(GameManager.Instance.Jeans_Count1);
		}

		// "String" stops being draggable and is parented to the fish so it follows it; reparenting
		// keeps its world position. The game-over sound plays and Text is shown. Replaybtn then
		// drops to y -1.16, and its oncomplete calls showreplaybtn on this object.
		if (other.gameObject.tag=="fishes1") 
		{
			Destroy(GameObject.Find("String").GetComponent<DDrag>());
			GameObject.Find("String").transform.parent=other.gameObject.transform;
			GameObject.Find("GameoverSound").GetComponent<AudioSource>().Play();
			GameObject.Find("Text").transform.localScale=new Vector3(1f,1f,1f);
			iTween.MoveTo(GameObject.Find("Replaybtn"),iTween.Hash("y",-1.16f,"time",0.7f,"easetype",iTween.EaseType.easeInBounce,"oncomplete","showreplaybtn","oncompletetarget",gameObject));
		}

		// Destroying the Spoon's iTween component stops its running tween before the spoon is
		// fixed in place. The shared counter is also incremented by the Meeeets, cutting and
		// garbage branches. The spoon is rotated -43 degrees, SLayer is shown, and Arrow4 is
		// hidden.
		if (other.gameObject.name=="powder1") 
		{
			GameManager.Instance.counter++;
			Destroy(GameObject.Find("Spoon").GetComponent<iTween>());
			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			Destroy(GameObject.Find("Spoon").GetComponent<DDrag>());
			GameObject.Find("Spoon").transform.localScale=new Vector3(1,1,1);
			GameObject.Find("Spoon").transform.localRotation= Quaternion.Euler(0, 0,-43f);
			GameObject.Find("SLayer").transform.localScale=new Vector3(1,1,1);
			GameObject.Find("Spoon").transform.localPosition=new Vector2(0.1509151f,-1.2f);
			
			GameObject.Find("Arrow4").transform.GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);
			
		}

		// Mirrors the powder1 branch for Spoon12, with +43 degrees of rotation. It also swaps
		// Spoon12's sprite for the one its sprite collection finds under the name "spoon 2", and
		// hides Arrow5 instead of Arrow4.
		if (other.gameObject.name=="powder123") 
		{
			GameManager.Instance.counter++;
			Destroy(GameObject.Find("Spoon12").GetComponent<iTween>());
			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			Destroy(GameObject.Find("Spoon12").GetComponent<DDrag>());
			GameObject.Find("Spoon12").transform.localScale=new Vector3(1,1,1);
			GameObject.Find("Spoon12").transform.localRotation= Quaternion.Euler(0, 0,43);
			GameObject.Find("SLayer").transform.localScale=new Vector3(1,1,1);
			GameObject.Find("Spoon12").transform.localPosition=new Vector2(0.1509151f,-1.2f);
			GameObject.Find("Spoon12").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Spoon12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("spoon 2"));
			
			GameObject.Find("Arrow5").transform.GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);
			
		}

		// Destroying the incoming collider lets each cutting object add only one to the shared
		// counter.
		if (other.gameObject.tag=="cutting") 
		{
			Destroy(other.gameObject.GetComponent<BoxCollider2D>());
			GameManager.Instance.counter++;
		}

		// Cookie branches share one pattern. The Spoon and the "choco (1)" collider are taken out
		// of play, and the cookie's own collider, scale effect and tween are removed. The cookie's
		// first child is hidden, and the cookie scales to 1 over 1 second after a 1-second delay.
		// counter1 is incremented, and the matching color method runs 1.25 seconds later.
		if (other.gameObject.name=="Cookie9") 
		{  

			Destroy(GameObject.Find("Spoon").GetComponent<DDrag>());
			Destroy(GameObject.Find("Spoon").GetComponent<BoxCollider2D>());
			GameObject.Find("choco (1)").GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("Cookie9").GetComponent<BoxCollider2D>().enabled=false;
			other1=other.gameObject;
			Destroy(other1.gameObject.GetComponent<ScaleBtnEffect12>());
			Destroy(other1.gameObject.GetComponent<iTween>());
			iTween.ScaleTo(GameObject.Find("Cookie9"),iTween.Hash("x",1,"y",1,"time",1,"delay",1f,"easetype",iTween.EaseType.linear));
			GameObject.Find("Cookie9").transform.GetChild(0).localScale=new Vector3(0,0,0);
			GameManager.Instance.counter1++;
			Invoke("color9",1.25f);
		}

		// Same pattern for Cookie8, scheduling color8.
		if (other.gameObject.name=="Cookie8") 
		{
			
			Destroy(GameObject.Find("Spoon").GetComponent<DDrag>());
			Destroy(GameObject.Find("Spoon").GetComponent<BoxCollider2D>());
			GameObject.Find("choco (1)").GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("Cookie8").GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("Cookie8").transform.GetChild(0).localScale=new Vector3(0,0,0);
			other1=other.gameObject;
			Destroy(other1.gameObject.GetComponent<ScaleBtnEffect12>());
			Destroy(other1.gameObject.GetComponent<iTween>());
			
			iTween.ScaleTo(GameObject.Find("Cookie8"),iTween.Hash("x",1,"y",1,"time",1,"delay",1f,"easetype",iTween.EaseType.linear));
			GameManager.Instance.counter1++;
			Invoke("color8",1.25f);
		}

		// Same pattern for Cookie7, scheduling color7.
		if (other.gameObject.name=="Cookie7") 
		{
			Destroy(GameObject.Find("Spoon").GetComponent<DDrag>());
			Destroy(GameObject.Find("Spoon").GetComponent<BoxCollider2D>());
			GameObject.Find("choco (1)").GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("Cookie7").GetComponent<BoxCollider2D>().enabled=false;
			other1=other.gameObject;
			Destroy(other1.gameObject.GetComponent<ScaleBtnEffect12>());
			Destroy(other1.gameObject.GetComponent<iTween>());
			
			iTween.ScaleTo(GameObject.Find("Cookie7"),iTween.Hash("x",1,"y",1,"time",1,"delay",1f,"easetype",iTween.EaseType.linear));
			GameObject.Find("Cookie7").transform.GetChild(0).localScale=new Vector3(0,0,0);
			GameManager.Instance.counter1++;
			Invoke("color7",1.25f);
		}

		// Same pattern for Cookie6, scheduling color6.
		if (other.gameObject.name=="Cookie6") 
		{
			Destroy(GameObject.Find("Spoon").GetComponent<DDrag>());
			Destroy(GameObject.Find("Spoon").GetComponent<BoxCollider2D>());
			GameObject.Find("choco (1)").GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("Cookie6").GetComponent<BoxCollider2D>().enabled=false;
			other1=other.gameObject;
			Destroy(other1.gameObject.GetComponent<ScaleBtnEffect12>());
			Destroy(other1.gameObject.GetComponent<iTween>());
			
			iTween.ScaleTo(GameObject.Find("Cookie6"),iTween.Hash("x",1,"y",1,"time",1,"delay",1f,"easetype",iTween.EaseType.linear));
			GameObject.Find("Cookie6").transform.GetChild(0).localScale=new Vector3(0,0,0);
			GameManager.Instance.counter1++;
			Invoke("color6",1.25f);
		}

		// Same pattern for Cookie5, scheduling color5.
		if (other.gameObject.name=="Cookie5") 
		{
			Destroy(GameObject.Find("Spoon").GetComponent<DDrag>());
			Destroy(GameObject.Find("Spoon").GetComponent<BoxCollider2D>());
			GameObject.Find("choco (1)").GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("Cookie5").GetComponent<BoxCollider2D>().enabled=false;
			other1=other.gameObject;
			Destroy(other1.gameObject.GetComponent<ScaleBtnEffect12>());
			Destroy(other1.gameObject.GetComponent<iTween>());
			
			iTween.ScaleTo(GameObject.Find("Cookie5"),iTween.Hash("x",1,"y",1,"time",1,"delay",1f,"easetype",iTween.EaseType.linear));
			GameObject.Find("Cookie5").transform.GetChild(0).localScale=new Vector3(0,0,0);
			GameManager.Instance.counter1++;
			Invoke("color5",1.25f);
		}

		// Same pattern for Cookie4, scheduling color4.
		if (other.gameObject.name=="Cookie4") 
		{
			Destroy(GameObject.Find("Spoon").GetComponent<DDrag>());
			Destroy(GameObject.Find("Spoon").GetComponent<BoxCollider2D>());
			GameObject.Find("choco (1)").GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("Cookie4").GetComponent<BoxCollider2D>().enabled=false;
			
			GameObject.Find("Cookie4").transform.GetChild(0).localScale=new Vector3(0,0,0);
			other1=other.gameObject;
			Destroy(other1.gameObject.GetComponent<ScaleBtnEffect12>());
			Destroy(other1.gameObject.GetComponent<iTween>());
			iTween.ScaleTo(GameObject.Find("Cookie4"),iTween.Hash("x",1,"y",1,"time",1,"delay",1f,"easetype",iTween.EaseType.linear));
			GameManager.Instance.counter1++;
			Invoke("color4",1.25f);
		}

		// Same pattern for Cookie3, scheduling color3.
		if (other.gameObject.name=="Cookie3") 
		{
			Destroy(GameObject.Find("Spoon").GetComponent<DDrag>());
			Destroy(GameObject.Find("Spoon").GetComponent<BoxCollider2D>());
			GameObject.Find("choco (1)").GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("Cookie3").GetComponent<BoxCollider2D>().enabled=false;
			other1=other.gameObject;
			Destroy(other1.gameObject.GetComponent<ScaleBtnEffect12>());
			Destroy(other1.gameObject.GetComponent<iTween>());
			iTween.ScaleTo(GameObject.Find("Cookie3"),iTween.Hash("x",1,"y",1,"time",1,"delay",1f,"easetype",iTween.EaseType.linear));
			GameObject.Find("Cookie3").transform.GetChild(0).localScale=new Vector3(0,0,0);
			GameManager.Instance.counter1++;
			Invoke("color3",1.25f);
		}

		// Same pattern for Cookie2, scheduling color2.
		if (other.gameObject.name=="Cookie2") 
		{
			Destroy(GameObject.Find("Spoon").GetComponent<DDrag>());
			Destroy(GameObject.Find("Spoon").GetComponent<BoxCollider2D>());
			GameObject.Find("choco (1)").GetComponent<BoxCollider2D>().enabled=false;
			other1=other.gameObject;
			
			Destroy(other1.gameObject.GetComponent<ScaleBtnEffect12>());
			Destroy(other1.gameObject.GetComponent<iTween>());
			
			GameObject.Find("Cookie2").GetComponent<BoxCollider2D>().enabled=false;
			iTween.ScaleTo(GameObject.Find("Cookie2"),iTween.Hash("x",1,"y",1,"time",1f,"delay",1f,"easetype",iTween.EaseType.linear));
			
			GameObject.Find("Cookie2").transform.GetChild(0).localScale=new Vector3(0,0,0);
			
			GameManager.Instance.counter1++;
			Invoke("color2",1.25f);
		}

		// Cookie1 follows the cookie pattern but starts no ScaleTo, so only its child is hidden
		// before color1 runs.
		if (other.gameObject.name=="Cookie1") 
		{
			Destroy(GameObject.Find("Spoon").GetComponent<DDrag>());
			Destroy(GameObject.Find("Spoon").GetComponent<BoxCollider2D>());
			GameObject.Find("choco (1)").GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("Cookie1").GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("Cookie1").transform.GetChild(0).localScale=new Vector3(0,0,0);
			other1=other.gameObject;
			Destroy(other1.gameObject.GetComponent<ScaleBtnEffect12>());
			Destroy(other1.gameObject.GetComponent<iTween>());
			GameManager.Instance.counter1++;
			Invoke("color1",1.25f);
			
		}

		// Garbage is snapped to x 0.87, y -1.94. It then drops to y -3.04 over 1 second after a
		// 0.4-second delay and ends up parented to "Box". Germ1 sets check23, and Germ2 and
		// Cracks1 set check24. Each of those flags clears check13 or check14 on the next garbage
		// hit, and check22 clears check12 in the same way.
		if (other.gameObject.tag=="garbage") 
		{
			Destroy(other.gameObject.GetComponent<DDrag>());
			Destroy(other.gameObject.GetComponent<BoxCollider2D>());
			other1=other.gameObject;
			Destroy(other1.gameObject.GetComponent<ScaleBtnEffect12>());
			Destroy(other1.gameObject.GetComponent<iTween>());
			GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);
			other1.gameObject.transform.localPosition=new Vector2(0.87f,-1.94f);
			// Without islocal the tween targets world y. Reparenting to Box on the next lines
			// therefore does not change where the garbage ends up.
			iTween.MoveTo(other1.gameObject,iTween.Hash("y",-3.04f,"time",1,"easetype",iTween.EaseType.linear,"delay",0.4f));

			other1.gameObject.transform.parent=GameObject.Find("Box").transform;
			GameManager.Instance.counter++;

			if(GameManager.Instance.check22)
			{
				GameManager.Instance.check12=false;
			}
			if(GameManager.Instance.check23)
			{
				GameManager.Instance.check13=false;
			}
			if(GameManager.Instance.check24)
			{
				GameManager.Instance.check14=false;
			}
		}
		
		// The first plate turns off this object's own collider, so later plates do not trigger
		// here. The plate is reset to scale 1, and counter1 is incremented.
		if (other.gameObject.tag=="Plates") 
		{

			Destroy(other.gameObject.GetComponent<DDrag>());
			other1=other.gameObject;
			GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);
			GetComponent<BoxCollider2D>().enabled=false;

				other.gameObject.transform.localScale=new Vector3(1,1,1);
			GameManager.Instance.counter1++;
		}

		// Germ1's collider is destroyed so it counts once. Setting check23 lets the next garbage
		// hit clear check13. The germ then shrinks to zero over 1.1 seconds while the kill sound
		// plays.
		if(other.gameObject.name=="Germ1")
		{
			Destroy(GameObject.Find("Germ1").GetComponent<BoxCollider2D>());
			GameManager.Instance.check23=true;
		iTween.ScaleTo (GameObject.Find ("Germ1"), iTween.Hash ("x", 0, "y", 0, "time",1.1f, "easetype", iTween.EaseType.linear));
			GameObject.Find("germskillingSound").GetComponent<AudioSource>().Play();
		}

		
		
		
		// Same as the Germ1 branch, but sets check24, which lets the next garbage hit clear
		// check14.
		if(other.gameObject.name=="Germ2")
		{
			Destroy(GameObject.Find("Germ2").GetComponent<BoxCollider2D>());
			GameManager.Instance.check24=true;
			iTween.ScaleTo (GameObject.Find ("Germ2"), iTween.Hash ("x", 0, "y", 0, "time",1.1f, "easetype", iTween.EaseType.linear));
			GameObject.Find("germskillingSound").GetComponent<AudioSource>().Play();
		}
		

		// Takes the Drill out of the player's control and removes the crack's collider. It plays
		// the drilling particles at sorting order 33 with their sound, and shrinks the crack to
		// zero over 2 seconds. The Drill then loops along iTweenPath "path2" every 6 seconds. The
		// earlier iTween.Stop clears any tween that would compete with this path move.
		if(other.gameObject.name=="Cracks1")
		{
			Destroy(GameObject.Find("Drill").GetComponent<DDrag>());
			Destroy(GameObject.Find("Drill").GetComponent<BoxCollider2D>());
			Destroy(GameObject.Find("Cracks1").GetComponent<BoxCollider2D>());
			GameObject.Find("Drillingparticles").GetComponent<ParticleSystem>().Play();
			GameObject.Find("Drillingparticles").GetComponent<Renderer>().sortingOrder=33;
			GameObject.Find("DrillingSound").GetComponent<AudioSource>().Play();
			iTween.Stop(GameObject.Find("Drill"));
			// Sets the same check24 flag as the Germ2 branch, so a following garbage hit clears
			// check14.
			GameManager.Instance.check24=true;
			iTween.Stop(GameObject.Find("Arrow3"));
			GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);
			GameObject.Find("Arrow3").transform.localScale=new Vector3(0,0,0);
			iTween.ScaleTo(GameObject.Find("Cracks1"),iTween.Hash("x",0f,"y",0f,"time",2,"easetype",iTween.EaseType.linear));
			// drilldone is the oncomplete handler. It schedules stopdrilling, which halts this
			// looping path tween.
			iTween.MoveTo(GameObject.Find("Drill"),iTween.Hash("path",iTweenPath.GetPath("path2"),"time",6f,"easeType",iTween.EaseType.linear,"looptype",iTween.LoopType.loop,"oncomplete","drilldone","oncompletetarget",gameObject));
		}

		
		// Same as the Cracks1 branch, but sets check25, hides Arrow4, and snaps the Drill to x
		// 2.620125, y -1.391598 before it follows "path3".
		if(other.gameObject.name=="Cracks3")
		{
			Destroy(GameObject.Find("Drill").GetComponent<DDrag>());
			Destroy(GameObject.Find("Drill").GetComponent<BoxCollider2D>());
			Destroy(GameObject.Find("Cracks3").GetComponent<BoxCollider2D>());
			iTween.Stop(GameObject.Find("Drill"));
			GameManager.Instance.check25=true;

			iTween.Stop(GameObject.Find("Arrow4"));
			GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);
			GameObject.Find("Arrow4").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("Drillingparticles").GetComponent<ParticleSystem>().Play();
			GameObject.Find("Drillingparticles").GetComponent<Renderer>().sortingOrder=33;
			GameObject.Find("DrillingSound").GetComponent<AudioSource>().Play();
			GameObject.Find("Drill").transform.localPosition=new Vector2(2.620125f,-1.391598f);
			iTween.ScaleTo(GameObject.Find("Cracks3"),iTween.Hash("x",0f,"y",0f,"time",2,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("Drill"),iTween.Hash("path",iTweenPath.GetPath("path3"),"time",6f,"easeType",iTween.EaseType.linear,"looptype",iTween.LoopType.loop,"oncomplete","drilldone","oncompletetarget",gameObject));
		}
	}

	void nextss()
	{

	}
	/// <summary>
	/// Called by iTween when a drill path tween completes; waits 1.3 seconds before stopping the
	/// drill.
	/// </summary>
	void drilldone()
	{
		Invoke("stopdrilling",1.3f);
	}
	/// <summary>
	/// Returns the Drill to its rest position and stops the particles, the sound and the looping
	/// path tween. It then adds a new DDrag, replacing the one the crack branch destroyed, so the
	/// Drill can be dragged to the next crack.
	/// </summary>
	void stopdrilling() 
	{
		GameObject.Find("Drill").transform.localPosition=new Vector2(0.1173932f,-2.309709f);
		
		GameObject.Find("Drillingparticles").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("DrillingSound").GetComponent<AudioSource>().Stop();
		iTween.Stop(GameObject.Find("Drill"));
		GameObject.Find("Drill").AddComponent<DDrag>();
	}

	/// <summary>
	/// Removes other1 from view by stopping its tweens and its scale effect, scaling it to zero and
	/// setting its alpha to 0. other1 must be set and must carry a tk2dSprite. The basket particles
	/// play at sorting order 80 with the move sound. When the shared counter is exactly 6, Basket
	/// slides to x 9 over 1 second after a 0.2-second delay.
	/// </summary>
	void addeffect()
	{
		iTween.Stop(other1.gameObject);
		Destroy(other1.gameObject.GetComponent<ScaleBtnEffect12>());
		other1.gameObject.transform.localScale=new Vector3(0f,0f,0f);
		other1.GetComponent<tk2dSprite>().color=new  Color( 1,1,1,0);
		GameObject.Find("Basketparticles").GetComponent<Renderer>().sortingOrder=80;
		GameObject.Find("Basketparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("MoveSound1").GetComponent<AudioSource>().Play();
		if (GameManager.Instance.counter==6) {
			
			iTween.MoveTo(GameObject.Find("Basket"),iTween.Hash("x",9f,"time",1f,"easetype",iTween.EaseType.linear,"delay",0.2f));
		}
	}
}
