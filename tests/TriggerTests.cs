/*
 * Tests XP and timed triggers: a debug XP grant that needs a location, a level-change event that
 * fires once when XP crosses its mark, and a trigger whose entries activate objects after their
 * delays.
 */
using UnityEngine;
using Xunit;

public class TriggerTests
{
	[Fact]
	public void DebugXpChangeAddsOnlyWithLocation()
	{
		int before = GlobalStatistics.xp;
		Scene.Make<JEDebugXpChange>(d => { d.addXp = 5; d.location = new GameObject("location"); });
		Assert.Equal(before + 5, GlobalStatistics.xp);

		Scene.Make<JEDebugXpChange>(d => d.addXp = 5);
		Assert.Equal(before + 5, GlobalStatistics.xp);
	}

	[Fact]
	public void LevelChangeFiresOnceWhenXpReachesIt()
	{
		GameObject reached = Scene.Inactive("reached");
		// The mark is set 10 above the current total because xp is shared with other tests: the
		// first +5 stays below it, the second reaches it, and the third is already past it, so
		// nothing fires.
		JEOnLevelChange levelChange = Scene.Make<JEOnLevelChange>(l => { l.levelChangeOnXp = GlobalStatistics.xp + 10; l.onLevelReached = Scene.Event(reached); });

		GlobalStatistics.AddXp(5, new Vector3());
		Assert.False(reached.activeSelf);
		GlobalStatistics.AddXp(5, new Vector3());
		Assert.True(reached.activeSelf);
		reached.SetActive(false);
		GlobalStatistics.AddXp(5, new Vector3());
		Assert.False(reached.activeSelf);
		// Deactivated so that AddXp calls in later tests don't find and fire it.
		levelChange.gameObject.SetActive(false);
	}

	[Fact]
	public void TriggerAppliesEachEntryAfterItsTime()
	{
		GameObject now = Scene.Inactive("now"), later = Scene.Inactive("later");
		JEOnTriggerInteraction interaction = Scene.Event(now);
		interaction.activate.Add(new JEOnTriggerInteraction.JETrigger { triggerObject = later, time = 1 });

		interaction.Trigger();
		Assert.True(now.activeSelf);
		// The later entry waits 1 second: one frame of 0.5 is too early, and two frames reach it.
		Scene.Frames(interaction.gameObject, 1, 0.5f);
		Assert.False(later.activeSelf);
		Scene.Frames(interaction.gameObject, 1, 0.5f);
		Assert.True(later.activeSelf);
	}
}
