using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

// The real start (start.dll) on a copy of start/data, its stand-in servers on free ports, driven
// through its stdin commands as a player would: a test class's jobs share one (IClassFixture),
// logged in as the tester, and go back to the main screen between them.
public class StartedGame : IDisposable
{
	// The main screen takes input: its bottom menu button is a live button, not a disabled label.
	public const string MainScreen = "Button (862,537 76x76) [icon_addBtn_normal]";

	readonly Process m_start;
	readonly string m_data;

	public StartedGame() : this("tester", "tester") { }

	protected StartedGame(string user, string password)
	{
		DirectoryInfo repo = new DirectoryInfo(AppContext.BaseDirectory);
		while (!File.Exists(Path.Combine(repo.FullName, "start", "Start.csproj"))) repo = repo.Parent;
		m_data = Path.Combine(Path.GetTempPath(), "start-test-" + Guid.NewGuid().ToString("N"));
		CopyFolder(Path.Combine(repo.FullName, "start", "data"), m_data);
		File.WriteAllText(Path.Combine(m_data, "start.json"), "{ \"host\": \"127.0.0.1\", \"web_port\": 0, \"game_port\": 0, \"data\": \".\" }");

		ProcessStartInfo info = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet");
		info.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "start.dll"));
		info.ArgumentList.Add(Path.Combine(m_data, "start.json"));
		info.RedirectStandardInput = true;
		info.RedirectStandardOutput = true;
		m_start = Process.Start(info);
		Run(5);
		LoginScreen = Screen();
		if (user == null) return;
		foreach (string command in new[] { "click 内部测试服", "click 450 140", "type " + user, "click 450 180", "type " + password, "click 登录" })
			Send(command);
		if (user == "tester") WaitFor(MainScreen, 60);
	}

	/// <summary>The login form as the start first drew it.</summary>
	public string LoginScreen { get; }

	static void CopyFolder(string from, string to)
	{
		Directory.CreateDirectory(to);
		foreach (string file in Directory.GetFiles(from))
			if (Path.GetFileName(file) != "game.log") File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
		foreach (string dir in Directory.GetDirectories(from))
			if (!new[] { "Assets", "Data", "Persistent" }.Contains(Path.GetFileName(dir))) CopyFolder(dir, Path.Combine(to, Path.GetFileName(dir)));
	}

	public void Send(string command)
	{
		m_start.StandardInput.WriteLine(command);
	}

	/// <summary>The last frame's controls, one a line.</summary>
	public string Screen()
	{
		Send("screen");
		string text = "", line;
		while ((line = m_start.StandardOutput.ReadLine()) != "" && line != null) text += line + "\n";
		return text;
	}

	public void Run(int frames)
	{
		Send("run " + frames);
	}

	/// <summary>Clicks the last-drawn control showing that text or image, and runs a few frames.</summary>
	public void Click(string what, int frames = 10)
	{
		string screen = Screen();
		Assert.True(screen.Split('\n').Any(l => l.EndsWith("\"" + what + "\"") || l.EndsWith("[" + what + "]")), "no control shows " + what + ":\n" + screen);
		Send("click " + what);
		Run(frames);
	}

	public void Click(float x, float y, int frames = 10)
	{
		Send(FormattableString.Invariant($"click {x} {y}"));
		Run(frames);
	}

	public void Type(string text)
	{
		Send("type " + text);
	}

	/// <summary>Runs frames until the screen shows the text (up to that many seconds of game
	/// time); the screen then.</summary>
	public string WaitFor(string text, int seconds = 20)
	{
		string screen = "";
		for (int i = 0; i < seconds * 2 && !screen.Contains(text); i++)
		{
			Run(15);
			screen = Screen();
		}
		Assert.True(screen.Contains(text), "the screen never showed " + text + ":\n" + screen);
		return screen;
	}

	/// <summary>The game's log so far (requests the stand-in server got among it).</summary>
	public string Log()
	{
		using (FileStream file = new FileStream(Path.Combine(m_data, "game.log"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			return new StreamReader(file).ReadToEnd();
	}

	/// <summary>Closes what is open (its close buttons, last drawn first) until the main screen
	/// takes input again.</summary>
	public void Home()
	{
		for (int i = 0; i < 40; i++)
		{
			Run(15);
			string screen = Screen();
			if (screen.Contains(MainScreen)) return;
			string close = screen.Split('\n').LastOrDefault(l => l.StartsWith("Button") && l.Contains("[button_close"));
			if (close != null) Send("click " + close.Substring(close.LastIndexOf('[') + 1).TrimEnd(']'));
		}
		string last = Screen();
		Assert.True(last.Contains(MainScreen), "not back on the main screen:\n" + last);
	}

	public void Dispose()
	{
		try
		{
			Send("quit");
			if (!m_start.WaitForExit(20000)) m_start.Kill(true);
		}
		finally
		{
			m_start.Dispose();
			try { Directory.Delete(m_data, true); } catch (IOException) { }
		}
	}
}
