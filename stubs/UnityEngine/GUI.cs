// The engine's stand-in (UnityEngine): the immediate-mode GUI. Nothing is drawn: each frame's
// repaint pass records every control (kind, text, image, screen rect with group, area, scroll
// offsets and GUI.matrix applied), and the controls answer the pending input (a click at a
// screen point, text typed into the field last clicked, a key press).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
	public sealed class GUIStyleState
	{
		public Texture2D background { get; set; }
		public Color textColor { get; set; } = Color.black;
	}

	public sealed class RectOffset
	{
		internal RectOffset() { }

		public RectOffset(int left, int right, int top, int bottom)
		{
			this.left = left;
			this.right = right;
			this.top = top;
			this.bottom = bottom;
		}

		public int left { get; set; }
		public int right { get; set; }
		public int top { get; set; }
		public int bottom { get; set; }
		public int horizontal { get { return left + right; } }
		public int vertical { get { return top + bottom; } }

		public Rect Remove(Rect rect) { return new Rect(rect.x + left, rect.y + top, rect.width - horizontal, rect.height - vertical); }
	}

	public class GUIContent
	{
		public static GUIContent none = new GUIContent(string.Empty);

		public GUIContent() { text = string.Empty; tooltip = string.Empty; }
		public GUIContent(string text) : this(text, string.Empty) { }
		public GUIContent(string text, string tooltip) { this.text = text; this.tooltip = tooltip; }
		public GUIContent(Texture image) : this(image, string.Empty) { }
		public GUIContent(Texture image, string tooltip) { this.image = image; text = string.Empty; this.tooltip = tooltip; }
		public GUIContent(GUIContent src) { text = src.text; image = src.image; tooltip = src.tooltip; }

		public string text { get; set; }
		internal Texture image { get; set; }
		public string tooltip { get; set; }
	}

	/// <summary>Measures text plainly: a wide (CJK) character is as wide as the font size, any
	/// other half of it; a line is as high as the font size.</summary>
	public sealed class GUIStyle
	{
		internal const int DefaultFontSize = 14;
		static readonly GUIStyle s_none = new GUIStyle();

		public GUIStyle() { }

		public GUIStyle(GUIStyle other)
		{
			name = other.name;
			normal = Copy(other.normal); hover = Copy(other.hover); active = Copy(other.active);
			onNormal = Copy(other.onNormal); onHover = Copy(other.onHover); onActive = Copy(other.onActive);
			border = Copy(other.border); padding = Copy(other.padding); overflow = Copy(other.overflow);
			font = other.font; fontSize = other.fontSize; fontStyle = other.fontStyle; alignment = other.alignment;
			wordWrap = other.wordWrap; clipping = other.clipping; contentOffset = other.contentOffset;
			fixedWidth = other.fixedWidth; fixedHeight = other.fixedHeight;
			stretchWidth = other.stretchWidth; stretchHeight = other.stretchHeight;
		}

		static GUIStyleState Copy(GUIStyleState s) { return new GUIStyleState { background = s.background, textColor = s.textColor }; }
		static RectOffset Copy(RectOffset o) { return new RectOffset(o.left, o.right, o.top, o.bottom); }

		public static GUIStyle none { get { return s_none; } }

		public string name { get; set; } = string.Empty;
		public GUIStyleState normal { get; set; } = new GUIStyleState();
		public GUIStyleState hover { get; set; } = new GUIStyleState();
		public GUIStyleState active { get; set; } = new GUIStyleState();
		public GUIStyleState onNormal { get; set; } = new GUIStyleState();
		public GUIStyleState onHover { get; set; } = new GUIStyleState();
		public GUIStyleState onActive { get; set; } = new GUIStyleState();
		public RectOffset border { get; set; } = new RectOffset();
		public RectOffset padding { get; set; } = new RectOffset();
		public RectOffset overflow { get; set; } = new RectOffset();
		public Font font { get; set; }
		public int fontSize { get; set; }
		public FontStyle fontStyle { get; set; }
		public TextAnchor alignment { get; set; }
		public bool wordWrap { get; set; }
		public TextClipping clipping { get; set; }
		public Vector2 contentOffset { get; set; }
		public float fixedWidth { get; set; }
		public float fixedHeight { get; set; }
		public bool stretchWidth { get; set; } = true;
		public bool stretchHeight { get; set; }

		float Size { get { return fontSize > 0 ? fontSize : DefaultFontSize; } }
		float CharWidth(char c) { return c >= '\u2E80' ? Size : Size * 0.5f; }

		public Vector2 CalcSize(GUIContent content)
		{
			string[] lines = (content.text ?? string.Empty).Split('\n');
			float w = lines.Max(l => l.Sum(CharWidth));
			float h = lines.Length * Size;
			if (content.image != null)
			{
				w += content.image.width;
				h = Math.Max(h, content.image.height);
			}
			return new Vector2(fixedWidth > 0f ? fixedWidth : w + padding.horizontal, fixedHeight > 0f ? fixedHeight : h + padding.vertical);
		}

		public float CalcHeight(GUIContent content, float width)
		{
			if (fixedHeight > 0f) return fixedHeight;
			if (!wordWrap) return CalcSize(content).y;
			float avail = width - padding.horizontal - (content.image != null ? content.image.width : 0);
			int lines = 0;
			foreach (string line in (content.text ?? string.Empty).Split('\n'))
			{
				lines++;
				float x = 0f;
				foreach (char c in line)
				{
					float cw = CharWidth(c);
					if (x > 0f && x + cw > avail)
					{
						lines++;
						x = 0f;
					}
					x += cw;
				}
			}
			float h = lines * Size;
			if (content.image != null) h = Math.Max(h, content.image.height);
			return h + padding.vertical;
		}
	}

	public sealed class GUISkin : Object
	{
		public GUIStyle button { get; set; } = new GUIStyle { name = "button" };
		public GUIStyle textField { get; set; } = new GUIStyle { name = "textfield" };
		public GUIStyle verticalScrollbar { get; set; } = new GUIStyle { name = "verticalscrollbar" };
		public GUIStyle verticalScrollbarThumb { get; set; } = new GUIStyle { name = "verticalscrollbarthumb" };
		public GUIStyle horizontalScrollbar { get; set; } = new GUIStyle { name = "horizontalscrollbar" };
		public GUIStyle horizontalScrollbarThumb { get; set; } = new GUIStyle { name = "horizontalscrollbarthumb" };
		public GUIStyle[] customStyles { get; set; } = new GUIStyle[0];
	}

	public sealed class GUILayoutOption
	{
		internal readonly int m_kind;
		internal readonly float m_value;

		internal GUILayoutOption(int kind, float value)
		{
			m_kind = kind;
			m_value = value;
		}
	}

	public sealed class Event
	{
		internal static Event s_current = new Event { type = EventType.Layout };

		/// <summary>The event the GUI pass in progress handles.</summary>
		public static Event current { get { return s_current; } }

		public EventType type { get; set; }
		public KeyCode keyCode { get; set; }
		/// <summary>
		/// Control is always false and delta is always zero here, while Unity reports whether a
		/// Control key is held and how far the mouse moved since the last event.
		/// </summary>
		public bool control { get { return false; } }
		public Vector2 delta { get { return Vector2.zero; } }
		/// <summary>In the current group's coordinates, y down.</summary>
		public Vector2 mousePosition { get { return GUIUtility.ScreenToGUIPoint(Input.s_mouse); } }

		internal void Use() { type = EventType.Used; }
	}

	public static class GUIUtility
	{
		/// <summary>The system clipboard: kept in memory here.</summary>
		static string systemCopyBuffer { get; set; } = string.Empty;

		public static Vector2 GUIToScreenPoint(Vector2 guiPoint) { return GUI.s_matrix.MultiplyPoint3x4(guiPoint + GUI.Offset); }

		public static Vector2 ScreenToGUIPoint(Vector2 screenPoint) { return (Vector2)GUI.s_matrix.inverse.MultiplyPoint3x4(screenPoint) - GUI.Offset; }

		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			Vector3 point = pivotPoint + GUI.Offset;
			GUI.s_matrix = Matrix4x4.Mul(Matrix4x4.Mul(Matrix4x4.TRS(point, Quaternion.Euler(0f, 0f, angle), Vector3.one), Matrix4x4.TRS(-point, Quaternion.identity, Vector3.one)), GUI.s_matrix);
		}
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		struct Clip
		{
			public Vector2 offset;
			public Rect? screen;
		}

		static readonly List<Clip> s_clips = new List<Clip>();
		static readonly GUIStyle s_plain = new GUIStyle();
		static GUISkin s_defaultSkin;
		static GUISkin s_skin;
		static MonoBehaviour s_behaviour;
		static int s_depth;
		static List<GuiControl> s_recording;
		internal static List<GuiControl> s_lastFrame = new List<GuiControl>();
		internal static Matrix4x4 s_matrix = Matrix4x4.identity;
		static Rect? s_focusRect;
		static string s_focusName;
		static string s_nextName;
		static bool s_fieldClicked;

		public static Matrix4x4 matrix { get { return s_matrix; } set { s_matrix = value; } }
		public static Color color { get; set; } = Color.white;
		public static Color backgroundColor { get; set; } = Color.white;
		public static Color contentColor { get; set; } = Color.white;
		public static bool enabled { get; set; } = true;
		/// <summary>Set by a control with a tooltip under the mouse.</summary>
		public static string tooltip { get; set; } = string.Empty;

		/// <summary>Orders the behaviours' GUI from the next frame: lower depths take input first
		/// and are recorded last (on top).</summary>
		public static int depth
		{
			get { return s_depth; }
			set
			{
				s_depth = value;
				if (s_behaviour != null) s_behaviour.m_guiDepth = value;
			}
		}

		public static GUISkin skin
		{
			get { return s_skin ?? (s_skin = s_defaultSkin ?? (s_defaultSkin = new GUISkin())); }
			set { s_skin = value; }
		}

		// ---- the passes of one frame ----

		internal static void RunFrame(List<MonoBehaviour> guis)
		{
			// No Layout pass runs here. Unity sends a Layout event to OnGUI before each other
			// event, so GUI code that branches on EventType.Layout never takes that branch in this
			// stub.
			List<EventType> passes = new List<EventType>();
			if (Input.s_click || Input.s_press) passes.Add(EventType.MouseDown);
			// A click's release comes a repaint after its press, as a frame apart: what a GUI
			// leaves in statics for the next one's drawing is that of a repaint.
			if (Input.s_click) passes.Add(EventType.Repaint);
			if (Input.s_dragged) passes.Add(EventType.MouseDrag);
			if (Input.s_click || Input.s_release) passes.Add(EventType.MouseUp);
			if (Input.s_typed != null || Input.s_key != KeyCode.None) passes.Add(EventType.KeyDown);
			passes.Add(EventType.Repaint);
			foreach (EventType type in passes)
			{
				List<MonoBehaviour> order = type == EventType.Repaint
					? guis.OrderByDescending(mb => mb.m_guiDepth).ToList()
					: guis.OrderBy(mb => mb.m_guiDepth).ToList();
				// What an input pass destroyed is gone before the repaint, as the engine destroys
				// before rendering.
				if (type == EventType.Repaint) Engine.ProcessDestroys();
				Event.s_current = new Event { type = type, keyCode = type == EventType.KeyDown ? Input.s_key : KeyCode.None };
				s_fieldClicked = false;
				if (type == EventType.Repaint) s_recording = new List<GuiControl>();
				else RunWindows(s_shownWindows);
				foreach (MonoBehaviour mb in order)
				{
					// An input event one GUI used goes to none behind it.
					if (Event.s_current.type == EventType.Used) break;
					if (!Engine.Runs(mb)) continue;
					s_behaviour = mb;
					s_depth = mb.m_guiDepth;
					s_matrix = Matrix4x4.identity;
					color = backgroundColor = contentColor = Color.white;
					enabled = true;
					s_skin = null;
					tooltip = string.Empty;
					s_clips.Clear();
					s_nextName = null;
					GUILayout.Reset();
					Engine.Call(mb, "OnGUI");
				}
				s_behaviour = null;
				if (type == EventType.Repaint)
				{
					s_shownWindows = s_windows;
					s_windows = new List<PendingWindow>();
					RunWindows(s_shownWindows);
				}
				if (type == EventType.MouseDown && !s_fieldClicked)
				{
					s_focusRect = null;
					s_focusName = null;
				}
				if (type == EventType.Repaint)
				{
					s_lastFrame = s_recording;
					s_recording = null;
				}
			}
			Event.s_current = new Event { type = EventType.Layout };
			s_clips.Clear();
			s_matrix = Matrix4x4.identity;
		}

		// ---- coordinates ----

		internal static Vector2 Offset { get { return s_clips.Count == 0 ? Vector2.zero : s_clips[s_clips.Count - 1].offset; } }
		static Rect? ScreenClip { get { return s_clips.Count == 0 ? (Rect?)null : s_clips[s_clips.Count - 1].screen; } }

		internal static Rect ToScreen(Rect r)
		{
			Vector2 o = Offset;
			Vector3 a = s_matrix.MultiplyPoint3x4(new Vector3(r.xMin + o.x, r.yMin + o.y, 0f));
			Vector3 b = s_matrix.MultiplyPoint3x4(new Vector3(r.xMax + o.x, r.yMin + o.y, 0f));
			Vector3 c = s_matrix.MultiplyPoint3x4(new Vector3(r.xMin + o.x, r.yMax + o.y, 0f));
			Vector3 d = s_matrix.MultiplyPoint3x4(new Vector3(r.xMax + o.x, r.yMax + o.y, 0f));
			float x0 = Math.Min(Math.Min(a.x, b.x), Math.Min(c.x, d.x)), x1 = Math.Max(Math.Max(a.x, b.x), Math.Max(c.x, d.x));
			float y0 = Math.Min(Math.Min(a.y, b.y), Math.Min(c.y, d.y)), y1 = Math.Max(Math.Max(a.y, b.y), Math.Max(c.y, d.y));
			return new Rect(x0, y0, x1 - x0, y1 - y0);
		}

		static Rect? Intersect(Rect? clip, Rect r)
		{
			if (clip == null) return r;
			Rect c = clip.Value;
			float x0 = Math.Max(c.xMin, r.xMin), y0 = Math.Max(c.yMin, r.yMin);
			return new Rect(x0, y0, Math.Max(0f, Math.Min(c.xMax, r.xMax) - x0), Math.Max(0f, Math.Min(c.yMax, r.yMax) - y0));
		}

		/// <summary>Content at `offset` (in the current coordinates), shown only inside `visible`.</summary>
		internal static void PushClip(Rect visible, Vector2 offset)
		{
			s_clips.Add(new Clip { offset = Offset + offset, screen = Intersect(ScreenClip, ToScreen(visible)) });
		}

		internal static void PopClip()
		{
			if (s_clips.Count > 0) s_clips.RemoveAt(s_clips.Count - 1);
		}

		static bool Hit(Rect screen, Vector2 point)
		{
			Rect? clip = ScreenClip;
			return screen.Contains(point) && (clip == null || clip.Value.Contains(point));
		}

		// ---- recording and input ----

		static Rect Draw(string kind, Rect position, GUIContent content, GUIStyle style)
		{
			s_nextName = null;
			Rect sr = ToScreen(position);
			if (Event.current.type == EventType.Repaint && s_recording != null)
			{
				Rect shown = Intersect(ScreenClip, sr).Value;
				if (shown.width > 0f && shown.height > 0f || sr.width == 0f || sr.height == 0f)
				{
					Texture image = content != null ? content.image : null;
					if (image == null && style != null && style.normal != null) image = style.normal.background;
					s_recording.Add(new GuiControl { Kind = kind, Text = content != null ? content.text : null, Image = image != null ? image.name : null, Rect = sr });
				}
			}
			if (content != null && !string.IsNullOrEmpty(content.tooltip) && Hit(sr, Input.s_mouse)) tooltip = content.tooltip;
			return sr;
		}

		/// <summary>A click (press and release inside) answers true; a repeat button answers on the press.</summary>
		static bool Clickable(string kind, Rect position, GUIContent content, GUIStyle style, bool repeat)
		{
			Rect sr = Draw(kind, position, content, style);
			Event e = Event.current;
			if (!enabled || !Hit(sr, Input.s_mouse)) return false;
			if (e.type == EventType.MouseDown)
			{
				e.Use();
				return repeat;
			}
			if (e.type == EventType.MouseUp)
			{
				e.Use();
				return !repeat;
			}
			return false;
		}

		/// <summary>A click focuses the field; typed text then goes to the focused field.</summary>
		static string Field(string kind, Rect position, string text, int maxLength, GUIStyle style, char mask)
		{
			string name = s_nextName;
			Rect sr = ToScreen(position);
			Event e = Event.current;
			text = text ?? string.Empty;
			if (enabled && e.type == EventType.MouseDown && Hit(sr, Input.s_mouse))
			{
				s_focusRect = sr;
				s_focusName = name ?? string.Empty;
				s_fieldClicked = true;
				e.Use();
			}
			bool focused = (s_focusRect != null && s_focusRect.Value == sr) || (name != null && name == s_focusName);
			if (focused)
			{
				s_focusRect = sr;
				if (enabled && e.type == EventType.KeyDown)
				{
					// Typed text is only appended to the end, and Backspace only drops the last
					// character. Unity's text fields also keep a cursor and selection, and edit at
					// the cursor.
					if (Input.s_typed != null)
					{
						text += Input.s_typed;
						if (maxLength > 0 && text.Length > maxLength) text = text.Substring(0, maxLength);
						e.Use();
					}
					else if (e.keyCode == KeyCode.Backspace && text.Length > 0)
					{
						text = text.Substring(0, text.Length - 1);
						e.Use();
					}
				}
			}
			Draw(kind, position, new GUIContent(mask != '\0' ? new string(mask, text.Length) : text), style);
			return text;
		}

		static float Slide(string kind, Rect position, float value, float size, float start, float end, GUIStyle style, bool horizontal)
		{
			Rect sr = Draw(kind, position, new GUIContent(value.ToString("0.##", CultureInfo.InvariantCulture)), style);
			Event e = Event.current;
			// Only a press sets the value here, placed by where the press lands along the control.
			// Unity's sliders and scrollbars also follow a drag, which this stub does not answer.
			if (enabled && e.type == EventType.MouseDown && Hit(sr, Input.s_mouse))
			{
				float t = horizontal ? (Input.s_mouse.x - sr.x) / sr.width : (Input.s_mouse.y - sr.y) / sr.height;
				value = start + Mathf.Clamp01(t) * (end - start - size);
				e.Use();
			}
			return value;
		}

		static GUIContent C(string text) { return new GUIContent(text); }
		static GUIContent C(Texture image) { return new GUIContent(image); }

		// ---- controls ----

		public static void Label(Rect position, string text) { Draw("Label", position, C(text), s_plain); }
		/// <summary>
		/// The overloads without a style use a plain style here, and Box and Toggle do the same.
		/// Unity uses the current skin's label, box and toggle styles for these.
		/// </summary>
		public static void Label(Rect position, string text, GUIStyle style) { Draw("Label", position, C(text), style); }
		public static void Label(Rect position, GUIContent content) { Draw("Label", position, content, s_plain); }
		public static void Label(Rect position, GUIContent content, GUIStyle style) { Draw("Label", position, content, style); }
		public static void Label(Rect position, Texture image, GUIStyle style) { Draw("Label", position, C(image), style); }

		public static void Box(Rect position, string text) { Draw("Box", position, C(text), s_plain); }
		public static void Box(Rect position, string text, GUIStyle style) { Draw("Box", position, C(text), style); }
		public static void Box(Rect position, Texture image) { Draw("Box", position, C(image), s_plain); }
		public static void Box(Rect position, Texture image, GUIStyle style) { Draw("Box", position, C(image), style); }
		public static void Box(Rect position, GUIContent content, GUIStyle style) { Draw("Box", position, content, style); }

		public static void DrawTexture(Rect position, Texture image) { Draw("Texture", position, C(image), null); }
		/// <summary>
		/// The texture coordinates are ignored here and the control is recorded like DrawTexture,
		/// while Unity draws only that part of the texture.
		/// </summary>
		public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords) { Draw("Texture", position, C(image), null); }

		public static bool Button(Rect position, string text) { return Clickable("Button", position, C(text), skin.button, false); }
		public static bool Button(Rect position, string text, GUIStyle style) { return Clickable("Button", position, C(text), style, false); }
		public static bool Button(Rect position, GUIContent content) { return Clickable("Button", position, content, skin.button, false); }
		public static bool Button(Rect position, GUIContent content, GUIStyle style) { return Clickable("Button", position, content, style, false); }

		public static bool RepeatButton(Rect position, string text) { return Clickable("RepeatButton", position, C(text), skin.button, true); }
		public static bool RepeatButton(Rect position, string text, GUIStyle style) { return Clickable("RepeatButton", position, C(text), style, true); }
		public static bool RepeatButton(Rect position, GUIContent content, GUIStyle style) { return Clickable("RepeatButton", position, content, style, true); }

		public static bool Toggle(Rect position, bool value, string text) { return Toggle(position, value, C(text), s_plain); }
		public static bool Toggle(Rect position, bool value, string text, GUIStyle style) { return Toggle(position, value, C(text), style); }

		public static bool Toggle(Rect position, bool value, GUIContent content, GUIStyle style)
		{
			return Clickable(value ? "Toggle(on)" : "Toggle", position, content, style, false) ? !value : value;
		}

		public static string TextField(Rect position, string text) { return Field("TextField", position, text, -1, skin.textField, '\0'); }
		public static string TextField(Rect position, string text, GUIStyle style) { return Field("TextField", position, text, -1, style, '\0'); }
		public static string TextField(Rect position, string text, int maxLength) { return Field("TextField", position, text, maxLength, skin.textField, '\0'); }
		public static string TextField(Rect position, string text, int maxLength, GUIStyle style) { return Field("TextField", position, text, maxLength, style, '\0'); }
		public static string TextArea(Rect position, string text, GUIStyle style) { return Field("TextArea", position, text, -1, style, '\0'); }
		public static string TextArea(Rect position, string text, int maxLength, GUIStyle style) { return Field("TextArea", position, text, maxLength, style, '\0'); }
		public static string PasswordField(Rect position, string password, char maskChar, int maxLength) { return Field("PasswordField", position, password, maxLength, skin.textField, maskChar); }

		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue, GUIStyle slider, GUIStyle thumb)
		{
			return Slide("HorizontalSlider", position, value, 0f, leftValue, rightValue, slider, true);
		}

		public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue, GUIStyle slider, GUIStyle thumb)
		{
			return Slide("VerticalSlider", position, value, 0f, topValue, bottomValue, slider, false);
		}

		public static float HorizontalScrollbar(Rect position, float value, float size, float leftValue, float rightValue)
		{
			return Slide("HorizontalScrollbar", position, value, size, leftValue, rightValue, skin.horizontalScrollbar, true);
		}

		public static float VerticalScrollbar(Rect position, float value, float size, float topValue, float bottomValue)
		{
			return Slide("VerticalScrollbar", position, value, size, topValue, bottomValue, skin.verticalScrollbar, false);
		}

		public static float VerticalScrollbar(Rect position, float value, float size, float topValue, float bottomValue, GUIStyle style)
		{
			return Slide("VerticalScrollbar", position, value, size, topValue, bottomValue, style, false);
		}

		public static void BeginGroup(Rect position) { PushClip(position, new Vector2(position.x, position.y)); }
		public static void EndGroup() { PopClip(); }

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			// The view rect is ignored and no scrollbars are drawn or handled, so the scroll
			// position always comes back unchanged. Unity returns it updated by scrollbar drags
			// and the scroll wheel.
			PushClip(position, new Vector2(position.x, position.y) - scrollPosition);
			return scrollPosition;
		}

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar)
		{
			return BeginScrollView(position, scrollPosition, viewRect);
		}

		public static void EndScrollView() { PopClip(); }

		/// <summary>As the engine does, a window is drawn over every other control and takes input
		/// before them: its function runs after the behaviours in a repaint, and in an input pass
		/// first, for the windows the last repaint showed.</summary>
		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style)
		{
			if (Event.current.type == EventType.Repaint)
				s_windows.Add(new PendingWindow { id = id, screen = ToScreen(clientRect), func = func, content = C(text), style = style, behaviour = s_behaviour, skin = s_skin });
			// The rect always comes back as it was passed in, while Unity returns it moved when
			// the user drags the window.
			return clientRect;
		}

		sealed class PendingWindow
		{
			public int id;
			public Rect screen;
			public WindowFunction func;
			public GUIContent content;
			public GUIStyle style;
			public MonoBehaviour behaviour;
			public GUISkin skin;
		}

		static List<PendingWindow> s_windows = new List<PendingWindow>();
		static List<PendingWindow> s_shownWindows = new List<PendingWindow>();

		static void RunWindows(List<PendingWindow> windows)
		{
			foreach (PendingWindow w in windows)
			{
				if (!Engine.Runs(w.behaviour)) continue;
				s_behaviour = w.behaviour;
				s_skin = w.skin;
				s_matrix = Matrix4x4.identity;
				s_clips.Clear();
				enabled = true;
				Draw("Window", w.screen, w.content, w.style);
				BeginGroup(w.screen);
				w.func(w.id);
				EndGroup();
			}
			s_behaviour = null;
		}

		/// <summary>
		/// Both are empty here. In Unity, DragWindow lets the user drag the window by its title
		/// area, and FocusWindow brings the window to the front.
		/// </summary>
		public static void DragWindow() { }
		public static void FocusWindow(int windowID) { }

		public static void SetNextControlName(string name) { s_nextName = name; }
		public static string GetNameOfFocusedControl() { return s_focusName ?? string.Empty; }

		public static void FocusControl(string name)
		{
			s_focusName = name;
			s_focusRect = null;
		}
	}

	/// <summary>Lays controls out in one pass: in a vertical group a control takes the group's
	/// width (or its MaxWidth) and its text's height; in a horizontal group its text's size.</summary>
	public static class GUILayout
	{
		sealed class Group
		{
			public Rect area;
			public bool horizontal;
			public int clips;
			public float cx, cy, extent;
		}

		static readonly List<Group> s_groups = new List<Group>();

		internal static void Reset() { s_groups.Clear(); }

		static Group Top
		{
			get
			{
				if (s_groups.Count == 0) s_groups.Add(new Group { area = new Rect(0f, 0f, Screen.width, Screen.height) });
				return s_groups[s_groups.Count - 1];
			}
		}

		static Rect Place(Group g, float w, float h)
		{
			Rect r = new Rect(g.area.x + g.cx, g.area.y + g.cy, w, h);
			if (g.horizontal)
			{
				g.cx += w;
				g.extent = Math.Max(g.extent, h);
			}
			else
			{
				g.cy += h;
				g.extent = Math.Max(g.extent, w);
			}
			return r;
		}

		static Rect Remaining(Group g)
		{
			return new Rect(g.area.x + g.cx, g.area.y + g.cy, g.area.width - g.cx, g.area.height - g.cy);
		}

		static Rect Next(GUIContent content, GUIStyle style, GUILayoutOption[] options)
		{
			Group g = Top;
			float maxW = float.PositiveInfinity, maxH = float.PositiveInfinity;
			bool expand = !g.horizontal;
			foreach (GUILayoutOption o in options ?? new GUILayoutOption[0])
			{
				if (o.m_kind == 0) maxW = o.m_value;
				else if (o.m_kind == 1) maxH = o.m_value;
				else expand = o.m_value != 0f;
			}
			Vector2 size = style.CalcSize(content);
			float w = Math.Max(0f, Math.Min(expand ? Remaining(g).width : size.x, maxW));
			float h = Math.Min(style.wordWrap ? style.CalcHeight(content, w) : size.y, maxH);
			return Place(g, w, h);
		}

		static void Begin(bool horizontal, Rect area, int clips)
		{
			s_groups.Add(new Group { area = area, horizontal = horizontal, clips = clips });
		}

		static void End()
		{
			if (s_groups.Count == 0) return;
			Group g = s_groups[s_groups.Count - 1];
			s_groups.RemoveAt(s_groups.Count - 1);
			for (int i = 0; i < g.clips; i++) GUI.PopClip();
			if (g.clips == 0 && s_groups.Count > 0)
				Place(Top, g.horizontal ? g.cx : g.extent, g.horizontal ? g.extent : g.cy);
		}

		public static GUILayoutOption MaxWidth(float maxWidth) { return new GUILayoutOption(0, maxWidth); }
		public static GUILayoutOption MaxHeight(float maxHeight) { return new GUILayoutOption(1, maxHeight); }
		public static GUILayoutOption ExpandWidth(bool expand) { return new GUILayoutOption(2, expand ? 1f : 0f); }

		public static void BeginArea(Rect screenRect)
		{
			GUI.PushClip(screenRect, new Vector2(screenRect.x, screenRect.y));
			Begin(false, new Rect(0f, 0f, screenRect.width, screenRect.height), 1);
		}

		public static void EndArea() { End(); }
		public static void BeginHorizontal() { Begin(true, Remaining(Top), 0); }
		public static void EndHorizontal() { End(); }
		public static void BeginVertical() { Begin(false, Remaining(Top), 0); }
		public static void EndVertical() { End(); }

		/// <summary>Takes the rest of the enclosing group; the content scrolls inside it.</summary>
		public static Vector2 BeginScrollView(Vector2 scrollPosition)
		{
			Group g = Top;
			Rect area = Remaining(g);
			Place(g, area.width, area.height);
			GUI.PushClip(area, new Vector2(area.x, area.y) - scrollPosition);
			Begin(false, new Rect(0f, 0f, area.width, float.PositiveInfinity), 1);
			return scrollPosition;
		}

		public static void EndScrollView() { End(); }

		public static void Space(float pixels)
		{
			Group g = Top;
			if (g.horizontal) g.cx += pixels;
			else g.cy += pixels;
		}

		public static void Label(string text, params GUILayoutOption[] options) { GUI.Label(Next(new GUIContent(text), new GUIStyle(), options), text); }
		public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { GUI.Label(Next(new GUIContent(text), style, options), text, style); }
		public static void Box(string text, params GUILayoutOption[] options) { GUI.Box(Next(new GUIContent(text), new GUIStyle(), options), text); }
		public static bool Button(string text, params GUILayoutOption[] options) { return GUI.Button(Next(new GUIContent(text), GUI.skin.button, options), text); }
	}
}
