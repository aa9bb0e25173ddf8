/*
 * Runs the pre-fight formation screen for the tower mode. It places the player's generals on a 4x4
 * grid, shows the enemy troops of the current floor, sends fight and potion requests and handles
 * their replies. PrepareLoading queues bundles and builds enemy_layout. Show then builds textures
 * and the 3D scene and calls PrepareGroup, which syncs group_layout with the position data held in
 * Global.character_.skytower. Models arrive later through AssetLoaded and are attached to their
 * placeholders. Each frame, Update runs the drag state machine and Web_OnGUI draws the panels.
 * Grid positions, HP and potion counts all live in the shared skytower object, and every change to
 * the layout is written back to it.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using static game.net.tcp_client;
using game.net.data.StoC;
using game.net.data.CtoS;
using size_t = System.UInt32;

public class SkyTowerFormationUI : BaseUI
{
	/// <summary>
	/// Maps a grid cell numbered 1 to 16 to the general drawn there. Key 0 never appears, because
	/// PrepareGroup only adds keys i + 1.
	/// </summary>
	private Dictionary<byte, GeneralDisplayData> group_layout = new Dictionary<byte, GeneralDisplayData>();
	/// <summary>
	/// One entry per enemy troop of the floor, built in PrepareFixAsset; current_selected_enemy
	/// indexes into it.
	/// </summary>
	private List<EnemyArmyDisplayData> enemy_layout = new List<EnemyArmyDisplayData>();
	/// <summary>
	/// Rows for the single-target healing window: the captain first, then the other generals,
	/// rebuilt by GetGeneralinfo.
	/// </summary>
	private List<PlayerGeneral> PG_Family = new List<PlayerGeneral>();

	/// <summary>
	/// Default battlefield bundle, replaced by "battle/battle" plus the tower template's ground
	/// value when that template exists.
	/// </summary>
	private string battle_field_name = "battle/battle28";

	private int devilId;
	private int lineIndex;

	/// <summary>
	/// Face textures keyed by icon id, filled from "face&lt;id&gt;" assets in AssetLoaded and read
	/// by DrawSubWindow.
	/// </summary>
	private Dictionary<uint, Texture2D> GeneralIcon = new Dictionary<uint, Texture2D>();
	private uint[] npcIncome = new uint[6];
	public Texture2D[] guardTex = new Texture2D[6];

	SpiritBeastTooltip active_spirit_tt = null;
	Texture2D tex_spirit_bg = null;

	string onfield_obj_tooltip = string.Empty;

	/// <summary>
	/// Grid cell of the general being dragged on the field, or -1 when none is being dragged.
	/// </summary>
	int dragging_onfield_pos = -1;
	
	Texture2D[] BossNumTex = new Texture2D[4];
	Texture2D[] LevelTex = new Texture2D[10];
	
	
	
	_ButtonStyle startFight = new _ButtonStyle();
	_ButtonStyle Btn_fight = new _ButtonStyle(); 
	_ButtonStyle Btn_fightboss = new _ButtonStyle(); 
	_ButtonStyle Btn_fuhuo = new _ButtonStyle(); 
	_ButtonStyle Btn_shiyong = new _ButtonStyle(); 
	_ButtonStyle Btn_guanbi = new _ButtonStyle();     
	_ButtonStyle Btn_quanti = new _ButtonStyle();     
	_ButtonStyle Btn_danti = new _ButtonStyle();   
	_ButtonStyle bangzhu = new _ButtonStyle();
	
	GUIStyle styleDi1 = new GUIStyle();
	GUIStyle styleEnemyToggle = new GUIStyle();
	GUIStyle styleOnForm = new GUIStyle();
	GUIStyle styleGenSelect = new GUIStyle();
	GUIStyle bgStyle = new GUIStyle();
	
	
	/// <summary>
	/// Offsets of the enemy spirit portrait; DrawEnemySpirit subtracts the x values from
	/// Screen.width, so they are measured from the right edge.
	/// </summary>
	readonly float dragon_head_left_x = 20.0f;
	readonly float dragon_head_start_y = 70.0f;
	readonly float dragon_di_left_x = 36.0f;
	readonly float dragon_di_start_y = 136.0f;
	readonly float dragon_name_left_x = 45.0f;
	readonly float dragon_name_start_y = 198.0f;

	private Texture2D enemySelectTitle;
	private Texture2D generalSelectTitle;
	private Texture2D texGenSelectDi;
	private Texture2D texGenSelectZi;
	private Texture2D bossFrame;
	private Texture2D texJiantou;
	private Texture2D texReadyFlag;
	private Texture2D lotterylevelicon;
	private Texture2D star;
	private Texture2D killbosstex;
	private Texture2D littleboy;
	private Texture2D jindutiao;
	private Texture2D shengyu;
	private Texture2D redbar;
	private Texture2D greenbar;
	private Texture2D bloodgreen;
	private Texture2D bloodblack;
	private Texture2D deadtex;
	private Texture2D Bosshead;
	private Texture2D lvtiao;
	private bool subwindow = false;
	private bool lotterywindow = false;
	private Texture2D ui_xueping1_name;
	private Texture2D ui_xueping2_name;
	
	
	private GameObject m_pos_eff;
	/// <summary>
	/// Marker objects for the current formation's usable cells; initFormationSpots destroys them
	/// and rebuilds them.
	/// </summary>
	private GameObject[] m_formation_spot_eff = null;
	/// <summary>
	/// Cell numbers (1 to 16) of the formation template's eight locations. Drops of new or moved
	/// generals are checked against this list.
	/// </summary>
	private List<byte> current_formation_spots = new List<byte>();
	
	/// <summary>
	/// Sixteen flat trigger boxes, one per grid cell, in the same order as the cell numbers minus
	/// one. Drag and drop find the cell under the mouse by raycasting against them.
	/// </summary>
	private BoxCollider[] m_drag_indicator = new BoxCollider[16];
	
	private GameObject m_Battleground;
	/// <summary>
	/// Index 0 holds the player's side ("Attacker") and index 1 the enemy side ("Defender"); both
	/// are created in InitScene.
	/// </summary>
	private GameObject[] m_ArmyFormation = new GameObject[2];
	
	private GameObject[] m_PosIndicator = new GameObject[4];
	
	/// <summary>
	/// Fight result kept from the server reply until the battle view closes and one of the close
	/// handlers applies it.
	/// </summary>
	private SkyTowerFightResult fight_result_pkt = null;

	/// <summary>
	/// Picking hovers and starts drags, DraggingField moves a placed general and DraggingNew moves
	/// a general taken from the selection panel; Update dispatches on this value.
	/// </summary>
	private enum DragStat : int
	{
		Picking,
		DraggingField,
		DraggingNew,
	}
	private DragStat drag_stat = DragStat.Picking;
	/// <summary>
	/// Template id of the general being dragged in from the panel; 0 means no such drag, and
	/// dropNewGeneral returns at once in that case.
	/// </summary>
	private ushort id_newgen_temp = 0;

	private string newgen_asset_name;
	private GameObject new_gen_obj = null;

	int current_selected_enemy = 0;
	private int Genselect_num;
	private bool sended;
	
	/// <summary>
	/// Display state for one grid cell: a container object with a collider, the general's id and
	/// stats, and the model asset still waiting to load (need_update stays true until a model is
	/// attached).
	/// </summary>
	private class GeneralDisplayData
	{
		public GameObject obj = null;

		public ushort gen_id;
		public int level;

		public string asset_name;
		public bool need_update;
		public ushort id_armytype;
		public ushort id_skill;
		public int faceid;
		
		
		public GeneralDisplayData(ushort id)
		{
			Init(id);
			need_update = true;
		}

		/// <summary>
		/// Looks the id up in the formation generals first and then in the out-of-squad list. If
		/// neither has it, asset_name stays empty and no model is queued; otherwise the model name
		/// gets the "battle/" prefix.
		/// </summary>
		public void Init(ushort id)
		{
			gen_id = id;
			string model_name = string.Empty;
			if (gen_id >= 0)
			{
				if (Global.character_.form_generals_.ContainsKey(id))
					model_name = init(Global.character_.form_generals_[id]);
				else
				{
					foreach (Database.GeneralsSimple node in Global.character_.GeneralsOutSquad)
					{
						if (node.id == id)
						{
							model_name = init(node);
							break;
						}
					}
				}
			}
			if (model_name != string.Empty)
				model_name = "battle/" + model_name;
			need_update = true;
			asset_name = model_name;
		}
		
		/// <summary>
		/// For the captain (gen_id 0), the face comes from the character icon, and the female model
		/// is used when sex is false and a female name exists. Returns empty when the army template
		/// is missing, so no model loads.
		/// </summary>
		private string init(Database.FormGeneral gen)
		{
			level = gen.level;
			id_armytype = gen.idarmy_template;
			id_skill = gen.activeskill;
			if (gen_id == 0)
			{
				faceid = Global.character_.icon;
			}
			
			Database._army_template army_temp = Global.getTemplate("army_template", gen.idarmy_template) as Database._army_template;
			if (army_temp == null)
				return string.Empty;
			
			if (gen_id == 0 && Global.character_.sex == false && army_temp.model_name_female.Length > 0)
				return army_temp.model_name_female;
			
			return army_temp.model_name_male;
		}
		
		/// <summary>
		/// Unlike the FormGeneral overload, the skill comes from the general template's first
		/// skill, or 0 when that template is missing.
		/// </summary>
		private string init(Database.GeneralsSimple gen)
		{
			level = (int)gen.level;
			id_armytype = gen.armytemplate.id;

			Database._general_template gentemp = Global.getTemplate("general_template", (uint)gen_id) as Database._general_template;
			id_skill = (gentemp == null) ? (ushort)0 : gentemp.first_skill1;
			
			if (gen_id == 0)
			{
				faceid = Global.character_.icon;
			}
			
			if (gen_id == 0 && Global.character_.sex == false && gen.armytemplate.model_name_female.Length > 0)
				return gen.armytemplate.model_name_female;
			
			return gen.armytemplate.model_name_male;
		}
		
		/// <summary>
		/// Plays "stand" or "dead" from normalizedTime 1 and samples at once, so each animated
		/// child snaps to the last frame of that clip and does not play it through.
		/// </summary>
		public void setAlive(bool flag)
		{
			if (obj != null)
			{
				string action_name = flag ? "stand" : "dead";
				foreach (Transform child in obj.transform)
				{
					if (child.animation != null && child.animation[action_name] != null)
					{
						child.animation[action_name].normalizedTime = 1.0f;
						child.animation.Play(action_name);
						child.animation.Sample();
					}
				}
			}
		}
	}

	/// <summary>
	/// Per general template id, whether its panel button is already held. GUI.RepeatButton reports
	/// true every frame while pressed, so this flag lets a press start only one drag.
	/// </summary>
	private Dictionary<ushort, bool> general_drag_flag = new Dictionary<ushort, bool>();

	/// <summary>
	/// One enemy unit on the enemy side; collider is created by create_enemy_model and serves both
	/// as the model parent and as the tooltip hit area.
	/// </summary>
	class EnemyLegionDisplayData 
	{
		public Texture2D faceicon = null;
		public uint icon;
		public string name;
		public byte color;
		public int location;
		public BoxCollider collider;
		public Database._army_template army_temp = null;
		public ushort skillid;
	}
	/// <summary>
	/// One selectable enemy troop: its campaign troop data, its units, its face and an optional
	/// spirit beast with its portrait textures.
	/// </summary>
	class EnemyArmyDisplayData 
	{
		public Database.CampaignTroop troop;
		public List<EnemyLegionDisplayData> legion_layout = new List<EnemyLegionDisplayData>();
		public Texture2D faceicon=null;

		public SpiritBeastTooltip spirit_tt = null;
		public uint spirit_id;
		public Texture2D spirit_head = null;
		public Texture2D spirit_name = null;
	}
	/// <summary>
	/// Row of the healing window. idx is set only for the captain row.
	/// </summary>
	class PlayerGeneral
	{
		public string name;
		public int hp;
		public int fullhp;
		public uint general_id;
		public Texture2D icon;
		public int idx;
	}

	/// <summary>
	/// Predicate given a cell number 1 to 16; dragging_obj shows the cell highlight only when it
	/// returns true.
	/// </summary>
	delegate bool delegate_showPosEffect(int collide_location);
	
	public override void Start()
	{
		// Set before base.Start runs, so the base class sees the value during its own start.
		visible_count = false;
		base.Start();
	}

	/// <summary>
	/// Opacity of the general selection panel. Update moves it toward the target, which becomes 0
	/// while a new general is dragged and 1 after the drop.
	/// </summary>
	float gen_select_alpha = 1.0f;
	float gen_select_target_alpha = 1.0f;
	
	public override void PrepareLoading(string id)
	{
		// Only the "SkyTower" load id queues anything. The fixed assets and the healing list are
		// prepared before collecting starts, so the enemy data exists once the bundles load.
		if (id == "SkyTower")
		{
			AddAsset("ui_main");
			AddAsset("ui_skytower");
			AddAsset("ui_share2");
			AddAsset("ui_spiriticon");
			AddAsset("ui_spirit");
			PrepareFixAsset();
			GetGeneralinfo();
			CollectingStart(true);
		}
	}

	void PrepareFixAsset()
	{
		// The ground value picks the battlefield bundle; without a template the default set at the
		// field stays.
		Database._skytower_template skytower_temp = Global.getTemplate("skytower_template", (uint)Global.character_.skytower.idskytower_template) as Database._skytower_template;
		if (skytower_temp  != null)
		{
			battle_field_name = "battle/battle" + skytower_temp.ground;
		}
		
		AddAsset(battle_field_name);
		AddAsset("battle/cubeline");
		AddAsset("battle/cubeff");
		
		enemy_layout.Clear();
		if (enemy_layout.Count == 0)
		{
			// Troops whose campaign or troop record can't be found are skipped, so enemy_layout
			// can be shorter than enemy_troops and its indexes can differ.
			for (int i = 0; i < Global.character_.skytower.enemy_troops.Count; ++i)
			{
				EnemyArmyDisplayData data = createEnemyDisplayData(Global.character_.skytower.enemy_troops[i]);
				if (data != null)
					enemy_layout.Add(data);
			}
		}
	}

	/// <summary>
	/// Resolves a server troop into display data through the campaign template, whose troop table
	/// is keyed by the troop id cast to a byte. Every face, model and spirit skill icon the troop
	/// needs is queued as a sub asset. Returns null when the campaign or troop is missing.
	/// </summary>
	EnemyArmyDisplayData createEnemyDisplayData(SkyTowerEnemyTroop troop)
	{
		uint idcampaign = troop.idcampaign;
		uint idtorp = troop.idtroop;

		Database._campaign campaign_temp = Global.getTemplate("campaign", idcampaign) as Database._campaign;
		if (campaign_temp != null && campaign_temp.m_troops.ContainsKey((byte)idtorp))
		{
			Database._campaign_troop camp_troop = campaign_temp.m_troops[(byte)idtorp] as Database._campaign_troop;

			EnemyArmyDisplayData result = new EnemyArmyDisplayData();
			result.troop = new Database.CampaignTroop(camp_troop, false, false);
			// -1 is stored in limit_count of this copy of the troop before it is shown.
			result.troop.limit_count = -1;

			AddAssetSub("face" + result.troop.icon);
			foreach (SkyTowerEnemyArmy point in troop.armys)
			{
				Database._army army_temp = Global.getTemplate("army", point.idarmy) as Database._army;
				if (army_temp != null)
				{
					EnemyLegionDisplayData legion_data = new EnemyLegionDisplayData();
					// A non-empty name from the server overrides the army template's name.
					legion_data.name = point.name != string.Empty ? point.name : army_temp.name;
					legion_data.location = (int)point.location;
					legion_data.icon = army_temp.icon;
					legion_data.skillid = army_temp.activeskill;
					AddAssetSub("face" + legion_data.icon);

					Database._army_template army_troop_temp = Global.getTemplate("army_template", (uint)army_temp.idarmy_template) as Database._army_template;
					// A unit without an army_template record is not added, so every legion in
					// legion_layout has army_temp set.
					if (army_troop_temp != null)
					{
						legion_data.army_temp = army_troop_temp;
						AddAssetSub("battle/" + army_troop_temp.model_name_male);
						result.legion_layout.Add(legion_data);
					}
				}
			}
			
			if (troop.spirit != null)
			{
				result.spirit_id = troop.spirit.id;
				result.spirit_tt = new SpiritBeastTooltip(troop.spirit);
				for (int i = 0; i < result.spirit_tt.skills.Count; ++i)
				{
					AddAssetSub(result.spirit_tt.skills[i].icon_name);
				}
			}
			
			return result;
		}
		return null;
	}

	/// <summary>
	/// Rebuilds the grid from skytower's position array, where -1 is an empty cell, 0 the captain
	/// and a positive value a general template id. When the array is empty it is seeded from the
	/// saved formation. It then enforces at most one captain and at most spotnum - 1 generals,
	/// writes every cell back to skytower, and creates or refreshes the display entries. Models
	/// still missing are queued but not loaded; callers follow with StartLoadingSub or rely on the
	/// running load.
	/// </summary>
	public void PrepareGroup()
	{
		if (!enabled) return;

		int[] posdata = Global.character_.skytower.getPlayerGen();
		bool empty = true;
		for (int i = 0; i < 16; ++i)
			if (posdata[i] != -1)
			{
				empty = false;
				break;
			}

		// Formation 0 is treated as unset and replaced by the character's current formation before
		// the formation lookup below.
		if (Global.character_.skytower.current_formation == 0)
			Global.character_.skytower.current_formation = (byte)Global.character_.cur_form;

		Database.Formation formation = Global.character_.formations_[Global.character_.skytower.current_formation];
		if (empty && formation != null)
		{
			Database._formation_template fmt = Global.getTemplate("formation_template", (uint)formation.id) as Database._formation_template;

			byte[] _locations = { fmt.location1, fmt.location2, fmt.location3, fmt.location4
				, fmt.location5, fmt.location6, fmt.location7, fmt.location8 };

			// The first zero in spotgen is placed as the captain at its template location;
			// locations are 1-based, hence the - 1.
			for (int i = 0; i < formation.spotgen.Count; ++i)
			{
				if (formation.spotgen[i] == 0)
				{
					posdata[_locations[i] - 1] = 0;
					break;
				}
			}

			// Places non-zero generals in spotgen order until spotnum - 1 are placed. For example,
			// with spotnum 5 at most four generals join the captain.
			for (int i = 0, j = 0; j < formation.spotgen.Count && i < formation.spotnum - 1; ++j)
			{
				if (formation.spotgen[j] != 0)
				{
					posdata[_locations[j] - 1] = formation.spotgen[j];
					++i;
				}
			}
		}

		int avaliable_general = 0;
		int avaliable_general_pos = 0;
		bool have_captain = false;
		bool drop = false;
		// Scans the cells in order, so earlier cells win. A general that fails isGenOK, or goes
		// past the spotnum - 1 limit, is cleared, and only the first captain is kept. With spotnum
		// 3 and generals in cells 2, 5 and 9, cell 9 becomes -1.
		for (int i = 0; i < 16; ++i)
		{
			if (posdata[i] > 0)
			{
				if (!isGenOK((ushort)posdata[i]))
					posdata[i] = -1;
				else 
				if (avaliable_general == formation.spotnum - 1)
					posdata[i] = -1;
				else
					++avaliable_general;
			}
			else if (posdata[i] == 0)
			{
				have_captain = true;
				if (avaliable_general_pos == 1)
					posdata[i] = -1;
				else
					++avaliable_general_pos;
			}
		}
		// The captain must always be on the field; without one, the first empty cell gets it.
		if (!have_captain)
		 {
			for (int i = 0; i < 16; ++i)
			{
				if (posdata[i] == -1)
				{
					posdata[i] = 0;
					break;
				}
			}
		}

		// Keys are collected first and removed afterwards, because removing from a Dictionary
		// while enumerating it throws InvalidOperationException.
		List<byte> collection = new List<byte>();
		foreach (KeyValuePair<byte, GeneralDisplayData> item in group_layout)
		{
			if (posdata[item.Key - 1] == -1)
			{
				Destroy(item.Value.obj);
				collection.Add(item.Key);
			}
		}
		for (int i = 0; i < collection.Count; ++i)
			group_layout.Remove(collection[i]);

		// Every one of the sixteen cells is written back to skytower, so its data matches the
		// validated array before any drawing or fight request.
		for (int i = 0; i < 16; ++i)
		{
			if (posdata[i] < 0)
				Global.character_.skytower.remGen((byte)(i + 1));
			else
				Global.character_.skytower.addGen((byte)(i + 1), (ushort)posdata[i]);
			
			if (posdata[i] != -1)
			{
				byte b = (byte)(i + 1);
				if (group_layout.ContainsKey(b))
				{
					group_layout[b].Init((ushort)posdata[i]);
				}
				else
				{
					group_layout[b] = new GeneralDisplayData((ushort)posdata[i]);
				}
				// A new entry gets an empty placeholder with a collider until its model loads. An
				// existing object only gets its stand or dead pose refreshed once climbing has
				// started.
				if (group_layout[b].obj == null)
					setup_general_obj(b, group_layout[b], null);
				else
				{
					if (Global.character_.skytower.current_floor > 0)
	                    group_layout[b].setAlive(Global.character_.skytower.player_gens[b].hp != 0);
				}
			}
		}

		foreach(KeyValuePair<byte, GeneralDisplayData> item in group_layout)
		{
			if (item.Value.need_update && item.Value.asset_name != string.Empty)
			{
				AddAssetSub(item.Value.asset_name);
			}
		}
	}

	/// <summary>
	/// Formation generals are always allowed; out-of-squad generals only once the tower has reached
	/// a floor other than 0.
	/// </summary>
	static bool isGenOK(ushort id)
	{
		if (Global.character_.form_generals_.ContainsKey(id))
			return true;
		if (Global.character_.skytower.current_floor != 0)
		{
			foreach (Database.GeneralsSimple node in Global.character_.GeneralsOutSquad)
				if (node.id == id)
					return true;
		}
		return false;
	}

	/// <summary>
	/// Creates the cell's container if needed and places it at the cell's center. Cell numbers 1 to
	/// 16 map to rows and columns of 3 units. For example, cell 6 gives row 1, column 1, so local
	/// (-1.5, 0, 1.5). When a model is given, it becomes the container's child.
	/// </summary>
	void setup_general_obj(byte location, GeneralDisplayData gdata, GameObject gen_obj)
	{
		if (gdata.obj == null)
		{
			gdata.obj = new GameObject("genbase:" + gdata.gen_id.ToString());
			BaseAsset.SetLayerRecursively(gdata.obj, m_ArmyFormation[0].layer);

			gdata.obj.transform.parent = m_ArmyFormation[0].transform;

			// The trigger box spans 0 to 1.5 in height; pickOnFieldGen raycasts this collider, not
			// the model's.
			BoxCollider collider = gdata.obj.AddComponent<BoxCollider>();
			collider.size = new Vector3(0.8f, 1.5f, 0.8f);
			collider.center = new Vector3(0, 0.75f, 0);
			collider.isTrigger = true;
		}

		int line = (location - 1) / 4;
		int pos = (location - 1) % 4;
		gdata.obj.transform.localPosition = new Vector3(-4.5f + pos * 3, 0, 4.5f - line * 3);
		gdata.obj.transform.localRotation = Quaternion.identity;

		if (gen_obj != null)
		{
			// The model's own collider and animation driver are switched off, so the container
			// collider is the only hit target and the pose set by setAlive stays.
			if (gen_obj.collider != null)
				gen_obj.collider.enabled = false;

			AnimationTest at = gen_obj.GetComponent<AnimationTest>();
			if (at != null)
				at.enabled = false;

			BaseAsset.SetLayerRecursively(gen_obj, m_ArmyFormation[0].layer);
			
			gen_obj.transform.parent = gdata.obj.transform;
			gen_obj.transform.localPosition = Vector3.zero;
			gen_obj.transform.localRotation = Quaternion.identity;
			if (Global.character_.skytower.current_floor > 0)
	            gdata.setAlive(Global.character_.skytower.player_gens[location].hp != 0);
			// Clearing need_update stops create_loaded_asset from rebuilding this entry again when
			// the same asset reports loaded.
			gdata.need_update = false;
		}
	}

	/// <summary>
	/// The loaded asset is handed to the scene first. For face assets, the text after "face" is
	/// then parsed as the icon id, so such names must end in digits only, or int.Parse throws.
	/// </summary>
	protected override void AssetLoaded(string AssetName)
	{
		create_loaded_asset(AssetName);

		if (AssetName.Contains("face"))
		{
			string id_str = AssetName.Replace("face", string.Empty);
			int id = int.Parse(id_str);
			if (GeneralIcon.ContainsKey((uint)id) == false)
			{
				Texture2D tex = BaseAsset.LoadTexture(AssetName);
				GeneralIcon.Add((uint)id, tex);
			}
		}
	}

	protected override void AssetUnloaded(string assetName)
	{
		Debug.Log(" AssetUnloaded" + gameObject.name); 

		if (assetName.Contains("face"))
		{
			string id_str = assetName.Replace("face", string.Empty);
			int id = int.Parse(id_str);
			if (GeneralIcon.ContainsKey((uint)id))
			{
				GeneralIcon.Remove((uint)id);
			}
		}
	}

	/// <summary>
	/// Delivers a newly loaded asset to every consumer waiting for that name: placed generals,
	/// units of the selected enemy troop, the dragged new general, enemy faces, spirit skill icons
	/// and formation general faces.
	/// </summary>
	private void create_loaded_asset(string AssetName)
	{
		foreach (KeyValuePair<byte, GeneralDisplayData> item in group_layout)
		{
			if (item.Value.need_update && item.Value.asset_name == AssetName)
			{
				// The old container is destroyed and setup_general_obj builds a fresh one at the
				// same cell to hold the model.
				if (item.Value.obj != null)
				{
					Destroy(item.Value.obj);
					item.Value.obj = null;
				}
				setup_general_obj(item.Key, item.Value, BaseAsset.Instantiate_mainAsset(AssetName) as GameObject);
			}
		}
		
		// Offsets for up to five models in one unit, or three when model_num is 3. For example,
		// with three models, the second sits at (-0.7, 0, -0.7).
		float[] x_1 = new float[] { 0.0f, -0.7f, 0.7f, -0.7f, 0.7f };
		float[] z_1 = new float[] { 0.0f, 0.7f, 0.7f, -0.7f, -0.7f };
		
		float[] x_3 = new float[] { 0.0f, -0.7f, 0.7f };
		float[] z_3 = new float[] { 0.7f, -0.7f, -0.7f };
		
		if (current_selected_enemy < enemy_layout.Count)
		{
			foreach (EnemyLegionDisplayData node in enemy_layout[current_selected_enemy].legion_layout)
			{
				Database._army_template army_temp = node.army_temp;
				
				// Only units with no models yet are filled, so a repeated load message doesn't
				// duplicate them.
				if (node.collider.transform.childCount==0 && AssetName == "battle/"+ army_temp.model_name_male)
					for (int i = 0; i < army_temp.model_num; ++i )
				{
					GameObject obj = BaseAsset.Instantiate_mainAsset(AssetName) as GameObject;
					if (obj != null)
					{
						Vector3 localPosition = obj.transform.localPosition;
						Quaternion localRotation = obj.transform.localRotation;
						obj.transform.parent = node.collider.transform;
						obj.transform.localPosition = localPosition + new Vector3(army_temp.model_num == 3 ? x_3[i] : x_1[i], 0,
						                                                          army_temp.model_num == 3 ? z_3[i] : z_1[i]);
						obj.transform.localRotation = localRotation;
						AnimationTest at = obj.GetComponent<AnimationTest>();
						if (at != null)
							at.enabled = false;
					}
				}
			}
		}

		// Swaps the empty "new_gen" placeholder for the real model at the same world position, so
		// the drag continues without a jump.
		if (newgen_asset_name == AssetName)
		{
			GameObject obj = BaseAsset.Instantiate_mainAsset(AssetName) as GameObject;
			if (obj != null)
			{
				BaseAsset.SetLayerRecursively(obj, 9);
				obj.transform.parent = m_ArmyFormation[0].transform;
				obj.transform.position = new_gen_obj.transform.position;
				obj.transform.localRotation = Quaternion.identity;
				AnimationTest at = obj.GetComponent<AnimationTest>();
				if (at != null)
					at.enabled = false;
				UnityEngine.Object.Destroy(new_gen_obj);
				new_gen_obj = obj;
			}
			newgen_asset_name = null;
		}
		
		for (int i = 0; i < enemy_layout.Count; i ++ )
		{
			if (AssetName == "face" + enemy_layout[i].troop.icon)
			{
				enemy_layout[i].faceicon = BaseAsset.LoadTexture(AssetName);
			}
			for (int j=0;j<enemy_layout[i].legion_layout.Count;++j)
				if (AssetName == "face" + enemy_layout[i].legion_layout[j].icon)
				{
					enemy_layout[i].legion_layout[j].faceicon = BaseAsset.LoadTexture(AssetName);
				}
			if (enemy_layout[i].spirit_tt != null)
				for(int j = 0; j < enemy_layout[i].spirit_tt.skills.Count; ++j)
				{
					if (AssetName == enemy_layout[i].spirit_tt.skills[j].icon_name)
					{
						enemy_layout[i].spirit_tt.skills[j].icon = BaseAsset.LoadTexture(AssetName);
					}
				}
		}
		foreach (Database.FormGeneral node in Global.character_.form_generals_.Values)
		{
			if (node.faceicon == null && AssetName == "face" + node.template.icon)
				node.faceicon = BaseAsset.LoadTexture(AssetName);
		}
	}



	/// <summary>
	/// InitScene must run before PrepareGroup, because the general containers are parented under
	/// the Attacker object it creates.
	/// </summary>
	protected override void Show()
	{
		base.Show();
		sended = false;
		InitUIResource();
		InitScene();
		Visible();
		Enable();
		// Face icons of formation generals are only requested on floor 0, where the selection
		// panel is drawn.
		if (Global.character_.skytower.current_floor == 0)
		{
			foreach (Database.FormGeneral node in Global.character_.form_generals_.Values)
			{
				if (node.faceicon == null)
					AddAssetSub("face" + node.template.icon);
			}
		}
		PrepareGroup();
	}

	public override void Destroy()
	{
		base.Destroy();
		Destroy(m_Battleground);
		m_Battleground = null;
		group_layout.Clear();
		enemy_layout.Clear();
	}

	/// <summary>
	/// All input handling pauses while a full-screen UI is open. The on-field tooltip is cleared
	/// each frame and set again only while the mouse is over a unit.
	/// </summary>
	void Update()
	{
		if (Global.fullScreenUI)
			return;
		if (!Mathf.Approximately(gen_select_alpha, gen_select_target_alpha))
		{
			// At 5 per second a full fade from 1 to 0 takes 0.2 seconds.
			gen_select_alpha = Mathf.MoveTowards(gen_select_alpha, gen_select_target_alpha, Time.deltaTime * 5);
		}

		onfield_obj_tooltip = string.Empty;

		switch (drag_stat)
		{
		case DragStat.Picking:
			pickOnFieldGen();
			break;
		case DragStat.DraggingField:
			dragOnFieldGen();
			break;
		case DragStat.DraggingNew:
			dragNewGeneral();
			break;
		}
	}

	/// <summary>
	/// Hovers or starts dragging the first placed general under the mouse, then checks units of the
	/// selected enemy troop. An enemy hit overwrites a general's tooltip.
	/// </summary>
	void pickOnFieldGen()
	{
		bool onfield_collision = false;
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		foreach (KeyValuePair<byte, GeneralDisplayData> item in group_layout)
		{
			RaycastHit hit;
			if (item.Value.obj != null && item.Value.obj.collider != null && item.Value.obj.collider.Raycast(ray, out hit, float.PositiveInfinity))
			{
				if (Input.GetMouseButtonDown(0))
				{
					startDragOnFieldGeneral(item.Key);
					break;
				}
				// A general's tooltip has two fields (id and level) and the captain's has six.
				// drawTooltips(string) picks its handler by the field count.
				if (item.Value.gen_id > 0)
					onfield_obj_tooltip = "FieldGen:" + item.Value.gen_id + "|" + item.Value.level;
				else if (item.Value.gen_id == 0)
					onfield_obj_tooltip = "FieldGen:" + Global.character_.name + "|" + item.Value.level + "|" + item.Value.faceid 
					+ "|255|" + item.Value.id_armytype + "|" + item.Value.id_skill;

				onfield_collision = true;
				break;
			}
		}

		// The selected troop is only read when it exists, and every legion needs a collider
		// created by create_enemy_model.
		if (current_selected_enemy >= enemy_layout.Count)
			return;
		foreach (EnemyLegionDisplayData node in enemy_layout[current_selected_enemy].legion_layout)
		{
			RaycastHit hit;
			if (node.collider.Raycast(ray, out hit, float.PositiveInfinity))
			{
				onfield_obj_tooltip = "FieldGen:" + node.name + "|" + enemy_layout[current_selected_enemy].troop.level + "|" + node.icon + "|" + 
					node.color + "|" + node.army_temp.id + "|" + node.skillid;
				break;
			}
		}
	}
	
	/// <summary>
	/// Enters DraggingNew with an empty placeholder and queues the general's model. The placeholder
	/// is swapped for the model when it loads. If the army template is missing, the drag still
	/// starts but nothing is shown.
	/// </summary>
	void startDragNewGeneral(ushort idtemp)
	{
		if (!IsEnable())
			return;
		Database._general_template temp = Global.getTemplate("general_template", idtemp) as Database._general_template;
		if (temp != null)
		{
			id_newgen_temp = idtemp;

			Database._army_template army_temp = Global.getTemplate("army_template", temp.idarmy_template) as Database._army_template;
			if (army_temp != null)
			{
				newgen_asset_name = "battle/" + army_temp.model_name_male;
				if (new_gen_obj != null) UnityEngine.Object.Destroy(new_gen_obj);
				new_gen_obj = new GameObject("new_gen");
				AddAssetSub(newgen_asset_name);
				StartLoadingSub();
			}
			gen_select_target_alpha =0.0f;
			drag_stat = DragStat.DraggingNew;
		}
	}
	
	void startDragOnFieldGeneral(byte pos)
	{
		if (!IsEnable())
			return;
		drag_stat = DragStat.DraggingField;
		dragging_onfield_pos = pos;
	}

	/// <summary>
	/// A mouse release drops the general; otherwise its container follows the mouse under the
	/// field-drag rule.
	/// </summary>
	void dragOnFieldGen()
	{
		if (dragging_onfield_pos < 0)
			return;
		
		if (Input.GetMouseButtonUp(0))
		{
			dropOnFieldGeneral();
			return;
		}
		
		byte location = (byte)dragging_onfield_pos;
		if (group_layout.ContainsKey(location))
			dragging_obj(group_layout[location].obj, new delegate_showPosEffect(drag_onfield_gen_show_pos));
	}

	void dragNewGeneral()
	{
		if (Input.GetMouseButtonUp(0))
		{
			dropNewGeneral();
			return;
		}
		dragging_obj(new_gen_obj, new delegate_showPosEffect(drag_new_gen_show_pos));
	}
	
	/// <summary>
	/// If the formation already holds spotnum - 1 generals, a new one may only replace one of them.
	/// For example, with spotnum 5 and four generals placed, only those four cells are valid.
	/// Otherwise only an empty cell of the formation is valid.
	/// </summary>
	bool drag_new_gen_show_pos(int collide_location)
	{
		List<byte> non_captain = new List<byte>();

		foreach(KeyValuePair<byte, GeneralDisplayData> item in group_layout)
		{
			if (item.Value.gen_id > 0)
				non_captain.Add(item.Key);
		}
		
		if (non_captain.Count >= Global.character_.formations_[Global.character_.skytower.current_formation].spotnum - 1)
			return non_captain.Contains((byte)collide_location);
		
		return !group_layout.ContainsKey((byte)collide_location) && current_formation_spots.Contains((byte)collide_location);
	}
	
	/// <summary>
	/// Any formation cell is valid, occupied or not, because dropping onto an occupied cell swaps
	/// the two generals.
	/// </summary>
	bool drag_onfield_gen_show_pos(int collide_location)
	{
		return current_formation_spots.Contains((byte)collide_location);
	}
	
	/// <summary>
	/// Moves the object to where the mouse ray hits the first cell box, no lower than the formation
	/// plane, and shows the highlight when the predicate accepts that cell.
	/// </summary>
	void dragging_obj(GameObject obj, delegate_showPosEffect show_pos_effect)
	{
		if (obj == null)
		    return;
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		int i;
		for (i = 0; i < 16; ++i)
		{
			
			if (m_drag_indicator[i].Raycast(ray, out hit, float.PositiveInfinity))
			{    
				obj.transform.position = new Vector3(hit.point.x, hit.point.y < m_ArmyFormation[0].transform.position.y ? m_ArmyFormation[0].transform.position.y : hit.point.y , hit.point.z);


				if (show_pos_effect == null || show_pos_effect(i + 1))
				{
					m_pos_eff.SetActiveRecursively(true);
					m_pos_eff.transform.position = m_drag_indicator[i].transform.position;
				}
				else
				{
					m_pos_eff.SetActiveRecursively(false);
				}
				break;
			}
		}
		// With no cell hit, the ray is cut with the horizontal plane at the formation's height: t
		// = (planeY - originY) / dirY. For example, origin y 10, plane y 0 and direction y -0.5
		// give t = 20.
		if (i >= 16)
		{
			Vector3 pos = ray.GetPoint((m_ArmyFormation[0].transform.position.y - ray.origin.y) / ray.direction.y);
			obj.transform.position = pos;
			m_pos_eff.SetActiveRecursively(false);
		}
	}
	
	/// <summary>
	/// Drops onto the cell under the mouse. An occupied target swaps both entries in group_layout
	/// and in skytower; an empty formation cell moves the general there. Any other release snaps
	/// the general back to its old cell.
	/// </summary>
	void dropOnFieldGeneral()
	{
		if (dragging_onfield_pos < 0)
			return;
		
		byte pos = (byte)dragging_onfield_pos;
		if (!group_layout.ContainsKey(pos))
			return;
		
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		bool swapped = false;
		for (int i = 0; i < 16; ++i)
		{
			if (m_drag_indicator[i].Raycast(ray, out hit, float.PositiveInfinity))
			{
				group_layout[pos].obj.transform.position = new Vector3(m_drag_indicator[i].transform.position.x, m_ArmyFormation[0].transform.position.y, m_drag_indicator[i].transform.position.z);
				byte new_pos = (byte)(i+1);
				if (pos != new_pos)
				{
					if (group_layout.ContainsKey(new_pos))
					{
						GeneralDisplayData temp = group_layout[new_pos];
						group_layout[new_pos] = group_layout[pos];
						Global.character_.skytower.swapGen(new_pos, pos);
						
						if (temp != null)
						{
							// The displaced general is moved to the dragged general's old cell,
							// using the same row and column math as the grid.
							int line = (pos - 1) / 4;
							int num = (pos - 1) % 4;
							temp.obj.transform.localPosition = new Vector3(-4.5f + num * 3, 0, 4.5f - line * 3);
						}
						
						group_layout[pos] = temp;
						swapped = true;
					}
					else if (current_formation_spots.Contains(new_pos))
					{
						group_layout[new_pos] = group_layout[pos];
						group_layout.Remove(pos);
						Global.character_.skytower.moveGen(pos, new_pos);
						swapped = true;
					}
				}
				break;
			}
		}
		if (!swapped)
		{
			int line = (pos - 1) / 4;
			int num = (pos - 1) % 4;
			group_layout[pos].obj.transform.localPosition = new Vector3(-4.5f + num * 3, 0, 4.5f - line * 3);
		}
		drag_stat = DragStat.Picking;
		m_pos_eff.SetActiveRecursively(false);
		dragging_onfield_pos = -1;
	}
	
	/// <summary>
	/// Valid targets are judged again with the same rule used for the highlight. The new general is
	/// written into skytower, replacing the cell's occupant, and PrepareGroup then rebuilds and
	/// validates the grid. The drag state and placeholder are reset whether or not the drop took.
	/// </summary>
	void dropNewGeneral()
	{
		if (id_newgen_temp == 0)
			return;
		if (m_pos_eff.active)
		{
			m_pos_eff.SetActiveRecursively(false);
			uint line = (uint)((6 - m_pos_eff.transform.localPosition.z) / 3.0f);
		}
		
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		for (int i = 0; i < 16; ++i)
		{
			if (m_drag_indicator[i].Raycast(ray, out hit, float.PositiveInfinity))
			{
				if (drag_new_gen_show_pos(i + 1))
				{
					if (group_layout.ContainsKey((byte)(i + 1)))
						Global.character_.skytower.remGen((byte)(i + 1));
					Global.character_.skytower.addGen((byte)(i + 1), id_newgen_temp);
					PrepareGroup();
					StartLoadingSub();
				}
				break;
			}
		}
		gen_select_target_alpha =1.0f;
		drag_stat = DragStat.Picking;
		id_newgen_temp = 0;
		UnityEngine.Object.Destroy(new_gen_obj);
		new_gen_obj = null;
		newgen_asset_name = null;
	}

	/// <summary>
	/// Loads this screen's textures and button styles from the bundles queued in PrepareLoading, so
	/// it must run after they load. The spirit icon bundle is optional.
	/// </summary>
	private void InitUIResource()
	{
		styleOnForm.alignment = TextAnchor.LowerLeft;
		styleOnForm.fontStyle = FontStyle.Bold;
		subwindow = false;
		lotterywindow = false;
		
		AssetBundle ui_skytower = BaseAsset.was.GetAsset("ui_skytower");

		startFight.make(ui_skytower, "button_fengmo");

		enemySelectTitle = ui_skytower.Load("ui_zi_chakan") as Texture2D;

		generalSelectTitle = ui_skytower.Load("ui_zi_xuanjiang") as Texture2D;
		texGenSelectZi = ui_skytower.Load("ui_zi_chuzhan") as Texture2D;
		bossFrame = ui_skytower.Load("button_guanka_down") as Texture2D;
		texJiantou = ui_skytower.Load("ui_jiantou") as Texture2D;
		styleDi1.normal.background = ui_skytower.Load("ui_di1") as Texture2D;
		styleDi1.border = new RectOffset(17, 17, 17, 17);

		Btn_fight.make(ui_skytower, "button_tiaozhan");
		Btn_fightboss.make(ui_skytower, "button_tiaozhan2");
		Btn_fuhuo.make(ui_skytower, "button_iconkuang");
		Btn_shiyong.make(ui_skytower, "button_shiyong");
		Btn_guanbi.make(ui_skytower, "button_x");

		Btn_danti.make(ui_skytower, "button_xueping2");
		Btn_quanti.make(ui_skytower, "button_xueping1");
		
		bangzhu.make(ui_skytower, "button_bangzhu2");
		
		star = ui_skytower.Load("ui_star") as Texture2D;
		killbosstex= ui_skytower.Load("ui_zi_jisha") as Texture2D;
		lotterylevelicon = ui_skytower.Load("ui_zi_choujiang") as Texture2D;
		jindutiao = ui_skytower.Load("ui_bar_jindu") as Texture2D;
		littleboy = ui_skytower.Load("ui_bar_ren") as Texture2D;
		shengyu = ui_skytower.Load("zi_shengyu") as Texture2D;
		redbar = ui_skytower.Load("ui_bar_xueping1") as Texture2D;
		greenbar = ui_skytower.Load("ui_bar_xueping2") as Texture2D;
		bloodblack  = ui_skytower.Load("ui_xuetiao1") as Texture2D;
		bloodgreen = ui_skytower.Load("ui_xuetiao2") as Texture2D;
		deadtex =  ui_skytower.Load("ui_zhenwang") as Texture2D;
		lvtiao =  ui_skytower.Load("ui_tiao") as Texture2D;
		Bosshead= ui_skytower.Load("ui_icon_boss") as Texture2D;
		ui_xueping1_name=ui_skytower.Load("ui_xueping1_name") as Texture2D;
		ui_xueping2_name=ui_skytower.Load("ui_xueping2_name") as Texture2D;
		for(int j=0;j<4;j++)
			BossNumTex[j]=ui_skytower.Load("ui_number"+j) as Texture2D;
		for(int j=0;j<10;j++)
			LevelTex[j]=ui_skytower.Load("ui_zi_guanka"+(j+1)) as Texture2D;
		
		AssetBundle ui_main = BaseAsset.was.GetAsset("ui_main");
		bgStyle.normal.background = ui_main.Load("ui_zhu_bar1") as Texture2D;
		bgStyle.border = new RectOffset(30, 30, 30, 30);

		buildBtnBottomList();
		
		btnRight.Clear();
		btnRight.Add(new _ButtonMain(_texReturn, string.Empty, 62, _iconMask2, new _ButtonMain.delegate_handle(_return), null));
		AssetBundle ui_share2 = BaseAsset.was.GetAsset("ui_share2");
		texGenSelectDi = ui_share2.Load("ui_buzhen_icon2") as Texture2D;
		styleGenSelect.hover.background = ui_share2.Load("ui_buzhen_icon_hover") as Texture2D;
		
		styleEnemyToggle.hover.background = _lblIconLight.normal.background;
		styleEnemyToggle.active.background = _lblIconLight.normal.background;
		styleEnemyToggle.onNormal.background = _lblIconLight.normal.background;
		styleEnemyToggle.onHover.background = _lblIconLight.normal.background;
		styleEnemyToggle.onActive.background = _lblIconLight.normal.background;
		
		AssetBundle ui_spiriticon = BaseAsset.was.GetAsset("ui_spiriticon");
		if (ui_spiriticon != null)
		{
			for (int i = 0; i < enemy_layout.Count; ++i)
			{
				if (enemy_layout[i].spirit_tt != null)
				{
					enemy_layout[i].spirit_head = ui_spiriticon.Load("icon_long" + enemy_layout[i].spirit_id) as Texture2D;
					enemy_layout[i].spirit_name = ui_spiriticon.Load("icon_zi" + enemy_layout[i].spirit_id) as Texture2D;
				}
			}
			tex_spirit_bg = ui_spiriticon.Load("ui_longdi") as Texture2D;
		}

		// The star texture is static on SpiritBeastTooltip, so it is loaded once and shared by
		// every tooltip.
		if (SpiritBeastTooltip.texStar == null)
			SpiritBeastTooltip.texStar = BaseAsset.was.GetAsset("ui_spirit").Load("ui_star") as Texture2D;
	}

	/// <summary>
	/// The amulet, equipment and formation buttons appear only on floor 0. BattleClose calls this
	/// again, since a fight can change the floor.
	/// </summary>
	void buildBtnBottomList()
	{
		AssetBundle ui_main = BaseAsset.was.GetAsset("ui_main");
		if (ui_main == null) return;
		btnBottom.Clear();

		_ButtonMain btn = null;
		
		if (Global.character_.skytower.current_floor == 0)
		{
			btn = new _ButtonMain(ui_main, "icon_hufu", "amulet", 62, _iconMask, new _ButtonMain.delegate_handle(MainUI._amulet), new _ButtonMain.delegate_check(MainUI.checkUI));
			btnBottom.Add(btn);
		}

		btn = new _ButtonMain(ui_main, "icon_lingshou", "army_spirit", 62, _iconMask, new _ButtonMain.delegate_handle(MainUI._army_spirit), new _ButtonMain.delegate_check(MainUI.checkSpirit));
		btnBottom.Add(btn);
		
		btn = new _ButtonMain(ui_main, "icon_lingshou", "spirit2", 62, _iconMask, new _ButtonMain.delegate_handle(MainUI._spirit2), new _ButtonMain.delegate_check(MainUI.checkSpirit2));
		btnBottom.Add(btn);

		if (Global.character_.skytower.current_floor == 0)
		{
			btn = new _ButtonMain(ui_main, "icon_zhuangbei", "general_person", 62, _iconMask, new _ButtonMain.delegate_handle(MainUI._general_person), new _ButtonMain.delegate_check(MainUI.checkUI));
			btnBottom.Add(btn);
		}

		if (Global.character_.skytower.current_floor == 0)
		{
			btn = new _ButtonMain(ui_main, "icon_buzhen", "formation", 62, _iconMask, new _ButtonMain.delegate_handle(_formation), new _ButtonMain.delegate_check(MainUI.checkUI));
			btnBottom.Add(btn);
		}
	}

	/// <summary>
	/// The captain (template id 0) is added first, and only once because of the break; the other
	/// generals follow, named from their templates.
	/// </summary>
	void GetGeneralinfo()
	{
		PG_Family.Clear();
		foreach(Database.SkyTowerFormationGen node in Global.character_.skytower.player_gens.Values)
		{
			if (node.idgeneral_template == 0)
			{
				PlayerGeneral one = new PlayerGeneral();
				one.fullhp = (int)node.full_hp;
				one.general_id = node.idgeneral_template;
				one.hp = (int)node.hp;
				one.idx = node.location;
				one.name = Global.character_.name;
				PG_Family.Add(one);
				break;
			}
		}
		foreach(Database.SkyTowerFormationGen node in Global.character_.skytower.player_gens.Values)
		{
			if (node.idgeneral_template != 0)
			{
				PlayerGeneral one = new PlayerGeneral();
				one.fullhp = (int)node.full_hp;
				one.general_id = node.idgeneral_template;
				one.hp = (int)node.hp;
				Database._general_template dd = Global.getTemplate("general_template",one.general_id) as Database._general_template;
				if (dd != null)
					one.name = dd.name;
				PG_Family.Add(one);
			}
		}
	}

	/// <summary>
	/// Draws the background, the bars, the fight button, the enemy and general panels and, while
	/// climbing, the potion controls. my_enabled follows IsEnable for those panels and is then set
	/// to true before the spirit portrait and tooltips are drawn.
	/// </summary>
	protected override void Web_OnGUI()
	{
		if (Global.fullScreenUI)
			return;
		
		GUI.depth = UIDepth_Announce;
		my_enabled = IsEnable();
		GUI.Label(new Rect(0, 0, Screen.width, Screen.height), string.Empty, _frame4Style);
		GUI.Label(new Rect(0, 0, Screen.width, Screen.height), string.Empty, bgStyle);
		
		if (!lotterywindow)
		{
			draw_bottom_bar_phone();
		}

		draw_right_bar_phone();
		
		DrawDetail();
		DrawRightUp();
		if (Global.character_.skytower.isClimbing()){
			DrawBloodVial();
		}
		if(subwindow){
			DrawSubWindow();
		}
		
		my_enabled = true;
		DrawEnemySpirit();
		if (active_spirit_tt != null)
			active_spirit_tt.draw();

		drawTooltips();
	}
	
	void DrawRightUp()
	{
		BeginGroup(_rectR(280, 0, 259, 96));
		{
			Box(_rect(0, 25, 263, 37), killbosstex);
			Box(_rect(0, 61, 263, 37), lotterylevelicon);
			// The boss count is clamped to the last digit texture; with finished_boss_num 5 and
			// four textures, index 3 is drawn.
			Box(_rect(177, 27, 22, 29), BossNumTex[Global.character_.skytower.finished_boss_num>=BossNumTex.Length ? BossNumTex.Length-1:(int)Global.character_.skytower.finished_boss_num]);
			for (int i = 0; i < Global.character_.skytower.lottery_rank; ++i)
				Box(_rect(170 + 24 * i, 61, 32, 32), star);
		}
		EndGroup();
	}
	
	public void DrawBloodVial(){
		BeginGroup(_rectCB(121, 190, 243, 100));
		{	
			Box(_rect(0, 0, 128,113), redbar);
			OutlinedLabel(_rect(82, 52, 100, 15), "X" + Global.character_.skytower.revive_num, _numLeft, _clrWhite);
			
			Box(_rect(123, 0, 128,113), greenbar);
			OutlinedLabel(_rect(205, 52, 100, 15), "X" + Global.character_.skytower.hp_recover_num, _numLeft, _clrWhite);
			
			// Input is disabled before the dialog opens. With revives left, confirming calls
			// AllRecall; otherwise a message explains that none remain.
			if(Btn_quanti.Button(IsEnable(), _rect(31, 32, 52, 52),new GUIContent(string.Empty, "quanti"))){
				DisableAll();
				if(Global.character_.skytower.revive_num>0){
					GetMessageBox().setMessage(string.Empty, load_str(21038), rmg, new delegate_OnOK(AllRecall), true);
				}else{
					GetMessageBox().setMessage(string.Empty, load_str(21040), rmg);
				}
				
			}
			// The healing list is refreshed from skytower every time the window is toggled.
			if(Btn_danti.Button(IsEnable(), _rect(154, 32, 52, 52),new GUIContent(string.Empty, "danti"))){
				GetGeneralinfo();
				if(subwindow){
					subwindow=false;
				}else{
					subwindow=true;
				}
			}
			DrawTexture(_rect(10, 75, 96, 21), ui_xueping1_name);
			DrawTexture(_rect(132, 75, 96, 21), ui_xueping2_name);
		}
		EndGroup();
	}
	
	/// <summary>
	/// Shows the selected troop's spirit beast mirrored: the texture coordinate rect (1, 0, -1, 1)
	/// flips it horizontally.
	/// </summary>
	void DrawEnemySpirit()
	{
		active_spirit_tt = null;
		if (current_selected_enemy < enemy_layout.Count && enemy_layout[current_selected_enemy].spirit_tt != null
		    && enemy_layout[current_selected_enemy].spirit_head != null)
		{
			Rect flip_rect = new Rect(1, 0, -1, 1);
			if (tex_spirit_bg != null)
				GUI.DrawTextureWithTexCoords(_rect(Screen.width - dragon_di_left_x - 99, dragon_di_start_y, 99, 99), tex_spirit_bg, flip_rect);
			GUI.DrawTextureWithTexCoords(_rect(Screen.width - dragon_head_left_x - 128, dragon_head_start_y, 128, 159), enemy_layout[current_selected_enemy].spirit_head, flip_rect);
			if (enemy_layout[current_selected_enemy].spirit_name != null)
				GUI.DrawTexture(_rect(Screen.width - dragon_name_left_x - 51, dragon_name_start_y, 51, 30), enemy_layout[current_selected_enemy].spirit_name);
			Rect tt_rect = _rect(Screen.width - dragon_head_left_x - 128, dragon_head_start_y + 30, 128, 120);
			// Input.mousePosition counts y from the bottom while GUI rects count from the top, so
			// the rect's y is flipped. For example, with height 600, y 100 and rect height 120, it
			// becomes 380.
			tt_rect.y = Screen.height - (tt_rect.y + tt_rect.height);
			if (tt_rect.Contains(Input.mousePosition))
				active_spirit_tt = enemy_layout[current_selected_enemy].spirit_tt;
		}
	}

	/// <summary>
	/// Input is enabled again whether the player confirmed or cancelled; only confirming sends the
	/// revive request.
	/// </summary>
	void AllRecall(bool bOK, object[] objs)
	{
		if (bOK)
		{
			cs_skytower_use_potion(CSSkyTowerUsePotion_0x285.Potion.Revive, 0);
			EnableAll();
		}else{
			EnableAll();
		}
	}

	/// <summary>
	/// The general id is sent only for single-target healing; revive applies to all. The opcode 645
	/// equals 0x285, as in the packet class name.
	/// </summary>
	void cs_skytower_use_potion(CSSkyTowerUsePotion_0x285.Potion type, ushort idgen)
	{
		CSSkyTowerUsePotion_0x285 pkt = new CSSkyTowerUsePotion_0x285();
		pkt.potion = (uint)type;
		if (type == CSSkyTowerUsePotion_0x285.Potion.HpRecover)
			pkt.idgeneral_template = idgen;
		RootUI.m_client.Send<CSSkyTowerUsePotion_0x285>((ushort)645, pkt, new delegate_handler(sc_skytower_use_potion));
	}

	/// <summary>
	/// A null stream is ignored. A parsed reply updates skytower, then the grid poses and the
	/// healing list are refreshed from it.
	/// </summary>
	void sc_skytower_use_potion(MemoryStream stream, object arg)
	{
		if (stream != null)
		{
			SCSkyTowerUsePotion_0x285 scpkt = JSProtoBuf.Serializer.Deserialize<SCSkyTowerUsePotion_0x285>(stream);
			if (scpkt != null)
			{
				Global.character_.skytower.read_potion_result(scpkt);
				PrepareGroup();
				GetGeneralinfo();
			}
		}
	}
	
	/// <summary>
	/// Lists only generals below full HP. The first four sit in one row and later ones in a second
	/// row by indx % 4; for example, indx 5 is drawn at x 106, y 225. Each button passes the list
	/// index to soloRecall.
	/// </summary>
	public void DrawSubWindow()
	{
		BeginGroup(_rectC(171, 135, 343, 320));
		
		Label(_rect(0, 0, 343, 320), string.Empty, _boxmsgStyle);
		
		Box(_rect(109, 20, 125, 16), shengyu);
		Label(_rect(190, 20, 27, 20), Global.character_.skytower.hp_recover_num.ToString(), _numCenter, _clrWhite, 20);
		
		_textNLeft.wordWrap = true;
		ShadowLabel(_rect(30, 30, 310, 50), "1." + load_str(21044), _textNLeft, _clrYellowLight, 20);
		ShadowLabel(_rect(30, 72, 310, 50), "2." + load_str(21045), _textNLeft, _clrYellowLight, 20);
		_textNLeft.wordWrap = false;
		int  indx=0;
		for(int i=0; i<PG_Family.Count; i++){
			if(PG_Family[i].hp<PG_Family[i].fullhp){
				if(indx>=4){
					BeginGroup(_rect(30 + (indx%4) * 76, 225, 56, 80));
				}else{
					BeginGroup(_rect(30 + indx * 76, 146, 56, 80));
				}
				if(Btn_fuhuo.Button(IsEnable(), _rect(0, 0, 56, 56), string.Empty)){
				DisableAll();
				if(Global.character_.skytower.hp_recover_num>0){
						GetMessageBox().setMessage(string.Empty, string.Format(load_str(21039), PG_Family[i].name), rmg, new delegate_OnOK(soloRecall), true, new object[] {i});
					}else{
						GetMessageBox().setMessage(string.Empty, load_str(21041), rmg);
					}
				}
				Database._general_template cc = Global.getTemplate("general_template",PG_Family[i].general_id) as Database._general_template;
				if (cc != null)
				{
					// Missing faces are requested on demand and drawn once AssetLoaded has stored
					// them in GeneralIcon.
					if (GeneralIcon.ContainsKey((uint)cc.icon) == false)
					{
						AddAssetSub("face" + cc.icon);
						StartLoadingSub();
					}else{
						Box(_rect(3, 3, 50, 50), GeneralIcon[(uint)cc.icon]);
					}
				}
				if(PG_Family[i].hp==0){
					Box(_rect(7,20,43, 28), deadtex);
				}
				Box(_rect(5, 45, 46, 6), bloodblack);
				float w=44;
				// Bar width scales 44 pixels by the HP ratio; 30 of 120 HP gives 11 pixels.
				w= w*Mathf.Clamp01(PG_Family[i].hp/(float)PG_Family[i].fullhp);
				Box(_rect(6, 46, w, 4), bloodgreen);
				EndGroup();
				indx++;
			}
		}
		if(_btnX.Button(IsEnable(), _rect(282, 5, 54, 54), string.Empty))
		{
			subwindow = false;
		}
		EndGroup();
	}
	
	/// <summary>
	/// objs[0] is the boxed PG_Family index passed by DrawSubWindow; its template id is sent with
	/// the healing potion.
	/// </summary>
	void soloRecall(bool bOK, object[] objs)
	{
		if (bOK)
		{
			int id=(int)objs[0];
			cs_skytower_use_potion(CSSkyTowerUsePotion_0x285.Potion.HpRecover, (ushort)PG_Family[id].general_id);
			EnableAll();
		}else{
			EnableAll();
		}
	}
	
	/// <summary>
	/// The on-field tooltip replaces the GUI tooltip. Tooltips are hidden while the left button is
	/// held, so drags show none, and they are passed to TooltipUI only in the Repaint event.
	/// </summary>
	public override void drawTooltips()
	{
		if (IsEnable())
		{
			if (onfield_obj_tooltip != string.Empty)
				GUI.tooltip = onfield_obj_tooltip;
			
			TooltipUI ttui = GetTooltipUI();
			if (Input.GetMouseButton(0))
				GUI.tooltip = string.Empty;
			if (Event.current.type == EventType.Repaint && GUI.tooltip != string.Empty)
				TooltipUI.setTooltip(this, GUI.tooltip, true);
		}
	}
	/// <summary>
	/// Dispatches by prefix. "Troop:" carries an enemy_layout index, "General:" a template id, and
	/// "FieldGen:" carries two or six fields separated by '|'. Field tooltips are ignored while the
	/// healing window is open.
	/// </summary>
	public override void drawTooltips(string tip)
	{
		TooltipUI ttui = GetTooltipUI();

		if (tip.Contains("danti"))
		{
			ttui.ShowTooltipContent(string.Empty, 
			                        load_str(21042), 300, _fontSize);
		}else if (tip.Contains("quanti"))
		{
			ttui.ShowTooltipContent(string.Empty, 
			                        load_str(21043), 300, _fontSize);
		}
		else if (tip.Contains("General:"))
		{
			ushort id = ushort.Parse(tip.Replace("General:", string.Empty));
			ttui.ShowTooltipGeneral("skytower", id);
		}
		else if (tip.Contains("Troop:"))
		{
			int id = int.Parse(tip.Replace("Troop:", string.Empty));
			ttui.ShowTooltipTroop(enemy_layout[id].troop, "skytower");
		}
		else if (tip.Contains("FieldGen:") && !subwindow)
		{
			string[] strs = tip.Replace("FieldGen:", string.Empty).Split("|".ToCharArray());
			if (strs.Length == 2)
			{
				ushort id = ushort.Parse(strs[0]);
				int level = int.Parse(strs[1]);
				ttui.ShowTooltipGeneralByTemplate("skytower", id, level);
			}
			else if (strs.Length == 6)
			{
				int level = int.Parse(strs[1]);
				int icon = int.Parse(strs[2]);
				byte color = byte.Parse(strs[3]);
				ushort type = ushort.Parse(strs[4]);
				ushort skillid = ushort.Parse(strs[5]);
				ttui.ShowTooltipGeneral("skytower", strs[0], level, icon, color, type, skillid);
			}
		}
		
	}


	/// <summary>
	/// Builds the battlefield once and reuses it on later shows. An empty GameObject stands in when
	/// the bundle has no such asset. The two sides face each other 16 units apart, the attacker
	/// turned 180 degrees. Every call resets the enemy selection to troop 0 and rebuilds the
	/// formation markers.
	/// </summary>
	private void InitScene()
	{
		if (m_Battleground == null)
		{
			m_Battleground = BaseAsset.Instantiate_mainAsset(battle_field_name) as GameObject;
			if (m_Battleground == null) m_Battleground = new GameObject();
			
			CloseGlobalFog(m_Battleground);

			m_Battleground.transform.parent = transform;
			
			m_ArmyFormation[0] = new GameObject("Attacker");
			m_ArmyFormation[0].transform.parent = m_Battleground.transform;
			m_ArmyFormation[0].transform.localPosition = new Vector3(0, 0, 8);
			m_ArmyFormation[0].transform.localEulerAngles = new Vector3(0, 180, 0);
			m_ArmyFormation[0].layer = 9;
			
			m_pos_eff = BaseAsset.Instantiate_mainAsset("battle/cubeff") as GameObject;
			if (m_pos_eff == null) m_pos_eff = new GameObject("cubeff");
			m_pos_eff.SetActiveRecursively(false);
			m_pos_eff.transform.parent = m_ArmyFormation[0].transform;
			
			for (int i = 0; i < 16; ++i)
			{
				GameObject location = new GameObject();
				location.transform.parent = m_ArmyFormation[0].transform;
				m_drag_indicator[i] = location.AddComponent<BoxCollider>();
				m_drag_indicator[i].isTrigger = true;
				
				int line = i / 4;
				int num = i % 4;
				m_drag_indicator[i].transform.localPosition = new Vector3(-4.5f + num * 3, 0, 4.5f - line * 3);
				// Each cell box is 3 by 3 and flat, matching the 3-unit grid spacing, so the
				// sixteen boxes tile the 12 by 12 field with no gaps.
				m_drag_indicator[i].size = new Vector3(3, 0, 3);
				m_drag_indicator[i].center = Vector3.zero;
			}
			
			m_ArmyFormation[1] = new GameObject("Defender");
			m_ArmyFormation[1].transform.parent = m_Battleground.transform;
			m_ArmyFormation[1].transform.localPosition = new Vector3(0, 0, -8);
			m_ArmyFormation[1].transform.localEulerAngles = new Vector3(0, 0, 0);
		}
		else
		{
			if (m_pos_eff != null)
			{
				m_pos_eff.SetActiveRecursively(false);
			}
		}

		create_enemy_model(current_selected_enemy = 0);
		initFormationSpots();
	}

	/// <summary>
	/// Removes all current enemy models, then builds one object per unit at its location. The x
	/// coordinate is negated to mirror the player grid; for example, location 5 gives row 1, column
	/// 1, so local (1.5, 0, 1.5). All of them are set to layer 9.
	/// </summary>
	void create_enemy_model(int index)
	{
		if (m_ArmyFormation[1] != null)
		{
			foreach (Transform child in m_ArmyFormation[1].transform)
				Destroy(child.gameObject);
		}
		
		if (index >= enemy_layout.Count) return;
		
		float[] x_1 = new float[] { 0.0f, -0.7f, 0.7f, -0.7f, 0.7f };
		float[] z_1 = new float[] { 0.0f, 0.7f, 0.7f, -0.7f, -0.7f };
		
		float[] x_3 = new float[] { 0.0f, -0.7f, 0.7f };
		float[] z_3 = new float[] { 0.7f, -0.7f, -0.7f };
		
		foreach (EnemyLegionDisplayData node in enemy_layout[index].legion_layout)
		{
			Database._army_template army_temp = node.army_temp;
			if (army_temp == null)
				continue;
			
			int line = node.location / 4;
			int num = node.location % 4;
			GameObject courp = new GameObject(node.name);
			courp.transform.parent = m_ArmyFormation[1].transform;
			courp.transform.localPosition = new Vector3((-4.5f + num * 3) * -1, 0, 4.5f - line * 3);
			courp.transform.localRotation = Quaternion.identity;
			node.collider = courp.AddComponent<BoxCollider>();
			node.collider.size = new Vector3(2.5f, 0.5f, 2.5f);
			node.collider.center = new Vector3(0, 0.25f, 0);
			node.collider.isTrigger = true;
			
			// Forcing model_num to 1 writes into the shared template, so create_loaded_asset also
			// places a single model at offset zero.
			army_temp.model_num = 1;
			//根据实际需求调整兵的模型数量 经过反复多次修改数量就统一成 1 了
			
			string model = "battle/" + army_temp.model_name_male;
			
			for (int i = 0; i < army_temp.model_num; ++i )
			{
				GameObject obj = BaseAsset.Instantiate_mainAsset(model) as GameObject;
				if (obj != null)
				{
					Vector3 localPosition = obj.transform.localPosition;
					Quaternion localRotation = obj.transform.localRotation;
					obj.transform.parent = courp.transform;
					obj.transform.localPosition = localPosition + new Vector3(army_temp.model_num == 3 ? x_3[i] : x_1[i], 0,
					                                                          army_temp.model_num == 3 ? z_3[i] : z_1[i]);
					obj.transform.localRotation = localRotation;
					AnimationTest at = obj.GetComponent<AnimationTest>();
					if (at != null)
						at.enabled = false;
				}
			}
		}
		BaseAsset.SetLayerRecursively(m_ArmyFormation[1], 9);
	}

	/// <summary>
	/// The formation id is taken from skytower only when it has generals. An id missing from
	/// formations_ falls back to the character's current formation. One marker is placed for each
	/// of the first spotnum template locations, flattened to a quarter depth.
	/// </summary>
	private void initFormationSpots()
	{
		
		if (m_formation_spot_eff != null)
		{//用于阵型信息变化时，清理上次创建的节点 产生节点见下代码
			for (int i = 0; i < m_formation_spot_eff.Length; ++i)
			{
				if (m_formation_spot_eff[i] != null)
				{
					UnityEngine.Object.Destroy(m_formation_spot_eff[i]);
				}
			}
			m_formation_spot_eff = null;
		}
		byte formationid = 0;
		if (Global.character_.skytower != null && Global.character_.skytower.player_gens.Count > 0)
			formationid = Global.character_.skytower.current_formation;
		if (!Global.character_.formations_.ContainsKey(formationid))//如果不保存有当前的格式
		{
			Global.character_.skytower.current_formation = (byte)Global.character_.cur_form;
			formationid = Global.character_.skytower.current_formation;
		}
		Database.Formation formation = Global.character_.formations_[formationid];

				
		if (formation != null)
		{
			Database._formation_template fmttemp = Global.getTemplate("formation_template", (uint)formation.id) as Database._formation_template;
			current_formation_spots = new List<byte>{fmttemp.location1, fmttemp.location2, fmttemp.location3, fmttemp.location4, fmttemp.location5, fmttemp.location6,fmttemp.location7,fmttemp.location8};
			m_formation_spot_eff = new GameObject[formation.spotnum];
			for (int i = 0; i < m_formation_spot_eff.Length; ++i)
			{
				m_formation_spot_eff[i] = new GameObject("spot" + i);
				m_formation_spot_eff[i].transform.parent = m_ArmyFormation[0].transform;
				m_formation_spot_eff[i].transform.localRotation = Quaternion.identity;
				m_formation_spot_eff[i].transform.localScale = new Vector3(1,1,0.25f);
				int line = (current_formation_spots[i] - 1) / 4;
				int num = (current_formation_spots[i] - 1) % 4;
				m_formation_spot_eff[i].transform.localPosition = new Vector3(-4.5f + num * 3, 0, 4.5f - line * 3);
				GameObject spot = BaseAsset.Instantiate_mainAsset("battle/cubeline") as GameObject;
				if (spot != null)
				{
					spot.transform.parent = m_formation_spot_eff[i].transform;
					spot.transform.localPosition = Vector3.zero;
					spot.transform.localRotation = Quaternion.identity;
				}
			}
		}
	}

	void draw_bottom_bar()
	{
		int x = 20;
		foreach (_ButtonMain node in btnRight)
		{
			if (node.getTex() != null)
				if (node.Button(_rectRB_phone(20 + node.getTex().width, x + node.getTex().height, node.getTex().width, node.getTex().height)))
					x += 20 + node.getTex().height;
		}
		int y = 120;
		foreach (_ButtonMain node in btnBottom)
		{
			if (node.getTex() != null)
				if (node.Button(_rectRB_phone(y + node.getTex().width, 20 + node.getTex().height, node.getTex().width, node.getTex().height)))
					y += 20 + node.getTex().width;
		}
	}

	
	/// <summary>
	/// Clears the tower run, returns to the previous level and opens the tower screen as a sub UI.
	/// </summary>
	private void _reset_return()
	{
		Global.character_.skytower.reset();
		_return();
		SkyTowerUI ui = GetRootUI().GetComponent<SkyTowerUI>();
		ui.MyLoading(1);
		MainUI.SetSubUI(ui);
	}

	private void _return()
	{
		// The current UI is stored as the old UI. The previous level is reloaded unless it is
		// missing or the login level, in which case the capital loads.
		RootMessenger oldUI = BaseAsset.lds.GetOldMainUI();
		BaseAsset.lds.SetOldUI(rmg);
		if (oldUI != null && oldUI.LevelID != "Login")
			GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(oldUI.LevelID, rmg);
		else
			GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Capital", rmg);
	}
	
	void DrawDetail()
	{
		// When the first troop is a boss, the boss button replaces the normal fight button. Both
		// are disabled while the healing window is open.
		if (enemy_layout.Count > 0 && enemy_layout[0].troop.boss)
		{
			if(Btn_fightboss.Button(IsEnable() && !subwindow, _rectLC(Screen.width / 2 + 20, 45, 91, 91), string.Empty))
			{
				cs_skytower_fight();
			}
		}
		else if (Btn_fight.Button(IsEnable() && !subwindow, _rectLC(Screen.width / 2 + 20, 45, 91, 91), string.Empty))
		{
			cs_skytower_fight();
		}

		if (!Global.character_.skytower.isClimbing())
		{
			DrawGeneralSelect();
		}
		else
		{
			BeginGroup(_rect(0, 0, 474, 87));
			{
				Box(_rect(35, 50, 431, 34), jindutiao);
				if(Global.character_.skytower.current_floor==0){
                   // The marker moves 43 pixels per floor; floor 3 puts it at x 96. One bar
                   // segment is drawn per finished floor, and segments after the third shift 2
                   // pixels right.
                   Box(_rect(10, 5, 73, 55), littleboy);
				}else{
		           Box(_rect(10 + 43 * (Global.character_.skytower.current_floor - 1), 5, 73, 55), littleboy);
				}
	            for (int i = Global.character_.skytower.current_floor == 0? 0:Global.character_.skytower.current_floor - 1,j=0; j<i ; j++)
				{
					if(j>=3){
					   Box(_rect(49 + 43 * j, 56, 48, 10), lvtiao);
					} else {
					   Box(_rect(47 + 43 * j, 56, 48, 10), lvtiao);
					}
				}
				Box(_rect(130,49,18,20), Bosshead);
				Box(_rect(261,49,18,20), Bosshead);
				Box(_rect(440,49,18,20), Bosshead);
			}
			EndGroup();
		}
		DrawEnemyStageSelect();
		
		// HP bars are hidden while a placed general is dragged, since the bar would stay at the
		// old screen spot.
		if (drag_stat != DragStat.DraggingField && Global.character_.skytower.isClimbing())
		{
			drawGeneralHpBar();
		}
	}
	
	void drawGeneralHpBar()
	{
		if (Camera.main != null)
		{
			foreach (KeyValuePair<byte, GeneralDisplayData> node in group_layout)
			{
				if (node.Value.obj != null)
				{
					

					// World positions are turned into screen points, and y is flipped for GUI
					// coordinates. The bar is 64 pixels times the HP ratio.
					Vector3 ff = Camera.main.WorldToScreenPoint(node.Value.obj.transform.position);
					ff.y = Screen.height - ff.y;
					if (Global.character_.skytower.player_gens.ContainsKey(node.Key))
					{
						Database.SkyTowerFormationGen gen = Global.character_.skytower.player_gens[node.Key];
						if (gen.hp == 0)
						{
							Box(_rect(ff.x-20, ff.y-25, 43, 28), deadtex);
						}
						Box(_rect(ff.x - 30, ff.y, 66, 6), bloodblack);
						float w = 64;
						w = w * Mathf.Clamp01(gen.hp / (float)gen.full_hp);
						Box(_rect(ff.x - 29, ff.y + 1, w, 4), bloodgreen);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Disables input and shows loading, then sends every placed general's cell and template id
	/// with the formation id. The opcode 642 equals 0x282, as in the packet class name.
	/// </summary>
	void cs_skytower_fight()
	{
		DisableAll();
		BaseAsset.lds.Visible_sub();

		CSSkyTowerFight_0x282 pkt = new CSSkyTowerFight_0x282();
		foreach (KeyValuePair<byte, Database.SkyTowerFormationGen> item in Global.character_.skytower.player_gens)
		{
			SkyTowerPlayerGeneralLoc gen = new SkyTowerPlayerGeneralLoc();
			gen.location = item.Key;
			gen.idgeneral_template = item.Value.idgeneral_template;
			pkt.player_gens.Add(gen);
		}
		
		pkt.formation_id = Global.character_.skytower.current_formation;
		
		RootUI.m_client.Send<CSSkyTowerFight_0x282>((ushort)642, pkt, new delegate_handler(sc_skytower_fight));
	}

	/// <summary>
	/// On result 0, the troop update is applied, the battle view opens and a close handler is
	/// chosen by the reward. No reward uses BattleClose, rewards with no basic items use
	/// EmptyClose, and any others use BonusOpen. Any other outcome hides loading and enables input
	/// again.
	/// </summary>
	void sc_skytower_fight(MemoryStream stream, object arg)
	{
		if (stream != null)
		{
			SCSkyTowerFight_0x282 scpkt = JSProtoBuf.Serializer.Deserialize<SCSkyTowerFight_0x282>(stream);
			if (scpkt != null && scpkt.result == 0)
			{
				Global.character_.skytower.read_troop_update(scpkt.fight_result);
				fight_result_pkt = scpkt.fight_result;

				BattleUI bui = GetBattleUI();
				bui.setPrevUI(BaseAsset.lds.GetCurUI());
				bui.setReport(scpkt.report, false, false, this, false);
				bui.ViewType = enumBattleViewType.viewDefault;
				if (scpkt.fight_result.reward != null)
				{
					if (scpkt.fight_result.reward.basic_reward.Count == 0)
					{
						bui.setClose(EmptyClose);
					}
					else
					{
						bui.setClose(BonusOpen);
					}
				}
				else
				{
					bui.setClose(BattleClose);
				}
				GetRootUI().battle_enter(false);
				return;
			}
		}

		BaseAsset.lds.Hide();
		EnableAll();
	}

	void EmptyClose()
	{
		Global.character_.skytower.read_fight_result(ref fight_result_pkt);
		GetMessageBox().setMessage(string.Empty, load_str(21036), rmg, new delegate_OnClose(_reset_return));
		StartLoadingSub();
	}

	void BattleClose()
	{
		// The penalty flag is read before read_fight_result, which receives the packet by
		// reference.
		bool penalty = fight_result_pkt.hp_recover_drop != 0;

		Global.character_.skytower.read_fight_result(ref fight_result_pkt);

		buildBtnBottomList();
		StartLoadingSub();
		if (penalty)
			GetMessageBox().setMessage(string.Empty, load_str(21065), rmg);
	}

	void BonusOpen()
	{
		BattleResultUI bui = GetBattleResultUI();
		List<_Treasure> basic_reward = new List<_Treasure>();
		// The rewards are copied into treasures before read_fight_result receives the packet by
		// reference. The result screen then calls openLottery when it closes.
		for (int i = 0; i < fight_result_pkt.reward.basic_reward.Count; ++i)
		{
			_Treasure treasure = new _Treasure();
			treasure.make(fight_result_pkt.reward.basic_reward[i]);
			basic_reward.Add(treasure);
		}
		Global.character_.skytower.read_fight_result(ref fight_result_pkt);

		bui.Set(rmg, string.Empty, string.Empty, 1, basic_reward.Count, basic_reward, new delegate_OnClose(openLottery), "skytower",(int)Global.character_.skytower.current_floor, (int)Global.character_.skytower.currentLevel);
		BaseAsset.lds.GetCurUI().ToDisable();
		GetBattleResultUI().PrepareLoading("nocollecting");
		GetBattleResultUI().StartLoading();
		StartLoadingSub();
	}

	void openLottery()
	{
		// With a lottery chest, lotterywindow hides the bottom bar while the lottery screen is
		// open; without one the run is reset.
		if (Global.character_.skytower.lottery_chest != null)
		{
			lotterywindow = true;
			SkyTowerLotteryUI sky_lottery_ui = GetRootUI().GetComponent<SkyTowerLotteryUI>();
			sky_lottery_ui.MyLoading();
			MainUI.SetSubUI(sky_lottery_ui);
		}
		else
		{
			_reset_return();
		}
	}
	
	void DrawEnemyStageSelect()
	{
		int count = enemy_layout.Count;
		if (count == 0)
			return;

		GUI.BeginGroup(_rectRB(351, 250, 321, 150));
		{
			GUI.Box(_rect(0, 5, 321, 140), string.Empty, styleDi1);
			Box(_rect(51, 0, 218, 21), enemySelectTitle);

			// Integer division sets the spacing. With three troops, 287 / 3 = 95, and (95 - 82) /
			// 2 = 6, so gap 6, step 94 and a first x of 23.
			float start_x = (287 / count - 82) / 2;
			float gap = (int)start_x;
			float step = gap * 2 + 82;
			start_x += 17;
			for (int i = 0; i < count; ++i)
			{ 
				if (GUI.Toggle(_rect(start_x - 8, 15, 98, 98), i == current_selected_enemy, string.Empty, styleEnemyToggle))
				{
					// Only a change of selection rebuilds the enemy models, because the toggle
					// stays true every frame for the selected troop.
					if (current_selected_enemy != i)
					{
						current_selected_enemy = i;
						create_enemy_model(current_selected_enemy);
					}
				}
				if (enemy_layout[i].troop.rank == 0)
					GUI.Box(_rect(start_x, 23, 82, 82), string.Empty, _icondiStyle2);
				
				Box(_rect(start_x + 7, 30, 68, 68), new GUIContent(string.Empty, "Troop:" + i), enemy_layout[i].faceicon);
				int Level=Global.character_.skytower.current_floor==0?0:Global.character_.skytower.current_floor-1;
				// The floor label index is the floor minus one (0 on floor 0) plus the troop's
				// position.
				Box(_rect(start_x-8+31, 110, 36, 14), LevelTex[Level+i]);
				if (enemy_layout[i].troop.rank > 0)
				Box(_rect(start_x - 5, 18, 92, 92), bossFrame);
				
				if (i < count - 1)
					Box(_rect(start_x + 82 + gap - 9, 52, 17, 24), texJiantou);
				
				start_x += step;
			}
		}
		GUI.EndGroup();
	}

	/// <summary>
	/// Draws the panel of formation generals that can be dragged onto the field. Up to 5 generals
	/// use one row, up to 11 two rows, and more use three. The middle row holds six slots shifted
	/// 30 pixels left.
	/// </summary>
	void DrawGeneralSelect()
	{
		GUI.color = new Color(1,1,1,gen_select_alpha);
		int count = Global.character_.form_generals_.Values.Count;
		if (count == 0)
			return;
		
		int row_num = count <= 5 ? 1 : count <= 11 ? 2 : 3;
			if (row_num > 0)
			{
				GUI.BeginGroup(_rect(20, 20, 392, 101 + (row_num-1)*60));
				GUI.Box(_rect(0, 5, 392, 96 + (row_num-1)*60), string.Empty, styleDi1);
				Box(_rect(392 / 2.0f - 109, 0, 218, 21), generalSelectTitle);
				// Genselect_num is recounted further down during this draw, so the label shows the
				// previous frame's count.
				Label(_rect(225, 6, 100, 15), Genselect_num+"/8", _numLeft);
				for (int i = 0; i < row_num; ++i)
				{
					if(i ==1){
						for (int j = 0; j < 6; ++j)
						{
							Box(_rect(16 + j * 60 + 2, 23 + i * 60 + 2, 56, 56), texGenSelectDi);
						}
					}else{
						for (int j = 0; j < 5; ++j)
						{
							Box(_rect(46 + j * 60 + 2, 23 + i * 60 + 2, 56, 56), texGenSelectDi);
						}
					}
				}
				int idx = 0;
				Genselect_num=0;
				foreach(Database.FormGeneral node in Global.character_.form_generals_.Values)
				{
					// Maps the panel index to a slot; index 7 gives row 1, column 2, so x 142.
					int ii = idx < 5 ? idx : idx < 11 ? idx - 5 : idx - 11;
					int jj = idx < 5 ? 0 : idx < 11 ? 1 : 2;
					Box(_rect(16 +(jj==1?0:30) + ii * 60 + 6, 23 + jj * 60 + 6, 48, 48), new GUIContent(string.Empty, "General:" + node.idgeneral_template), node.faceicon);
					bool rep=true;
					if(node.idgeneral_template==0){
						Box(_rect(16 +(jj==1?0:30) + ii * 60 + 4, 23 + jj * 60 + 36, 51, 18), texGenSelectZi);
						Genselect_num++;
						rep=false;
					}else{
						foreach(GeneralDisplayData node1 in group_layout.Values){
							if(node1.gen_id==node.idgeneral_template){
								Box(_rect(16 +(jj==1?0:30) + ii * 60 + 4, 23 + jj * 60 + 36, 51, 18), texGenSelectZi);
								rep=false;
								Genselect_num++;
								break;
							}
						}
					}
					// The captain and generals already on the field get a label and no button, so
					// they can't be dragged in twice.
					if(rep){
					if (GUI.RepeatButton(_rect(16 +(jj==1?0:30) + ii * 60 + 2, 23 + jj * 60 + 2, 56, 56), string.Empty, styleGenSelect))
					{
						if (!general_drag_flag.ContainsKey(node.idgeneral_template) || !general_drag_flag[node.idgeneral_template])
						{
							general_drag_flag[node.idgeneral_template] = true;
							// Any drag still in progress is finished first; each drop returns at
							// once when its own drag isn't active.
							dropOnFieldGeneral();
							dropNewGeneral();
							startDragNewGeneral(node.idgeneral_template);
						}
					}
					else
					{
						general_drag_flag[node.idgeneral_template] = false;
						
					}
					}
					idx++;
				}
				GUI.EndGroup();
			}

		GUI.color = Color.white;
	}
	

	
	/// <summary>
	/// Opens the formation editor as a sub UI, with FormationClose called when it closes.
	/// </summary>
	void _formation()
	{
		FormationUI fui = GetRootUI().GetComponent<FormationUI>();
		if (MainUI.handle_sub_ui(fui, "Formation"))
		{
			Hashtable param = new Hashtable();
			param["subui"] = "SkyTowerFormation";
			param["OnClose"] = new delegate_OnClose(FormationClose);
			fui.SubLoading(param);
		}
	}
	
	/// <summary>
	/// When setCurForm returns true, the markers, the grid and the queued models are rebuilt for
	/// the new formation.
	/// </summary>
	void FormationClose()
	{
		if (Global.character_.skytower.setCurForm(Global.character_.cur_form))
		{
			initFormationSpots();
			PrepareGroup();
			StartLoadingSub();
		}
		FormationUI fui = GetRootUI().GetComponent<FormationUI>();
	}
}
