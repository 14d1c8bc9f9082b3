/*
 * Enabling any of these components sets the shared ActiveState to false and disabling one sets it
 * back to true, and each change is passed to every OnStateChanged listener.
 */
using UnityEngine;

public class JEHideSceneObject : MonoBehaviour {

	/// <summary>
	/// True while no JEHideSceneObject is enabled.
	/// </summary>
	public static bool ActiveState = true;

	public static event System.Action<bool> OnStateChanged;

	void OnEnable()
	{
		SetState(false);
	}

	void OnDisable()
	{
		SetState(true);
	}

	static void SetState(bool active)
	{
		ActiveState = active;
		if (OnStateChanged != null) OnStateChanged(active);
	}
}
