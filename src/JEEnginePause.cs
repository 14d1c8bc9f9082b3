using UnityEngine;

public class JEEnginePause : MonoBehaviour {
	/// <summary>
	/// While true, game time doesn't pass.
	/// </summary>
	public static bool SystemPaused = false;
}
