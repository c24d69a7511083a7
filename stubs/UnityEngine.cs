// A plain stand-in for the Unity engine, which can't run here: only the members that the scripts call,
// plus the engine's part of making objects, sending them messages and stepping frames.
// No physics, rendering or scene files.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public struct Vector2 {
		public float x, y;
		public static readonly Vector2 zero;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
	}

	public struct Vector3 {
		public float x, y, z;
		public static readonly Vector3 up = new Vector3(0, 1, 0), left = new Vector3(-1, 0, 0), right = new Vector3(1, 0, 0);
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator *(Vector3 v, float f) { return new Vector3(v.x * f, v.y * f, v.z * f); }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
	}

	// Kept plain: the turn about each axis in degrees, which Rotate adds to.
	public struct Quaternion {
		public Vector3 eulerAngles;
		public static readonly Quaternion identity;
	}

	public class Transform {
		public Vector3 position;
		public Quaternion rotation;
		public void Translate(Vector3 v) { position = position + v; }
		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }
		public void Rotate(float x, float y, float z) { rotation.eulerAngles = rotation.eulerAngles + new Vector3(x, y, z); }
	}

	public class GameObject {
		internal static List<GameObject> all = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		public string name, tag = "Untagged";
		public Transform transform = new Transform();

		public GameObject(string name) { this.name = name; all.Add(this); }
		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type) {
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}
		public static GameObject Find(string name) { return all.Find(g => g.name == name); }
		public static GameObject FindGameObjectWithTag(string tag) { return all.Find(g => g.tag == tag); }
		public void SendMessage(string methodName, object value = null) {
			foreach (var s in components.OfType<MonoBehaviour>()) s.Call(methodName, value);
		}
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
	}

	public class MonoBehaviour : Component {
		internal bool started;
		internal List<IEnumerator> routines = new List<IEnumerator>();
		public void StartCoroutine(IEnumerator routine) { if (routine.MoveNext()) routines.Add(routine); }
		// Calls the script's own method of that name, private or not, as the engine does.
		internal void Call(string name, object value = null) {
			var m = GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null) m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
		}
	}

	public class Animator : Component { public bool enabled = true; }
	public class SpriteRenderer : Component { public Sprite sprite; }
	public class Sprite { public string name; }
	public class Collision2D { public GameObject gameObject; }
	public struct Touch { public Vector2 position; }

	public enum ForceMode2D { Impulse }

	// The scripts push only with impulses: with a mass of 1, one adds straight to the velocity.
	public class Rigidbody2D : Component {
		public Vector2 velocity;
		public float angularVelocity;
		public void AddForce(Vector2 force, ForceMode2D mode) { velocity = (Vector3)velocity + force; }
	}

	public class WaitForSeconds {
		internal double until;
		public WaitForSeconds(float seconds) { until = Time.time + seconds; }
	}

	public static class Input {
		public static Touch[] touches = new Touch[0];
		public static int touchCount { get { return touches.Length; } }
	}

	public static class Screen { public static int width = 800; }

	public static class Time {
		public static float deltaTime = 1f / 60, timeScale = 1;
		internal static double time;
	}

	public static class Application {
		public static int targetFrameRate;
		public static string loadedLevelName;
		// The current objects, and with them their coroutines, end here.
		public static void LoadLevel(string name) { loadedLevelName = name; GameObject.all = new List<GameObject>(); }
		// Nothing here opens a browser: the URL is printed.
		public static void OpenURL(string url) { Console.WriteLine(url); }
	}

	public static class Debug {
		public static void LogError(object message) { Console.Error.WriteLine(message); }
	}

	public static class Engine {
		// One frame: Start once on each new script, then Update on each, then the coroutines whose wait ran out.
		public static void Frame(double seconds) {
			double scaled = seconds * Time.timeScale;
			Time.deltaTime = (float)scaled;
			Time.time += scaled;
			var scripts = GameObject.all.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
			foreach (var s in scripts) if (!s.started) { s.started = true; s.Call("Start"); }
			foreach (var s in scripts) s.Call("Update");
			foreach (var s in scripts)
				foreach (var r in s.routines.ToArray())
					if (((WaitForSeconds)r.Current).until <= Time.time && !r.MoveNext()) s.routines.Remove(r);
		}
	}
}
