// Stand-in for the Unity engine (UnityEngine), not the real one: input, screen, time, scene loading and saved
// preferences as the game's scripts call them. PlayerPrefs keep their values in a file, as on a device.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { Escape = 27 }

	public enum TextAlignment { Left, Center, Right }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static KeyCode[] keys = new KeyCode[0];
		public static Vector3 acceleration;

		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch (int index) { return touches[index]; }

		public static bool GetKey (KeyCode key) { return keys.Contains (key); }

		// As on a phone, a touch that begins stands for the mouse's first button.
		public static bool GetButtonDown (string buttonName) { return buttonName == "Fire1" && touches.Any (t => t.phase == TouchPhase.Began); }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Screen
	{
		public static int width = 800, height = 480, sleepTimeout;
	}

	public static class Time
	{
		public static float deltaTime, timeSinceLevelLoad, timeScale = 1;
	}

	public static class Application
	{
		public static void LoadLevel (string name) { Engine.next = name; }

		public static void Quit () { Engine.quit = true; }
	}

	public static class PlayerPrefs
	{
		static string file;
		static Dictionary<string, string> values;

		static Dictionary<string, string> Saved ()
		{
			if (file != Engine.prefs) {
				file = Engine.prefs;
				values = File.Exists (file) ? File.ReadAllLines (file).Select (l => l.Split ('\t')).ToDictionary (p => p[0], p => p[1]) : new Dictionary<string, string> ();
			}
			return values;
		}

		public static string GetString (string key)
		{
			string value;
			return Saved ().TryGetValue (key, out value) ? value : "";
		}

		public static int GetInt (string key)
		{
			int value;
			int.TryParse (GetString (key), out value);
			return value;
		}

		public static void SetString (string key, string value)
		{
			Saved ()[key] = value;
			// Writes the file on every set, unlike Unity, which saves on PlayerPrefs.Save or on
			// quitting.
			File.WriteAllLines (file, values.Select (p => p.Key + "\t" + p.Value));
		}

		public static void SetInt (string key, int value) { SetString (key, value.ToString ()); }
	}
}

// MenuRotate.cs asks for this namespace and uses nothing of it.
namespace UnityEngine.UI
{
	static class Empty { }
}
