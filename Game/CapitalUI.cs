/*
 * Runs the capital city screen: it queues assets, builds the 3D city from them, draws its GUI, and
 * talks to the server about quests, monsters, the demon, harvesting, area unlocks and the mystery
 * shop. PrepareLoading queues UI, city, building, product, monster and demon assets. AssetLoaded
 * then turns whatever has arrived into textures and meshes. Show or Phone_Show loads UI textures,
 * builds the shared static scene root once, starts the music and asks for a mystery-shop check.
 * Update polls timers and sends refresh and quest-finished requests, and replies come back through
 * the sc_ callbacks, which write into Global.character_. Destroy tears down the static root and
 * clears the cached meshes so the next show rebuilds them.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Ionic.Zlib;
using JSProtoBuf;
using UnityEngine;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;
using Database;

public class CapitalUI : BaseUI
{
	/// <summary>
	/// Static scene root named CapitalRoot, built by Show or Phone_Show only while it is null;
	/// Destroy destroys it and nulls it together with the other static roots below.
	/// </summary>
	static public GameObject root = null;
	/// <summary>
	/// City model instance parented under root; playflower attaches its effect to it, so it must
	/// exist before that call.
	/// </summary>
	static public GameObject mesh = null;
	/// <summary>
	/// Parent of every island's grid-line object; it is deactivated right after the scene is built.
	/// </summary>
	static public GameObject root_lines = null;
	/// <summary>
	/// Parent for monster meshes; AssetLoaded does not create any monster mesh while this is null.
	/// </summary>
	static public GameObject root_monsters = null;
	/// <summary>
	/// Set when a demon or monster refresh request goes out; while true, Update sends neither kind
	/// again. The demon reply or BuildingMonsterRefresh clears it.
	/// </summary>
	bool m_bRefreshing = false;
	/// <summary>
	/// Set writes this field and the two below together from one argument; the int form holds 1 or
	/// 0.
	/// </summary>
	static public bool m_bFriend = false;
	static public bool m_bFriend2 = false;
	static public int m_bFriend3 = 0;
	static public _ButtonStyle b_shop = new _ButtonStyle();
	Texture2D texIconFrame = null;
	Texture2D texIconFrame2 = null;
	Texture2D texQuest = null;
	Texture2D texProgress = null;
	Texture2D texLock = null;
	Texture2D texManaBar = null;
	/// <summary>
	/// Right-hand column buttons, cleared and rebuilt on every Show or Phone_Show and drawn in list
	/// order.
	/// </summary>
	List<_ButtonMain> btnRight = new List<_ButtonMain>();
	static public Texture2D texIdle = null;
	static public Texture2D texCD = null;
	static public Texture2D texCDFrame = null;
	static public Texture2D texStop = null;
	static public Texture2D texSleep = null;
	static public Texture2D texChest = null;
	static public Texture2D texSword = null;
	static public Texture2D texStone = null;
	static public _ButtonStyle btnHarvest = new _ButtonStyle();
	static public _ButtonStyle btnMonster = new _ButtonStyle();

	/// <summary>
	/// Area table and current area, taken from Global.character_ by Set in PrepareLoading; curArea
	/// drives the unlock panel and the id of the unlock request.
	/// </summary>
	static public Dictionary<byte, BuildingArea> building_areas = null;
	static public BuildingArea curArea = null;

	static public Texture2D texBuild = null;
	static public Texture2D texEdit = null;

	static public Texture2D texAccept = null;

	/// <summary>
	/// Index [i, 0] holds the "_h" texture and [i, 1] the "_v" texture for area number i + 1, for
	/// areas 1 to 5.
	/// </summary>
	static public Texture2D[,] texAreaNames = new Texture2D[5, 2];
	static public Texture2D[] texAreaArrows = new Texture2D[4];

	_ButtonStyle btnLock = new _ButtonStyle();
	/// <summary>
	/// Screen-space rect of the "jianzao" button, recorded while drawing and returned by getBtnRc.
	/// </summary>
	Rect m_btnRc = new Rect();
	/// <summary>
	/// Non-null once the capital music has started, so a repeated Show does not start it again;
	/// Destroy fades it out and clears it.
	/// </summary>
	BGMHandler.BGMControl bgm_ctrl = null;

	public override void Start()
	{ 
		// visible_count is set before base.Start runs so the base start-up sees the new value.
		visible_count = false;
		base.Start();
	}
	/// <summary>
	/// Stores the friend flag and the area data in statics so other code can read them without an
	/// instance.
	/// </summary>
	static public void Set(bool bFriend, Dictionary<byte, BuildingArea> _building_areas, BuildingArea _curArea)
	{
		CapitalUI.m_bFriend = bFriend;
		CapitalUI.m_bFriend2 = bFriend;
		CapitalUI.m_bFriend3 = bFriend ? 1 : 0;
		CapitalUI.building_areas = _building_areas;
		CapitalUI.curArea = _curArea;
	}
	/// <summary>
	/// For every quest, queues a sub-asset for each of the 4 icon slots that still has no texture
	/// and a non-empty icon name, then starts sub loading; AssetLoaded later fills texIcons from
	/// the loaded assets.
	/// </summary>
	public void RefreshBuildingQuests()
	{
		foreach (BuildingQuest building_quest in Global.character_.building_quests.Values)
		{
			for (byte i = 0; i < 4; ++i)
			{
				if (building_quest.texIcons[i] == null)
				{
					string iconName = building_quest.getIconName(i);
					if (iconName != string.Empty)
					{
						AddAssetSub(iconName);
					}
				}
			}
		}
		StartLoadingSub();
	}
	/// <summary>
	/// Queues the model of every building product that has no mesh yet; CreateArea instantiates it
	/// once AssetLoaded runs.
	/// </summary>
	public void RefreshBuildingProducts()
	{
		foreach (Building building in Global.character_.buildings.Values)
		{
			if (building.product != null && building.product.mesh == null)
			{
				AddAssetSub(building.product.model_name);
			}
		}
		StartLoadingSub();
	}

	/// <summary>
	/// Queues every asset the screen needs before it is first shown. Set runs first so curArea is
	/// ready, and CollectingStart runs last, after everything is queued. Unlike
	/// RefreshBuildingQuests, it queues quest icons whether or not a texture already exists.
	/// </summary>
	public override void PrepareLoading(string id)
	{
		AddAsset("ui_main");
		AddAsset("ui_capital");
		AddAsset("blob_shadow");
		CapitalUI.Set(false, Global.character_.building_areas, Global.character_.curArea);

		foreach (BuildingQuest building_quest in Global.character_.building_quests.Values)
		{
			for (byte i = 0; i < 4; ++i)
			{
				string iconName = building_quest.getIconName(i);
				if (iconName != string.Empty)
				{
					AddAssetSub(iconName);
				}
			}
		}

		// Bundle-folder prefix shared by the city model and the grid-line asset.
		string bundle_name = "capital0/";
		AddAsset(bundle_name + "capital");
		AddAsset(bundle_name + "line");

		AddAssetSub("capital0/zc_jianzao01");
		AddAssetSub("capital0/zc_jianzao02");

		// The current area is queued first. The loop below skips it by id so its assets are not
		// queued twice.
		LoadArea(Global.character_.curArea);

		foreach (BuildingArea area in Global.character_.building_areas.Values)
		{
			if (area.id == Global.character_.curArea.id)
			{
				continue;
			}

			LoadArea(area);
		}

		foreach (Database.BuildingMonster monster in Global.character_.building_monsters.Values)
		{
			AddAssetSub(monster.model_name);
		}

		if (Global.character_.m_demon != null)
		{
			AddAssetSub(Global.character_.m_demon.model_name);
		}

		AddAsset("capital0/shenmishangren");
        AddAsset("zhucheng_huaban");
        CollectingStart();
	}

	/// <summary>
	/// Queues the building model for each building whose island belongs to this area. It also
	/// queues the product icon and model when they are missing; the icon asset is named "product" +
	/// icon, so icon 5 gives "product5".
	/// </summary>
	void LoadArea(BuildingArea area)
	{
		foreach (Building building in Global.character_.buildings.Values)
		{
			if (area.m_islands.ContainsKey(building.idisland) == false)
			{
				continue;
			}

			AddAssetSub(building.data.model_name);
			if (building.product != null)
			{
				if (building.product.texIcon == null)
				{
					AddAssetSub("product" + building.product.icon);
				}

				if (building.product.mesh == null)
				{
					AddAssetSub(building.product.model_name);
				}
			}
		}	
	}
	/// <summary>
	/// Makes meshes for the area's buildings and their products. A product mesh is placed at the
	/// local origin of building.rootMesh. If its bundle is not loaded yet, the mesh stays null and
	/// a later AssetLoaded call tries again.
	/// </summary>
	void CreateArea(BuildingArea area)
	{
		foreach (Building building in Global.character_.buildings.Values)
		{
			if (area.m_islands.ContainsKey(building.idisland) == false)
			{
				continue;
			}

			if (building.mesh == null)
			{
				building.makeObject();
			}

			if (building.product != null)
			{
				if (building.product.mesh == null)
				{
					AssetBundle asset = BaseAsset.was.GetAsset(building.product.model_name);
					if (asset != null)
					{
						building.product.mesh = Instantiate(asset.mainAsset) as GameObject;
						building.product.mesh.transform.parent = building.rootMesh.transform;
						building.product.mesh.transform.localPosition = Vector3.zero;

						building.product.mesh.AddComponent<BuildingProductScript>().setBuilding(building);
					}

				}
			}
		}
	}

	/// <summary>
	/// Called on each asset completion and ignores AssetName. It rescans everything and fills only
	/// what is still null, so repeated calls do not duplicate objects. Order: product and quest
	/// textures, then area meshes, monsters and the demon.
	/// </summary>
	protected override void AssetLoaded(string AssetName)
	{
		foreach (Building building in Global.character_.buildings.Values)
		{
			if (building.product != null)
			{
				if (building.product.texIcon == null)
				{
					building.product.texIcon = BaseAsset.LoadTexture("product" + building.product.icon);
				}
			}
		}

		foreach (BuildingQuest building_quest in Global.character_.building_quests.Values)
		{
			for (byte i = 0; i < 4; ++i)
			{
				if (building_quest.texIcons[i] == null)
				{
					string iconName = building_quest.getIconName(i);
					if (iconName != string.Empty)
					{
						building_quest.texIcons[i] = BaseAsset.LoadTexture(iconName);
					}
				}
			}
		}

		foreach (BuildingArea area in Global.character_.building_areas.Values)
		{
			CreateArea(area);	
		}

		foreach (Database.BuildingMonster monster in Global.character_.building_monsters.Values)
		{
			if (monster.mesh == null && root_monsters != null)
			{
				AssetBundle asset = BaseAsset.was.GetAsset(monster.model_name);

				if (asset != null)
				{
					monster.mesh = Instantiate(asset.mainAsset) as GameObject;
					// Layer 10 is set on the whole monster hierarchy; the shadow below gets the
					// same layer.
					BaseAsset.SetLayerRecursively(monster.mesh, 10);
					monster.mesh.transform.position = monster.pos;
					monster.mesh.transform.eulerAngles = monster.rot;
					// Monsters are drawn at three times the model scale; the shadow scaling below
					// depends on this x value.
					monster.mesh.transform.localScale = new Vector3(3f, 3f, 3f);
					monster.mesh.transform.parent = root_monsters.transform;

					BuildingMonsterScript script = monster.mesh.AddComponent<BuildingMonsterScript>();
					
					script.setMonster(this, monster, false);
					
					// A non-zero idkiller marks a killed monster, so it is shown in its dead pose;
					// PostInit replays this for meshes that already exist.
					if (monster.idkiller != 0)
					{
						monster.mesh.animation.Play("dead");
					}
					//影子
					GameObject objShadow = BaseAsset.Instantiate_mainAsset("blob_shadow") as GameObject;
					if (objShadow != null)
					{
						BaseAsset.SetLayerRecursively(objShadow, 10);

						objShadow.tag = "blob_shadow";
						objShadow.transform.parent = monster.mesh.transform;
						objShadow.transform.localPosition = Vector3.zero;
						// The shadow's scale is multiplied by the monster's x scale (3), so the
						// shadow grows with the monster.
						objShadow.transform.localScale = objShadow.transform.localScale * monster.mesh.transform.localScale.x;
						// disable_blob_shadow is applied to the shadow whenever the current
						// quality level's name is anything other than "Fastest".
						if (QualitySettings.names[QualitySettings.GetQualityLevel()] != "Fastest")
						{
							OptionUI.disable_blob_shadow(objShadow);
						}
					}

					
				}
			}
		}

		if (Global.character_.m_demon != null && Global.character_.m_demon.mesh == null && root != null)
		{
			// The demon is built only once, under root: it is skipped when its mesh already exists.
			Global.character_.m_demon.make(BaseAsset.was.GetAsset(Global.character_.m_demon.model_name), root.transform, this, false);
		}
	}

	/// <summary>
	/// Phone layout. It differs from Show in a few ways: the build button is added only on iPad,
	/// there is no move button but the harvest-all and all-buildings ones, and global fog is
	/// turned off on the city mesh.
	/// </summary>
	protected override void Phone_Show()
	{
		// Clearing this flag keeps Phone_OnGUI from returning early before it draws anything.
		BuildingBuildUI.m_bBuildVisible = false;
		AssetBundle ui_main = BaseAsset.was.GetAsset("ui_main");
		btnRight.Clear();

		if (BaseAsset.isipad)
		{
			_ButtonMain build_2 = new _ButtonMain(ui_main, "icon_jianzao", "jianzao", 62f, _iconMask2, _build);
			build_2.setMarkNum(_build_count, _markNumStyle);
			btnRight.Add(build_2);
		}
		// The harvest-all button is enabled through _harvest_all_check and the manager button
		// through _manager_check.
		btnRight.Add(new _ButtonMain(ui_main, "icon_shouhuo", string.Empty, 62f, _iconMask2, _harvest_all, _harvest_all_check));
		btnRight.Add(new _ButtonMain(ui_main, "icon_guanli", string.Empty, 62f, _iconMask2, _manager, _manager_check));

		AssetBundle ui_capital = BaseAsset.was.GetAsset("ui_capital");
		texIconFrame = ui_capital.Load("ui_icondi") as Texture2D;
		texIconFrame2 = ui_capital.Load("ui_icondi3") as Texture2D;
		texQuest = ui_capital.Load("ui_icon1") as Texture2D;
		texProgress = ui_capital.Load("ui_new") as Texture2D;
		texLock = ui_capital.Load("ui_zhu_bar5") as Texture2D;
		texBuild = ui_capital.Load("jianzao") as Texture2D;
		btnLock.make(ui_capital, "button_jiesuo", false);

		texIdle = ui_capital.Load("zi2_normal") as Texture2D;
		texCD = ui_capital.Load("cd") as Texture2D;
		texCDFrame = ui_capital.Load("cd_di") as Texture2D;
		texStop = ui_capital.Load("zi3_normal") as Texture2D;

		btnHarvest.make(ui_capital, "zi1", false);
		btnHarvest.setBorder(new RectOffset(0, 0, 0, 37));

		b_shop.make(ui_capital, "button_shangdian");
		texSleep = ui_capital.Load("0001") as Texture2D;
		texChest = ui_capital.Load("0005") as Texture2D;
		texSword = ui_capital.Load("ui_icon5") as Texture2D;
		texStone = ui_capital.Load("product123") as Texture2D;

		for (int i = 0; i < 5; ++i)
		{
			texAreaNames[i, 0] = ui_capital.Load("ui_area" + (i + 1).ToString() + "_h") as Texture2D;
			texAreaNames[i, 1] = ui_capital.Load("ui_area" + (i + 1).ToString() + "_v") as Texture2D;
		}

		for (int i = 0; i < 4; ++i)
		{
			texAreaArrows[i] = ui_capital.Load("ui_yidong" + (i + 1).ToString()) as Texture2D;
		}

		texEdit = ui_capital.Load("ui_zi") as Texture2D;
		texAccept = ui_capital.Load("ui_xiezhu") as Texture2D;

		// The scene hierarchy is built only while root is null, so later shows reuse the existing
		// objects; the island.root check below likewise keeps grid lines from being made twice.
		if (root == null)
		{
			root = new GameObject();
			root.name = "CapitalRoot";
			root.transform.parent = gameObject.transform;

			AssetBundle asset = BaseAsset.was.GetAsset("capital0/capital");
			if (asset != null)
			{
				mesh = Instantiate(asset.mainAsset) as GameObject;
				mesh.transform.parent = root.transform;
				
				CloseGlobalFog(mesh);
			}

			Building.root_buildings = new GameObject();
			Building.root_buildings.name = "buildings";
			Building.root_buildings.transform.parent = root.transform;

			root_lines = new GameObject();
			root_lines.name = "lines";
			root_lines.transform.parent = root.transform;
			root_monsters = new GameObject();
			root_monsters.name = "monsters";
			root_monsters.transform.parent = root.transform;

			foreach (BuildingArea area in Global.character_.building_areas.Values)
			{
				foreach (BuildingIsland island in area.m_islands.Values)
				{
					if (island.root == null)
					{
						island.root = new GameObject();
						island.root.name = "island_" + island.id;
						island.root.transform.parent = root_lines.transform;
						island.root.transform.position = island.pos;

						AssetBundle asset_line = BaseAsset.was.GetAsset("capital0/line");
						if (asset_line != null)
						{
							// Grid example with width 4 and height 2: three "liney" lines at z 0,
							// step and 2 step, each centered at x = 2 step and scaled 12 along x;
							// then five "linex" lines, rotated 90 degrees, at x 0 to 4 step.
							if (island.height > 0)
							{
								for (byte i = 0; i < island.height + 1; ++i)
								{
									GameObject obj = Instantiate(asset_line.mainAsset) as GameObject;
									obj.name = "liney_" + i;
									obj.transform.parent = island.root.transform;
									obj.transform.localPosition = new Vector3(island.width * Building._step / 2, 0.1f, i * Building._step);

									obj.transform.localScale = new Vector3(island.width * 3, 3, 3);
								}
							}

							if (island.width > 0)
							{
								for (byte i = 0; i < island.width + 1; ++i)
								{
									GameObject obj = Instantiate(asset_line.mainAsset) as GameObject;
									obj.name = "linex_" + i;
									obj.transform.parent = island.root.transform;
									obj.transform.localPosition = new Vector3(i * Building._step, 0.1f, island.height * Building._step / 2);

									obj.transform.localEulerAngles = new Vector3(0f, 90f, 0f);
									obj.transform.localScale = new Vector3(island.height * 3, 3, 3);
								}
							}
						}
					}

					// Each island is tinted green when the scene is first built.
					island.setColor(new Color(0, 1f, 0, 1f));
				}
			}
		}
		// The grid lines stay hidden after setup; nothing in this file activates them again.
		root_lines.SetActiveRecursively(false);

		//bgm
		if (bgm_ctrl == null)
		{
			// The capital track fades in over 5 seconds, and only if the handler returned a
			// control.
			bgm_ctrl = BGMHandler.Instance.Play("music/bgm_capital");
			if (bgm_ctrl != null)
			{
				bgm_ctrl.FadeIn(5f);
			}
		}
		Visible();

		// Every show asks the server whether the mystery shop has changed since the last stored
		// refresh time.
		cs_mysteryshopcheck();
	}

	/// <summary>
	/// Desktop layout: build and move buttons, the mana bar texture, and no fog change on the city
	/// mesh; otherwise it builds the scene the same way Phone_Show does.
	/// </summary>
	protected override void Show()
	{
		AssetBundle ui_main = BaseAsset.was.GetAsset("ui_main");
		btnRight.Clear();

		_ButtonMain build = new _ButtonMain(ui_main, "icon_jianzao", "jianzao", 62f, _iconMask2, _build);
		build.setMarkNum(_build_count, _markNumStyle);
		btnRight.Add(build);
		btnRight.Add(new _ButtonMain(ui_main, "icon_yidong", string.Empty, 62f, _iconMask2, _adjust));

		AssetBundle ui_capital = BaseAsset.was.GetAsset("ui_capital");
		texIconFrame = ui_capital.Load("ui_icondi") as Texture2D;
		texIconFrame2 = ui_capital.Load("ui_icondi3") as Texture2D;
		texQuest = ui_capital.Load("ui_icon1") as Texture2D;
		texProgress = ui_capital.Load("ui_new") as Texture2D;
		texLock = ui_capital.Load("ui_zhu_bar5") as Texture2D;
		texBuild = ui_capital.Load("jianzao") as Texture2D;
		btnLock.make(ui_capital, "button_jiesuo", false);

		texManaBar = ui_capital.Load("ui_zhu_lingqi") as Texture2D;

		texIdle = ui_capital.Load("zi2_normal") as Texture2D;
		texCD = ui_capital.Load("cd") as Texture2D;
		texCDFrame = ui_capital.Load("cd_di") as Texture2D;
		texStop = ui_capital.Load("zi3_normal") as Texture2D;

		btnHarvest.make(ui_capital, "zi1", false);
		btnHarvest.setBorder(new RectOffset(0, 0, 0, 37));

		b_shop.make(ui_capital, "button_shangdian");
		texSleep = ui_capital.Load("0001") as Texture2D;
		texChest = ui_capital.Load("0005") as Texture2D;
		texSword = ui_capital.Load("ui_icon5") as Texture2D;
		texStone = ui_capital.Load("product123") as Texture2D;

		for (int i = 0; i < 5; ++i)
		{
			texAreaNames[i, 0] = ui_capital.Load("ui_area" + (i + 1).ToString() + "_h") as Texture2D;
			texAreaNames[i, 1] = ui_capital.Load("ui_area" + (i + 1).ToString() + "_v") as Texture2D;
		}

		for (int i = 0; i < 4; ++i)
		{
			texAreaArrows[i] = ui_capital.Load("ui_yidong" + (i + 1).ToString()) as Texture2D;
		}

		texEdit = ui_capital.Load("ui_zi") as Texture2D;
		texAccept = ui_capital.Load("ui_xiezhu") as Texture2D;

		if (root == null)
		{
			root = new GameObject();
			root.name = "CapitalRoot";
			root.transform.parent = gameObject.transform;

			AssetBundle asset = BaseAsset.was.GetAsset("capital0/capital");
			if (asset != null)
			{
				mesh = Instantiate(asset.mainAsset) as GameObject;
				mesh.transform.parent = root.transform;
			}

			Building.root_buildings = new GameObject();
			Building.root_buildings.name = "buildings";
			Building.root_buildings.transform.parent = root.transform;

			root_lines = new GameObject();
			root_lines.name = "lines";
			root_lines.transform.parent = root.transform;
			root_monsters = new GameObject();
			root_monsters.name = "monsters";
			root_monsters.transform.parent = root.transform;

			foreach (BuildingArea area in Global.character_.building_areas.Values)
			{
				foreach (BuildingIsland island in area.m_islands.Values)
				{
					if (island.root == null)
					{
						island.root = new GameObject();
						island.root.name = "island_" + island.id;
						island.root.transform.parent = root_lines.transform;
						island.root.transform.position = island.pos;

						AssetBundle asset_line = BaseAsset.was.GetAsset("capital0/line");
						if (asset_line != null)
						{
							if (island.height > 0)
							{
								for (byte i = 0; i < island.height + 1; ++i)
								{
									GameObject obj = Instantiate(asset_line.mainAsset) as GameObject;
									obj.name = "liney_" + i;
									obj.transform.parent = island.root.transform;
									obj.transform.localPosition = new Vector3(island.width * Building._step / 2, 0.1f, i * Building._step);

									obj.transform.localScale = new Vector3(island.width * 3, 3, 3);
								}
							}

							if (island.width > 0)
							{
								for (byte i = 0; i < island.width + 1; ++i)
								{
									GameObject obj = Instantiate(asset_line.mainAsset) as GameObject;
									obj.name = "linex_" + i;
									obj.transform.parent = island.root.transform;
									obj.transform.localPosition = new Vector3(i * Building._step, 0.1f, island.height * Building._step / 2);

									obj.transform.localEulerAngles = new Vector3(0f, 90f, 0f);
									obj.transform.localScale = new Vector3(island.height * 3, 3, 3);
								}
							}
						}
					}

					island.setColor(new Color(0, 1f, 0, 1f));
				}
			}
		}
		root_lines.SetActiveRecursively(false);

		//bgm
		if (bgm_ctrl == null)
		{
			bgm_ctrl = BGMHandler.Instance.Play("music/bgm_capital");
			if (bgm_ctrl != null)
			{
				bgm_ctrl.FadeIn(5f);
			}
		}
		Visible();

		cs_mysteryshopcheck();
	}

	/// <summary>
	/// Replays the dead animation for killed monsters and a killed demon whose meshes already
	/// exist, since they may have been made before this point.
	/// </summary>
	protected override void PostInit()
	{
		foreach (Database.BuildingMonster monster in Global.character_.building_monsters.Values)
		{
			if (monster.mesh != null)
			{
				if (monster.idkiller != 0)
				{
					monster.mesh.animation.Play("dead");
				}
			}
		}

		if (Global.character_.m_demon != null &&
			Global.character_.m_demon.mesh != null &&
			Global.character_.m_demon.killed == true)
		{
			Global.character_.m_demon.mesh.animation.Play("dead");
		}
	}

	/// <summary>
	/// Fades the music out, runs the base teardown, then destroys root. Destroying root removes
	/// buildings, lines, monsters, the demon and the shop NPC under it, which is why their
	/// references are nulled here.
	/// </summary>
	public override void Destroy()
	{
		if (bgm_ctrl != null)
		{
			bgm_ctrl.FadeOut(1f);
			bgm_ctrl = null;
		}

		base.Destroy();

		if (root != null)
		{
			Destroy(root);
			root = null;
			mesh = null;
			Building.root_buildings = null;
			root_lines = null;
			root_monsters = null;
			secret_shop_npc = null;
		}

		// Clears building.root for every building so stale references to destroyed objects are not
		// reused.
		foreach (BuildingArea area in Global.character_.building_areas.Values)
		{
			foreach (Building building in Global.character_.buildings.Values)
			{
				building.root = null;
			}
		}

		// Monster meshes were destroyed with root; nulling them lets AssetLoaded rebuild them on
		// the next visit.
		foreach (Database.BuildingMonster monster in Global.character_.building_monsters.Values)
		{
			monster.mesh = null;
		}
	}

	void Update()
	{
		// When checkUI(53u) passes and the demon timer has expired, one refresh request is sent;
		// m_bRefreshing stops it from repeating every frame until the reply arrives.
		if (Global.character_.checkUI(53u) == true)
		{
			if (Global.character_.next_demon_time <= TimeUtil.Now && m_bRefreshing == false)
			{
				m_bRefreshing = true;
				cs_player_refresh_demon_0x26();
			}
		}

		foreach (BuildingQuest quest in Global.character_.building_quests.Values)
		{
			// The quest highlight timer counts down by frame time and is clamped at 0, so
			// draw_left_bar never sees a negative value.
			if (quest.m_fNewTime > 0)
			{
				quest.m_fNewTime -= Time.deltaTime;
				if (quest.m_fNewTime < 0)
				{
					quest.m_fNewTime = 0f;
				}
			}
			// m_bRemoving makes the finished-quest message go out only once per quest, even though
			// checkQuest stays true on later frames.
			if (quest.m_bRemoving == false && quest.checkQuest() == true)
			{
				quest.m_bRemoving = true;

				CSBuildingQuestFinished_0x48B cs = new CSBuildingQuestFinished_0x48B();

				cs.id = (uint)(quest.id);

				// No reply handler is passed with this send.
				RootUI.m_client.Send((ushort)_CtoS_Message.CtoS_BuildingQuestFinished, cs, null);
			}
		}

		// Monsters are requested only while fewer than 3 exist and their timer has passed; the
		// reply path ends in BuildingMonsterRefresh, which clears m_bRefreshing.
		if (Global.character_.building_monsters.Count < 3 && Global.character_.next_monster_time <= TimeUtil.Now && m_bRefreshing == false)
		{
			m_bRefreshing = true;
			CSBuildingMonsterRefresh_0x48C cs = new CSBuildingMonsterRefresh_0x48C();
			RootUI.m_client.Send((ushort)_CtoS_Message.CtoS_BuildingMonsterRefresh, cs);
		}
	}

	/// <summary>
	/// Draws only msg, left aligned in a 100 by 30 label inside rc; clr tints it and icon is not
	/// drawn.
	/// </summary>
	void drawResource(Rect rc, string msg, Color clr, Texture2D icon)
	{
		GUI.BeginGroup(rc);
		Label(_rect(0, 0, 100, 30), msg, _numLeft, clr);
		GUI.EndGroup();
	}

	/// <summary>
	/// Phone GUI pass: it first finishes any build whose time has come, then draws the bars and the
	/// lock panel. While the placement UI is visible, nothing else is drawn.
	/// </summary>
	protected override void Phone_OnGUI()
	{
		GUI.depth = UIDepth_Main;
		
		my_enabled = IsEnable();

		foreach (Building building in Global.character_.buildings.Values)
		{
			if (building.build_time > 0 && building.build_time <= TimeUtil.Now)
			{
				// build_time is reset before makeMesh so each finished build is turned into a mesh
				// only once.
				building.build_time = 0;

				building.makeMesh();
			}
		}

		if (BuildingBuildUI.m_bBuildVisible)
		{
			return;
		}

		int cap = Global.character_.capacityMax;

		//左侧提示
		draw_left_bar();

		//右侧,建筑
		draw_right_bar2();

		//未解锁的情况
		if (curArea.unlocked == false)
		{
			// Locked-area panel: it shows either the level the player still needs or, once the
			// level is reached, the gold cost and an unlock button.
			GUI.BeginGroup(_rectC(173, 48, 346, 97));
			Box(_rect(0f, 0f, 346, 97), new GUIContent(string.Empty, "Background"), texLock);

			if (curArea.data.open_level > Global.character_.level)
			{
				Label(_rect(120, 40, 246, 20), "解锁需要玩家达到", _textLeft, _clrYellow, 18);
				Label(_rect(280, 40, 100, 20), curArea.data.open_level + "级", _textLeft, _clrRed, 18);
			}
			else
			{ 
				if (curArea.data.open_gold > 0)
				{	
					Label(_rect(130, 18, 200, 20), "解锁需要花费", _textLeft, _clrCyan);
					Label(_rect(225, 18, 200, 20), curArea.data.open_gold + "金币", _textLeft, _clrYellow);
				}

                if (btnLock.Button(true, _rect(140, 38, 143, 52), string.Empty))
                { 
                    // With a gold cost, unlocking goes through the consume confirmation, which
                    // calls BuildingAreaUnlock; with no cost, the request is sent at once.
                    if (curArea.data.open_gold > 0)
                    { 
						GetConsumeUI().setConsume((int)curArea.data.open_gold, (byte)20, new delegate_OnOK(BuildingAreaUnlock));
					} 
                    else 
                    { 
						cs_building_area_unlock_0x48f();
					}
				}
			}

			GUI.EndGroup();
		}

		// my_enabled was taken from IsEnable at the start of the pass and is restored to true so
		// other drawing is not left disabled.
		my_enabled = true;

		drawTooltips();
	}
	/// <summary>
	/// Phone right column: rows start at y 156 on iPad or 114 elsewhere and are 85 units apart. The
	/// "jianzao" button's top-left is turned into screen coordinates inside the group and stored
	/// for getBtnRc.
	/// </summary>
	void draw_right_bar2()
	{
		int i = 0;
		foreach (_ButtonMain btn in btnRight)
		{
			int offsety = 0;
			if (BaseAsset.isipad)
			{
				offsety = 156;
			}
			else
			{
				offsety = 114;
			}
			BeginGroup(_rectR(88, offsety + i * 85, 90, 90));
			if (btn.name == "jianzao")
			{
				Vector2 pos = GUIUtility.GUIToScreenPoint(new Vector2(8, 7));
				m_btnRc = new Rect(pos.x, pos.y, 74, 74);
			}

			if (btn.Button(_rect(8, 7, 74, 74)))
			{
				i++;
			}

			EndGroup();
		}
	}
	/// <summary>
	/// Nothing is shown while a sub UI is open. "resource" shows mana over capacity. A "questN"
	/// tip, as set in draw_left_bar, is parsed to a byte key, so "quest3" looks up quest 3.
	/// </summary>
	override public void drawTooltips(string tip)
	{
		BaseUI ui = MainUI.GetSubUI();
		if (ui != null)
		{
			return;
		}

		if (tip == "resource")
		{
			string str = string.Empty;

			str += load_str(20193u) + " " + Global.character_.mana + "/" + Global.character_.capacityMax;
			GetTooltipUI().ShowTooltipCommon2(str, "CapitalUI", 300);
		}
		else if (tip.Contains("quest"))
		{
			byte id = byte.Parse(tip.Replace("quest", string.Empty));
			BuildingQuest building_quest = Global.character_.building_quests[id];

			if (building_quest != null)
			{
				string message = building_quest.data.name;
				message += "\n\n    " + building_quest.Message;
                
				GetTooltipUI().ShowTooltipCommon2(message, "CapitalUI", 300);
			}
		}
	}

	/// <summary>
	/// Draws one quest icon per row, starting at y 138 with a 62-unit step (7 + 55). Hovering and
	/// pressing are found by turning the mouse position from bottom-left screen coordinates into
	/// the group's top-left space through _rcCur.
	/// </summary>
	void draw_left_bar()
	{
		int i = 0;
		foreach (BuildingQuest quest in Global.character_.building_quests.Values)
		{
			BeginGroup(_rect(15, 138 + i * (7 + 55), 170, 75));

			bool bInRect = false;
			bool bClickRect = false;

			Rect rc = _rect(9, 9, 55, 55);
			if (my_enabled == true)
			{
				Vector2 localMouse = new Vector2(Input.mousePosition.x - _rcCur.x, Screen.height - Input.mousePosition.y - _rcCur.y);
				if (rc.Contains(localMouse) == true)
				{
					bInRect = true;
					if (Input.GetMouseButton(0) == true)
					{
						bClickRect = true;
					}
				}
			}

			if (bInRect == true)
			{
				GUI.Label(_rect(7, 6, 59, 59), string.Empty, _iconMask2);
			}

			// A pressed icon, or a disabled screen, darkens the frame; the background color is
			// reset to white after each row so the tint does not carry over.
			if (bClickRect == true || my_enabled == false)
			{
				GUI.backgroundColor = _clrDark;
			}
			GUI.DrawTexture(rc, texIconFrame2);

			if (quest.Icon != null)
			{
				Box(_rect(15, 15, 44, 44), quest.Icon);
			}

			Box(rc, texIconFrame);

			Box(_rect(0, 5, 31, 23), texQuest);

			if (GUI.Button(rc, new GUIContent(string.Empty, "quest" + quest.id), normalStyle))
			{
				BuildingQuestUI buildingQuestUI = GetComponent<BuildingQuestUI>();
				buildingQuestUI.MyLoading(quest);
			}

			if (quest.m_fNewTime > 0)
			{
				// Highlight alpha follows the countdown: above 9 it is 10 minus the time, so 9.5
				// gives 0.5 as it fades in; from 9 down to 1 it stays fully opaque; below 1 the
				// alpha equals the remaining time as it fades out.
				if (quest.m_fNewTime > 9f)
				{
					GUI.backgroundColor = new Color(1, 1, 1, 10 - quest.m_fNewTime);
				}
				else if (quest.m_fNewTime > 1f)
				{
					GUI.backgroundColor = new Color(1, 1, 1, 1);
				}
				else
				{ 
					GUI.backgroundColor = new Color(1, 1, 1, quest.m_fNewTime);
				}
				Box(_rect(55, 15, 69, 45), texProgress);
			}

			GUI.backgroundColor = Color.white;

			EndGroup();

			i++;
		}
	}

	/// <summary>
	/// Returns the build button rect recorded during the last GUI pass; before any pass it is an
	/// empty rect.
	/// </summary>
	public Rect getBtnRc()
	{
		return m_btnRc;
	}

	/// <summary>
	/// Older right-bar layout: 59-unit buttons in 75-unit groups starting at y 110 with a 62-unit
	/// step; it records the build button rect the same way.
	/// </summary>
	void draw_right_bar()
	{
		int i = 0;
		foreach (_ButtonMain btn in btnRight)
		{
			BeginGroup(_rectR(80, 110 + i * (7 + 55), 75, 75));
			if(btn.name == "jianzao"){
				Vector2 pos = GUIUtility.GUIToScreenPoint(new Vector2(8, 7));
				
				m_btnRc = new Rect(pos.x, pos.y, 59, 59);
			}
			if (btn.Button(_rect(8, 7, 59, 59)))
			{
				i++;
			}

			EndGroup();
		}

	}

	/// <summary>
	/// Closes any open sub UI before opening the building list.
	/// </summary>
	public void _build()
	{
		BuildingUI buildingUI = GetComponent<BuildingUI>();
		MainUI.SetSubUI(null);
		buildingUI.MyLoading();
	}

	/// <summary>
	/// Counts building templates the player can build now: the level is reached, the prerequisite
	/// building is owned and the count limit is not hit, with types 1 and 7 left out. The number is
	/// shown as the mark on the build button.
	/// </summary>
	int _build_count()
	{
		int i = 0;
		Hashtable tpl = Global.getTemplates("building");
		foreach (DictionaryEntry i2 in tpl)
		{
			_building tmpl = i2.Value as _building;

			//具备建造条件等级
			if (tmpl.open_level > Global.character_.level) continue;

			//具备建造条件前置建筑
			if (!Global.character_.hasBuilding(tmpl.prebuilding)) continue;

			//具备建造条件建造数量
			if (!Global.character_.limitBuildingCount(tmpl)) continue;

			//不是桥和栅栏
			if(tmpl.type == 1 || tmpl.type == 7){
				continue;
			}

			i++;
		}
		return i;
	}

	/// <summary>
	/// Opens the placement UI with no building selected, after clearing the visibility flag.
	/// </summary>
	void _adjust()
	{
		BuildingBuildUI.m_bBuildVisible = false;

		BuildingBuildUI buildingBuildUI = GetComponent<BuildingBuildUI>();
		buildingBuildUI.MyLoading(null, null);
	}

	/// <summary>
	/// Adds up the output of every building whose product is ready (start_time + time &lt;= now).
	/// If any resource would go over capacityMax, the player is asked to confirm first; for
	/// example, capacity 1000, held mana 900 and ready mana 200 gives 1100, which asks.
	/// </summary>
	void _harvest_all()
	{
		int spirit_food = 0;
		int mana = 0;
		int enchant_stone = 0;
		foreach (Building building in Global.character_.buildings.Values)
		{
			if (building.product != null)
			{
				if (building.start_time + building.product.time <= TimeUtil.Now)
				{
					spirit_food += (int)building.product.spirit_output;
					mana += (int)building.product.mana_output;
					enchant_stone += (int)building.product.enchant_output;
				}
			}
		}

		int capacityMax = Global.character_.capacityMax;
		if ((spirit_food > 0 && spirit_food + Global.character_.spirit_food > capacityMax) ||
			(mana > 0 && mana + Global.character_.mana > capacityMax) ||
			(enchant_stone > 0 && enchant_stone + Global.character_.enchant_stone > capacityMax))
		{
			// The UI is disabled while the dialog is open; WantHarvestAllOK enables it again on
			// either answer.
			DisableAll();
			GetMessageBox().setMessage(load_str(20205u), load_str(20176u), null, WantHarvestAllOK, true);
		}
		else
		{
			cs_building_harvestall_0x488();
		}
	}

	void WantHarvestAllOK(bool bOK, object[] objs)
	{
		EnableAll();
		if (bOK == true)
		{
			cs_building_harvestall_0x488();
		}
	}

	/// <summary>
	/// Harvest-all is available only from VIP level 3 up.
	/// </summary>
	bool _harvest_all_check(string name)
	{
		return (Global.character_.VIPLEVEL >= 3);
	}

	void _manager()
	{
		BuildingAllUI buildingAllUI = GetComponent<BuildingAllUI>();
		if (MainUI.handle_sub_ui(buildingAllUI, "building_all"))
		{
			buildingAllUI.MyLoading();
		}
	}

	bool _manager_check(string name)
	{
		return true;
	}

	void cs_player_refresh_demon_0x26()
	{
		CSPlayerRefreshDemon_0x26 cs = new CSPlayerRefreshDemon_0x26();
		RootUI.m_client.Send((ushort)_CtoS_Message.CtoS_PlayerRefreshDemon, cs, sc_player_refresh_demon_0x26);
	}

	/// <summary>
	/// The flag is cleared before the null check, so a failed reply still allows a new request. The
	/// old demon and its mesh are dropped and the new demon's model is queued; AssetLoaded then
	/// builds its mesh under root.
	/// </summary>
	void sc_player_refresh_demon_0x26(MemoryStream stream, object arg)
	{
		m_bRefreshing = false;

		if (stream == null) return;

		SCPlayerRefreshDemon_0x26 sc = Serializer.Deserialize<SCPlayerRefreshDemon_0x26>(stream);

		Global.character_.next_demon_time = sc.next_demon_time;

		if (Global.character_.m_demon != null)
		{
			if (Global.character_.m_demon.mesh != null)
			{
				GameObject.Destroy(Global.character_.m_demon.mesh);
			}

			Global.character_.m_demon = null;
		}

		if (sc.demon != null)
		{
			Global.character_.m_demon = new Database.Demon(sc.demon);
			AddAssetSub(Global.character_.m_demon.model_name);
			StartLoadingSub();
		}
	}

	void cs_building_harvestall_0x488()
	{
		CSBuildingHarvestAll_0x488 cs = new CSBuildingHarvestAll_0x488();
		RootUI.m_client.Send((ushort)_CtoS_Message.CtoS_BuildingHarvestAll, cs, sc_building_harvestall_0x488);
	}

	/// <summary>
	/// Applies the harvest to each building id the server returns, casting each id to the byte key
	/// with the shared start_time.
	/// </summary>
	void sc_building_harvestall_0x488(MemoryStream stream, object arg)
	{
		if (stream == null) return;
		SCBuildingHarvestAll_0x488 sc = Serializer.Deserialize<SCBuildingHarvestAll_0x488>(stream);


		foreach (uint _id in sc.ids)
		{
			BuildingHarvestUI.harvest((byte)_id, sc.start_time, null);
		}
	}

	/// <summary>
	/// Called after the monster list changes. It clears the refresh flag and queues models only for
	/// monsters that have no mesh yet.
	/// </summary>
	public void BuildingMonsterRefresh()
	{
		m_bRefreshing = false;
		foreach (Database.BuildingMonster monster in Global.character_.building_monsters.Values)
		{
			if (monster.mesh == null)
			{
				AddAssetSub(monster.model_name);
			}
		}
		StartLoadingSub();
	}

	void BuildingAreaUnlock(bool bOK, object[] objs)
	{
		if (bOK == true)
		{
			cs_building_area_unlock_0x48f();
		}
	}

	void cs_building_area_unlock_0x48f()
	{ 
		CSBuildingAreaUnlock_0x48F cs = new CSBuildingAreaUnlock_0x48F();
		cs.id = curArea.id;
		RootUI.m_client.Send((ushort)_CtoS_Message.CtoS_BuildingAreaUnlock, cs, sc_building_area_unlock_0x48f);
	}
	/// <summary>
	/// Marks the area with the server's id as unlocked and takes the gold cost off the local
	/// balance, showing it as a bubble.
	/// </summary>
	void sc_building_area_unlock_0x48f(MemoryStream stream, object arg)
	{
		if (stream == null) return;
		SCBuildingAreaUnlock_0x48F sc = Serializer.Deserialize<SCBuildingAreaUnlock_0x48F>(stream);

		BuildingArea area = Global.character_.building_areas[(byte)sc.id];
		area.unlocked = true;

		if (area.data.open_gold > 0)
		{ 
			Global.character_.gold -= (int)area.data.open_gold;
			drawStateBubble("gold-" + area.data.open_gold);
		}
	}

	/// <summary>
	/// Shop NPC made once and reused on later checks; it is destroyed along with root, and Destroy
	/// nulls it.
	/// </summary>
	GameObject secret_shop_npc = null;

	void cs_mysteryshopcheck()
	{
		CSMysteryShopCheck_0x250 cs = new CSMysteryShopCheck_0x250();
		cs.last_check_timestamp = Global.character_.last_mystery_shop_refresh;
		RootUI.m_client.Send((ushort)_CtoS_Message.CtoS_MysteryShopCheck, cs, sc_mysteryshopcheck);
	}
	void sc_mysteryshopcheck(MemoryStream stream, object arg)
	{
		if (stream != null)
		{
			SCMysteryShopCheck_0x250 sc = Serializer.Deserialize<SCMysteryShopCheck_0x250>(stream);
			// A result of 0 stores the shop data and places the NPC under root with its
			// special-day flag; any other result changes nothing.
			if (sc.result == 0)
			{
				if (Global.character_.mystery_shop == null)
				{
					Global.character_.mystery_shop = new Database.MysteryShop();
				}

				Global.character_.mystery_shop.make(sc.mystery_shop);

				if (secret_shop_npc == null)
				{
					secret_shop_npc = BaseAsset.Instantiate_mainAsset("capital0/shenmishangren") as GameObject;
				}

				if (secret_shop_npc != null)
				{
					secret_shop_npc.transform.parent = root.transform;

					SecretShopNPC ctrl = secret_shop_npc.GetComponentInChildren<SecretShopNPC>();
					ctrl.SpecialDay = Global.character_.mystery_shop.special_day != 0;
				}
			}
		}
	}

    /// <summary>
    /// Plays the petal effect on the city mesh. The prefab's local rotation and position are saved
    /// and restored because re-parenting changes them. The effect is destroyed after 22 seconds.
    /// </summary>
    public void playflower() { 
        AssetBundle asset = BaseAsset.was.GetAsset("zhucheng_huaban"); 
        if (asset != null) { 
            GameObject go = Instantiate(asset.mainAsset) as GameObject; 
            if( go !=null){ 
                Quaternion rot = go.transform.localRotation; 
                Vector3 pos = go.transform.localPosition; 
                go.transform.parent = mesh.transform; 
                go.transform.localRotation = rot;
                go.transform.localPosition = pos; 
                Destroy(go, 22f);
            }
        }
         
    } 
}
