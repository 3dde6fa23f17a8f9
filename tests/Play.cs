// Plays the game as a player would: through the start's scenes, with typed input and touches at screen positions.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public abstract class Play
{
	// What the ad stand-in said since the game was opened.
	protected StringWriter ads = new StringWriter ();

	// Opens the game at the Menu with a saved game of "key\tvalue" lines.
	protected string Open (params string[] saved)
	{
		string file = Path.GetTempFileName ();
		File.WriteAllLines (file, saved);
		Console.SetOut (ads);
		return Host.Open (file);
	}

	protected static Transform Find (string name)
	{
		// Takes the newest active object of that name and throws when none matches.
		return Engine.objects.Last (o => o.name == name && o.activeInHierarchy).transform;
	}
}
