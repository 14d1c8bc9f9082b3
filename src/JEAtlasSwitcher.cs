using UnityEngine;

public class JEAtlasSwitcher : MonoBehaviour {
	public AtlasRef[] atlasChanges;
	public bool runBeforeLevelLoad;
	private static JEAtlasSwitcher switcher = null;
	void Awake () {
		// When deferred, the instance waits in the static slot until RunBeforeLevelSwitch is
		// called; otherwise atlases swap immediately on Awake.
		if (runBeforeLevelLoad) {
			switcher=this;
		} else {
			Run();
		}
	}

	/// <summary>
	/// Call this function from the switcher in order to change the affected atlasses
	/// </summary>
	public static void RunBeforeLevelSwitch() {
		if (switcher != null) switcher.Run();
		// Cleared after running so a later level switch cannot reapply this instance's
		// replacements.
		switcher = null;
	}
	public void Run() {
		foreach(AtlasRef a in atlasChanges) {
			// Each CurrentAtlas must be non-null or the loop throws and later entries are not
			// swapped.
			a.CurrentAtlas.replacement = a.ReplacementAtlas;
		}

		// We may now unload the assets from the previously loaded level because they are not 
		// being referenced because of the replacements.
		Resources.UnloadUnusedAssets ();
	}
	

	
	[System.Serializable]
	public class AtlasRef {
		public UIAtlas CurrentAtlas;
		public UIAtlas ReplacementAtlas;
	}
}
