// Stand-in for the Unity engine's objects: game objects in the open scene and their components.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class Object {
		public string name;

		// The clone comes out active, as from a prefab asset.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			// Unity's Instantiate also accepts a component and copies child objects. Here anything
			// but a GameObject fails the cast, and components are shallow copies that share
			// references such as the Renderer's Material.
			GameObject source = (GameObject)original;
			GameObject clone = new GameObject(source.name + "(Clone)");
			clone.tag = source.tag;
			clone.components.Clear();
			foreach (Component c in source.components) {
				Component copy = (Component)c.MemberwiseClone();
				copy.gameObject = clone;
				clone.components.Add(copy);
			}
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			return clone;
		}

		public static Object FindObjectOfType(Type type) {
			return Engine.objects.Where(o => o.activeSelf).SelectMany(o => o.components).FirstOrDefault(type.IsInstanceOfType);
		}

		public static void Destroy(Object target) {
			// Unity's Destroy also takes a component and waits until the end of the frame. Here
			// only a GameObject is accepted, and it leaves the scene at once.
			Engine.objects.Remove((GameObject)target);
		}

		public static void DontDestroyOnLoad(Object target) {
			((GameObject)target).kept = true;
		}
	}

	public class GameObject : Object {
		internal List<Component> components = new List<Component>();
		internal bool kept;
		public string tag;

		public GameObject(string name) {
			this.name = name;
			Engine.objects.Add(this);
			AddComponent<Transform>();
		}

		public bool activeSelf { get; private set; } = true;

		public Transform transform { get { return GetComponent<Transform>(); } }

		public void SetActive(bool value) {
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		public static GameObject Find(string name) {
			return Engine.objects.Find(o => o.activeSelf && o.name == name);
		}

		/// <summary>
		/// A tag that is not defined gives null in this stub, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindWithTag(string tag) {
			return Engine.objects.Find(o => o.activeSelf && o.tag == tag);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public Renderer renderer { get { return gameObject.GetComponent<Renderer>(); } }
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation;
	}

	public class Renderer : Component {
		public Material material = new Material();
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;
		List<IEnumerator> routines = new List<IEnumerator>();

		/// <summary>
		/// Unity runs a routine at once up to its first yield, returns a Coroutine, and honours
		/// waits such as WaitForSeconds. Here nothing runs until Step, and every yield resumes one
		/// frame later.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) {
			routines.Add(routine);
		}

		// One step of each coroutine: a yield goes on next frame.
		internal void Step() {
			foreach (IEnumerator routine in routines.ToArray())
				if (!routine.MoveNext())
					routines.Remove(routine);
		}
	}

	public class Material : Object {
		public Color color = Color.white;
		public Texture mainTexture;
	}

	public class Texture : Object {
	}

	public class Texture2D : Texture {
		/// <summary>
		/// Width, height, format and mipmap are ignored, unlike Unity, which makes a texture of
		/// that size.
		/// </summary>
		public Texture2D(int width, int height, TextureFormat format, bool mipmap) {
		}
	}

	public enum TextureFormat { DXT1 }

	public enum KeyCode { Escape }

	public class GUIStyle {
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}
	}

	public struct Quaternion {
	}

	public struct Color {
		public float r, g, b, a;

		public Color(float r, float g, float b) {
			this.r = r;
			this.g = g;
			this.b = b;
			a = 1;
		}

		public static readonly Color black = new Color(0, 0, 0), blue = new Color(0, 0, 1), cyan = new Color(0, 1, 1),
			gray = new Color(0.5f, 0.5f, 0.5f), green = new Color(0, 1, 0), grey = gray, magenta = new Color(1, 0, 1),
			red = new Color(1, 0, 0), white = new Color(1, 1, 1), yellow = new Color(1, 0.92f, 0.016f);
	}

	// Screen space, origin top left.
	public struct Rect {
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector3 point) {
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}
}
