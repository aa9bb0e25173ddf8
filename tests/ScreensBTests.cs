using System.Collections;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Database;
using game.net.data.StoC;
using UnityEngine;
using Xunit;

public class ScreensBTests
{
	static byte[] Table(Hashtable table)
	{
		MemoryStream stream = new MemoryStream();
		new BinaryFormatter().Serialize(stream, table);
		return stream.ToArray();
	}

	[Fact]
	public void DailyRankingUI_draws_the_ranks_of_the_refresh_it_is_given()
	{
		// The editor flow reads bundles from AndroidAssets/ beside the data folder; the engine's
		// stand-in answers any bundle file with blank assets.
		string dir = Path.Combine(Path.GetTempPath(), "screensB_" + Path.GetRandomFileName());
		Application.platform = RuntimePlatform.WindowsEditor;
		Application.dataPath = Path.Combine(dir, "Data");
		Application.persistentDataPath = Path.Combine(dir, "Persistent");
		Directory.CreateDirectory(Application.dataPath);
		Directory.CreateDirectory(Application.persistentDataPath);
		Directory.CreateDirectory(Path.Combine(dir, "AndroidAssets"));
		foreach (string bundle in new[] { "ui_share2", "ui_sound", "ui_dailyranking", "ui_messenger" })
			File.WriteAllBytes(Path.Combine(dir, "AndroidAssets", bundle + ".unity3d"), new byte[] { 1 });

		// The templates as the loader leaves them (no rows).
		DBProtoLoader._dts1 = new db_templates1();
		DBProtoLoader._dts2 = new db_templates2();
		DBProtoLoader._dts3 = new db_templates3();
		DBProtoLoader.proto_2_db(out db_loader.Global);

		// The scene's asset manager with the tables its inspector gives it, the loading screen and
		// the sound the screens open with.
		EngineHost.TextAssets["depend_data"] = Table(new Hashtable());
		EngineHost.TextAssets["md5_asset"] = Table(new Hashtable());
		GameObject assets = new GameObject("AssetManager");
		assets.active = false;
		assets.AddComponent<WebAssetsManager>().depend_data = Resources.Load("depend_data", typeof(TextAsset)) as TextAsset;
		assets.AddComponent<AssetMD5>().md5_asset = Resources.Load("md5_asset", typeof(TextAsset)) as TextAsset;
		assets.active = true;
		LoadScreen loading = new GameObject("LoadUI").AddComponent<LoadScreen>();
		GameObject sound = new GameObject("AudioSE");
		sound.AddComponent<AudioSource>();
		sound.AddComponent<SoundEffectHandler>();

		// The main screen's root (with the scene's fonts), current in the loading screen as RootUI
		// makes it; RootUI adds the screens to its own object, beside the chat and the hooks they call.
		GameObject root = new GameObject("Root");
		RootMessenger messenger = root.AddComponent<RootMessenger>();
		root.AddComponent<FontCache>();
		GameObject rootUI = new GameObject("RootUI");
		rootUI.transform.parent = root.transform;
		rootUI.AddComponent<ChatBehaviour>();
		rootUI.AddComponent<DelegateFuncUI>();
		DailyRankingUI ui = rootUI.AddComponent<DailyRankingUI>();

		// The shared styles every window draws with, loaded as the login does (LevelStart of Share).
		GameObject share = new GameObject("Share");
		RootMessenger shareMessenger = share.AddComponent<RootMessenger>();
		GameObject shareUI = new GameObject("ShareUI");
		shareUI.transform.parent = share.transform;
		shareUI.AddComponent<ShareUI>();

		EngineHost.Step();
		shareMessenger.LevelStart(false, false);
		for (int i = 0; i < 100 && __BaseUI._vertScroll1[0] == null; i++)
			EngineHost.Step();
		loading.SetCurUI(messenger);

		// As MainUI._daily_ranking does: the refresh's reply fills the lists, then the screen loads.
		SCDailyRankingRefresh_0x700 reply = new SCDailyRankingRefresh_0x700 { operate = SCDailyRankingRefresh_0x700.Operate.OK };
		reply.daily_ranking_type.Add(1);
		reply.daily_ranking_type.Add(2);
		reply.ranklist1.Add(new DailyRank { iduser = 5, name = "Zhao", rank = 1, param = 300 });
		reply.ranklist1.Add(new DailyRank { iduser = 6, name = "Qian", rank = 2, param = 200 });
		reply.ranklist2.Add(new DailyRank { iduser = 7, name = "Sun", rank = 1, param = 9 });
		MemoryStream stream = new MemoryStream();
		JSProtoBuf.Serializer.Serialize(stream, reply);
		stream.Position = 0;
		ui.sc_daily_ranking_refresh(stream, null);

		for (int i = 0; i < 100 && ui.IsLoading(); i++)
			EngineHost.Step();
		// A window fades in over its first 0.3 s (wall clock) and draws its contents after.
		System.Threading.Thread.Sleep(350);
		EngineHost.Step();

		// The first page lists the first type's ranks, by name.
		string[] texts = EngineHost.Controls.Select(c => c.Text).ToArray();
		Assert.Contains("Zhao", texts);
		Assert.Contains("Qian", texts);
		Assert.DoesNotContain("Sun", texts);

		// The scene stays: the screens keep the asset manager and loading screen they found first.
		Directory.Delete(dir, true);
	}
}
