using UnityEngine;
using System.Collections.Generic;
using Assets.Scripts.System.Common.JERecyclePool;

[System.Serializable]
public class JEOnTriggerInteraction : JEResetableMonoObject  {

	[System.Serializable]
	public class JETrigger : Object{
		/// <summary>
		/// Any Unity object; the trigger target applied after the given time.
		/// </summary>
		public Object triggerObject;
		public float time;
	}

	public List<JETrigger> activate = new List<JETrigger>();

	/// <summary>
	/// Leaves the activate list as it is; nothing is cleared here.
	/// </summary>
	public override void ResetMemory () {
		
	}
}
