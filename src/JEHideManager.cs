/*
 * Shows or hides a set of GameObjects to match JEHideSceneObject's shared state, following its
 * change event while enabled and ignoring repeats of the state last applied.
 */
using UnityEngine;

public class JEHideManager : MonoBehaviour {

	public GameObject[] objectsToHide;
	private bool currentState;

		
	// Use this for initialization
	void OnEnable () {
		// Stored inverted so the StatusChanged call below differs from it and applies the current
		// state immediately.
		currentState = !JEHideSceneObject.ActiveState;
		JEHideSceneObject.OnStateChanged += StatusChanged;
		StatusChanged(!currentState);
	}

	void OnDisable()
	{
		JEHideSceneObject.OnStateChanged -= StatusChanged;
	}

	public void StatusChanged(bool active)
	{
		if(active == currentState)
			return;
		
		currentState = active;
		foreach (var obj in objectsToHide) {
			obj.SetActive(active);
		}		
	}
}
