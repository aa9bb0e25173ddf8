// The start: does the engine's part for the game and no more. It sets the engine stand-in's
// platform and paths (into the data folder the settings name), writes the template blobs, starts the
// stand-in servers (stubs/Servers), creates the first scene's objects with their components and
// the data the scene gives them (Scene.cs), then runs the stand-in's frame loop as stdin commands
// ask, until the game quits:
//   run [N]        run N frames (default 1), 30 a second
//   click X Y      click at a point (screen points, y down)
//   click TEXT     click the middle of the last-drawn control showing TEXT (its text, or its image name)
//   drag X1 Y1 X2 Y2  press at the first point, hold, move to the second and release there
//   type TEXT      type TEXT into the focused field
//   key NAME       press a key (UnityEngine.KeyCode name: Return, Backspace, Escape...)
//   screen         print the last frame's controls, one a line (kind, rect, "text", [image]), then an empty line
//   quit
// Each input command runs one frame (a drag its seventeen), so the input is taken. The game's own log goes to
// <data>/game.log. Usage: start [settings.json] (default: start/start.json).
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading;
using UnityEngine;

namespace Start
{
	public static class Program
	{
		const float FrameSeconds = 1f / 30f;

		public static int Main(string[] args)
		{
			string startDir = FindStartFolder();
			string settingsPath = args.Length > 0 ? Path.GetFullPath(args[0]) : Path.Combine(startDir, "start.json");
			Settings settings = JsonSerializer.Deserialize<Settings>(File.ReadAllText(settingsPath));
			if (settings.web_port == 0) settings.web_port = FreePort(settings.host);
			if (settings.game_port == 0) settings.game_port = FreePort(settings.host);
			string data = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(settingsPath), settings.data));

			// The engine's settings come first: game types may read them as they load. The editor
			// reads `account` from the working folder and its assets beside Application.dataPath.
			Application.platform = RuntimePlatform.WindowsEditor;
			Application.dataPath = Path.Combine(data, "Data");
			Application.persistentDataPath = Path.Combine(data, "Persistent");
			Directory.CreateDirectory(Application.dataPath);
			Directory.CreateDirectory(Application.persistentDataPath);
			Environment.CurrentDirectory = data;

			TextWriter screen = Console.Out;
			TextWriter log = TextWriter.Synchronized(new StreamWriter(Path.Combine(data, "game.log"), false) { AutoFlush = true });
			Console.SetOut(log);
			Console.SetError(log);

			Data.Write(data);
			Servers.Accounts accounts = JsonSerializer.Deserialize<Servers.Accounts>(File.ReadAllText(Path.Combine(data, "accounts.json")));
			Servers.World world = Servers.World.Load(Path.Combine(data, "world"));
			foreach (Servers.Account account in accounts.accounts)
				if (account.character != null) account.character = world.Character(account.username, account.character);
			using (Servers.GameServer game = new Servers.GameServer(accounts, world, settings.host, settings.game_port, log))
			using (Servers.WebBackend web = new Servers.WebBackend(accounts, world, settings.host, settings.web_port, settings.game_port, log))
			{
				game.Start();
				web.Start();
				Scene.Build(settings, data);
				Loop(Console.In, screen);
			}
			return 0;
		}

		/// <summary>Reads commands until quit, the end of the input, or the game quits.</summary>
		static void Loop(TextReader input, TextWriter output)
		{
			string line;
			while (!EngineHost.QuitRequested && (line = input.ReadLine()) != null)
			{
				line = line.Trim();
				int sp = line.IndexOf(' ');
				string cmd = sp < 0 ? line : line.Substring(0, sp);
				string rest = sp < 0 ? string.Empty : line.Substring(sp + 1).Trim();
				switch (cmd)
				{
					case "":
						break;
					case "run":
						int frames;
						if (!int.TryParse(rest.Length == 0 ? "1" : rest, out frames)) goto default;
						for (int i = 0; i < frames && !EngineHost.QuitRequested; i++) Frame();
						break;
					case "click":
						if (!Click(rest)) output.WriteLine("no control shows \"" + rest + "\"");
						else Frame();
						break;
					case "drag":
						float[] points = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries)
							.Select(n => float.TryParse(n, NumberStyles.Float, CultureInfo.InvariantCulture, out float v) ? v : float.NaN).ToArray();
						if (points.Length != 4 || points.Any(float.IsNaN)) goto default;
						EngineHost.Drag(points[0], points[1], points[2], points[3]);
						for (int i = 0; i < 17; i++) Frame();
						break;
					case "type":
						EngineHost.TypeText(rest);
						Frame();
						break;
					case "key":
						KeyCode key;
						if (!Enum.TryParse(rest, true, out key)) goto default;
						EngineHost.PressKey(key);
						Frame();
						break;
					case "screen":
						foreach (GuiControl control in EngineHost.Controls) output.WriteLine(control);
						output.WriteLine();
						break;
					case "quit":
						return;
					default:
						output.WriteLine("unknown command: " + line);
						break;
				}
				output.Flush();
			}
		}

		/// <summary>"X Y" clicks at the point; anything else clicks the middle of the last-drawn
		/// control showing that text (or that image).</summary>
		static bool Click(string what)
		{
			string[] xy = what.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			float x, y;
			if (xy.Length == 2 && float.TryParse(xy[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
				&& float.TryParse(xy[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
			{
				EngineHost.Click(x, y);
				return true;
			}
			GuiControl control = EngineHost.Controls.LastOrDefault(c => c.Text == what || c.Image == what);
			if (control == null) return false;
			EngineHost.Click(control.Rect.x + control.Rect.width / 2, control.Rect.y + control.Rect.height / 2);
			return true;
		}

		/// <summary>One frame, paced to the engine's 30 a second so game time keeps to the
		/// servers' time.</summary>
		static void Frame()
		{
			Stopwatch watch = Stopwatch.StartNew();
			EngineHost.Step(FrameSeconds);
			int left = (int)(FrameSeconds * 1000) - (int)watch.ElapsedMilliseconds;
			if (left > 0) Thread.Sleep(left);
		}

		/// <summary>The checkout's start/ folder, found upwards from the program.</summary>
		static string FindStartFolder()
		{
			for (DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
			{
				if (File.Exists(Path.Combine(dir.FullName, "Start.csproj"))) return dir.FullName;
				if (File.Exists(Path.Combine(dir.FullName, "start", "Start.csproj"))) return Path.Combine(dir.FullName, "start");
			}
			throw new DirectoryNotFoundException("start/Start.csproj not found above " + AppContext.BaseDirectory);
		}

		static int FreePort(string host)
		{
			TcpListener probe = new TcpListener(IPAddress.Parse(host), 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}
	}

	/// <summary>start.json: where the stand-in servers listen (port 0: any free one) and the data
	/// folder (relative to the settings file) that the engine's paths point into.</summary>
	public sealed class Settings
	{
		public string host { get; set; }
		public int web_port { get; set; }
		public int game_port { get; set; }
		public string data { get; set; }
	}
}
