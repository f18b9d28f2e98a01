// Stand-in for the Unity engine, which can't be had here: only what src/, the example and the
// tests call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T> (); }
	}

	public class MonoBehaviour : Component { }

	public class GameObject {
		List<Component> components = new List<Component> ();
		public Transform transform;
		public bool activeSelf { get; private set; } = true;

		public GameObject () { transform = AddComponent<Transform> (); }

		public void SetActive (bool value) { activeSelf = value; }

		public T GetComponent<T> () where T : Component { return (T) components.Find (component => component is T); }

		// As in the engine, Awake runs at once.
		public T AddComponent<T> () where T : Component, new () {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			Call (component, "Awake");
			return component;
		}

		// The example runs a frame with SendMessage ("Update").
		public void SendMessage (string methodName) {
			foreach (Component component in components)
				Call (component, methodName);
		}

		static void Call (Component component, string methodName) {
			component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				?.Invoke (component, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}

	public class Transform : Component {
		public Vector3 localEulerAngles;
		public Quaternion rotation;

		public void Rotate (float xAngle, float yAngle, float zAngle) {
			// Adds straight to the stored angles with no wrap, unlike Unity, which turns a
			// quaternion and reads angles back in 0 to 360.
			localEulerAngles = new Vector3 (localEulerAngles.x + xAngle, localEulerAngles.y + yAngle, localEulerAngles.z + zAngle);
		}
	}

	public class Camera : Component {
		/// <summary>
		/// Settable field here, unlike Unity's read-only property that finds the camera tagged
		/// MainCamera.
		/// </summary>
		public static Camera main;
	}

	public class Animator : Component {
		Dictionary<string, bool> bools = new Dictionary<string, bool> ();

		public void SetBool (string name, bool value) { bools[name] = value; }

		public bool GetBool (string name) { return bools.TryGetValue (name, out bool value) && value; }
	}

	public static class Debug {
		public static void Log (object message) { Console.WriteLine (message); }
	}

	public static class Mathf {
		public static float Clamp (float value, float min, float max) { return value < min ? min : value > max ? max : value; }
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Quaternion {
		public float x, y, z;
	}
}
