// Stand-in for the Unity engine's player: the scenes by name in build order, each with the code that
// builds it, and one frame at a time; with the static parts of the engine that the scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		public static List<(string name, Action build)> scenes = new List<(string name, Action build)>();
		public static List<GameObject> objects = new List<GameObject>();
		public static List<string> drawn = new List<string>();
		public static Vector3? tap;
		public static HashSet<KeyCode> keys = new HashSet<KeyCode>();
		public static bool quit;
		internal static int loaded = -1, pending = -1;

		public static void Frame() {
			if (pending >= 0) {
				objects.RemoveAll(o => !o.kept);
				loaded = pending;
				pending = -1;
				scenes[loaded].build();
			}
			Send("Start");
			Send("Update");
			foreach (MonoBehaviour behaviour in Behaviours())
				behaviour.Step();
			Send("LateUpdate");
			drawn.Clear();
			Send("OnGUI");
			tap = null;
			keys.Clear();
		}

		// The enabled behaviours on active objects.
		public static List<MonoBehaviour> Behaviours() {
			List<MonoBehaviour> running = new List<MonoBehaviour>();
			foreach (GameObject o in objects.ToArray())
				if (o.activeSelf)
					foreach (Component c in o.components)
						if (c is MonoBehaviour b && b.enabled)
							running.Add(b);
			return running;
		}

		static void Send(string message) {
			foreach (MonoBehaviour behaviour in Behaviours()) {
				if (message == "Start") {
					if (behaviour.started)
						continue;
					behaviour.started = true;
				}
				MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null && method.Invoke(behaviour, null) is IEnumerator routine)
					behaviour.StartCoroutine(routine);
			}
		}
	}

	public static class Application {
		public static int loadedLevel { get { return Engine.loaded; } }

		public static void LoadLevel(string name) {
			Engine.pending = Engine.scenes.FindIndex(s => s.name == name);
		}

		public static void LoadLevel(int index) {
			Engine.pending = index;
		}

		public static void LoadLevelAsync(string name) {
			LoadLevel(name);
		}

		/// <summary>
		/// Unity hands the URL to the system to open. This stub only writes it to the console.
		/// </summary>
		public static void OpenURL(string url) {
			Console.WriteLine("OpenURL " + url);
		}

		/// <summary>
		/// Unity's Quit ends the player. Here it only sets Engine.quit, which stops the frame loop
		/// and the input loop.
		/// </summary>
		public static void Quit() {
			Engine.quit = true;
		}
	}

	public static class Input {
		public static bool GetKey(KeyCode key) {
			return Engine.keys.Contains(key);
		}
	}

	// A landscape phone.
	public static class Screen {
		/// <summary>
		/// These are fixed values, whereas Unity reports the real screen size.
		/// </summary>
		public static int width = 1280, height = 720;
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static void SetInt(string key, int value) {
			ints[key] = value;
		}

		public static int GetInt(string key) {
			ints.TryGetValue(key, out int value);
			return value;
		}
	}

	// Records what is drawn this frame; a Button is true when this frame's tap lies in its Rect.
	public static class GUI {
		public static bool Button(Rect position, string text, GUIStyle style) {
			return Draw("Button " + text, position);
		}

		public static bool Button(Rect position, Texture image, GUIStyle style) {
			return Draw("Button " + image?.name, position);
		}

		public static void DrawTexture(Rect position, Texture image) {
			Draw("DrawTexture " + image?.name, position);
		}

		static bool Draw(string what, Rect r) {
			Engine.drawn.Add(what + " (" + r.x + ", " + r.y + ", " + r.width + ", " + r.height + ")");
			return Engine.tap.HasValue && r.Contains(Engine.tap.Value);
		}
	}
}
