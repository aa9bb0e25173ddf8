// The engine's stand-in (UnityEngine): what the start program uses to drive the game - step
// frames, queue input, read the controls the last frame drew.
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	/// <summary>What the start uses to run the game: step frames, queue input, read the frame.</summary>
	public static class EngineHost
	{
		/// <summary>Content for text assets by name (or Resources path): a bundle's or Resources'
		/// load of that name answers a TextAsset holding these bytes.</summary>
		public static readonly Dictionary<string, byte[]> TextAssets = new Dictionary<string, byte[]>();

		/// <summary>Content for prefabs by name: a bundle's load of that name builds the blank
		/// prefab, then this gives it the components the prefab holds (its inspector data).</summary>
		public static readonly Dictionary<string, System.Action<GameObject>> Prefabs = new Dictionary<string, System.Action<GameObject>>();

		/// <summary>Runs one frame of the given length: Start, Update, coroutines, LateUpdate,
		/// the GUI passes (input, then repaint), end-of-frame coroutines, Destroy. Each frame
		/// takes the next queued input.</summary>
		public static void Step(float seconds = 1f / 30f) { Engine.Step(seconds); }

		/// <summary>Queues a click (press and release in one frame) at a screen point, y down as
		/// the recorded rects.</summary>
		public static void Click(float x, float y) { Input.s_pending.Enqueue(new Input.Pending { click = true, at = new Vector2(x, y) }); }

		/// <summary>Queues text typed into the field last clicked (or focused).</summary>
		public static void TypeText(string text) { Input.s_pending.Enqueue(new Input.Pending { text = text }); }

		/// <summary>Queues a key press (Input.GetKeyDown, Event.current.keyCode; Backspace edits
		/// the focused field).</summary>
		public static void PressKey(KeyCode key) { Input.s_pending.Enqueue(new Input.Pending { key = key }); }

		/// <summary>Moves the mouse at once (hover and tooltips), y down.</summary>
		public static void MoveMouse(float x, float y) { Input.s_mouse = new Vector2(x, y); }

		/// <summary>The controls recorded by the last frame's repaint, in drawing order.</summary>
		public static IReadOnlyList<GuiControl> Controls { get { return GUI.s_lastFrame; } }

		/// <summary>The last frame's controls, one a line.</summary>
		public static string FrameText() { return string.Join("\n", GUI.s_lastFrame); }

		/// <summary>True once the game called Application.Quit.</summary>
		public static bool QuitRequested { get { return Application.s_quit; } }
	}

	/// <summary>One control drawn in the last frame, as the start prints it.</summary>
	public sealed class GuiControl
	{
		public string Kind { get; internal set; }
		public string Text { get; internal set; }
		/// <summary>The name of the content's image, or of the style's normal background.</summary>
		public string Image { get; internal set; }
		/// <summary>In screen points, y down.</summary>
		public Rect Rect { get; internal set; }

		public override string ToString()
		{
			string s = string.Format(CultureInfo.InvariantCulture, "{0} ({1:0.#},{2:0.#} {3:0.#}x{4:0.#})", Kind, Rect.x, Rect.y, Rect.width, Rect.height);
			if (!string.IsNullOrEmpty(Text)) s += " \"" + Text.Replace("\n", "\\n") + "\"";
			if (!string.IsNullOrEmpty(Image)) s += " [" + Image + "]";
			return s;
		}
	}
}
