/*
 * Passes a Trigger call on to the linked JEOnTriggerInteraction.
 */
using UnityEngine;

public class JEOnLevelChange : MonoBehaviour {

	public int levelChangeOnXp;
	public JEOnTriggerInteraction onLevelReached;

	public void Trigger()
	{
		onLevelReached.Trigger();
	}
}
