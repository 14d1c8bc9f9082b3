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

	private List<JETrigger> pending = new List<JETrigger>();
	private float timeSinceTrigger;

	/// <summary>
	/// Applies each entry of activate once its time in seconds has passed, counted in Update.
	/// </summary>
	public void Trigger () {
		pending = new List<JETrigger>(activate);
		timeSinceTrigger = 0;
		ApplyDue();
	}

	void Update () {
		if (pending.Count == 0) return;
		timeSinceTrigger += Time.deltaTime;
		ApplyDue();
	}

	// A GameObject, or a Component's gameObject, is set active.
	private void ApplyDue () {
		foreach (JETrigger trigger in pending.FindAll(t => t.time <= timeSinceTrigger)) {
			Component component = trigger.triggerObject as Component;
			GameObject target = component != null ? component.gameObject : trigger.triggerObject as GameObject;
			if (target != null) target.SetActive(true);
			pending.Remove(trigger);
		}
	}

	/// <summary>
	/// Leaves the activate list as it is; nothing is cleared here.
	/// </summary>
	public override void ResetMemory () {
		
	}
}
