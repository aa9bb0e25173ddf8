using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;

// The first scene, ONE a test process as the game has one a run: the game keeps in statics the
// asset manager and loading screen it finds first (BaseAsset), the shared look ShareUI loads once,
// the root UI BaseUI finds. Built as the start builds it (start/Scene.cs: names, parents,
// components, inspector data; every object inactive, then woken) with only what the screens tests
// open, the first time a test asks for it. The engine reads bundles from AndroidAssets/ beside the
// editor's data folder, in a temp folder; the stand-in answers any bundle file with blank assets.
static class TestScene
{
	static string s_dir;
	static GameObject s_rootUI;
	static readonly List<GameObject> s_objects = new List<GameObject>();

	/// <summary>Root/RootUI, which carries the screens.</summary>
	public static GameObject RootUI { get { Build(); return s_rootUI; } }

	/// <summary>Puts the named bundles where the editor reads them.</summary>
	public static void Bundles(params string[] names)
	{
		Build();
		foreach (string name in names)
			File.WriteAllBytes(Path.Combine(s_dir, "AndroidAssets", name + ".unity3d"), new byte[] { 1 });
	}

	/// <summary>Steps frames while busy holds, at most the given number.</summary>
	public static void StepWhile(System.Func<bool> busy, int frames = 30)
	{
		for (int i = 0; i < frames && busy(); i++)
			EngineHost.Step();
	}

	static void Build()
	{
		if (s_rootUI != null)
			return;
		s_dir = Path.Combine(Path.GetTempPath(), "screens_" + Path.GetRandomFileName());
		Application.platform = RuntimePlatform.WindowsEditor;
		Application.dataPath = Path.Combine(s_dir, "Data");
		Application.persistentDataPath = Path.Combine(s_dir, "Persistent");
		Directory.CreateDirectory(Application.dataPath);
		Directory.CreateDirectory(Application.persistentDataPath);
		Directory.CreateDirectory(Path.Combine(s_dir, "AndroidAssets"));
		System.AppDomain.CurrentDomain.ProcessExit += (sender, e) => Directory.Delete(s_dir, true);
		// The inspector's tables: no asset dependencies, no asset md5s.
		EngineHost.TextAssets["depend_data"] = Table(new Hashtable());
		EngineHost.TextAssets["md5_asset"] = Table(new Hashtable());

		LoadScreen loading = Object("LoadUI", null).AddComponent<LoadScreen>();
		loading.m_progress_bar = Asset<Texture2D>("progress_bar");
		loading.m_sub_progress_bar = Asset<Texture2D>("sub_progress_bar");
		loading.m_progress_light.normal.background = Asset<Texture2D>("progress_light");
		loading.m_sub_progress_light.normal.background = Asset<Texture2D>("sub_progress_light");

		GameObject assetManager = Object("AssetManager", null);
		assetManager.AddComponent<WebAssetsManager>().depend_data = Asset<TextAsset>("depend_data");
		assetManager.AddComponent<AssetMD5>().md5_asset = Asset<TextAsset>("md5_asset");

		GameObject audioSE = Object("AudioSE", null);
		audioSE.AddComponent<AudioSource>();
		audioSE.AddComponent<SoundEffectHandler>();

		Object("BGM", null).AddComponent<BGMHandler>().bgm_clips = new AudioClip[0];

		GameObject root = Level("Root");
		FontCache fonts = root.AddComponent<FontCache>();
		fonts.NumFont = Asset<Font>("NumFont");
		fonts.ArialFont = Asset<Font>("ArialFont");
		fonts.ChineseFont = Asset<Font>("ChineseFont");
		s_rootUI = Object("RootUI", root);
		s_rootUI.AddComponent<RootUI>().first_visible = true;
		MessageBox messageBox = s_rootUI.AddComponent<MessageBox>();
		messageBox.texWarning = Asset<Texture2D>("texWarning");
		messageBox.texError = Asset<Texture2D>("texError");
		messageBox.texHelp = Asset<Texture2D>("texHelp");
		messageBox.texOK = Asset<Texture2D>("texOK");
		s_rootUI.AddComponent<ChatBehaviour>();
		// RootUI's Update looks for it each frame.
		s_rootUI.AddComponent<MeditationUI>();
		s_rootUI.AddComponent<PremiumUI>();
		// The hooks the core calls the screens through (DelegateFunc): the code adds them nowhere,
		// the scene carries them.
		s_rootUI.AddComponent<DelegateFuncUI>();

		// RootUI's Start adds to the login and battle UI objects and marks the template loader. The
		// login screen itself stays out: its Start begins the login.
		Object("LoginUI", Level("Login"));
		GameObject shareUI = Object("ShareUI", Level("Share"));
		ShareUI share = shareUI.AddComponent<ShareUI>();
		shareUI.AddComponent<DBLoaderUI>();
		Object("BattleUI", Level("Battle"));

		GameObject capital = Level("Capital");
		GameObject capitalUI = Object("CapitalUI", capital);
		capitalUI.AddComponent<MainUI>().first_visible = true;

		foreach (GameObject go in s_objects) go.active = true;
		EngineHost.Step();
		loading.SetCurUI(capital.GetComponent<RootMessenger>());

		// The shared look every window draws with (ShareUI's part of the share level's load; the
		// template loader beside it is left alone, the tests give their own rows).
		Bundles("ui_share2", "ui_sound");
		share.PrepareLoading(string.Empty);
		share.StartLoading();
		StepWhile(share.IsLoading, 100);
		// The main screen is up: the loads before it ended by hiding the loading screen.
		loading.Hide();
		EngineHost.Step();
	}

	/// <summary>A level's root: its RootMessenger carries the level's id.</summary>
	static GameObject Level(string id)
	{
		GameObject go = Object(id, null);
		go.AddComponent<RootMessenger>().LevelID = id;
		return go;
	}

	static GameObject Object(string name, GameObject parent)
	{
		GameObject go = new GameObject(name);
		go.active = false;
		if (parent != null) go.transform.parent = parent.transform;
		s_objects.Add(go);
		return go;
	}

	/// <summary>The asset an inspector field points at: blank, or the content given for its name.</summary>
	static T Asset<T>(string name) where T : UnityEngine.Object
	{
		return (T)Resources.Load(name, typeof(T));
	}

	// The scene's tables are BinaryFormatter Hashtables, as the game reads them.
	static byte[] Table(Hashtable table)
	{
		MemoryStream stream = new MemoryStream();
#pragma warning disable SYSLIB0011
		new BinaryFormatter().Serialize(stream, table);
#pragma warning restore SYSLIB0011
		return stream.ToArray();
	}
}
