// The engine's stand-in (UnityEngine): static services. Time runs on the frame loop's clock,
// Input reports what the start queues, PlayerPrefs live in a file, Debug writes to the console.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; private set; }
		public static float time { get; private set; }
		public static float realtimeSinceStartup { get; private set; }
		public static int frameCount { get; private set; }
		public static float timeScale { get; set; } = 1f;

		internal static void Advance(float seconds)
		{
			frameCount++;
			deltaTime = seconds * timeScale;
			time += deltaTime;
			realtimeSinceStartup += seconds;
		}
	}

	public static class Screen
	{
		public static int width { get; private set; } = 960;
		public static int height { get; private set; } = 640;
		public static bool lockCursor { get; set; }
		public static int sleepTimeout { get; set; }

		public static Resolution currentResolution
		{
			get { return new Resolution { width = width, height = height }; }
		}

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	/// <summary>One mouse (button 0), clicks, drags, typed text and key presses, as queued by the
	/// start; each frame takes the next queued input. A click is also a tap: one touch that begins
	/// on its frame and ends on the next. A drag's frames each carry its touch's phase: pressed
	/// (Began), held still (Stationary), moved while held (Moved), released (Ended).</summary>
	public static class Input
	{
		internal struct Pending
		{
			public bool click;
			public TouchPhase? drag;
			public Vector2 at;
			public string text;
			public KeyCode key;
		}

		internal static readonly Queue<Pending> s_pending = new Queue<Pending>();
		/// <summary>The mouse in screen points, y down (as GUI rects).</summary>
		internal static Vector2 s_mouse;
		static Vector2 s_lastMouse;
		internal static bool s_click;
		/// <summary>This frame of a drag: pressed, moved while held, released; held between.</summary>
		internal static bool s_press, s_dragged, s_release;
		static bool s_held;
		internal static string s_typed;
		internal static KeyCode s_key;
		static Touch[] s_touches = new Touch[0];

		internal static void BeginFrame()
		{
			s_touches = s_click ? new[] { new Touch { position = mousePosition, phase = TouchPhase.Ended } } : new Touch[0];
			s_click = s_press = s_dragged = s_release = s_held = false;
			s_typed = null;
			s_key = KeyCode.None;
			s_lastMouse = s_mouse;
			if (s_pending.Count == 0) return;
			Pending p = s_pending.Dequeue();
			if (p.click)
			{
				s_mouse = p.at;
				s_click = true;
				s_touches = new[] { new Touch { position = mousePosition, phase = TouchPhase.Began } };
			}
			else if (p.drag != null)
			{
				s_mouse = p.at;
				s_press = p.drag == TouchPhase.Began;
				s_dragged = p.drag == TouchPhase.Moved;
				s_release = p.drag == TouchPhase.Ended;
				s_held = !s_release;
				s_touches = new[] { new Touch { position = mousePosition, deltaPosition = new Vector2(s_mouse.x - s_lastMouse.x, s_lastMouse.y - s_mouse.y), phase = p.drag.Value } };
			}
			s_typed = p.text;
			s_key = p.key;
		}

		/// <summary>A click over a collider, on the main camera's ray: its object gets OnMouseDown,
		/// then (the button released in the same frame) OnMouseUp and OnMouseUpAsButton.</summary>
		internal static void SendMouseEvents()
		{
			Camera cam = Camera.main;
			RaycastHit hit;
			if (!s_click || cam == null || !Physics.Raycast(cam.ScreenPointToRay(mousePosition), out hit, Mathf.Infinity, cam.cullingMask & ~(1 << 2))) return;
			foreach (string message in new[] { "OnMouseDown", "OnMouseUp", "OnMouseUpAsButton" })
				Engine.Send(hit.collider.gameObject, message, null, false, SendMessageOptions.DontRequireReceiver, 0);
		}

		/// <summary>y up from the bottom of the screen.</summary>
		public static Vector3 mousePosition { get { return new Vector3(s_mouse.x, Screen.height - s_mouse.y, 0f); } }
		public static int touchCount { get { return s_touches.Length; } }
		public static Touch[] touches { get { return s_touches; } }
		public static bool anyKeyDown { get { return s_click || s_press || s_key != KeyCode.None; } }

		public static Touch GetTouch(int index) { return s_touches[index]; }

		/// <summary>A click presses and releases button 0 within one frame.</summary>
		public static bool GetMouseButton(int button) { return button == 0 && (s_click || s_held); }
		public static bool GetMouseButtonDown(int button) { return button == 0 && (s_click || s_press); }
		public static bool GetMouseButtonUp(int button) { return button == 0 && (s_click || s_release); }

		public static bool GetKey(string name) { return name == "mouse 0" && (s_click || s_held); }
		public static bool GetKeyDown(string name) { return name == "mouse 0" && (s_click || s_press); }
		public static bool GetKeyUp(string name) { return name == "mouse 0" && (s_click || s_release); }
		public static bool GetKeyDown(KeyCode key) { return key != KeyCode.None && key == s_key; }

		/// <summary>"Mouse X"/"Mouse Y" follow the mouse's move this frame; other axes rest at 0.</summary>
		public static float GetAxis(string axisName)
		{
			if (axisName == "Mouse X") return (s_mouse.x - s_lastMouse.x) * 0.1f;
			if (axisName == "Mouse Y") return (s_lastMouse.y - s_mouse.y) * 0.1f;
			return 0f;
		}
	}

	public static class Application
	{
		internal static bool s_quit;

		/// <summary>The start sets which platform the game believes it runs on.</summary>
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.WindowsPlayer;
		public static string dataPath { get; set; } = Path.Combine(Environment.CurrentDirectory, "Data");
		public static string persistentDataPath { get; set; } = Path.Combine(Environment.CurrentDirectory, "Persistent");
		public static bool runInBackground { get; set; }
		public static int targetFrameRate { get; set; } = -1;
		public static string unityVersion { get { return "3.5.7f6"; } }
		public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }

		/// <summary>Calls into the web page hosting the web player: there is none here.</summary>
		public static void ExternalCall(string functionName, params object[] args) { }

		public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }

		/// <summary>There are no scene files: the load completes at once.</summary>
		public static AsyncOperation LoadLevelAdditiveAsync(string levelName) { return new AsyncOperation(); }

		public static void Quit() { s_quit = true; }
	}

	/// <summary>A ray hits the nearest enabled collider of an active object on the mask's layers.</summary>
	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, Mathf.Infinity, -1); }

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = new RaycastHit();
			bool found = false;
			foreach (GameObject go in Engine.s_objects)
			{
				if (go.m_destroyed || !go.m_active || (layerMask & (1 << go.layer)) == 0) continue;
				foreach (Component c in go.m_components)
				{
					Collider collider = c as Collider;
					RaycastHit hit;
					if (collider == null || collider.m_destroyed || !collider.enabled || !collider.Raycast(ray, out hit, distance)) continue;
					if (!found || hit.distance < hitInfo.distance) hitInfo = hit;
					found = true;
				}
			}
			return found;
		}
	}

	/// <summary>Kept in PlayerPrefs.json under Application.persistentDataPath.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, string[]> s_prefs;
		static string s_file;

		static string File { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

		static Dictionary<string, string[]> Prefs
		{
			get
			{
				if (s_prefs == null || s_file != File)
				{
					s_file = File;
					s_prefs = System.IO.File.Exists(s_file)
						? JsonSerializer.Deserialize<Dictionary<string, string[]>>(System.IO.File.ReadAllText(s_file))
						: new Dictionary<string, string[]>();
				}
				return s_prefs;
			}
		}

		static void Set(string key, string type, string value)
		{
			Prefs[key] = new string[] { type, value };
			Directory.CreateDirectory(Path.GetDirectoryName(s_file));
			System.IO.File.WriteAllText(s_file, JsonSerializer.Serialize(s_prefs));
		}

		static string Get(string key, string type)
		{
			string[] v;
			return Prefs.TryGetValue(key, out v) && v[0] == type ? v[1] : null;
		}

		public static bool HasKey(string key) { return Prefs.ContainsKey(key); }
		public static void SetInt(string key, int value) { Set(key, "int", value.ToString(System.Globalization.CultureInfo.InvariantCulture)); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { string v = Get(key, "int"); return v == null ? defaultValue : int.Parse(v, System.Globalization.CultureInfo.InvariantCulture); }
		public static void SetFloat(string key, float value) { Set(key, "float", value.ToString("R", System.Globalization.CultureInfo.InvariantCulture)); }
		public static float GetFloat(string key) { string v = Get(key, "float"); return v == null ? 0f : float.Parse(v, System.Globalization.CultureInfo.InvariantCulture); }
		public static void SetString(string key, string value) { Set(key, "string", value); }
		public static string GetString(string key) { return Get(key, "string") ?? string.Empty; }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message == null ? "Null" : message.ToString()); }
		public static void LogError(object message) { Console.Error.WriteLine(message == null ? "Null" : message.ToString()); }
	}

	public static class Graphics
	{
		public static void Blit(RenderTexture source, RenderTexture dest, Material mat) { }
	}

	public static class SystemInfo
	{
		public static int graphicsMemorySize { get { return 512; } }
		public static int systemMemorySize { get { return 4096; } }
		public static string deviceModel { get { return "PC"; } }
		public static string deviceName { get { return Environment.MachineName; } }
		public static string graphicsDeviceName { get { return "None"; } }
		public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
		public static string processorType { get { return "CPU"; } }
	}

	public static class QualitySettings
	{
		static int s_level = 5;

		public static string[] names { get { return Enum.GetNames(typeof(QualityLevel)); } }
		public static float shadowDistance { get; set; } = 150f;
		public static QualityLevel currentLevel { get { return (QualityLevel)s_level; } set { s_level = (int)value; } }

		public static int GetQualityLevel() { return s_level; }
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) { s_level = Math.Clamp(index, 0, 5); }
		public static void IncreaseLevel() { SetQualityLevel(s_level + 1, false); }
		public static void DecreaseLevel() { SetQualityLevel(s_level - 1, false); }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Security
	{
		/// <summary>The web player's socket policy check: always granted here.</summary>
		public static bool PrefetchSocketPolicy(string ip, int atPort) { return true; }
	}
}
