// Stands in for the Unity engine: only the members the scripts and the start use.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public bool destroyed;
		/// <summary>
		/// Only sets a flag; Unity destroys the object after the current update loop.
		/// </summary>
		public static void Destroy(Object obj) => obj.destroyed = true;
	}

	public class GameObject : Object { }
	public class Collider { }
	public class AudioClip { }

	public class MonoBehaviour {
		public Transform transform = new();
		public Rigidbody rigidbody = new();
		public Animation animation = new();
		public GameObject gameObject = new();

		public void SendMessage(string methodName) {
			MethodInfo method = this.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			// A missing method is skipped silently, whereas Unity logs an error when nothing
			// receives the message.
			method?.Invoke(this, new object[method.GetParameters().Length]);
		}
	}

	public static class Input {
		public static Dictionary<string, float> values = new();
		/// <summary>
		/// An undefined axis gives 0 here; Unity throws.
		/// </summary>
		public static float GetAxis(string name) => values.GetValueOrDefault(name);
		public static bool GetKey(string name) => GetAxis(name) != 0f;
		public static bool GetButtonDown(string name) => GetAxis(name) != 0f;
	}

	public static class Time {
		public static float deltaTime = 0.02f;
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 right => new(1f, 0f, 0f);
		public static Vector3 forward => new(0f, 0f, 1f);
		public float magnitude => System.MathF.Sqrt(x * x + y * y + z * z);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
		public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
	}

	public struct Quaternion {
		public Vector3 eulerAngles;
		// No rotation maths: the walker freezes its rotation in Awake and nothing turns it.
		public static Vector3 operator *(Quaternion q, Vector3 v) => v;
	}

	public class Transform {
		public Quaternion rotation;
		public void Rotate(Vector3 eulers) => rotation.eulerAngles += eulers;
	}

	public class Rigidbody {
		public bool freezeRotation;
		public Vector3 velocity;
		public void AddForce(Vector3 force) => velocity += force * Time.deltaTime;
	}

	public class Animation {
		public string playing;
		public void Play(string name) => playing = name;
		public void Stop(string name) => playing = null;
	}

	public static class AudioSource {
		public static AudioClip played;
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => played = clip;
	}

	public static class Application {
		public static string loadedLevelName;
		public static void LoadLevel(string name) => loadedLevelName = name;
	}
}
