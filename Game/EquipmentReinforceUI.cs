/*
 * A Unity IMGUI screen that works on one piece of a formation general's gear, chosen by pageItem
 * and a general id. A MyLoading overload records the target, queues six asset bundles and starts
 * loading. Show then fills the many GUIStyle, texture and button fields from two of those bundles
 * and rebuilds the list of generals in the current formation. It either makes the screen visible
 * or, when a forge batch is pending, opens a message box that hands control to
 * EquipmentForgeBatchUI. Update moves the exp bar and the flying effects every frame. Hide
 * destroys the GameObjects the screen spawned and resets flags, so the next Show starts from a
 * clean state.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;


public partial class EquipmentReinforceUI : BaseUI
{
	private List<EquipmentReinforceUI.Slot> EightSlot = new List<EquipmentReinforceUI.Slot>();
	private List<EquipmentReinforceUI.Rune> PackRunes = new List<EquipmentReinforceUI.Rune>();
	/// <summary>
	/// Eight fixed pixel offsets that form a ring around roughly (150, 207): top (153, 72), far
	/// left (14, 207), bottom (153, 341) and far right (288, 207), listed in order around the ring.
	/// </summary>
	private Vector2[] eightpos = new Vector2[]
	{
		new Vector2(153f, 72f),
		new Vector2(56f, 109f),
		new Vector2(14f, 207f),
		new Vector2(50f, 300f),
		new Vector2(153f, 341f),
		new Vector2(252f, 300f),
		new Vector2(288f, 207f),
		new Vector2(245f, 109f)
	};
	/// <summary>
	/// Rebuilt in Show: general id 0 always comes first, followed by each formation spot's general
	/// id that is neither -1 nor 0. Show checks m_curgen against this list.
	/// </summary>
	private List<ushort> m_formGenList = new List<ushort>();
	private EquipmentReinforceUI.RunePackType RP_Type;
	private GUIStyle button_namebar_cheng = new GUIStyle();
	private GUIStyle button_namebar_zi = new GUIStyle();
	private GUIStyle button_namebar_lan = new GUIStyle();
	/// <summary>
	/// Indexed by quality value, but Show fills only indices 3, 4, 5 and 7, with 7 reusing the zi
	/// style. Other indices stay null, so lookups with them get no style.
	/// </summary>
	private GUIStyle[] m_qualitys = new GUIStyle[8];
	/// <summary>
	/// Uses the same index layout as m_qualitys (3, 4, 5 and 7 set, 7 sharing the zi style), but
	/// holds the plain namebar textures rather than the button textures.
	/// </summary>
	private GUIStyle[] m_curQualitys = new GUIStyle[8];
	private GUIStyle namebar_cheng = new GUIStyle();
	private GUIStyle namebar_zi = new GUIStyle();
	private GUIStyle namebar_lan = new GUIStyle();
	private GUIStyle[] ui_property = new GUIStyle[6];
	private Dictionary<ushort, Texture2D> gen_faces = new Dictionary<ushort, Texture2D>();
	private _ButtonStyle button_namebar = new _ButtonStyle();
	private GUIStyle ui_qianghua_di = new GUIStyle();
	private GUIStyle namebar_normal = new GUIStyle();
	private GUIStyle namebar = new GUIStyle();
	/// <summary>
	/// Key into Global.character_.form_generals_. Show resets it to 0 when the general is not in
	/// the current formation.
	/// </summary>
	private ushort m_curgen;
	private EquipmentReinforceUI.pageItem m_curItem;
	private Texture2D texTitle;
	private Rect m_viewportRc;
	/// <summary>
	/// Starts true and is set back to true in Hide whenever upgrade_bg is destroyed, so the
	/// background can be built again on the next open.
	/// </summary>
	private bool upgrade_bg_init = true;
	private int m_attribpage;
	private _CheckStyle chk_icon = new _CheckStyle();
	private GUIStyle ui_icon_light = new GUIStyle();
	private Texture2D zhuangbeiframe;
	private Texture2D xian;
	private GUIStyle ui_qianghua_di3 = new GUIStyle();
	private _CheckStyle button_fenye_qianghua = new _CheckStyle();
	private _CheckStyle button_fenye_lianhua = new _CheckStyle();
	private int AllPages;
	private GUIStyle[] texStars = new GUIStyle[5];
	private GUIStyle icon_shengwang = new GUIStyle();
	private GUIStyle icon_tanbao = new GUIStyle();
	private _ButtonStyle button_ljqw = new _ButtonStyle();
	private Database.Amulet[] amulet_slots = new Database.Amulet[16];
	private _CheckStyle button_fenye_fushi = new _CheckStyle();
	private _ButtonStyle Btn_hecheng = new _ButtonStyle();
	private _ButtonStyle Btn_buy = new _ButtonStyle();
	private GUIStyle weikai = new GUIStyle();
	private GUIStyle kai = new GUIStyle();
	private GUIStyle righttexbg = new GUIStyle();
	private _RadioStyle[] Rs_Page = new _RadioStyle[10];
	private Texture2D[] shuzi = new Texture2D[10];
	/// <summary>
	/// One-based page index. initInsertResource resets it to 1 on every Show.
	/// </summary>
	private int NowPage = 1;
	private _ButtonStyle Btn_left = new _ButtonStyle();
	private _ButtonStyle Btn_right = new _ButtonStyle();
	private GUIStyle ui_fb_wkq = new GUIStyle();
	private GUIStyle ui_hf_wkq = new GUIStyle();
	private Texture2D[] LevelTex = new Texture2D[6];
	private Texture2D runeframelight;
	private Texture2D slotlight;
	private Texture2D baojiicon;
	private Texture2D gongmingok;
	private Texture2D gongmingno;
	private _ButtonStyle Btn_slot = new _ButtonStyle();
	private Dictionary<int, Texture2D> RuneTex = new Dictionary<int, Texture2D>();
	private int drag_runeid = -1;
	private Vector2 scrollPos = Vector2.zero;
	private Rect btnRc = default(Rect);
	private _ButtonStyle Btn_up = new _ButtonStyle();
	private Texture2D[] Levelok = new Texture2D[6];
	private Texture2D[] levelno = new Texture2D[6];
	private _ButtonStyle Btn_ljzb = new _ButtonStyle();
	private List<int> eightidx = new List<int>();
	/// <summary>
	/// -1 is the starting value, and MyLoading restores it on every open.
	/// </summary>
	private int forgeUpgradeId = -1;
	private DateTime m_uiFadeTime = default(DateTime);
	private DateTime m_EnchantTime = default(DateTime);
	private DateTime timer = DateTime.Now;
	private float time = 2f;
	private DateTime m_UpTime = default(DateTime);
	private GUIStyle ui_shuxingxilian = new GUIStyle();
	private GUIStyle ui_fengexian = new GUIStyle();
	private GUIStyle ui_suo = new GUIStyle();
	private GUIStyle ui_zi_suoding = new GUIStyle();
	private GUIStyle ui_jiantou_jiang = new GUIStyle();
	private GUIStyle ui_jiantou_sheng = new GUIStyle();
	private GUIStyle ui_icondi2 = new GUIStyle();
	private GUIStyle ui_icondi = new GUIStyle();
	private GUIStyle ui_zi_qianghua = new GUIStyle();
	private GUIStyle ui_zi_shengjie = new GUIStyle();
	private GUIStyle ui_icon = new GUIStyle();
	private GUIStyle ui_beijing2 = new GUIStyle();
	private GUIStyle ui_beijing = new GUIStyle();
	private GUIStyle ui_jiantou2 = new GUIStyle();
	private GUIStyle ui_zi_qhxq = new GUIStyle();
	private GUIStyle ui_qianghuaxuyao = new GUIStyle();
	private _ButtonStyle button_qianghua = new _ButtonStyle();
	private _ButtonStyle button_zhuangbeishengjie = new _ButtonStyle();
	private GUIStyle ui_qianghua_di2 = new GUIStyle();
	private GUIStyle ui_zhuangbeige_lianhua = new GUIStyle();
	private GUIStyle ui_bunenglianhua = new GUIStyle();
	private GUIStyle ui_xiantie = new GUIStyle();
	private GUIStyle[] ui_wuqi = new GUIStyle[5];
	private GUIStyle[] ui_fangju = new GUIStyle[5];
	private GUIStyle ui_zi_dachengshengji = new GUIStyle();
	private GUIStyle ui_dikuang = new GUIStyle();
	private GUIStyle ui_anniudi = new GUIStyle();
	private GUIStyle ui_anniudi2 = new GUIStyle();
	private GUIStyle ui_anniudi3 = new GUIStyle();
	private _ButtonStyle btnForge = new _ButtonStyle();
	private _ButtonStyle btnBatch = new _ButtonStyle();
	private _ButtonStyle btnUpgrade = new _ButtonStyle();
	private _ButtonStyle btnOK = new _ButtonStyle();
	private _ButtonStyle btnCancel = new _ButtonStyle();
	private GUIStyle ui_gongxinin = new GUIStyle();
	private GUIStyle ui_zi_jihuo = new GUIStyle();
	private GUIStyle ui_zi_lianhua = new GUIStyle();
	private GUIStyle ui_bgkuang = new GUIStyle();
	private _ButtonStyle button_duihuan = new _ButtonStyle();
	private GUIStyle ui_di01 = new GUIStyle();
	private GUIStyle ui_di02 = new GUIStyle();
	private _ButtonStyle button_shangyijie = new _ButtonStyle();
	private _ButtonStyle button_xiayijie = new _ButtonStyle();
	private _ButtonStyle button_jiangji = new _ButtonStyle();
	private GUIStyle ui_zi1 = new GUIStyle();
	private GUIStyle ui_di03 = new GUIStyle();
	private GUIStyle ui_di04 = new GUIStyle();
	private Texture2D tj_fabao;
	private Texture2D tj_hufu;
	private Texture2D tj_zhuangbei;
	private Texture2D tj_di;
	private _ButtonStyle button_mianfei = new _ButtonStyle();
	private _ButtonStyle button_jinbi = new _ButtonStyle();
	private Texture2D ui_info_di;
	private EquipmentReinforceUI.EquipmentPage m_curEquipPage;
	private bool rune_drag;
	private GameObject Insert_rune;
	private bool sended;
	private bool showBarMove;
	private float curBarWidth;
	private float baseBarWidth;
	private float newBarWidth;
	private int delta_exp;
	private bool m_setlevel;
	private bool m_showDown;
	private DateTime m_Iconflow = default(DateTime);
	private Texture2D iconCrit;
	private Texture2D iconExpBubble;
	private int anime_idx;
	private float anime_timer = 0.3f;
	private DateTime anime_time = default(DateTime);
	/// <summary>
	/// curexp and curlevel are seeded in Show from the artifact's exp_pool and level_advanced, but
	/// only when the artifact page is open for a general in the formation. Otherwise they keep
	/// their earlier values, because Hide does not clear them.
	/// </summary>
	private float curexp;
	private int curlevel;
	private GameObject upgrade_bg;
	private Rect start_rect;
	private Texture2D weapontex;
	private Texture2D armortex;
	private float cn_bar_width;
	private GameObject[] m_pointring = new GameObject[8];
	private GameObject[] m_items = new GameObject[4];
	private GameObject[] m_itemps = new GameObject[8];
	private _ButtonStyle button_shengxing = new _ButtonStyle();
	private _ButtonStyle btnCultivate = new _ButtonStyle();
	private _ButtonStyle btnCultivateGold = new _ButtonStyle();
	private string[] items_names = new string[]
	{
		"ui_item_lv1",
		"ui_item_lv2",
		"ui_item_lv3",
		"ui_item_lv4"
	};
	private string[] itemps_names = new string[]
	{
		"ui_item_plv1",
		"ui_item_plv2",
		"ui_item_plv3",
		"ui_item_plv4"
	};
	private string[] pointring_names = new string[]
	{
		"pointring_lv1",
		"pointring_lv2",
		"pointring_lv3",
		"pointring_lv4"
	};
	private GameObject[] m_pointring_advanced = new GameObject[5];
	private GameObject[] m_items_advanced = new GameObject[4];
	private GameObject[] m_itemps_advanced = new GameObject[5];
	private string[] items_names_advanced = new string[]
	{
		"ui_item_nlv1",
		"ui_item_nlv2",
		"ui_item_nlv3",
		"ui_item_nlv4",
		"ui_item_glv1",
		"ui_item_glv2",
		"ui_item_glv3",
		"ui_item_glv4"
	};
	private string[] itemps_names_advanced = new string[]
	{
		"ui_item_plv3",
		"ui_item_plv4"
	};
	private string[] pointring_names_advanced = new string[]
	{
		"pointring_nlv0",
		"pointring_glv0"
	};
	/// <summary>
	/// Each entry's GameObject is destroyed and the list is emptied in Hide, so effects never
	/// outlive the screen.
	/// </summary>
	private List<EquipmentReinforceUI.FlyingObj> flying_obj = new List<EquipmentReinforceUI.FlyingObj>();
	private GUIStyle ui_bg_hufu = new GUIStyle();
	private GUIStyle ui_di_jindu = new GUIStyle();
	private GUIStyle ui_zi2 = new GUIStyle();
	private GUIStyle ui_jindu1 = new GUIStyle();
	private GUIStyle ui_jindu2 = new GUIStyle();
	private GUIStyle[] ui_yunshi = new GUIStyle[3];
	private GUIStyle ui_di_shuxing = new GUIStyle();
	private GUIStyle ui_xiachong1 = new GUIStyle();
	private GUIStyle ui_xiachong2 = new GUIStyle();
	private List<GUIStyle> ui_up = new List<GUIStyle>();
	private List<GUIStyle> ui_up2 = new List<GUIStyle>();
	private string[] fly_big_effect_name = new string[]
	{
		"dragon_fly_purple_da",
		"dragon_fly_yellow_da"
	};
	private float smoothTime = 45f;
	private _ButtonStyle button_xiangqianbaoshi = new _ButtonStyle();
	private ScenarioSection ss_noArtifact = new ScenarioSection();
	private ScenarioSection ss_noAmulet = new ScenarioSection();
	private ScenarioSection ss_noWeapon = new ScenarioSection();
	private ScenarioSection ss_noArmor = new ScenarioSection();
	private ScenarioSection ss = new ScenarioSection();
	private _ButtonStyle button_ljgm = new _ButtonStyle();
	private List<int> LevelRank = new List<int>();
	/// <summary>
	/// Static, so the value is shared by every instance and survives closing and reopening the
	/// screen.
	/// </summary>
	public static bool gobatch = false;

	/// <summary>
	/// Common entry point for all three overloads. It disables the UI, registers the six bundles to
	/// load and clears the per-session flags (bar animation, forge upgrade id, down indicator)
	/// before collecting and loading begin. Show later reads two of these bundles through
	/// BaseAsset.was.
	/// </summary>
	public void MyLoading()
	{
		BaseAsset.lds.Visible_sub();
		this.DisableAll();
		base.AddAsset("ui_equipmentreinforce");
		base.AddAsset("artifact_upgrade2");
		base.AddAsset("ui_equipmentinsert");
		base.AddAsset("ui_fs_qianghua_di");
		base.AddAsset("artifact_upgrade3");
		base.AddAsset("ui_spirit_effect");
		// These flags must be reset before loading begins so that a bar animation or forge upgrade
		// left from an earlier session does not carry into this one.
		this.showBarMove = false;
		this.forgeUpgradeId = -1;
		this.m_showDown = false;
		base.CollectingStart(false);
		this.StartLoading();
	}

	/// <summary>
	/// Sets only the general. m_curItem keeps whatever page the previous open left, so callers that
	/// need a particular page should use the two-argument overload.
	/// </summary>
	public void MyLoading(ushort _genid)
	{
		this.m_curgen = _genid;
		this.MyLoading();
	}

	/// <summary>
	/// Sets both the general and the page before loading, so that Show's artifact seeding and
	/// initInsertResource's Insert check see the requested page.
	/// </summary>
	public void MyLoading(ushort _genid, EquipmentReinforceUI.pageItem page)
	{
		this.m_curgen = _genid;
		this.m_curItem = page;
		this.MyLoading();
	}

	public void setOnClose(__BaseUI.delegate_OnClose onClose)
	{
		this.OnClose = onClose;
	}

	/// <summary>
	/// Maps the open page to a slot in the general's equipment array: weapon gives index 0, armor
	/// gives index 1. Any other page, or a null general entry, returns null, so callers must handle
	/// null.
	/// </summary>
	public Database.Equipment getCurEquip()
	{
		Database.FormGeneral formGeneral = Global.character_.form_generals_[this.m_curgen];
		if (formGeneral != null)
		{
			if (this.m_curItem == EquipmentReinforceUI.pageItem.weapon)
			{
				return formGeneral.equipments[0];
			}
			if (this.m_curItem == EquipmentReinforceUI.pageItem.armor)
			{
				return formGeneral.equipments[1];
			}
		}
		return null;
	}

	/// <summary>
	/// Runs every frame. The exp bar is advanced first, then the flying effects are moved.
	/// </summary>
	private void Update()
	{
		this.updateExpBar();
		this.update_fly_effect();
	}

	/// <summary>
	/// Called once the queued bundles are available. It loads all styles, rebuilds the formation
	/// list, validates m_curgen, runs the per-section init methods and ends with either Visible or
	/// the forge-batch message box.
	/// </summary>
	protected override void Show()
	{
		AssetBundle asset = BaseAsset.was.GetAsset("ui_equipmentreinforce");
		AssetBundle asset2 = BaseAsset.was.GetAsset("ui_equipmentinsert");
		this.texTitle = (asset.Load("ui_biaoti_lianhua") as Texture2D);
		this.EnableAll();
		BaseAsset.lds.Hide();
		this.gen_faces.Clear();
		this.m_formGenList.Clear();
		this.RuneTex.Clear();
		this.ui_info_di = (asset.Load("ui_info_di") as Texture2D);
		// Id 0 is added unconditionally, so the fallback to 0 further down always picks a member
		// of the list.
		this.m_formGenList.Add(0);
		// Worked example: a current formation with spotgen [-1, 5, 0, 12] gives m_formGenList [0,
		// 5, 12]. Empty spots (-1 and 0) are skipped, and the int ids are narrowed to ushort.
		for (int i = 0; i < Global.character_.formations_[Global.character_.cur_form].spotgen.Count; i++)
		{
			if (Global.character_.formations_[Global.character_.cur_form].spotgen[i] != -1 && Global.character_.formations_[Global.character_.cur_form].spotgen[i] != 0)
			{
				this.m_formGenList.Add((ushort)Global.character_.formations_[Global.character_.cur_form].spotgen[i]);
			}
		}
		// Artifact exp and level are seeded only for a general who is actually in the formation.
		// Generals outside it are replaced by general 0, and nothing is seeded for them.
		if (this.m_formGenList.Contains(this.m_curgen))
		{
			if (this.m_curItem == EquipmentReinforceUI.pageItem.artifact)
			{
				Database.Artifact artifact = Global.character_.form_generals_[this.m_curgen].artifact;
				if (artifact != null)
				{
					this.curexp = (float)((Database._character_artifact)artifact).exp_pool;
					this.curlevel = ((Database._character_artifact)artifact).level_advanced;
				}
			}
		}
		else
		{
			this.m_curgen = 0;
		}
		// Each quality index gets two looks: a button style with a _normal texture in m_qualitys,
		// and a plain namebar texture in m_curQualitys.
		this.button_namebar_cheng.normal.background = (asset.Load("button_namebar_cheng_normal") as Texture2D);
		this.m_qualitys[5] = this.button_namebar_cheng;
		this.button_namebar_zi.normal.background = (asset.Load("button_namebar_zi_normal") as Texture2D);
		this.m_qualitys[4] = this.button_namebar_zi;
		this.button_namebar_lan.normal.background = (asset.Load("button_namebar_lan_normal") as Texture2D);
		this.m_qualitys[3] = this.button_namebar_lan;
		this.m_qualitys[7] = this.button_namebar_zi;
		this.namebar_cheng.normal.background = (asset.Load("button_namebar_cheng") as Texture2D);
		this.namebar_zi.normal.background = (asset.Load("button_namebar_zi") as Texture2D);
		this.namebar_lan.normal.background = (asset.Load("button_namebar_lan") as Texture2D);
		this.button_namebar.btnStyle.hover.background = (asset.Load("button_namebar_hover") as Texture2D);
		this.button_namebar.btnStyle.active.background = (asset.Load("button_namebar_hover") as Texture2D);
		this.m_curQualitys[5] = this.namebar_cheng;
		this.m_curQualitys[4] = this.namebar_zi;
		this.m_curQualitys[3] = this.namebar_lan;
		this.m_curQualitys[7] = this.namebar_zi;
		this.namebar_normal.normal.background = (asset.Load("button_namebar_normal") as Texture2D);
		this.namebar.normal.background = (asset.Load("button_namebar") as Texture2D);
		this.ui_qianghua_di.normal.background = (asset.Load("ui_qianghua_di") as Texture2D);
		this.texTitle = (asset.Load("ui_biaoti") as Texture2D);
		// Loads six property styles from textures named ui_property1 to ui_property6, using j + 1
		// because the names start at 1.
		for (int j = 0; j < this.ui_property.Length; j++)
		{
			this.ui_property[j] = new GUIStyle();
			this.ui_property[j].normal.background = (asset.Load("ui_property" + (j + 1).ToString()) as Texture2D);
		}
		this.chk_icon.selectStyle.hover.background = (asset.Load("ui_icon_light2") as Texture2D);
		this.chk_icon.selectStyle.active.background = (asset.Load("ui_icon_light2") as Texture2D);
		// A negative overflow draws the hover and active highlight 9 pixels inside the control
		// rect on every side, instead of extending it beyond the rect.
		this.chk_icon.selectStyle.overflow = new RectOffset(-9, -9, -9, -9);
		this.chk_icon.selectedStyle.normal.background = (asset.Load("ui_icon_light") as Texture2D);
		this.ui_qianghua_di3.normal.background = (asset.Load("ui_qianghua_di3") as Texture2D);
		this.button_fenye_qianghua.selectStyle.normal.background = (asset.Load("button_fenye_qianghua_normal") as Texture2D);
		this.button_fenye_qianghua.selectStyle.hover.background = (asset.Load("button_fenye_qianghua_hover") as Texture2D);
		this.button_fenye_qianghua.selectStyle.active.background = (asset.Load("button_fenye_qianghua_hover") as Texture2D);
		this.button_fenye_qianghua.selectedStyle.normal.background = (asset.Load("button_fenye_qianghua_hover") as Texture2D);
		this.button_fenye_lianhua.selectStyle.normal.background = (asset.Load("button_fenye_lianhua_normal") as Texture2D);
		this.button_fenye_lianhua.selectStyle.hover.background = (asset.Load("button_fenye_lianhua_hover") as Texture2D);
		this.button_fenye_lianhua.selectStyle.active.background = (asset.Load("button_fenye_lianhua_hover") as Texture2D);
		this.button_fenye_lianhua.selectedStyle.normal.background = (asset.Load("button_fenye_lianhua_hover") as Texture2D);
		this.ui_icondi2.normal.background = (asset.Load("ui_icondi2") as Texture2D);
		this.ui_icondi.normal.background = (asset.Load("ui_icondi") as Texture2D);
		this.ui_zi_qianghua.normal.background = (asset.Load("ui_zi_qianghua") as Texture2D);
		this.ui_zi_shengjie.normal.background = (asset.Load("ui_zi_shengjie") as Texture2D);
		this.ui_icon.normal.background = (asset.Load("ui_icon") as Texture2D);
		this.ui_beijing2.normal.background = (asset.Load("ui_beijing2") as Texture2D);
		this.ui_beijing.normal.background = (asset.Load("ui_beijing") as Texture2D);
		this.ui_zi_qhxq.normal.background = (asset.Load("ui_zi_qhxq") as Texture2D);
		// A 50-pixel left and right border keeps both ends of this texture unstretched, so only
		// its middle stretches to fit wider rects.
		this.ui_zi_qhxq.border = new RectOffset(50, 50, 0, 0);
		this.ui_qianghuaxuyao.normal.background = (asset.Load("ui_qianghuaxuyao") as Texture2D);
		this.button_qianghua.make(asset, "button_qianghua");
		this.button_zhuangbeishengjie.make(asset, "button_zhuangbeishengjie");
		this.ui_qianghua_di2.normal.background = (asset.Load("ui_qianghua_di2") as Texture2D);
		this.ui_hf_wkq.normal.background = (asset.Load("ui_hf_wkq") as Texture2D);
		this.ui_fb_wkq.normal.background = (asset.Load("ui_fb_wkq") as Texture2D);
		// Fills texStars with ui_star1 to ui_star5. Each index i uses the texture numbered i + 1.
		for (int j = 0; j < 5; j++)
		{
			this.texStars[j] = new GUIStyle();
			this.texStars[j].normal.background = (asset.Load("ui_star" + (j + 1).ToString()) as Texture2D);
		}
		// The section init methods all read from the ui_equipmentreinforce bundle, except
		// initInsertResource, which uses the ui_equipmentinsert bundle.
		this.initNoItem(asset);
		this.initAmulet(asset);
		this.InitArtifact(asset);
		// Any upgrade_bg still held is destroyed after InitArtifact and before the insert and
		// forge resources load. The field is not set to null here, unlike in Hide.
		if (this.upgrade_bg != null)
		{
			UnityEngine.Object.Destroy(this.upgrade_bg);
		}
		this.initInsertResource(asset2);
		this.initEquipmentForge(asset);
		this.icon_shengwang.normal.background = (asset.Load("button_shengwang_normal") as Texture2D);
		this.icon_tanbao.normal.background = (asset.Load("icon_tanbao_normal") as Texture2D);
		this.button_ljqw.make(asset, "button_ljqw");
		// Each empty-state message gets the same section parameters and a localized string looked
		// up by id through load_str.
		this.ss_noArtifact.setParams(200, 100, 16);
		this.ss_noArtifact.makes_string(__BaseUI.load_str(21243u), __BaseUI._textNLeft);
		this.ss_noAmulet.setParams(200, 100, 16);
		this.ss_noAmulet.makes_string(__BaseUI.load_str(21244u), __BaseUI._textNLeft);
		this.ss_noWeapon.setParams(200, 100, 16);
		this.ss_noWeapon.makes_string(__BaseUI.load_str(21248u), __BaseUI._textNLeft);
		this.ss_noArmor.setParams(200, 100, 16);
		this.ss_noArmor.makes_string(__BaseUI.load_str(21249u), __BaseUI._textNLeft);
		// Cleared on every Show, so a flag left over from an earlier session does not carry into
		// the new one.
		this.sended = false;
		// A zero equipment_forge shows the screen directly. Any other value shows a localized
		// notice instead, and closing the notice runs onMsgClose.
		if (Global.character_.equipment_forge == 0U)
		{
			this.Visible();
		}
		else
		{
			__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(9021u), this.rmg, new __BaseUI.delegate_OnClose(this.onMsgClose));
		}
	}

	/// <summary>
	/// Clears OnClose, dropping any callback set through setOnClose, and then makes
	/// EquipmentForgeBatchUI the sub UI. That UI is loaded with the pending equipment_forge value.
	/// </summary>
	private void onMsgClose()
	{
		this.OnClose = null;
		EquipmentForgeBatchUI component = BaseUI.GetRootUI().GetComponent<EquipmentForgeBatchUI>();
		MainUI.SetSubUI(component);
		component.MyLoading(Global.character_.equipment_forge);
	}

	/// <summary>
	/// Loads the styles, buttons and textures from the ui_equipmentinsert bundle. On every Show it
	/// also resets the pack filter to quanbu and the page to 1.
	/// </summary>
	private void initInsertResource(AssetBundle uibundle)
	{
		this.button_fenye_fushi.selectStyle.normal.background = (uibundle.Load("button_fushi_normal") as Texture2D);
		this.button_fenye_fushi.selectStyle.hover.background = (uibundle.Load("button_fushi_hover") as Texture2D);
		this.button_fenye_fushi.selectStyle.active.background = (uibundle.Load("button_fushi_hover") as Texture2D);
		this.button_fenye_fushi.selectedStyle.normal.background = (uibundle.Load("button_fushi_hover") as Texture2D);
		this.Btn_hecheng.make(uibundle, "button_hecheng");
		this.Btn_buy.make(uibundle, "button_goumai");
		__BaseUI.init_lable(uibundle, "ui_kong_weikai", ref this.weikai);
		__BaseUI.init_lable(uibundle, "ui_kong_yikai", ref this.kai);
		this.zhuangbeiframe = (uibundle.Load("ui_zhuangbeige") as Texture2D);
		__BaseUI.init_lable(uibundle, "ui_bg_xiangqian", ref this.righttexbg);
		this.xian = (uibundle.Load("ui_xian") as Texture2D);
		this.Btn_left.make(uibundle, "button_zuofan");
		this.Btn_right.make(uibundle, "button_youfan");
		this.Btn_slot.make(uibundle, "button_slot");
		this.runeframelight = (uibundle.Load("ui_gezi_hover") as Texture2D);
		this.slotlight = (uibundle.Load("button_slot_hover") as Texture2D);
		this.Btn_up.make(uibundle, "button_shengji");
		this.baojiicon = (uibundle.Load("ui_baoji1") as Texture2D);
		this.gongmingok = (uibundle.Load("ui_gongming_hover") as Texture2D);
		this.gongmingno = (uibundle.Load("ui_gongming_normal") as Texture2D);
		this.RP_Type = EquipmentReinforceUI.RunePackType.quanbu;
		this.NowPage = 1;
		// RuneInsertBg is called only when the Insert page is open for a weapon or armor. Any
		// other page or item skips it.
		if (this.m_curEquipPage == EquipmentReinforceUI.EquipmentPage.Insert && (this.m_curItem == EquipmentReinforceUI.pageItem.weapon || this.m_curItem == EquipmentReinforceUI.pageItem.armor))
		{
			this.RuneInsertBg();
		}
		// Builds ten radio buttons named button_1 to button_10, each drawing its selected state
		// with its own hover texture, and loads digit textures named "0" to "9". The first six
		// iterations also load the level textures numbered i + 5. For example, i = 0 loads
		// ui_zi_dengji5_hover and ui_zi_dengji5_normal, and i = 5 loads the ones numbered 10.
		for (int i = 0; i < 10; i++)
		{
			this.Rs_Page[i] = new _RadioStyle();
			this.Rs_Page[i].make(uibundle, "button_" + (i + 1));
			this.Rs_Page[i].selectedStyle.normal.background = this.Rs_Page[i].selectStyle.hover.background;
			this.shuzi[i] = (uibundle.Load(i.ToString()) as Texture2D);
			if (i < 6)
			{
				this.Levelok[i] = (uibundle.Load("ui_zi_dengji" + (i + 5) + "_hover") as Texture2D);
				this.levelno[i] = (uibundle.Load("ui_zi_dengji" + (i + 5) + "_normal") as Texture2D);
			}
		}
	}

	/// <summary>
	/// Loads the textures and buttons for the recommendation panel that is shown when no item is
	/// present.
	/// </summary>
	private void initNoItem(AssetBundle uibundle)
	{
		this.tj_fabao = (uibundle.Load("ui_zi_tjfb") as Texture2D);
		this.tj_hufu = (uibundle.Load("ui_zi_tjhf") as Texture2D);
		this.tj_zhuangbei = (uibundle.Load("ui_zi_tjzb") as Texture2D);
		this.tj_di = (uibundle.Load("ui_tuijian_di") as Texture2D);
		this.Btn_ljzb.make(uibundle, "button_ljzb");
		this.button_ljgm.make(uibundle, "button_ljgm");
	}

	/// <summary>
	/// Destroys upgrade_bg and every flying effect object, then sets upgrade_bg_init so the
	/// background is built again on the next open. Insert_rune and m_setlevel are also cleared
	/// before base.Hide. Insert_rune is only set to null here, not destroyed.
	/// </summary>
	public override void Hide()
	{
		if (this.upgrade_bg != null)
		{
			UnityEngine.Object.Destroy(this.upgrade_bg);
		}
		this.upgrade_bg = null;
		this.upgrade_bg_init = true;
		this.Insert_rune = null;
		this.m_setlevel = false;
		for (int i = 0; i < this.flying_obj.Count; i++)
		{
			UnityEngine.Object.Destroy(this.flying_obj[i].obj);
		}
		this.flying_obj.Clear();
		base.Hide();
	}
}
