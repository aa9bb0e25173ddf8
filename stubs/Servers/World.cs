// The stand-in game server's world data: what its replies hold. Read at start from every
// world/*.json of the data folder (one file a feature group) and merged into one (objects merged
// key by key, lists joined), each file an object of:
//   "replies": { "<reply class>": { <its fields> } }       the reply to the request of its op (a list
//                                                           of them: the replies on a connection in
//                                                           turn, the last repeating)
//   "pushes":  { "<request class>": [ { "<packet class>": { <its fields> } } ] }
//                                                           sent by the server right after that request
//   "after":   { "<request class>": { "<reply class>": { <its fields> } } }
//                                                           over "replies", for the replies on a
//                                                           connection after that request (till
//                                                           another request named here)
//   "after":   { "<request class> <field>=<value>": { ... } } the same for that request's own reply
//                                                           and, of the reply classes it names, the
//                                                           replies after it (till another request
//                                                           of its class or one named here)
//   "players": { "<user name>": { <SCPlayerInfo_0x10 fields> } }
//                                                           that account's player info (its
//                                                           "playerInfo" merged into the account's character)
//   "reports": { "<id>": <bytes> }                          the battle reports the web backend's
//                                                           report page sends
// A reply is built by reflection: the world data's fields, then the fields it shares by name and
// type with the request that the world data leaves unset; nothing else. A bytes field (a nested
// packet as the client reads it) is written as base64, as { "<packet class>": { <its fields> } }
// (that packet's protobuf), or as { "deflated": <bytes> } (raw deflate, as reports travel).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using game.net.data.StoC;

namespace Servers
{
	public sealed class World
	{
		static readonly JsonSerializerOptions s_options = new JsonSerializerOptions
		{
			PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate,
			NumberHandling = JsonNumberHandling.AllowReadingFromString,
			Converters = { new BytesConverter() },
		};

		/// <summary>Request classes by op (game.net.data.CtoS).</summary>
		static readonly Dictionary<ushort, Type> s_requests = Packets("game.net.data.CtoS");
		/// <summary>Reply and push classes by op (game.net.data.StoC and GtoC).</summary>
		static readonly ILookup<ushort, Type> s_replies = AllPackets("game.net.data.StoC").Concat(AllPackets("game.net.data.GtoC"))
			.ToLookup(p => p.Key, p => p.Value);
		/// <summary>Reply and push ops by class name.</summary>
		static readonly Dictionary<string, ushort> s_replyOps = s_replies.SelectMany(g => g.Select(t => t.Name), (g, name) => new { g.Key, name })
			.ToDictionary(p => p.name, p => p.Key);

		readonly JsonObject m_data = new JsonObject();

		public static World Load(string folder)
		{
			World world = new World();
			if (Directory.Exists(folder))
				foreach (string file in Directory.GetFiles(folder, "*.json").OrderBy(f => f, StringComparer.Ordinal))
					Merge(world.m_data, JsonNode.Parse(File.ReadAllText(file)).AsObject());
			return world;
		}

		/// <summary>Objects merged key by key, lists joined; any other value replaced.</summary>
		public static void Merge(JsonObject into, JsonObject from)
		{
			foreach (KeyValuePair<string, JsonNode> pair in from.ToList())
			{
				JsonNode mine = into[pair.Key];
				JsonNode theirs = pair.Value == null ? null : pair.Value.DeepClone();
				if (mine is JsonObject && theirs is JsonObject) Merge((JsonObject)mine, (JsonObject)theirs);
				else if (mine is JsonArray && theirs is JsonArray)
					foreach (JsonNode item in ((JsonArray)theirs).ToList()) ((JsonArray)mine).Add(item == null ? null : item.DeepClone());
				else into[pair.Key] = theirs;
			}
		}

		static Dictionary<ushort, Type> Packets(string ns)
		{
			Dictionary<ushort, Type> map = new Dictionary<ushort, Type>();
			foreach (KeyValuePair<ushort, Type> p in AllPackets(ns)) map[p.Key] = p.Value;
			return map;
		}

		static IEnumerable<KeyValuePair<ushort, Type>> AllPackets(string ns)
		{
			foreach (Type t in typeof(SCPlayerInfo_0x10).Assembly.GetTypes())
			{
				if (t.Namespace != ns || !t.IsClass || t.IsNested) continue;
				int at = t.Name.LastIndexOf("_0x", StringComparison.OrdinalIgnoreCase);
				ushort op;
				if (at > 0 && ushort.TryParse(t.Name.Substring(at + 3), System.Globalization.NumberStyles.HexNumber, null, out op))
					yield return new KeyValuePair<ushort, Type>(op, t);
			}
		}

		public static Type RequestType(ushort op)
		{
			Type t;
			return s_requests.TryGetValue(op, out t) ? t : null;
		}

		JsonObject Section(string name)
		{
			return m_data[name] as JsonObject ?? new JsonObject();
		}

		/// <summary>The reply class of the op: the only one, or of those the op has, the one the
		/// world data names; null if none.</summary>
		public Type ReplyType(ushort op)
		{
			Type[] types = s_replies[op].ToArray();
			if (types.Length == 1) return types[0];
			return types.FirstOrDefault(t => Section("replies").ContainsKey(t.Name));
		}

		/// <summary>True if the world data names replies that follow a request of that class.</summary>
		public bool HasAfter(string requestClass)
		{
			return Section("after").ContainsKey(requestClass);
		}

		/// <summary>True if the world data names replies of that class after that key.</summary>
		public bool HasAfter(string key, string replyClass)
		{
			return key != null && Section("after")[key] is JsonObject after && after.ContainsKey(replyClass);
		}

		/// <summary>The reply to the request: the world data's fields (the turn-th of a list, the
		/// connection's count of that reply so far; those named after the connection's last
		/// request of "after" over them), then the request's fields of the same
		/// name and type that those leave unset.</summary>
		public object Reply(Type type, object request, string after, int turn)
		{
			JsonNode node = Section("replies")[type.Name];
			JsonArray inTurn = node as JsonArray;
			JsonObject fields = (inTurn != null && inTurn.Count > 0 ? inTurn[Math.Min(turn, inTurn.Count - 1)] : node) as JsonObject;
			JsonObject over = after == null ? null : (Section("after")[after] as JsonObject ?? new JsonObject())[type.Name] as JsonObject;
			if (over != null)
			{
				fields = (fields ?? new JsonObject()).DeepClone().AsObject();
				foreach (KeyValuePair<string, JsonNode> pair in over.ToList()) fields[pair.Key] = pair.Value == null ? null : pair.Value.DeepClone();
			}
			object reply = Packet(type, fields);
			if (request == null) return reply;
			foreach (PropertyInfo to in type.GetProperties())
			{
				if (fields != null && fields.ContainsKey(to.Name)) continue;
				PropertyInfo from = request.GetType().GetProperty(to.Name);
				if (from == null || from.PropertyType != to.PropertyType || from.GetIndexParameters().Length > 0) continue;
				object value = from.GetValue(request);
				if (to.CanWrite) to.SetValue(reply, value);
				else if (value is System.Collections.IList)
					foreach (object item in (System.Collections.IList)value) ((System.Collections.IList)to.GetValue(reply)).Add(item);
			}
			return reply;
		}

		/// <summary>The packets the world data sends right after the request of that class, each
		/// with its op.</summary>
		public IEnumerable<KeyValuePair<ushort, object>> Pushes(string requestClass)
		{
			JsonArray list = Section("pushes")[requestClass] as JsonArray;
			if (list == null) yield break;
			foreach (JsonObject push in list.OfType<JsonObject>())
				foreach (KeyValuePair<string, JsonNode> packet in push)
				{
					ushort op;
					if (!s_replyOps.TryGetValue(packet.Key, out op)) throw new InvalidDataException("world data: no packet class " + packet.Key);
					yield return new KeyValuePair<ushort, object>(op, Packet(s_replies[op].First(t => t.Name == packet.Key), packet.Value as JsonObject));
				}
		}

		/// <summary>The battle report of that id as the web backend sends it; null if none.</summary>
		public byte[] Report(string id)
		{
			JsonNode report = id == null ? null : Section("reports")[id];
			return report == null ? null : report.Deserialize<byte[]>(s_options);
		}

		/// <summary>The account's player info as the world data holds it (empty if none).</summary>
		public SCPlayerInfo_0x10 Player(string username)
		{
			JsonObject player = (Section("players")[username] as JsonObject ?? new JsonObject()).DeepClone().AsObject();
			player.Remove("playerInfo");
			return (SCPlayerInfo_0x10)Packet(typeof(SCPlayerInfo_0x10), player);
		}

		/// <summary>The account's character with the world data's "playerInfo" fields over it.</summary>
		public db_character Character(string username, db_character character)
		{
			JsonObject player = Section("players")[username] as JsonObject;
			JsonObject over = player == null ? null : player["playerInfo"] as JsonObject;
			if (over == null) return character;
			JsonObject merged = JsonSerializer.SerializeToNode(character ?? new db_character(), s_options).AsObject();
			Merge(merged, over);
			return merged.Deserialize<db_character>(s_options);
		}

		/// <summary>A packet from its fields; its required messages the fields leave out are empty
		/// ones (one the fields give as null stays unset).</summary>
		static object Packet(Type type, JsonObject fields)
		{
			object packet = fields == null ? Activator.CreateInstance(type) : fields.Deserialize(type, s_options);
			Required(packet, fields);
			return packet;
		}

		static void Required(object packet, JsonNode fields)
		{
			JsonObject given = fields as JsonObject;
			foreach (PropertyInfo p in packet.GetType().GetProperties())
			{
				if (p.GetIndexParameters().Length > 0) continue;
				ProtoBuf.ProtoMemberAttribute member = p.GetCustomAttribute<ProtoBuf.ProtoMemberAttribute>();
				if (member == null) continue;
				object value = p.GetValue(p.GetMethod.IsStatic ? null : packet);
				JsonNode field = given == null ? null : given[p.Name];
				if (value == null && member.IsRequired && p.CanWrite && !(given != null && given.ContainsKey(p.Name) && field == null))
				{
					if (p.PropertyType == typeof(string)) value = string.Empty;
					else if (p.PropertyType == typeof(byte[])) value = new byte[0];
					else if (p.PropertyType.IsClass) value = Activator.CreateInstance(p.PropertyType);
					if (value != null) p.SetValue(packet, value);
				}
				if (value != null && p.PropertyType.IsClass && p.PropertyType != typeof(string) && p.PropertyType != typeof(byte[]))
				{
					if (value is System.Collections.IList)
					{
						JsonArray items = field as JsonArray;
						int i = 0;
						foreach (object item in (System.Collections.IList)value)
						{
							if (item != null && !(item is string) && item.GetType().IsClass) Required(item, items != null && i < items.Count ? items[i] : null);
							i++;
						}
					}
					else Required(value, field);
				}
			}
		}
	}

	/// <summary>A bytes field: base64, a packet's protobuf ({ "<packet class>": { fields } }), or the
	/// raw deflate of other bytes ({ "deflated": <bytes> }).</summary>
	sealed class BytesConverter : JsonConverter<byte[]>
	{
		static readonly Dictionary<string, Type> s_packets = typeof(SCPlayerInfo_0x10).Assembly.GetTypes()
			.Where(t => !t.IsNested && t.GetCustomAttribute<ProtoBuf.ProtoContractAttribute>() != null)
			.GroupBy(t => t.Name).ToDictionary(g => g.Key, g => g.First());

		public override byte[] Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
		{
			if (reader.TokenType == JsonTokenType.String) return reader.GetBytesFromBase64();
			KeyValuePair<string, JsonNode> encoding = JsonNode.Parse(ref reader).AsObject().Single();
			MemoryStream bytes = new MemoryStream();
			if (encoding.Key == "deflated")
			{
				byte[] inner = encoding.Value.Deserialize<byte[]>(options);
				using (System.IO.Compression.DeflateStream deflate = new System.IO.Compression.DeflateStream(bytes, System.IO.Compression.CompressionLevel.Optimal, true))
					deflate.Write(inner, 0, inner.Length);
				return bytes.ToArray();
			}
			Type type;
			if (!s_packets.TryGetValue(encoding.Key, out type)) throw new InvalidDataException("world data: no packet class " + encoding.Key);
			object packet = encoding.Value.Deserialize(type, options);
			typeof(JSProtoBuf.Serializer).GetMethod("Serialize").MakeGenericMethod(type).Invoke(null, new object[] { bytes, packet });
			return bytes.ToArray();
		}

		public override void Write(Utf8JsonWriter writer, byte[] value, JsonSerializerOptions options)
		{
			writer.WriteBase64StringValue(value);
		}
	}
}
