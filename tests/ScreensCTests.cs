using System.Collections;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using Xunit;

public class ScreensCTests
{
	// The options screen as the main screen's system button opens it: a component of the root UI
	// object, loaded with its own SubLoading (its "ui_option" bundle read as the editor reads
	// bundles), then drawn. Its sound page shows the music volume the player has set.
	[Fact]
	public void Options_screen_opened_from_the_main_screen_shows_the_music_volume_the_player_set()
	{
		string data = Path.Combine(Path.GetTempPath(), "screensC_" + System.Guid.NewGuid().ToString("N"));
		Application.platform = RuntimePlatform.WindowsEditor;
		Application.dataPath = Path.Combine(data, "Data");
		Application.persistentDataPath = Path.Combine(data, "Persistent");
		Directory.CreateDirectory(Application.dataPath);
		Directory.CreateDirectory(Path.Combine(data, "AndroidAssets"));
		File.WriteAllBytes(Path.Combine(data, "AndroidAssets", "ui_option.unity3d"), new byte[0]);
		MemoryStream md5 = new MemoryStream();
		new BinaryFormatter().Serialize(md5, new Hashtable());
		AssetMD5.Make(md5.ToArray());

		// The scene's objects: the asset loader, the loading screen with its bars, the sound
		// effects, the login and root UI objects, and the capital whose main screen is current.
		GameObject assets = new GameObject("AssetManager");
		assets.AddComponent<WebAssetsManager>();
		GameObject loadui = new GameObject("LoadUI");
		LoadScreen loading = loadui.AddComponent<LoadScreen>();
		loading.m_progress_bar = new Texture2D(812, 97);
		loading.m_sub_progress_bar = new Texture2D(500, 120);
		loading.m_progress_light.normal.background = new Texture2D(360, 40);
		loading.m_sub_progress_light.normal.background = new Texture2D(360, 20);
		GameObject audio = new GameObject("AudioSE");
		audio.AddComponent<AudioSource>();
		audio.AddComponent<SoundEffectHandler>();
		GameObject login = new GameObject("Login");
		new GameObject("LoginUI").transform.parent = login.transform;
		GameObject root = new GameObject("Root");
		root.AddComponent<RootMessenger>();
		GameObject rootui = new GameObject("RootUI");
		rootui.transform.parent = root.transform;
		rootui.AddComponent<RootUI>();
		rootui.AddComponent<DelegateFuncUI>();
		rootui.AddComponent<ChatBehaviour>();
		rootui.AddComponent<BGMHandler>().Volume = 0.7f;
		OptionUI options = rootui.AddComponent<OptionUI>();
		GameObject capital = new GameObject("Capital");
		RootMessenger capitalrmg = capital.AddComponent<RootMessenger>();
		capitalrmg.LevelID = "Capital";
		GameObject capitalui = new GameObject("CapitalUI");
		capitalui.transform.parent = capital.transform;
		capitalui.AddComponent<MainUI>();
		EngineHost.Step();
		loading.SetCurUI(capitalrmg);

		options.SubLoading();
		for (int i = 0; i < 30 && !options.IsVisible(); i++)
			EngineHost.Step();
		// A window fades in for its first 0.3 s of the clock, drawing only its background.
		System.Threading.Thread.Sleep(400);
		EngineHost.Step();

		Assert.Contains(EngineHost.Controls, c => c.Kind == "HorizontalSlider" && c.Text == "0.7");
		Assert.Contains(EngineHost.Controls, c => c.Text == "70%");

		foreach (GameObject go in new[] { assets, loadui, audio, login, root, capital })
			Object.Destroy(go);
		EngineHost.Step();
		Directory.Delete(data, true);
	}
}
