// Stand-in for the Unity engine: plain objects that print what the menu's calls do.
namespace UnityEngine {
	public class Component { public GameObject gameObject; public T GetComponent<T>() => gameObject.GetComponent<T>(); }
	public class MonoBehaviour : Component {}
	public class AudioSource : Component { public void PlayOneShot(AudioClip clip) => Console.WriteLine("sound " + clip.name); }
	public class SpriteRenderer : Component { public Color color; }
	public class RectTransform : Component {}
	public class AudioClip { public string name; }
	public record struct Color(float r, float g, float b, float a);
	public record struct Vector3(float x, float y, float z);
	public record struct Ray(Vector3 origin);
	public record struct RaycastHit(Collider collider);
	public enum KeyCode { Escape }
	public enum RuntimePlatform { WindowsEditor }

	public class GameObject(string name) {
		public string name = name;
		List<Component> components = new();
		public GameObject gameObject => this;
		public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public void SetActive(bool value) => Console.WriteLine($"{name} active {value}");
	}

	public class Collider : Component {
		public static List<Collider> all = new();
		public Vector3 center;
		public Collider() { all.Add(this); }
	}

	public class Camera {
		public static Camera main = new();
		public Ray ScreenPointToRay(Vector3 point) => new(point);
	}

	public static class Physics {
		public static bool Raycast(Ray ray, out RaycastHit hit) {
			// Picks the first collider within 50 on x and 20 on y of the point; Unity casts a 3D
			// ray.
			hit = new(Collider.all.Find(c => Math.Abs(ray.origin.x - c.center.x) <= 50 && Math.Abs(ray.origin.y - c.center.y) <= 20));
			return hit.collider != null;
		}
	}

	public static class Input {
		public static bool escapeHeld, mouseDown;
		public static Vector3 mousePosition;
		/// <summary>
		/// Ignores the key argument and reports the escape flag, unlike Unity, which checks the key
		/// given.
		/// </summary>
		public static bool GetKey(KeyCode key) => escapeHeld;
		public static bool GetMouseButtonDown(int button) => mouseDown;
	}

	public static class PlayerPrefs {
		/// <summary>
		/// Values live in memory only; Unity persists them between runs.
		/// </summary>
		static Dictionary<string, int> values = new();
		public static int GetInt(string key) => values.GetValueOrDefault(key);
		public static void SetInt(string key, int value) { values[key] = value; Console.WriteLine($"PlayerPrefs {key} = {value}"); }
	}

	public static class Application {
		public static RuntimePlatform platform;
		public static void LoadLevel(string name) => Console.WriteLine("load level " + name);
		public static void OpenURL(string url) => Console.WriteLine("open " + url);
		public static void Quit() => Console.WriteLine("quit");
	}

	public class AndroidJavaObject(string name) {
		public void Call(string method, params object[] args) => Console.WriteLine($"java {name}.{method}({string.Join(", ", args)})");
	}

	public class AndroidJavaClass(string name) : AndroidJavaObject(name) {
		public T CallStatic<T>(string method) { Call(method); return (T)(object)this; }
	}
}
