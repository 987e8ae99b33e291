// The engine's host part: builds a scene from text lines (level, object, path), plays it frame by
// frame with the player's clicks, drags, keys and waits, and prints what the scripts log, the level
// loads, the errors, and what show and prefs ask. A line that goes wrong prints an error and the run
// goes on.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

public static class Runner
{
	/// <summary>
	/// Filled through Engine.Output, which the public Play points here. It is cleared at each
	/// public Play, so each call returns only its own script's lines, including those printed while
	/// a reload replays scene lines.
	/// </summary>
	static StringBuilder output = new StringBuilder ();
	// The lines that build the scene that is loaded, to build it again when it is loaded again.
	static List<string> scene = new List<string> ();
	/// <summary>
	/// The first object made since the last level line. A button option with no earlier to= option
	/// sends its message to this object.
	/// </summary>
	static GameObject first;
	/// <summary>
	/// Cleared by each new object, so the next Frame runs Wire before the engine frame and fills
	/// the new scripts' GameObject fields.
	/// </summary>
	static bool wired;
	// The options that give an object a component of the engine or of tk2d.
	static Dictionary<string, Type> parts = new Dictionary<string, Type> {
		{ "sprite", typeof(tk2dSprite) }, { "collider", typeof(BoxCollider2D) }, { "sound", typeof(AudioSource) },
		{ "particles", typeof(ParticleSystem) }, { "animator", typeof(tk2dSpriteAnimator) }, { "text", typeof(tk2dTextMesh) }
	};

	// A new run of the game: nothing saved yet, a new GameManager, no scene.
	public static string Run (string script)
	{
		PlayerPrefs.DeleteAll ();
		// Clears the private singleton field, so the next GameManager.Instance read makes a fresh
		// instance with every flag and counter reset.
		typeof(GameManager).GetField ("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue (null, null);
		Engine.NewScene (0);
		scene.Clear ();
		return Play (script);
	}

	// Goes on with the run that is going.
	public static string Play (string script)
	{
		output.Clear ();
		Engine.Output = line => output.AppendLine (line);
		// Trim also strips a trailing \r, so files with Windows line ends work.
		foreach (string line in script.Split ('\n').Select (l => l.Trim ()))
			if (line != "" && !line.StartsWith ("#")) {
				// An exception from the line, or from any script it runs, ends only that line: the
				// line prints as an error and the run goes on. A drag cut short this way leaves
				// its later frames unplayed.
				try {
					Play (Words (line), line);
				} catch (Exception e) {
					Engine.Output ("error: " + line + ": " + e.Message);
				}
			}
		return output.ToString ();
	}

	static void Play (string[] words, string line)
	{
		string name = words.Length > 1 ? words [1] : "";
		switch (words [0]) {
		case "level":
			Engine.NewScene (int.Parse (name));
			// The list restarts with this line, so a reload of the same level replays this line
			// first and builds the scene afresh.
			scene = new List<string> { line };
			first = null;
			break;
		case "object":
			Make (words);
			scene.Add (line);
			break;
		case "path":
			iTweenPath path = new GameObject (name).AddComponent<iTweenPath> ();
			path.pathName = name;
			// For example, path p 0,0 2,3 names both the object and the path p and gives the nodes
			// (0,0,0) and (2,3,0).
			path.nodes = words.Skip (2).Select (Point).ToArray ();
			scene.Add (line);
			break;
		case "click":
			GameObject clicked = Find (name);
			Input.mousePosition = clicked.transform.position;
			Frame (clicked, "OnMouseDown");
			Frame (clicked, "OnMouseUp");
			break;
		case "drag":
			GameObject dragged = Find (name);
			Vector3 start = dragged.transform.position, end = Point (words [2]);
			Input.mousePosition = start;
			Frame (dragged, "OnMouseDown");
			for (int i = 1; i <= 10; i++) {
				// Ten frames move the mouse in even steps: from 0,0 to 4,2 the fifth step is at
				// 2,1, and the tenth ends exactly on the target.
				Input.mousePosition = start * (1 - i / 10f) + end * (i / 10f);
				Frame (dragged, "OnMouseDrag");
			}
			// An optional fourth word holds the mouse at the end for that many seconds of extra
			// OnMouseDrag frames before the release.
			for (int i = words.Length > 3 ? Frames (words [3]) : 0; i > 0; i--)
				Frame (dragged, "OnMouseDrag");
			Frame (dragged, "OnMouseUp");
			break;
		case "key":
			Frame (null, null, (KeyCode)Enum.Parse (typeof(KeyCode), name));
			break;
		case "wait":
			// Seconds are rounded to whole frames, so a wait shorter than half a frame plays none.
			for (int i = Frames (name); i > 0; i--)
				Frame ();
			break;
		case "show":
			Engine.Output (Show (Find (name)));
			break;
		case "prefs":
			if (words.Length > 2)
				PlayerPrefs.SetInt (name, int.Parse (words [2]));
			else
				Engine.Output (name + " = " + PlayerPrefs.GetInt (name));
			break;
		default:
			throw new ArgumentException ("unknown line");
		}
	}

	static void Frame (GameObject mouseTarget = null, string mouseMessage = null, KeyCode? key = null)
	{
		if (!wired)
			Wire ();
		Engine.Frame (mouseTarget, mouseMessage, key);
		object level = Engine.LevelToLoad;
		if (level == null)
			return;
		// A boxed int equal to the current level means a reload, and the saved lines replay. Their
		// level line swaps in a new list, which is why a copy is looped over. A level given by
		// name never equals the int, so it takes the other branch.
		if (level.Equals (Application.loadedLevel)) {
			foreach (string line in scene.ToList ())
				Play (Words (line), line);
		} else {
			Engine.Output ("LoadLevel " + level);
			Engine.NewScene (Application.loadedLevel);
			scene.Clear ();
		}
	}

	static void Make (string[] words)
	{
		GameObject made = new GameObject (words [1]);
		first = first ?? made;
		wired = false;
		// parent= options run first and the rest keep their order, so at= is always relative to
		// the parent: object a at=1,2 parent=b puts a at 1,2 from b.
		foreach (string word in words.Skip (2).OrderBy (w => w.StartsWith ("parent=") ? 0 : 1)) {
			string[] pair = word.Split (new[] { '=' }, 2);
			string value = pair.Length > 1 ? pair [1] : null;
			switch (pair [0]) {
			case "script":
				made.AddComponent (typeof(GameManager).Assembly.GetType (value) ?? throw new ArgumentException ("no script " + value));
				break;
			case "at":
				made.transform.localPosition = Point (value);
				break;
			case "scale":
				// Point gives z 0, so adding 1 keeps the z scale at 1: scale=2,3 becomes (2,3,1).
				made.transform.localScale = Point (value) + new Vector3 (0, 0, 1);
				break;
			case "size":
				Get<Renderer> (made).size = Point (value);
				break;
			case "parent":
				made.transform.parent = Find (value).transform;
				// The parent setter keeps the world position; zeroing the local position
				// afterwards puts the object on its parent.
				made.transform.localPosition = new Vector3 ();
				break;
			case "tag":
				made.tag = value;
				break;
			case "off":
				made.SetActive (false);
				break;
			case "alpha":
				Color color = Get<tk2dSprite> (made).color;
				Get<tk2dSprite> (made).color = new Color (color.r, color.g, color.b, Number (value));
				break;
			case "button":
				Get<tk2dButton> (made).messageName = value;
				Get<tk2dButton> (made).targetObject = Get<tk2dButton> (made).targetObject ?? first;
				break;
			case "to":
				Get<tk2dButton> (made).targetObject = Find (value);
				break;
			case "disabled":
				Get<tk2dButton> (made).enabled = false;
				break;
			default:
				if (!parts.ContainsKey (word))
					throw new ArgumentException ("unknown option " + word);
				// IsInstanceOfType lets an existing subclass, or one already added through
				// RequireComponent, count as present, so a part is not added twice.
				if (!made.GetComponents<Component> ().Any (parts [word].IsInstanceOfType))
					made.AddComponent (parts [word]);
				break;
			}
		}
	}

	// As the scene's inspector would: a script's public GameObject field is the object of its name.
	static void Wire ()
	{
		// Only GameObject fields that are still null are filled, each with the first object whose
		// name matches the field name exactly. A field with no matching object stays null.
		foreach (GameObject o in Engine.objects.ToList ())
			foreach (MonoBehaviour script in o.GetComponents<MonoBehaviour> ())
				foreach (FieldInfo field in script.GetType ().GetFields ())
					if (field.FieldType == typeof(GameObject) && field.GetValue (script) == null)
						field.SetValue (script, Engine.objects.FirstOrDefault (x => x.name == field.Name));
		wired = true;
	}

	static string Show (GameObject o)
	{
		Transform t = o.transform;
		// Position is the world one, scale is the local one, and rotation is only the z angle.
		// tk2d scripts are left out of the scripts list.
		List<string> parts = new List<string> { o.name + ":", o.activeSelf ? "active" : "inactive",
			"at " + Pair (t.position), "scale " + Pair (t.localScale), "rotation " + Text (t.localRotation.eulerAngles.z) };
		tk2dSprite sprite = o.GetComponent<tk2dSprite> ();
		if (sprite != null)
			parts.Add ("sprite \"" + sprite.spriteName + "\" alpha " + Text (sprite.color.a));
		if (o.GetComponent<Renderer> () != null)
			parts.Add ("order " + o.GetComponent<Renderer> ().sortingOrder);
		if (o.GetComponent<tk2dButton> () != null)
			parts.Add ("button " + (o.GetComponent<tk2dButton> ().enabled ? "on" : "off"));
		if (o.GetComponent<AudioSource> () != null)
			parts.Add ("sound " + Playing (o.GetComponent<AudioSource> ().isPlaying));
		if (o.GetComponent<ParticleSystem> () != null)
			parts.Add ("particles " + Playing (o.GetComponent<ParticleSystem> ().isPlaying));
		if (o.GetComponent<tk2dSpriteAnimator> () != null)
			parts.Add ("animator " + Playing (o.GetComponent<tk2dSpriteAnimator> ().Playing));
		if (o.GetComponent<tk2dTextMesh> () != null)
			parts.Add ("text \"" + o.GetComponent<tk2dTextMesh> ().text + "\"");
		if (t.parent != null)
			parts.Add ("parent " + t.parent.name);
		string[] scripts = o.GetComponents<MonoBehaviour> ().Select (s => s.GetType ().Name).Where (n => !n.StartsWith ("tk2d")).ToArray ();
		if (scripts.Length > 0)
			parts.Add ("scripts " + string.Join (",", scripts));
		return string.Join (" ", parts);
	}

	static string Playing (bool playing)
	{
		return playing ? "playing" : "stopped";
	}

	static T Get<T> (GameObject o) where T : Component
	{
		return o.GetComponent<T> () ?? o.AddComponent<T> ();
	}

	static GameObject Find (string name)
	{
		// Active objects are looked up first, then an inactive one by name, so click and show
		// reach objects that are off.
		return GameObject.Find (name) ?? Engine.objects.FirstOrDefault (o => o.name == name) ?? throw new ArgumentException ("no object " + name);
	}

	static int Frames (string seconds)
	{
		return (int)Math.Round (Number (seconds) / Engine.FrameTime);
	}

	static float Number (string text)
	{
		return float.Parse (text, CultureInfo.InvariantCulture);
	}

	static Vector3 Point (string text)
	{
		string[] xy = text.Split (',');
		// Only the first two comma parts count and z is 0; a value without a comma, or a null
		// value, throws.
		return new Vector3 (Number (xy [0]), Number (xy [1]), 0);
	}

	static string Text (float value)
	{
		// Rounds to two places; adding 0.0 turns a negative zero into zero, so -0.001 prints as 0
		// and not -0.
		return (Math.Round (value, 2) + 0.0).ToString ("0.##", CultureInfo.InvariantCulture);
	}

	static string Pair (Vector3 v)
	{
		return Text (v.x) + "," + Text (v.y);
	}

	// The words of a line; a quoted name such as "bowl (1)" is one word.
	static string[] Words (string line)
	{
		List<string> words = new List<string> ();
		StringBuilder word = new StringBuilder ();
		bool quoted = false, any = false;
		// The added space ends the last word. The any flag keeps an empty pair of quotes as an
		// empty word. A quote inside a word is dropped, so at="1,2" gives at=1,2.
		foreach (char c in line + " ") {
			if (c == '"') {
				quoted = !quoted;
				any = true;
			} else if (char.IsWhiteSpace (c) && !quoted) {
				if (any)
					words.Add (word.ToString ());
				word.Clear ();
				any = false;
			} else {
				word.Append (c);
				any = true;
			}
		}
		return words.ToArray ();
	}
}
