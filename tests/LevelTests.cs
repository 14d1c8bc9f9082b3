/*
 * Tests the level awards and the time challenge. The static constructor registers Level1 under the
 * tag forest once in the shared level list. Each award test stores a saved result in PlayerPrefs,
 * builds a JELevelCompleteAwards whose events each activate one named object, and reads which
 * objects came on.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Scripts.System.Level;
using JETag;
using UnityEngine;
using Xunit;

public class LevelTests
{
	static LevelTests()
	{
		GlobalStatistics.levelList.levels.Add(new JELevelInfo { levelName = "Level1", tagName = "forest" });
	}

	// The names of the events that fired when the awards were enabled.
	static string Fired(string tagName, bool gameIsActive = false)
	{
		Dictionary<string, GameObject> targets = new Dictionary<string, GameObject>();
		// Each event activates its own inactive object, stored by name so the ones switched on can
		// be listed.
		JEOnTriggerInteraction Event(string name) { return Scene.Event(targets[name] = Scene.Inactive(name)); }

		JESniperAdditiveGameLoading.gameIsActive = gameIsActive;
		Scene.Make<JELevelCompleteAwards>(a => {
			a.levelTag = new JETagSimple { name = tagName };
			a.onHasNotCompletedLevel = Event("not");
			a.onHasCompletedLevel = Event("completed");
			a.onHasCompletedOneStar = Event("one");
			a.onHasCompletedTwoStar = Event("two");
			a.onHasCompletedThreeStar = Event("three");
		});
		// Reset right after Make, because the awards read the flag when they activate and every
		// test shares it.
		JESniperAdditiveGameLoading.gameIsActive = false;
		// For example, completed 1 with 2 stars gives completed,one,two: completed fires, plus
		// each star event up to the count.
		return string.Join(",", targets.Where(t => t.Value.activeSelf).Select(t => t.Key));
	}

	[Theory]
	[InlineData(1, 2, "completed,one,two")]
	[InlineData(1, 3, "completed,one,two,three")]
	[InlineData(0, 3, "not")]
	public void AwardsFireFromSavedResult(int completed, int stars, string expected)
	{
		// Keys are tag, level and field joined by underscores, as JELevelData builds them.
		PlayerPrefs.SetInt("forest_Level1_completed", completed);
		PlayerPrefs.SetInt("forest_Level1_stars", stars);

		Assert.Equal(expected, Fired("forest"));
	}

	[Fact]
	public void AwardsReadNothingForUnknownTagOrDuringGame()
	{
		PlayerPrefs.SetInt("forest_Level1_completed", 1);
		string fired = null;
		string output = Scene.Output(() => fired = Fired("desert"));

		Assert.Equal("", fired);
		Assert.Contains("No level found for tag desert", output);
		// While a game is running the awards fire nothing, even for a known tag.
		Assert.Equal("", Fired("forest", gameIsActive: true));
	}

	[Fact]
	public void TimeChallengeCompletedAtOrBelowTime()
	{
		GlobalStatistics.CurrentLevel = new JELevelData("Level1", "forest") { completionTime = 10 };
		// With completionTime 10, a limit of 10 passes and 9 fails, so a run counts when it takes
		// at most the limit.
		JEChallangeTime equal = Scene.Make<JEChallangeTime>(c => c.levelCompletionTime = 10);
		JEChallangeTime faster = Scene.Make<JEChallangeTime>(c => c.levelCompletionTime = 9);

		equal.ValidateRequirement();
		faster.ValidateRequirement();

		Assert.True(equal.completed);
		Assert.False(faster.completed);
	}
}
