using UnityEngine;

namespace Assets.Scripts.System.Level
{
	/// <summary>
	/// A level's result: the time of the current run, and the saved result from PlayerPrefs.
	/// </summary>
	public class JELevelData {
		public string levelName;
		public string tagName;
		public float completionTime;
		public int starsAchieved;
		public bool LevelCompleted;

		public JELevelData(string levelName, string tagName) {
			this.levelName = levelName;
			this.tagName = tagName;
			string key = tagName + "_" + levelName;
			LevelCompleted = PlayerPrefs.GetInt(key + "_completed") == 1;
			starsAchieved = PlayerPrefs.GetInt(key + "_stars");
		}
	}
}
