/*
 * Runs a formation screen where the player sets generals on a 4x4 grid facing the enemy troop of
 * the current step, then starts and follows the battle and revive requests. PrepareLoading queues
 * the UI bundles, and PrepareFixAsset builds one enemy display entry per troop and queues its
 * models and icons. Show applies any stored post-battle state, loads textures, builds the scene
 * and spawns the enemy for the current step. PrepareGroup turns the character's formation into
 * base objects in group_layout; asset callbacks then attach models to them. Update runs a
 * pick/drag state machine, Web_OnGUI draws the panels, and PostInit handles results and revive
 * prompts after a fight.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using game.net;
using game.net.data;
using game.net.data.CtoS;
using game.net.data.StoC;
using StoC = game.net.data.StoC;
using JSProtoBuf;
using Byte = global::System.Byte;

// 万阶工坊 阵型界面
public class EarthPavilionFormationUI : BaseUI
{
	private class PlayerGeneral
	{
		public string name;
		public int hp;
		public int fullhp;
		public uint general_id;
		public Texture2D icon;
		public int idx;
	};

	/// <summary>
	/// Display data for one enemy army (legion) inside a troop; create_enemy_model fills collider,
	/// and army_temp must be set before the entry is added to a troop.
	/// </summary>
	class EnemyLegionDisplayData
	{
		public Texture2D faceicon;
		public uint icon;
		public string name;
		public byte color;
		/// <summary>
		/// Zero-based grid index 0..15, unlike the 1-based locations used for the player's side;
		/// create_enemy_model derives row and column from it.
		/// </summary>
		public int location;
		/// <summary>
		/// Trigger box created by create_enemy_model; its transform is the parent of the soldier
		/// models, and pickOnFieldGen raycasts against it for tooltips.
		/// </summary>
		public BoxCollider collider;
		public Database._army_template army_temp;
		public ushort skillid;
	}

	/// <summary>
	/// One entry per enemy troop; enemy_layout is indexed by the pavilion step, so entry N is the
	/// enemy shown at step N.
	/// </summary>
	private class EnemyArmyDisplayData
	{
		public Database.CampaignTroop troop;
		public Texture2D faceicon;

		public SpiritBeastTooltip spirit_tt;
		public uint spirit_id;
		public Texture2D spirit_head;
		public Texture2D spirit_name;

		/// <summary>
		/// Only armies whose army and army_template records both resolve end up here.
		/// </summary>
		public List<EnemyLegionDisplayData> legion_layout
			= new List<EnemyLegionDisplayData>();
	}

	/// <summary>
	/// One general standing on a player grid cell: its base GameObject plus the values needed for
	/// the model asset and the hover tooltip.
	/// </summary>
	private class GeneralDisplayData
	{
		/// <summary>
		/// Init does all the lookups; need_update is set so create_loaded_asset attaches a model
		/// once the asset arrives.
		/// </summary>
		public GeneralDisplayData(ushort id)
		{
			Init(id);
			this.need_update = true;
		}
		/// <summary>
		/// Looks the general up first among formation generals, then among the generals outside the
		/// squad; if neither has it, asset_name stays empty and no model is queued for it.
		/// </summary>
		public void Init(ushort id)
		{
			gen_id = id;
			string asset_name = string.Empty;
			if (gen_id >= 0) {
				if (Global.character_.form_generals_.ContainsKey(id)) {
					asset_name = init(Global.character_.form_generals_[id]);
				} else {
					foreach (Database.GeneralsSimple gen
							in Global.character_.GeneralsOutSquad) {
						if (gen.id == id) {
							asset_name = init(gen);
							break;
						}
					}
				}
			}
			// Asset names are stored with the "battle/" prefix so they compare equal to the names
			// passed to AssetLoaded.
			if (asset_name != string.Empty) {
				asset_name = "battle/" + asset_name;
			}

			// Set again on every re-init, so a general moved onto a reused cell gets its model
			// rebuilt when its asset loads.
			need_update = true;
			this.asset_name = asset_name;
		}

		/// <summary>
		/// Fills level, army type and active skill from a formation general and returns the model
		/// name, or empty when the army template is missing.
		/// </summary>
		private string init(Database.FormGeneral gen)
		{
			level = gen.level;
			id_armytype = gen.idarmy_template;
			id_skill = gen.activeskill;
			// Id 0 is the character's own general, so its face comes from the character icon.
			if (gen_id == 0) {
				faceid = Global.character_.icon;
			}
			Database._army_template armytemplate = Global.getTemplate(
					"army_template",
					gen.idarmy_template) as Database._army_template;

			if (armytemplate == null) {
				return string.Empty;
			}

			// The female model is used only for id 0 when the character's sex flag is false and
			// the template has a non-empty female model name; every other case uses the male
			// model.
			if (gen_id == 0 && Global.character_.sex == false
					&& armytemplate.model_name_female.Length > 0) {
				return armytemplate.model_name_female;
			} else {
				return armytemplate.model_name_male;
			}
		}
		/// <summary>
		/// Same result as the FormGeneral overload, but the skill comes from the general template's
		/// first_skill1 and falls back to 0 when that template is missing.
		/// </summary>
		private string init(Database.GeneralsSimple gen)
		{
			level = (int)gen.level;
			id_armytype = gen.armytemplate.id;
			Database._general_template gt = Global.getTemplate(
					"general_template",
					gen_id) as Database._general_template;
			id_skill = gt == null ? (ushort)0 : gt.first_skill1;
			if (gen_id == 0) {
				faceid = Global.character_.icon;
			}

			if (gen_id == 0 && Global.character_.sex == false
					&& gen.armytemplate.model_name_female.Length > 0) {
				return gen.armytemplate.model_name_female;
			} else {
				return gen.armytemplate.model_name_male;
			}
		}

		/// <summary>
		/// Poses the model as standing or dead by playing the clip at normalized time 1 and
		/// sampling at once, so the last frame shows without animating; only direct children of the
		/// base are checked.
		/// </summary>
		public void setAlive(bool flag)
		{
			if (obj != null) {
				string name = flag ? "stand" : "dead";
				foreach (Transform part in obj.transform) {
					if (part.animation != null
							&& part.animation[name] != null) {
						part.animation[name].normalizedTime = 1.0f;
						part.animation.Play(name);
						part.animation.Sample();
					}
				}
			}
		}

		/// <summary>
		/// Base object made by setup_general_obj; the loaded model becomes its child, and dragging
		/// moves this object.
		/// </summary>
		public GameObject obj;
		public ushort gen_id;
		public int level;
		public string asset_name;
		/// <summary>
		/// True while the model still has to be attached from a loaded asset; create_loaded_asset
		/// only rebuilds entries with this set.
		/// </summary>
		public bool  need_update;
		public ushort id_armytype;
		public ushort id_skill;
		public int faceid;
	};
	/// <summary>
	/// Replaced in PrepareFixAsset when the chosen battle_field template exists; InitScene
	/// instantiates whatever name is here.
	/// </summary>
	private string battle_field_name = "battle/battle28"; // default
	/// <summary>
	/// Face textures keyed by the number after "face" in the asset name; filled in AssetLoaded and
	/// removed in AssetUnloaded.
	/// </summary>
	Dictionary<uint, Texture2D> GeneralIcon = new Dictionary<uint, Texture2D>();
	uint[] npcIncome = new uint[6];
	public Texture2D[]		guardTex = new Texture2D[6];
	Texture2D[]	ui_number = new Texture2D[10];
	private _ButtonStyle Btn_jinbifuhuo = new _ButtonStyle();
	private _ButtonStyle Btn_quxiao3 = new _ButtonStyle();

	// Local
	_ButtonStyle startFight = new _ButtonStyle();

	/// <summary>
	/// Cleared in Update every frame and set again only while the pointer is over a general or
	/// enemy; drawTooltips hands it to GUI.tooltip.
	/// </summary>
	private string onfield_obj_tooltip = string.Empty;

	Texture2D[] BossNumTex = new Texture2D[4];
	Texture2D[] LevelTex = new Texture2D[10];
	GUIStyle styleDi1 = new GUIStyle();
	GUIStyle styleEnemyToggle = new GUIStyle();
	_ButtonStyle Btn_fight = new _ButtonStyle();
	_ButtonStyle Btn_fightboss = new _ButtonStyle();
	_ButtonStyle Btn_fuhuo = new _ButtonStyle();
	_ButtonStyle Btn_shiyong = new _ButtonStyle();
	_ButtonStyle Btn_guanbi = new _ButtonStyle();
	_ButtonStyle Btn_quanti = new _ButtonStyle();
	_ButtonStyle Btn_danti = new _ButtonStyle();
	_ButtonStyle bangzhu = new _ButtonStyle();
	GUIStyle styleOnForm = new GUIStyle();
	_Treasure tre_hightstone = new _Treasure();
	_Treasure tre_specialreward = new _Treasure();

	/// <summary>
	/// Scratch list of reward levels rebuilt on every DrawRightUp call; sortLevel reads its
	/// smallest value.
	/// </summary>
	List<int> tempLevel = new List<int>();

	/// <summary>
	/// Layout constants for the enemy spirit beast portrait, background and name drawn in
	/// DrawEnemySpirit.
	/// </summary>
	readonly float dragon_head_left_x = 20.0f;
	readonly float dragon_head_start_y = 70.0f;
	readonly float dragon_di_left_x = 36.0f;
	readonly float dragon_di_start_y = 136.0f;
	readonly float dragon_name_left_x = 45.0f;
	readonly float dragon_name_start_y = 198.0f;
	private SpiritBeastTooltip active_spirit_tt;

	// Common
	private int devilId;
	private int lineIndex;
	/// <summary>
	/// Sixteen flat trigger boxes, one per cell in row-major order; index i belongs to 1-based
	/// location i + 1.
	/// </summary>
	private BoxCollider[] m_drag_indicator = new BoxCollider[16];
	/// <summary>
	/// The eight grid locations of the current formation template, in slot order;
	/// initFormationSpots fills it and the drop checks use it.
	/// </summary>
	private List<byte> current_formation_spots = new List<byte>();

	/// <summary>
	/// Index 0 is the player's side root ("Attacker"), index 1 the enemy side root ("Defender");
	/// both are created in InitScene.
	/// </summary>
	private GameObject[] m_ArmyFormation = new GameObject[2];
	private GameObject[] m_PosIndicator = new GameObject[4];
	private GameObject m_pos_eff;
	/// <summary>
	/// One marker object per usable formation spot, rebuilt by initFormationSpots.
	/// </summary>
	private GameObject[] m_formation_spot_eff;
	private GameObject m_Battleground;
	/// <summary>
	/// Player generals keyed by 1-based grid location 1..16; drops swap or move entries between
	/// keys.
	/// </summary>
	private Dictionary<byte, GeneralDisplayData>
		group_layout = new Dictionary<byte, GeneralDisplayData>();
	/// <summary>
	/// Rebuilt from the character's troop list in PrepareFixAsset and cleared in Destroy.
	/// </summary>
	private List<EnemyArmyDisplayData> enemy_layout =
		new List<EnemyArmyDisplayData>();
	
	private Texture2D tex_spirit_bg;
	private List<PlayerGeneral> PG_Family = new List<PlayerGeneral>();

	// fight process
	StoC.SkyTowerFightResult fight_result_pkt;
	/// <summary>
	/// Set from the pavilion step in InitScene and used as the index into enemy_layout.
	/// </summary>
	int current_selected_enemy;

	/// <summary>
	/// Recounted while DrawGeneralSelect draws, after the "n/8" label, so the label shows the count
	/// from the previous GUI pass.
	/// </summary>
	int Genselect_num;

	//战斗
	bool sended;

	//特殊奖励
	_Treasure specialbouns;
	bool Battle_end;

	/// <summary>
	/// Pavilion state from a battle reply, held until Show applies it so the screen shows pre-fight
	/// data during the replay.
	/// </summary>
	StoC.db_character_earthpavilion temp_earthpavilion;

	/// <summary>
	/// Opened by PostInit when the party is dead and retries remain; closed by a successful revive
	/// reply.
	/// </summary>
	bool reviveWindow;
	
	Texture2D ui_kd_guanka;
	Texture2D ui_kd_fuhuo;
	Texture2D ui_kd_zuigao;
	Texture2D ui_kd_teshu;

	Texture2D enemySelectTitle;
	Texture2D generalSelectTitle;
	Texture2D texGenSelectDi;
	Texture2D texGenSelectZi;
	Texture2D bossFrame;
	Texture2D texJiantou;
	Texture2D texReadyFlag;
	Texture2D lotterylevelicon;
	Texture2D star;
	Texture2D killbosstex;
	Texture2D littleboy;
	Texture2D jindutiao;
	Texture2D shengyu;
	Texture2D redbar;
	Texture2D greenbar;
	Texture2D bloodgreen;
	Texture2D bloodblack;
	Texture2D deadtex;
	Texture2D Bosshead;
	Texture2D lvtiao;

	bool subwindow;
	bool lotterywindow;
	Texture2D ui_xueping1_name;
	Texture2D ui_xueping2_name;

	/// <summary>
	/// Template id of the general being dragged in from the selection panel; 0 means no such drag.
	/// </summary>
	UInt16 id_newgen_temp;
	/// <summary>
	/// Model asset requested for the dragged general; create_loaded_asset clears it after swapping
	/// in the real model.
	/// </summary>
	string newgen_asset_name;
	/// <summary>
	/// Object that follows the pointer during a new-general drag; starts empty and is replaced by
	/// the model once it loads.
	/// </summary>
	GameObject new_gen_obj;

	/// <summary>
	/// Update dispatches on this: Picking hovers and starts drags, DraggingField moves a placed
	/// general, DraggingNew moves one taken from the panel.
	/// </summary>
	enum DragStat
	{
		Picking,
		DraggingField,
		DraggingNew
	};

	DragStat drag_stat;

	/// <summary>
	/// Decides, for a 1-based grid location, whether the drop highlight is shown there.
	/// </summary>
	private delegate bool delegate_showPosEffect(int collide_location);

	GUIStyle styleGenSelect = new GUIStyle();

	GUIStyle bgStyle = new GUIStyle();

	/// <summary>
	/// Non-special bonuses from a won battle, held until PostInit passes a copy to the result
	/// window.
	/// </summary>
	private List<_Treasure> m_tempTreasure = new List<_Treasure>();
	/// <summary>
	/// Per-general latch so a held RepeatButton starts one drag per press rather than one per GUI
	/// pass.
	/// </summary>
	private Dictionary<ushort, bool> general_drag_flag
		= new Dictionary<ushort, bool>();

	/// <summary>
	/// Current and target opacity of the selection panel; Update moves the current value toward the
	/// target.
	/// </summary>
	float gen_select_alpha = 1.0f;
	float gen_select_target_alpha = 1.0f;

	public override void Start()
	{
		visible_count = false;
		base.Start();
	}

	/// <summary>
	/// Queues UI bundles and scene assets only for the "EarthPavilionFormation" id, then starts
	/// collecting them.
	/// </summary>
	public override void PrepareLoading(string id)
	{
		if (id == "EarthPavilionFormation") {
			AddAsset("ui_main");
			AddAsset("ui_skytower");
			AddAsset("ui_share2");
			AddAsset("ui_spiriticon");
			AddAsset("ui_spirit");
			AddAsset("ui_eightgraphic");
			// Must run before CollectingStart so the battlefield, marker effects and enemy assets
			// join the same load.
			this.PrepareFixAsset();
			CollectingStart(true);
		}
	}

	/// <summary>
	/// Picks the battlefield from the pavilion level, queues scene assets and rebuilds the enemy
	/// display list from the character's troops.
	/// </summary>
	private void PrepareFixAsset()
	{
		uint field_template_id;
		// Thresholds pick the template id: for example level 260 is not below 250 but is below
		// 300, so template 21 is used; 300 and above use 22.
		if (Global.character_.earthpavilion.level < 250) {
			field_template_id = 20;
		} else if (Global.character_.earthpavilion.level < 300) {
			field_template_id = 21;
		} else {
			field_template_id = 22;
		}
		Database._battle_field field_template = Global.getTemplate(
				"battle_field",
				field_template_id) as Database._battle_field;
		if (field_template != null) {
			battle_field_name = "battle/battle" + field_template.field;
		}
		AddAsset(battle_field_name);
		AddAsset("battle/cubeline");
		AddAsset("battle/cubeff");

		// The list is rebuilt from scratch each time, so the count check after Clear always passes
		// and every troop is added again.
		enemy_layout.Clear();
		if (enemy_layout.Count == 0) {
			foreach (KeyValuePair<uint, Database.EarthPavilionTroop> pair in
					Global.character_.earthpavilion.m_troops) {
				EnemyArmyDisplayData enemy_army = createEnemyDisplayData(
						pair.Value);
				if (enemy_army != null) {
					enemy_layout.Add(enemy_army);
				}
			}
		}
	}

	/// <summary>
	/// Builds display data for one troop and queues its face icons, army models and spirit beast
	/// skill icons; returns null when the troop id is not in the character's troop map.
	/// </summary>
	private EnemyArmyDisplayData createEnemyDisplayData(
			Database.EarthPavilionTroop troop)
	{
		UInt32 index = troop.idtroop;

		// The lookup key is the troop id cast to byte, while the indexer uses the full id.
		if (Global.character_.earthpavilion != null
				&& Global.character_.earthpavilion.m_troops.ContainsKey(
					(byte)index)) {
			Database.EarthPavilionTroop cur_troop =
					Global.character_.earthpavilion.m_troops[index];
			EnemyArmyDisplayData enemy_army = new EnemyArmyDisplayData();

			// An army is kept only when both its army record and its army_template resolve;
			// otherwise it is left out of legion_layout.
			foreach (Database.EarthPavilionTroopArmy ela in troop.m_armys) {
				Database._army army_template = Global.getTemplate(
						"army",
						(uint)ela.idarmy) as Database._army;

				if (army_template != null) {
					EnemyLegionDisplayData enemy_layout =
						new EnemyLegionDisplayData();
					enemy_layout.name = ela.army_name != string.Empty ?
						ela.army_name : army_template.name;
					enemy_layout.location = ela.location;
					enemy_layout.icon = army_template.icon;
					enemy_layout.skillid = army_template.activeskill;
					AddAssetSub("face" + enemy_layout.icon);
					Database._army_template army = Global.getTemplate(
							"army_template", (uint)army_template.idarmy_template)
						as Database._army_template;
					// The model name queued here is the same one create_loaded_asset and
					// create_enemy_model instantiate, so the two must match.
					if (army != null) {
						enemy_layout.army_temp = army;
						AddAssetSub("battle/" + army.model_name_male);
						enemy_army.legion_layout.Add(enemy_layout);
					}
				}
			}

			// A troop without a resolvable spirit beast record keeps spirit_tt null, and
			// DrawEnemySpirit then draws nothing for it.
			Database._campaign_spirit_beast b = Global.getTemplate(
					"campaign_spirit_beast",
					(uint)troop.idspirit_enemy) as Database._campaign_spirit_beast;
			if (b != null) {
				enemy_army.spirit_id = b.idspirit_beast;
				enemy_army.spirit_tt = new SpiritBeastTooltip(b);
				for (int i = 0; i < enemy_army.spirit_tt.skills.Count; i++) {
					AddAssetSub(enemy_army.spirit_tt.skills[i].icon_name);
				}
			}
			return enemy_army;
		}
		return null;
	}

	/// <summary>
	/// Builds a 16-cell layout, -1 for empty, with each of the current formation's eight spots set
	/// to the general id in that spot.
	/// </summary>
	public int[] GetplayerGen()
	{
		int[] playerGen = new int[16] {-1, -1, -1, -1, -1, -1, -1, -1, -1, -1,
			-1, -1, -1, -1, -1, -1};
		Database._formation_template formationtemplate = Global.getTemplate(
				"formation_template",
				(uint)Global.character_.cur_form) as Database._formation_template;
		// Template locations are 1-based grid cells, hence the -1; for example location1 = 6 puts
		// spotgen[0] into cell index 5.
		playerGen[formationtemplate.location1 - 1] = Global.character_.
			formations_[Global.character_.cur_form].spotgen[0];
		playerGen[formationtemplate.location2 - 1] = Global.character_.
			formations_[Global.character_.cur_form].spotgen[1];
		playerGen[formationtemplate.location3 - 1] = Global.character_.
			formations_[Global.character_.cur_form].spotgen[2];
		playerGen[formationtemplate.location4 - 1] = Global.character_.
			formations_[Global.character_.cur_form].spotgen[3];
		playerGen[formationtemplate.location5 - 1] = Global.character_.
			formations_[Global.character_.cur_form].spotgen[4];
		playerGen[formationtemplate.location6 - 1] = Global.character_.
			formations_[Global.character_.cur_form].spotgen[5];
		playerGen[formationtemplate.location7 - 1] = Global.character_.
			formations_[Global.character_.cur_form].spotgen[6];
		playerGen[formationtemplate.location8 - 1] = Global.character_.
			formations_[Global.character_.cur_form].spotgen[7];

		return playerGen;
	}

	/// <summary>
	/// Turns the character's formation into the 16-cell layout, cleans it, then syncs group_layout:
	/// removes stale entries, creates or re-inits the rest, sets their alive pose and queues their
	/// model assets.
	/// </summary>
	public void PrepareGroup()
	{
		// 获得布阵数据
		int[] prepLayout = GetplayerGen();

		// An all -1 layout means no general has been placed yet, so a default layout is built from
		// spotgen.
		bool empty = true;
		for (int i = 0; i < 16; i++) {
			if (prepLayout[i] != -1) {
				empty = false;
				break;
			}
		}
		Database.Formation cur_form = Global.character_.formations_[
			Global.character_.cur_form];
		if (empty && cur_form != null)	 // 如果是第一次的初始化布阵
		{
			Database._formation_template t = Global.getTemplate(
					"formation_template", (uint)(cur_form.id))
				as Database._formation_template;
			byte[] pos = new byte[8] {t.location1, t.location2, t.location3
				, t.location4, t.location5, t.location6, t.location7
				, t.location8};

			// Puts the master (id 0) on the first spot whose spotgen entry is 0.
			for (int i = 0; i < cur_form.spotgen.Count; i++) {
				// 主帅
				if (cur_form.spotgen[i] == 0) {
					prepLayout[pos[i] - 1] = 0;
					break;
				}
			}

			// Places up to spotnum - 1 non-master generals in spot order; for example spotnum 5
			// allows four besides the master.
			for (int i = 0, j = 0; j < cur_form.spotgen.Count
					&& i < cur_form.spotnum - 1; j++) {
				if (cur_form.spotgen[j] != 0) {
					prepLayout[pos[j] - 1] = cur_form.spotgen[j];
					i++;
				}
			}
		}

		//布阵数据中，player只有主将一个位置，否则将导致有暗雷
		int player_num = 0, master_num = 0;
		bool have_master = false;
		// Cleanup: drops generals not among the formation generals, keeps at most spotnum - 1 of
		// them and at most one master, scanning cells 0..15 in order.
		for (int i = 0; i < 16; i++) {
			if (prepLayout[i] > 0) {
				if (!isGenOK((ushort)prepLayout[i])) {
					prepLayout[i] = -1;
					continue;
				}
				// Once the cap is reached every later general is cleared, so the earlier cells
				// win.
				if (player_num == cur_form.spotnum - 1) {
					prepLayout[i] = -1;
				} else {
					player_num++;
				}
			} else if (prepLayout[i] == 0) {
				have_master = true;
				if (master_num == 1) {
					prepLayout[i] = -1;
				} else {
					master_num++;
				}
			}
		}

		// With no master left, it is put in the first empty cell, so the layout always holds the
		// id 0 general.
		if (!have_master) {
			for (int i = 0; i < 16; i++) {
				if (prepLayout[i] == -1) {
					prepLayout[i] = 0;
					break;
				}
			}
		}

		// Keys are gathered first and removed after the loop because a Dictionary cannot be
		// changed while it is enumerated.
		List<byte> need_destroy = new List<byte>();
		// 1,删除多余的将
		foreach (KeyValuePair<byte, GeneralDisplayData>
				pair in group_layout) {
			if (prepLayout[pair.Key - 1] == -1) {
				GameObject.Destroy(pair.Value.obj);
				need_destroy.Add(pair.Key);
			}
		}
		for (int i = 0; i < need_destroy.Count; i++) {
			group_layout.Remove(need_destroy[i]);
		}

		// 2,新建或更新所有将
		for (int i = 0; i < 16; i++) {
			// Existing entries are re-inited rather than replaced, so their base object and
			// collider are reused.
			if (prepLayout[i] != -1) {
				byte location = (byte)(i + 1);
				if (group_layout.ContainsKey(location)) {
					group_layout[location].Init((ushort)prepLayout[i]);
				} else {
					group_layout[location] = new GeneralDisplayData((ushort)prepLayout[i]);
				}
				// The base object is made now without a model; the model is attached later when
				// its asset loads.
				if (group_layout[location].obj == null) {
					// 后加载obj
					setup_general_obj(location,
							group_layout[location],
							null);
				}
				// Pose follows the pavilion's isdead flag: 1 shows the dead clip, anything else
				// the stand clip.
				group_layout[location]
					.setAlive(((Database._character_earthpavilion)Global.character_.earthpavilion).isdead != 1);
			}
		}

		foreach (KeyValuePair<byte, GeneralDisplayData>
				pair in group_layout) {
			// Only entries waiting for a model and having a known asset are queued;
			// StartLoadingSub then starts the load.
			if (pair.Value.need_update && pair.Value.asset_name != string.Empty) {
				AddAssetSub(pair.Value.asset_name);
			}
		}
		StartLoadingSub();
	}

	/// <summary>
	/// A general counts as valid only when it is among the character's formation generals.
	/// </summary>
	static bool isGenOK(ushort id)
	{
		if (Global.character_.form_generals_.ContainsKey(id)) {
			return true;
		} else {
			return false;
		}
	}

	/// <summary>
	/// Makes the cell's base object if needed, places it at the cell centre, and attaches gen_obj
	/// as its model when one is given.
	/// </summary>
	private void setup_general_obj(byte location,
			GeneralDisplayData gdata,
			GameObject gen_obj)
	{
		// 新建一个大底座以分组摆位、玩家拖动等，具体的兵只是这个大底座的一个子节点
		if (gdata.obj == null) {
			// The base carries the trigger box used for picking, so drags move the base and the
			// model follows as a child.
			gdata.obj = new GameObject("genbase:" + gdata.gen_id);
			// 设置层
			BaseAsset.SetLayerRecursively(gdata.obj, m_ArmyFormation[0].layer);
			gdata.obj.transform.parent = m_ArmyFormation[0].transform;

			// The box is 1.5 tall with its centre raised 0.75, so it spans from the ground up to
			// 1.5.
			BoxCollider coll = gdata.obj.AddComponent<BoxCollider>();
			coll.size = new Vector3(0.8f, 1.5f, 0.8f);
			coll.center = new Vector3(0.0f, 0.75f, 0.0f);
			coll.isTrigger = true;
		}

		// Cell geometry: location 6 gives row 1, col 1, so x = -4.5 + 3 = -1.5 and z = 4.5 - 3 =
		// 1.5; cells are 3 units apart.
		int row = (location - 1) / 4;
		int col = (location - 1) % 4;
		gdata.obj.transform.localPosition = new Vector3(
				-4.5f + col * 3,
				0,
				4.5f - row * 3
				);
		gdata.obj.transform.localRotation = Quaternion.identity;

		// 将模型(如果已加载)附到大底座下
		if (gen_obj != null)	{
			if (gen_obj.collider != null) {
				// 临时finger的碰撞盒子关掉 以防止小兵间拖动时的射线碰撞
				gen_obj.collider.enabled = false;
			}
			// The model's own animation script is turned off so setAlive's sampled pose is the
			// only animation applied.
			AnimationTest at = gen_obj.GetComponent<AnimationTest>();
			if (at != null) {
				at.enabled = false;
			}

			// 设置这些场景模型层
			BaseAsset.SetLayerRecursively(gen_obj, m_ArmyFormation[0].layer);
			gen_obj.transform.parent = gdata.obj.transform;
			gen_obj.transform.localPosition = Vector3.zero;
			gen_obj.transform.localRotation = Quaternion.identity;

			gdata.setAlive(((Database._character_earthpavilion)Global.character_.earthpavilion).isdead != 1);
		}
	}

	/// <summary>
	/// Called per loaded asset: attaches models, records face textures, and retries the two reward
	/// icons on every call.
	/// </summary>
	override protected void AssetLoaded(string AssetName)
	{
		create_loaded_asset(AssetName);
		// Assumes any name containing "face" is "face" plus digits; int.Parse throws if the rest
		// is not a number.
		if (AssetName.Contains("face")) {
			string fritz = AssetName.Replace("face", string.Empty);
			int potato = int.Parse(fritz);
			if (!GeneralIcon.ContainsKey((uint)potato)) {
				Texture2D icon = BaseAsset.LoadTexture(AssetName);
				GeneralIcon.Add((uint)potato, icon);
			}
		}

		// Reward icons load lazily, so every asset callback retries until a texture is found.
		if (tre_hightstone != null && tre_hightstone.texIcon == null) {
			tre_hightstone.texIcon = BaseAsset.LoadTexture(tre_hightstone.getIconName());
		}
		if (tre_specialreward != null && tre_specialreward.texIcon == null) {
			tre_specialreward.texIcon = BaseAsset.LoadTexture(tre_specialreward.getIconName());
		}
	}

	/// <summary>
	/// Keeps GeneralIcon in step with unloading: the face texture's entry is removed under the same
	/// numeric key.
	/// </summary>
	protected override void AssetUnloaded(string assetName)
	{
		Debug.Log(" AssetUnloaded" + gameObject.name);
		if (assetName.Contains("face")) {
			string fritz = assetName.Replace("face", string.Empty);
			int potato = int.Parse(fritz);
			if (GeneralIcon.ContainsKey((uint)potato)) {
				GeneralIcon.Remove((uint)potato);
			}
		}
	}

	/// <summary>
	/// Places a freshly loaded model everywhere it is waited for: player generals, enemy soldiers,
	/// the dragged preview, spirit skill icons and general faces.
	/// </summary>
	private void create_loaded_asset(string AssetName)
	{
		foreach (KeyValuePair<byte, GeneralDisplayData> p in
				group_layout) {
			// The old base is destroyed and rebuilt so the new model gets a fresh base with its
			// collider.
			if (p.Value.need_update && p.Value.asset_name == AssetName) {
				// 正常来说不应该 实例化前先清除一遍
				GameObject.Destroy(p.Value.obj);
				p.Value.obj = null;

				setup_general_obj(p.Key,
						p.Value,
						BaseAsset.Instantiate_mainAsset(AssetName)
						as GameObject);
			}
		}

		// Per-soldier offsets: three-model armies use offset3 and offset4, others offset1 and
		// offset2 with up to five entries; for example the second of three sits at (-0.7, 0,
		// -0.7).
		float[] offset1 = {0, -0.7f, 0.7f, -0.7f, 0.7f};
		float[] offset2 = {0, 0.7f, 0.7f, -0.7f, -0.7f};
		float[] offset3 = {0, -0.7f, 0.7f};
		float[] offset4 = {0.7f, -0.7f, -0.7f};

		// Only the enemy on show is filled, and only legions whose collider has no children yet,
		// so models placed by create_enemy_model are not added twice.
		if (current_selected_enemy < enemy_layout.Count) {
			// 装载敌方的兵
			foreach (EnemyLegionDisplayData enemy in
					enemy_layout[current_selected_enemy].legion_layout) {
				if (enemy.collider.transform.childCount == 0
						&& AssetName
						== "battle/" + enemy.army_temp.model_name_male) {
					for (int i = 0; i < enemy.army_temp.model_num; i++) {
						GameObject soldier
							= BaseAsset.Instantiate_mainAsset(AssetName)
							as GameObject;
						if (soldier != null) {
							Vector3 pos = soldier.transform.localPosition;
							Quaternion q = soldier.transform.localRotation;

							soldier.transform.parent
								= enemy.collider.transform;
							soldier.transform.localPosition = pos + new Vector3(
									(enemy.army_temp.model_num == 3)
									? offset3[i]
									: offset1[i],
									0,
									(enemy.army_temp.model_num == 3)
									? offset4[i]
									: offset2[i]);
							soldier.transform.localRotation = q;
							AnimationTest at = soldier
								.GetComponent<AnimationTest>();
							if (at != null) {
								at.enabled = false;
							}
						}
					}
				}
			}
		}

		// 大有可能是异步加载 这里接收新将准备绑定替换时，先伪装成一个其他小兵
		// 1,  那么，先隐藏；2，绑定成功后，再移动到up目标位置，否则看起来怪怪的
		// 这部分没有用到BaseAssets.mainAsset话 不要addref了
		if (newgen_asset_name == AssetName) {
			GameObject soldier
				= BaseAsset.Instantiate_mainAsset(AssetName)
				as GameObject;
			if (soldier != null) {
				// Layer 9 matches the formation roots set in InitScene, so the preview renders
				// like the placed generals.
				BaseAsset.SetLayerRecursively(soldier , 9);
				soldier.transform.parent = m_ArmyFormation[0].transform;

				// The model takes the placeholder's world position, so the preview does not jump
				// when it is swapped in.
				soldier.transform.position = new_gen_obj.transform.position;
				soldier.transform.localRotation = Quaternion.identity;
				AnimationTest at = soldier.GetComponent<AnimationTest>();
				if (at != null) {
					at.enabled = false;
				}

				GameObject.Destroy(new_gen_obj);
				new_gen_obj = soldier;
			}
			// Cleared so a later load of the same asset does not make another preview.
			newgen_asset_name = null;
		}

		// Spirit skill icons are matched by asset name across every troop, not only the one on
		// show.
		for (int i = 0; i < enemy_layout.Count; i++) {
			if (enemy_layout[i].spirit_tt != null) {
				for (int j = 0; j < enemy_layout[i].spirit_tt.skills.Count; j++) {
					if (AssetName == enemy_layout[i].spirit_tt.skills[j]
							.icon_name) {
						enemy_layout[i].spirit_tt.skills[j].icon
							= BaseAsset.LoadTexture(AssetName);
					}
				}
			}
		}

		// Faces are set only for generals that still lack one, so each texture is loaded once.
		foreach (Database.FormGeneral gen in Global.character_.form_generals_.Values) {
			if (gen.faceicon == null && AssetName == "face" + gen.template.icon) {
				gen.faceicon = BaseAsset.LoadTexture(AssetName);
			}
		}
	}

	/// <summary>
	/// Opens the screen: applies stored battle state, loads textures, builds the scene and requests
	/// missing face icons.
	/// </summary>
	protected override void Show()
	{
		base.Show();

		// The stored reply is applied here, after the replay, so the screen then shows the new
		// step, death flag and retry count.
		if (temp_earthpavilion != null) {
			((Database._character_earthpavilion)Global.character_.earthpavilion).Set(temp_earthpavilion);
			temp_earthpavilion = null;
		}
		// Clears the in-flight flag so a new battle or revive request can be sent.
		sended = false;
		InitUIResource();
		InitScene();
		Visible();
		Enable();

		foreach (Database.FormGeneral gen in Global.character_.form_generals_.Values) {
			if (gen.faceicon == null) {
				AddAssetSub("face" + gen.template.icon);
			}
		}
	}

	/// <summary>
	/// Destroying the battleground also destroys its children, the formation roots, markers and
	/// placed models, so only the lists remain to clear.
	/// </summary>
	public override void Destroy()
	{
		base.Destroy();
		GameObject.Destroy(m_Battleground);
		m_Battleground = null;

		group_layout.Clear();
		enemy_layout.Clear();
	}

	/// <summary>
	/// Per-frame input: fades the selection panel, clears the hover tooltip and runs the drag state
	/// machine; does nothing while a full-screen UI is open.
	/// </summary>
	void Update()
	{
		if (Global.fullScreenUI) {
			return;
		}

		// MoveTowards at 5 units per second, so a full fade from 1 to 0 takes 0.2 s.
		if (!Mathf.Approximately(gen_select_alpha,
					gen_select_target_alpha)) {
			gen_select_alpha = Mathf.MoveTowards(gen_select_alpha,
					gen_select_target_alpha,
					Time.deltaTime * 5.0f);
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
	/// Raycasts the pointer against placed generals to start a drag or build a tooltip, then
	/// against enemy legions for an enemy tooltip.
	/// </summary>
	void pickOnFieldGen()
	{
		bool on_gen = false;
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		foreach (KeyValuePair<byte, GeneralDisplayData> pair in
				group_layout) {
			RaycastHit hit;
			if (pair.Value.obj != null
					&& pair.Value.obj.collider != null
					&& pair.Value.obj.collider.Raycast(ray, out hit, float.PositiveInfinity)) {
				if (Input.GetMouseButtonDown(0)) {
					startDragOnFieldGeneral(pair.Key);
				}
				else {
					// A normal general gives a two-field "FieldGen:id|level" tip, which
					// drawTooltips reads as template id and level.
					if (pair.Value.gen_id > 0) {
						onfield_obj_tooltip = "FieldGen:"
							+ pair.Value.gen_id
							+ "|"
							+ pair.Value.level;
					}
					else if (pair.Value.gen_id == 0) {
						// The character's own general gives six fields: name, level, face id, 255,
						// army type and skill, matching the six-field branch in drawTooltips.
						onfield_obj_tooltip = "FieldGen:"
							+ ((Database._character)Global.character_).name
							+ "|" + pair.Value.level
							+ "|" + pair.Value.faceid
							+ "|" + byte.MaxValue
							+ "|" + pair.Value.id_armytype
							+ "|" + pair.Value.id_skill;
					}
				}
				on_gen = true;
				break;
			}
		}

		// Enemies are checked only while the step is not 5; a hit here replaces any general
		// tooltip set above.
		if (((Database._character_earthpavilion)Global.character_.earthpavilion).step != 5) {
			foreach (EnemyLegionDisplayData enemy in enemy_layout[
					current_selected_enemy].legion_layout) {
				RaycastHit hit;
				if (enemy.collider.Raycast(ray, out hit, float.PositiveInfinity)) {
					// Enemy level shown is pavilion level plus twice the step: level 10 at step 2
					// shows 14.
					onfield_obj_tooltip = "FieldGen:"
						+ enemy.name
						+ "|" + (((Database._character_earthpavilion)Global.character_.earthpavilion).level + ((Database._character_earthpavilion)Global.character_.earthpavilion).step * 2)
						+ "|" + enemy.icon
						+ "|" + enemy.color
						+ "|" + enemy.army_temp.id
						+ "|" + enemy.skillid;
					break;
				}
			}
		}
	}

	/// <summary>
	/// Starts dragging a general from the panel: requests its model, puts an empty placeholder
	/// under the pointer and fades the panel out.
	/// </summary>
	void startDragNewGeneral(ushort idtemp)
	{
		if (!IsEnable()) {
			return;
		}

		Database._general_template template = Global.getTemplate(
				"general_template",
				idtemp) as Database._general_template;
		if (template != null) {
			id_newgen_temp = idtemp;
			Database._army_template atemplate = Global.getTemplate(
					"army_template",
					(uint)template.idarmy_template) as Database._army_template;
			if (atemplate != null) {
				newgen_asset_name = "battle/" + atemplate.model_name_male;
				if (new_gen_obj != null) {
					GameObject.Destroy(new_gen_obj);
				}
				// An empty object stands in until the model loads; create_loaded_asset then swaps
				// it for the real model.
				new_gen_obj = new GameObject("new_gen");
				AddAssetSub(newgen_asset_name);
				StartLoadingSub();
			}

			// The state switches even when the army template is missing; dragging_obj then gets a
			// null object and returns.
			gen_select_target_alpha = 0.0f;
			drag_stat = DragStat.DraggingNew;
		}
	}

	/// <summary>
	/// 1-based location of the general being dragged on the field, or -1 when none is.
	/// </summary>
	int dragging_onfield_pos = -1;
	/// <summary>
	/// Only records the start cell; dragOnFieldGen moves the object and dropOnFieldGeneral decides
	/// the result on release.
	/// </summary>
	void startDragOnFieldGeneral(byte pos)
	{
		if (!IsEnable()) {
			return;
		}
		drag_stat = DragStat.DraggingField;
		dragging_onfield_pos = pos;
	}

	void dragOnFieldGen()
	{
		if (dragging_onfield_pos < 0) {
			return;
		}

		// Release is checked before moving, so the drop uses the pointer position of this frame.
		if (Input.GetMouseButtonUp(0)) {
			dropOnFieldGeneral();
			return;
		}

		byte pos = (byte)dragging_onfield_pos;
		if (group_layout.ContainsKey(pos)) {
			dragging_obj(group_layout[pos].obj,
					drag_onfield_gen_show_pos);
		}
	}

	/// <summary>
	/// Moves the preview each frame until release, then dropNewGeneral places or discards it.
	/// </summary>
	void dragNewGeneral()
	{
		if (Input.GetMouseButtonUp(0)) {
			dropNewGeneral();
			return;
		}

		dragging_obj(new_gen_obj, drag_new_gen_show_pos);
	}

	/// <summary>
	/// For a panel drag: when the formation is full, only cells holding a general are valid, to
	/// swap with; otherwise only empty formation cells.
	/// </summary>
	bool drag_new_gen_show_pos(int collide_location)
	{
		List<byte> ones_with_general = new List<byte>();

		foreach (KeyValuePair<byte, GeneralDisplayData> pair in
				group_layout) {
			if (pair.Value.gen_id > 0) {
				ones_with_general.Add(pair.Key);
			}
		}

		// Full means spotnum - 1 generals besides the master: with spotnum 5 and four placed, only
		// those four cells light up.
		if (ones_with_general.Count >= Global.character_.formations_[
				Global.character_.cur_form].spotnum - 1) {
			// 已达到本阵型上限，只能交换放置
			return ones_with_general.Contains((byte)collide_location);
		} else {
			return !group_layout.ContainsKey((byte)collide_location)
				&& current_formation_spots.Contains((byte)collide_location);
		}
	}

	// 站位特效
	bool drag_onfield_gen_show_pos(int collide_location)
	{
		// A placed general may be shown on any cell of the formation, occupied or not, since
		// dropping there moves or swaps.
		return current_formation_spots.Contains((byte)collide_location);
	}

	/// <summary>
	/// Moves obj under the pointer: snaps to the height of the hit cell's box and shows the
	/// highlight if the check allows, else follows the ground plane.
	/// </summary>
	void dragging_obj(GameObject obj, delegate_showPosEffect show_pos_effect)
	{
		if (obj == null) {
			return;
		}

		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hitInfo;
		int i = 0;
		for (i = 0; i < 16; i++) {
			// i + 1 converts the row-major indicator index to the 1-based location the checks use.
			if (m_drag_indicator[i].Raycast(ray, out hitInfo, float.PositiveInfinity)) {
				// 添加居中偏移调整
				obj.transform.position = new Vector3(
						hitInfo.point.x,
						(hitInfo.point.y < m_ArmyFormation[0].transform.position.y) ?
						m_ArmyFormation[0].transform.position.y :
						hitInfo.point.y,
						hitInfo.point.z
						);

				if (show_pos_effect == null || show_pos_effect(i + 1) == true) {
					m_pos_eff.SetActiveRecursively(true);
					m_pos_eff.transform.position = m_drag_indicator[i]
						.transform.position;
				}
				else {
					m_pos_eff.SetActiveRecursively(false);
				}
				break;
			}
		}

		// No cell hit: intersect the ray with the plane at the formation root's height; t =
		// (planeY - originY) / dirY, so origin y 10, dir y -0.5, plane 0 gives t = 20.
		if (i >= 16) {
			Vector3 moving = ray.GetPoint((m_ArmyFormation[0].transform.position.y
					- ray.origin.y) / ray.direction.y);
			obj.transform.position = moving;
			m_pos_eff.SetActiveRecursively(false);
		}
	}

	/// <summary>
	/// Returns which of the template's eight spots, 1..8, a grid location is, or -1 when it is no
	/// spot or the template is missing; for example location3 == 7 gives 3 for block 7.
	/// </summary>
	private int GetFormaitonBlock(int block)
	{
		Database._formation_template t = Global.getTemplate(
				"formation_template",
				(uint)Global.character_.cur_form) as Database._formation_template;
		if (t != null) {
			if (t.location1 == block) {
				return 1;
			} else if (t.location2 == block) {
				return 2;
			} else if (t.location3 == block) {
				return 3;
			} else if (t.location4 == block) {
				return 4;
			} else if (t.location5 == block) {
				return 5;
			} else if (t.location6 == block) {
				return 6;
			} else if (t.location7 == block) {
				return 7;
			} else if (t.location8 == block) {
				return 8;
			}
		}
		return -1;
	}

	/// <summary>
	/// Drops a placed general: swaps with an occupied cell, moves to a free formation cell, or else
	/// returns it to its own cell.
	/// </summary>
	void dropOnFieldGeneral()
	{
		if (dragging_onfield_pos < 0) {
			return;
		}

		byte pos = (byte)dragging_onfield_pos;
		if (!group_layout.ContainsKey(pos)) {
			return;
		}

		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hitInfo;
		bool drawn = false;
		for (int i = 0; i < 16; i++) {
			if (m_drag_indicator[i].Raycast(ray,
						out hitInfo,
						float.PositiveInfinity)) {
				// 复位
				group_layout[pos].obj.transform.position
					= new Vector3(
							m_drag_indicator[i].transform.position.x,
							m_ArmyFormation[0].transform.position.y,
							m_drag_indicator[i].transform.position.z
							);

				byte target = (byte)(i + 1);

				// Dropping on the same cell only snaps the object back to that cell's centre.
				if (pos != target) {
					// An occupied target means a swap; the dragged general is reported with the
					// target's spot index and the two entries change keys.
					if (group_layout.ContainsKey(target)) {
						Global.character_.ChangeGen_OutUI((int)group_layout[pos].gen_id, GetFormaitonBlock(target));

						GeneralDisplayData tmp = group_layout[target];
						group_layout[target] = group_layout[pos];
						if (tmp != null) {
							// The displaced general is moved to the cell the dragged one came
							// from, using the same cell geometry as setup_general_obj.
							int row = (pos - 1) / 4;
							int col = (pos - 1) % 4;
							tmp.obj.transform.localPosition = new Vector3(
									-4.5f + col * 3,
									0,
									4.5f - row * 3
									);
						}
						group_layout[pos] = tmp;

						drawn = true;
					} else if (current_formation_spots.Contains(target)) {
						// A free target is accepted only when it is a formation spot; the entry
						// moves to the new key and the old key is removed.
						Global.character_.ChangeGen_OutUI((int)group_layout[pos].gen_id, GetFormaitonBlock(target));
						group_layout[target] = group_layout[pos];
						group_layout.Remove(pos);
						drawn = true;
					}
				}
				break;
			}
		}

		// Any drop that was not accepted returns the general to its own cell.
		if (!drawn) {
			int row = (pos - 1) / 4;
			int col = (pos - 1) % 4;
			group_layout[pos].obj.transform.localPosition
				= new Vector3(
						-4.5f + col * 3,
						0,
						4.5f - row * 3
						);
		}

		drag_stat = DragStat.Picking;
		m_pos_eff.SetActiveRecursively(false);
		dragging_onfield_pos = -1;
	}

	/// <summary>
	/// Ends a panel drag: places the general if the cell under the pointer passes
	/// drag_new_gen_show_pos, then clears all drag state either way.
	/// </summary>
	void dropNewGeneral()
	{
		// With no template id there is nothing to drop; this lets DrawGeneralSelect call it to
		// cancel without effect.
		if (id_newgen_temp == 0) {
			return;
		}

		if (m_pos_eff.active) {
			m_pos_eff.SetActiveRecursively(false);
		}

		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hitInfo;
		for (int i = 0; i < 16; i++) {
			if (m_drag_indicator[i].Raycast(ray,
						out hitInfo,
						float.PositiveInfinity)) {
				// After the change the whole layout is rebuilt from the character's formation
				// rather than patched here.
				if (drag_new_gen_show_pos(i + 1)) {
					Global.character_.ChangeGen_OutUI((int)id_newgen_temp, GetFormaitonBlock(i + 1));
					PrepareGroup();
					StartLoadingSub();
				}
				break;
			}
		}

		// The panel fades back in and the preview and pending asset name are dropped even when
		// nothing was placed.
		gen_select_target_alpha = 1.0f;
		drag_stat = DragStat.Picking;
		id_newgen_temp = 0;
		GameObject.Destroy(new_gen_obj);
		new_gen_obj = null;
		newgen_asset_name = null;
	}

	/// <summary>
	/// Loads textures and button styles from the bundles queued in PrepareLoading and resets the
	/// bottom and right button lists; the bundles must already be loaded.
	/// </summary>
	private void InitUIResource()
	{
		styleOnForm.alignment = TextAnchor.LowerLeft;
		styleOnForm.fontStyle = FontStyle.Bold;

		subwindow = false;
		lotterywindow = false;

		AssetBundle bundle = BaseAsset.was.GetAsset("ui_skytower");
		AssetBundle bundle_eight = BaseAsset.was.GetAsset("ui_eightgraphic");

		startFight.make(bundle, "button_fengmo");
		enemySelectTitle = bundle.Load("ui_zi_chakan") as Texture2D;
		generalSelectTitle = bundle.Load("ui_zi_xuanjiang") as Texture2D;
		texGenSelectZi = bundle.Load("ui_zi_chuzhan") as Texture2D;
		bossFrame = bundle.Load("button_guanka_down") as Texture2D;
		texJiantou = bundle.Load("ui_jiantou") as Texture2D;

		styleDi1.normal.background = bundle.Load("ui_di1") as Texture2D;
		styleDi1.border = new RectOffset(17, 17, 17, 17);

		Btn_fight.make(bundle, "button_tiaozhan");
		Btn_fightboss.make(bundle, "button_tiaozhan2");
		Btn_fuhuo.make(bundle, "button_iconkuang");
		Btn_shiyong.make(bundle, "button_shiyong");
		Btn_guanbi.make(bundle, "button_x");
		Btn_danti.make(bundle, "button_xueping2");
		Btn_quanti.make(bundle, "button_xueping1");
		bangzhu.make(bundle, "button_bangzhu2");

		star = bundle.Load("ui_star") as Texture2D;
		killbosstex = bundle.Load("ui_zi_jisha") as Texture2D;
		lotterylevelicon = bundle.Load("ui_zi_choujiang") as Texture2D;
		jindutiao = bundle.Load("ui_bar_jindu") as Texture2D;
		littleboy = bundle.Load("ui_bar_ren") as Texture2D;
		shengyu = bundle.Load("zi_shengyu") as Texture2D;
		redbar = bundle.Load("ui_bar_xueping1") as Texture2D;
		greenbar = bundle.Load("ui_bar_xueping2") as Texture2D;
		bloodblack = bundle.Load("ui_xuetiao1") as Texture2D;
		bloodgreen = bundle.Load("ui_xuetiao2") as Texture2D;
		deadtex = bundle.Load("ui_zhenwang") as Texture2D;
		lvtiao = bundle.Load("ui_tiao") as Texture2D;
		Bosshead = bundle.Load("ui_icon_boss") as Texture2D;

		for (int i = 0; i < 10; i++) {
			LevelTex[i] = bundle.Load("ui_zi_guanka" + (i + 1)) as Texture2D;
		}

		ui_kd_guanka = bundle_eight.Load("ui_kd_guanka") as Texture2D;
		for (int i = 0; i < 10; i++) {
			ui_number[i] = bundle_eight.Load("ui_number" + i) as Texture2D;
		}
		ui_kd_fuhuo = bundle_eight.Load("ui_kd_fuhuo") as Texture2D;
		ui_kd_teshu = bundle_eight.Load("ui_kd_teshu") as Texture2D;
		ui_kd_zuigao = bundle_eight.Load("ui_kd_zuigao") as Texture2D;
		Btn_quxiao3.make(bundle_eight, "button_quxiao3");
		Btn_jinbifuhuo.make(bundle_eight, "button_jinbifuhuo");

		AssetBundle ui_main = BaseAsset.was.GetAsset("ui_main");
		bgStyle.normal.background = ui_main.Load("ui_zhu_bar1")
			as Texture2D;
		bgStyle.border = new RectOffset(30, 30, 30, 30);

		// The bottom bar gets shortcuts to other screens and the right bar holds only the return
		// button.
		buildBtnBottomList();

		__BaseUI.btnRight.Clear();
		__BaseUI.btnRight.Add(new _ButtonMain(BaseUI._texReturn,
					string.Empty, 62, BaseUI._iconMask2,
					new _ButtonMain.delegate_handle(_return), null));

		AssetBundle share2 = BaseAsset.was.GetAsset("ui_share2");
		texGenSelectDi = share2.Load("ui_buzhen_icon2")
			as Texture2D;
		styleGenSelect.hover.background = share2.Load("ui_buzhen_icon_hover")
			as Texture2D;


		styleEnemyToggle.hover.background = __BaseUI._lblIconLight.normal.background;
		styleEnemyToggle.active.background = __BaseUI._lblIconLight.normal.background;
		styleEnemyToggle.onNormal.background = __BaseUI._lblIconLight.normal.background;
		styleEnemyToggle.onHover.background = __BaseUI._lblIconLight.normal.background;
		styleEnemyToggle.onActive.background = __BaseUI._lblIconLight.normal.background;

		// Spirit beast head and name textures are loaded per troop by spirit id; troops without a
		// spirit tooltip are skipped.
		bundle = BaseAsset.was.GetAsset("ui_spiriticon");
		if (bundle != null) {
			for (int i = 0; i < enemy_layout.Count; i++) {
				if (enemy_layout[i].spirit_tt != null) {
					enemy_layout[i].spirit_head = bundle.Load(
							"icon_long"
							+ enemy_layout[i].spirit_id)
						as Texture2D;
					enemy_layout[i].spirit_name = bundle.Load(
							"icon_zi"
							+ enemy_layout[i].spirit_id)
						as Texture2D;
				}
			}

			tex_spirit_bg = bundle.Load("ui_longdi") as Texture2D;
		}

		// The star texture is static on SpiritBeastTooltip, so it is loaded once and shared.
		if (SpiritBeastTooltip.texStar == null) {
			SpiritBeastTooltip.texStar = BaseAsset.was.GetAsset("ui_spirit")
				.Load("ui_star") as Texture2D;
		}
	}

	/// <summary>
	/// Rebuilds the bottom button list; returns without changes if the ui_main bundle is not
	/// available.
	/// </summary>
	void buildBtnBottomList()
	{
		AssetBundle bundle = BaseAsset.was.GetAsset("ui_main");
		if (bundle == null) {
			return;
		}
		__BaseUI.btnBottom.Clear();

		_ButtonMain btnm = null;

		//hufu
		btnm = new _ButtonMain(bundle,
				"icon_hufu",
				"amulet",
				62,
				BaseUI._iconMask,
				new _ButtonMain.delegate_handle(MainUI._amulet),
				new _ButtonMain.delegate_check(MainUI.checkUI));//amulet
		__BaseUI.btnBottom.Add(btnm);
		//召唤兽
		btnm = new _ButtonMain(bundle, "icon_lingshou", "army_spirit", 62,
				BaseUI._iconMask,
				new _ButtonMain.delegate_handle(MainUI._army_spirit),
				new _ButtonMain.delegate_check(MainUI.checkSpirit));//spirit
		__BaseUI.btnBottom.Add(btnm);
		//召唤兽2
		btnm = new _ButtonMain(bundle, "icon_lingshou", "spirit2", 62,
				BaseUI._iconMask,
				new _ButtonMain.delegate_handle(MainUI._spirit2),
				new _ButtonMain.delegate_check(MainUI.checkSpirit2));//spirit2
		__BaseUI.btnBottom.Add(btnm);
		//角色
		btnm = new _ButtonMain(bundle, "icon_zhuangbei", "general_person", 62,
				BaseUI._iconMask,
				new _ButtonMain.delegate_handle(MainUI._general_person),
				new _ButtonMain.delegate_check(MainUI.checkUI));//general_person
		__BaseUI.btnBottom.Add(btnm);
		//阵型
		btnm = new _ButtonMain(bundle, "icon_buzhen", "formation", 62,
				BaseUI._iconMask,
				new _ButtonMain.delegate_handle(_formation),
				new _ButtonMain.delegate_check(MainUI.checkUI));//formation
		__BaseUI.btnBottom.Add(btnm);
	}

	/// <summary>
	/// Draws the screen each GUI pass: background, gold, fight button and general panel, the reward
	/// panel before step 5, the revive window, the spirit portrait and tooltips.
	/// </summary>
	protected override void Web_OnGUI()
	{
		if (Global.fullScreenUI) {
			return;
		}

		GUI.depth = BaseUI.UIDepth_Announce;
		// Controls draw enabled or disabled from IsEnable during the main part and are forced
		// enabled again before the spirit and tooltip part.
		my_enabled = this.IsEnable();

		//背景图 start
		GUI.Label(new Rect(0, 0, Screen.width, Screen.height), string.Empty,
				BaseUI._frame4Style);
		GUI.Label(new Rect(0, 0, Screen.width,
					Screen.height),
				string.Empty,
				bgStyle);

		draw_bottom_bar_phone();
		draw_right_bar_phone();

		BeginGroup(__BaseUI._rectCT(100, 25, 200, 54));
		{
			__BaseUI.Label(__BaseUI._rect(0, 0, 200, 54), string.Empty,
					__BaseUI._box15Style);
			__BaseUI.Box(__BaseUI._rect(40, 21, 38, 14), BaseUI._ziGold);
			__BaseUI.Box(__BaseUI._rect(78, 17, 23, 23), BaseUI._iconGold);
			__BaseUI.Label(__BaseUI._rect(106, 21, 120, 14), ((Database._character)Global.character_).gold.ToString(),
					__BaseUI._numLeft, BaseUI._clrYellowDark);
		}
		EndGroup();

		DrawDetail();
		if (((Database._character_earthpavilion)Global.character_.earthpavilion).step < 5) {
			DrawRightUp();
		}

		if (reviveWindow) {
			DrawSubwindow();
		}

		my_enabled = true;

		DrawEnemySpirit();

		if (active_spirit_tt != null) {
			active_spirit_tt.draw();
		}

		drawTooltips();
	}

	/// <summary>
	/// Sorts the reward levels in ascending order and returns the smallest, or 202 when there are
	/// none.
	/// </summary>
	private int sortLevel()
	{
		if (tempLevel.Count <= 0) {
			return 202;
		}
		tempLevel.Sort((a, b) => a.CompareTo(b));
		return tempLevel[0];
	}

	/// <summary>
	/// Draws the stage number and rewards: the reward for the current step and, if not yet owned,
	/// the special artifact reward.
	/// </summary>
	private void DrawRightUp()
	{
		BeginGroup(__BaseUI._rectR(310, 0, 259, 300));
		{
			__BaseUI.Box(__BaseUI._rect(0, 30, 242, 38), ui_kd_guanka);

			// The digit shows step + 1 capped at 5: step 0 shows 1, step 4 and step 5 both show 5.
			__BaseUI.Box(__BaseUI._rect(137, 32, 22, 29), ui_number[((Database._character_earthpavilion)Global.character_.earthpavilion).step + 1 > 5 ? 5 : ((Database._character_earthpavilion)Global.character_.earthpavilion).step + 1]);

			uint level_buf = 0;

			tempLevel.Clear();
			Hashtable awards = Global.getTemplates("earthpavilion_reward");
			foreach (DictionaryEntry entry in awards) {
				Database._earthpavilion_reward story = entry.Value as Database._earthpavilion_reward;
				tempLevel.Add((int)story.level);
			}

			// The smallest reward level is the fallback; a non-zero pavilion level replaces it.
			level_buf = (uint)sortLevel();

			if (((Database._character_earthpavilion)Global.character_.earthpavilion).level != 0) {
				level_buf = ((Database._character_earthpavilion)Global.character_.earthpavilion).level;
			}

			int param = 0;
			Database._earthpavilion_reward rt = Global.getTemplate("earthpavilion_reward",
					level_buf) as Database._earthpavilion_reward;
			if (rt != null) {
				// Steps 0 to 3 use param1 to param4; steps 4 and 5 share param5.
				switch (((Database._character_earthpavilion)Global.character_.earthpavilion).step) {
					case 0:
						param = rt.param1;
						break;
					case 1:
						param = rt.param2;
						break;
					case 2:
						param = rt.param3;
						break;
					case 3:
						param = rt.param4;
						break;
					case 4:
					case 5:
						param = rt.param5;
						break;
				}
			}

			// Rebuilt every pass; when its icon is missing the icon asset is queued and
			// AssetLoaded fills it.
			tre_hightstone.make((Byte)rt.reward1, 0, param);
			if (tre_hightstone.texIcon != null) {
				__BaseUI.Label(__BaseUI._rect(170, 74, 42, 42), string.Empty,
						__BaseUI._icondiStyle);
				__BaseUI.Box(__BaseUI._rect(171, 74, 41, 41), new GUIContent(string.Empty,
							"normal"), tre_hightstone.texIcon);
				__BaseUI.OutlinedLabel(__BaseUI._rect(168, 99, 46, 20), "x" + param,
						__BaseUI._numRight, BaseUI._clrWhite);
			} else {
				AddAssetSub(tre_hightstone.getIconName());
				StartLoadingSub();
			}

			__BaseUI.Box(__BaseUI._rect(30, 90, 242, 34), ui_kd_zuigao);

			// Shown only when the row has a level reward and the artifact in param0 is not yet
			// owned.
			if (rt.level_reward != 0 &&
					Global.character_.artifacts.ContainsKey((ushort)rt.level_reward_param0) == false) {
				__BaseUI.Box(__BaseUI._rect(60, 145, 242, 32), ui_kd_teshu);

				tre_specialreward.make((Byte)rt.level_reward,
						rt.level_reward_param0, rt.level_reward_param1);
				// The texture name is compared too, because tre_specialreward is reused and may
				// hold the icon of an earlier reward.
				if (tre_specialreward.texIcon != null &&
						tre_specialreward.texIcon.name == tre_specialreward.getIconName()) {
					__BaseUI.Label(__BaseUI._rect(200, 126, 42, 42), string.Empty,
							__BaseUI._icondiStyle);
					__BaseUI.Box(__BaseUI._rect(201, 126, 41, 41), new GUIContent(string.Empty,
								"special"),
							tre_specialreward.texIcon);
				} else {
					AddAssetSub(tre_specialreward.getIconName());
					StartLoadingSub();
				}
			}
		}
		EndGroup();
	}

	/// <summary>
	/// Revive prompt: shows the remaining tries and offers a gold revive or a cancel that declines
	/// it.
	/// </summary>
	public void DrawSubwindow()
	{
		BeginGroup(__BaseUI._rectC(275, 75, 550, 150));
		{
			__BaseUI.Label(__BaseUI._rect(0, 0, 550, 150), string.Empty,
					__BaseUI._boxmsgStyle);
			// Shows 2 - retry_time: 0 retries used shows 2, 1 shows 1; PostInit opens this window
			// only when retry_time is below 2.
			__BaseUI.Box(__BaseUI._rect(__BaseUI._rect(87, 30, 22, 29)), ui_number[2 - ((Database._character_earthpavilion)Global.character_.earthpavilion).retry_time]);

			__BaseUI.Box(__BaseUI._rect(25, 28, 500, 35), ui_kd_fuhuo);

			// Opens the consume dialog with the values 50 and 90 and disables the screen until
			// OnGold runs.
			if (Btn_jinbifuhuo.Button(IsEnable(), __BaseUI._rect(79, 76, 80, 22), string.Empty)) {
				DisableAll();
				GetConsumeUI().setConsume(50,
						(byte)(90),
						OnGold);
			}

			// Cancel sends a revive request with dorevive false.
			if (Btn_quxiao3.Button(IsEnable(), __BaseUI._rect(319, 76, 80, 22), string.Empty)) {
				cs_earth_pavilion_revive(false);
			}
		}
		EndGroup();
	}

	/// <summary>
	/// Re-enables the screen in both cases and sends the gold revive only when the dialog was
	/// confirmed.
	/// </summary>
	void OnGold(bool bOK, object[] objs)
	{
		if (bOK) {
			EnableAll();
			cs_earth_pavilion_revive(true);
		}
		else {
			EnableAll();
		}
	}

	/// <summary>
	/// Draws the current enemy's spirit beast mirrored and sets active_spirit_tt while the pointer
	/// is over its head, so Web_OnGUI draws that tooltip.
	/// </summary>
	private void DrawEnemySpirit()
	{
		active_spirit_tt = null;
		if (current_selected_enemy < enemy_layout.Count
				&& enemy_layout[current_selected_enemy].spirit_tt != null
				&& enemy_layout[current_selected_enemy].spirit_head != null) {
			// Texture coords with x = 1 and width -1 flip the image horizontally.
			Rect draw_rect = new Rect(1, 0, -1, 1);
			if (tex_spirit_bg != null) {
				GUI.DrawTextureWithTexCoords(__BaseUI._rect(Screen.width
							- dragon_di_left_x
							- 99
							- 270,
							dragon_di_start_y + 200 - 226 - 42,
							99,
							99),
						tex_spirit_bg,
						draw_rect);
			}
			GUI.DrawTextureWithTexCoords(__BaseUI._rect(Screen.width
						- dragon_head_left_x
						- 128
						- 270,
						dragon_head_start_y + 200 - 226 - 42,
						128,
						159),
					enemy_layout[current_selected_enemy].spirit_head,
					draw_rect);
			if (enemy_layout[current_selected_enemy].spirit_name != null) {
				GUI.DrawTexture(__BaseUI._rect(Screen.width
							- dragon_name_left_x
							- 51
							- 270,
							dragon_name_start_y + 200 - 226 - 42,
							51,
							30),
						enemy_layout[current_selected_enemy].spirit_name);
			}

			Rect view_rect = __BaseUI._rect(Screen.width
					- dragon_head_left_x
					- 128 - 270,
					dragon_head_start_y + 30 + 200 - 226 - 42,
					128,
					120);
			// GUI rects count y from the top but Input.mousePosition counts from the bottom, so y
			// is flipped before the hit test.
			view_rect.y = Screen.height - (view_rect.y + view_rect.height);
			if (view_rect.Contains(Input.mousePosition)) {
				active_spirit_tt = enemy_layout[current_selected_enemy].spirit_tt;
			}
		}
	}

	/// <summary>
	/// Feeds the field hover text into GUI.tooltip, clears it while the left button is held, and
	/// shows it on the repaint pass.
	/// </summary>
	public override void drawTooltips()
	{
		if (IsEnable()) {
			if (onfield_obj_tooltip != string.Empty) {
				GUI.tooltip = onfield_obj_tooltip;
			}

			TooltipUI tooltip = GetTooltipUI();

			// 避免拖拽时叠加遗留信息
			if (Input.GetMouseButton(0)) {
				GUI.tooltip = string.Empty;
			}

			if (Event.current.type == EventType.Repaint) {
				if (GUI.tooltip !=
						string.Empty) {
					TooltipUI.setTooltip(this, GUI.tooltip, true);
				}
			}
		}
	}

	/// <summary>
	/// Dispatches a tooltip string by substring test in order, so the first keyword found decides
	/// which tooltip is shown.
	/// </summary>
	public override void drawTooltips(string tip)
	{
		TooltipUI tooltip = GetTooltipUI();
		if (tip.Contains("danti")) {
			tooltip.ShowTooltipContent(string.Empty,
					__BaseUI.load_str(21042),
					300,
					__BaseUI._fontSize);
		} else if (tip.Contains("quanti")) {
			tooltip.ShowTooltipContent(string.Empty,
					__BaseUI.load_str(21043),
					300,
					__BaseUI._fontSize);
		} else if (tip.Contains("General:")) {
			ushort tooltip_atid = ushort.Parse(tip
					.Replace("General:", string.Empty));
			tooltip.ShowTooltipGeneral("skytower", tooltip_atid);
		} else if (tip.Contains("Troop:")) {
			int troop_index = int.Parse(tip
					.Replace("Troop:", string.Empty));
			tooltip.ShowTooltipTroop(
					enemy_layout[troop_index].troop,
					"skytower");
		} else if (tip.Contains("FieldGen:")) {
			string stripped = tip.Replace("FieldGen:", string.Empty);
			string[] gen_info = stripped.Split("|".ToCharArray());
			// Two fields come from a normal general and six from the character's own general or an
			// enemy, matching the strings built in pickOnFieldGen.
			if (gen_info.Length == 2) {
				// id + level
				ushort id = ushort.Parse(gen_info[0]);
				int level = int.Parse(gen_info[1]);
				tooltip.ShowTooltipGeneralByTemplate("skytower",
						id,
						level);
			} else if (gen_info.Length == 6) {
				// character's general
				int level = int.Parse(gen_info[1]);
				int faceid = int.Parse(gen_info[2]);
				byte ability = byte.Parse(gen_info[3]);
				ushort id_armytype = ushort.Parse(gen_info[4]);
				ushort skill = ushort.Parse(gen_info[5]);

				tooltip.ShowTooltipGeneral("skytower",
						gen_info[0],
						level,
						faceid,
						ability,
						id_armytype,
						skill);
			}
		} else if (tip.Contains("normal")) {
			if (tre_hightstone != null) {
				tre_hightstone.PrepTooltip();
			}
		} else if (tip.Contains("special")) {
			if (tre_specialreward != null) {
				tre_specialreward.PrepTooltip();
			}
		}
	}

	/// <summary>
	/// Builds the battlefield, both side roots, the 16 drop cells and the highlight once, then on
	/// every call respawns the enemy for the current step and the formation markers.
	/// </summary>
	void InitScene()
	{
		// An existing scene is reused; only the highlight is hidden so no old drop effect stays
		// visible.
		if (m_Battleground == null) {
			m_Battleground = BaseAsset.Instantiate_mainAsset(battle_field_name)
				as GameObject;
			if (m_Battleground == null) {
				m_Battleground = new GameObject();
			}
			m_Battleground.transform.parent = transform;

			// The player root sits at z = 8 turned 180 degrees on layer 9; the enemy root sits at
			// z = -8 unturned.
			m_ArmyFormation[0] = new GameObject("Attacker");
			m_ArmyFormation[0].transform.parent = m_Battleground.transform;
			m_ArmyFormation[0].transform.localPosition = new Vector3(
					0, 0, 8);
			m_ArmyFormation[0].transform.localEulerAngles = new Vector3(
					0, 180, 0);
			m_ArmyFormation[0].layer = 9;

			m_pos_eff = BaseAsset.Instantiate_mainAsset("battle/cubeff")
				as GameObject;
			if (m_pos_eff == null) {
				m_pos_eff = new GameObject("cubeff");
			}
			m_pos_eff.SetActiveRecursively(false);
			m_pos_eff.transform.parent = m_ArmyFormation[0].transform;

			// Cells follow the same geometry as setup_general_obj, so indicator i lines up with
			// location i + 1.
			for (int i = 0; i < 16; i++) {
				GameObject obj = new GameObject();
				obj.transform.parent = m_ArmyFormation[0].transform;
				m_drag_indicator[i] = obj.AddComponent<BoxCollider>();
				m_drag_indicator[i].isTrigger = true;
				int row = i / 4;
				int col = i % 4;
				m_drag_indicator[i].transform.localPosition
					= new Vector3(
							-4.5f + col * 3,
							0,
							4.5f - row * 3
							);
				// 3 by 3 boxes with zero height fill each cell exactly, so a ray hits at most one
				// of them.
				m_drag_indicator[i].size = new Vector3(3, 0, 3);
				m_drag_indicator[i].center = Vector3.zero;
			}

			m_ArmyFormation[1] = new GameObject("Defender");
			m_ArmyFormation[1].transform.parent = m_Battleground.transform;
			m_ArmyFormation[1].transform.localPosition = new Vector3(
					0, 0, -8
					);
			m_ArmyFormation[1].transform.localEulerAngles = new Vector3(
					0, 0f, 0f
					);
		}
		else {
			if (m_pos_eff != null) {
				m_pos_eff.SetActiveRecursively(false);
			}
		}

		// The selected enemy index is taken from the pavilion step here, so enemy_layout order
		// must follow the steps.
		create_enemy_model(current_selected_enemy =
				((Database._character_earthpavilion)Global.character_.earthpavilion).step);

		initFormationSpots();
	}

	/// <summary>
	/// Clears the enemy root and spawns the legions of troop index; nothing is spawned if the index
	/// is past the list.
	/// </summary>
	private void create_enemy_model(int index)
	{
		// 销毁旧的
		if (m_ArmyFormation[1] != null) {
			foreach (Transform child in m_ArmyFormation[1].transform) {
				GameObject.Destroy(child.gameObject);
			}
		}

		if (index >= enemy_layout.Count) {
			return;
		}

		float[] offset1 = {0, -0.7f, 0.7f, -0.7f, 0.7f};
		float[] offset2 = {0, 0.7f, 0.7f, -0.7f, -0.7f};
		float[] offset3 = {0, -0.7f, 0.7f};
		float[] offset4 = {0.7f, -0.7f, -0.7f};

		foreach (EnemyLegionDisplayData enemy in
				enemy_layout[index].legion_layout) {
			Database._army_template army_temp = enemy.army_temp;
			if (army_temp == null) {
				continue;
			}

			// Uses the zero-based location with x mirrored: location 6 gives row 1, col 2, x =
			// -(-4.5 + 6) = -1.5, z = 4.5 - 3 = 1.5.
			int row = enemy.location / 4;
			int col = enemy.location % 4;
			GameObject obj = new GameObject(enemy.name);
			obj.transform.parent = m_ArmyFormation[1].transform;
			obj.transform.localPosition = new Vector3(
					(-4.5f + col * 3) * -1.0f,
					0,
					4.5f - row * 3);
			obj.transform.localRotation = Quaternion.identity;

			enemy.collider = obj.AddComponent<BoxCollider>();
			enemy.collider.size = new Vector3(2.5f, 0.5f, 2.5f);
			enemy.collider.center = new Vector3(0, 0.25f, 0);
			enemy.collider.isTrigger = true;

			// model_num is set on the shared template object, so one soldier is spawned at offset
			// (0, 0, 0) and create_loaded_asset later reads the same value.
			army_temp.model_num = 1;
			for (int i = 0; i < army_temp.model_num; i++) {
				GameObject soldier
					= BaseAsset.Instantiate_mainAsset("battle/"
							+ army_temp.model_name_male)
					as GameObject;
				if (soldier != null) {
					Vector3 pos = soldier.transform.localPosition;
					Quaternion q = soldier.transform.localRotation;

					soldier.transform.parent = obj.transform;
					soldier.transform.localPosition = pos + new Vector3(
							(army_temp.model_num == 3)
							? offset3[i]
							: offset1[i],
							0,
							(army_temp.model_num == 3)
							? offset4[i]
							: offset2[i]);
					soldier.transform.localRotation = q;
					AnimationTest at = soldier
						.GetComponent<AnimationTest>();
					if (at != null) {
						at.enabled = false;
					}
				}
			}
		}
		// Layer is set after all soldiers are added so the new children get layer 9 too.
		BaseAsset.SetLayerRecursively(m_ArmyFormation[1], 9);
	}

	/// <summary>
	/// Destroys the old spot markers, reloads the eight template locations and puts a marker effect
	/// on the first spotnum of them.
	/// </summary>
	private void initFormationSpots()
	{
		if (m_formation_spot_eff != null) {
			for (int i = 0; i < m_formation_spot_eff.Length; i++) {
				if (m_formation_spot_eff[i] != null) {
					GameObject.Destroy(m_formation_spot_eff[i]);
				}
			}
			m_formation_spot_eff = null;
		}

		byte formation_id = 0;
		formation_id = (byte)(Global.character_.cur_form);

		// A null formation leaves the spot list and markers empty, and every drop check then
		// fails.
		Database.Formation formation = Global.character_.formations_[
			formation_id];
		if (formation != null) {
			//布阵一览.....
			Database._formation_template template = Global.getTemplate(
					"formation_template", (uint)(formation.id))
				as Database._formation_template;
			current_formation_spots.Clear();
			current_formation_spots.Add(template.location1);
			current_formation_spots.Add(template.location2);
			current_formation_spots.Add(template.location3);
			current_formation_spots.Add(template.location4);
			current_formation_spots.Add(template.location5);
			current_formation_spots.Add(template.location6);
			current_formation_spots.Add(template.location7);
			current_formation_spots.Add(template.location8);

			// 特效...
			m_formation_spot_eff = new GameObject[formation.spotnum];
			for (int i = 0; i < m_formation_spot_eff.Length; i++) {
				//单个特效
				m_formation_spot_eff[i] = new GameObject("spot" + i);
				m_formation_spot_eff[i].transform.parent = m_ArmyFormation[0]
					.transform;
				m_formation_spot_eff[i].transform.localRotation =
					Quaternion.identity;
				m_formation_spot_eff[i].transform.localScale = new Vector3(
						1f, 1f, 0.25f);
				// Marker cells use the same 1-based geometry as the general cells.
				int row = (current_formation_spots[i] - 1) / 4;
				int col = (current_formation_spots[i] - 1) % 4;
				m_formation_spot_eff[i].transform.localPosition
					= new Vector3(-4.5f + col * 3,
							0,
							4.5f - row * 3);

				GameObject eff
					= BaseAsset.Instantiate_mainAsset("battle/cubeline")
					as GameObject;
				if (eff != null)  {
					//将特效摆放到父节点
					eff.transform.parent = this.m_formation_spot_eff[i]
						.transform;
					eff.transform.localPosition = Vector3.zero;
					eff.transform.localRotation = Quaternion.identity;
				}
			}
		}
	}

	void draw_bottom_bar()
	{
		int x = 20;
		foreach (_ButtonMain btnm in __BaseUI.btnRight) {
			if (btnm.getTex() != null &&
					btnm.Button(__BaseUI._rectRB_phone(
							20 + btnm.getTex().width,
							x + btnm.getTex().height,
							btnm.getTex().width,
							btnm.getTex().height))) {
				x += 20 + btnm.getTex().height;
			}
		}

		int y = 120;
		foreach (_ButtonMain btnm in __BaseUI.btnBottom) {
			if (btnm.getTex() != null &&
					btnm.Button(__BaseUI._rectRB_phone(
							y + btnm.getTex().width,
							20 + btnm.getTex().height,
							btnm.getTex().width,
							btnm.getTex().height))) {
				y += 20 + btnm.getTex().width;
			}
		}
	}

	/// <summary>
	/// Leaves the screen: loads the previous level, or "Capital" when there is none or it was
	/// "Login", and opens EightGraphicUI as the sub UI.
	/// </summary>
	public void _return()
	{
		// 恢复场景
		RootMessenger tmp = BaseAsset.lds.GetOldMainUI();
		BaseAsset.lds.SetOldUI(rmg);
		if (tmp == null || tmp.LevelID == "Login") {
			GameObject.Find("/Root/RootUI").GetComponent<RootUI>()
				.LoadLevel("Capital", rmg);
		} else {
			GameObject.Find("/Root/RootUI").GetComponent<RootUI>()
				.LoadLevel(tmp.LevelID, rmg);
		}
		EightGraphicUI eight = BaseUI.GetRootUI()
			.GetComponent<EightGraphicUI>();
		eight.MyLoading();
		MainUI.SetSubUI(eight);
	}


	/// <summary>
	/// The fight button is disabled while the revive window is open, so a dead party cannot start a
	/// battle.
	/// </summary>
	private void DrawDetail()
	{
		if (Btn_fight.Button(IsEnable() && !reviveWindow,
					__BaseUI._rectLC(Screen.width / 2 + 20,
						45,
						91,
						91),
					string.Empty)) {
			cs_earth_pavilion_battle();
		}

		DrawGeneralSelect ();
	}

	/// <summary>
	/// Draws the general selection grid; generals not placed get a button that starts a drag,
	/// placed ones get a label instead.
	/// </summary>
	void DrawGeneralSelect()
	{
		// The panel fades through GUI.color alpha, and the color is reset to white at the end.
		GUI.color = new Color(1, 1, 1, gen_select_alpha);

		int num = Global.character_.form_generals_.Values.Count;
		if (num == 0) {
			return;
		}

		// 格子布局
		int count = (num <= 5) ? 1 : (num <= 11) ? 2 : 3;
		// Rows by count: 1 up to 5 generals, 2 up to 11, 3 beyond; the middle row has 6 cells, the
		// others 5 shifted 30 to the right.
		if (count > 0) {
			GUI.BeginGroup(__BaseUI._rect(0,
						20,
						392,
						101 + ((count - 1) * 60)));

			GUI.Box(__BaseUI._rect(0, 5, 392, 96 + ((count - 1) * 60)),
					string.Empty, styleDi1);

			__BaseUI.Box(__BaseUI._rect(87, 0, 218, 21), generalSelectTitle);
			__BaseUI.Label(__BaseUI._rect(225, 6, 100, 15),
					Genselect_num + "/8", __BaseUI._numLeft);
			for (int i = 0; i < count; i++) {
				if (i == 1) {
					for (int j = 0; j < 6; j++) {
						__BaseUI.Box(__BaseUI._rect(16 + j * 60 + 2,
									23 + i * 60 + 2,
									56,
									56),
								texGenSelectDi);
					}
				}
				else {
					for (int j = 0; j < 5; j++) {
						__BaseUI.Box(__BaseUI._rect(46 + j * 60 + 2,
									23 + i * 60 + 2,
									56,
									56),
								texGenSelectDi);
					}
				}
			}

			int posIdx = 0;
			Genselect_num = 0;
			foreach (Database.FormGeneral g in Global.character_.form_generals_.Values) {
				int idx = (posIdx < 5)
					? posIdx : (posIdx < 11)
					? posIdx - 5 : posIdx - 11;
				int line = (posIdx < 5)
					? 0 : (posIdx < 11)
					? 1 : 2;

				__BaseUI.Box(__BaseUI._rect(16 + ((line == 1)
								? 0
								: 30) + idx * 60 + 6,
								23 + line * 60 + 6,
								48,
								48),
						new GUIContent(string.Empty,
							"General:" + g.idgeneral_template),
						g.faceicon);

				bool button = true;
				// Template 0 is always counted as deployed and never gets a drag button.
				if (g.idgeneral_template == 0) {
					__BaseUI.Box(__BaseUI._rect(16 + ((line == 1)
									? 0
									: 30) + idx * 60 + 4,
									23 + line * 60 + 36,
									51,
									18),
							texGenSelectZi);
					Genselect_num++;
					button = false;
				} else {
					// A general counts as deployed when any placed entry has its id.
					foreach (GeneralDisplayData dis
							in group_layout.Values) {
						if (dis.gen_id == g.idgeneral_template) {
							__BaseUI.Box(__BaseUI._rect(16 + ((line == 1)
											? 0
											: 30) + idx * 60
											+ 4,
											23 + line * 60
											+ 36,
											51,
											18),
									texGenSelectZi);
							button = false;
							Genselect_num++;
							break;
						}
					}
				}
				if (button) {
					if (GUI.RepeatButton(__BaseUI._rect(16 + ((line == 1)
									? 0 
									: 30)
									+ idx * 60
									+ 2,
									23 + line * 60
									+ 2,
									56,
									56),
								string.Empty,
								styleGenSelect)) {
						// RepeatButton is true every pass while held; the latch starts the drag
						// once, after any drag still in progress has been ended.
						if (!general_drag_flag.ContainsKey(
									g.idgeneral_template)
								|| general_drag_flag[g
								.idgeneral_template]
								== false) {
							general_drag_flag[g.idgeneral_template]
								= true;
							dropOnFieldGeneral();
							dropNewGeneral();
							startDragNewGeneral(g.idgeneral_template);
						}
					} else {
						general_drag_flag[g.idgeneral_template] = false;
					}
				}
				++posIdx;
			}
			GUI.EndGroup();
		}

		GUI.color = Color.white;
	}

	/// <summary>
	/// Opens the formation screen as a sub UI and has it call FormationClose when it closes.
	/// </summary>
	private void _formation()
	{
		FormationUI subui = BaseUI.GetRootUI().GetComponent<FormationUI>();
		if (MainUI.handle_sub_ui(subui, "Formation")) {
			Hashtable param = new Hashtable();
			param["subui"] = "SkyTowerFormation";
			param["OnClose"] = new __BaseUI.delegate_OnClose(this.FormationClose);
			subui.SubLoading(param);
		}
	}

	/// <summary>
	/// After the formation may have changed, the spots and the layout are rebuilt and the model
	/// loads started.
	/// </summary>
	void FormationClose()
	{
		initFormationSpots();
		PrepareGroup();
		StartLoadingSub();
	}
	/// <summary>
	/// Disables the screen and shows the loading overlay, then sends the battle request unless one
	/// is already in flight.
	/// </summary>
	public void cs_earth_pavilion_battle()
	{
		DisableAll();
		BaseAsset.lds.Visible_sub();
		if (!sended) {
			sended = true;
			CSEarthPavilionBattle_0x39A buf = new CSEarthPavilionBattle_0x39A();
			RootUI.m_client.Send<CSEarthPavilionBattle_0x39A>(
					(ushort)922,
					buf, sc_earth_pavilion_battle);
		}

	}
	/// <summary>
	/// Reply handler for the battle request; a success starts the replay and keeps the new state
	/// and bonuses for later.
	/// </summary>
	public void sc_earth_pavilion_battle(MemoryStream stream, System.Object arg)
	{
		// A null stream is the failure path of the send. It hides the loading overlay,
		// re-enables the UI and clears sended, so cs_earth_pavilion_battle can send again.
		if (stream == null) {
			sended = false;
			BaseAsset.lds.Hide();
			EnableAll();
			return;
		}
		sended = false;
		StoC.SCEarthPavilionBattle_0x39A buf =
			JSProtoBuf.Serializer.Deserialize<StoC.SCEarthPavilionBattle_0x39A>(stream);
		// Only result 1 leads into the battle replay; any other result hides the loading overlay
		// and re-enables the screen.
		if (buf.result == 1) {
			BattleUI battleUI = BaseUI.GetBattleUI();
			battleUI.setPrevUI(BaseAsset.lds.GetCurUI());
			battleUI.setReport(buf.report, false, false, this, false);
			battleUI.ViewType = enumBattleViewType.viewFull;

			//保留数据，显示时再应用
			temp_earthpavilion = new StoC.db_character_earthpavilion();
			// Stored instead of applied, so Show applies it when the screen returns after the
			// replay.
			temp_earthpavilion = buf.earthpavilion;
			
			//特殊奖励按钮
			if (buf.iswin == true) {
				m_tempTreasure.Clear();
				foreach (StoC.Treasure t in buf.bonuses) {
					// Bonuses of type 36 become the special reward and are not listed; every other
					// type goes to the result window.
					if (t.idtreasure_type != 36) {
						_Treasure treasure = new _Treasure();
						treasure.make(t);
						m_tempTreasure.Add(treasure);
					} else {
						specialbouns = new _Treasure();
						specialbouns.make((Byte)t.idtreasure_type,
								t.param0, t.param1);
					}
				}
			}

			// Enters the battle view, marks the loader as battling and clears the sub UI.
			BaseUI.GetRootUI().battle_enter(false);
			BaseAsset.lds.SetBattling(true);
			MainUI.SetSubUI(null);
		} else {
			BaseAsset.lds.Hide();
			EnableAll();
		}

	}

	/// <summary>
	/// Runs when the screen returns from battle: shows results, grants the special artifact, asks
	/// about revive, and rebuilds the layout.
	/// </summary>
	protected override void PostInit()
	{
		// A copy goes to the result window so clearing m_tempTreasure right after does not empty
		// it; Reload runs when it closes.
		if (m_tempTreasure.Count > 0) {
			List<_Treasure> tmp = new List<_Treasure>();
			foreach(_Treasure t in m_tempTreasure) {
				tmp.Add(t);
			}
			BattleResultUI result = BaseUI.GetBattleResultUI();
			result.Set(rmg, string.Empty, string.Empty,
					0, 0, tmp, Reload);
			result.MyLoading();
			m_tempTreasure.Clear();
		}

		// The artifact is added to the character here so DrawRightUp stops offering it.
		if (specialbouns != null &&
				Global.character_.artifacts.ContainsKey((ushort)specialbouns.param[0]) == false) {
			SpecialGetUI subui = BaseUI.GetRootUI()
				.GetComponent<SpecialGetUI>();
			subui.ShowSPGet_Artifact((UInt32)specialbouns.param[0]);

			Database.Artifact artifact = new Database.Artifact((UInt16)specialbouns.param[0]);
			Global.character_.artifacts.Add((UInt16)specialbouns.param[0], artifact);

			specialbouns = null;
		}

		// A dead party with 2 or more retries used gets a message whose close declines revive;
		// with fewer it gets the revive window.
		if (((Database._character_earthpavilion)Global.character_.earthpavilion).isdead == 1) {
			if (((Database._character_earthpavilion)Global.character_.earthpavilion).retry_time >= 2) {
				BaseUI.GetMessageBox().setMessage(string.Empty,
						__BaseUI.load_str(21510, ((Database._character_earthpavilion)Global.character_.earthpavilion).retry_time),
						rmg, ReviveReturn);
			} else {
				reviveWindow = true;
			}
		}

		if (Battle_end) { // 战败，退出
			Battle_end = false;
			_return();
		}

		// Rebuilt on every return so alive poses and placements match the updated pavilion state.
		PrepareGroup();
	}

	/// <summary>
	/// Sends a revive request unless one is in flight; dorevive is passed again to the reply
	/// handler as its argument.
	/// </summary>
	public void cs_earth_pavilion_revive(bool dorevive)
	{
		if (!sended) {
			sended = true;
			CSEarthPavilionRevive_0x39B buf = new CSEarthPavilionRevive_0x39B();
			buf.dorevive = dorevive;
			RootUI.m_client.Send<CSEarthPavilionRevive_0x39B>(
					(ushort)923,
					buf, sc_earth_pavilion_revive, dorevive);
		}
	}
	/// <summary>
	/// Reply handler for the revive request; any result other than 1 changes nothing and leaves the
	/// window open.
	/// </summary>
	public void sc_earth_pavilion_revive(MemoryStream stream, System.Object arg)
	{
		if (stream == null) {
			sended = false;
			return;
		}
		sended = false;
		// The flag sent with the request tells whether this reply is for reviving or declining.
		bool didrevive = (bool)arg;
		StoC.SCEarthPavilionRevive_0x39B buf =
			JSProtoBuf.Serializer.Deserialize<StoC.SCEarthPavilionRevive_0x39B>(stream);
		if (buf.result == 1) {
			// Gold is deducted locally by the reported cost and shown as a floating number.
			if (buf.goldcost > 0) {
				((Database._character)Global.character_).gold -= (int)buf.goldcost;
				// 金币复活扣除金币在这里飘字，金币元宝购买在购买界面飘字
				BaseUI.GetRootUI()._drawBubble((int)(-buf.goldcost), __BaseUI._rect((Screen.width / 2 - 100 + 90), 25, 200, 50));
			}
			((Database._character_earthpavilion)Global.character_.earthpavilion).Set(buf.earthpavilion);
			reviveWindow = false;

			// A revive refreshes the poses through PrepareGroup; a decline shows a message and
			// leaves through _return.
			if (didrevive) {
				PrepareGroup();
			} else {
				Battle_end = false;
				BaseUI.GetMessageBox().setMessage(string.Empty,
						__BaseUI.load_str(21515),
						rmg, _return);
			}
		}
	}

	/// <summary>
	/// Called when the result window closes: re-enables the screen, announces step 5 and leaves,
	/// and rebuilds the layout only while this screen is the current level.
	/// </summary>
	public void Reload()
	{
		EnableAll();
		if (((Database._character_earthpavilion)Global.character_.earthpavilion).step == 5) {
			BaseUI.GetMessageBox().setMessage(string.Empty,
					__BaseUI.load_str(21514),
					rmg, _return); // 通关，退出
		}
		if (BaseAsset.lds.GetCurUI().LevelID == "EarthPavilionFormation") {
			PrepareGroup();
		}
	}

	/// <summary>
	/// Used as the message box callback when no retries are left; sends a declined revive.
	/// </summary>
	void ReviveReturn()
	{
		cs_earth_pavilion_revive(false);
	}
}
