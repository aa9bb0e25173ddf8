// Stands for the game's web backend (the PHP site the editor build logs in through), on
// 127.0.0.1: `POST .../login_editor.php` (form username, password, sid) answers
// {"result":"ok","url":<game URL>} for a known user and password, {"result":"error"} otherwise;
// the game URL (game.php?user=...&time=...) answers {"result":"ok","game_data":{...}} with the
// keys the client reads, its `hosts` pointing at the stand-in game server; `POST .../report` (form
// idreport) answers the bytes of that battle report of the world data ("reports"), none if unknown.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace Servers
{
	public sealed class WebBackend : IDisposable
	{
		readonly HttpListener m_listener = new HttpListener();
		readonly Accounts m_accounts;
		readonly World m_world;
		readonly string m_host;
		readonly int m_port;
		readonly int m_gamePort;
		readonly TextWriter m_log;
		readonly Random m_random = new Random();

		public WebBackend(Accounts accounts, World world, string host, int port, int gamePort, TextWriter log)
		{
			m_accounts = accounts;
			m_world = world;
			m_host = host;
			m_port = port;
			m_gamePort = gamePort;
			m_log = log ?? TextWriter.Null;
			m_listener.Prefixes.Add("http://" + host + ":" + port + "/");
		}

		public void Start()
		{
			m_listener.Start();
			Task.Run(Serve);
		}

		async Task Serve()
		{
			while (m_listener.IsListening)
			{
				HttpListenerContext context;
				try { context = await m_listener.GetContextAsync().ConfigureAwait(false); }
				catch (Exception) { return; }
				try { Answer(context); }
				catch (Exception e) { Log("web: " + e.Message); }
			}
		}

		void Answer(HttpListenerContext context)
		{
			HttpListenerRequest request = context.Request;
			Dictionary<string, string> form = ReadForm(request);
			string path = request.Url.AbsolutePath;
			Log("web: " + request.HttpMethod + " " + request.Url.PathAndQuery);
			object answer;
			if (path.EndsWith("/login_editor.php"))
				answer = Login(Field(form, "username"), Field(form, "password"));
			else if (path.EndsWith("/game.php"))
				answer = Game(request.QueryString["user"]);
			else if (path.EndsWith("/report"))
			{
				byte[] report = m_world.Report(Field(form, "idreport") ?? request.QueryString["idreport"]) ?? new byte[0];
				context.Response.ContentLength64 = report.Length;
				context.Response.OutputStream.Write(report, 0, report.Length);
				context.Response.Close();
				return;
			}
			else
			{
				context.Response.StatusCode = 404;
				context.Response.Close();
				return;
			}
			byte[] body = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(answer));
			context.Response.ContentType = "application/json; charset=utf-8";
			context.Response.ContentLength64 = body.Length;
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
		}

		object Login(string username, string password)
		{
			Account account = m_accounts.Find(username);
			if (account == null || account.password != password)
				return new Dictionary<string, object> { { "result", "error" } };
			long time = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			string url = "http://" + m_host + ":" + m_port + "/game.php?user=" + Uri.EscapeDataString(username) + "&time=" + time;
			return new Dictionary<string, object> { { "result", "ok" }, { "url", url } };
		}

		object Game(string username)
		{
			Account account = username == null ? null : m_accounts.Find(username);
			if (account == null)
				return new Dictionary<string, object> { { "result", "error" } };
			long time = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			Dictionary<string, object> data = new Dictionary<string, object>
			{
				{ "domain", m_host + ":" + m_port },
				{ "cdn_path", "" },
				{ "cdn_index", "" },
				{ "cdn_diff_index", "" },
				{ "cdns", "" },
				{ "hosts", m_host + ":" + m_gamePort },
				{ "fcm", "0" },
				{ "userid", account.userid.ToString() },
				{ "server_id", "1" },
				{ "timestamp", time.ToString() },
				{ "randomnum", m_random.Next().ToString() },
				{ "data", "" },
				{ "username", account.username },
				{ "channel", "editor" },
				{ "channel_id", "0" },
				{ "login_type", "pc" },
				{ "source", "editor" },
				{ "created_time", time.ToString() },
				{ "from_server_id", "1" },
			};
			return new Dictionary<string, object> { { "result", "ok" }, { "game_data", data } };
		}

		static Dictionary<string, string> ReadForm(HttpListenerRequest request)
		{
			Dictionary<string, string> form = new Dictionary<string, string>();
			if (!request.HasEntityBody) return form;
			string body;
			using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
			foreach (string pair in body.Split('&', StringSplitOptions.RemoveEmptyEntries))
			{
				int eq = pair.IndexOf('=');
				string key = WebUtility.UrlDecode(eq < 0 ? pair : pair.Substring(0, eq));
				form[key] = eq < 0 ? "" : WebUtility.UrlDecode(pair.Substring(eq + 1));
			}
			return form;
		}

		static string Field(Dictionary<string, string> form, string key)
		{
			string value;
			return form.TryGetValue(key, out value) ? value : null;
		}

		void Log(string line)
		{
			lock (m_log) m_log.WriteLine(line);
		}

		public void Dispose()
		{
			m_listener.Close();
		}
	}
}
