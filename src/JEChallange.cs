/*
 * A challenge component holding a completed flag and a requirement check that each subclass
 * supplies.
 */
using UnityEngine;

namespace Assets.Scripts.System.Common
{
	public abstract class JEChallange : MonoBehaviour {
		public bool completed;

		public abstract void ValidateRequirement ();
	}
}
