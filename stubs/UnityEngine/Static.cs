// Stand-in for the Unity engine's static services: input, time, logging, levels and saved settings,
// fed by the frame loop in Engine and the host.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		public static Vector3 mousePosition;

		public static bool GetKeyDown (KeyCode key)
		{
			return Engine.keyDown == key;
		}
	}

	public static class Cursor
	{
		public static bool visible = true;
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Engine.Output (message == null ? "Null" : message.ToString ());
		}
	}

	public static class Time
	{
		public static float deltaTime { get { return Engine.FrameTime; } }

		public static float time { get { return (float)Engine.Now; } }
	}

	// A level load takes effect when the frame ends: the host loads it.
	public static class Application
	{
		public static int loadedLevel;

		public static void LoadLevel (int index)
		{
			Engine.LevelToLoad = index;
		}

		public static void LoadLevel (string name)
		{
			Engine.LevelToLoad = name;
		}
	}

	// Kept for the run, in memory.
	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key)
		{
			int value;
			return ints.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			ints [key] = value;
		}

		public static void DeleteAll ()
		{
			ints.Clear ();
		}
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public Type type;

		public RequireComponent (Type type)
		{
			this.type = type;
		}
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}
}

// Empty: the scripts name them in their using lines only.
namespace UnityEngine.UI
{
}

namespace UnityEngine.Advertisements
{
}

namespace UnityEngine.SceneManagement
{
}
