/*
 * Quits the application when enabled, but only logs a message in the editor.
 */
using UnityEngine;

public class JEApplicationQuit : MonoBehaviour {
	void OnEnable() {
		if(Application.isEditor) {
			Debug.Log("Cannot quit the application (Application is editor).");
			return;
		}
		Application.Quit ();
	}
}
