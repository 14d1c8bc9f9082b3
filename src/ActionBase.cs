using UnityEngine;

/// <summary>
/// What a unit does; it keeps the type of damage the unit dies of.
/// </summary>
public class ActionBase : MonoBehaviour {
	public Globals.DamageType deathType;

	public void SetDeathType (Globals.DamageType type) {
		deathType = type;
	}

	/// <summary>
	/// The unit dies: its object is deactivated.
	/// </summary>
	public void OnDeath (float damage) {
		gameObject.SetActive(false);
	}
}
