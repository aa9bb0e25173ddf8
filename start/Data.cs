// The start's data: the template blobs db_template1..3.bytes, written at start-up under Assets/ of
// the data folder by the game's own db_loader.saveProto from the readable rows file rows.json
// beside them and the feature groups' rows/*.json (one file a group; lists joined, table by table). (DBLoaderUI reads Assets/ only in test mode; the editor flow, which LoginUI.Start
// takes out of test mode, loads the db_template bundles, and Scene.cs gives those this content.)
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Database;
using game.net.data.StoC;

namespace Start
{
	static class Data
	{
		public static void Write(string data)
		{
			string assets = Path.Combine(data, "Assets");
			Directory.CreateDirectory(assets);
			JsonSerializerOptions options = new JsonSerializerOptions { PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate };
			JsonObject rows = JsonNode.Parse(File.ReadAllText(Path.Combine(data, "rows.json"))).AsObject();
			string groups = Path.Combine(data, "rows");
			if (Directory.Exists(groups))
				foreach (string file in Directory.GetFiles(groups, "*.json").OrderBy(f => f, StringComparer.Ordinal))
					Servers.World.Merge(rows, JsonNode.Parse(File.ReadAllText(file)).AsObject());
			db_loader.GlobalProto1 = Table<db_templates1>(rows, "db_templates1", options);
			db_loader.GlobalProto2 = Table<db_templates2>(rows, "db_templates2", options);
			db_loader.GlobalProto3 = Table<db_templates3>(rows, "db_templates3", options);
			db_loader.saveProto(Path.Combine(assets, "db_template"));
		}

		static T Table<T>(JsonObject rows, string name, JsonSerializerOptions options) where T : new()
		{
			JsonNode node = rows[name];
			return node != null ? node.Deserialize<T>(options) : new T();
		}
	}
}
