using UnityEngine;

public class JEOnLevelChange : MonoBehaviour {

	/// <summary>
	/// Experience value at which the actions below should fire.
	/// </summary>
	public int levelChangeOnXp;
	public OnTriggerInteraction onLevelReached;

	public void Trigger()
	{
		onLevelReached.Trigger();
	}
}
