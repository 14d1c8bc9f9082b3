/*
 * Publishes this component's inspector flag through a shared static each time it is enabled.
 */
using UnityEngine;

public class JEHideHealth : MonoBehaviour {

	
	public bool visible = true;

	public static bool HealthVisible = true;

	void OnEnable()
	{
		HealthVisible = visible;
	}
}
