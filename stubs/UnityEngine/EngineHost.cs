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

		/// <summary>The scripts of prefabs, by name (a blank prefab is built with the content of its
		/// name) or by "bundle/name" (a bundle's load of that prefab answers a blank prefab the
		/// start's action has given its scripts to).</summary>
		public static readonly Dictionary<string, System.Action<GameObject>> Prefabs = new Dictionary<string, System.Action<GameObject>>();

		/// <summary>A part of a prefab being built: a child of it, outside the scene as the
		/// prefab is.</summary>
		public static GameObject PrefabPart(GameObject prefab, string name)
		{
			GameObject go = new GameObject(name, false);
			go.transform.parent = prefab.transform;
			return go;
		}

		/// <summary>Runs one frame of the given length: Start, the mouse events, Update,
		/// coroutines, LateUpdate, the GUI passes (input, then repaint), end-of-frame coroutines,
		/// Destroy. Each frame takes the next queued input.</summary>
		public static void Step(float seconds = 1f / 30f) { Engine.Step(seconds); }

		/// <summary>Queues a click (press and release in one frame) at a screen point, y down as
		/// the recorded rects.</summary>
		public static void Click(float x, float y) { Input.s_pending.Enqueue(new Input.Pending { click = true, at = new Vector2(x, y) }); }

		/// <summary>Queues a drag from one screen point to another, y down: pressed at the first,
		/// held still a third of a second, moved a point and then in four steps to the second, and
		/// released there; one frame each.</summary>
		public static void Drag(float x1, float y1, float x2, float y2)
		{
			Vector2 from = new Vector2(x1, y1), to = new Vector2(x2, y2);
			Input.s_pending.Enqueue(new Input.Pending { drag = TouchPhase.Began, at = from });
			for (int i = 0; i < 10; i++) Input.s_pending.Enqueue(new Input.Pending { drag = TouchPhase.Stationary, at = from });
			Input.s_pending.Enqueue(new Input.Pending { drag = TouchPhase.Moved, at = from + (to - from).normalized });
			for (int i = 1; i <= 4; i++) Input.s_pending.Enqueue(new Input.Pending { drag = TouchPhase.Moved, at = from + (to - from) * (i / 4f) });
			Input.s_pending.Enqueue(new Input.Pending { drag = TouchPhase.Ended, at = to });
		}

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
