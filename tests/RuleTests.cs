/*
 * Runs scripted scenes through Runner and checks the branches of the game's drag, click and unlock
 * rules. Each test builds a script from shared scene text in Scenes or JobTests and adds commands
 * such as object, drag, click, wait, show and prefs. It then asserts on the returned text, where
 * each show prints a line like "name: active at x,y scale sx,sy rotation r sprite ... alpha ...
 * order ...". Runner.Play is given only commands, so it acts on the scene and the
 * GameManager.Instance left by the previous Run. Flags set on GameManager.Instance between the two
 * calls choose which branch the played commands reach.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The rules and branches that the jobs rest on.
public class RuleTests
{
	/// <summary>
	/// Flavours places fruit_N at x = N-6 and LockN at x = N-6, y 0, and disables every fruit
	/// button after fruit_02. This test saves fruitlock3 = 4 before the scene starts.
	/// </summary>
	[Fact]
	public void SavedUnlockOpensItsFruitsOnly ()
	{
		string output = Runner.Run ("prefs fruitlock3 4\n" + Scenes.Flavours + "wait 1\nshow Lock2\nshow Lock3\nshow fruit_06\nshow fruit_07\nclick fruit_07\nwait 1.1\nshow tick7");
		// Lock2 starts at -4,0. The regex only pins that it has moved to a negative y, not the
		// exact value.
		Assert.Matches ("Lock2: active at -4,-[0-9]", output);
		Assert.Contains ("Lock3: active at -3,0", output);
		// fruit_06 gets the "Pear" sprite and its button is turned on, though the scene built it
		// disabled.
		Assert.Contains ("fruit_06: active at 0,5 scale 1,1 rotation 0 sprite \"Pear\" alpha 1 order 0 button on", output);
		// fruit_07 stays disabled, so the click two lines later is expected to do nothing.
		Assert.Contains ("fruit_07: active at 1,5 scale 1,1 rotation 0 sprite \"\" alpha 1 order 0 button off", output);
		// The tick keeps its 0,0 start scale, and the next assert shows no level load was issued.
		Assert.Contains ("tick7: active at 1,5 scale 0,0", output);
		Assert.DoesNotContain ("LoadLevel", output);
	}

	/// <summary>
	/// Sets one decoration flag at a time and clears it before setting the next. Saved fruitlock
	/// prefs record what each finished decoration unlocked.
	/// </summary>
	[Fact]
	public void EachDecorationUnlocksOneMoreFruit ()
	{
		// An empty script gives a fresh run whose GameManager flags can be set before the
		// decoration scene is played.
		Runner.Run ("");
		GameManager.Instance.check2 = true;
		Runner.Play (Scenes.Decoration + "click next");
		GameManager.Instance.check2 = false;
		GameManager.Instance.check9 = true;
		string output = Runner.Play (Scenes.Decoration + "wait 0.1\nshow MainCream\nclick next\nprefs fruitlock\nprefs fruitlock1\nprefs fruitlock2");
		Assert.Contains ("MainCream: active at -0.04,-0.17 scale 1,1 rotation 0 sprite \"9\"", output);
		// EndsWith pins the order: the level load comes right before the three prefs lines, with
		// fruitlock = 1, fruitlock1 = 2 and fruitlock2 = 0.
		Assert.EndsWith ("LoadLevel 9\nfruitlock = 1\nfruitlock1 = 2\nfruitlock2 = 0\n", output);
		GameManager.Instance.check9 = false;
		GameManager.Instance.check1 = true;
		output = Runner.Play (Scenes.Decoration + "click next\nprefs fruitlock1\nprefs fruitlock2");
		// With check1, fruitlock1 is still 2 after the second decoration, and new1counter reaches
		// 1.
		Assert.EndsWith ("LoadLevel 9\nfruitlock1 = 2\nfruitlock2 = 0\n", output);
		Assert.Equal (1, GameManager.Instance.new1counter);
	}

	/// <summary>
	/// items starts at 0,-3 and each button press is followed by a 1.2 s wait before it is shown.
	/// </summary>
	[Fact]
	public void DecorationItemsSlideUpAndDown ()
	{
		string output = Runner.Run (Scenes.Decoration + """
			click upbtn
			wait 1.2
			show items
			click upbtn
			wait 1.2
			show items
			click downbtn
			wait 1.2
			show items
			click downbtn
			wait 1.2
			show items
			click downbtn
			wait 1.2
			show items
			""");
		// Field 3 of a split show line is the position, as in "items: active at 0,2.48". Two ups
		// bring the items to 2.48, the first down leaves them there, and the next two downs bring
		// them back to about -3.
		Assert.Equal (new[] { "0,-0.09", "0,2.48", "0,2.48", "0,-0.11", "0,-3.01" },
			output.Split ('\n').Where (l => l.StartsWith ("items")).Select (l => l.Split (' ') [3]));
	}

	/// <summary>
	/// Level 9 dresses with four items and Shoes5 is the last. The camera is only reparented after
	/// that last drop.
	/// </summary>
	[Fact]
	public void DressUpPlacesByLevelAndEndsAfterTheLevelsLastItem ()
	{
		string output = Runner.Run (JobTests.DressUp (9, "Purse7", "Necklace2", "glasess6", "Shoes5") + """
			drag Purse7 0,0
			drag Necklace2 0,0
			drag glasess6 0,0
			wait 1.2
			show Purse7
			show Necklace2
			show glasess6
			show tk2dCamera
			drag Shoes5 0,0
			wait 1.2
			show Shoes5
			show tk2dCamera
			""");
		Assert.Contains ("Purse7: active at 0.11,-0.24", output);
		Assert.Contains ("Necklace2: active at -0.2,-0.32 scale 1,1 rotation 303.5", output);
		Assert.Contains ("glasess6: active at 0.55,0.08 scale 0.6,0.6 rotation 306.18", output);
		// The "\n" right after rotation 0 asserts that the camera line has no parent field yet.
		Assert.Contains ("tk2dCamera: active at 0,0 scale 1,1 rotation 0\n", output);
		Assert.Contains ("Shoes5: active at 0.24,0.21 scale 0.4,0.4", output);
		Assert.Contains ("tk2dCamera: active at 0,0 scale 1,1 rotation 0 parent BG", output);
		// Level 7 puts Necklace3 where level 9 puts Shoes5, at 0.24,0.21 with scale 0.4, without
		// throwing.
		output = Runner.Run (JobTests.DressUp (7, "Necklace3") + "drag Necklace3 0,0\nwait 1.2\nshow Necklace3");
		Assert.DoesNotContain ("Exception", output);
		Assert.Contains ("Necklace3: active at 0.24,0.21 scale 0.4,0.4", output);
	}

	/// <summary>
	/// Necklace1 lands at -0.3,-0.32 on level 2, while level 9 puts a necklace at -0.2,-0.32.
	/// Dropping it also sets the Dress2 sprite.
	/// </summary>
	[Fact]
	public void DressUpOnLevelTwoDressesTheDoll ()
	{
		string output = Runner.Run (JobTests.DressUp (2, "Necklace1") + "drag Necklace1 0,0\nwait 1.2\nshow Necklace1\nshow Dress2");
		Assert.Contains ("Necklace1: active at -0.3,-0.32", output);
		Assert.Contains ("Dress2: active at 5,5 scale 1,1 rotation 0 sprite \"1_0056_57\"", output);
	}

	/// <summary>
	/// Builds ten hidden slots under Box1 and ten Fillbottle1 bottles stacked at x -4, y 0 to 9. It
	/// drops eight bottles, then a ninth.
	/// </summary>
	[Fact]
	public void BottlesFillTheShelfAndMoveItOnAtNine ()
	{
		string scene = JobTests.FoodStall;
		// Each bottle has its own slot, made in the same pass so that slot i and bottle i share an
		// index.
		for (int i = 0; i < 10; i++)
			scene += "object slot" + i + " parent=Box1 scale=0,0\nobject bottle" + i + " sprite tag=Fillbottle1 script=DDrag at=-4," + i + "\n";
		for (int i = 0; i < 8; i++)
			scene += "drag bottle" + i + " 0,0\n";
		// The shelf Bottlesss1 is shown after eight drops and again after the ninth.
		string output = Runner.Run (scene + "wait 2.5\nshow Bottlesss1\ndrag bottle8 0,0\nwait 2.5\nshow Bottlesss1");
		Assert.Contains ("Bottlesss1: active at 5,0", output);
		// Ends at 12.4,0 only after the ninth bottle, which matches bottlecounter = 9.
		Assert.Contains ("Bottlesss1: active at 12.4,0", output);
		Assert.Equal (9, GameManager.Instance.bottlecounter);
	}

	/// <summary>
	/// The two lollipop tags and the cookie count select different resting places.
	/// </summary>
	[Fact]
	public void LollipopsAndCookiesTakeTheirPlacesByTheirCounters ()
	{
		string output = Runner.Run (JobTests.FoodStall + """
			object lolly1 sprite tag=Lollypop script=DDrag at=-4,2
			object lolly2 sprite tag=Lollypop12 script=DDrag at=-4,0
			object lolly3 sprite tag=Lollypop12 script=DDrag at=-4,-2
			drag lolly1 0,0
			drag lolly2 0,0
			drag lolly3 0,0
			wait 1.2
			show lolly1
			show lolly2
			show lolly3
			show Arrow4
			show Arrow5
			""");
		// lolly1 has the Lollypop tag, while lolly2 and lolly3 have Lollypop12. The two Lollypop12
		// ones still end in different places and with different rotations.
		Assert.Contains ("lolly1: active at 1.04,-2.08 scale 1,1 rotation 51.41", output);
		Assert.Contains ("lolly2: active at -0.21,-2.14 scale 1,1 rotation 51.41", output);
		Assert.Contains ("lolly3: active at -0.22,-2.52 scale 1,1 rotation 0", output);
		Assert.Contains ("Arrow4: active at 0,0 scale 1,1 rotation 0 sprite \"\" alpha 0", output);
		Assert.Contains ("Arrow5: active at 0,0 scale 1,1 rotation 0 sprite \"\" alpha 0", output);
		// Creates each cookie and drags it before the next is created, so cookieN is the Nth drop.
		string cookies = JobTests.FoodStall + string.Concat (Enumerable.Range (1, 9).Select (i => "object cookie" + i + " sprite tag=FinalCookie script=DDrag at=-4," + i + "\ndrag cookie" + i + " 0,0\n"));
		output = Runner.Run (cookies + "wait 1.2\nshow cookie8\nshow cookie9\nshow Arrow3");
		// The eighth and ninth cookies get distinct places, and Arrow3 is faded to alpha 0 after
		// the ninth.
		Assert.Contains ("cookie8: active at -0.62,-2.52", output);
		Assert.Contains ("cookie9: active at 0.32,-2.59", output);
		Assert.Contains ("Arrow3: active at 0,0 scale 1,1 rotation 0 sprite \"\" alpha 0", output);
	}

	/// <summary>
	/// isBlackWire must stay false both when Rect1 has no area and when isBlackWireDone is already
	/// set.
	/// </summary>
	[Fact]
	public void WireStaysDarkOutsideItsBoundsOrWhenDone ()
	{
		// Replacing "size=1,1" with "size=0,0" shrinks Rect1 so the drop point 1,1 falls outside
		// it.
		Runner.Run (JobTests.Wires.Replace ("size=1,1", "size=0,0") + "drag Rect1 1,1");
		Assert.False (GameManager.Instance.isBlackWire);
		Runner.Run (JobTests.Wires);
		// Set between Run and Play so that the drag reaches the branch where the wire is done.
		GameManager.Instance.isBlackWireDone = true;
		Runner.Play ("drag Rect1 1,1");
		Assert.False (GameManager.Instance.isBlackWire);
	}

	/// <summary>
	/// On level 8 a dropped item stays where it is dropped. On level 2 tractor2 is held to a fixed
	/// y while moving and returns to its start when released.
	/// </summary>
	[Fact]
	public void DragRulesByLevelAndName ()
	{
		string output = Runner.Run ("level 8\nobject item sprite script=DDrag at=-2,0\ndrag item 1,1\nshow item");
		Assert.Contains ("item: active at 1,1", output);
		Runner.Run ("level 2\nobject tractor2 sprite script=DDrag at=-2,0");
		Vector3 seen = new Vector3 ();
		// The handler keeps the position from the last move event during the drag.
		GameObject.Find ("tractor2").GetComponent<DDrag> ().ActionMoveEvent += () => seen = GameObject.Find ("tractor2").transform.position;
		output = Runner.Play ("drag tractor2 1,1\nshow tractor2");
		Assert.Equal (1, seen.x, 3);
		// The drag goes to y 1, but during the move the tractor sits at y 0.43.
		Assert.Equal (0.43f, seen.y);
		// After release tractor2 is back at its start, -2,0.
		Assert.Contains ("tractor2: active at -2,0", output);
	}

	[Fact]
	public void KitchenGlassAndMeatGoToTheirPlaces ()
	{
		// On level 4, a glass dropped on Rect moves to -0.5,-0.92 with order 34, fades Arrow2 and
		// Arrow7 to alpha 0 and plays the click sound.
		string output = Runner.Run ("""
			level 4
			object Glass sprite script=DDrag at=-3,-2
			object Rect size=2,2 at=0,0
			object PickingSound sound
			object ClickSound sound
			object Arrow2 sprite
			object Arrow3 sprite
			object Arrow4 sprite
			object Arrow7 sprite
			object Piece1 sprite
			object Piece2 sprite
			object Piece3 sprite
			object Piece4 sprite
			object Piece5 sprite
			drag Glass 0,0
			wait 0.6
			show Glass
			show Arrow2
			show Arrow7
			show ClickSound
			""");
		Assert.Contains ("Glass: active at -0.5,-0.92 scale 1,1 rotation 0 sprite \"\" alpha 1 order 34", output);
		Assert.Contains ("Arrow2: active at 0,0 scale 1,1 rotation 0 sprite \"\" alpha 0", output);
		Assert.Contains ("Arrow7: active at 0,0 scale 1,1 rotation 0 sprite \"\" alpha 0", output);
		Assert.Contains ("ClickSound: active at 0,0 scale 1,1 rotation 0 sound playing", output);
		// Level 5 takes the glass into Rect1 only; level 7 into Rect once, until check18 is cleared.
		output = Runner.Run ("""
			level 5
			object Glass sprite script=DDrag at=-3,-2
			object Rect size=2,2 at=0,0
			object Rect1 size=2,2 at=3,3
			object PickingSound sound
			object ClickSound sound
			object Whitlelayewrs1 sprite
			object frontsssss sprite
			object Arrow2 sprite
			object Arrow3 sprite
			object Arrow4 sprite
			drag Glass 0,0
			show Glass
			level 7
			object Glass sprite script=DDrag at=-3,-2
			object Rect size=2,2 at=0,0
			object Arrow4 sprite
			object Arrow9 sprite
			object Waterlayer sprite
			object frontlayerss sprite
			""");
		// This Glass line comes from the level 5 part of the script: dropped on Rect rather than
		// Rect1, it keeps its start.
		Assert.Contains ("Glass: active at -3,-2 scale 1,1 rotation 0 sprite \"\" alpha 1 order 34 scripts DDrag", output);
		GameManager.Instance.check18 = true;
		output = Runner.Play ("drag Glass 0,0\nshow Glass");
		// With check18 set, the level 7 glass stays at its start but its order becomes 14 instead
		// of 34.
		Assert.Contains ("Glass: active at -3,-2 scale 1,1 rotation 0 sprite \"\" alpha 1 order 14 scripts DDrag", output);
		// While check30 is set, the meat goes to its second place once it reaches Rect1.
		Runner.Run ("");
		GameManager.Instance.check30 = true;
		output = Runner.Play ("""
			level 4
			object Meet1 sprite script=DDrag at=-3,-2
			object Rect1 size=2,2 at=0,0
			object PickingSound sound
			object ClickSound sound
			object Arrow4 sprite
			object Arrow5 sprite
			object Arrow6 sprite
			object Arrow8 sprite
			drag Meet1 0,0
			wait 0.6
			show Meet1
			""");
		// The log line shows the meat reached the Rect1 branch.
		Assert.Contains ("in the rect 1", output);
		Assert.Contains ("Meet1: active at 3.87,-1.1", output);
		// Reaching the second place clears check30.
		Assert.False (GameManager.Instance.check30);
	}

	/// <summary>
	/// The cylinder starts after the circle click, and the 4.8 s wait comes before the cane is
	/// dragged.
	/// </summary>
	[Fact]
	public void CaneLetGoOutsideTheCylinderGoesBack ()
	{
		string output = Runner.Run (JobTests.FactoryFour + "click circle\nwait 4.8\ndrag cane1 0,-2\nwait 1.2\nshow cane1\nshow arrow3\nprefs bowlplacing");
		// A miss returns the cane to its start, keeps arrow3 inactive and leaves bowlplacing at 0.
		Assert.Contains ("cane1: active at -3,-1", output);
		Assert.Contains ("arrow3: inactive", output);
		Assert.Contains ("bowlplacing = 0", output);
	}

	[Fact]
	public void BlenderItemLetGoOutsideTheJarGoesBack ()
	{
		// The drop point -3,-1.85 misses the jar. item2 ends at 0.54,-1.85 with order 11, Hand
		// stays visible, Hand1 stays hidden and the milk particles do not play.
		string output = Runner.Run (JobTests.Blender + "wait 4\ndrag item2 -3,-1.85\nwait 1.5\nshow item2\nshow Hand\nshow Hand1\nshow milkparticles");
		Assert.Contains ("item2: active at 0.54,-1.85 scale 1,1 rotation 0 sprite \"\" alpha 1 order 11 scripts DDrag", output);
		Assert.Contains ("Hand: active at 0,0 scale 1,1 rotation 0 sprite \"\" alpha 1", output);
		Assert.Contains ("Hand1: active at 0,0 scale 1,1 rotation 0 sprite \"\" alpha 0", output);
		Assert.Contains ("milkparticles: active at 0,0 scale 1,1 rotation 0 order 0 particles stopped", output);
	}

	/// <summary>
	/// Wiping only mud leaves the brush without drag scripts. The brush only gets DDrag and
	/// ScaleBtnEffect12 after mud1 is wiped too.
	/// </summary>
	[Fact]
	public void TowelMustWipeBothMuds ()
	{
		string output = Runner.Run ("""
			level 3
			object wash_scene script=wash_scene
			object towel sprite script=DDrag at=-4,-2
			object brush sprite at=-3,-2
			object mud sprite size=2,2 at=1,1
			object mud1 sprite size=2,2 at=-2,3
			object towelsound sound
			object PickingSound sound
			drag towel 1,1 1
			show mud
			show brush
			drag towel -2,3 5
			show brush
			""");
		Assert.Contains ("mud: active at 1,1 scale 1,1 rotation 0 sprite \"\" alpha 0", output);
		// The "\n" after order 0 asserts that the brush line lists no scripts yet.
		Assert.Contains ("brush: active at -3,-2 scale 1,1 rotation 0 sprite \"\" alpha 1 order 0\n", output);
		Assert.Contains ("brush: active at -3,-2 scale 1,1 rotation 0 sprite \"\" alpha 1 order 0 scripts DDrag,ScaleBtnEffect12", output);
	}

	[Fact]
	public void HitsLightTheBasketAndCountTheScore ()
	{
		// Five basket fruits start at alpha 0. One collider drag is expected to light fruit3, set
		// Number to "1" and shrink hitt1 in place.
		string scene = JobTests.DropZone + "object basket\n" + string.Concat (Enumerable.Range (0, 5).Select (i => "object fruit" + i + " sprite alpha=0 parent=basket\n"))
			+ "object star4 particles\nobject FinalSound sound\nobject FinalSound1 sound\nobject Number text\n"
			+ "object hitt1 collider script=DDrag at=4,0\ndrag hitt1 0,0\nwait 0.1\nshow fruit3\nshow Number\nshow hitt1";
		string output = Runner.Run (scene);
		Assert.Contains ("fruit3: active at 0,0 scale 1,1 rotation 0 sprite \"\" alpha 1", output);
		Assert.Contains ("Number: active at 0,0 scale 1,1 rotation 0 text \"1\"", output);
		// hitt1 keeps its start 4,0 but is scaled to 0,0 after the hit.
		Assert.Contains ("hitt1: active at 4,0 scale 0,0", output);
		Assert.Equal (1, GameManager.Instance.scorecount);
	}

	[Fact]
	public void CookieColoursAfterItsTime ()
	{
		// Cookie1 starts at alpha 0 and is shown at 1 s and again at 1.3 s to pin when it turns
		// visible.
		string output = Runner.Run (JobTests.DropZone + """
			object Spoon sprite script=DDrag at=5,5
			object "choco (1)" collider at=-5,5
			object Cookie1 sprite collider alpha=0 script=DDrag at=4,0
			object crumbs parent=Cookie1
			drag Cookie1 0,0
			wait 1
			show Cookie1
			wait 0.3
			show Cookie1
			show crumbs
			""");
		Assert.Contains ("Cookie1: active at 4,0 scale 1,1 rotation 0 sprite \"\" alpha 0", output);
		Assert.Contains ("Cookie1: active at 4,0 scale 1,1 rotation 0 sprite \"\" alpha 1", output);
		Assert.Contains ("crumbs: active at 4,0 scale 0,0", output);
		// One coloured cookie raises counter1 to 1, and the crumbs are scaled to 0,0.
		Assert.Equal (1, GameManager.Instance.counter1);
	}

	/// <summary>
	/// The drill on Cracks1 swaps DDrag for iTween while it runs along path2, then gets DDrag back
	/// and stops its particles.
	/// </summary>
	[Fact]
	public void CrackSendsTheDrillAlongItsPathThenStopsIt ()
	{
		string output = Runner.Run ("""
			level 5
			path path2 0,0 2,0
			object Drill sprite script=CollisionScript123 script=DDrag at=4,0
			object Cracks1 collider at=-1,0
			object Drillingparticles particles
			object DrillingSound sound
			object Arrow3 sprite script=DownArrowEffect
			drag Drill -1,0
			wait 3
			show Drill
			show Cracks1
			show Arrow3
			wait 4.5
			show Drill
			show Drillingparticles
			""");
		// Searching from the first "Drill:" keeps the match inside the drill's line and the lines
		// after it.
		Assert.Contains ("order 0 scripts CollisionScript123,iTween", output.Substring (output.IndexOf ("Drill:")));
		Assert.Contains ("Cracks1: active at -1,0 scale 0,0", output);
		// Only the tail of the Arrow3 line is matched. It is hidden with scale 0 and alpha 0, and
		// "\n" asserts that DownArrowEffect is its only script.
		Assert.Contains ("scale 0,0 rotation 0 sprite \"\" alpha 0 order 0 scripts DownArrowEffect\n", output);
		// After the further 4.5 s the drill is at 0.12,-2.31 and DDrag is back in its scripts.
		Assert.Contains ("Drill: active at 0.12,-2.31 scale 1,1 rotation 0 sprite \"\" alpha 1 order 0 scripts CollisionScript123,DDrag", output);
		Assert.Contains ("Drillingparticles: active at 0,0 scale 1,1 rotation 0 order 33 particles stopped", output);
	}

	/// <summary>
	/// Objects tagged boxes become children of Tractor2 at separate places, and the garbage can
	/// becomes a child of Box.
	/// </summary>
	[Fact]
	public void BoxesLoadTheTractorInTurnAndGarbageGoesInTheBox ()
	{
		string output = Runner.Run (JobTests.DropZone + """
			object Tractor2 at=3,3
			object stars1 particles
			object PlacingSoound sound
			object Arrow sprite
			object Box at=-5,-5
			object box1 sprite tag=boxes script=DDrag at=-4,2
			object box2 sprite tag=boxes script=DDrag at=-4,0
			object can sprite tag=garbage script=DDrag at=-4,-2
			drag box1 0,0
			drag box2 0,0
			drag can 0,0
			wait 1.5
			show box1
			show box2
			show can
			show Arrow
			""");
		// The first box is placed at 3.11,2.89 with rotation 102.9.
		Assert.Contains ("box1: active at 3.11,2.89 scale 1,1 rotation 102.9 sprite \"\" alpha 1 order 0 parent Tractor2", output);
		Assert.Contains ("box2: active at 2.49,2.89", output);
		Assert.Contains ("can: active at 0.87,-3.04 scale 1,1 rotation 0 sprite \"\" alpha 1 order 0 parent Box", output);
		Assert.Contains ("Arrow: active at 0,0 scale 1,1 rotation 0 sprite \"\" alpha 0", output);
		// After two boxes and a can, counter is 1.
		Assert.Equal (1, GameManager.Instance.counter);
	}
}
