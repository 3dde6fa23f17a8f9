// The start: plays the host's part of the Unity player. It loads the Menu, takes the player's input as typed
// lines (tap NAME, hold NAME SECONDS, tilt X, back, wait SECONDS) and after each prints what the player sees.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

public static class Host
{
	public static void Main (string[] args)
	{
		Console.Write (Open (args.Length > 0 ? args[0] : "playerprefs.txt"));
		string line;
		while (!Engine.quit && (line = Console.ReadLine ()) != null)
			Console.Write (Do (line));
	}

	// Starts the game with its saved PlayerPrefs in that file, at the Menu.
	public static string Open (string prefs)
	{
		Engine.prefs = prefs;
		Engine.build = Scenes.Build;
		Engine.quit = false;
		Time.timeScale = 1;
		Input.acceleration = Vector3.zero;
		Engine.next = "Menu";
		return Do ("");
	}

	public static string Do (string line)
	{
		string[] word = line.Trim ().Split (' ');
		string rest = line.Trim ().Substring (word[0].Length).Trim ();
		if (word[0] == "tap")
			Hold (rest, 0);
		else if (word[0] == "hold")
			Hold (rest.Substring (0, rest.LastIndexOf (' ')), Number (word.Last ()));
		else if (word[0] == "tilt")
			Input.acceleration = new Vector3 (Number (word[1]), 0, 0);
		else if (word[0] == "back")
			Engine.Frame (new Touch[0], KeyCode.Escape);
		else if (word[0] == "wait")
			for (int i = Frames (Number (word[1])); i > 0; i--)
				Engine.Frame (new Touch[0]);
		else if (word[0] != "")
			Console.WriteLine ("say tap NAME, hold NAME SECONDS, tilt X, back or wait SECONDS");
		while (Engine.next != null && !Engine.quit)
			Engine.Frame (new Touch[0]);
		return View ();
	}

	// A finger put down on the centre of the shown GUI element of that name, for one frame; null if none is shown.
	public static Vector2? Began (string name)
	{
		GUIElement element = Engine.Shown ().LastOrDefault (e => e.name == name);
		if (element == null) {
			Console.WriteLine (name + " isn't shown");
			return null;
		}
		Vector2 at = element.GetScreenRect ().center;
		Finger (at, TouchPhase.Began);
		return at;
	}

	static void Hold (string name, float seconds)
	{
		Vector2? at = Began (name);
		if (at == null)
			return;
		for (int i = Frames (seconds); i > 0; i--)
			Finger (at.Value, TouchPhase.Stationary);
		Finger (at.Value, TouchPhase.Ended);
	}

	static void Finger (Vector2 at, TouchPhase phase)
	{
		Engine.Frame (new[] { new Touch { position = at, phase = phase } });
	}

	static float Number (string text) { return float.Parse (text, CultureInfo.InvariantCulture); }

	static int Frames (float seconds) { return (int)Math.Round (seconds / Engine.step); }

	// The scene's name, then each shown GUIText with its text, each shown GUITexture, each other active object.
	public static string View ()
	{
		StringBuilder seen = new StringBuilder (Engine.scene + "\n");
		foreach (GameObject o in Engine.objects.Where (o => o.activeInHierarchy)) {
			GUIElement element = o.components.OfType<GUIElement> ().FirstOrDefault ();
			if (element == null)
				seen.AppendLine ("  " + o.name + " at " + o.transform.position);
			else if (element.enabled)
				seen.AppendLine ("  " + o.name + (element is GUIText ? ": \"" + (element as GUIText).text + "\"" : " [texture]"));
		}
		return seen.ToString ();
	}
}
