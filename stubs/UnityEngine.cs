// A plain stand-in for the Unity engine, with only what src/ and example/ call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.UI { }

namespace UnityEngine {
	public class HideInInspector : Attribute { }

	public record struct Vector3 (float x, float y, float z);

	public class GameObject {
		public string tag;
		public bool activeSelf = true;
		public Transform transform;
		public GameObject () => transform = new Transform { gameObject = this };
		public void SetActive (bool value) => activeSelf = value;
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public void SendMessage (string methodName) => GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (this, null);
	}

	public class MonoBehaviour : Component { }

	public class Transform : Component {
		public Vector3 position, eulerAngles;
		public void Rotate (Vector3 angles) => eulerAngles.y += angles.y;
		/// <summary>
		/// Sets only the y angle from the x and z offsets, unlike Unity, which sets the full
		/// rotation.
		/// </summary>
		public void LookAt (Transform target) => eulerAngles.y = MathF.Atan2 (target.position.x - position.x, target.position.z - position.z) * 180f / MathF.PI;
		public static implicit operator bool (Transform t) => t is not null;
	}

	public static class Mathf {
		public static float LerpAngle (float a, float b, float t) => a + (((b - a) % 360f + 540f) % 360f - 180f) * Math.Clamp (t, 0f, 1f);
	}

	public static class Time {
		public static float deltaTime = 0.02f;
	}

	public static class Debug {
		public static void Log (object message) => Console.WriteLine (message);
	}

	public static class PlayerPrefs {
		/// <summary>
		/// Kept in memory only, unlike Unity, which saves preferences to disk.
		/// </summary>
		static Dictionary<string, int> ints = new ();
		public static void SetInt (string key, int value) => ints[key] = value;
		public static int GetInt (string key) => ints.GetValueOrDefault (key);
	}
}
