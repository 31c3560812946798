// Stand-in for the UnityEngine members that the scripts and the host call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public string name { get { return gameObject.name; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}
	public class MonoBehaviour : Component { }
	public class Transform : Component { }
	public class TextMesh : Component { public string text; }
	public class Renderer : Component { public Material material = new Material(); }
	// The host's: a rectangle of the screen that Raycast hits.
	public class Collider : Component { public float xMin, yMin, xMax, yMax; }

	public class GameObject {
		// The host's: the objects of the level loaded.
		public static List<GameObject> all = new List<GameObject>();
		public string name;
		public Transform transform;
		List<Component> components = new List<Component>();
		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			all.Add(this);
		}
		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() where T : Component {
			foreach (Component component in components) {
				if (component is T) return (T)component;
			}
			return null;
		}
		// Calls the method, private or not, on each component.
		public void SendMessage(string methodName) {
			foreach (Component component in components) {
				// A component without the method is skipped silently here; Unity by default logs
				// an error when no component receives the message.
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) method.Invoke(component, null);
			}
		}
	}

	public struct Color { public float a; }
	public class Material { public Color color; public Texture2D mainTexture; }
	public class Texture2D { }
	public struct Vector3 { public float x, y, z; }
	public struct Ray {
		public Vector3 origin;
		public Ray(Vector3 origin) { this.origin = origin; }
	}
	public struct RaycastHit { public Transform transform; }

	public class Camera : Component {
		public static Camera main;
		/// <summary>
		/// The ray's origin is the screen point itself, unlike Unity, which gives a ray in world
		/// space.
		/// </summary>
		public Ray ScreenPointToRay(Vector3 position) { return new Ray(position); }
	}

	public static class Physics {
		/// <summary>
		/// This ignores maxDistance and the ray's direction, and returns the first collider
		/// rectangle in list order that holds the point. Unity casts along the ray and reports the
		/// nearest hit.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) {
			hitInfo = new RaycastHit();
			Vector3 p = ray.origin;
			foreach (GameObject target in GameObject.all) {
				Collider c = target.GetComponent<Collider>();
				if (c != null && p.x >= c.xMin && p.x <= c.xMax && p.y >= c.yMin && p.y <= c.yMax) {
					hitInfo.transform = target.transform;
					return true;
				}
			}
			return false;
		}
	}

	public static class Input {
		public static Vector3 mousePosition;
		// The host's: down for the frame of a tap.
		public static bool mouseDown;
		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
	}

	public static class Time { public static float deltaTime; }
	public static class Mathf { public const float Infinity = float.PositiveInfinity; }
	public static class Random {
		static System.Random generator = new System.Random();
		public static int Range(int min, int max) { return generator.Next(min, max); }
	}
	public static class Debug {
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public enum ScreenOrientation { Unknown, Portrait }
	public static class SleepTimeout { public const int NeverSleep = -1; }
	public static class Screen {
		public static ScreenOrientation orientation;
		public static int sleepTimeout;
	}

	public static class Application {
		// The host's: the level asked for (-1 for none), and Quit.
		public static int levelAsked = -1;
		public static bool quitCalled;
		public static void LoadLevel(int index) { levelAsked = index; }
		public static void Quit() { quitCalled = true; }
		/// <summary>
		/// This prints the address, unlike Unity, which opens it.
		/// </summary>
		public static void OpenURL(string url) { Console.WriteLine("Open " + url); }
	}
}

namespace UnityEngine.UI { }
