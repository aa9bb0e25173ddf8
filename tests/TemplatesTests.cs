using System;
using System.Collections;
using System.IO;
using Database;
using game.net.data.StoC;
using Xunit;

// The template tables as the game loads them: db_loader.saveProto writes the three blobs,
// DBLoaderUI.loading_db reads each with its DBTSerializer, DBProtoLoader.proto_2_db copies the
// rows into db_loader.Global, and Global.getTemplates reads them through db_loader.getTable.
public class TemplatesTests
{
	// The same steps DBLoaderUI.loading_db takes, on the bytes of one blob each.
	static void LoadLikeDBLoaderUI(byte[] b1, byte[] b2, byte[] b3)
	{
		DBProtoLoader._dts1 = new DBTSerializer1().Deserialize(new MemoryStream(b1), null, typeof(db_templates1)) as db_templates1;
		DBProtoLoader._dts2 = new DBTSerializer2().Deserialize(new MemoryStream(b2), null, typeof(db_templates2)) as db_templates2;
		DBProtoLoader._dts3 = new DBTSerializer3().Deserialize(new MemoryStream(b3), null, typeof(db_templates3)) as db_templates3;
		DBProtoLoader.proto_2_db(out db_loader.Global);
	}

	[Fact]
	public void Blobs_written_by_saveProto_load_through_the_DBTSerializers_into_the_same_rows()
	{
		db_loader.GlobalProto1 = new db_templates1();
		// gem_suit: a row class and serializer methods written here.
		db_loader.GlobalProto1.gem_suits.Add(new db_gem_suit { id = 12, name = "suit", quality = 3, property_name = "atk", property_value = 1.5f, ratio = 70000, main_color = -2, socket_limit = 4 });
		// faction_drop: the serializer carries param0..ratio as fixed 4-byte ints.
		db_loader.GlobalProto1.faction_drops.Add(new db_faction_drop { id = 5, level = 9, param0 = -100, param1 = 7, ratio = -1 });
		// equipment_log: keyed by its ulong iduser.
		db_loader.GlobalProto1.equipment_logs.Add(new db_equipment_log { iduser = 1UL << 40, type = 2, id = 77, desc = "forged", time = 123456 });
		db_loader.GlobalProto2 = new db_templates2();
		db_loader.GlobalProto2.items.Add(new db_item { id = 300001, name = "potion" });
		// name_exclude: keyed by its string.
		db_loader.GlobalProto2.name_excludes.Add(new db_name_exclude { str = "gm" });
		db_loader.GlobalProto3 = new db_templates3();
		// VIP level 0 with every field at its default: written as an empty row, it still loads.
		db_loader.GlobalProto3.vip_templates.Add(new db_vip_template());
		db_loader.GlobalProto3.vip_templates.Add(new db_vip_template { level = 3, gold = 500, training_times = -1 });

		string dir = Path.Combine(Path.GetTempPath(), "templates-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		try
		{
			string name = Path.Combine(dir, "db_template");
			db_loader.saveProto(name);
			LoadLikeDBLoaderUI(File.ReadAllBytes(name + "1.bytes"), File.ReadAllBytes(name + "2.bytes"), File.ReadAllBytes(name + "3.bytes"));
		}
		finally
		{
			Directory.Delete(dir, true);
		}

		_gem_suit suit = db_loader.getObject("gem_suit", 12) as _gem_suit;
		Assert.NotNull(suit);
		Assert.Equal("suit", suit.name);
		Assert.Equal(3, suit.quality);
		Assert.Equal("atk", suit.property_name);
		Assert.Equal(1.5f, suit.property_value);
		Assert.Equal(70000u, suit.ratio);
		Assert.Equal(-2, suit.main_color);
		Assert.Equal(4, suit.socket_limit);

		_faction_drop drop = db_loader.getObject("faction_drop", 5) as _faction_drop;
		Assert.Equal(9, drop.level);
		Assert.Equal(-100, drop.param0);
		Assert.Equal(7, drop.param1);
		Assert.Equal(-1, drop.ratio);

		_equipment_log log = db_loader.getTable("equipment_log")[1UL << 40] as _equipment_log;
		Assert.Equal(2, log.type);
		Assert.Equal(77, log.id);
		Assert.Equal("forged", log.desc);
		Assert.Equal(123456u, log.time);

		Assert.Equal("potion", (db_loader.getObject("item", 300001) as _item).name);
		Assert.Equal("gm", (db_loader.getTable("name_exclude")["gm"] as _name_exclude).str);

		Hashtable vip = db_loader.getTable("vip_template");
		Assert.Equal(2, vip.Count);
		Assert.Equal(0u, (vip[0u] as _vip_template).gold);
		_vip_template vip3 = vip[3u] as _vip_template;
		Assert.Equal(500u, vip3.gold);
		Assert.Equal(-1, vip3.training_times);
	}

	[Fact]
	public void Every_table_of_the_three_blobs_is_there_after_loading_even_when_empty()
	{
		db_loader.GlobalProto1 = new db_templates1();
		db_loader.GlobalProto2 = new db_templates2();
		db_loader.GlobalProto3 = new db_templates3();
		LoadLikeDBLoaderUI(Array.Empty<byte>(), Array.Empty<byte>(), Array.Empty<byte>());

		// 200 tables in db_templates1, 200 in db_templates2, 13 in db_templates3.
		Assert.Equal(413, db_loader.Global.Count);
		foreach (string table in new[] { "achievement", "gem_suit", "general_group", "guild_salary_mod", "server_open_trial_award", "world_resource_portal" })
		{
			Assert.Empty(db_loader.getTable(table));
		}
		Assert.Null(DBProtoLoader._dbs);
	}
}
