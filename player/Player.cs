// The start: a short player that does the Unity engine's part for the two scripts, on the UnityEngine
// stand-in. It builds the scenes 1-Splash and 2-Walk and wires their scripts, runs the frame loop
// (coroutines, Update, OnGUI once per input event and once to paint), loads levels by name, and
// prints what each frame shows.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;

public class Player {
	// The current scene's objects, in the order they were made, and its scripts.
	readonly List<GameObject> objects = new List<GameObject>();
	readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

	public GameObject this[string name] => objects.Find(o => o.name == name);

	// Arguments: the screen's width and height, and the scene to open instead of the first.
	public static int Main(string[] args) {
		if (args.Length < 2 || !int.TryParse(args[0], out var width) || !int.TryParse(args[1], out var height)) {
			Console.Error.WriteLine("usage: player WIDTH HEIGHT [1-Splash|2-Walk]");
			return 2;
		}
		Screen.SetResolution(width, height, true);
		var player = new Player();
		try {
			player.Load(args.Length > 2 ? args[2] : "1-Splash");
			// The splash runs in real time; a frame is printed when what it shows changes.
			var last = "";
			while (Application.loadedLevelName == "1-Splash") {
				var shown = Text(player.Frame());
				if (shown != last)
					Console.WriteLine(last = shown);
				Thread.Sleep(20);
			}
			Console.WriteLine(Text(player.Frame()));
			// From here each line of input is one frame.
			for (string line; (line = Console.ReadLine()) != null;) {
				var shown = player.Frame(line);
				Console.WriteLine(shown == null
					? $"cannot read '{line}': type click X Y, down KEY, up KEY or an empty line"
					: Text(shown));
			}
		} catch (ArgumentException e) {
			Console.Error.WriteLine(e.Message);
			return 1;
		}
		return 0;
	}

	// A frame's screen as printed: a line a draw or fact, then a separator.
	static string Text(List<string> shown) => string.Join("\n", shown) + "\n--";

	// Builds the scene as the editor saved it, wires its scripts' fields and calls their Start.
	public void Load(string scene) {
		objects.Clear();
		scripts.Clear();
		if (scene == "1-Splash") {
			// The script sits on the plane that it plays on.
			var plane = Add("plane");
			plane.AddComponent<AudioSource>();
			plane.AddComponent<Renderer>().material = new Material();
			var splash = plane.AddComponent<SplashVideo>();
			splash.plane = plane;
			scripts.Add(splash);
		} else if (scene == "2-Walk") {
			var ui = Add("HUD").AddComponent<UI>();
			scripts.Add(ui);
			Add("CentralCam").AddComponent<Camera>();
			Add("WalkCam").active = false;
			for (var n = 1; n <= 6; n++) {
				Add($"Dome{n}vplants");
				var cams = Add($"Domev{n}extcam");
				cams.active = false;
				Add($"dome{n}vextcam", cams).AddComponent<Camera>();
				Add($"dome{n}vintcam", cams).AddComponent<Camera>();
			}
			// Each GameObject or Camera field of UI names the object that it is wired to.
			foreach (var field in typeof(UI).GetFields())
				if (field.FieldType == typeof(GameObject))
					field.SetValue(ui, this[field.Name]);
				else if (field.FieldType == typeof(Camera))
					field.SetValue(ui, this[field.Name].GetComponent<Camera>());
		} else {
			throw new ArgumentException($"Level '{scene}' is not in the build: 1-Splash, 2-Walk");
		}
		Application.loadedLevelName = scene;
		Send("Start");
	}

	GameObject Add(string name, GameObject parent = null) {
		var o = new GameObject(name);
		o.transform.parent = parent?.transform;
		objects.Add(o);
		return o;
	}

	// One frame, with the input of a typed line: "click X Y" (screen pixels, top-left origin),
	// "down KEY" or "up KEY" (a KeyCode name), or none. Returns what the frame shows, or null for a
	// line that it can't read.
	public List<string> Frame(string input = "") {
		var words = input.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		float x = 0, y = 0;
		var read = words.Length switch {
			0 => true,
			2 => (words[0] == "down" || words[0] == "up") && Enum.IsDefined(typeof(KeyCode), words[1]),
			3 => words[0] == "click" && float.TryParse(words[1], out x) && float.TryParse(words[2], out y),
			_ => false
		};
		if (!read)
			return null;
		var key = words.Length == 2 ? Enum.Parse<KeyCode>(words[1]) : (KeyCode?)null;
		Input.keyDown = words.Length == 2 && words[0] == "down" ? key : null;
		Input.keyUp = words.Length == 2 && words[0] == "up" ? key : null;

		foreach (var script in scripts)
			script.StepCoroutines();
		Send("Update");
		if (words.Length == 3) {
			GUI.click = (x, y);
			Send("OnGUI");
			GUI.click = null;
		}
		GUI.drawn.Clear();
		Send("OnGUI");

		var shown = new List<string>(GUI.drawn);
		var plane = this["plane"];
		if (plane != null) {
			var movie = plane.renderer.material.mainTexture as MovieTexture;
			shown.Add(FormattableString.Invariant(
				$"plane: movie {(movie != null && movie.isPlaying ? movie.name : "none")}, x scale {plane.transform.localScale.x}, audio {(plane.audio.isPlaying ? plane.audio.clip.name : "none")}"));
		}
		shown.Add("active: " + string.Join(", ", objects.Where(Shown).Select(o => o.name)));
		if (Application.levelToLoad is string level) {
			Application.levelToLoad = null;
			Load(level);
			shown.Add("level loaded: " + level);
		}
		return shown;
	}

	// Active, and every parent active.
	static bool Shown(GameObject o) => o.active && (o.transform.parent == null || Shown(o.transform.parent.gameObject));

	// Calls the scripts' message method of that name, as the engine does.
	void Send(string message) {
		foreach (var script in scripts)
			script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				?.Invoke(script, null);
	}
}
