// Stand-in for MiniJSON (MiniJSON.Json), outside code no registry serves: Deserialize and
// Serialize as the game calls them, the parsing and writing handed to System.Text.Json.
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace MiniJSON
{
	public class Json
	{
		protected Json()
		{
		}

		/// <summary>
		/// Objects come back as JSONObject (a Dictionary&lt;string, object&gt;), arrays as
		/// List&lt;object&gt;, whole numbers as long, other numbers as double, then string, bool
		/// and null. Text that is not JSON gives null.
		/// </summary>
		public static object Deserialize(string json)
		{
			if (json == null)
				return null;
			try
			{
				using (JsonDocument doc = JsonDocument.Parse(json))
					return Read(doc.RootElement);
			}
			catch (JsonException)
			{
				return null;
			}
		}

		public static string Serialize(object obj)
		{
			return JsonSerializer.Serialize(obj, options);
		}

		static readonly JsonSerializerOptions options = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

		static object Read(JsonElement e)
		{
			switch (e.ValueKind)
			{
				case JsonValueKind.Object:
					JSONObject obj = new JSONObject();
					foreach (JsonProperty p in e.EnumerateObject())
						obj[p.Name] = Read(p.Value);
					return obj;
				case JsonValueKind.Array:
					List<object> list = new List<object>();
					foreach (JsonElement item in e.EnumerateArray())
						list.Add(Read(item));
					return list;
				case JsonValueKind.String:
					return e.GetString();
				case JsonValueKind.Number:
					long l;
					if (e.TryGetInt64(out l))
						return l;
					return e.GetDouble();
				case JsonValueKind.True:
					return true;
				case JsonValueKind.False:
					return false;
				default:
					return null;
			}
		}

		public class JSONObject : Dictionary<string, object>
		{
		}
	}
}

/// <summary>
/// The same Json as the global name, for screens that write "using JSONObject = Json.JSONObject;"
/// without importing MiniJSON.
/// </summary>
public class Json : MiniJSON.Json
{
}
