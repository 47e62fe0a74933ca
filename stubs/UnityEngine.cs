// Stand-in for the Unity engine: plain objects that print what the menu's calls do.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class Component { public GameObject gameObject; public T GetComponent<T> () => gameObject.GetComponent<T> (); }
	public class MonoBehaviour : Component {}
	public class AudioSource : Component { public void PlayOneShot (AudioClip clip) => Console.WriteLine ("sound " + clip.name); }
	public class SpriteRenderer : Component { public Color color; }
	public class RectTransform : Component {}
	public class AudioClip { public string name; }
	public record struct Color (float r, float g, float b, float a);

	public class GameObject {
		public string name;
		List<Component> components = new ();
		public GameObject (string name) { this.name = name; }
		public GameObject gameObject => this;
		public T AddComponent<T> () where T : Component, new () { var c = new T { gameObject = this }; components.Add (c); return c; }
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
		public void SetActive (bool value) => Console.WriteLine ($"{name} active {value}");
	}

	public enum KeyCode { Escape }
	public enum RuntimePlatform { WindowsEditor }

	public static class PlayerPrefs {
		static Dictionary<string, int> values = new ();
		public static int GetInt (string key) => values.GetValueOrDefault (key);
		public static void SetInt (string key, int value) { values[key] = value; Console.WriteLine ($"PlayerPrefs {key} = {value}"); }
	}

	public static class Application {
		public static RuntimePlatform platform;
		public static void LoadLevel (string name) => Console.WriteLine ("load level " + name);
		public static void OpenURL (string url) => Console.WriteLine ("open " + url);
		public static void Quit () => Console.WriteLine ("quit");
	}

	public class AndroidJavaObject {
		protected string name;
		public AndroidJavaObject (string name) { this.name = name; }
		public void Call (string method, params object[] args) => Console.WriteLine ($"java {name}.{method}({string.Join (", ", args)})");
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass (string name) : base (name) {}
		public T CallStatic<T> (string method) { Call (method); return (T)(object)new AndroidJavaObject (name); }
	}

	public record struct Vector3 (float x, float y, float z);
	public record struct Ray (Vector3 origin);
	public struct RaycastHit { public Collider collider; }

	public class Collider : Component {
		public static List<Collider> all = new ();
		public Vector3 center, size = new (100, 40, 0);
		public Collider () { all.Add (this); }
	}

	public class Camera {
		public static Camera main = new ();
		public Ray ScreenPointToRay (Vector3 point) => new (point);
	}

	public static class Physics {
		public static bool Raycast (Ray ray, out RaycastHit hit) {
			hit = new RaycastHit { collider = Collider.all.Find (c => Math.Abs (ray.origin.x - c.center.x) <= c.size.x / 2 && Math.Abs (ray.origin.y - c.center.y) <= c.size.y / 2) };
			return hit.collider != null;
		}
	}

	public static class Input {
		public static bool escapeHeld, mouseDown;
		public static Vector3 mousePosition;
		public static bool GetKey (KeyCode key) => escapeHeld;
		public static bool GetMouseButtonDown (int button) => mouseDown;
	}
}
