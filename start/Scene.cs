// The first scene, as the engine would load it: its objects with their components, in the order
// the code implies, and the data the scene gives them (inspector fields).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.Json;
using UnityEngine;

namespace Start
{
	static class Scene
	{
		public static void Build(Settings settings, string data)
		{
			// The editor's backend address the code names is, on this machine, the stand-in web
			// backend's.
			ServerSetting.url_editor = new UriBuilder(ServerSetting.url_editor) { Host = settings.host, Port = settings.web_port }.Uri.ToString();

			// The inspector's TextAssets: the asset dependency table and the asset md5 table, both
			// BinaryFormatter Hashtables, from their readable forms.
			EngineHost.TextAssets["depend_data"] = Binary(JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(Path.Combine(data, "depend_data.json"))));
			Hashtable md5 = new Hashtable();
			foreach (KeyValuePair<string, Md5Row> row in JsonSerializer.Deserialize<Dictionary<string, Md5Row>>(File.ReadAllText(Path.Combine(data, "md5_asset.json"))))
				md5[row.Key] = new Hashtable { { "size", row.Value.size }, { "md5", row.Value.md5 } };
			EngineHost.TextAssets["md5_asset"] = Binary(md5);
		}

		sealed class Md5Row
		{
			public long size { get; set; }
			public string md5 { get; set; }
		}

		static byte[] Binary<TKey, TValue>(Dictionary<TKey, TValue> table)
		{
			Hashtable ht = new Hashtable();
			foreach (KeyValuePair<TKey, TValue> pair in table) ht[pair.Key] = pair.Value;
			return Binary(ht);
		}

		static byte[] Binary(Hashtable table)
		{
			MemoryStream stream = new MemoryStream();
			new BinaryFormatter().Serialize(stream, table);
			return stream.ToArray();
		}
	}
}
