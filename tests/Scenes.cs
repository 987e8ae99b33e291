using System.Linq;

// Scene lines that more than one test builds.
static class Scenes
{
	// The fruit choice (level 9): fruit_01 and fruit_02 open at first, each fruit with its tick.
	public static string Flavours =
		"level 9\nobject Flavour_Selection script=Flavour_Selection\nobject Title sprite\nobject MoveSound sound\nobject text sound\n"
		+ string.Concat (Enumerable.Range (1, 12).Select (i => string.Format (
			"object fruit_{0:00} sprite button=fruit_{0:00}{1} at={2},5\nobject tick{0} parent=fruit_{0:00} scale=0,0\n", i, i > 2 ? " disabled" : "", i - 6)))
		+ string.Concat (Enumerable.Range (0, 12).Select (i => "object toolparticles" + (i == 0 ? "" : i.ToString ()) + " particles\n"))
		+ string.Concat (Enumerable.Range (1, 10).Select (i => "object Lock" + i + " sprite at=" + (i - 6) + ",0\n"));

	/// <summary>
	/// The decoration scene (level 8). The blank line before the closing quotes makes the text end
	/// in a newline, as every line of Flavours does, so scenes can be joined. "BG (2)" is quoted
	/// because its name holds a space.
	/// </summary>
	public static string Decoration = """
		level 8
		object Decoration_Scene script=Decoration_Scene
		object MainCream sprite
		object "BG (2)" sprite
		object Cones sprite at=5,0
		object Maincone sprite
		object changesound sound
		object bgparticles particles
		object BG sprite
		object items at=0,-3
		object upbtn sprite button=upbtn
		object downbtn sprite button=downbtn
		object next sprite button=nextaction

		""";

	// The end of a village scene, as Farm_Scene.finish() plays it.
	public static string Ending = """
		object Baar sprite
		object tasksound sound
		object starsparticles particles
		object Nextbtn sprite button=nextaction at=8,3

		""";
}
