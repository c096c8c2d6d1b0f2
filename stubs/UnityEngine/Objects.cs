// Stand-in for Unity's engine (UnityEngine), which does not run here: a plain engine with only the
// members that the game's scripts, stubs/ and the example call. Objects, components and messages.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		// A destroyed object reads false, as `if (SlipPrefab)` expects.
		public static implicit operator bool(Object o) { return o != null && !o.destroyed; }

		// Takes effect at the end of the frame.
		public static void Destroy(Object o) { Host.destroying.Add(o); }
		public static void DestroyObject(Object o) { Destroy(o); }

		// Copies a GameObject with its components (their fields copied), and wakes the copy.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.tag = source.tag;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component c in source.components.ToArray())
				if (!(c is Transform)) copy.Attach(c.Copy());
			return copy;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			Host.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(required.type) == null) AddComponent(required.type);
			Component c = (Component)Activator.CreateInstance(type);
			Attach(c);
			return c;
		}

		internal void Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
			Host.Send(c, "Awake");
		}

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		public Component GetComponent(Type type) { return components.Find(type.IsInstanceOfType); }

		public static GameObject Find(string name) { return Host.objects.Find(o => o.name == name && !o.destroyed); }
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

		internal Component Copy() { return (Component)MemberwiseClone(); }
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		public static void print(object message) { Console.WriteLine(message); }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public readonly Type type;

		public RequireComponent(Type type) { this.type = type; }
	}

	// The host's side: scenes by name, frames, button presses and what OnGUI drew.
	public static class Host
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroying = new List<Object>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static readonly HashSet<Component> started = new HashSet<Component>();
		internal static string scene = "", loading, pressed;
		public static readonly List<string> drawn = new List<string>();

		public static void Register(string name, Action build) { scenes[name] = build; }

		// The registered name that matches, whatever its case; null when none does.
		internal static string Find(string name)
		{
			foreach (string registered in scenes.Keys)
				if (string.Equals(registered, name, StringComparison.OrdinalIgnoreCase)) return registered;
			return null;
		}

		// Loads a scene at once: every object goes, then the scene's builder makes its own.
		public static void Load(string name)
		{
			foreach (GameObject o in objects) Kill(o);
			objects.Clear();
			destroying.Clear();
			started.Clear();
			Physics.touching.Clear();
			loading = null;
			scene = Find(name);
			scenes[scene]();
		}

		public static void Frame()
		{
			drawn.Clear();
			List<Component> live = new List<Component>();
			foreach (GameObject o in objects.ToArray()) live.AddRange(o.components);
			foreach (Component c in live)
				if (started.Add(c)) Send(c, "Start");
			Physics.Step();
			foreach (Component c in live) Send(c, "Update");
			foreach (Component c in live) Send(c, "OnGUI");
			foreach (Object o in destroying.ToArray())
			{
				if (o is GameObject g) Kill(g);
				else if (o is Component c) { c.destroyed = true; c.gameObject.components.Remove(c); }
			}
			objects.RemoveAll(o => o.destroyed);
			destroying.Clear();
			if (loading != null) Load(loading);
		}

		// Runs a frame in which the button with this text is pressed; true when it was drawn.
		public static bool Press(string text)
		{
			pressed = text;
			Frame();
			bool hit = pressed == null;
			pressed = null;
			return hit;
		}

		static void Kill(GameObject o)
		{
			o.destroyed = true;
			foreach (Component c in o.components) c.destroyed = true;
			foreach (Transform child in o.transform.children) Kill(child.gameObject);
		}

		// Sends a message by name, as Unity does: to a MonoBehaviour's public or private method.
		internal static void Send(Component c, string message, params object[] args)
		{
			if (!(c is MonoBehaviour) || c.destroyed) return;
			Type type = c.GetType();
			MethodInfo method;
			if (!methods.TryGetValue((type, message), out method))
				methods[(type, message)] = method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) method.Invoke(c, args);
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get { return Host.scene; } }

		// Loads at the end of the frame; an unknown name is logged and changes nothing.
		public static void LoadLevel(string name)
		{
			if (Host.Find(name) == null) Console.WriteLine("Level '" + name + "' can't be loaded: it is not registered");
			else Host.loading = name;
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key) { return values.TryGetValue(key, out object v) && v is int i ? i : 0; }
		public static float GetFloat(string key) { return values.TryGetValue(key, out object v) && v is float f ? f : 0; }
		public static string GetString(string key) { return values.TryGetValue(key, out object v) && v is string s ? s : ""; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static void SetFloat(string key, float value) { values[key] = value; }
		public static void SetString(string key, string value) { values[key] = value; }
		public static void DeleteAll() { values.Clear(); }
	}
}
