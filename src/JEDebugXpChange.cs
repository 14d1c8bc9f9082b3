/*
 * Grants addXp at the location's position when enabled, and does nothing without a location.
 */
using UnityEngine;

public class JEDebugXpChange : MonoBehaviour {
	public int addXp;
	public GameObject location;

	void OnEnable () {
		if(location!=null) GlobalStatistics.AddXp(addXp,location.transform.position);
	}
}
