// Stand-in for the Unity engine (namespace UnityEngine): only the members the scripts call, and
// the host's part of the player loop. What the engine is asked to do outside the scripts' own
// objects is printed, one line each.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static T[] FindObjectsOfType<T>() where T : Object
		{
			return GameObject.scene.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<T>()).ToArray();
		}

		public override string ToString() { return name; }
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		readonly HashSet<Component> awoken = new HashSet<Component>();

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public Transform transform { get; private set; }
		public bool activeSelf { get; private set; }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			if (activeSelf) Enable(component);
			return component;
		}

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

		// Awake once, on the first activation; OnEnable at each activation, OnDisable at each deactivation.
		public void SetActive(bool value)
		{
			if (value == activeSelf) return;
			activeSelf = value;
			foreach (Component component in components.ToArray())
			{
				if (value) Enable(component);
				else Call(component, "OnDisable");
			}
		}

		void Enable(Component component)
		{
			if (awoken.Add(component)) Call(component, "Awake");
			Call(component, "OnEnable");
		}

		// As in Unity, an inactive object gets no message.
		public void SendMessage(string methodName)
		{
			if (!activeSelf) return;
			// Where no component has the method, nothing happens here; Unity's SendMessage by
			// default logs an error for a message with no receiver.
			foreach (Component component in components.ToArray()) Call(component, methodName);
		}

		static void Call(Component component, string methodName)
		{
			MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) method.Invoke(component, null);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
	}

	public class Behaviour : Component { }
	public class MonoBehaviour : Behaviour { }
	public class Camera : Behaviour { }
	public class Transform : Component { public Vector3 position; }

	public struct Vector3 { }
	public record struct Color(float r, float g, float b, float a) { public static Color white { get { return new Color(1, 1, 1, 1); } } }
	public record struct Rect(float x, float y, float width, float height);

	public static class GUI
	{
		public static Color color = Color.white;
		public static void Label(Rect position, string text) { Console.WriteLine("GUI.Label \"" + text + "\" " + position + " " + color); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogError(object message) { Console.WriteLine("Error: " + message); }
	}

	public static class Time
	{
		/// <summary>
		/// A settable field here; in Unity deltaTime is read-only and set by the engine each frame.
		/// </summary>
		public static float deltaTime;
	}

	public class AsyncOperation
	{
		public bool allowSceneActivation;
		public float progress;
		public bool isDone;
	}

	public static class Application
	{
		public static bool isEditor;
		// The last load asked for; the host sets its progress and isDone as the load goes on.
		public static AsyncOperation loading;

		public static void Quit() { Console.WriteLine("Application.Quit"); }

		public static AsyncOperation LoadLevelAdditiveAsync(string levelName)
		{
			Console.WriteLine("Application.LoadLevelAdditiveAsync " + levelName);
			// Only prints and returns an empty operation; unlike Unity, no scene is loaded.
			return loading = new AsyncOperation();
		}
	}

	public static class Resources
	{
		public static void UnloadUnusedAssets() { Console.WriteLine("Resources.UnloadUnusedAssets"); }
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Values live only in memory, unlike Unity, which saves PlayerPrefs to disk.
		/// </summary>
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key) { int value; ints.TryGetValue(key, out value); return value; }
		public static void SetInt(string key, int value) { ints[key] = value; }
	}

	public class PropertyAttribute : Attribute { }
	public class HeaderAttribute : PropertyAttribute { public HeaderAttribute(string header) { } }
}
