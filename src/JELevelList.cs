using System.Collections.Generic;
using JETag;

namespace Assets.Scripts.System.Level
{
	/// <summary>
	/// A level of the game, found by the name of its tag.
	/// </summary>
	public class JELevelInfo {
		public string levelName;
		public string tagName;
	}

	public class JELevelList {
		public List<JELevelInfo> levels = new List<JELevelInfo>();

		/// <summary>
		/// The level whose tagName is the tag's name, else null.
		/// </summary>
		public JELevelInfo GetCurrentLevel(JETagSimple tag) {
			return levels.Find(level => level.tagName == tag.name);
		}
	}
}
