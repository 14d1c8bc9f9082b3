using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts share static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The host's part, as the Inspector and the player loop do it.
static class Scene
{
	// A component on a new object, its fields set while the object is inactive, then activated.
	public static T Make<T>(Action<T> setup = null) where T : Component, new()
	{
		GameObject gameObject = new GameObject(typeof(T).Name);
		gameObject.SetActive(false);
		T component = gameObject.AddComponent<T>();
		if (setup != null) setup(component);
		gameObject.SetActive(true);
		return component;
	}

	public static GameObject Inactive(string name)
	{
		GameObject gameObject = new GameObject(name);
		gameObject.SetActive(false);
		return gameObject;
	}

	// An event that sets target active after time seconds.
	public static JEOnTriggerInteraction Event(GameObject target, float time = 0)
	{
		return Make<JEOnTriggerInteraction>(e => e.activate.Add(new JEOnTriggerInteraction.JETrigger { triggerObject = target, time = time }));
	}

	public static void Frames(GameObject gameObject, int count, float deltaTime)
	{
		Time.deltaTime = deltaTime;
		for (int i = 0; i < count; i++) gameObject.SendMessage("Update");
	}

	// What the engine was asked to print while action ran.
	public static string Output(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try { action(); }
		finally { Console.SetOut(console); }
		return output.ToString();
	}
}
