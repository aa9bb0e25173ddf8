using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using game.net.data.CtoS;
using game.net.data.GtoC;
using game.net.data.StoC;
using Servers;
using Xunit;

public class StartTests
{
	// A frame as the client's tcp_client writes and parses it: a 6-byte little-endian header
	// (body size, op) and the protobuf body.
	static void Send<T>(Stream stream, ushort op, T packet)
	{
		MemoryStream body = new MemoryStream();
		JSProtoBuf.Serializer.Serialize(body, packet);
		BinaryWriter writer = new BinaryWriter(stream);
		writer.Write((uint)body.Length);
		writer.Write(op);
		writer.Write(body.ToArray());
		writer.Flush();
	}

	static T Receive<T>(Stream stream, ushort op)
	{
		BinaryReader reader = new BinaryReader(stream);
		uint size = reader.ReadUInt32() & 0xFFFFFF;
		Assert.Equal(op, reader.ReadUInt16());
		return JSProtoBuf.Serializer.Deserialize<T>(new MemoryStream(reader.ReadBytes((int)size)));
	}

	[Fact]
	public void Game_server_lets_a_new_account_create_its_character_and_answers_its_player_info_from_it()
	{
		Accounts accounts = new Accounts();
		accounts.accounts.Add(new Account { username = "a", password = "a", userid = 7 });
		accounts.accounts.Add(new Account { username = "b", password = "b", userid = 8, character = new db_character { id = 8, name = "taken" } });
		accounts.uis.Add(3);
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		using (GameServer server = new GameServer(accounts, "127.0.0.1", port, null))
		{
			server.Start();
			using (TcpClient client = new TcpClient("127.0.0.1", port))
			{
				client.ReceiveTimeout = 10000;
				NetworkStream stream = client.GetStream();
				Send(stream, 0xF002, new CSUserLogin_0xF002 { userid = 7, hash = "", client_type = "pc" });
				Assert.Equal((uint)GCUserLogin_0xF002.RESULT.CREATE_CHARACTER, Receive<GCUserLogin_0xF002>(stream, 0xF002).result);

				Send(stream, 0xF10D, new CSCreateRandomNickname_0xF10d());
				Assert.NotEmpty(Receive<GCCreateRandomNickname_0xF10d>(stream, 0xF10D).nick_female);

				CSPlayerCreate_0xF004 create = new CSPlayerCreate_0xF004 { name = "taken", icon = 1, accname = "a", source = "", client_type = "pc" };
				Send(stream, 0xF004, create);
				Assert.Equal(1u, Receive<GCPlayerCreate_0xF004>(stream, 0xF004).result);
				create.name = "hero";
				Send(stream, 0xF004, create);
				Assert.Equal(0u, Receive<GCPlayerCreate_0xF004>(stream, 0xF004).result);

				Send(stream, 0x10, new CSPlayerInfo_0x10());
				SCPlayerInfo_0x10 info = Receive<SCPlayerInfo_0x10>(stream, 0x10);
				Assert.Equal("hero", info.playerInfo.name);
				Assert.Equal(1, info.playerInfo.icon);
				Assert.Equal(new uint[] { 3 }, info.uis);
				Assert.NotNull(info.newbie);
				Assert.NotNull(info.guild);
				Assert.NotNull(info.lucky_products);
				Assert.NotNull(info.trialinfo);
			}
		}
	}

	static void CopyFolder(string from, string to)
	{
		Directory.CreateDirectory(to);
		foreach (string file in Directory.GetFiles(from)) File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
		foreach (string dir in Directory.GetDirectories(from)) CopyFolder(dir, Path.Combine(to, Path.GetFileName(dir)));
	}

	// The real start, with a copy of its data and its servers on free ports: the known user logs
	// in through the login form, and the capital's main screen comes up.
	[Fact]
	public void Start_logs_the_known_user_in_to_the_capitals_main_screen()
	{
		DirectoryInfo repo = new DirectoryInfo(AppContext.BaseDirectory);
		while (!File.Exists(Path.Combine(repo.FullName, "start", "Start.csproj"))) repo = repo.Parent;
		string data = Path.Combine(Path.GetTempPath(), "start-test-" + Guid.NewGuid().ToString("N"));
		string committed = Path.Combine(repo.FullName, "start", "data");
		CopyFolder(Path.Combine(committed, "AndroidAssets"), Path.Combine(data, "AndroidAssets"));
		foreach (string name in new[] { "rows.json", "accounts.json", "account", "depend_data.json", "md5_asset.json" })
			File.Copy(Path.Combine(committed, name), Path.Combine(data, name));
		File.WriteAllText(Path.Combine(data, "start.json"), "{ \"host\": \"127.0.0.1\", \"web_port\": 0, \"game_port\": 0, \"data\": \".\" }");

		ProcessStartInfo info = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet");
		info.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "start.dll"));
		info.ArgumentList.Add(Path.Combine(data, "start.json"));
		info.RedirectStandardInput = true;
		info.RedirectStandardOutput = true;
		using (Process start = Process.Start(info))
		{
			try
			{
				string Screen()
				{
					start.StandardInput.WriteLine("screen");
					string text = "", line;
					while ((line = start.StandardOutput.ReadLine()) != "" && line != null) text += line + "\n";
					return text;
				}
				start.StandardInput.WriteLine("run 5");
				Assert.Contains("Button (380,360 200x50) \"登录\"", Screen());
				foreach (string command in new[] { "click 内部测试服", "click 450 140", "type tester", "click 450 180", "type tester", "click 登录" })
					start.StandardInput.WriteLine(command);
				string screen = "";
				for (int i = 0; i < 60 && !screen.Contains("[ui_zhu_namebar]"); i++)
				{
					start.StandardInput.WriteLine("run 30");
					screen = Screen();
				}
				Assert.Contains("[ui_zhu_namebar]", screen);
				Assert.Contains("Label (77,37 108x18) \"tester\"", screen);
				Assert.Contains("Label (33,52 26x24) \"30\"", screen);
				Assert.Contains("Button (862,537 76x76) [icon_addBtn_normal]", screen);
				start.StandardInput.WriteLine("quit");
				Assert.True(start.WaitForExit(20000));
			}
			finally
			{
				if (!start.HasExited) start.Kill(true);
				Directory.Delete(data, true);
			}
		}
	}
}
