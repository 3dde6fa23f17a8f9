/*
 * Plays levels through typed input and checks the ship's movement, the result screen, the saved
 * progress and the ads. Each test first opens the game with its own saved lines, then reads
 * positions through Find and saved values through PlayerPrefs.
 */
using System;
using UnityEngine;
using Xunit;

public class LevelTests : Play
{
	// Steers past the obstacle and flies on to Finish.
	static string FlyPastTheObstacle ()
	{
		// At tilt 0.5 the ship drifts 10 units a second, so half a second moves it 5 to the side.
		// That clears the 4-wide obstacle box, which spans x from -2 to 2. Twelve seconds then
		// reach Finish at z 200 at any speed above about 17 units a second.
		Host.Do ("tilt 0.5");
		Host.Do ("wait 0.5");
		Host.Do ("tilt 0");
		return Host.Do ("wait 12");
	}

	/// <summary>
	/// For a turn about z alone the quaternion's z is the sine of half the angle, so the angle in
	/// degrees is twice the arcsine. For example, -22.5 degrees gives z of about -0.195.
	/// </summary>
	static float Roll (string name)
	{
		return (float)(2 * Math.Asin (Find (name).rotation.z) * 180 / Math.PI);
	}

	[Fact]
	public void TheShipFliesWithTheEquippedShipsSpeedUnderTheLevelsBanner ()
	{
		Open ("Active Ship\tWizz");
		ads.GetStringBuilder ().Clear ();
		string level = Host.Do ("tap Start");
		// With no saved progress, Start opens the first level, Hydra_1.
		Assert.StartsWith ("Hydra_1\n", level);
		Assert.Contains ("LevelNameText: \"Hydra 1\"", level);
		Assert.Contains ("Wizz at", level);
		Assert.DoesNotContain ("BaZe at", level);
		Assert.Contains ("ad: banner loaded", ads.ToString ());
		float z = Find ("Ship").position.z;
		Assert.Matches ("Speed: \"km/h: 26[0-8]\"", Host.Do ("wait 1"));
		// Wizz covers 25 units in one second, checked to two decimals.
		Assert.Equal (25, Find ("Ship").position.z - z, 2);
	}

	[Fact]
	public void TiltingSteersTheShipAndRollsItsModelsAndCamera ()
	{
		Open ();
		Host.Do ("tap Start");
		Host.Do ("tilt 0.5");
		float x = Find ("Ship").position.x;
		Host.Do ("wait 1");
		Assert.Equal (10, Find ("Ship").position.x - x, 2);
		Assert.Equal (-22.5f, Roll ("Models"), 2);
		Assert.Equal (-5, Roll ("Camera"), 2);
	}

	[Fact]
	public void HoldingNitroPushesTheShipFurther ()
	{
		Open ();
		Host.Do ("tap Start");
		float z = Find ("Ship").position.z;
		Host.Do ("hold Nitro 1");
		Assert.Equal (52 * 0.4f + 50, Find ("Ship").position.z - z, 2);
	}

	[Fact]
	public void PauseStopsTheGameAndPlayGoesOn ()
	{
		Open ();
		Host.Do ("tap Start");
		Host.Do ("tap Pause");
		float z = Find ("Ship").position.z, time = Time.timeSinceLevelLoad;
		Host.Do ("wait 1");
		// While paused the ship stays put and the level clock stands still.
		Assert.Equal (z, Find ("Ship").position.z);
		Assert.Equal (time, Time.timeSinceLevelLoad);
		Host.Do ("tap Play");
		Host.Do ("wait 1");
		Assert.True (Find ("Ship").position.z > z + 19);
	}

	[Fact]
	public void ATapLaunchesARocketFromTheBarrelEnd ()
	{
		Open ();
		Host.Do ("tap Start");
		Assert.Contains ("Rocket(Clone) at", Host.Do ("tap Fire"));
		Host.Do ("wait 0.5");
		// The rocket flies straight ahead: x stays 0 and after half a second it is more than 30
		// units beyond the barrel end.
		Assert.Equal (0, Find ("Rocket(Clone)").position.x);
		Assert.True (Find ("Rocket(Clone)").position.z > Find ("BarrelEnd").position.z + 30);
	}

	[Fact]
	public void ReachingFinishWinsTheScoresIntoCashAndOpensTheNextLevel ()
	{
		Open ("UserCash\t100");
		Host.Do ("tap Start");
		string result = FlyPastTheObstacle ();
		Assert.StartsWith ("Platform\n", result);
		// The total is the level score of 1000 plus the time score of 2000, and the cash grows
		// from 100 to 3100.
		foreach (string shown in new[] { "Effect_Win at", "NextLevel [", "Level Score: 1000", "Time Score: 20x100= 2000", "Total Score: 3000", "UserCash: \"3100\"" })
			Assert.Contains (shown, result);
		Assert.DoesNotContain ("PlayAgain", result);
		// Hydra_1 is level 1, so winning it saves a progress of 1, and Start then goes on to
		// Hydra_2.
		Assert.Equal (1, PlayerPrefs.GetInt ("LastSubmittedLevel"));
		Host.Do ("tap MainMenu");
		Assert.StartsWith ("Hydra_2\n", Host.Do ("tap Start"));
	}

	[Fact]
	public void WinningAnEarlierLevelAgainKeepsTheProgress ()
	{
		Open ("LastSubmittedLevel\t5");
		Host.Do ("tap Stages");
		Host.Do ("tap Space1");
		Host.Do ("tap Level2");
		Assert.Contains ("Effect_Win at", FlyPastTheObstacle ());
		// Progress never goes down: winning level 2 leaves the saved 5. NextLevel follows the
		// level just played, not the saved progress.
		Assert.Equal (5, PlayerPrefs.GetInt ("LastSubmittedLevel"));
		Assert.StartsWith ("Hydra_3\n", Host.Do ("tap NextLevel"));
	}

	[Fact]
	public void FlyingIntoTheObstacleLosesWithNoScoreThenTheInterstitialShows ()
	{
		Open ("UserCash\t100", "LastSubmittedLevel\t2");
		Host.Do ("tap Start");
		// Without steering, ten seconds carry the ship into the obstacle at z 100.
		string result = Host.Do ("wait 10");
		Assert.StartsWith ("Platform\n", result);
		foreach (string shown in new[] { "Effect_Lose at", "PlayAgain [", "Level Score: 0", "Time Score: 0", "Total Score: 0", "UserCash: \"100\"" })
			Assert.Contains (shown, result);
		Assert.DoesNotContain ("NextLevel", result);
		Assert.Equal (2, PlayerPrefs.GetInt ("LastSubmittedLevel"));
		Assert.Contains ("ad: interstitial loaded\nad: interstitial shown", ads.ToString ());
	}

	[Fact]
	public void AfterTheResultPlayAgainReplaysAndNextLevelGoesOnTheLastToTheMenu ()
	{
		Open ("LastSubmittedLevel\t17", "Active Ship\tD-Balance");
		// Progress 17 makes Start open level 18, which is Sirius_6 (stage 2 times 6, plus 6).
		Assert.StartsWith ("Sirius_6\n", Host.Do ("tap Start"));
		string result = Host.Do ("wait 10");
		Assert.Contains ("D-Balance at", result);
		Assert.DoesNotContain ("Buff-Elo at", result);
		Quaternion turned = Find ("Turntable").rotation;
		Host.Do ("wait 1");
		Assert.NotEqual (turned, Find ("Turntable").rotation);
		Assert.StartsWith ("Sirius_6\n", Host.Do ("tap PlayAgain"));
		FlyPastTheObstacle ();
		Assert.Equal (18, PlayerPrefs.GetInt ("LastSubmittedLevel"));
		// Winning the last level saves 18, and NextLevel then returns to the Menu because no level
		// follows.
		Assert.StartsWith ("Menu\n", Host.Do ("tap NextLevel"));
	}
}
