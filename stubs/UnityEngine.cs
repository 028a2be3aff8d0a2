// Stand-in for the Unity engine, the host that does not run here: only the members that the game's
// scripts call, acting as Unity does for them, and PlayerLoop.Frame for the program playing the host.
using System;
using System.Collections;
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
			return GameObject.all.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<T>()).ToArray();
		}

		public static void DontDestroyOnLoad(Object target)
		{
			((GameObject)target).kept = true;
		}
	}

	public class GameObject : Object
	{
		internal static List<GameObject> all = new List<GameObject>();

		internal List<Component> components = new List<Component>();

		internal bool kept;

		public string tag = "Untagged";

		public Transform transform;

		public bool activeSelf { get; private set; } = true;

		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			all.Add(this);
		}

		/// <summary>Components wake when their object first becomes active in the hierarchy.</summary>
		public void SetActive(bool value)
		{
			activeSelf = value;
			Wake();
		}

		private void Wake()
		{
			if (!activeInHierarchy)
			{
				return;
			}
			foreach (Component c in components.ToArray())
			{
				c.Wake();
			}
			foreach (GameObject child in all.Where(g => g.transform.parent == transform).ToArray())
			{
				child.Wake();
			}
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T { gameObject = this };
			components.Add(c);
			if (activeInHierarchy)
			{
				c.Wake();
			}
			return c;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public static GameObject Find(string name)
		{
			return all.FirstOrDefault(g => g.activeInHierarchy && g.name == name);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return all.FirstOrDefault(g => g.activeInHierarchy && g.tag == tag);
		}

		public void SendMessage(string methodName, object value = null)
		{
			if (components.ToArray().Count(c => c.Call(methodName, value)) == 0)
			{
				Console.Error.WriteLine("SendMessage " + methodName + " has no receiver!");
			}
		}
	}

	public class Component : Object
	{
		private bool awake;

		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		public void SendMessage(string methodName, object value = null)
		{
			gameObject.SendMessage(methodName, value);
		}

		internal void Wake()
		{
			if (!awake)
			{
				awake = true;
				Call("Awake");
			}
		}

		/// <summary>Calls a message method, public or private, as the engine does; false if there is none.</summary>
		internal bool Call(string methodName, object value = null)
		{
			MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			m?.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
			return m != null;
		}
	}

	public class Transform : Component
	{
		public Transform parent;
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		private List<(IEnumerator routine, float wait)> coroutines = new List<(IEnumerator, float)>();

		/// <summary>Runs the routine up to its first yield; PlayerLoop.Frame resumes it.</summary>
		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				coroutines.Add((routine, (routine.Current as WaitForSeconds)?.seconds ?? 0f));
			}
		}

		internal void Frame()
		{
			if (enabled)
			{
				Call("Update");
			}
			var due = coroutines;
			coroutines = new List<(IEnumerator, float)>();
			foreach (var (routine, wait) in due)
			{
				if (wait - Time.deltaTime <= 0f)
				{
					StartCoroutine(routine);
				}
				else
				{
					coroutines.Add((routine, wait - Time.deltaTime));
				}
			}
		}
	}

	public static class PlayerLoop
	{
		/// <summary>One frame of dt seconds: OnLevelWasLoaded on the first frame after LoadLevel, once the host has built the level; then Update on enabled behaviours of active objects, then their due coroutines.</summary>
		public static void Frame(float dt)
		{
			Time.deltaTime = dt * Time.timeScale;
			MonoBehaviour[] behaviours = Object.FindObjectsOfType<MonoBehaviour>();
			if (Application.levelLoaded)
			{
				Application.levelLoaded = false;
				foreach (MonoBehaviour b in behaviours)
				{
					b.Call("OnLevelWasLoaded", Application.loadedLevel);
				}
			}
			foreach (MonoBehaviour b in behaviours)
			{
				b.Frame();
			}
		}
	}

	public class Collider : Component
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public bool mute;

		public void PlayOneShot(AudioClip clip)
		{
			if (!mute)
			{
				Debug.Log("PlayOneShot " + clip.name);
			}
		}
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Application
	{
		public static int loadedLevel;

		internal static bool levelLoaded;

		/// <summary>Drops every object that DontDestroyOnLoad does not keep; the host builds the new level.</summary>
		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			levelLoaded = true;
			GameObject.all.RemoveAll(g => !g.kept);
			Debug.Log("LoadLevel " + index);
		}

		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL " + url);
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;

		public static float deltaTime;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}
