/*
 * Finds a unit's ActionBase or HealthBase on an object, gives it through the out parameter and
 * returns whether one was there.
 */
using UnityEngine;

public static class Globals {
	public enum DamageType {
		DontRegister,
	}

	public static bool GetActionOnObject (GameObject theObject, out ActionBase action) {
		action = theObject.GetComponent<ActionBase>();
		return action != null;
	}

	public static bool GetHealthOnObject (GameObject theObject, out HealthBase health) {
		health = theObject.GetComponent<HealthBase>();
		return health != null;
	}
}
