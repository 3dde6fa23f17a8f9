/*
 * Checks the Menu scene: what it shows from the saved cash and ship, where Start leads from the
 * saved progress, and that back quits.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
	[Fact]
	public void TheMenuOpensWithCashTheEquippedShipAndItsBanner ()
	{
		string menu = Open ("UserCash\t1234", "Active Ship\tWizz");
		Assert.StartsWith ("Menu\n", menu);
		Assert.Contains ("Start: \"Start\"", menu);
		Assert.Contains ("Shop: \"Shop\"", menu);
		Assert.Contains ("Stages: \"Stages\"", menu);
		Assert.Contains ("UserAssets: \"1234\"", menu);
		Assert.Contains ("Wizz at", menu);
		Assert.DoesNotContain ("BaZe at", menu);
		Assert.Contains ("ad: banner loaded", ads.ToString ());
		Quaternion before = Find ("MenuShip").rotation;
		Host.Do ("wait 1");
		Assert.NotEqual (before, Find ("MenuShip").rotation);
	}

	[Fact]
	public void NoShipEquippedShowsBaZe ()
	{
		string menu = Open ();
		Assert.Contains ("BaZe at", menu);
		Assert.DoesNotContain ("Wizz at", menu);
	}

	[Theory]
	[InlineData (0, "Hydra_1")]
	[InlineData (6, "Andromeda_1")]
	[InlineData (18, "Menu")]
	public void StartContinuesAfterTheLastLevelWon (int last, string scene)
	{
		Open ("LastSubmittedLevel\t" + last);
		// The finger is down for a single frame, so Loading shows before Host.Do runs the frames
		// that load the next scene.
		Host.Began ("Start");
		Assert.Contains ("Loading: \"Loading...\"", Host.View ());
		Assert.StartsWith (scene + "\n", Host.Do (""));
		Assert.Contains ("ad: banner hidden\nad: banner destroyed", ads.ToString ());
	}

	[Fact]
	public void BackQuitsTheGame ()
	{
		Open ();
		Host.Do ("back");
		Assert.True (Engine.quit);
	}
}
