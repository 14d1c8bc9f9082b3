/*
 * Counts the object's lifetime down while the engine is unpaused, then runs its action's death
 * handling and forces its health dead with the set type, or just deactivates it when no action
 * exists.
 */
using UnityEngine;

public class JETDUnitKillTimer : MonoBehaviour
{
    float timeLeft = 0;

    public float timeAlive = 1.0f;
    public Globals.DamageType deathType = Globals.DamageType.DontRegister;

	void OnEnable()
	{
		Setup(timeAlive);
	}

	public void Setup(float timeAlive)
	{
		timeLeft = timeAlive;
	}

	void Update()
	{
		if (JEEnginePause.SystemPaused)
		{
			return;
		}

		// A start of zero or less never expires, and expiry fires once because timeLeft then stays
		// at or below zero.
		if (timeLeft > 0)
		{
			timeLeft -= Time.deltaTime;
			if (timeLeft <= 0)
			{
				ActionBase action;
				if (Globals.GetActionOnObject(gameObject, out action))
				{
					action.SetDeathType(deathType);
					action.OnDeath(0);

					HealthBase health;
					if (Globals.GetHealthOnObject(gameObject, out health))
					{
						health.ForceDead(deathType);
					}
				}
				else
				{
					gameObject.SetActive(false);
				}
			}
		}
	}
}
