// A plain stand-in for the Unity engine's immediate-mode GUI and input, not the engine: nothing is
// drawn. Each draw of a pass is recorded as text with its on-screen rect, and a button takes the
// pass's click when the click falls inside it.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public static class GUI {
		// The click of the current event, in screen pixels (top-left origin); the first button
		// that it falls in uses it.
		internal static (float x, float y)? click;
		internal static readonly List<string> drawn = new List<string>();
		static readonly Stack<Rect> groups = new Stack<Rect>();

		public static void BeginGroup(Rect position, string text) { groups.Push(position); }

		public static void EndGroup() { groups.Pop(); }

		public static void DrawTexture(Rect position, Texture image) { Draw("texture " + image?.name, position); }

		public static void Label(Rect position, string text, GUIStyle style) { Draw($"label \"{text}\"", position); }

		// An empty button shows its style's normal background.
		public static bool Button(Rect position, string text, GUIStyle style) =>
			Button(text == "" ? style.normal.background?.name : $"\"{text}\"", position);

		public static bool Button(Rect position, Texture image, GUIStyle style) => Button(image?.name, position);

		static bool Button(string content, Rect position) {
			var r = Draw("button " + content, position);
			if (!(click is var (x, y) && x >= r.x && x < r.x + r.width && y >= r.y && y < r.y + r.height))
				return false;
			click = null;
			return true;
		}

		// Records the draw with its rect moved by the open groups.
		static Rect Draw(string what, Rect position) {
			foreach (var group in groups) {
				position.x += group.x;
				position.y += group.y;
			}
			drawn.Add(FormattableString.Invariant($"{what} at ({position.x}, {position.y}, {position.width}, {position.height})"));
			return position;
		}
	}

	public class GUIStyle {
		public Font font;
		public TextAnchor alignment;
		public GUIStyleState normal = new GUIStyleState(), hover = new GUIStyleState(), active = new GUIStyleState();
	}

	public class GUIStyleState {
		public Texture2D background;
		public Color textColor;
	}

	public enum TextAnchor { MiddleCenter }

	public struct Color {
		public float r, g, b, a;

		public static Color black => new Color { a = 1 };
		public static Color white => new Color { r = 1, g = 1, b = 1, a = 1 };
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public enum KeyCode { UpArrow, DownArrow, LeftArrow, RightArrow, W, A, S, D }

	public static class Input {
		// The key that went down, and the one that went up, in this frame; the player sets them.
		internal static KeyCode? keyDown, keyUp;

		public static bool GetKeyDown(KeyCode key) => keyDown == key;

		public static bool GetKeyUp(KeyCode key) => keyUp == key;
	}
}
