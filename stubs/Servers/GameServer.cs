// Stands for the game server the client reaches over TCP (game_data.hosts), on 127.0.0.1. It
// speaks the client's framing - a 6-byte little-endian header (body size in the low 24 bits of a
// uint, then the op as a ushort) and a protobuf body - written and read with the game's own packet
// classes and JSProtoBuf.Serializer. It answers the login (GCUserLogin_0xF002: OK for an account
// with a character, CREATE_CHARACTER for one without), character creation (random nicknames,
// CSPlayerCreate_0xF004), the player info (SCPlayerInfo_0x10, from the account's character as it
// was created or handed over, with the world data's player info) and ping. Every other request
// that has a reply class (the SC or GC class of its op) is answered with the reply the world data
// builds (World.cs), and followed by the pushes the world data lists for it; a request with no
// reply class and no pushes is read and logged, not answered.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using game.net.data.CtoS;
using game.net.data.GtoC;
using game.net.data.StoC;

namespace Servers
{
	public sealed class GameServer : IDisposable
	{
		readonly TcpListener m_listener;
		readonly Accounts m_accounts;
		readonly World m_world;
		readonly TextWriter m_log;
		int m_nickCount;

		public GameServer(Accounts accounts, World world, string host, int port, TextWriter log)
		{
			m_accounts = accounts;
			m_world = world;
			m_log = log ?? TextWriter.Null;
			m_listener = new TcpListener(IPAddress.Parse(host), port);
		}

		public void Start()
		{
			m_listener.Start();
			Task.Run(Serve);
		}

		async Task Serve()
		{
			while (true)
			{
				TcpClient client;
				try { client = await m_listener.AcceptTcpClientAsync().ConfigureAwait(false); }
				catch (Exception) { return; }
				_ = Task.Run(() => Session(client));
			}
		}

		/// <summary>One connection: reads frames until the client goes, answering each.</summary>
		void Session(TcpClient client)
		{
			Account account = null;
			// The connection's last request the world data names replies after, and its last request
			// a "<request class> <field>=<value>" key names.
			string after = null, keyedAfter = null;
			// How many of each reply the connection got.
			Dictionary<Type, int> turns = new Dictionary<Type, int>();
			using (client)
			using (NetworkStream stream = client.GetStream())
			{
				try
				{
					byte[] header = new byte[6];
					while (ReadFully(stream, header))
					{
						uint size = BitConverter.ToUInt32(header, 0) & 0xFFFFFF;
						ushort op = BitConverter.ToUInt16(header, 4);
						byte[] body = new byte[size];
						if (!ReadFully(stream, body)) break;
						Log("game: op 0x" + op.ToString("x4") + " (" + size + " bytes)");
						Handle(stream, op, new MemoryStream(body), ref account, ref after, ref keyedAfter, turns);
					}
				}
				catch (IOException) { }
				catch (Exception e) { Log("game: " + e); }
			}
		}

		void Handle(NetworkStream stream, ushort op, MemoryStream body, ref Account account, ref string after, ref string keyedAfter, Dictionary<Type, int> turns)
		{
			switch (op)
			{
				case 0x0000:
				{
					CSPing_0x00 cs = JSProtoBuf.Serializer.Deserialize<CSPing_0x00>(body);
					Send(stream, op, new SCPing_0x00 { timestamp = cs.timestamp });
					break;
				}
				case 0xF002:
				{
					CSUserLogin_0xF002 cs = JSProtoBuf.Serializer.Deserialize<CSUserLogin_0xF002>(body);
					account = m_accounts.Find(cs.userid);
					GCUserLogin_0xF002.RESULT result = account == null ? GCUserLogin_0xF002.RESULT.VERIFY_ERROR
						: account.character == null ? GCUserLogin_0xF002.RESULT.CREATE_CHARACTER
						: GCUserLogin_0xF002.RESULT.OK;
					Send(stream, op, new GCUserLogin_0xF002 { result = (uint)result });
					break;
				}
				case 0xF10D:
				{
					JSProtoBuf.Serializer.Deserialize<CSCreateRandomNickname_0xF10d>(body);
					GCCreateRandomNickname_0xF10d sc = new GCCreateRandomNickname_0xF10d();
					for (int i = 0; i < 8; i++)
					{
						sc.nick_male.Add("m" + (++m_nickCount).ToString("0000"));
						sc.nick_female.Add("f" + (++m_nickCount).ToString("0000"));
					}
					Send(stream, op, sc);
					break;
				}
				case 0xF004:
				{
					CSPlayerCreate_0xF004 cs = JSProtoBuf.Serializer.Deserialize<CSPlayerCreate_0xF004>(body);
					uint result = account == null || account.character != null ? 3u
						: m_accounts.Create(account, cs.name, cs.icon) ? 0u : 1u;
					if (result == 0) account.character.register_time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
					Send(stream, op, new GCPlayerCreate_0xF004 { result = result });
					break;
				}
				case 0x0010:
				{
					JSProtoBuf.Serializer.Deserialize<CSPlayerInfo_0x10>(body);
					if (account != null && account.character != null) Send(stream, op, PlayerInfo(account));
					break;
				}
				default:
				{
					Type requestType = World.RequestType(op);
					object request = requestType == null ? null : Deserialize(requestType, body);
					if (requestType != null && m_world.HasAfter(requestType.Name)) after = requestType.Name;
					// "<request class> <field>=<value>": the reply to that request, and the replies after
					// it of the classes it names, till another request of its class or one named in "after".
					string keyed = request == null ? null : requestType.GetProperties().Select(p => requestType.Name + " " + p.Name + "=" + p.GetValue(request)).FirstOrDefault(m_world.HasAfter);
					if (keyed != null || (requestType != null && (m_world.HasAfter(requestType.Name) || (keyedAfter != null && keyedAfter.StartsWith(requestType.Name + " ")))))
						keyedAfter = keyed;
					Type replyType = m_world.ReplyType(op);
					if (replyType != null)
					{
						int turn;
						turns.TryGetValue(replyType, out turn);
						turns[replyType] = turn + 1;
						Send(stream, op, m_world.Reply(replyType, request, m_world.HasAfter(keyedAfter, replyType.Name) ? keyedAfter : after, turn));
					}
					if (requestType != null)
						foreach (KeyValuePair<ushort, object> push in m_world.Pushes(requestType.Name)) Send(stream, push.Key, push.Value);
					if (replyType == null) Log("game: op 0x" + op.ToString("x4") + " (" + (requestType == null ? "unknown" : requestType.Name) + ") has no reply");
					break;
				}
			}
		}

		static object Deserialize(Type type, MemoryStream body)
		{
			return typeof(JSProtoBuf.Serializer).GetMethod("Deserialize").MakeGenericMethod(type).Invoke(null, new object[] { body });
		}

		/// <summary>The player info: the account's character, the ui_button ids it has opened, and
		/// every sub-message the client reads without a null check.</summary>
		SCPlayerInfo_0x10 PlayerInfo(Account account)
		{
			SCPlayerInfo_0x10 sc = m_world.Player(account.username);
			sc.server_time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			sc.time_zone = 0;
			sc.playerInfo = account.character;
			if (sc.guild == null || sc.guild.guild == null) sc.guild = new SCGuildInfo { guild = new SCGuildOne() };
			sc.gather_soul = sc.gather_soul ?? new db_character_gather_soul();
			sc.charpatrol = sc.charpatrol ?? new CharPatrol();
			sc.city = sc.city ?? new City();
			sc.exchange = sc.exchange ?? new Exchange();
			sc.newbie = sc.newbie ?? new db_character_newbie();
			sc.lucky_products = sc.lucky_products ?? new LuckyProducts();
			sc.graveinfo = sc.graveinfo ?? new db_character_graveinfo();
			sc.trialinfo = sc.trialinfo ?? new game.net.data.StoC.TrialInfo();
			sc.sealmonsterinfo = sc.sealmonsterinfo ?? new db_character_sealmonster_info();
			sc.earthpavilion = sc.earthpavilion ?? new db_character_earthpavilion();
			if (sc.sid == 0) sc.sid = 1;
			if (sc.uis.Count == 0) sc.uis.AddRange(account.uis ?? m_accounts.uis);
			// The starting building area (1) is open.
			if (sc.building_areas.Count == 0) sc.building_areas.Add(1);
			// The current formation (cur_form 0), which the main screen reads.
			if (sc.formations.Count == 0) sc.formations.Add(new FormMap { id = 0, avialable = true });
			// The client reads the five trial slots' exp without a count check.
			while (sc.trialinfo.exp.Count < 5) sc.trialinfo.exp.Add(0);
			return sc;
		}

		static void Send<T>(NetworkStream stream, ushort op, T packet)
		{
			MemoryStream body = new MemoryStream();
			// Serialized as its own class (a reply built by reflection comes as an object).
			typeof(JSProtoBuf.Serializer).GetMethod("Serialize").MakeGenericMethod(packet.GetType()).Invoke(null, new object[] { body, packet });
			MemoryStream frame = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(frame);
			writer.Write((uint)body.Length);
			writer.Write(op);
			writer.Write(body.ToArray());
			writer.Flush();
			lock (stream) stream.Write(frame.ToArray(), 0, (int)frame.Length);
		}

		static bool ReadFully(Stream stream, byte[] buffer)
		{
			int read = 0;
			while (read < buffer.Length)
			{
				int n = stream.Read(buffer, read, buffer.Length - read);
				if (n <= 0) return false;
				read += n;
			}
			return true;
		}

		void Log(string line)
		{
			lock (m_log) m_log.WriteLine(line);
		}

		public void Dispose()
		{
			m_listener.Stop();
		}
	}
}
