/*
 * Tests drive the stage screens by sending text commands to the host and checking the view text it
 * returns. They check which stage and level buttons show as locked, which scene a tap leads to,
 * and the back path. Each test opens with a saved last submitted level, taps Stages, then checks
 * that screen.
 */
using Xunit;

public class StagesTests : Play
{
	[Theory]
	[InlineData (5, "Space2_Locked [")]
	[InlineData (6, "Space2 [")]
	public void AndromedaOpensAtLevelSix (int last, string andromeda)
	{
		Open ("LastSubmittedLevel\t" + last);
		string stages = Host.Do ("tap Stages");
		Assert.StartsWith ("Stages\n", stages);
		foreach (string shown in new[] { "Space1 [", andromeda, "Space3_Locked [", "Hydra: \"Hydra\"", "Andromeda: \"Andromeda\"", "Sirius: \"Sirius\"", "SpacesText: \"Stages\"" })
			Assert.Contains (shown, stages);
		// TrimEnd turns "Space2_Locked [" into the button name; at 5 tapping it stays on Stages,
		// at 6 it opens Andromeda.
		Assert.StartsWith (last < 6 ? "Stages\n" : "Andromeda\n", Host.Do ("tap " + andromeda.TrimEnd (' ', '[')));
	}

	[Fact]
	public void AnOpenStageShowsLoadingAndBackGoesToStagesThenTheMenu ()
	{
		Open ();
		Host.Do ("tap Stages");
		Host.Began ("Space1");
		Assert.Contains ("Loading: \"Loading...\"", Host.View ());
		// After an empty step the loading view has given way to Hydra.
		Assert.StartsWith ("Hydra\n", Host.Do (""));
		Assert.StartsWith ("Stages\n", Host.Do ("tap BackButton"));
		Assert.StartsWith ("Menu\n", Host.Do ("tap BackButton"));
	}

	[Fact]
	public void LevelsOpenAsTheStageIsWon ()
	{
		Open ("LastSubmittedLevel\t14");
		Host.Do ("tap Stages");
		string sirius = Host.Do ("tap Space3");
		// At level 14, Sirius shows levels 1 to 3 open and 4 to 6 locked.
		foreach (string shown in new[] { "Level1 [", "Level2 [", "Level3 [", "Level4_Locked [", "Level5_Locked [", "Level6_Locked [" })
			Assert.Contains (shown, sirius);
		Assert.DoesNotContain ("Level4 [", sirius);
	}

	[Fact]
	public void AnOpenLevelLoadsItsScene ()
	{
		Open ("LastSubmittedLevel\t8");
		Host.Do ("tap Stages");
		Host.Do ("tap Space2");
		// A locked level keeps the Andromeda view, while an open one loads its own scene.
		Assert.StartsWith ("Andromeda\n", Host.Do ("tap Level4_Locked"));
		Assert.StartsWith ("Andromeda_3\n", Host.Do ("tap Level3"));
	}
}
