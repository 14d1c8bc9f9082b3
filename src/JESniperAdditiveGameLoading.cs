using UnityEngine;

public class JESniperAdditiveGameLoading : MonoBehaviour {
	/// <summary>
	/// False until a game is running.
	/// </summary>
	public static bool gameIsActive = false;
}
