// A plain stand-in for the Unity engine.
using System.Collections;
using System.Reflection;

namespace UnityEngine {
	public class Component {
		public static List<Component> scene = new();
		public string name;
		public Component () { scene.Add(this); }
		public T GetComponent<T> () where T : Component => (T)scene.Find(c => c is T && c.name == name);
		public static T FindObjectOfType<T> () where T : Component => (T)scene.Find(c => c is T);
		public void SendMessage (string methodName, params object[] args) =>
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, args);
	}
	public class MonoBehaviour : Component {
		/// <summary>
		/// Runs the routine on a thread-pool task, sleeping for each yielded WaitForSeconds,
		/// whereas Unity steps coroutines on the main thread between frames.
		/// </summary>
		public void StartCoroutine (IEnumerator routine) =>
			Task.Run(() => { while (routine.MoveNext()) Thread.Sleep((int)(((WaitForSeconds)routine.Current).seconds * 1000)); });
	}
	public record WaitForSeconds (float seconds);
	public record Collision2D (Component collider);
	public record struct Rect (float x, float y, float width, float height);
	public static class Screen { public const int width = 800, height = 600; }
	public static class GUI { public static void Box (Rect position, string text) => Console.WriteLine(text); }
	public class AudioSource : Component { public void Pause () => Console.WriteLine("Audio paused"); }
	public struct Vector2 {
		public float x, y;
		public void Set (float newX, float newY) { x = newX; y = newY; }
	}
	public class Rigidbody2D : Component {
		public Vector2 position;
		public void AddForce (Vector2 force) { position.x += force.x; position.y += force.y; }
	}
	public static class Application {
		public static int loadedLevel;
		public static void LoadLevel (int index) {
			Component.scene.Clear();
			loadedLevel = index;
			Console.WriteLine("Level " + index);
		}
	}
}
