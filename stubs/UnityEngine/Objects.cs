// A plain stand-in for the Unity engine, not the engine: scene objects, components, assets and the
// engine's statics, with only the members that the scripts in src/ and the player call. Nothing is
// rendered, decoded or heard: playing a movie or a sound only marks it as playing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {

	public class Object {
		public string name;
	}

	public class GameObject : Object {
		public bool active = true;
		public readonly Transform transform;
		readonly List<Component> components = new List<Component>();

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public AudioSource audio => GetComponent<AudioSource>();
		public Renderer renderer => GetComponent<Renderer>();

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

		// As the serializer does for inspector fields, a new component's public GUIStyle fields that
		// are null get a new GUIStyle.
		public T AddComponent<T>() where T : Component, new() {
			var component = new T { gameObject = this, name = name };
			foreach (var field in typeof(T).GetFields())
				if (field.FieldType == typeof(GUIStyle) && field.GetValue(component) == null)
					field.SetValue(component, new GUIStyle());
			components.Add(component);
			return component;
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public AudioSource audio => gameObject.audio;
		public Renderer renderer => gameObject.renderer;

		// As in Unity 4, a component's active is its GameObject's.
		public bool active {
			get => gameObject.active;
			set => gameObject.active = value;
		}
	}

	public class Transform : Component {
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Transform parent;
	}

	public class Behaviour : Component { }

	public class Camera : Behaviour { }

	public class MonoBehaviour : Behaviour {
		readonly List<IEnumerator> coroutines = new List<IEnumerator>();

		// Runs the coroutine to its first yield; from then on it is stepped once a frame.
		public void StartCoroutine(IEnumerator routine) {
			if (routine.MoveNext())
				coroutines.Add(routine);
		}

		// Each coroutine goes on from its yield, unless a WaitForSeconds still holds it.
		internal void StepCoroutines() {
			foreach (var routine in coroutines.ToList())
				if (!(routine.Current is WaitForSeconds wait && wait.holding) && !routine.MoveNext())
					coroutines.Remove(routine);
		}
	}

	public class WaitForSeconds {
		readonly long until;

		public WaitForSeconds(float seconds) {
			until = Environment.TickCount64 + (long)(seconds * 1000);
		}

		internal bool holding => Environment.TickCount64 < until;
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class Renderer : Component {
		public Material material;
	}

	public class Material : Object {
		public Texture mainTexture;
	}

	public class Texture : Object { }

	public class Texture2D : Texture { }

	public class MovieTexture : Texture {
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
	}

	public class AudioClip : Object { }

	public class Font : Object { }

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public static class Resources {
		// The project's Resources/ folder, copied beside the built program.
		static readonly string folder = Path.Combine(AppContext.BaseDirectory, "Resources");

		public static Object Load(string path) => Load(path, null);

		public static T Load<T>(string path) where T : Object => (T)Load(path, typeof(T));

		// The file whose path without its extension is path; its type is the asked one, else the
		// extension's. A missing file gives null.
		static Object Load(string path, Type type) {
			var full = Path.Combine(folder, path);
			var directory = Path.GetDirectoryName(full);
			var name = Path.GetFileName(full);
			var file = Directory.Exists(directory)
				? Directory.GetFiles(directory, name + ".*").FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == name)
				: null;
			if (file == null)
				return null;
			var asset = (Object)Activator.CreateInstance(type ?? Path.GetExtension(file) switch {
				".png" => typeof(Texture2D),
				".ttf" => typeof(Font),
				".ogv" => typeof(MovieTexture),
				".wav" => typeof(AudioClip),
				_ => typeof(Object)
			});
			asset.name = name;
			return asset;
		}
	}

	public static class Screen {
		public static int width { get; private set; }
		public static int height { get; private set; }

		public static void SetResolution(int width, int height, bool fullscreen) {
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class Application {
		public static string loadedLevelName { get; internal set; }

		// The level a script asked for; the player loads it at the end of the frame.
		internal static string levelToLoad;

		public static void LoadLevel(string name) { levelToLoad = name; }
	}
}
