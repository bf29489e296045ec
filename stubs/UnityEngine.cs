// A plain stand-in for Unity, with only the members called here: each visible effect prints a line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	namespace AI { }
	namespace UI { }

	namespace SceneManagement
	{
		public static class SceneManager
		{
			// One scene stands for the menu's and the level's.
			public static void LoadScene (string sceneName)
			{
				Console.WriteLine ("Scene " + sceneName + " loaded");
				MonoBehaviour.SendToAll ("Start");
			}
		}
	}

	public static class Application
	{
		public static void OpenURL (string url) => Console.WriteLine ("Open " + url);
		public static void Quit () => Console.WriteLine ("Quit");
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	public class GameObject
	{
		string name;
		public bool activeSelf { get; private set; }
		public GameObject (string name, bool activeSelf = true) { this.name = name; this.activeSelf = activeSelf; }

		public void SetActive (bool value)
		{
			activeSelf = value;
			Console.WriteLine (name + (value ? " shown" : " hidden"));
		}
	}

	public class AudioSource
	{
		string name;
		public AudioSource (string name) { this.name = name; }
		public void Play () => Console.WriteLine ("Play " + name);
		public bool mute { set => Console.WriteLine (name + (value ? " muted" : " unmuted")); }
	}

	public class Transform
	{
		(float x, float y, float z) position;

		public void Translate (float x, float y, float z)
		{
			position = (position.x + x, position.y + y, position.z + z);
			Console.WriteLine ("Moved to " + position);
		}
	}

	public class WaitForEndOfFrame { }

	public class MonoBehaviour
	{
		static List<MonoBehaviour> scripts = new ();
		public Transform transform = new Transform ();
		public MonoBehaviour () { scripts.Add (this); }

		// No frames: the routine runs to its end at once.
		public void StartCoroutine (IEnumerator routine)
		{
			while (routine.MoveNext ()) { }
		}

		// Sends Awake, Start or Update to each live script that has it.
		public static void SendToAll (string message)
		{
			foreach (var script in scripts)
				script.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (script, null);
		}
	}

	// Echoes each call as name.method(args), an object of that name.
	public class AndroidJavaObject
	{
		string name;
		public AndroidJavaObject (string name) { this.name = name; }
		public override string ToString () => name;
		public void Call (string method, params object[] args) => Call<object> (method, args);
		public T CallStatic<T> (string method, params object[] args) => Call<T> (method, args);
		public T GetStatic<T> (string field) => (T)(typeof (T) == typeof (string) ? name + "." + field : (object)new AndroidJavaObject (field));

		public T Call<T> (string method, params object[] args)
		{
			var call = new AndroidJavaObject ($"{name}.{method}({string.Join (", ", args)})");
			Console.WriteLine (call);
			return (T)(object)call;
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass (string name) : base (name) { }
	}
}
