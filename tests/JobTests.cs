using System.Collections.Generic;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

// One test for each job of the games, played through the example's runner.
public class JobTests
{
	/// <summary>
	/// Tests run one at a time because each drives the shared GameManager.Instance and finds
	/// objects by name with GameObject.Find. Two tests at once would see each other's scenes.
	/// </summary>
	[Fact]
	public void BackKeyLoadsTheLevelSelection ()
	{
		string output = Runner.Run ("level 5\nobject handler script=GamePlaySceneBackHandler\nkey Escape");
		Assert.Equal ("GamePlay Back\nGamePlay Back 2\nLoadLevel LevelSelection\n", output);
	}

	[Fact]
	public void ArrowBobsDownAndBack ()
	{
		// Starting from y 2, the arrow is 0.2 lower after 1.04 s, and one more second brings it
		// back to 2.
		string output = Runner.Run ("level 1\nobject arrow script=DownArrowEffect at=1,2\nwait 1.04\nshow arrow");
		Assert.Contains ("arrow: active at 1,1.8 ", output);
		// A show line prints only x and y, so the depth the effect sets is read from the
		// transform.
		Assert.Equal (-1, GameObject.Find ("arrow").transform.position.z);
		// Play carries on from the scene Run left, so this wait continues the same bob.
		Assert.Contains ("arrow: active at 1,2 ", Runner.Play ("wait 1\nshow arrow"));
	}

	[Fact]
	public void FactoryOnePoursTheThreeCansInTurn ()
	{
		// The waits let each pour end before the next click. At the end cane3 is off at the pour
		// spot, -4.74,0.97, which cane1 reached first.
		string output = Runner.Run ("""
			level 6
			object factoryscene1 script=factoryscene1
			object cane1 sprite script=ScaleBtnEffect12 button=caneaction at=2,-1
			object cane2 sprite script=ScaleBtnEffect12 button=caneaction at=2,-1 off
			object cane3 sprite script=ScaleBtnEffect12 button=caneaction at=2,-1 off
			object milkp particles
			object milksound sound
			object arrow1 sprite off
			object arrow2 sprite off
			object btn1 sprite button=btn1action disabled
			object btn2 sprite off
			object btn3 sprite button=btn2action disabled
			object btn4 sprite off
			object nextbtn sprite button=nextbtnaction off
			click cane1
			wait 4.5
			show cane1
			show milkp
			wait 4
			show cane2
			click cane2
			wait 8.5
			click cane3
			wait 8.5
			show cane3
			click btn1
			wait 2.1
			click btn3
			click nextbtn
			""");
		Assert.Contains ("cane1: active at -4.74,0.97 scale 1,1 rotation 271.94", output);
		Assert.Contains ("milkp: active at 0,0 scale 1,1 rotation 0 order 0 particles playing", output);
		Assert.Contains ("cane2: active at 2,-1", output);
		Assert.Contains ("cane3: inactive at -4.74,0.97", output);
		// EndsWith pins the ad request as the line just before the level load.
		Assert.EndsWith ("AdMob interstitial asked for\nLoadLevel 7\n", output);
	}

	[Fact]
	public void FactoryTwoFillsTheTankAndGoesOn ()
	{
		// The path is relative to the test's working directory, four folders up.
		string output = Runner.Run (System.IO.File.ReadAllText ("../../../../example/factoryscene2.txt"));
		Assert.Contains ("layer: active at 0,0 scale 1,1 ", output);
		Assert.Contains ("smokep: active at 0,0 scale 1,1 rotation 0 order 0 particles playing", output);
		Assert.EndsWith ("AdMob interstitial asked for\nLoadLevel 8\n", output);
	}

	[Fact]
	public void FactoryThreeShakesTheTank ()
	{
		string output = Runner.Run ("""
			level 8
			object factoryscene3 script=factoryscene3
			object arrow1 sprite
			object arrow2 sprite off
			object arrow3 sprite off
			object arrow4 sprite off
			object btn1 sprite button=btn1action
			object btn2 sprite off
			object btn3 sprite button=btn2action disabled off
			object btn4 sprite off
			object btn5 sprite button=btn4action disabled
			object btn6 sprite off
			object enginebtn sprite button=egineaction disabled
			object nextbtn sprite button=nextbtnaction off
			object Tank sprite
			object milkp particles
			object milkp1 particles
			click btn1
			wait 2.1
			click btn5
			wait 1.6
			click btn3
			wait 1.1
			click enginebtn
			wait 2
			show Tank
			wait 1.6
			show Tank
			show milkp1
			click nextbtn
			""");
		// Mid-shake the tank is scaled and carries an iTween.
		Assert.Contains ("Tank: active at 0,0 scale 1.03,1.01 rotation 0 sprite \"\" alpha 1 order 0 scripts iTween", output);
		// The trailing newline proves no script is left on the tank once it is back to 1,1.
		Assert.Contains ("Tank: active at 0,0 scale 1,1 rotation 0 sprite \"\" alpha 1 order 0\n", output);
		Assert.Contains ("milkp1: active at 0,0 scale 1,1 rotation 0 order 0 particles stopped", output);
		Assert.EndsWith ("AdMob interstitial asked for\nLoadLevel 9\n", output);
	}

	/// <summary>
	/// C# drops the newline before the closing quotes of a raw string, so the blank last line
	/// leaves one newline at the end. Commands appended to the string then start on a line of their
	/// own.
	/// </summary>
	public const string FactoryFour = """
		level 9
		object factoryscene4 script=factoryscene4
		object arrow2 sprite
		object arrow3 sprite off
		object cane1 sprite at=-3,-1
		object bowl1 sprite off
		object bowl2 sprite off
		object bowl3 sprite off
		object bowl4 sprite off
		object circle sprite button=circlebtnaction at=3,2
		object cylinder size=1,2 at=2.3,0.6
		object layer sprite scale=0,0
		object milkp particles
		object milksound sound
		object PickingSound sound

		""";

	[Fact]
	public void FactoryFourFillsFourBowls ()
	{
		// One fill: open with the circle, wait for the cane, drop it on the cylinder at 2.3,0.6,
		// and let the pour end. Four of these fill the four bowls.
		string fill = "click circle\nwait 4.8\ndrag cane1 2.3,0.6\nwait 1.1\n";
		string output = Runner.Run (FactoryFour + fill + "show bowl1\nprefs bowlplacing\n" + fill + fill + fill);
		Assert.Contains ("bowl1: active", output);
		Assert.Contains ("bowlplacing = 1", output);
		// Each fill prints its bowl count, 1 to 4, and the show and prefs lines fall between the
		// first count and the second.
		Assert.EndsWith ("1\nbowl1: active at 0,0 scale 1,1 rotation 0 sprite \"\" alpha 1 order 0\nbowlplacing = 1\n2\n3\n4\nAdMob interstitial asked for\nLoadLevel 10\n", output);
	}

	[Fact]
	public void FactoryFiveHeatsAndEmptiesTheTank ()
	{
		string output = Runner.Run ("""
			level 10
			object factoryscene5 script=factoryscene5
			object flame sprite off
			object arrow1 sprite
			object arrow2 sprite off
			object btn1 sprite button=btn1action
			object btn2 sprite off
			object btn3 sprite button=btn2action disabled
			object btn4 sprite off
			object nextbtn sprite button=nextbtnaction off
			object layer sprite scale=0,0
			object milkp particles
			object milkp1 particles
			object milkp2 particles
			object smokep particles
			object heatingsound sound
			wait 0.1
			show flame
			click btn1
			wait 13.2
			show layer
			show heatingsound
			click btn3
			wait 10.5
			show layer
			click nextbtn
			""");
		Assert.Contains ("flame: active", output);
		Assert.Contains ("layer: active at 0,0 scale 1,1 ", output);
		Assert.Contains ("heatingsound: active at 0,0 scale 1,1 rotation 0 sound stopped", output);
		Assert.Contains ("layer: active at 0,0 scale 0,0 ", output);
		Assert.EndsWith ("AdMob interstitial asked for\nLoadLevel 11\n", output);
	}

	[Fact]
	public void FactorySixFillsTwoTanksTwiceEach ()
	{
		// Each tank takes two 9.3 s fills. After the first t1 fill cane1 is in place and cane2 is
		// off; after the second, cane1 has left to x 7 and cane2 is shown.
		string output = Runner.Run ("""
			level 11
			object factoryscene6 script=factoryscene6
			object arrow1 sprite
			object arrow2 sprite off
			object arrow3 sprite off
			object btn1 sprite button=btn1action
			object btn2 sprite off
			object t1 sprite button=t1action disabled
			object t2 sprite button=t2action disabled
			object t11 sprite off
			object t22 sprite off
			object nextbtn sprite button=nextbtnaction off
			object cane1 sprite at=-1.08,-1.09
			object cane2 sprite at=2.38,-1.09 off
			object layer1 sprite scale=0,0
			object layer2 sprite scale=0,0
			object milkp1 particles
			object milkp2 particles
			object heatingsound sound
			click btn1
			wait 2.1
			click t1
			wait 9.3
			show cane1
			show cane2
			click t1
			wait 9.3
			show cane1
			show cane2
			click t2
			wait 9.3
			click t2
			wait 9.3
			click nextbtn
			""");
		Assert.Contains ("cane1: active at -1.08,-1.09", output);
		Assert.Contains ("cane2: inactive", output);
		Assert.Contains ("cane1: active at 7,-1.09", output);
		Assert.Contains ("cane2: active at 2.38,-1.09", output);
		Assert.EndsWith ("AdMob interstitial asked for\nLoadLevel 12\n", output);
	}

	[Fact]
	public void FactorySevenPacksFourCans ()
	{
		// Each later round waits for the circle to come on, clicks it and lets the pack finish.
		// Three rounds after the first make four cans.
		string round = "wait 2.3\nclick circle\nwait 7\n";
		// The blank last line, as in FactoryFour, keeps the appended rounds on their own lines.
		string output = Runner.Run ("""
			level 12
			object factoryscene7 script=factoryscene7
			object arrow2 sprite off
			object cane1 sprite at=-4,0
			object circle sprite button=circleaction disabled
			object pump1 sprite at=0,2
			wait 2.3
			click circle
			wait 3.6
			show cane1
			wait 3.4
			prefs bowlplacing1

			""" + round + round + round);
		Assert.Contains ("cane1: active at 0.19,0 scale 1,1 rotation 0 sprite \"dry milk pack can\"", output);
		Assert.Contains ("bowlplacing1 = 1", output);
		Assert.EndsWith ("AdMob interstitial asked for\nLoadLevel 13\n", output);
	}

	[Fact]
	public void FactoryPackingFillsTheCarton ()
	{
		// cover1 drops to -1.6 when the truck comes and is back at -0.27 once all four boxes are
		// in the carton.
		string output = Runner.Run ("""
			level 13
			object packing_scenes script=packing_scenes
			object btntruck sprite button=truckbtnaction at=4,-2
			object cover1 sprite at=0,-0.27
			object carton collider script=Collisiontrigger154 at=2,-0.5 size=3,1
			object arrow1 sprite alpha=0
			object box1 sprite tag=Player at=-3,1
			object box2 sprite tag=Player at=-4,1
			object box3 sprite tag=Player at=-5,1
			object box4 sprite tag=Player at=-6,1
			object nextbtn sprite button=nextbtnaction off
			click btntruck
			wait 5.3
			show cover1
			drag box1 2,-0.5
			show box1
			show box2
			drag box2 2,-0.5
			drag box3 2,-0.5
			drag box4 2,-0.5
			show box4
			wait 3.2
			show cover1
			click nextbtn
			""");
		Assert.Contains ("cover1: active at 0,-1.6", output);
		Assert.Contains ("box1: active at 3.44,-0.52 scale 1,1 rotation 0 sprite \"\" alpha 1 order 44\n", output);
		Assert.Contains ("box2: active at -4,1 scale 1.01,1.01 rotation 0 sprite \"\" alpha 1 order 0 scripts DDrag,ScaleBtnEffect12,iTween", output);
		Assert.Contains ("box4: active at 1.16,-0.5", output);
		Assert.Contains ("cover1: active at 0,-0.27", output);
		Assert.EndsWith ("AdMob interstitial asked for\nLoadLevel 14\n", output);
	}

	[Fact]
	public void FactoryEndDrivesTheTruckOff ()
	{
		// The truck must have driven to x 9.08 by 9.4 s in.
		string output = Runner.Run ("""
			level 14
			object final_scenes script=final_scenes
			object truck sprite at=-3,0
			object tyre parent=truck
			object tyre1 parent=truck
			object homebtn sprite button=nextbtnaction off
			object tk2dCamera
			wait 7.2
			show homebtn
			show tk2dCamera
			wait 2.2
			show truck
			click homebtn
			""");
		Assert.Contains ("homebtn: active", output);
		// The scene puts the camera under final_scenes.
		Assert.Contains ("tk2dCamera: active at 0,0 scale 1,1 rotation 0 parent final_scenes", output);
		Assert.Contains ("truck: active at 9.08,0", output);
		// This last scene asks for a Heyzap ad and goes back to level 0.
		Assert.EndsWith ("Heyzap interstitial asked for\nLoadLevel 0\n", output);
	}

	[Fact]
	public void ChoosingAnOpenFruitLoadsTheBlender ()
	{
		// With fruitlock 1 saved before the scene opens, fruit_03 can be chosen and fruit_04
		// cannot, as the ticks and check flags show.
		string output = Runner.Run ("prefs fruitlock 1\n" + Scenes.Flavours + """
			wait 0.4
			show toolparticles
			wait 5.6
			show fruit_12
			show text
			show Lock9
			show Lock10
			click fruit_04
			wait 1.1
			show tick4
			click fruit_03
			wait 0.5
			show tick3
			wait 0.6
			""");
		Assert.Contains ("toolparticles: active at 0,0 scale 1,1 rotation 0 order 0 particles playing", output);
		Assert.Contains ("fruit_12: active at 6,-2.3 scale 1,1 rotation 0 sprite \"\" alpha 1 order 0 button off", output);
		Assert.Contains ("text: active at 0,0 scale 1,1 rotation 0 sound playing", output);
		Assert.Contains ("Lock9: active at 3,0", output);
		// Only the sign and three digits of Lock10's y are checked.
		Assert.Matches ("Lock10: active at 4,-[0-9]{3}", output);
		Assert.Contains ("tick4: active at -2,1.21 scale 0,0", output);
		Assert.Contains ("tick3: active at -3,1.21 scale 1,1", output);
		Assert.True (GameManager.Instance.check3);
		Assert.False (GameManager.Instance.check4);
		Assert.EndsWith ("LoadLevel 7\n", output);
	}

	[Fact]
	public void TitleFlashes ()
	{
		// Assert.Equal on floats is exact here, so the blue must come out as 0.12 at 0.15 s and
		// 0.52 at 0.27 s.
		Runner.Run (Scenes.Flavours + "wait 0.15");
		Assert.Equal (0.12f, GameObject.Find ("Title").GetComponent<tk2dSprite> ().color.b);
		Runner.Play ("wait 0.12");
		Assert.Equal (0.52f, GameObject.Find ("Title").GetComponent<tk2dSprite> ().color.b);
	}

	/// <summary>
	/// The blank last line, as in FactoryFour, ends the string with a newline.
	/// </summary>
	public const string Blender = """
		level 7
		object Blendor_Scene script=Blendor_Scene
		object Character sprite at=-6,-0.33
		object hand sprite
		object "bowl (1)" sprite
		object closeeyes1 sprite alpha=0
		object closeeyes2 sprite alpha=0
		object Hand sprite alpha=0
		object Hand1 sprite alpha=0
		object Hand2 sprite alpha=0
		object Hand3 sprite alpha=0
		object Rect size=1.5,2 at=0,0.5
		object item1 sprite at=-3,-2
		object item2 sprite at=0.54,-1.85
		object item3 sprite at=-0.89,-2.06
		object Mainlayer sprite alpha=0
		object innerlayer sprite scale=1,0
		object powder sprite
		object cap sprite
		object milkparticles particles
		object powderparticles particles
		object starsparticles particles
		object needle sprite
		object Watch sprite at=-0.64,9.99
		object Weyes1 sprite
		object Weyes2 sprite
		object button sprite button=buttonAction disabled
		object arrow sprite alpha=0
		object MilkSound sound
		object capsound sound
		object taskcomplete sound
		object powdersound sound
		object ticktick sound
		object machineSound sound
		object StarSound sound
		object PickingSound sound

		""";

	[Fact]
	public void BlenderMakesTheMilkshake ()
	{
		// Run with no commands gives a fresh start. The flag set after it carries into Play, which
		// goes on from there.
		Runner.Run ("");
		GameManager.Instance.check2 = true;
		string output = Runner.Play (Blender + """
			wait 4
			show Character
			show item1
			drag item2 0,0.5
			wait 8
			show innerlayer
			show item2
			drag item1 0,0.5
			wait 2.2
			show item1
			drag item3 0,0.5
			wait 8
			show powder
			click button
			wait 2
			show Watch
			wait 5.6
			show starsparticles
			""");
		// Mainlayer's alpha is read twice, half a second apart, to show it no longer changes.
		float alpha = GameObject.Find ("Mainlayer").GetComponent<tk2dSprite> ().color.a;
		Runner.Play ("wait 0.5");
		Assert.Equal (alpha, GameObject.Find ("Mainlayer").GetComponent<tk2dSprite> ().color.a);
		Assert.Contains ("Character: active at 2.84,-0.33", output);
		Assert.Contains ("item1: active at -3,-2 scale 1,1 rotation 0 sprite \"strawbery\"", output);
		Assert.Contains ("innerlayer: active at 0,0 scale 1,1.4", output);
		Assert.Contains ("item2: active at 0.54,-1.85 scale 1,1 rotation 0 sprite \"milk-closed\"", output);
		Assert.Contains ("item1: active at -0.6,-0.14", output);
		Assert.Contains ("powder: active at 0,0 scale 0,0", output);
		Assert.Contains ("Watch: active at -0.64,0.99", output);
		Assert.Contains ("starsparticles: active at 0,0 scale 1,1 rotation 0 order 0 particles playing", output);
		Assert.Contains ("function1\nfunction2\n", output);
		Assert.EndsWith ("LoadLevel 8\n", Runner.Play ("wait 1.5"));
	}

	[Fact]
	public void DecorationUnlocksTheNextFruit ()
	{
		Runner.Run ("");
		GameManager.Instance.check2 = true;
		// Deco1 ends at 1,1, the last point of path1.
		string output = Runner.Play (Scenes.Decoration + """
			object Cone_03 sprite button=Cone_03 to=Decoration_Scene
			object Deco1 sprite button=deco1 at=4,3
			path path1 3,2 1,1
			wait 1.2
			show Cones
			show MainCream
			click Cone_03
			wait 1.1
			show Maincone
			show bgparticles
			click Deco1
			wait 0.9
			show Deco1
			click upbtn
			click upbtn
			wait 1.2
			show items
			click next
			""");
		Assert.Contains ("Cones: active at 0.6,0", output);
		Assert.Contains ("MainCream: active at 0,0 scale 1,1 rotation 0 sprite \"2\"", output);
		Assert.Contains ("Maincone: active at 0,0 scale 1,1 rotation 0 sprite \"con9\"", output);
		Assert.Equal (3, GameManager.Instance.hand_Count);
		Assert.Contains ("bgparticles: active at 0,0 scale 1,1 rotation 0 order 0 particles playing", output);
		Assert.Contains ("Deco1: active at 1,1 scale 1.05,1.05 rotation 0 sprite \"\" alpha 1 order 0 button off parent BG scripts iTween,DDrag", output);
		Assert.Contains ("items: active at 0,2.48", output);
		Assert.EndsWith ("LoadLevel 9\n", output);
		// A later Flavours scene shows fruit_03's button on, so the unlock outlasts the scene
		// change.
		output = Runner.Play (Scenes.Flavours + "wait 0.1\nshow fruit_03");
		Assert.Contains ("fruit_03: active at -3,5 scale 1,1 rotation 0 sprite \"\" alpha 1 order 0 button on", output);
	}

	/// <summary>
	/// The blank last line, as in FactoryFour, ends the string with a newline.
	/// </summary>
	public const string Farm = """
		level 2
		object Farm_Scene script=Farm_Scene
		object Tractor sprite at=-5,-3
		path path12 -3,-3 -3,-1 -5,-1
		object Arrow6 sprite
		object tree sprite
		object tree1 sprite
		object closeyes sprite alpha=0
		object closeyes1 sprite alpha=0
		object cow sprite collider script=CollisionScript123 at=3,0
		object Baar1 sprite scale=1,0
		object openmouth animator
		object meat1 sprite tag=Meeeets script=DDrag at=-2,2
		object meat2 sprite tag=Meeeets script=DDrag at=-1,2
		object meat3 sprite tag=Meeeets script=DDrag at=0,2
		object meat4 sprite tag=Meeeets script=DDrag at=-2,3
		object meat5 sprite tag=Meeeets script=DDrag at=-1,3.5

		""";

	[Fact]
	public void FarmFeedsTheAnimal ()
	{
		// The bar grows 0.2 per meat: 0.2 after the first drop and 1 after all five.
		string output = Runner.Run (Farm + Scenes.Ending + """
			wait 0.4
			show closeyes
			wait 4.6
			show Tractor
			show tree
			drag meat1 3,0
			wait 1.2
			show Baar1
			show openmouth
			show meat1
			drag meat2 3,0
			drag meat3 3,0
			drag meat4 3,0
			drag meat5 3,0
			wait 2.2
			show Baar1
			show Baar
			show starsparticles
			show Nextbtn
			click Nextbtn
			""");
		Assert.Contains ("closeyes: active at 0,0 scale 1,1 rotation 0 sprite \"\" alpha 1", output);
		Assert.Contains ("Tractor: active at -3,-2", output);
		Assert.Contains ("tree: active at 0,0 scale 1,1 rotation 3.12", output);
		Assert.Contains ("Baar1: active at 0,0 scale 1,0.2", output);
		Assert.Contains ("openmouth: active at 0,0 scale 1,1 rotation 0 animator playing", output);
		Assert.Contains ("meat1: active at -1.62,-0.31 scale 0,0", output);
		Assert.Contains ("Baar1: active at 0,0 scale 1,1", output);
		Assert.Contains ("Baar: active at 11,0", output);
		Assert.Contains ("starsparticles: active at 0,0 scale 1,1 rotation 0 order 0 particles playing", output);
		Assert.Contains ("Nextbtn: active at 3.42,3", output);
		Assert.EndsWith ("AdMob interstitial asked for\nLoadLevel 3\n", output);
	}

	[Fact]
	public void WashRunsTowelBrushAndShower ()
	{
		string output = Runner.Run ("""
			level 3
			object wash_scene script=wash_scene
			object towel sprite script=DDrag script=ScaleBtnEffect12 at=-4,-2
			object brush sprite at=-3,-2
			object shower sprite at=-2,-2
			object mud sprite size=2,2 at=1,1
			object mud1 sprite size=2,2 at=1,1
			object Rect size=3,3 at=1,1
			object bg size=10,6
			object soaplayer sprite alpha=0
			object towelsound sound
			object brushsound sound
			object showersound sound
			object bubblep particles
			object showerp particles
			object PickingSound sound

			""" + Scenes.Ending + """
			drag towel 1,1 5
			show towel
			show brush
			drag brush 1,1 4.5
			show soaplayer
			show shower
			drag shower 1,1 4.5
			wait 2
			show Baar
			show starsparticles
			show Nextbtn
			click Nextbtn
			""");
		Assert.Contains ("towel: active at 1,1", output);
		Assert.Contains ("brush: active at -3,-2 scale 1,1 rotation 0 sprite \"\" alpha 1 order 0 scripts DDrag,ScaleBtnEffect12,iTween", output);
		Assert.Contains ("soaplayer: active at 0,0 scale 1,1 rotation 0 sprite \"\" alpha 1", output);
		// The search starts at shower's line because brush's line carries the same scripts text.
		Assert.Contains ("scripts DDrag,ScaleBtnEffect12,iTween", output.Substring (output.IndexOf ("shower:")));
		Assert.Contains ("Baar: active at 11,0", output);
		Assert.Contains ("starsparticles: active at 0,0 scale 1,1 rotation 0 order 0 particles playing", output);
		Assert.Contains ("Nextbtn: active at 3.42,3", output);
		Assert.EndsWith ("AdMob interstitial asked for\nLoadLevel 4\n", output);
	}

	[Fact]
	public void VillagePackingFillsThreeSlots ()
	{
		// The three items land at x 2.65, 1.66 and 0.84 in the crate.
		string output = Runner.Run ("""
			level 4
			object "packing _scene" script=packing_scene
			object crate sprite collider script=CollisionScript123 at=2,-1
			object hand1 sprite
			object item1 sprite tag=hands script=DDrag at=-3,2
			object item2 sprite tag=hands script=DDrag at=-2,2
			object item3 sprite tag=hands script=DDrag at=-1,2

			""" + Scenes.Ending + """
			drag item1 2,-1
			drag item2 2,-1
			drag item3 2,-1
			wait 2
			show item1
			show item2
			show item3
			show hand1
			show tasksound
			show Nextbtn
			click Nextbtn
			""");
		Assert.Contains ("item1: active at 2.65,-0.99", output);
		Assert.Contains ("item2: active at 1.66,-0.99", output);
		Assert.Contains ("item3: active at 0.84,-0.99", output);
		Assert.Contains ("hand1: active at 0,0 scale 1,1 rotation 0 sprite \"\" alpha 0", output);
		Assert.Contains ("tasksound: active at 0,0 scale 1,1 rotation 0 sound playing", output);
		Assert.Contains ("Nextbtn: active at 3.42,3", output);
		Assert.EndsWith ("AdMob interstitial asked for\nLoadLevel 5\n", output);
	}

	/// <summary>
	/// The blank last line, as in FactoryFour, ends the string with a newline.
	/// </summary>
	public const string DropZone = """
		level 5
		object zone sprite collider script=CollisionScript123 at=0,0
		object crash parent=zone scale=0,0

		""";

	[Fact]
	public void VehicleCrashesIntoTheDropZone ()
	{
		// There is no load by 3.3 s (0.5 + 2.8) and one by 3.5 s, so the move to level 1 falls
		// between the two.
		string output = Runner.Run (DropZone + """
			object Upbtn sprite button=up script=ScaleBtnEffect
			object Downbtn sprite button=down script=ScaleBtnEffect
			object BG sprite
			object BG1 sprite
			object tyre12 sprite
			object tyre22 sprite
			object coverupsound sound
			object coverupsound12 sound
			object coverupsound121 sound
			object Explosion03c particles
			object Car sprite collider at=3,0 script=DDrag
			wait 0.5
			drag Car 0,0
			show crash
			show Upbtn
			show Explosion03c
			show Car
			wait 2.8
			""");
		Assert.Contains ("crash: active at 0,0 scale 1,1", output);
		// The trailing newline shows no script is left on Upbtn after its effect.
		Assert.Contains ("Upbtn: active at 0,0 scale 1.07,1.07 rotation 0 sprite \"\" alpha 1 order 0 button off\n", output);
		Assert.Contains ("Explosion03c: active at 0,0 scale 1,1 rotation 0 order 0 particles playing", output);
		Assert.Contains ("Car: active at 3,0 scale 1,1 rotation 34", output);
		Assert.DoesNotContain ("LoadLevel", output);
		Assert.Equal ("LoadLevel 1\n", Runner.Play ("wait 0.2"));
	}

	[Fact]
	public void DressUpPutsTheItemsOnTheDoll ()
	{
		// After two of the three level-3 items the camera stays unparented. The third puts the
		// camera, both buttons and the bar under BG.
		string output = Runner.Run (DressUp (3, "Ring4", "Shoes4", "glasess1") + """
			drag Ring4 0,0
			drag Shoes4 0,0
			wait 1.2
			show Ring4
			show Shoes4
			show tk2dCamera
			drag glasess1 0,0
			wait 1.2
			show glasess1
			show goodsound
			show Starsparticles
			show tk2dCamera
			show Speedbtn
			show Speedbtn1
			show Baar
			""");
		Assert.Contains ("Ring4: active at 0.24,-0.09 scale 1,1 rotation 0 sprite \"\" alpha 1 order 55 parent frontlayer", output);
		Assert.Contains ("Shoes4: active at -0.09,-0.12", output);
		Assert.Contains ("tk2dCamera: active at 0,0 scale 1,1 rotation 0\n", output);
		Assert.Contains ("glasess1: active at 0.56,-0.09", output);
		Assert.Contains ("goodsound: active at 0,0 scale 1,1 rotation 0 sound playing", output);
		Assert.Contains ("Starsparticles: active at 0,0 scale 1,1 rotation 0 order 0 particles playing", output);
		foreach (string name in new[] { "tk2dCamera", "Speedbtn", "Speedbtn1", "Baar" })
			Assert.Contains (name + ": active at 0,0 scale 1,1 rotation 0" + (name == "tk2dCamera" ? "" : " sprite \"\" alpha 1 order 0") + " parent BG", output);
	}

	// The dress-up scene of a level, with its items tagged pickitem left of the doll.
	public static string DressUp (int level, params string[] items)
	{
		string scene = "level " + level + "\nobject doll sprite collider script=CollisionScript at=0,0\nobject frontlayer\n"
			+ "object goodsound sound\nobject Starsparticles particles\nobject BG sprite\nobject tk2dCamera\n"
			+ "object Speedbtn sprite\nobject Speedbtn1 sprite\nobject Baar sprite\nobject Dress2 sprite at=5,5\n";
		// Item i stands at x -3, y 2i - 2, so three items stand at y -2, 0 and 2.
		for (int i = 0; i < items.Length; i++)
			scene += "object " + items [i] + " sprite tag=pickitem script=DDrag at=-3," + (2 * i - 2) + "\n";
		return scene;
	}

	[Fact]
	public void ClassroomTakesStickersAndPapers ()
	{
		// Two stickers raise counter1 to 2, and one paper raises counter to 1.
		string output = Runner.Run ("""
			level 4
			object board collider script=Collisiontrigger at=0,0 size=2,2
			object Arrow1 sprite at=1,1 script=DownArrowEffect
			object sticker1 sprite tag=stickes script=DDrag at=-4,2
			object sticker2 sprite tag=stickes script=DDrag at=-4,0
			object paper sprite tag=renrevel script=DDrag at=-4,-2
			drag sticker1 0,0
			wait 2.1
			show sticker1
			drag sticker2 0,0
			drag paper 0,0
			wait 2.5
			show paper
			show Arrow1
			""");
		Assert.Contains ("sticker1: active at 3.61,-0.63", output);
		Assert.Contains ("paper: active at -1.1,-0.36 scale 0,1", output);
		Assert.Contains ("Arrow1: active at 0.79,-0.09 scale 1,1 rotation 0 sprite \"\" alpha 0", output);
		Assert.Equal (2, GameManager.Instance.counter1);
		Assert.Equal (1, GameManager.Instance.counter);
	}

	/// <summary>
	/// The blank last line, as in FactoryFour, ends the string with a newline.
	/// </summary>
	public const string FoodStall = """
		level 6
		object stall collider script=Collisiontrigger154 at=0,0 size=2,2
		object MainLayers sprite
		object bottleSound sound
		object Box1
		object Bottlesss1 at=5,0
		object Arrow3 sprite
		object Arrow4 sprite
		object Arrow5 sprite
		object BG

		""";

	[Fact]
	public void FoodStallTakesEachItemToItsPlace ()
	{
		string output = Runner.Run (FoodStall + """
			object slot1 parent=Box1 scale=0,0
			object slot2 parent=Box1 scale=0,0
			object soap sprite tag=Soaps script=DDrag at=-4,2
			object bottle sprite tag=Fillbottle1 script=DDrag at=-4,0
			object slot3 parent=Box1 scale=0,0
			object slot4 parent=Box1 scale=0,0
			object bottle2 sprite tag=Fillbottle1 script=DDrag at=-4,1
			object bottle3 sprite tag=Fillbottle1 script=DDrag at=-4,-1
			object lolly sprite tag=Lollypop script=DDrag at=-4,-2
			object cookie sprite tag=FinalCookie script=DDrag at=4,-2
			drag soap 0,0
			show MainLayers
			drag bottle 0,0
			show bottleSound
			wait 1.5
			show slot1
			show slot2
			drag lolly 0,0
			wait 1.2
			show lolly
			drag cookie 0,0
			wait 1.2
			show cookie
			show soap
			show bottle
			drag bottle2 0,0
			drag bottle3 0,0
			wait 1.5
			show bottle2
			show slot3
			""");
		Assert.Contains ("MainLayers: active at 0,0 scale 1,1 rotation 0 sprite \"\" alpha 0", output);
		Assert.Contains ("bottleSound: active at 0,0 scale 1,1 rotation 0 sound playing", output);
		Assert.Contains ("slot1: active at 0,0 scale 0,0", output);
		Assert.Contains ("slot2: active at 0,0 scale 1,1", output);
		Assert.Contains ("lolly: active at 1.9,-1.66", output);
		Assert.Contains ("cookie: active at 0.71,-2.7 scale 1,1 rotation 0 sprite \"\" alpha 1 order 0 parent BG", output);
		// A show of an object that no longer exists prints an error line, so these three lines
		// prove the placed items are gone.
		Assert.Contains ("error: show soap: no object soap", output);
		Assert.Contains ("error: show bottle: no object bottle", output);
		Assert.Contains ("error: show bottle2: no object bottle2", output);
		Assert.Contains ("slot3: active at 0,0 scale 1,1", output);
	}

	/// <summary>
	/// The blank last line, as in FactoryFour, ends the string with a newline.
	/// </summary>
	public const string Wires = """
		level 6
		object Rect1 sprite script=Drag size=1,1 at=-2,0
		object Frame1 sprite script=Drag at=2,0
		object hand sprite
		object electric1 sprite alpha=0 animator
		object electric2 sprite alpha=0 animator
		object electric3 sprite alpha=0 animator
		object electric4 sprite alpha=0 animator
		object wiressound sound

		""";

	[Fact]
	public void WireLightsWhilePressed ()
	{
		// The listeners are added after Run and before Play so that they catch the drag's own
		// events.
		Runner.Run (Wires);
		List<string> seen = new List<string> ();
		Drag wire = GameObject.Find ("Rect1").GetComponent<Drag> ();
		wire.ActionDownEvent += () => seen.Add ("down " + GameObject.Find ("electric1").GetComponent<tk2dSprite> ().color.a + " " + GameObject.Find ("electric1").GetComponent<tk2dSpriteAnimator> ().Playing);
		wire.ActionMoveEvent += () => seen.Add ("move " + GameObject.Find ("Rect1").transform.position.x);
		wire.ActionUpEvent += () => seen.Add ("up " + GameObject.Find ("electric1").GetComponent<tk2dSprite> ().color.a);
		string output = Runner.Play ("drag Rect1 1,1\nshow Rect1\nshow wiressound\ndrag Frame1 0,3\nshow Frame1");
		// A drag sends one down, ten moves and one up. seen[1] to seen[10] are the moves, and the
		// last one is at the target x 1.
		Assert.Equal ("down 1 True", seen [0]);
		Assert.Equal ("move 1", seen [10]);
		Assert.Equal ("up 0", seen [11]);
		Assert.True (GameManager.Instance.isBlackWire);
		Assert.Contains ("Rect1: active at -2,0", output);
		Assert.Contains ("wiressound: active at 0,0 scale 1,1 rotation 0 sound stopped", output);
		Assert.Contains ("Frame1: active at 2,0", output);
	}

	[Fact]
	public void DraggedItemFollowsTheMouseAndGoesBack ()
	{
		Runner.Run ("level 1\nobject item sprite script=DDrag at=-2,0");
		List<float> xs = new List<float> ();
		GameObject.Find ("item").GetComponent<DDrag> ().ActionMoveEvent += () => xs.Add (GameObject.Find ("item").transform.position.x);
		string output = Runner.Play ("drag item 1,1\nshow item");
		// The tenth move reaches the target x 1, and on release the item goes back to -2,0.
		Assert.Equal (1, xs [9]);
		Assert.Contains ("item: active at -2,0", output);
	}
}
