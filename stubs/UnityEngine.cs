// Stand-in for the Unity engine: only the part of its API that the scripts in src/ call, and its frame loop.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public enum RuntimePlatform { LinuxEditor, Android, IPhonePlayer }

	public class Component
	{
		public GameObject gameObject;
	}

	public class Transform : Component
	{
		readonly List<Transform> children = new List<Transform>();
		public int childCount => children.Count;
		public Transform GetChild(int index) => children[index];
		/// <summary>
		/// Only adds to the new parent's list; unlike Unity, the child stays listed under any
		/// earlier parent.
		/// </summary>
		public void SetParent(Transform parent) => parent.children.Add(this);
	}

	public class GameObject
	{
		public string name;
		public bool activeSelf = true;
		public readonly Transform transform = new Transform();

		public GameObject(string name)
		{
			this.name = name;
			transform.gameObject = this;
		}

		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			var script = new T { gameObject = this };
			Engine.scripts.Add(script);
			script.Send("Awake");
			return script;
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;
		internal readonly List<(float time, string methodName)> invokes = new List<(float, string)>();

		public void Invoke(string methodName, float time) => invokes.Add((Engine.time + time, methodName));

		internal void Send(string message) => GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
	}

	public static class Engine
	{
		public static float time;
		internal static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

		public static void Frame(float deltaTime)
		{
			time += deltaTime;
			foreach (var script in scripts.Where(script => script.gameObject.activeSelf).ToList())
			{
				if (!script.started)
				{
					script.started = true;
					script.Send("Start");
				}
				script.Send("Update");
			}
			foreach (var script in scripts.ToList())
				foreach (var due in script.invokes.Where(invoke => invoke.time <= time).ToList())
					if (script.invokes.Remove(due) && scripts.Contains(script))
						script.Send(due.methodName);
		}
	}

	public static class Application
	{
		public static string[] scenes = new string[0];
		public static int loadedLevel;
		public static string loadedLevelName => scenes[loadedLevel];
		/// <summary>
		/// Fixed value in this stub, unlike Unity, which reports the running platform.
		/// </summary>
		public static RuntimePlatform platform => RuntimePlatform.LinuxEditor;

		public static void LoadLevel(string name) => LoadLevel(Array.IndexOf(scenes, name));

		public static void LoadLevel(int index)
		{
			if (index < 0 || index >= scenes.Length)
				throw new ArgumentException("This scene is not in the build's list");
			loadedLevel = index;
			Engine.scripts.Clear();
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static void SetInt(string key, int value) => ints[key] = value;

		public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string sceneName) => Application.LoadLevel(sceneName);
	}
}

namespace UnityEngine.Events
{
	public class UnityEvent
	{
		Action listeners;

		public void AddListener(Action call) => listeners += call;

		public void Invoke() => listeners?.Invoke();
	}
}

namespace UnityEngine.UI
{
	public class Button : MonoBehaviour
	{
		public readonly Events.UnityEvent onClick = new Events.UnityEvent();
	}
}
