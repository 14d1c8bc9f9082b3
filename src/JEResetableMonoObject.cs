/*
 * A component base whose subclasses clear their own state in ResetMemory.
 */
using UnityEngine;

namespace Assets.Scripts.System.Common.JERecyclePool
{
	public abstract class JEResetableMonoObject : MonoBehaviour {
		public abstract void ResetMemory ();
	}
}
