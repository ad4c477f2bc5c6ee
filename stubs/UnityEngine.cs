// Stand-in for the Unity engine.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.SocialPlatforms { }

namespace UnityEngine
{
	public enum KeyCode { None, Escape }

	public struct Vector3
	{
		public float x, y, z;
		public static readonly Vector3 zero;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public class GameObject
	{
		public static List<GameObject> all = new();
		public string name, tag;
		public Transform transform;
		List<Component> components = new();
		public GameObject(string name) { this.name = name; all.Add(this); transform = AddComponent<Transform>(); }
		public T AddComponent<T>() where T : Component, new() { T c = new T(); c.gameObject = this; components.Add(c); return c; }
		public T GetComponent<T>() where T : Component { return components.Find(c => c is T) as T; }
		public static GameObject FindWithTag(string tag) { return all.Find(g => g.tag == tag); }
		/// <summary>
		/// Only logs shown or hidden and keeps no active state, unlike Unity, which enables or
		/// disables the object.
		/// </summary>
		public void SetActive(bool value) { Debug.Log(name + (value ? " shown" : " hidden")); }
		public void SendMessage(string method, object value = null)
		{
			foreach (Component c in components.ToArray())
			{
				MethodInfo m = c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (m != null) m.Invoke(c, m.GetParameters().Length == 1 ? new[] { value } : null);
			}
		}
	}

	public class Component
	{
		public GameObject gameObject;
		/// <summary>
		/// Removes the object at once, while Unity's Destroy waits until the end of the current
		/// frame.
		/// </summary>
		public static void Destroy(GameObject obj) { GameObject.all.Remove(obj); Debug.Log("Destroy " + obj.name); }
		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody rigidbody { get { return gameObject.GetComponent<Rigidbody>(); } }
		public void SendMessage(string method, object value = null) { gameObject.SendMessage(method, value); }
	}

	public class Transform : Component { public Vector3 position, localEulerAngles; }
	public class Rigidbody : Component { public Vector3 velocity, angularVelocity; }
	public class Collider : Component { }
	public class GUIText : Component { public string text; }
	public class MonoBehaviour : Component { }

	public static class Input { public static KeyCode pressed; public static bool GetKeyDown(KeyCode key) { return key == pressed; } }
	public static class Time { public static float deltaTime; }
	public static class Random { public static int Range(int min, int max) { return System.Random.Shared.Next(min, max); } }
	public static class Debug { public static void Log(object message) { System.Console.WriteLine(message); } }

	public static class Application
	{
		public static string loadedLevelName;
		/// <summary>
		/// Only records the name, unlike Unity, which also replaces the loaded scene.
		/// </summary>
		public static void LoadLevel(string name) { loadedLevelName = name; Debug.Log("Load level " + name); }
		public static void OpenURL(string url) { Debug.Log("Open URL " + url); }
		public static void Quit() { Debug.Log("Quit"); }
	}
}
