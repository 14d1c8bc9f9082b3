using UnityEngine;

/// <summary>
/// A unit's health.
/// </summary>
public class HealthBase : MonoBehaviour {
	public float health;
	public Globals.DamageType deathType;

	public void ForceDead (Globals.DamageType type) {
		health = 0;
		deathType = type;
	}
}
