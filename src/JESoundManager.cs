/*
 * Declares two nested enums, sound kinds and zombie sizes; the class holds no behavior.
 */
using UnityEngine;

public class JESoundManager : MonoBehaviour {

	public enum SoundType
	{
		/// <summary>
		/// First member, so an unset SoundType defaults to None.
		/// </summary>
		None,

		ZombieWalk,
		ZombieScream,
		ZombieTakeDamage,


		ChainlinkFence,
        Flesh,

	}

	public enum InteractionObjectType 
	{
		None,
		
		ZombieSmall,
		ZombieMedium,
		ZombieLarge,

	}
}
