// A plain stand-in for the Unity engine: just what src/ uses, with no scenes, physics or rendering.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}
	public class Transform { public Vector3 position; }
	public class GameObject { public string name; }
	public class Collision { public GameObject gameObject; }

	public class MonoBehaviour {
		public Transform transform = new Transform ();
		// The engine's way into a script's private Start, Update, OnGUI and OnCollisionEnter.
		public void SendMessage (string methodName, params object[] args) {
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke (this, args);
		}
	}

	public static class Application {
		// A scene's build index is the order in which it was first loaded.
		static List<string> scenes = new List<string> ();
		public static string loadedLevelName { get; private set; }
		public static int loadedLevel { get; private set; }
		public static void LoadLevel (string name) {
			if (!scenes.Contains (name)) scenes.Add (name);
			LoadLevel (scenes.IndexOf (name));
		}
		public static void LoadLevel (int index) {
			loadedLevel = index;
			loadedLevelName = scenes[index];
			Console.WriteLine ("load " + loadedLevelName + " (" + index + ")");
		}
	}

	public static class PlayerPrefs {
		const string file = "prefs.txt";
		static Dictionary<string, int> keys = File.Exists (file) ? File.ReadAllLines (file).Select (l => l.Split ('=')).ToDictionary (p => p[0], p => int.Parse (p[1])) : new Dictionary<string, int> ();
		public static void SetInt (string key, int value) { keys[key] = value; }
		public static void Save () { File.WriteAllLines (file, keys.Select (p => p.Key + "=" + p.Value)); }
	}
}
