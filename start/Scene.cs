// The first scene, as the engine would load it: its objects with their components, in the order
// the code implies (each Start that reads another's field comes after it), and the data the scene
// gives them (inspector fields). Every object is built inactive and woken once all exist, as the
// engine wakes a loaded scene.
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
		static readonly List<GameObject> s_objects = new List<GameObject>();

		public static void Build(Settings settings, string data)
		{
			// The editor's backend address the code names is, on this machine, the stand-in web
			// backend's.
			ServerSetting.url_editor = new UriBuilder(ServerSetting.url_editor) { Host = settings.host, Port = settings.web_port }.Uri.ToString();

			// The inspector's TextAssets: the asset dependency table and the asset md5 table, both
			// BinaryFormatter Hashtables, from their readable forms; the template blobs, which the
			// editor's db_template bundles hold.
			EngineHost.TextAssets["depend_data"] = Binary(JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(Path.Combine(data, "depend_data.json"))));
			Hashtable md5 = new Hashtable();
			foreach (KeyValuePair<string, Md5Row> row in JsonSerializer.Deserialize<Dictionary<string, Md5Row>>(File.ReadAllText(Path.Combine(data, "md5_asset.json"))))
				md5[row.Key] = new Hashtable { { "size", row.Value.size }, { "md5", row.Value.md5 } };
			EngineHost.TextAssets["md5_asset"] = Binary(md5);
			for (int i = 1; i <= 3; i++)
				EngineHost.TextAssets["db_template" + i] = File.ReadAllBytes(Path.Combine(data, "Assets", "db_template" + i + ".bytes"));
			// The artifact upgrade stages: their camera and marker positions (eight on the basic
			// stage, five on the advanced one), which the reinforce screen flies and parents its
			// level markers to.
			EngineHost.Prefabs["artifact_upgrade2/ui_item"] = stage => Positions(stage, 8);
			EngineHost.Prefabs["artifact_upgrade3/ui_item_n"] = stage => Positions(stage, 5);

			GameObject loadUI = Object("LoadUI", null);
			LoadScreen loadScreen = loadUI.AddComponent<LoadScreen>();
			loadScreen.m_progress_bar = Asset<Texture2D>("progress_bar");
			loadScreen.m_sub_progress_bar = Asset<Texture2D>("sub_progress_bar");
			loadScreen.m_progress_light.normal.background = Asset<Texture2D>("progress_light");
			loadScreen.m_sub_progress_light.normal.background = Asset<Texture2D>("sub_progress_light");

			GameObject assetManager = Object("AssetManager", null);
			assetManager.AddComponent<WebAssetsManager>().depend_data = Asset<TextAsset>("depend_data");
			assetManager.AddComponent<WebAssetBGLoader>().loadinglist = Asset<TextAsset>("loadinglist");
			assetManager.AddComponent<AssetMD5>().md5_asset = Asset<TextAsset>("md5_asset");

			GameObject audioSE = Object("AudioSE", null);
			audioSE.AddComponent<AudioSource>();
			audioSE.AddComponent<SoundEffectHandler>();

			// The music player: its clips come with the scene (none here).
			Object("BGM", null).AddComponent<BGMHandler>().bgm_clips = new AudioClip[0];

			GameObject root = Object("Root", null);
			root.AddComponent<RootMessenger>().LevelID = "Root";
			FontCache fonts = root.AddComponent<FontCache>();
			fonts.NumFont = Asset<Font>("NumFont");
			fonts.ArialFont = Asset<Font>("ArialFont");
			fonts.ChineseFont = Asset<Font>("ChineseFont");
			GameObject rootUI = Object("RootUI", root);
			rootUI.AddComponent<RootUI>().first_visible = true;
			rootUI.AddComponent<TooltipUI>().first_visible = true;
			MessageBox messageBox = rootUI.AddComponent<MessageBox>();
			messageBox.texWarning = Asset<Texture2D>("texWarning");
			messageBox.texError = Asset<Texture2D>("texError");
			messageBox.texHelp = Asset<Texture2D>("texHelp");
			messageBox.texOK = Asset<Texture2D>("texOK");
			rootUI.AddComponent<ChatBehaviour>();
			rootUI.AddComponent<MeditationUI>();
			rootUI.AddComponent<BuddyUI>();
			rootUI.AddComponent<GuildUI_3>();
			rootUI.AddComponent<PremiumUI>();
			rootUI.AddComponent<FPS_Script>();
			rootUI.AddComponent<MessengerUI>();
			rootUI.AddComponent<MailUI>();
			rootUI.AddComponent<ConsumeUI>();
			rootUI.AddComponent<AntiAddictedUI>();
			// The popup menus' holder (PopupUI.Register), which nothing adds.
			rootUI.AddComponent<PopupUI>().first_visible = true;
			// The hooks the core calls into the screens through (DelegateFunc), which nothing adds.
			rootUI.AddComponent<DelegateFuncUI>();
			// The screens the code finds on Root/RootUI that RootUI.Start does not add:
			rootUI.AddComponent<ActivityUI>();
			rootUI.AddComponent<AllBonusUI>();
			rootUI.AddComponent<ArenaUI>();
			rootUI.AddComponent<ArenaChallengeUI>();
			rootUI.AddComponent<ArenaChestUI>();
			rootUI.AddComponent<ArenaReportUI>();
			rootUI.AddComponent<BattleGuideUI>();
			rootUI.AddComponent<BonusGetUI>();
			rootUI.AddComponent<BonusUI>();
			rootUI.AddComponent<BuddyFlowerUI>();
			rootUI.AddComponent<BuildingInteractUI>();
			rootUI.AddComponent<CampaignReportUI>();
			rootUI.AddComponent<DropUI>();
			rootUI.AddComponent<EnchantUI>();
			rootUI.AddComponent<EquipmentUI>();
			rootUI.AddComponent<EventUI>();
			rootUI.AddComponent<ExchangeUI>();
			rootUI.AddComponent<FormationUI>();
			rootUI.AddComponent<GeneralBookGetUI>();
			rootUI.AddComponent<GeneralRecruitUI>();
			rootUI.AddComponent<GeneralSoulGatherUI>();
			rootUI.AddComponent<GraveChooseUI>();
			rootUI.AddComponent<InspectUI>();
			rootUI.AddComponent<NewbieQuestUI>();
			rootUI.AddComponent<OnlineAwardsUI>();
			rootUI.AddComponent<OptionUI>();
			rootUI.AddComponent<QuizUI>();
			rootUI.AddComponent<RankListUI_2>();
			rootUI.AddComponent<ReputationUI>();
			rootUI.AddComponent<ScenarioUI>();
			rootUI.AddComponent<SealDevilGroupUI>();
			rootUI.AddComponent<ShopUI>();
			rootUI.AddComponent<SpecialGetUI>();
			rootUI.AddComponent<SpiritUI>();
			rootUI.AddComponent<SpiritBeastUI>();
			rootUI.AddComponent<SpiritRankupUI>();
			rootUI.AddComponent<StarTechUI>();
			rootUI.AddComponent<TrialUI>();
			rootUI.AddComponent<VipUI>();

			GameObject loginUI = Object("LoginUI", Level("Login"));
			loginUI.AddComponent<LoginUI>();
			loginUI.AddComponent<LoadIndexScript>();

			GameObject shareUI = Object("ShareUI", Level("Share"));
			shareUI.AddComponent<ShareUI>();
			shareUI.AddComponent<DBLoaderUI>();

			GameObject battleUI = Object("BattleUI", Level("Battle"));
			battleUI.AddComponent<BattleUI>().first_visible = true;
			battleUI.AddComponent<BattleResultUI>();
			// (RootUI.Start adds the other result and top screens here.)

			// The capital's prefabs: the city (capital0/capital), its collider the ground at the
			// islands' height, with its camera, the code's Camera.main, and the camera's controls
			// and area cutscenes; the buildings' models with their colliders; the secret shop's
			// keeper.
			EngineHost.Prefabs["capital"] = city =>
			{
				BoxCollider ground = city.GetComponent<BoxCollider>();
				ground.center = new Vector3(50f, 55f, 55f);
				ground.size = new Vector3(200f, 0f, 200f);
				GameObject camera = EngineHost.PrefabPart(city, "Main Camera");
				camera.tag = "MainCamera";
				camera.AddComponent<Camera>();
				camera.transform.position = new Vector3(40f, 115f, 10f);
				camera.transform.LookAt(new Vector3(40f, 55f, 62f));
				CutSceneSeq[] scenes = new CutSceneSeq[6];
				for (int i = 0; i < scenes.Length; i++) scenes[i] = new CutSceneSeq("area" + i, "area" + i, 0.5f, false);
				camera.AddComponent<CutSceneManager>().SceneList = scenes;
				camera.AddComponent<CameraControlScript>().control_params = new[] { new CameraControlParam(), new CameraControlParam() };
			};
			foreach (string model in new[] { "jz_mill", "jz_mine", "jz_farm", "jz_tower", "jz_hall" })
				EngineHost.Prefabs[model] = building =>
				{
					BoxCollider box = building.GetComponent<BoxCollider>();
					box.center = new Vector3(0f, 4f, 0f);
					box.size = new Vector3(8f, 8f, 8f);
				};
			EngineHost.Prefabs["shenmishangren"] = keeper =>
			{
				keeper.transform.position = new Vector3(2f, 55f, 68f);
				keeper.GetComponent<BoxCollider>().size = new Vector3(4f, 8f, 4f);
				SecretShopNPC npc = keeper.AddComponent<SecretShopNPC>();
				npc.tex_btn_normal = Asset<Texture2D>("shenmishangren_normal");
				npc.tex_btn_hover = Asset<Texture2D>("shenmishangren_hover");
				npc.tex_btn_down = Asset<Texture2D>("shenmishangren_down");
				npc.tex_special_btn_normal = Asset<Texture2D>("shenmishangren2_normal");
				npc.tex_special_btn_hover = Asset<Texture2D>("shenmishangren2_hover");
				npc.tex_special_btn_down = Asset<Texture2D>("shenmishangren2_down");
			};

			GameObject capitalUI = Object("CapitalUI", Level("Capital"));
			// The main screen's bars take a click before the capital's own quest bar under them.
			capitalUI.AddComponent<MainUI>().first_visible = true;
			capitalUI.AddComponent<CapitalUI>().first_visible = true;
			capitalUI.AddComponent<BuildingUI>();
			capitalUI.AddComponent<BuildingBuildUI>();
			capitalUI.AddComponent<BuildingHarvestUI>();
			capitalUI.AddComponent<BuildingProductUI>();
			capitalUI.AddComponent<BuildingProductBatchUI>();
			capitalUI.AddComponent<BuildingQuestUI>();
			capitalUI.AddComponent<BuildingConstructUI>();
			capitalUI.AddComponent<BuildingAllUI>();
			capitalUI.AddComponent<BuildingDemandUI>();
			capitalUI.AddComponent<GiftUI>();
			capitalUI.AddComponent<CapitalAsset>();
			capitalUI.AddComponent<FormationUI>();
			capitalUI.AddComponent<LocalMessenger>();

			// The level roots the code finds but never creates, with the components its finders
			// read.
			GameObject campaignUI = Object("CampaignUI", Level("Campaign"));
			campaignUI.AddComponent<CampaignUI>().first_visible = true;
			campaignUI.AddComponent<CampaignTroopUI>();
			campaignUI.AddComponent<CampaignChapterUI>();
			campaignUI.AddComponent<CampaignChapterClearUI>();
			campaignUI.AddComponent<FormationUI>();
			campaignUI.AddComponent<MainUI>().first_visible = true;
			GameObject capitalFriendUI = Object("CapitalFriendUI", Level("CapitalFriend"));
			capitalFriendUI.AddComponent<CapitalFriendUI>().first_visible = true;
			capitalFriendUI.AddComponent<MainUI>().first_visible = true;
			GameObject anecdoteUI = Object("AnecdoteUI", Level("Anecdote"));
			anecdoteUI.AddComponent<AnecdoteSelectUI>();
			anecdoteUI.AddComponent<AnecdoteUI>().first_visible = true;
			anecdoteUI.AddComponent<CampaignUI>().first_visible = true;
			anecdoteUI.AddComponent<CampaignTroopUI>();
			anecdoteUI.AddComponent<CampaignChapterClearUI>();
			anecdoteUI.AddComponent<FormationUI>();
			anecdoteUI.AddComponent<MainUI>().first_visible = true;
			GameObject fairyUI = Object("FairyUI", Level("Fairy"));
			fairyUI.AddComponent<FairySelectUI>();
			fairyUI.AddComponent<FairyUI>().first_visible = true;
			fairyUI.AddComponent<CampaignUI>().first_visible = true;
			fairyUI.AddComponent<CampaignTroopUI>();
			fairyUI.AddComponent<FairyBonusUI>();
			fairyUI.AddComponent<FormationUI>();
			GameObject brawlUI = Object("BrawlUI", Level("Brawl"));
			brawlUI.AddComponent<BrawlUI>().first_visible = true;
			brawlUI.AddComponent<BrawlFightUI>().first_visible = true;
			Object("SealDevilUI", Level("SealDevil")).AddComponent<SealDevilUI>().first_visible = true;
			GameObject trialUI = Object("TrialUI", Level("Trial"));
			trialUI.AddComponent<TrialLevelUI>().first_visible = true;
			trialUI.AddComponent<FormationUI>();
			GameObject graveUI = Object("GraveUI", Level("Grave"));
			graveUI.AddComponent<GraveLevelUI>().first_visible = true;
			graveUI.AddComponent<FormationUI>();
			Object("GraveChestUI", Level("GraveChest")).AddComponent<GraveChestUI>().first_visible = true;
			GameObject divinityUI = Object("DivinityUI", Level("Divinity"));
			divinityUI.AddComponent<DivinityUI>().first_visible = true;
			divinityUI.AddComponent<FormationUI>();
			divinityUI.AddComponent<DivinityClearUI>();

			// The soul gathering's scene (gather_soul bundle): its in-GUI camera and the eight
			// places of the souls.
			EngineHost.Prefabs["ui_soul"] = go =>
			{
				go.AddComponent<GeneralSoulBehaviour>().InGUI_Camera = go.AddComponent<Camera>();
				go.AddComponent<PositionContainer>().Positions = new Transform[] { go.transform, go.transform, go.transform, go.transform, go.transform, go.transform, go.transform, go.transform };
			};

			// The spirit screen's scene (its bundles' main assets): the camera, the desk, the food.
			foreach (string prop in new[] { "spirit/spiritcamera", "spirit/zhuozi", "spirit/taozipen", "spirit/yuanbaopen" })
				EngineHost.Prefabs[prop] = go => { };

			// A campaign's scene (bundle campaign/<model_name>, its main asset <model_name>) is the
			// camera its troops are seen through, the code's Camera.main; the maze's is one too.
			foreach (string model in new[] { "hill", "mill", "chapter_shilian01" })
				EngineHost.Prefabs[model] = go =>
				{
					go.collider.enabled = false;
					go.tag = "MainCamera";
					go.AddComponent<Camera>();
					go.transform.position = new Vector3(0f, 6f, -12f);
					go.transform.LookAt(Vector3.zero);
				};

			// The seal monster's ring (campaign/chapter_liangongzhaohuanzhen bundle): its main camera
			// before the six places of the monsters, in a row.
			EngineHost.Prefabs["chapter_liangongzhaohuanzhen"] = ring =>
			{
				ring.collider.enabled = false;
				ring.tag = "MainCamera";
				ring.AddComponent<Camera>();
				ring.transform.position = new Vector3(0f, 6f, -12f);
				ring.transform.LookAt(Vector3.zero);
				PositionContainer container = ring.AddComponent<PositionContainer>();
				container.Positions = new Transform[6];
				for (int i = 0; i < 6; i++)
				{
					GameObject place = EngineHost.PrefabPart(ring, "place" + i);
					place.transform.position = new Vector3((i - 2.5f) * 3f, 0f, 0f);
					container.Positions[i] = place.transform;
				}
			};

			// The grave's chest room (campaign/chapter_digongbaoxiang bundle): its main camera before
			// the places of the five chests and the great chest, in a row; the chests' models
			// (campaign/treasure01..04) with their script and no particles.
			EngineHost.Prefabs["chapter_digongbaoxiang"] = room =>
			{
				room.collider.enabled = false;
				GameObject camera = EngineHost.PrefabPart(room, "Main Camera");
				camera.tag = "MainCamera";
				camera.AddComponent<Camera>();
				camera.transform.position = new Vector3(0f, 6f, -12f);
				camera.transform.LookAt(Vector3.zero);
				PositionContainer container = room.AddComponent<PositionContainer>();
				container.Positions = new Transform[6];
				for (int i = 0; i < 6; i++)
				{
					GameObject place = EngineHost.PrefabPart(room, "place" + i);
					place.transform.position = new Vector3((i - 2.5f) * 3f, 0f, 0f);
					container.Positions[i] = place.transform;
				}
			};
			foreach (string chest in new[] { "treasure01", "treasure02", "treasure03", "treasure04" })
				EngineHost.Prefabs[chest] = box =>
				{
					TreasureBoxBehaviour behaviour = box.AddComponent<TreasureBoxBehaviour>();
					behaviour.open_new_particles = new ParticleSystem[0];
					behaviour.opening_particles = new ParticleEmitter[0];
					behaviour.refresh_particles = new ParticleSystem[0];
				};

			// The sky tower's battle field (battle/battle7, its template's ground 7): the camera its
			// formation is seen through, the code's Camera.main.
			EngineHost.Prefabs["battle7"] = go =>
			{
				go.collider.enabled = false;
				go.tag = "MainCamera";
				go.AddComponent<Camera>();
				go.transform.position = new Vector3(0f, 10f, -14f);
				go.transform.LookAt(Vector3.zero);
			};

			// The divinity's scene (divinity/divinity): the camera its gods are seen through, the code's
			// Camera.main; its harvest stone (divinity/divinity_stone) and the gods' model (battle/god).
			EngineHost.Prefabs["divinity"] = go =>
			{
				go.collider.enabled = false;
				go.tag = "MainCamera";
				go.AddComponent<Camera>();
				go.transform.position = new Vector3(0f, 8f, -20f);
				go.transform.LookAt(Vector3.zero);
			};
			EngineHost.Prefabs["divinity_stone"] = go => { };
			EngineHost.Prefabs["god"] = go => { };

			// A battle field (battle/battle1 bundle), where the general stars place their generals:
			// its camera, the code's Camera.main, behind the attacker's grid and above it.
			EngineHost.Prefabs["battle1"] = field =>
			{
				GameObject camera = EngineHost.PrefabPart(field, "Main Camera");
				camera.tag = "MainCamera";
				camera.AddComponent<Camera>();
				camera.transform.position = new Vector3(0f, 16f, 24f);
				camera.transform.LookAt(new Vector3(0f, 0f, 4f));
			};

			// The point race's scene (campaign/chapter_jifenjingjichang bundle): its main camera,
			// behind and above the five places of the challengers, looking at them.
			EngineHost.Prefabs["chapter_jifenjingjichang"] = go =>
			{
				go.tag = "MainCamera";
				go.transform.position = new Vector3(0, 8, -25);
				go.AddComponent<Camera>();
			};

			// The nation war's map (nation_war/nation_war_map bundle): its main camera over the
			// three cities of the map (nation_city_template ids 1-3), each with its collider.
			EngineHost.Prefabs["nation_war_map"] = map =>
			{
				GameObject camera = EngineHost.PrefabPart(map, "Main Camera");
				camera.tag = "MainCamera";
				camera.AddComponent<Camera>();
				camera.transform.position = new Vector3(0f, 20f, -30f);
				camera.transform.LookAt(Vector3.zero);
				for (int idcity = 1; idcity <= 3; idcity++)
				{
					GameObject city = EngineHost.PrefabPart(map, "city" + idcity);
					city.transform.position = new Vector3((idcity - 2) * 12f, 0f, 0f);
					city.AddComponent<BoxCollider>().size = new Vector3(4f, 4f, 4f);
					city.AddComponent<NationCityScript>().idcity = idcity;
				}
			};
			// The war's mini map (nation_war/nation_minimap): its own camera and the map's root
			// under it.
			EngineHost.Prefabs["nation_minimap"] = minimap =>
			{
				GameObject camera = EngineHost.PrefabPart(minimap, "camera");
				camera.AddComponent<Camera>();
				EngineHost.PrefabPart(camera, "root");
			};
			// The team fight's map (teamfight/teamfight_map bundle): its main camera over the four
			// cities of the map (teamfight_city_template ids 1-4), each with its collider.
			EngineHost.Prefabs["teamfight_map"] = map =>
			{
				GameObject camera = EngineHost.PrefabPart(map, "Main Camera");
				camera.tag = "MainCamera";
				camera.AddComponent<Camera>();
				camera.transform.position = new Vector3(0f, 20f, -30f);
				camera.transform.LookAt(Vector3.zero);
				for (int idcity = 1; idcity <= 4; idcity++)
				{
					GameObject city = EngineHost.PrefabPart(map, "city" + idcity);
					city.transform.position = new Vector3((idcity - 2) * 12f, 0f, 0f);
					city.AddComponent<BoxCollider>().size = new Vector3(4f, 4f, 4f);
					city.AddComponent<TeamFightCityScript>().idcity = idcity;
				}
			};

			// The convoy's road (yabiao/yabiao bundle): its main camera over the three lanes the carts
			// walk (each a WaypointContainer over its chain of two waypoints), the path its drag
			// scrubs; a cart's model (yabiao/cart), its collider the box a click hits.
			EngineHost.Prefabs["yabiao"] = road =>
			{
				road.collider.enabled = false;
				road.AddComponent<ConvoyPathControl>().anim_name = "road";
				GameObject camera = EngineHost.PrefabPart(road, "Main Camera");
				camera.tag = "MainCamera";
				camera.AddComponent<Camera>();
				camera.transform.position = new Vector3(0f, 12f, -24f);
				camera.transform.LookAt(new Vector3(0f, -10f, 0f));
				for (int i = 0; i < 3; i++)
				{
					GameObject lane = EngineHost.PrefabPart(road, "lane" + i);
					lane.transform.position = new Vector3(0f, 0f, (i - 1) * 4f);
					lane.AddComponent<WaypointContainer>().FirstWaypointName = "point";
					GameObject first = EngineHost.PrefabPart(lane, "point");
					first.transform.localPosition = new Vector3(-15f, 0f, 0f);
					EngineHost.PrefabPart(first, "point").transform.localPosition = new Vector3(30f, 0f, 0f);
				}
			};
			EngineHost.Prefabs["cart"] = cart =>
			{
				BoxCollider box = cart.GetComponent<BoxCollider>();
				box.center = new Vector3(0f, 1f, 0f);
				box.size = new Vector3(3f, 2f, 2f);
			};

			foreach (GameObject go in s_objects) go.active = true;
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

		/// <summary>The asset an inspector field points at: blank, or the content given for its
		/// name.</summary>
		static T Asset<T>(string name) where T : UnityEngine.Object
		{
			return (T)Resources.Load(name, typeof(T));
		}

		/// <summary>A prefab's camera and PositionContainer with that many positions: its own
		/// place, as the art holds no other.</summary>
		static void Positions(GameObject prefab, int count)
		{
			prefab.AddComponent<Camera>();
			PositionContainer container = prefab.AddComponent<PositionContainer>();
			container.Positions = new Transform[count];
			for (int i = 0; i < count; i++) container.Positions[i] = prefab.transform;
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
