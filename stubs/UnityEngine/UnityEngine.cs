// Stands in for the Unity engine: the members the scripts call, and Engine, which plays its part.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	/// <summary>Anything the engine keeps; false as a condition for null and once destroyed.</summary>
	public class Object {
		internal bool destroyed, kept;

		public static implicit operator bool (Object obj) {
			Component component = obj as Component;
			return !ReferenceEquals(obj, null) && !obj.destroyed && (component == null || component.gameObject);
		}

		public static void Destroy (Object obj) {
			obj.destroyed = true;
			Engine.objects.Remove(obj as GameObject);
		}

		public static void DontDestroyOnLoad (Object target) {
			target.kept = true;
		}
	}

	/// <summary>A named object of the scene, holding components; it always has a Transform.</summary>
	public class GameObject : Object {
		public string name;
		public Transform transform;
		internal List<Component> components = new List<Component>();

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return (T)components.Find(component => component is T);
		}

		public static GameObject Find (string name) {
			return Engine.objects.Find(gameObject => gameObject.name == name);
		}
	}

	/// <summary>A part of a GameObject.</summary>
	public class Component : Object {
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	/// <summary>Base of the scripts, whose Start, Update and OnLevelWasLoaded the engine calls.</summary>
	public class MonoBehaviour : Component {
		internal bool started;
	}

	/// <summary>Where an object stands and how it is turned.</summary>
	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = new Quaternion(0, 0, 0, 1);

		/// <summary>Turns forward (+z) toward the point, with up toward world up.</summary>
		public void LookAt (Vector3 worldPosition) {
			double x = worldPosition.x - position.x, y = worldPosition.y - position.y, z = worldPosition.z - position.z;
			float yaw = (float)(Math.Atan2(x, z) * 180 / Math.PI);
			float pitch = (float)(Math.Atan2(-y, Math.Sqrt(x * x + z * z)) * 180 / Math.PI);
			rotation = Quaternion.AngleAxis(yaw, Vector3.up) * Quaternion.AngleAxis(pitch, new Vector3(1, 0, 0));
		}
	}

	/// <summary>A point or direction.</summary>
	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 up {
			get { return new Vector3(0, 1, 0); }
		}
	}

	/// <summary>A rotation.</summary>
	public struct Quaternion {
		public float x, y, z, w;

		public Quaternion (float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion AngleAxis (float angle, Vector3 axis) {
			double half = angle * Math.PI / 360;
			float s = (float)(Math.Sin(half) / Math.Sqrt(axis.x * axis.x + axis.y * axis.y + axis.z * axis.z));
			return new Quaternion(axis.x * s, axis.y * s, axis.z * s, (float)Math.Cos(half));
		}

		/// <summary>Turns by b, then by a.</summary>
		public static Quaternion operator * (Quaternion a, Quaternion b) {
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}
	}

	/// <summary>A camera; rect is its viewport on the screen, from 0 to 1.</summary>
	public class Camera : Component {
		public Rect rect = new Rect(0, 0, 1, 1);

		public static Camera main {
			get { return Engine.objects.Select(gameObject => gameObject.GetComponent<Camera>()).FirstOrDefault(camera => camera); }
		}
	}

	/// <summary>A rectangle.</summary>
	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	/// <summary>The screen; its height, in pixels, is set by the engine's player.</summary>
	public static class Screen {
		public static int height;
	}

	/// <summary>Time since the start and the length of the current frame, in seconds.</summary>
	public static class Time {
		public static float time, deltaTime;
	}

	/// <summary>Keys that went down in the current frame.</summary>
	public static class Input {
		internal static KeyCode[] keysDown = new KeyCode[0];

		public static bool GetKeyDown (KeyCode key) {
			return Array.IndexOf(keysDown, key) >= 0;
		}
	}

	/// <summary>Keys; Escape is Android's back key.</summary>
	public enum KeyCode {
		Escape = 27
	}

	/// <summary>The running app: quitting it and loading levels.</summary>
	public static class Application {
		internal static int levelToLoad = -1;
		public static int loadedLevel;

		public static void Quit () {
			Engine.quitCalled = true;
		}

		/// <summary>The level is loaded at the end of the frame.</summary>
		public static void LoadLevel (int index) {
			levelToLoad = index;
		}
	}

	/// <summary>Marks a script that runs in the editor too.</summary>
	public sealed class ExecuteInEditMode : Attribute {
	}

	/// <summary>Plays the engine's part: holds the scene, runs frames and loads levels.</summary>
	public static class Engine {
		internal static List<GameObject> objects = new List<GameObject>();
		public static bool quitCalled;

		/// <summary>Back to an empty engine at time 0.</summary>
		public static void Reset () {
			objects.Clear();
			Time.time = Time.deltaTime = 0;
			Input.keysDown = new KeyCode[0];
			Application.levelToLoad = -1;
			Application.loadedLevel = 0;
			Screen.height = 0;
			quitCalled = false;
		}

		/// <summary>Runs a frame of the given length, with the keys going down in it.</summary>
		public static void Frame (float deltaTime, params KeyCode[] keysDown) {
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			Input.keysDown = keysDown;
			foreach (MonoBehaviour script in Scripts()) {
				if (!script.started) {
					script.started = true;
					Send(script, "Start");
				}
			}
			foreach (MonoBehaviour script in Scripts()) {
				Send(script, "Update");
			}
			int level = Application.levelToLoad;
			if (level >= 0) {
				Application.levelToLoad = -1;
				objects.FindAll(gameObject => !gameObject.kept).ForEach(Object.Destroy);
				Application.loadedLevel = level;
				foreach (MonoBehaviour script in Scripts()) {
					Send(script, "OnLevelWasLoaded", level);
				}
			}
		}

		static List<MonoBehaviour> Scripts () {
			return objects.SelectMany(gameObject => gameObject.components).OfType<MonoBehaviour>().ToList();
		}

		/// <summary>Calls the live script's message method, private or not, if it has one.</summary>
		static void Send (MonoBehaviour script, string message, params object[] args) {
			MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (script && method != null) {
				method.Invoke(script, args);
			}
		}
	}
}

namespace UnityEngine.UI {

	/// <summary>A text shown in the UI.</summary>
	public class Text : Component {
		public string text;
	}
}
