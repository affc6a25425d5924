// A plain stand-in for the Unity engine, which is not rebuilt: only the members that src/ calls, so the scripts build and run.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public class MonoBehaviour {
		public Transform transform = new Transform();
		public Renderer renderer => transform.gameObject.renderer;
		public AudioSource audio = new AudioSource();
		// No scenes here, so there is nothing to keep across level loads.
		public static void DontDestroyOnLoad(GameObject target) {}
		public virtual void Start() {}
		public virtual void Update() {}
		public virtual void FixedUpdate() {}
		public virtual void OnMouseDown() {}
		public virtual void OnMouseUp() {}
		public virtual void Main() {}
	}
	public class Transform {
		public GameObject gameObject = new GameObject();
	}
	public class GameObject {
		public Renderer renderer = new Renderer();
	}
	public class Renderer {
		public Material material = new Material();
	}
	public class Material {
		public Color color;
	}
	public struct Color {
		public float a;
	}
	public class AudioClip {
		public string name;
	}
	public class AudioSource {
		public AudioClip clip;
		public void Play() => Console.WriteLine("playing " + clip.name);
	}
	public static class Time {
		public static float timeScale = 1, deltaTime;
	}
	public static class Application {
		public static string loadedLevelName;
		public static void LoadLevel(string name) {
			loadedLevelName = name;
			Console.WriteLine("loaded level " + name);
		}
	}
	public static class Screen {
		public static int sleepTimeout;
	}
	public static class SleepTimeout {
		public const int NeverSleep = -1;
	}
	public static class AudioListener {
		public static float volume = 1;
	}
	// Kept in playerprefs.txt in the working folder, a "key value" line each; read at the first use.
	public static class PlayerPrefs {
		const string file = "playerprefs.txt";
		static Dictionary<string, float> prefs = File.Exists(file) ? File.ReadAllLines(file).Select(line => line.Split(' ')).ToDictionary(pair => pair[0], pair => float.Parse(pair[1])) : new();
		public static float GetFloat(string key) => prefs.GetValueOrDefault(key);
		public static void SetFloat(string key, float value) => prefs[key] = value;
		public static void Save() => File.WriteAllLines(file, prefs.Select(pair => pair.Key + " " + pair.Value));
	}
}
