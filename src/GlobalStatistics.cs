using Assets.Scripts.System.Level;
using UnityEngine;

/// <summary>
/// The game's shared statistics: its levels, the level being played and the player's XP.
/// </summary>
public static class GlobalStatistics {
	public static JELevelList levelList = new JELevelList();

	/// <summary>
	/// The level being played; the game sets its completionTime when the level ends.
	/// </summary>
	public static JELevelData CurrentLevel;

	public static int xp;

	/// <summary>
	/// Adds to the XP total and fires each active JEOnLevelChange whose levelChangeOnXp this
	/// addition reaches, so each fires once.
	/// </summary>
	public static void AddXp(int amount, Vector3 position) {
		int before = xp;
		xp += amount;
		foreach (JEOnLevelChange levelChange in Object.FindObjectsOfType<JEOnLevelChange>()) {
			if (before < levelChange.levelChangeOnXp && xp >= levelChange.levelChangeOnXp) {
				levelChange.Trigger();
			}
		}
	}
}
