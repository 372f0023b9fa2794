// Plain stand-in for the Unity engine: the host's classes that the scripts use, with no clock, renderer or device.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public float destroyDelay = -1;
		/// <summary>
		/// Only records the delay; unlike Unity, nothing is ever destroyed.
		/// </summary>
		public static void Destroy(Object obj, float t) => obj.destroyDelay = t;
	}

	public class GameObject : Object {
		internal List<Component> components = new List<Component>();

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public void SendMessage(string methodName) {
			foreach (Component component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public T GetComponent<T>() where T : Component => gameObject.components.Find(c => c is T) as T;
	}

	public class MonoBehaviour : Component {
		public static void print(object message) => System.Console.WriteLine(message);
	}

	public class ParticleAnimator : Component {
		public Color[] colorAnimation = new Color[5];
	}

	public class ParticleEmitter : Component {
		public int particleCount;
		public void Emit(int count) => particleCount += count;
	}

	public struct Vector2 {
		public float x, y;
		public Vector2(float x, float y) => (this.x, this.y) = (x, y);
	}

	public struct Vector3 {
		public float x, y, z;
	}

	public struct Color {
		public float r, g, b, a;
		public static Color black => new Color { a = 1 };
	}

	public enum TouchPhase { Began, Moved }

	public struct Touch {
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Random {
		private static System.Random random = new System.Random();
		public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
		public static int Range(int min, int max) => random.Next(min, max);
	}

	public static class Input {
		public static Touch[] touches = new Touch[0];
		public static Vector3 mousePosition;
		public static bool mouseButtonDown;
		public static int touchCount => touches.Length;
		public static Touch GetTouch(int index) => touches[index];
		/// <summary>
		/// True for as long as the flag is set, unlike Unity, where it holds only in the frame of
		/// the press.
		/// </summary>
		public static bool GetMouseButtonDown(int button) => button == 0 && mouseButtonDown;
	}

	public static class Application {
		public static bool isMobilePlatform;
	}

	public static class PlayerPrefs {
		private static Dictionary<string, int> values = new Dictionary<string, int>();
		/// <summary>
		/// Kept in memory for the process only, whereas Unity stores PlayerPrefs persistently.
		/// </summary>
		public static int GetInt(string key) => values.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => values[key] = value;
	}
}
