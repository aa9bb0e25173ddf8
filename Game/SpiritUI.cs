/*
 * Runs the spirit training screen. It loads a 3D desk scene and UI textures, then draws the
 * spirit's beast, stats, experience bar, star row and five skill slots with Unity's immediate-mode
 * GUI. It also sends training, rank-up and skill-swap requests. MyLoading queues the asset bundles
 * and starts loading; Show builds the scene and binds textures from them; Phone_OnGUI and the page
 * methods chosen in Start draw the layouts. Training and rank-up replies update the character and
 * spirit records reached through Global, then re-check which food type is usable. A static slot
 * tracks one companion sub-UI so it can be hidden or replaced.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;
using JSProtoBuf;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;

/// <summary>
/// State such as drag flags, the chosen food type and the popup rectangle lives in fields because
/// the GUI methods run several times per frame, once per layout, repaint or input event, and must
/// agree across those passes.
/// </summary>
public class SpiritUI : BaseUI
{
	private enum Page
	{
		PageInfo,
		PageComprehend,
		PageNumber
	}

	/// <summary>
	/// Signature of a page-drawing method stored in showPages.
	/// </summary>
	private delegate void delegate_Show();

	private Database.Spirit m_spirit;

	private SpiritUI.Page m_iPage;

	/// <summary>
	/// Two entries: index 0 holds the info page and index 1 the comprehend page. Start fills them
	/// according to the phone flag.
	/// </summary>
	private SpiritUI.delegate_Show[] showPages = new SpiritUI.delegate_Show[2];

	/// <summary>
	/// Parent of every 3D object on this screen. It is null before Show and after Hide, and both
	/// info pages return early while it is null so they never touch a missing camera.
	/// </summary>
	private GameObject bgRoot;

	/// <summary>
	/// Instantiated camera prefab; the desk and food props are parented to it, and the info pages
	/// send it SetViewport and InGUIRender messages during repaint.
	/// </summary>
	private GameObject bgCamera;

	private GameObject desk_mesh;

	/// <summary>
	/// The single food prop currently on the desk, replaced by makeFoodMesh whenever the displayed
	/// food type changes.
	/// </summary>
	private GameObject food_mesh;

	private Texture2D texTitle;

	private Texture2D texStar;

	private Texture2D texStarFrame;

	/// <summary>
	/// Star burst texture drawn as a bubble when the level changes; its scale over time comes from
	/// starScaleFunc.
	/// </summary>
	private Texture2D texStarLight;

	private Texture2D texTriangle;

	private Texture2D texBeastFrame;

	private Texture2D texTitleSkill;

	private Texture2D texBigCrit;

	private Texture2D texCrit;

	private Texture2D texDouble;

	private Texture2D texExp;

	private Texture2D texRemain;

	private Texture2D texButtonFrame;

	private Texture2D texLock;

	/// <summary>
	/// Title texture for the layout used above level 40; texTitle is used by the layout for levels
	/// up to 40.
	/// </summary>
	private Texture2D newtextitle;

	private _RadioStyle btnInfo = new _RadioStyle();

	private _RadioStyle btnComprehend = new _RadioStyle();

	private _ButtonStyle btnFreeTrain = new _ButtonStyle();

	private _ButtonStyle btnGoldTrain = new _ButtonStyle();

	private _ButtonStyle btnLevelUP = new _ButtonStyle();

	private _ButtonStyle btnRankUP = new _ButtonStyle();

	private _ButtonStyle btnBeastChange = new _ButtonStyle();

	/// <summary>
	/// Indexed by food_type: entry 0 is built from button_item1 and entry 1 from button_gold, so
	/// food_type must stay 0 or 1 or the lookup throws.
	/// </summary>
	private _ButtonStyle[] btnTypes = new _ButtonStyle[]
	{
		new _ButtonStyle(),
		new _ButtonStyle()
	};

	private GUIStyle expBar = new GUIStyle();

	private GUIStyle expFrame = new GUIStyle();

	private GUIStyle bgFrame = new GUIStyle();

	/// <summary>
	/// Filled in Show from ui_bar1 to ui_bar6; the layouts and popups read entries 0 to 3.
	/// </summary>
	private Texture2D[] texBars = new Texture2D[6];

	private GUIStyle ui_di_long = new GUIStyle();

	private GUIStyle ui_di_left = new GUIStyle();

	private GUIStyle ui_di_right = new GUIStyle();

	private GUIStyle di4 = new GUIStyle();

	private GUIStyle uibar1 = new GUIStyle();

	/// <summary>
	/// Set on mouse-down over a filled active slot and cleared on the next mouse-up over an
	/// unlocked slot; a drop only produces a swap while it is true.
	/// </summary>
	private bool prep_drag;

	/// <summary>
	/// True from a mouse-down inside the beast viewport until the next mouse-up; while true,
	/// horizontal mouse movement rotates the beast mesh.
	/// </summary>
	private bool beast_drag;

	/// <summary>
	/// Last mouse position in GUI coordinates during a beast drag, so each drag event rotates by
	/// the distance moved since the previous event.
	/// </summary>
	private Vector2 drag_mp;

	/// <summary>
	/// Index 0 to 4 of the active slot being dragged, or -1 when no drag is in progress; both the
	/// slot loops and DrawDrag reset it on mouse-up.
	/// </summary>
	private int drag_skill = -1;

	/// <summary>
	/// 0 means fruit training and 1 gold training. It is sent as the request type and chooses the
	/// type button, tooltip and desk prop.
	/// </summary>
	private uint food_type;

	/// <summary>
	/// Screen rectangle of the food type popup, computed when the type button is clicked; the popup
	/// callbacks draw inside it and close once the mouse leaves it.
	/// </summary>
	private Rect rcType;

	/// <summary>
	/// Set from MyLoading's arguments and passed unchanged to the beast portrait tooltip together
	/// with Dragonheadtooltip2.
	/// </summary>
	private string Dragonheadtooltip = string.Empty;

	private string Dragonheadtooltip2 = string.Empty;

	/// <summary>
	/// Shared guard between the fruit and gold train buttons and the training request and reply
	/// methods.
	/// </summary>
	private bool m_bRefreshing;

	/// <summary>
	/// Static, so every SpiritUI instance shares one tracked sub-UI; it is changed only through
	/// SetSubUI.
	/// </summary>
	private static BaseUI my_Subui;

	/// <summary>
	/// Both layouts use showComprehend for page 1; only page 0 differs between phone and desktop.
	/// base.Start runs before the page table is filled.
	/// </summary>
	public override void Start()
	{
		base.Start();
		if (BaseAsset._PHONEUI)
		{
			this.showPages[0] = new SpiritUI.delegate_Show(this.showInfo_phone);
			this.showPages[1] = new SpiritUI.delegate_Show(this.showComprehend);
		}
		else
		{
			this.showPages[0] = new SpiritUI.delegate_Show(this.showInfo);
			this.showPages[1] = new SpiritUI.delegate_Show(this.showComprehend);
		}
	}

	private void Update()
	{
	}

	/// <summary>
	/// Replaces the displayed beast: a no-op for the current id, otherwise the old mesh is
	/// destroyed and the new model is queued as a sub-asset and loaded.
	/// </summary>
	public void changeBeast(uint idbeast)
	{
		// Requires an active beast: its id is read through the template cast before anything is
		// destroyed.
		if (((Database._spirit_beast)this.m_spirit.active_beast).id == idbeast)
		{
			return;
		}
		if (this.m_spirit.active_beast.mesh != null)
		{
			UnityEngine.Object.Destroy(this.m_spirit.active_beast.mesh);
		}
		// The new beast object replaces the old one entirely; its model is then requested under
		// battle/ by the template's model_name and loaded as a sub-asset.
		this.m_spirit.active_beast = new Database.SpiritBeast(idbeast);
		base.AddAssetSub("battle/" + ((Database._spirit_beast)this.m_spirit.active_beast).model_name);
		base.StartLoadingSub();
	}

	/// <summary>
	/// Keeps food_type in line with what can be trained: switches to gold (1) once fruit is used up
	/// or 20 fruit trainings are done and gold training is still available, and back to fruit (0)
	/// when gold runs out and fruit trainings remain. bMesh rebuilds the food prop on the desk to
	/// match.
	/// </summary>
	private void checkFoodType(bool bMesh)
	{
		// The VIP level chooses the template whose spirit_training_times caps how many gold
		// trainings count as available.
		Database._vip_template template = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;
		// Example: with 20 fruit trainings done, a VIP cap of 5 and 3 gold trainings done, the
		// type becomes 1; with 5 of 5 gold trainings done and no unlimited event it stays 0.
		if (this.food_type == 0u)
		{
			// When the fruit path is exhausted but gold is also unavailable, food_type stays 0 and
			// the method returns without the reverse check.
			if (((Database._character_spirit)this.m_spirit).fruit_training_count >= 20 || ((Database._character)Global.character_).spirit_food == 0)
			{
				// Gold counts as available either below the VIP cap or while the limited-time
				// event is active with unlimited training, whatever the count.
				if (template.spirit_training_times > ((Database._character_spirit)this.m_spirit).gold_training_count || (global::Global.tlm_spirit.is_active() && Global.tlm_spirit.unlimit_time))
				{
					this.food_type = 1u;
					if (bMesh)
					{
						this.makeFoodMesh();
					}
				}
				return;
			}
		}
		// Switching back needs all three conditions: the gold cap is reached, no unlimited event
		// is running, and fewer than 20 fruit trainings are done. spirit_food is not checked here,
		// so a character holding no fruit but with fewer than 20 fruit trainings still returns to
		// fruit.
		if (this.food_type == 1u && template.spirit_training_times <= ((Database._character_spirit)this.m_spirit).gold_training_count && (!global::Global.tlm_spirit.is_active() || !Global.tlm_spirit.unlimit_time) && ((Database._character_spirit)this.m_spirit).fruit_training_count < 20)
		{
			this.food_type = 0u;
			if (bMesh)
			{
				this.makeFoodMesh();
			}
		}
	}

	/// <summary>
	/// Resets food_type to 0 before checkFoodType so each opening starts from fruit and only
	/// switches to gold when fruit cannot be used. Skill icons not yet loaded are queued as
	/// sub-assets and bound in AssetLoaded.
	/// </summary>
	public void MyLoading(__BaseUI.delegate_OnClose onClose, string tooltiplong, string tooltiplong2)
	{
		// The loading display is shown and input disabled before any asset is queued; Show
		// reverses both once it has built the screen.
		BaseAsset.lds.Visible_sub();
		this.DisableAll();
		this.OnClose = onClose;
		// Every later draw and edit on this screen goes through this reference to the character's
		// spirit record.
		this.m_spirit = Global.character_.spirit;
		this.food_type = 0u;
		this.checkFoodType(false);
		this.Dragonheadtooltip = tooltiplong;
		this.Dragonheadtooltip2 = tooltiplong2;
		// Seven bundles are queued. Show reads ui_spirit, ui_spiriticon and ui_spirit2 for
		// textures, the camera and desk for the scene, and both food props so makeFoodMesh can
		// switch between them without another load.
		base.AddAsset("ui_spirit");
		base.AddAsset("ui_spiriticon");
		base.AddAsset("spirit/spiritcamera");
		base.AddAsset("spirit/zhuozi");
		base.AddAsset("spirit/taozipen");
		base.AddAsset("spirit/yuanbaopen");
		base.AddAsset("ui_spirit2");
		// The beast model is requested only when no mesh exists yet, so reopening the screen while
		// a mesh is alive does not load it twice.
		if (this.m_spirit.active_beast.mesh == null)
		{
			base.AddAssetSub("battle/" + ((Database._spirit_beast)this.m_spirit.active_beast).model_name);
		}
		// Icons for active and inactive skills are requested with the key skill plus the icon
		// field; AssetLoaded builds the same key to fetch them, so the two must stay in step.
		foreach (Database.SpiritSkill current in this.m_spirit.skills)
		{
			if (current != null && current.texIcon == null)
			{
				base.AddAssetSub("skill" + ((Database._skill)current).icon);
			}
		}
		foreach (Database.SpiritSkill current2 in this.m_spirit.unactive_skills)
		{
			if (current2 != null && current2.texIcon == null)
			{
				base.AddAssetSub("skill" + ((Database._skill)current2).icon);
			}
		}
		// Loading starts only after every main and sub asset has been queued.
		base.CollectingStart(false);
		this.StartLoading();
	}

	/// <summary>
	/// Reload entry used when the beast screen closes; the null arguments clear OnClose and set
	/// both tooltip strings to null.
	/// </summary>
	public void MyLoading()
	{
		this.MyLoading(null, null, null);
	}

	/// <summary>
	/// Runs after each asset load; icons are assigned only where still missing, so repeated calls
	/// do not reload textures.
	/// </summary>
	protected override void AssetLoaded(string AssetName)
	{
		// Scans both skill lists on every asset load, whatever AssetName is, using the same key
		// format as MyLoading.
		foreach (Database.SpiritSkill current in this.m_spirit.skills)
		{
			if (current != null && current.texIcon == null)
			{
				current.texIcon = BaseAsset.LoadTexture("skill" + ((Database._skill)current).icon);
			}
		}
		foreach (Database.SpiritSkill current2 in this.m_spirit.unactive_skills)
		{
			if (current2 != null && current2.texIcon == null)
			{
				current2.texIcon = BaseAsset.LoadTexture("skill" + ((Database._skill)current2).icon);
			}
		}
	}

	/// <summary>
	/// Only one food prop exists at a time; the previous one is destroyed before the fruit or gold
	/// variant is parented under the background camera.
	/// </summary>
	private void makeFoodMesh()
	{
		if (this.food_mesh != null)
		{
			UnityEngine.Object.Destroy(this.food_mesh);
		}
		// food_type 0 picks taozipen and any other value picks yuanbaopen; both bundles were
		// queued in MyLoading.
		string name = (this.food_type == 0u) ? "spirit/taozipen" : "spirit/yuanbaopen";
		// Needs bgCamera for the parenting below, so it must not run before Show builds the
		// camera; this is why MyLoading calls checkFoodType with false.
		this.food_mesh = (UnityEngine.Object.Instantiate(BaseAsset.was.GetAsset(name).mainAsset) as GameObject);
		this.food_mesh.transform.parent = this.bgCamera.transform;
	}

	/// <summary>
	/// Builds the 3D background (camera, desk, food prop) under bgRoot so Hide can destroy it in
	/// one call, then binds all textures and button styles from the loaded bundles.
	/// </summary>
	protected override void Show()
	{
		this.m_bInit = true;
		// An empty GameObject under this UI's transform is the single root of the 3D scene.
		this.bgRoot = new GameObject();
		this.bgRoot.transform.parent = base.transform;
		this.bgCamera = (UnityEngine.Object.Instantiate(BaseAsset.was.GetAsset("spirit/spiritcamera").mainAsset) as GameObject);
		this.bgCamera.transform.parent = this.bgRoot.transform;
		this.desk_mesh = (UnityEngine.Object.Instantiate(BaseAsset.was.GetAsset("spirit/zhuozi").mainAsset) as GameObject);
		this.desk_mesh.transform.parent = this.bgCamera.transform;
		// The food prop is built after the camera because makeFoodMesh parents it to bgCamera.
		this.makeFoodMesh();
		AssetBundle asset = BaseAsset.was.GetAsset("ui_spirit");
		AssetBundle asset2 = BaseAsset.was.GetAsset("ui_spiriticon");
		AssetBundle asset3 = BaseAsset.was.GetAsset("ui_spirit2");
		this.texTitle = (asset.Load("ui_biaoti") as Texture2D);
		this.texStar = (asset.Load("ui_star") as Texture2D);
		this.texStarFrame = (asset.Load("ui_star2") as Texture2D);
		this.texStarLight = (asset.Load("ui_star3") as Texture2D);
		this.texTriangle = (asset.Load("ui_jiantou") as Texture2D);
		this.texBeastFrame = (asset.Load("ui_di2") as Texture2D);
		this.texTitleSkill = (asset.Load("ui_zi") as Texture2D);
		this.texBigCrit = (asset.Load("ui_baoji3") as Texture2D);
		this.texCrit = (asset.Load("ui_baoji2") as Texture2D);
		this.texDouble = (asset.Load("ui_baoji") as Texture2D);
		this.texExp = (asset.Load("ui_zi3") as Texture2D);
		this.texRemain = (asset.Load("ui_zi4") as Texture2D);
		this.texButtonFrame = (asset.Load("ui_di3") as Texture2D);
		// ui_bar1 to ui_bar6 fill texBars[0] to texBars[5]; the loop bound follows the array
		// length.
		for (int i = 0; i < this.texBars.Length; i++)
		{
			this.texBars[i] = (asset.Load("ui_bar" + (i + 1)) as Texture2D);
		}
		this.texLock = (asset.Load("ui_icon_di") as Texture2D);
		this.ui_di_long.normal.background = (asset.Load("ui_di_long") as Texture2D);
		this.ui_di_left.normal.background = (asset.Load("ui_di_left") as Texture2D);
		this.ui_di_right.normal.background = (asset.Load("ui_di_right") as Texture2D);
		// The portrait icon comes from ui_spiriticon by the beast template's icon field with the
		// icon_long prefix; the rank-up handler reloads it the same way when the beast changes.
		this.m_spirit.active_beast.texIcon = (asset2.Load("icon_long" + ((Database._spirit_beast)this.m_spirit.active_beast).icon) as Texture2D);
		this.btnInfo.make(asset, "button_jiben", __BaseUI._hoverBtnStyle);
		this.btnComprehend.make(asset, "button_lingwu", __BaseUI._hoverBtnStyle);
		this.btnFreeTrain.make(asset, "button_shanggong", false);
		this.btnGoldTrain.make(asset, "button_tribute", false);
		this.btnLevelUP.make(asset, "button_shengji", false);
		this.btnRankUP.make(asset, "button_lvup", false);
		this.btnBeastChange.make(asset, "button_detail", false);
		this.btnTypes[0].make(asset, "button_item1", false);
		this.btnTypes[1].make(asset, "button_gold", false);
		this.expFrame.normal.background = (asset.Load("ui_jingyan") as Texture2D);
		// The border lets the frame stretch to any width while its 5-pixel edges keep their shape.
		this.expFrame.border = new RectOffset(5, 5, 5, 5);
		this.expBar.normal.background = (asset.Load("ui_jingyan2") as Texture2D);
		this.bgFrame.normal.background = (asset.Load("ui_di") as Texture2D);
		// The 40-pixel side borders stay fixed while the middle of the background frame stretches.
		this.bgFrame.border = new RectOffset(40, 40, 5, 5);
		this.newtextitle = (asset.Load("ui_biaoti2") as Texture2D);
		__BaseUI.init_lable(asset, "ui_di4", ref this.di4);
		__BaseUI.init_lable(asset3, "ui_bar1", ref this.uibar1);
		// Hides the loader, enables input and shows the screen, undoing what MyLoading started.
		BaseAsset.lds.Hide();
		base.EnableAll();
		base.Visible();
	}

	/// <summary>
	/// Levels up to 40 use the first layout through showInfo_phone; above 40 the second-stage
	/// layout is drawn inline here.
	/// </summary>
	protected override void Phone_OnGUI()
	{
		// Level 40 still takes this branch and level 41 the other one. The rank-up reply hides
		// this screen and opens spirit2 exactly at level 41.
		if (((Database._character_spirit)this.m_spirit).level <= 40)
		{
			// A false result skips the rest of the frame, so no group is opened and left unclosed.
			if (!base.BeginGUI_PHONE(__BaseUI.UIDepth_Sub2, __BaseUI._bgStyle_phone, this.texTitle))
			{
				return;
			}
			GUI.BeginGroup(__BaseUI._rect_beginGroup(0f, 0f, 960f, 640f));
			__BaseUI.Label(__BaseUI._rect_container(11f, 53f, 937f, 576f), string.Empty, __BaseUI._boxnew2Style);
			// The top bar shows the character's current fruit and gold; the training reply lowers
			// these values locally.
			base.DrawTopBar(__BaseUI._ziFruit, __BaseUI._iconFruit, ((Database._character)Global.character_).spirit_food.ToString(), __BaseUI._ziGold, __BaseUI._iconGold, ((Database._character)Global.character_).gold.ToString());
			this.showInfo_phone();
			GUI.EndGroup();
			// A true result from EndGUI_PHONE clears the sub-UI slots of SpiritUI_2 and MainUI;
			// the other branch clears MainUI and this class's slot instead.
			if (base.EndGUI_PHONE())
			{
				SpiritUI_2.SetSubUI(null);
				MainUI.SetSubUI(null);
			}
		}
		else
		{
			if (!base.BeginGUI_PHONE(__BaseUI.UIDepth_Sub2, __BaseUI._bgStyle_phone, this.newtextitle))
			{
				return;
			}
			GUI.BeginGroup(__BaseUI._rect_beginGroup(0f, 0f, 960f, 640f));
			__BaseUI.Label(__BaseUI._rect_container(11f, 53f, 937f, 576f), string.Empty, __BaseUI._boxnew2Style);
			base.DrawTopBar(__BaseUI._ziFruit, __BaseUI._iconFruit, ((Database._character)Global.character_).spirit_food.ToString(), __BaseUI._ziGold, __BaseUI._iconGold, ((Database._character)Global.character_).gold.ToString());
			__BaseUI.BeginGroup(__BaseUI._rect_container(0f, 0f, 413f, 465f));
			// An invisible label that only carries the herioc_bar tooltip key over the stat area.
			GUI.Label(__BaseUI._rect_container(30f, 212f, 214f, 44f), new GUIContent(string.Empty, "herioc_bar"), __BaseUI.normalStyle);
			__BaseUI.Label(__BaseUI._rect_container(73f, 107f, 340f, 358f), string.Empty, this.ui_di_long);
			// The portrait box carries the dragonhead tooltip key, which drawTooltips expands with
			// rank, star, stats and the two tooltip strings.
			__BaseUI.Box(__BaseUI._rect_container(131f, 107f, 173f, 215f), new GUIContent(string.Empty, "dragonhead"), this.m_spirit.active_beast.texIcon);
			__BaseUI.Label(__BaseUI._rect_container(170f, 311f, 178f, 34f), string.Empty, this.ui_di_left);
			// Level 1..10 gives rankIndex 0, level 11 gives 1; star is then 1..10 within the rank,
			// so level 20 shows rank 2, star 10.
			int rankIndex = (((Database._character_spirit)this.m_spirit).level - 1) / 10;
			__BaseUI.Label(__BaseUI._rect_container(176f, 318f, 48f, 23f), __BaseUI.load_str(20453u, new object[]
			{
				Global.getStringFromInt(rankIndex + 1)
			}), __BaseUI._textLeft, __BaseUI._clrYellowDark, 22);
			int star = (int)(((Database._character_spirit)this.m_spirit).level - rankIndex * 10);
			__BaseUI.Label(__BaseUI._rect_container(228f, 318f, 68f, 23f), __BaseUI.load_str(20454u, new object[]
			{
				star.ToString()
			}), __BaseUI._textLeft, __BaseUI._clrYellowDark, 22);
			// A two-digit star count is wider, so the beast name shifts right from 261 to 276.
			if (star < 10)
			{
				__BaseUI.Label(__BaseUI._rect_container(261f, 318f, 48f, 23f), ((Database._spirit_beast)this.m_spirit.active_beast).name, __BaseUI._textLeft, __BaseUI._clrYellowDark, 22);
			}
			else
			{
				__BaseUI.Label(__BaseUI._rect_container(276f, 318f, 48f, 23f), ((Database._spirit_beast)this.m_spirit.active_beast).name, __BaseUI._textLeft, __BaseUI._clrYellowDark, 22);
			}
			// Opens the SpiritBeastUI component on the same GameObject with BeastUIClose as its
			// close callback; this screen stays disabled until that callback reloads it.
			if (this.btnBeastChange.Button(true, __BaseUI._rect_container(189f, 350f, 110f, 36f), string.Empty))
			{
				SpiritBeastUI component = base.GetComponent<SpiritBeastUI>();
				this.DisableAll();
				component.MyLoading(new __BaseUI.delegate_OnClose(this.BeastUIClose), 1);
			}
			__BaseUI.EndGroup();
			// The percent is herioc divided by 10 with integer division, so herioc 155 shows +15%.
			string percentText = string.Format("+{0}%", this.m_spirit.herioc / 10);
			int width = (int)__BaseUI._textRight.CalcSize(new GUIContent(__BaseUI.load_str(20372u))).x;
			__BaseUI.BeginGroup(__BaseUI._rect_container(41f, 466f, 402f, 118f));
			__BaseUI.Label(__BaseUI._rect_container(0f, 0f, 402f, 118f), string.Empty, __BaseUI._boxnew10Style);
			__BaseUI.Label(__BaseUI._rect_container(60f, 32f, 90f, 22f), __BaseUI.load_str(20369u), __BaseUI._textLeft, __BaseUI._clrCyan, 22);
			__BaseUI.Label(__BaseUI._rect_container(170f, 32f, 80f, 22f), "+" + this.m_spirit.herioc, __BaseUI._numLeft, __BaseUI._clrGreen, 22);
			// The measured width of the percent text sets the right-aligned column: the percent
			// ends at 359 and the 60-pixel label before it starts at 359 - width - 60.
			width = (int)__BaseUI._numRight.CalcSize(new GUIContent(percentText)).x;
			__BaseUI.Label(__BaseUI._rect_container(359 - width - 60, 32f, 60f, 22f), __BaseUI.load_str(20371u), __BaseUI._textLeft, __BaseUI._clrGreen, 20);
			__BaseUI.Label(__BaseUI._rect_container(359 - width, 32f, width, 22f), percentText, __BaseUI._numRight, __BaseUI._clrGreen, 20);
			__BaseUI.Label(__BaseUI._rect_container(359f, 32f, 30f, 22f), __BaseUI.load_str(20372u), __BaseUI._textLeft, __BaseUI._clrGreen, 20);
			width = (int)__BaseUI._textRight.CalcSize(new GUIContent(__BaseUI.load_str(20372u))).x;
			// The resilience row repeats the same layout 42 pixels lower with its own percent
			// text.
			percentText = string.Format("+{0}%", this.m_spirit.resilience / 10);
			__BaseUI.Label(__BaseUI._rect_container(60f, 74f, 90f, 20f), __BaseUI.load_str(20370u), __BaseUI._textLeft, __BaseUI._clrCyan, 22);
			__BaseUI.Label(__BaseUI._rect_container(170f, 74f, 80f, 20f), "+" + this.m_spirit.resilience, __BaseUI._numLeft, __BaseUI._clrGreen, 22);
			width = (int)__BaseUI._numRight.CalcSize(new GUIContent(percentText)).x;
			__BaseUI.Label(__BaseUI._rect_container(359 - width - 60, 74f, 60f, 22f), __BaseUI.load_str(20373u), __BaseUI._textLeft, __BaseUI._clrGreen, 20);
			__BaseUI.Label(__BaseUI._rect_container(359 - width, 74f, width, 23f), percentText, __BaseUI._numRight, __BaseUI._clrGreen, 20);
			__BaseUI.Label(__BaseUI._rect_container(359f, 74f, 30f, 22f), __BaseUI.load_str(20372u), __BaseUI._textLeft, __BaseUI._clrGreen, 20);
			__BaseUI.EndGroup();
			__BaseUI.BeginGroup(__BaseUI._rect_container(463f, 100f, 457f, 484f));
			// Both templates are looked up on every GUI pass. The exp template is keyed by the
			// current level, and its exp is the threshold the bar fills toward.
			Database._vip_template template = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;
			Database._exp_require_spirit expTemplate = Global.getTemplate("exp_require_spirit", (uint)((Database._character_spirit)this.m_spirit).level) as Database._exp_require_spirit;
			// This is the value drawn in the bar; from level 100 it is set to the requirement so
			// the bar shows full.
			int exp = (int)((Database._character_spirit)this.m_spirit).experience;
			__BaseUI.Label(__BaseUI._rect_container(0f, 0f, 457f, 484f), string.Empty, __BaseUI._boxnew10Style);
			__BaseUI.Label(__BaseUI._rect_container(15f, 71f, 427f, 398f), string.Empty, __BaseUI._boxnew10Style_1);
			__BaseUI.Label(__BaseUI._rect_container(26f, 150f, 398f, 88f), string.Empty, this.ui_di_right);
			__BaseUI.Box(__BaseUI._rect_container(47f, 386f, 339f, 40f), this.texBars[1]);
			// From level 100 the panel shows the current rank and star with no next-level preview
			// and no training or rank-up controls.
			if (((Database._character_spirit)this.m_spirit).level >= 100)
			{
				__BaseUI.Label(__BaseUI._rect_container(137f, 160f, 89f, 25f), __BaseUI.load_str(20037u), __BaseUI._textLeft, __BaseUI._clrCyan, 22);
				rankIndex = (int)((((Database._character_spirit)this.m_spirit).level - 1) / 10);
				string levelText = __BaseUI.load_str(20453u, new object[]
				{
					Global.getStringFromInt(rankIndex + 1)
				});
				star = (int)(((Database._character_spirit)this.m_spirit).level - rankIndex * 10);
				levelText += __BaseUI.load_str(20454u, new object[]
				{
					star.ToString()
				});
				__BaseUI.Label(__BaseUI._rect_container(230f, 160f, 89f, 25f), levelText, __BaseUI._textLeft, __BaseUI._clrYellowDark, 22);
				int left = 110;
				__BaseUI.Label(__BaseUI._rect_container((float)left, 207f, 69f, 25f), __BaseUI.load_str(20455u), __BaseUI._textLeft, __BaseUI._clrCyan, 22);
				left += 40;
				__BaseUI.Label(__BaseUI._rect_container((float)(left + 20), 207f, 69f, 25f), "+" + this.m_spirit.herioc, __BaseUI._numLeft, __BaseUI._clrGreen, 22);
				left += 40;
				__BaseUI.Label(__BaseUI._rect_container((float)(left + 50), 207f, 69f, 25f), __BaseUI.load_str(20456u), __BaseUI._textLeft, __BaseUI._clrCyan, 22);
				left += 40;
				// Bonus grows by 200 per completed rank: level 35 gives (34 / 10) * 200 = 600.
				__BaseUI.Label(__BaseUI._rect_container((float)(left + 70), 207f, 69f, 25f), "+" + (((Database._character_spirit)this.m_spirit).level - 1) / 10 * 200, __BaseUI._numLeft, __BaseUI._clrGreen, 22);
				__BaseUI.Label(__BaseUI._rect_container(0f, 392f, 366f, 26f), __BaseUI.load_str(20457u), __BaseUI._textCenter, __BaseUI._clrWhite, 20);
				exp = (int)expTemplate.exp;
			}
			else
			{
				__BaseUI.Label(__BaseUI._rect_container(140f, 159f, 109f, 25f), __BaseUI.load_str(20458u), __BaseUI._textLeft, __BaseUI._clrCyan, 22);
				// "Next level" preview uses level / 10 rather than (level - 1) / 10: at level 19
				// the next is rank 2, star 20 - 10 = 10; at level 20 it is rank 3, star 21 - 20 =
				// 1.
				rankIndex = (int)(((Database._character_spirit)this.m_spirit).level / 10);
				string nextLevelText = __BaseUI.load_str(20453u, new object[]
				{
					Global.getStringFromInt(rankIndex + 1)
				});
				star = (int)(((Database._character_spirit)this.m_spirit).level + 1 - rankIndex * 10);
				nextLevelText += __BaseUI.load_str(20454u, new object[]
				{
					star.ToString()
				});
				__BaseUI.Label(__BaseUI._rect_container(230f, 159f, 109f, 25f), nextLevelText, __BaseUI._textLeft, __BaseUI._clrYellowDark, 22);
				int left = 110;
				__BaseUI.Label(__BaseUI._rect_container((float)left, 207f, 69f, 25f), __BaseUI.load_str(20455u), __BaseUI._textLeft, __BaseUI._clrCyan, 22);
				left += 40;
				// The next-level preview adds a flat 20 to the current herioc.
				__BaseUI.Label(__BaseUI._rect_container((float)(left + 20), 207f, 69f, 25f), "+" + (this.m_spirit.herioc + 20), __BaseUI._numLeft, __BaseUI._clrGreen, 22);
				left += 40;
				__BaseUI.Label(__BaseUI._rect_container((float)(left + 50), 207f, 69f, 25f), __BaseUI.load_str(20456u), __BaseUI._textLeft, __BaseUI._clrCyan, 22);
				left += 40;
				// Uses level / 10, so the preview counts the rank after the next level: level 20
				// previews 2 * 200 = 400 where the current-level formula gives (20 - 1) / 10 * 200
				// = 200.
				__BaseUI.Label(__BaseUI._rect_container((float)(left + 70), 207f, 69f, 25f), "+" + (((Database._character_spirit)this.m_spirit).level / 10 * 200).ToString(), __BaseUI._numLeft, __BaseUI._clrGreen, 22);
				// Rank-up is offered only at the last level of a rank (multiple of 10) once the
				// experience bar is full; otherwise the training controls are shown.
				if (((Database._character_spirit)this.m_spirit).experience >= expTemplate.exp && ((Database._character_spirit)this.m_spirit).level % 10 == 0)
				{
					__BaseUI.Label(__BaseUI._rect_container(50f, 392f, 300f, 26f), __BaseUI.get_string(90u), __BaseUI._textLeft, __BaseUI._clrWhite, 20);
					if (this.btnRankUP.Button(true, __BaseUI._rect_container(270f, 382f, 166f, 54f), string.Empty))
					{
						// Sends a rank-up request with no fields; sc_spirit_levelup_0x473 applies
						// the returned level and experience.
						this.cs_spirit_levelup_0x473();
					}
				}
				else
				{
					UnityEngine.Debug.Log("458");
					// The button shows the current type, and its tooltip key, foodtype0 or
					// foodtype1, is parsed back in drawTooltips.
					if (this.btnTypes[(int)this.food_type].Button(true, __BaseUI._rect_container(47f, 378f, 58f, 58f), new GUIContent(string.Empty, "foodtype" + this.food_type)))
					{
						// A click while this screen's popup is already open does not register a
						// second popup.
						if (!PopupUI.popup || PopupUI._owner != "spirit")
						{
							// Fruit is always offered and gold only when the VIP cap is above
							// zero; with a single type no popup opens.
							int typeCount = 1;
							if (template.spirit_training_times > 0)
							{
								typeCount++;
							}
							if (typeCount > 1)
							{
								// Popup width fits typeCount 58-pixel buttons with 6-pixel gaps
								// plus 30 padding: two types give 30 + 116 + 6 = 152.
								this.rcType = __BaseUI._rect_container(10f, 170f, (float)(30 + typeCount * 58 + 6 * (typeCount - 1)), 64f);
								// Adding the current group's origin stores rcType in screen
								// coordinates; this layout also adds 140 to y.
								this.rcType.x = this.rcType.x + __BaseUI._rcCur.x;
								this.rcType.y = this.rcType.y + (__BaseUI._rcCur.y + 140f);
								// The popup is registered under the owner name spirit, the same
								// name tested before registering.
								PopupUI.Register(new PopupUI.Draw(this.DrawPopup_Type_phone), "spirit", this);
							}
						}
					}
					if (this.food_type == 0u)
					{
						// Fruit training is limited to 20 per cycle; the shown remainder is also
						// capped by the fruit the character actually holds.
						int remainFruit = 20 - (int)((Database._character_spirit)this.m_spirit).fruit_training_count;
						if (remainFruit > 0)
						{
							if (((Database._character)Global.character_).spirit_food > 0)
							{
								// Example: 14 fruit trainings done and 3 fruit held gives 20 - 14
								// = 6, which is capped to 3.
								if (remainFruit > ((Database._character)Global.character_).spirit_food)
								{
									remainFruit = (int)((Database._character)Global.character_).spirit_food;
								}
								GUI.DrawTexture(__BaseUI._rect_container(100f, 388f, 70f, 36f), this.texRemain);
								__BaseUI.Label(__BaseUI._rect_container(180f, 396f, 200f, 26f), __BaseUI.load_str(20459u, new object[]
								{
									remainFruit
								}), __BaseUI._textLeft, __BaseUI._clrCyan, 24);
							}
							else
							{
								__BaseUI.Label(__BaseUI._rect_container(100f, 396f, 300f, 22f), __BaseUI.get_string(89u), __BaseUI._textLeft, __BaseUI._clrRed, 22);
							}
							// The button stays clickable with no fruit; a click then shows a
							// shortage message instead of sending a request.
							if (this.btnFreeTrain.Button(true, __BaseUI._rect_container(270f, 382f, 138f, 50f), string.Empty))
							{
								if (!this.m_bRefreshing)
								{
									if (((Database._character)Global.character_).spirit_food <= 0)
									{
										__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.get_string("spirit_fruit_lack"), null);
									}
									else
									{
										// Fruit training is sent at once with no confirmation,
										// unlike gold training, which goes through the consume
										// dialog first.
										this.cs_spirit_train_0x470(false, 1u);
									}
								}
							}
						}
						else
						{
							__BaseUI.Label(__BaseUI._rect_container(100f, 396f, 300f, 22f), __BaseUI.get_string(81u), __BaseUI._textLeft, __BaseUI._clrWhite, 22);
						}
					}
					else
					{
						// The remainder can be zero or negative; the unlimited event still lets
						// this branch run, and the event text then replaces the count.
						int remainGold = template.spirit_training_times - ((Database._character_spirit)this.m_spirit).gold_training_count;
						if (remainGold > 0 || (global::Global.tlm_spirit.is_active() && Global.tlm_spirit.unlimit_time))
						{
							// Price rows are looked up by the 1-based number of the next gold
							// training: after 3 gold trainings, row 4.
							Database._buy_template buyTemplate = Global.getBuyTemplate(Database._buy_template.TYPE.EXP_SPIRIT, ((Database._character_spirit)this.m_spirit).gold_training_count + 1);
							int cost = 0;
							// While the limited-time spirit event is active with unlimited
							// training, the gold price is capped at 75, and 75 is also used when
							// no price row exists for the next count.
							if (global::Global.tlm_spirit.is_active() && Global.tlm_spirit.unlimit_time)
							{
								if (buyTemplate == null || buyTemplate.gold > 75)
								{
									cost = 75;
								}
								else
								{
									cost = buyTemplate.gold;
								}
							}
							else
							{
								// Outside the event, buyTemplate must exist for
								// gold_training_count + 1; a missing row throws here.
								cost = buyTemplate.gold;
							}
							// Only the status label depends on the balance; the gold button is
							// drawn either way, and the consume dialog receives the cost.
							if (((Database._character)Global.character_).gold >= (uint)cost)
							{
								GUI.DrawTexture(__BaseUI._rect_container(100f, 388f, 70f, 36f), this.texRemain);
								if (global::Global.tlm_spirit.is_active() && Global.tlm_spirit.unlimit_time)
								{
									__BaseUI.Label(__BaseUI._rect(180f, 396f, 200f, 26f), __BaseUI.get_string(20517u), __BaseUI._textLeft, __BaseUI._clrCyan, 24);
								}
								else
								{
									__BaseUI.Label(__BaseUI._rect(180f, 396f, 200f, 26f), __BaseUI.load_str(20459u, new object[]
									{
										remainGold
									}), __BaseUI._textLeft, __BaseUI._clrCyan, 24);
								}
							}
							else
							{
								__BaseUI.Label(__BaseUI._rect_container(100f, 396f, 300f, 22f), __BaseUI.get_string(82u), __BaseUI._textLeft, __BaseUI._clrRed, 22);
							}
							// Its tooltip key gold_train makes drawTooltips repeat this price
							// rule, so the tooltip shows the same cost.
							if (this.btnGoldTrain.Button(true, __BaseUI._rect_container(270f, 382f, 166f, 54f), new GUIContent(string.Empty, "gold_train")) && !this.m_bRefreshing)
							{
								// The screen stays disabled while the consume dialog is open;
								// SpiritTrainOK re-enables it whether the player confirms or
								// cancels.
								this.DisableAll();
								BaseUI.GetConsumeUI().setConsume(cost, 9, new __BaseUI.delegate_OnOK(this.SpiritTrainOK));
							}
						}
						else
						{
							__BaseUI.Label(__BaseUI._rect_container(100f, 396f, 300f, 22f), __BaseUI.get_string(81u), __BaseUI._textLeft, __BaseUI._clrWhite, 22);
						}
					}
				}
			}
			// The experience bar is drawn whichever branch ran, using exp as set above.
			__BaseUI.BeginGroup(__BaseUI._rect_container(58f, 280f, 339f, 48f));
			GUI.Label(__BaseUI._rect_container(0f, 0f, 339f, 46f), string.Empty, this.expFrame);
			// A missing exp template skips the fill and the text but still draws the empty frame.
			if (expTemplate != null)
			{
				// Experience past the requirement is clamped so the bar never exceeds its
				// 315-pixel width; at exp 150 of 300 the bar is 315 * 150 / 300 = 157 pixels.
				// Arithmetic is unsigned, so the requirement must be nonzero.
				if ((uint)exp > expTemplate.exp)
				{
					exp = (int)expTemplate.exp;
				}
				GUI.Label(__BaseUI._rect_container(12f, 12f, (float)(315u * (uint)exp / expTemplate.exp), 24f), string.Empty, this.expBar);
				GUI.DrawTexture(__BaseUI._rect_container(42f, 10f, 98f, 30f), this.texExp);
				// The text shows the raw experience, not the clamped value, so it can read higher
				// than the requirement while the bar is full.
				__BaseUI.OutlinedLabel(__BaseUI._rect_container(145f, 8f, 150f, 34f), string.Concat(new object[]
				{
					((Database._character_spirit)this.m_spirit).experience,
					"/",
					expTemplate.exp
				}), __BaseUI._numLeft, __BaseUI._clrWhite, 20);
			}
			__BaseUI.EndGroup();
			// The limit-time badge appears only while the spirit event is active and shows its
			// exp_extern value.
			if (global::Global.tlm_spirit.is_active())
			{
				base.drawLimitTime(__BaseUI._rect(32f, 268f, 52f, 72f), global::Global.tlm_spirit.exp_extern);
			}
			__BaseUI.EndGroup();
			__BaseUI.BeginGroup(__BaseUI._rect_container(560f, 155f, 302f, 60f));
			// Ten empty frames 28 pixels apart; filled stars are drawn over them starting from the
			// left.
			for (int i = 0; i < 10; i++)
			{
				GUI.DrawTexture(__BaseUI._rect_container((float)(i * 28), 0f, 44f, 44f), this.texStarFrame);
			}
			int shown = 0;
			// Level multiples of ten show all ten stars rather than none: level 30 gives 30 % 10 =
			// 0, drawn as 10.
			int starCount = (int)(((Database._character_spirit)this.m_spirit).level % 10);
			if (starCount == 0)
			{
				starCount = 10;
			}
			while (shown < starCount)
			{
				GUI.DrawTexture(__BaseUI._rect_container((float)(shown * 28), 0f, 44f, 44f), this.texStar);
				shown++;
			}
			__BaseUI.EndGroup();
			GUI.EndGroup();
			if (base.EndGUI_PHONE())
			{
				MainUI.SetSubUI(null);
				SpiritUI.SetSubUI(null);
			}
		}
	}

	/// <summary>
	/// Destroying bgRoot removes the camera, desk and food prop together; the beast mesh reference
	/// is cleared because it was destroyed along with that hierarchy.
	/// </summary>
	public override void Hide()
	{
		// The base hide runs before the 3D root is destroyed.
		base.Hide();
		if (this.bgRoot != null)
		{
			GameObject.Destroy(this.bgRoot);
		}
		// Nulling bgRoot makes both info pages return early until Show runs again.
		this.bgRoot = null;
		this.bgCamera = null;
		if (this.m_spirit != null && this.m_spirit.active_beast != null)
		{
			this.m_spirit.active_beast.mesh = null;
		}
		// Closing a tracked sub-UI goes through SetSubUI, which also broadcasts the reset
		// messages.
		if (SpiritUI.my_Subui != null)
		{
			SpiritUI.SetSubUI(null);
		}
	}

	/// <summary>
	/// Tooltip keys are matched in order; "unactive_skill" must be tested before "skill" because it
	/// also contains "skill", and the numeric id follows the prefix.
	/// </summary>
	public override void drawTooltips(string tip)
	{
		// Each branch shows one tooltip and returns; any key no branch recognises falls through to
		// HideTooltip.
		TooltipUI tooltipUI = __BaseUI.GetTooltipUI();
		if (tip == "skill_tt")
		{
			tooltipUI.ShowTooltipContent("SpiritUI", __BaseUI.get_string("spirit_skill_tt"), 300, 14);
			return;
		}
		if (tip == "gold_train")
		{
			// Uses the same price rule as the gold button, so the tooltip matches the cost given
			// to the consume dialog.
			Database._buy_template buyTemplate = Global.getBuyTemplate(Database._buy_template.TYPE.EXP_SPIRIT, ((Database._character_spirit)this.m_spirit).gold_training_count + 1);
			int cost = 0;
			if (global::Global.tlm_spirit.is_active() && Global.tlm_spirit.unlimit_time)
			{
				if (buyTemplate == null || buyTemplate.gold > 75)
				{
					cost = 75;
				}
				else
				{
					cost = buyTemplate.gold;
				}
			}
			else
			{
				cost = buyTemplate.gold;
			}
			tooltipUI.ShowTooltipContent("SpiritUI", __BaseUI.format(310u, new object[]
			{
				cost
			}), 300, 14);
			return;
		}
		if (tip.Contains("unactive_skill"))
		{
			// ushort.Parse throws if the rest of the key is not a number, so keys must be the
			// prefix followed directly by the skill id.
			ushort skillid = ushort.Parse(tip.Replace("unactive_skill", string.Empty));
			string xml_content = string.Empty;
			// The skill is looked up only to find the beast that grants it; a missing skill or
			// beast leaves the extra text empty.
			Database.SpiritSkill spiritSkill = this.m_spirit.getSkillByID(skillid);
			if (spiritSkill != null)
			{
				Database._spirit_beast beast = Global.getTemplate("spirit_beast", (uint)spiritSkill.idspirit_beast) as Database._spirit_beast;
				if (beast != null)
				{
					xml_content = __BaseUI.load_str(20447u, new object[]
					{
						beast.name
					});
				}
			}
			tooltipUI.ShowTooltipSkill(string.Empty, skillid, __BaseUI.load_str(20444u), xml_content);
			return;
		}
		if (tip.Contains("skill"))
		{
			// skill_tt also contains skill, but it is handled by the exact match at the top, so it
			// never reaches this parse.
			ushort skillid2 = ushort.Parse(tip.Replace("skill", string.Empty));
			tooltipUI.ShowTooltipSkill(string.Empty, skillid2, __BaseUI.load_str(20444u), string.Empty);
			return;
		}
		if (tip == "herioc_bar" || tip == "resilience_bar")
		{
			string text = __BaseUI.load_str(20448u);
			// The first part previews the next level: herioc 120 gives 140, shown with 14 as its
			// tenth.
			int bonus = this.m_spirit.herioc + 20;
			text += __BaseUI.load_str(20449u, new object[]
			{
				bonus,
				(bonus / 10).ToString()
			});
			Database._spirit spirit = null;
			Hashtable templates = Global.getTemplates("spirit");
			// Finds the template for the next rank to preview what ranking up would grant: bonus
			// (level - 1) * 200 and its tenth as a percent.
			foreach (DictionaryEntry dictionaryEntry in templates)
			{
				Database._spirit candidate = dictionaryEntry.Value as Database._spirit;
				// Templates are matched by their level field against rank + 1; Hashtable order is
				// unspecified, so if several match, any one of them may be picked.
				if ((int)candidate.level == this.m_spirit.rank + 1)
				{
					spirit = candidate;
					break;
				}
			}
			if (spirit != null)
			{
				// Example: a template with level 3 gives (3 - 1) * 200 = 400 and 40 for the
				// percent.
				bonus = (int)(spirit.level - 1) * 200;
				Database._spirit_beast beast = Global.getTemplate("spirit_beast", (uint)spirit.idspirit_beast) as Database._spirit_beast;
				text += __BaseUI.load_str(20450u, new object[]
				{
					beast.name
				});
				text += __BaseUI.load_str(20451u, new object[]
				{
					bonus,
					(bonus / 10).ToString()
				});
				text += __BaseUI.load_str(20452u, new object[]
				{
					bonus,
					(bonus / 10).ToString()
				});
			}
			tooltipUI.ShowTooltipContent("SpiritUI", text, 250, __BaseUI._fontSize);
			return;
		}
		if (tip.Contains("foodtype"))
		{
			// int.Parse reads the digit after foodtype, 0 or 1, from the key built by the type
			// buttons.
			int foodType = int.Parse(tip.Replace("foodtype", string.Empty));
			string content = "#c=CCFFFF";
			if (foodType == 0)
			{
				content += __BaseUI.get_string("spirit_fruit_tt");
			}
			else
			{
				Database._buy_template buyTemplate2 = Global.getBuyTemplate(Database._buy_template.TYPE.EXP_SPIRIT, ((Database._character_spirit)this.m_spirit).gold_training_count + 1);
				int cost = 0;
				if (global::Global.tlm_spirit.is_active() && Global.tlm_spirit.unlimit_time)
				{
					// Here a missing price row falls back to 75 during the event and 0 otherwise,
					// instead of the capped value used by the button.
					cost = ((buyTemplate2 != null) ? buyTemplate2.gold : 75);
				}
				else
				{
					cost = ((buyTemplate2 != null) ? buyTemplate2.gold : 0);
				}
				content += __BaseUI.format("spirit_gold_tt", new object[]
				{
					cost
				});
			}
			tooltipUI.ShowTooltipContent("SpiritUI", content, 300, 14);
			return;
		}
		if (tip == "dragonhead")
		{
			// The tooltip receives rank index + 1, the star within the rank, both stored tooltip
			// strings, both stat values and the beast name.
			int rankIndex = (int)(((Database._character_spirit)this.m_spirit).level - 1) / 10;
			// Same rank/star split as the info panel: level 11 gives rank 2, star 1.
			int rank = (int)(((Database._character_spirit)this.m_spirit).level - (byte)(rankIndex * 10));
			tooltipUI.ShowTooltipDragonHead(this.Dragonheadtooltip, this.Dragonheadtooltip2, this.m_spirit.herioc, this.m_spirit.resilience, rankIndex + 1, rank, ((Database._spirit_beast)this.m_spirit.active_beast).name);
			return;
		}
		tooltipUI.HideTooltip(string.Empty);
	}

	/// <summary>
	/// Reloads the whole screen so the chosen beast's model and icons are fetched, then registers
	/// this screen again as MainUI's sub-UI.
	/// </summary>
	private void BeastUIClose()
	{
		this.MyLoading();
		MainUI.SetSubUI(this);
	}

	/// <summary>
	/// Phone layout of the info page for levels up to 40; it is stored in showPages[0] on phones
	/// and called directly by Phone_OnGUI.
	/// </summary>
	private void showInfo_phone()
	{
		// Draws nothing until Show has built the 3D root, and nothing again after Hide.
		if (this.bgRoot == null)
		{
			return;
		}
		GUI.DrawTexture(__BaseUI._rect_container(48f, 72f, 413f, 413f), this.texBeastFrame);
		__BaseUI.BeginGroup(__BaseUI._rect_container(60f, 120f, 385f, 305f));
		// The 3D camera renders only on repaint, with the GUI rectangle flipped to Unity's
		// bottom-up screen space; 1024 and other non-960 widths get fixed offsets for the phone
		// layout.
		if (Event.current.type == EventType.Repaint)
		{
			Rect rcCur = __BaseUI._rcCur;
			// Example: a rect at y 100 with height 305 on a 640-high screen becomes y 640 - 100 -
			// 305 = 235.
			rcCur.y = (float)Screen.height - rcCur.y - rcCur.height;
			if (Screen.width == 1024)
			{
				rcCur.x += 35f;
				rcCur.y += -65f;
			}
			else if (Screen.width != 960)
			{
				rcCur.x += 90f;
			}
			// Both messages reach every component under the camera; DontRequireReceiver lets
			// objects without those methods ignore them.
			this.bgCamera.BroadcastMessage("SetViewport", rcCur, SendMessageOptions.DontRequireReceiver);
			this.bgCamera.BroadcastMessage("InGUIRender", SendMessageOptions.DontRequireReceiver);
		}
		// Mouse y is flipped from Unity's bottom-up Input space to the GUI's top-down space so it
		// can be tested against _rcCur.
		Vector2 mousePos = new Vector2(Input.mousePosition.x, (float)Screen.height - Input.mousePosition.y);
		if (Event.current.type == EventType.MouseDown)
		{
			// A beast drag starts only inside the current group's screen rectangle.
			if (__BaseUI._rcCur.Contains(mousePos))
			{
				this.beast_drag = true;
				this.drag_mp = mousePos;
			}
		}
		if (Event.current.type == EventType.MouseDrag && this.beast_drag)
		{
			// Horizontal drag rotates the beast around Y by the pixel distance moved since the
			// last event.
			float delta = this.drag_mp.x - mousePos.x;
			this.drag_mp = mousePos;
			if (this.m_spirit.active_beast.mesh != null)
			{
				// Rotation is applied only once a beast mesh exists; a drag before the model loads
				// just tracks the mouse.
				this.m_spirit.active_beast.mesh.transform.localEulerAngles += new Vector3(0f, delta, 0f);
			}
		}
		if (Event.current.type == EventType.MouseUp && this.beast_drag)
		{
			this.beast_drag = false;
		}
		__BaseUI.EndGroup();
		// The stat block uses the same right-anchored percent layout as the level-41-and-above
		// panel, anchored at 389 here.
		string percentText = string.Format("+{0}%", this.m_spirit.herioc / 10);
		int width = (int)__BaseUI._textRight.CalcSize(new GUIContent(__BaseUI.load_str(20372u))).x;
		__BaseUI.BeginGroup(__BaseUI._rect_container(31f, 473f, 433f, 137f));
		GUI.Label(__BaseUI._rect_container(0f, 10f, 433f, 126f), string.Empty, __BaseUI._boxnew10Style);
		__BaseUI.Label(__BaseUI._rect_container(135f, 50f, 90f, 25f), __BaseUI.load_str(20369u), __BaseUI._textLeft, __BaseUI._clrCyan, 22);
		__BaseUI.Label(__BaseUI._rect_container(230f, 50f, 80f, 25f), "+" + this.m_spirit.herioc, __BaseUI._numLeft, __BaseUI._clrGreen, 22);
		width = (int)__BaseUI._numRight.CalcSize(new GUIContent(percentText)).x;
		__BaseUI.Label(__BaseUI._rect_container(389 - width - 60, 50f, 60f, 22f), __BaseUI.load_str(20371u), __BaseUI._textLeft, __BaseUI._clrGreen, 20);
		__BaseUI.Label(__BaseUI._rect_container(389 - width, 50f, (float)width, 22f), percentText, __BaseUI._numRight, __BaseUI._clrGreen, 20);
		__BaseUI.Label(__BaseUI._rect_container(389f, 50f, 30f, 22f), __BaseUI.load_str(20372u), __BaseUI._textLeft, __BaseUI._clrGreen, 20);
		width = (int)__BaseUI._textRight.CalcSize(new GUIContent(__BaseUI.load_str(20372u))).x;
		percentText = string.Format("+{0}%", this.m_spirit.resilience / 10);
		__BaseUI.Label(__BaseUI._rect_container(135f, 84f, 90f, 25f), __BaseUI.load_str(20370u), __BaseUI._textLeft, __BaseUI._clrCyan, 22);
		__BaseUI.Label(__BaseUI._rect_container(230f, 84f, 80f, 25f), "+" + this.m_spirit.resilience, __BaseUI._numLeft, __BaseUI._clrGreen, 22);
		width = (int)__BaseUI._numRight.CalcSize(new GUIContent(percentText)).x;
		__BaseUI.Label(__BaseUI._rect_container(389 - width - 60, 84f, 60f, 22f), __BaseUI.load_str(20373u), __BaseUI._textLeft, __BaseUI._clrGreen, 20);
		__BaseUI.Label(__BaseUI._rect_container(389 - width, 84f, width, 23f), percentText, __BaseUI._numRight, __BaseUI._clrGreen, 20);
		__BaseUI.Label(__BaseUI._rect_container(389f, 84f, 30f, 22f), __BaseUI.load_str(20372u), __BaseUI._textLeft, __BaseUI._clrGreen, 20);
		if (this.btnBeastChange.Button(true, __BaseUI._rect_container(18f, 83f, 110f, 36f), string.Empty))
		{
			SpiritBeastUI component = base.GetComponent<SpiritBeastUI>();
			this.DisableAll();
			component.MyLoading(new __BaseUI.delegate_OnClose(this.BeastUIClose), 1);
		}
		__BaseUI.EndGroup();
		// The portrait box on this layout has no tooltip, unlike the dragonhead box on the other
		// layout.
		__BaseUI.Box(__BaseUI._rect_container(10f, 345f, 173f, 215f), this.m_spirit.active_beast.texIcon);
		int rankIndex = (int)(((Database._character_spirit)this.m_spirit).level - 1) / 10;
		// For level 35, rankIndex is 3 and star is 35 - 30 = 5.
		int star = (int)(((Database._character_spirit)this.m_spirit).level - (byte)(rankIndex * 10));
		__BaseUI.BeginGroup(__BaseUI._rect_container(208f, 463f, 207f, 38f));
		GUI.Label(__BaseUI._rect_container(0f, 0f, 207f, 38f), string.Empty, __BaseUI._box20Style);
		__BaseUI.Label(__BaseUI._rect_container(32f, 9f, 50f, 23f), __BaseUI.load_str(20453u, new object[]
		{
			Global.getStringFromInt(rankIndex + 1)
		}), __BaseUI._textLeft, __BaseUI._clrYellowDark, 20);
		__BaseUI.Label(__BaseUI._rect_container(95f, 9f, 36f, 23f), __BaseUI.load_str(20454u, new object[]
		{
			star.ToString()
		}), __BaseUI._textLeft, __BaseUI._clrYellowDark, 20);
		__BaseUI.Label(__BaseUI._rect_container(143f, 9f, 50f, 23f), ((Database._spirit_beast)this.m_spirit.active_beast).name, __BaseUI._textLeft, __BaseUI._clrYellowDark, 20);
		__BaseUI.EndGroup();
		GUI.Label(__BaseUI._rect_container(473f, 75f, 457f, 534f), string.Empty, __BaseUI._boxnew10Style);
		__BaseUI.BeginGroup(__BaseUI._rect_container(493f, 86f, 425f, 149f));
		GUI.Label(__BaseUI._rect_container(0f, 0f, 425f, 149f), string.Empty, __BaseUI._boxnew10Style_1);
		GUI.DrawTexture(__BaseUI._rect_container(122f, 14f, 144f, 34f), this.texTitleSkill);
		__BaseUI._btnHelp2.Button(true, __BaseUI._rect_container(284f, 14f, 24f, 25f), new GUIContent(string.Empty, "skill_tt"));
		// Counts the locked slots drawn so far, so the k-th locked slot shows unactive_skills[k].
		int unactiveIndex = 0;
		for (int i = 0; i < 5; i++)
		{
			// Five slots 83 pixels apart, each in its own group so the slot rect is local to it.
			__BaseUI.BeginGroup(__BaseUI._rect_container((float)(5 + i * 83 - 5), 58f, 84f, 68f));
			__BaseUI.OutlinedLabel(__BaseUI._rect_container(2f, 26f, 16f, 16f), (i + 1).ToString(), 1, Color.black, __BaseUI._numLeft, __BaseUI._clrWhite);
			GUI.DrawTexture(__BaseUI._rect_container(10f, 22f, 6f, 24f), this.texTriangle);
			GUI.Label(__BaseUI._rect_container(20f, 2f, 62f, 62f), string.Empty, __BaseUI._icondiStyle);
			Rect rect = __BaseUI._rect_container(20f, 2f, 62f, 62f);
			// Slot ids 255 and 0 mean the slot is locked; locked slots show the next unactive
			// skill in order, so unactive_skills needs an entry for every locked slot.
			if (this.m_spirit.getActiveSkillID(i) == 255 || this.m_spirit.getActiveSkillID(i) == 0)
			{
				Database.SpiritSkill lockedSkill = this.m_spirit.unactive_skills[unactiveIndex];
				// The background colour is tinted red for the locked icon and restored right away,
				// so later GUI calls draw with the original colour.
				Color backgroundColor = GUI.backgroundColor;
				GUI.backgroundColor = __BaseUI._clrRed;
				__BaseUI.Box(rect, new GUIContent(string.Empty, "unactive_skill" + ((Database._skill)lockedSkill).id), lockedSkill.texIcon);
				GUI.backgroundColor = backgroundColor;
				__BaseUI.Box(rect, this.texLock);
				unactiveIndex++;
			}
			else
			{
				Database.SpiritSkill activeSkill = this.m_spirit.active_skills[i];
				// Mouse position relative to the slot group's screen rectangle, with y flipped
				// from Input space.
				Vector2 localMouse = new Vector2(Input.mousePosition.x - __BaseUI._rcCur.x, (float)Screen.height - Input.mousePosition.y - __BaseUI._rcCur.y);
				if (activeSkill != null)
				{
					if (this.drag_skill != i)
					{
						__BaseUI.Box(rect, activeSkill.texIcon);
					}
					// Phone groups are centered on a 960-wide canvas, so the mouse is shifted by
					// half the extra screen width before hit-testing.
					localMouse.x -= (float)((Screen.width - 960) / 2);
					// An invisible label over the hovered icon supplies its skill tooltip key,
					// because the icon box on this layout carries no tooltip.
					if (rect.Contains(localMouse))
					{
						GUI.Label(rect, new GUIContent(string.Empty, "skill" + ((Database._skill)activeSkill).id));
					}
					// A drag starts only on a filled slot and only when no drag is in progress;
					// drag_skill holds the source slot index.
					if (Event.current.type == EventType.MouseDown && this.drag_skill == -1 && rect.Contains(localMouse))
					{
						this.prep_drag = true;
						this.drag_skill = i;
					}
				}
				// Dropping on another unlocked slot sends the swap and applies it locally at once;
				// an empty target is sent as skill id -1 cast to uint.
				if (Event.current.type == EventType.MouseUp && rect.Contains(localMouse) && this.prep_drag)
				{
					this.prep_drag = false;
					if (this.drag_skill != -1 && this.drag_skill != i)
					{
						CSSpiritSkillSwap_0x471 swapMsg = new CSSpiritSkillSwap_0x471();
						swapMsg.idx1 = this.drag_skill;
						// Reads the dragged slot, which is never empty because drags only start on
						// filled slots.
						swapMsg.idskill1 = (uint)this.m_spirit.active_skills[this.drag_skill].idspirit_skill;
						swapMsg.idx2 = i;
						int otherSkill;
						if (activeSkill == null)
						{
							otherSkill = -1;
						}
						else
						{
							otherSkill = activeSkill.idspirit_skill;
						}
						swapMsg.idskill2 = (uint)otherSkill;
						RootUI.m_client.Send<CSSpiritSkillSwap_0x471>(1137, swapMsg, null);
						this.m_spirit.swapSkill(this.drag_skill, i);
					}
					// Cleared even when the drop lands on the source slot, which ends the drag
					// without a swap.
					this.drag_skill = -1;
				}
			}
			__BaseUI.EndGroup();
		}
		__BaseUI.EndGroup();
		__BaseUI.BeginGroup(__BaseUI._rect_container(493f, 288f, 425f, 314f));
		Database._vip_template template = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;
		Database._exp_require_spirit expTemplate = Global.getTemplate("exp_require_spirit", (uint)((Database._character_spirit)this.m_spirit).level) as Database._exp_require_spirit;
		int exp = (int)((Database._character_spirit)this.m_spirit).experience;
		GUI.Label(__BaseUI._rect_container(0f, 0f, 425f, 314f), string.Empty, __BaseUI._boxnew10Style_1);
		// This panel mirrors the level-41-and-above panel with shifted coordinates; from level 100
		// it again shows no controls.
		if (((Database._character_spirit)this.m_spirit).level >= 100)
		{
			__BaseUI.Label(__BaseUI._rect_container(2f, 58f, 398f, 88f), string.Empty, this.ui_di_right);
			__BaseUI.Box(__BaseUI._rect_container(2f, 246f, 420f, 36f), this.texBars[1]);
			__BaseUI.Label(__BaseUI._rect_container(150f, 66f, 100f, 25f), __BaseUI.load_str(20037u), __BaseUI._textLeft, __BaseUI._clrCyan, 22);
			rankIndex = (int)(((Database._character_spirit)this.m_spirit).level - 1) / 10;
			string levelText = __BaseUI.load_str(20453u, new object[]
			{
				Global.getStringFromInt(rankIndex + 1)
			});
			star = (int)(((Database._character_spirit)this.m_spirit).level - (byte)(rankIndex * 10));
			levelText += __BaseUI.load_str(20454u, new object[]
			{
				star.ToString()
			});
			__BaseUI.Label(__BaseUI._rect_container(235f, 66f, 100f, 25f), levelText, __BaseUI._textLeft, __BaseUI._clrYellowDark, 22);
			int left = 110;
			__BaseUI.Label(__BaseUI._rect_container((float)left, 109f, 68f, 25f), __BaseUI.load_str(20455u), __BaseUI._textLeft, __BaseUI._clrCyan, 22);
			left += 40;
			__BaseUI.Label(__BaseUI._rect_container((float)(left + 20), 109f, 68f, 25f), "+" + this.m_spirit.herioc, __BaseUI._numLeft, __BaseUI._clrGreen, 22);
			left += 40;
			__BaseUI.Label(__BaseUI._rect_container((float)(left + 50), 109f, 68f, 25f), __BaseUI.load_str(20456u), __BaseUI._textLeft, __BaseUI._clrCyan, 22);
			left += 40;
			__BaseUI.Label(__BaseUI._rect_container((float)(left + 70), 109f, 68f, 25f), "+" + (((Database._character_spirit)this.m_spirit).level - 1) / 10 * 200, __BaseUI._numLeft, __BaseUI._clrGreen, 22);
			__BaseUI.Label(__BaseUI._rect(0f, 250f, 366f, 29f), __BaseUI.load_str(20457u), __BaseUI._textCenter, __BaseUI._clrWhite, 26);
			exp = (int)expTemplate.exp;
		}
		else
		{
			__BaseUI.Label(__BaseUI._rect_container(2f, 58f, 398f, 88f), string.Empty, this.ui_di_right);
			__BaseUI.Box(__BaseUI._rect_container(2f, 246f, 420f, 36f), this.texBars[1]);
			__BaseUI.Label(__BaseUI._rect_container(150f, 66f, 100f, 25f), __BaseUI.load_str(20458u), __BaseUI._textLeft, __BaseUI._clrCyan, 22);
			rankIndex = (int)(((Database._character_spirit)this.m_spirit).level / 10);
			string nextLevelText = __BaseUI.load_str(20453u, new object[]
			{
				Global.getStringFromInt(rankIndex + 1)
			});
			star = (int)(((Database._character_spirit)this.m_spirit).level + 1 - (byte)(rankIndex * 10));
			nextLevelText += __BaseUI.load_str(20454u, new object[]
			{
				star.ToString()
			});
			__BaseUI.Label(__BaseUI._rect_container(235f, 66f, 100f, 25f), nextLevelText, __BaseUI._textLeft, __BaseUI._clrYellowDark, 22);
			int left = 110;
			__BaseUI.Label(__BaseUI._rect_container((float)left, 109f, 68f, 25f), __BaseUI.load_str(20455u), __BaseUI._textLeft, __BaseUI._clrCyan, 22);
			left += 40;
			__BaseUI.Label(__BaseUI._rect_container((float)(left + 20), 109f, 68f, 25f), "+" + (this.m_spirit.herioc + 20), __BaseUI._numLeft, __BaseUI._clrGreen, 22);
			left += 40;
			__BaseUI.Label(__BaseUI._rect_container((float)(left + 50), 109f, 68f, 25f), __BaseUI.load_str(20456u), __BaseUI._textLeft, __BaseUI._clrCyan, 22);
			left += 40;
			__BaseUI.Label(__BaseUI._rect_container((float)(left + 70), 109f, 68f, 25f), "+" + (((Database._character_spirit)this.m_spirit).level / 10 * 200).ToString(), __BaseUI._numLeft, __BaseUI._clrGreen, 22);
			// Same rank-up rule as the other panel: at level 30 with experience at the
			// requirement, the rank-up button replaces the training controls.
			if (((Database._character_spirit)this.m_spirit).experience >= expTemplate.exp && ((Database._character_spirit)this.m_spirit).level % 10 == 0)
			{
				__BaseUI.Label(__BaseUI._rect_container(60f, 254f, 300f, 25f), __BaseUI.get_string(90u), __BaseUI._textLeft, __BaseUI._clrWhite, 22);
				if (this.btnRankUP.Button(true, __BaseUI._rect_container(250f, 237f, 166f, 54f), string.Empty))
				{
					this.cs_spirit_levelup_0x473();
				}
			}
			else
			{
				UnityEngine.Debug.Log("1190- showInfo_phone");
				if (this.btnTypes[(int)this.food_type].Button(true, __BaseUI._rect_container(20f, 238f, 58f, 58f), new GUIContent(string.Empty, "foodtype" + this.food_type)))
				{
					if (!PopupUI.popup || PopupUI._owner != "spirit")
					{
						int typeCount = 1;
						if (template.spirit_training_times > 0)
						{
							typeCount++;
						}
						if (typeCount > 1)
						{
							this.rcType = __BaseUI._rect_container(10f, 170f, (float)(30 + typeCount * 58 + 6 * (typeCount - 1)), 64f);
							this.rcType.x = this.rcType.x + __BaseUI._rcCur.x;
							// Unlike the level-41-and-above panel, no extra 140 is added to y
							// here.
							this.rcType.y = this.rcType.y + __BaseUI._rcCur.y;
							PopupUI.Register(new PopupUI.Draw(this.DrawPopup_Type_phone), "spirit", this);
						}
					}
				}
				if (this.food_type == 0u)
				{
					int remainFruit = 20 - (int)((Database._character_spirit)this.m_spirit).fruit_training_count;
					if (remainFruit > 0)
					{
						if (((Database._character)Global.character_).spirit_food > 0)
						{
							if (remainFruit > ((Database._character)Global.character_).spirit_food)
							{
								remainFruit = (int)((Database._character)Global.character_).spirit_food;
							}
							GUI.DrawTexture(__BaseUI._rect_container(100f, 246f, 70f, 36f), this.texRemain);
							__BaseUI.Label(__BaseUI._rect_container(180f, 254f, 200f, 22f), __BaseUI.load_str(20459u, new object[]
							{
								remainFruit
							}), __BaseUI._textLeft, __BaseUI._clrCyan, 22);
						}
						else
						{
							__BaseUI.Label(__BaseUI._rect_container(100f, 254f, 300f, 22f), __BaseUI.get_string(89u), __BaseUI._textLeft, __BaseUI._clrRed, 22);
						}
						if (this.btnFreeTrain.Button(true, __BaseUI._rect_container(240f, 237f, 138f, 50f), string.Empty))
						{
							if (!this.m_bRefreshing)
							{
								if (((Database._character)Global.character_).spirit_food <= 0)
								{
									__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.get_string("spirit_fruit_lack"), null);
								}
								else
								{
									this.cs_spirit_train_0x470(false, 1u);
								}
							}
						}
					}
					else
					{
						__BaseUI.Label(__BaseUI._rect_container(100f, 254f, 300f, 28f), __BaseUI.get_string(81u), __BaseUI._textLeft, __BaseUI._clrWhite, 22);
					}
				}
				else
				{
					int remainGold = template.spirit_training_times - ((Database._character_spirit)this.m_spirit).gold_training_count;
					if (remainGold > 0 || (global::Global.tlm_spirit.is_active() && Global.tlm_spirit.unlimit_time))
					{
						Database._buy_template buyTemplate = Global.getBuyTemplate(Database._buy_template.TYPE.EXP_SPIRIT, ((Database._character_spirit)this.m_spirit).gold_training_count + 1);
						int cost = 0;
						if (global::Global.tlm_spirit.is_active() && Global.tlm_spirit.unlimit_time)
						{
							if (buyTemplate == null || buyTemplate.gold > 75)
							{
								cost = 75;
							}
							else
							{
								cost = buyTemplate.gold;
							}
						}
						else
						{
							cost = buyTemplate.gold;
						}
						if (((Database._character)Global.character_).gold >= (uint)cost)
						{
							GUI.DrawTexture(__BaseUI._rect_container(100f, 246f, 70f, 36f), this.texRemain);
							if (global::Global.tlm_spirit.is_active() && Global.tlm_spirit.unlimit_time)
							{
								__BaseUI.Label(__BaseUI._rect_container(180f, 254f, 200f, 22f), __BaseUI.load_str(20517u, new object[]
								{
									remainGold
								}), __BaseUI._textLeft, __BaseUI._clrCyan, 22);
							}
							else
							{
								__BaseUI.Label(__BaseUI._rect_container(180f, 254f, 200f, 22f), __BaseUI.load_str(20459u, new object[]
								{
									remainGold
								}), __BaseUI._textLeft, __BaseUI._clrCyan, 22);
							}
						}
						else
						{
							__BaseUI.Label(__BaseUI._rect_container(100f, 254f, 300f, 22f), __BaseUI.get_string(82u), __BaseUI._textLeft, __BaseUI._clrRed, 22);
						}
						if (this.btnGoldTrain.Button(true, __BaseUI._rect_container(240f, 237f, 166f, 54f), new GUIContent(string.Empty, "gold_train")) && !this.m_bRefreshing)
						{
							this.DisableAll();
							BaseUI.GetConsumeUI().setConsume(cost, 9, new __BaseUI.delegate_OnOK(this.SpiritTrainOK));
						}
					}
					else
					{
						__BaseUI.Label(__BaseUI._rect_container(100f, 254f, 300f, 22f), __BaseUI.get_string(81u), __BaseUI._textLeft, __BaseUI._clrWhite, 22);
					}
				}
			}
		}
		// The bar fills to 315 pixels when full, as on the other phone panel.
		__BaseUI.BeginGroup(__BaseUI._rect_container(33f, 159f, 359f, 48f));
		GUI.Label(__BaseUI._rect_container(20f, 5f, 339f, 46f), string.Empty, this.expFrame);
		if (expTemplate != null)
		{
			if ((uint)exp > expTemplate.exp)
			{
				exp = (int)expTemplate.exp;
			}
			GUI.Label(__BaseUI._rect_container(29f, 16f, (float)(315u * (uint)exp / expTemplate.exp), 24f), string.Empty, this.expBar);
			GUI.DrawTexture(__BaseUI._rect_container(50f, 13f, 98f, 30f), this.texExp);
			__BaseUI.OutlinedLabel(__BaseUI._rect_container(155f, 13f, 150f, 30f), string.Concat(new object[]
			{
				((Database._character_spirit)this.m_spirit).experience,
				"/",
				expTemplate.exp
			}), __BaseUI._numLeft, __BaseUI._clrWhite, 20);
			if (global::Global.tlm_spirit.is_active())
			{
				base.drawLimitTime(__BaseUI._rect(10f, 0f, 40f, 54f), global::Global.tlm_spirit.exp_extern);
			}
		}
		__BaseUI.EndGroup();
		if (global::Global.tlm_spirit.is_active())
		{
			base.drawLimitTime(__BaseUI._rect(32f, 147f, 52f, 72f), global::Global.tlm_spirit.exp_extern);
		}
		__BaseUI.EndGroup();
		// Stars are drawn left to right on the phone layouts, while the desktop row fills from the
		// right.
		__BaseUI.BeginGroup(__BaseUI._rect_container(560f, 268f, 302f, 60f));
		for (int j = 0; j < 10; j++)
		{
			GUI.DrawTexture(__BaseUI._rect_container((float)(j * 28), 0f, 44f, 44f), this.texStarFrame);
		}
		int shown = 0;
		int starCount = (int)(((Database._character_spirit)this.m_spirit).level % 10);
		if (starCount == 0)
		{
			starCount = 10;
		}
		while (shown < starCount)
		{
			GUI.DrawTexture(__BaseUI._rect_container((float)(shown * 28), 0f, 44f, 44f), this.texStar);
			shown++;
		}
		__BaseUI.EndGroup();
		// DrawDrag runs last so the dragged icon is painted over the slots and a mouse-up anywhere
		// ends the drag.
		this.DrawDrag();
	}

	/// <summary>
	/// Drawn inside the rcType rectangle computed when the type button was clicked, with 58-pixel
	/// buttons 75 pixels apart.
	/// </summary>
	private bool DrawPopup_Type_phone()
	{
		bool result = true;
		__BaseUI.BeginGroup(this.rcType);
		// The VIP template is read on every draw to decide whether the gold button appears.
		Database._vip_template template = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;
		__BaseUI.Box(new Rect(0f, 0f, this.rcType.width, this.rcType.height), this.texBars[3]);
		for (int i = 0; i < this.btnTypes.Length; i++)
		{
			// The gold button appears only when the VIP level grants gold trainings.
			if (i != 1 || template.spirit_training_times != 0)
			{
				_ButtonStyle buttonStyle = this.btnTypes[i];
				UnityEngine.Debug.Log("1309- DrawPopup_Type_phone");
				if (buttonStyle.Button(true, __BaseUI._rect((float)(10 + i * 75), 3f, 58f, 58f), new GUIContent(string.Empty, "foodtype" + i)))
				{
					// A choice sets food_type directly and rebuilds the desk prop without
					// consulting checkFoodType, so a later training reply may switch the type
					// back.
					this.food_type = (uint)i;
					result = false;
					this.makeFoodMesh();
					// Stops drawing the remaining buttons on the frame a choice is made.
					break;
				}
			}
		}
		__BaseUI.EndGroup();
		// Returning false closes the popup; a click outside rcType or a chosen type both dismiss
		// it.
		if (!this.rcType.Contains(Event.current.mousePosition))
		{
			return false;
		}
		return result;
	}

	/// <summary>
	/// Desktop layout of the info page, stored in showPages[0] when the phone flag is off; it uses
	/// _rect coordinates and smaller sizes than the phone layouts.
	/// </summary>
	private void showInfo()
	{
		if (this.bgRoot == null)
		{
			return;
		}
		GUI.DrawTexture(__BaseUI._rect(70f, 80f, 277f, 277f), this.texBeastFrame);
		__BaseUI.BeginGroup(__BaseUI._rect(10f, 93f, 385f, 305f));
		// Same viewport handoff to the 3D camera as on the phone layout, without the screen-width
		// offsets.
		if (Event.current.type == EventType.Repaint)
		{
			Rect rcCur = __BaseUI._rcCur;
			rcCur.y = (float)Screen.height - rcCur.y - rcCur.height;
			this.bgCamera.BroadcastMessage("SetViewport", rcCur, SendMessageOptions.DontRequireReceiver);
			this.bgCamera.BroadcastMessage("InGUIRender", SendMessageOptions.DontRequireReceiver);
		}
		Vector2 mousePos = new Vector2(Input.mousePosition.x, (float)Screen.height - Input.mousePosition.y);
		if (Event.current.type == EventType.MouseDown)
		{
			if (__BaseUI._rcCur.Contains(mousePos))
			{
				this.beast_drag = true;
				this.drag_mp = mousePos;
			}
		}
		if (Event.current.type == EventType.MouseDrag && this.beast_drag)
		{
			float delta = this.drag_mp.x - mousePos.x;
			this.drag_mp = mousePos;
			if (this.m_spirit.active_beast.mesh != null)
			{
				this.m_spirit.active_beast.mesh.transform.localEulerAngles += new Vector3(0f, delta, 0f);
			}
		}
		if (Event.current.type == EventType.MouseUp && this.beast_drag)
		{
			this.beast_drag = false;
		}
		__BaseUI.EndGroup();
		GUI.Label(__BaseUI._rect(36f, 346f, 348f, 75f), string.Empty, __BaseUI._boxnew10Style);
		__BaseUI.BeginGroup(__BaseUI._rect(38f, 367f, 344f, 21f));
		__BaseUI.Box(__BaseUI._rect(0f, 0f, 344f, 21f), this.texBars[0]);
		__BaseUI.Label(__BaseUI._rect(135f, 2f, 70f, 20f), __BaseUI.load_str(20369u), __BaseUI._textLeft, __BaseUI._clrCyan);
		__BaseUI.Label(__BaseUI._rect(205f, 2f, 80f, 20f), "+" + this.m_spirit.herioc, __BaseUI._numLeft, __BaseUI._clrGreen);
		__BaseUI.Label(__BaseUI._rect(200f, 2f, 140f, 20f), __BaseUI.load_str(20372u), __BaseUI._textRight, __BaseUI._clrGreen);
		// Right-aligned labels all end at x 340. Each earlier label moves left by the total width
		// of the labels after it: with a 12-wide suffix and a 30-wide percent, the percent ends at
		// 328 and the leading label at 298.
		int width = (int)__BaseUI._textRight.CalcSize(new GUIContent(__BaseUI.load_str(20372u))).x;
		string percentText = string.Format("+{0}%", this.m_spirit.herioc / 10);
		__BaseUI.Label(__BaseUI._rect((float)(200 - width), 2f, 140f, 20f), percentText, __BaseUI._numRight, __BaseUI._clrGreen);
		width += (int)__BaseUI._numRight.CalcSize(new GUIContent(percentText)).x;
		__BaseUI.Label(__BaseUI._rect((float)(200 - width), 2f, 140f, 20f), __BaseUI.load_str(20371u), __BaseUI._textRight, __BaseUI._clrGreen);
		__BaseUI.EndGroup();
		__BaseUI.BeginGroup(__BaseUI._rect(38f, 390f, 344f, 21f));
		__BaseUI.Box(__BaseUI._rect(0f, 0f, 344f, 21f), this.texBars[0]);
		__BaseUI.Label(__BaseUI._rect(135f, 2f, 70f, 20f), __BaseUI.load_str(20370u), __BaseUI._textLeft, __BaseUI._clrCyan);
		__BaseUI.Label(__BaseUI._rect(205f, 2f, 80f, 20f), "+" + this.m_spirit.resilience, __BaseUI._numLeft, __BaseUI._clrGreen);
		__BaseUI.Label(__BaseUI._rect(200f, 2f, 140f, 20f), __BaseUI.load_str(20372u), __BaseUI._textRight, __BaseUI._clrGreen);
		width = (int)__BaseUI._textRight.CalcSize(new GUIContent(__BaseUI.load_str(20372u))).x;
		percentText = string.Format("+{0}%", this.m_spirit.resilience / 10);
		__BaseUI.Label(__BaseUI._rect((float)(200 - width), 2f, 140f, 20f), percentText, __BaseUI._numRight, __BaseUI._clrGreen);
		width += (int)__BaseUI._numRight.CalcSize(new GUIContent(percentText)).x;
		__BaseUI.Label(__BaseUI._rect((float)(200 - width), 2f, 140f, 20f), __BaseUI.load_str(20373u), __BaseUI._textRight, __BaseUI._clrGreen);
		__BaseUI.EndGroup();
		// An invisible label over both stat bars carrying the herioc_bar tooltip key.
		GUI.Label(__BaseUI._rect(140f, 367f, 240f, 44f), new GUIContent(string.Empty, "herioc_bar"), __BaseUI.normalStyle);
		__BaseUI.Box(__BaseUI._rect(29f, 249f, 128f, 159f), this.m_spirit.active_beast.texIcon);
		__BaseUI.BeginGroup(__BaseUI._rect(188f, 332f, 138f, 30f));
		GUI.Label(__BaseUI._rect(0f, 0f, 138f, 30f), string.Empty, __BaseUI._box20Style);
		int rankIndex = (int)(((Database._character_spirit)this.m_spirit).level - 1) / 10;
		__BaseUI.Label(__BaseUI._rect(20f, 1f, 36f, 30f), __BaseUI.load_str(20453u, new object[]
		{
			Global.getStringFromInt(rankIndex + 1)
		}), __BaseUI._textLeft, __BaseUI._clrYellow, 14);
		int star = (int)(((Database._character_spirit)this.m_spirit).level - (byte)(rankIndex * 10));
		__BaseUI.Label(__BaseUI._rect(52f, 1f, 36f, 30f), __BaseUI.load_str(20454u, new object[]
		{
			star.ToString()
		}), __BaseUI._textLeft, __BaseUI._clrYellow, 14);
		__BaseUI.Label(__BaseUI._rect(85f, 1f, 50f, 30f), ((Database._spirit_beast)this.m_spirit.active_beast).name, __BaseUI._textLeft, __BaseUI._clrYellow, 14);
		__BaseUI.EndGroup();
		// Beast change button with the same BeastUIClose callback as the phone layouts.
		if (this.btnBeastChange.Button(true, __BaseUI._rect(66f, 390f, 64f, 22f), string.Empty))
		{
			SpiritBeastUI component = base.GetComponent<SpiritBeastUI>();
			this.DisableAll();
			component.MyLoading(new __BaseUI.delegate_OnClose(this.BeastUIClose), 1);
		}
		Database._vip_template template = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;
		Database._exp_require_spirit expTemplate = Global.getTemplate("exp_require_spirit", (uint)((Database._character_spirit)this.m_spirit).level) as Database._exp_require_spirit;
		int exp = (int)((Database._character_spirit)this.m_spirit).experience;
		__BaseUI.BeginGroup(__BaseUI._rect(395f, 215f, 366f, 225f));
		GUI.Label(__BaseUI._rect(0f, 22f, 366f, 184f), string.Empty, __BaseUI._boxnew10Style);
		// Ten frames at x 75 + i * 28 placed through _rectR; the filled stars below use the
		// mirrored slot index.
		for (int i = 0; i < 10; i++)
		{
			GUI.DrawTexture(__BaseUI._rectR((float)(75 + i * 28), 0f, 44f, 44f), this.texStarFrame);
		}
		int shown = 0;
		int starCount = (int)(((Database._character_spirit)this.m_spirit).level % 10);
		if (starCount == 0)
		{
			starCount = 10;
		}
		while (shown < starCount)
		{
			// Desktop stars fill from the right: the first star takes slot 9, the next slot 8.
			GUI.DrawTexture(__BaseUI._rectR((float)(75 + (10 - shown - 1) * 28), 0f, 44f, 44f), this.texStar);
			shown++;
		}
		if (((Database._character_spirit)this.m_spirit).level >= 100)
		{
			__BaseUI.Box(__BaseUI._rect(2f, 51f, 362f, 21f), this.texBars[2]);
			__BaseUI.Box(__BaseUI._rect(2f, 74f, 362f, 21f), this.texBars[2]);
			__BaseUI.Box(__BaseUI._rect(2f, 162f, 362f, 21f), this.texBars[1]);
			__BaseUI.Label(__BaseUI._rect(110f, 55f, 80f, 14f), __BaseUI.load_str(20037u), __BaseUI._textLeft, __BaseUI._clrCyan);
			rankIndex = (int)(((Database._character_spirit)this.m_spirit).level - 1) / 10;
			string levelText = __BaseUI.load_str(20453u, new object[]
			{
				Global.getStringFromInt(rankIndex + 1)
			});
			star = (int)(((Database._character_spirit)this.m_spirit).level - (byte)(rankIndex * 10));
			levelText += __BaseUI.load_str(20454u, new object[]
			{
				star.ToString()
			});
			__BaseUI.Label(__BaseUI._rect(185f, 55f, 80f, 14f), levelText, __BaseUI._textLeft, __BaseUI._clrYellowDark);
			int left = 110;
			__BaseUI.Label(__BaseUI._rect((float)left, 78f, 60f, 14f), __BaseUI.load_str(20455u), __BaseUI._textLeft, __BaseUI._clrCyan);
			left += 40;
			__BaseUI.Label(__BaseUI._rect((float)left, 78f, 60f, 14f), "+" + this.m_spirit.herioc, __BaseUI._numLeft, __BaseUI._clrGreen);
			left += 40;
			__BaseUI.Label(__BaseUI._rect((float)left, 78f, 60f, 14f), __BaseUI.load_str(20456u), __BaseUI._textLeft, __BaseUI._clrCyan);
			left += 40;
			__BaseUI.Label(__BaseUI._rect((float)left, 78f, 60f, 14f), "+" + (((Database._character_spirit)this.m_spirit).level - 1) / 10 * 200, __BaseUI._numLeft, __BaseUI._clrGreen);
			__BaseUI.Label(__BaseUI._rect(0f, 160f, 366f, 26f), __BaseUI.load_str(20457u), __BaseUI._textCenter, __BaseUI._clrWhite, 26);
			exp = (int)expTemplate.exp;
		}
		else
		{
			__BaseUI.Box(__BaseUI._rect(2f, 51f, 362f, 21f), this.texBars[2]);
			__BaseUI.Box(__BaseUI._rect(2f, 74f, 362f, 21f), this.texBars[2]);
			__BaseUI.Box(__BaseUI._rect(2f, 162f, 362f, 21f), this.texBars[1]);
			__BaseUI.Label(__BaseUI._rect(125f, 55f, 50f, 14f), __BaseUI.load_str(20458u), __BaseUI._textLeft, __BaseUI._clrCyan);
			rankIndex = (int)(((Database._character_spirit)this.m_spirit).level / 10);
			string nextLevelText = __BaseUI.load_str(20453u, new object[]
			{
				Global.getStringFromInt(rankIndex + 1)
			});
			star = (int)(((Database._character_spirit)this.m_spirit).level + 1 - (byte)(rankIndex * 10));
			nextLevelText += __BaseUI.load_str(20454u, new object[]
			{
				star.ToString()
			});
			__BaseUI.Label(__BaseUI._rect(185f, 55f, 60f, 14f), nextLevelText, __BaseUI._textLeft, __BaseUI._clrYellowDark);
			int left = 110;
			__BaseUI.Label(__BaseUI._rect((float)left, 78f, 60f, 14f), __BaseUI.load_str(20455u), __BaseUI._textLeft, __BaseUI._clrCyan);
			left += 40;
			__BaseUI.Label(__BaseUI._rect((float)left, 78f, 60f, 14f), "+" + (this.m_spirit.herioc + 20), __BaseUI._numLeft, __BaseUI._clrGreen);
			left += 40;
			__BaseUI.Label(__BaseUI._rect((float)left, 78f, 60f, 14f), __BaseUI.load_str(20456u), __BaseUI._textLeft, __BaseUI._clrCyan);
			left += 40;
			__BaseUI.Label(__BaseUI._rect((float)left, 78f, 60f, 14f), "+" + (((Database._character_spirit)this.m_spirit).level / 10 * 200).ToString(), __BaseUI._numLeft, __BaseUI._clrGreen);
			if (((Database._character_spirit)this.m_spirit).experience >= expTemplate.exp && ((Database._character_spirit)this.m_spirit).level % 10 == 0)
			{
				__BaseUI.Label(__BaseUI._rect(60f, 160f, 300f, 28f), __BaseUI.get_string(90u), __BaseUI._textLeft, __BaseUI._clrWhite, 18);
				if (this.btnRankUP.Button(true, __BaseUI._rect(200f, 153f, 110f, 40f), string.Empty))
				{
					this.cs_spirit_levelup_0x473();
				}
			}
			else
			{
				// A smaller 39-pixel type button; its popup callback is DrawPopup_Type rather than
				// the phone variant.
				if (this.btnTypes[(int)this.food_type].Button(true, __BaseUI._rect(55f, 152f, 39f, 39f), new GUIContent(string.Empty, "foodtype" + this.food_type)))
				{
					if (!PopupUI.popup || PopupUI._owner != "spirit")
					{
						int typeCount = 1;
						if (template.spirit_training_times > 0)
						{
							typeCount++;
						}
						if (typeCount > 1)
						{
							// Centers the popup under the 39-pixel type button: two types give x =
							// 74 - 39 - 3 - 15 = 17, width 30 + 78 + 6 = 114.
							this.rcType = __BaseUI._rect((float)(74 - 39 * typeCount / 2 - 6 * (typeCount - 1) / 2 - 15), 190f, (float)(30 + typeCount * 39 + 6 * (typeCount - 1)), 45f);
							this.rcType.x = this.rcType.x + __BaseUI._rcCur.x;
							this.rcType.y = this.rcType.y + __BaseUI._rcCur.y;
							PopupUI.Register(new PopupUI.Draw(this.DrawPopup_Type), "spirit", this);
						}
					}
				}
				if (this.food_type == 0u)
				{
					int remainFruit = 20 - (int)((Database._character_spirit)this.m_spirit).fruit_training_count;
					if (remainFruit > 0)
					{
						if (((Database._character)Global.character_).spirit_food > 0)
						{
							if (remainFruit > ((Database._character)Global.character_).spirit_food)
							{
								remainFruit = (int)((Database._character)Global.character_).spirit_food;
							}
							GUI.DrawTexture(__BaseUI._rect(110f, 165f, 42f, 16f), this.texRemain);
							__BaseUI.Label(__BaseUI._rect(155f, 165f, 200f, 16f), __BaseUI.load_str(20459u, new object[]
							{
								remainFruit
							}), __BaseUI._textLeft, __BaseUI._clrCyan, 14);
						}
						else
						{
							__BaseUI.Label(__BaseUI._rect(100f, 160f, 300f, 28f), __BaseUI.get_string(89u), __BaseUI._textLeft, __BaseUI._clrRed, 18);
						}
						if (this.btnFreeTrain.Button(true, __BaseUI._rect(200f, 153f, 110f, 40f), string.Empty))
						{
							if (!this.m_bRefreshing)
							{
								if (((Database._character)Global.character_).spirit_food <= 0)
								{
									__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.get_string("spirit_fruit_lack"), null);
								}
								else
								{
									this.cs_spirit_train_0x470(false, 1u);
								}
							}
						}
					}
					else
					{
						__BaseUI.Label(__BaseUI._rect(100f, 160f, 300f, 28f), __BaseUI.get_string(81u), __BaseUI._textLeft, __BaseUI._clrWhite, 18);
					}
				}
				else
				{
					int remainGold = template.spirit_training_times - ((Database._character_spirit)this.m_spirit).gold_training_count;
					if (remainGold > 0 || (global::Global.tlm_spirit.is_active() && Global.tlm_spirit.unlimit_time))
					{
						Database._buy_template buyTemplate = Global.getBuyTemplate(Database._buy_template.TYPE.EXP_SPIRIT, ((Database._character_spirit)this.m_spirit).gold_training_count + 1);
						int cost = 0;
						if (global::Global.tlm_spirit.is_active() && Global.tlm_spirit.unlimit_time)
						{
							if (buyTemplate == null || buyTemplate.gold > 75)
							{
								cost = 75;
							}
							else
							{
								cost = buyTemplate.gold;
							}
						}
						else
						{
							cost = buyTemplate.gold;
						}
						if (((Database._character)Global.character_).gold >= (uint)cost)
						{
							GUI.DrawTexture(__BaseUI._rect(110f, 165f, 42f, 16f), this.texRemain);
							if (global::Global.tlm_spirit.is_active() && Global.tlm_spirit.unlimit_time)
							{
								__BaseUI.Label(__BaseUI._rect(155f, 165f, 200f, 16f), __BaseUI.get_string(20517u), __BaseUI._textLeft, __BaseUI._clrCyan, 14);
							}
							else
							{
								__BaseUI.Label(__BaseUI._rect(155f, 165f, 200f, 16f), __BaseUI.load_str(20459u, new object[]
								{
									remainGold
								}), __BaseUI._textLeft, __BaseUI._clrCyan, 14);
							}
						}
						else
						{
							__BaseUI.Label(__BaseUI._rect(100f, 160f, 300f, 28f), __BaseUI.get_string(82u), __BaseUI._textLeft, __BaseUI._clrRed, 18);
						}
						if (this.btnGoldTrain.Button(true, __BaseUI._rect(200f, 153f, 110f, 40f), new GUIContent(string.Empty, "gold_train")) && !this.m_bRefreshing)
						{
							this.DisableAll();
							BaseUI.GetConsumeUI().setConsume(cost, 9, new __BaseUI.delegate_OnOK(this.SpiritTrainOK));
						}
					}
					else
					{
						__BaseUI.Label(__BaseUI._rect(100f, 160f, 300f, 28f), __BaseUI.get_string(81u), __BaseUI._textLeft, __BaseUI._clrWhite, 18);
					}
				}
			}
		}
		__BaseUI.BeginGroup(__BaseUI._rect(35f, 90f, 280f, 54f));
		GUI.Label(__BaseUI._rect(20f, 15f, 254f, 35f), string.Empty, this.expFrame);
		if (expTemplate != null)
		{
			if ((uint)exp > expTemplate.exp)
			{
				exp = (int)expTemplate.exp;
			}
			// The desktop bar is 236 pixels when full: exp 150 of 300 gives 236 * 150 / 300 = 118.
			GUI.Label(__BaseUI._rect(29f, 23f, (float)(236u * (uint)exp / expTemplate.exp), 19f), string.Empty, this.expBar);
			GUI.DrawTexture(__BaseUI._rect(50f, 24f, 62f, 16f), this.texExp);
			__BaseUI.OutlinedLabel(__BaseUI._rect(130f, 24f, 150f, 18f), string.Concat(new object[]
			{
				((Database._character_spirit)this.m_spirit).experience,
				"/",
				expTemplate.exp
			}), __BaseUI._numLeft, __BaseUI._clrWhite, 18);
			if (global::Global.tlm_spirit.is_active())
			{
				base.drawLimitTime(__BaseUI._rect(10f, 0f, 40f, 54f), global::Global.tlm_spirit.exp_extern);
			}
		}
		__BaseUI.EndGroup();
		__BaseUI.EndGroup();
		__BaseUI.BeginGroup(__BaseUI._rect(395f, 85f, 366f, 115f));
		GUI.Label(__BaseUI._rect(0f, 0f, 366f, 115f), string.Empty, __BaseUI._boxnew10Style);
		GUI.DrawTexture(__BaseUI._rect(145f, 10f, 82f, 15f), this.texTitleSkill);
		__BaseUI._btnHelp2.Button(true, __BaseUI._rect(240f, 5f, 24f, 25f), new GUIContent(string.Empty, "skill_tt"));
		int unactiveIndex = 0;
		// Five slots 68 pixels apart; locked slots take entries from unactive_skills in order, as
		// on the phone layout.
		for (int l = 0; l < 5; l++)
		{
			__BaseUI.BeginGroup(__BaseUI._rect((float)(10 + l * 68), 25f, 70f, 70f));
			__BaseUI.OutlinedLabel(__BaseUI._rect(0f, 33f, 16f, 16f), (l + 1).ToString(), 1, Color.black, __BaseUI._numLeft, __BaseUI._clrWhite);
			GUI.DrawTexture(__BaseUI._rect(8f, 30f, 6f, 24f), this.texTriangle);
			GUI.Label(__BaseUI._rect(17f, 16f, 48f, 48f), string.Empty, __BaseUI._icondiStyle);
			Rect rect = __BaseUI._rect(17f, 16f, 48f, 48f);
			if (this.m_spirit.getActiveSkillID(l) == 255 || this.m_spirit.getActiveSkillID(l) == 0)
			{
				Database.SpiritSkill lockedSkill = this.m_spirit.unactive_skills[unactiveIndex];
				Color backgroundColor = GUI.backgroundColor;
				GUI.backgroundColor = __BaseUI._clrRed;
				__BaseUI.Box(rect, new GUIContent(string.Empty, "unactive_skill" + ((Database._skill)lockedSkill).id), lockedSkill.texIcon);
				GUI.backgroundColor = backgroundColor;
				__BaseUI.Box(rect, this.texLock);
				unactiveIndex++;
			}
			else
			{
				Database.SpiritSkill activeSkill = this.m_spirit.active_skills[l];
				// No screen-width shift is applied here, unlike the phone layout, so hit tests use
				// this group-local position as it is.
				Vector2 localMouse = new Vector2(Input.mousePosition.x - __BaseUI._rcCur.x, (float)Screen.height - Input.mousePosition.y - __BaseUI._rcCur.y);
				if (activeSkill != null)
				{
					if (this.drag_skill != l)
					{
						// Here the icon box itself carries the skill tooltip key, so no separate
						// hover label is needed.
						__BaseUI.Box(rect, new GUIContent(string.Empty, "skill" + ((Database._skill)activeSkill).id), activeSkill.texIcon);
					}
					if (Event.current.type == EventType.MouseDown && this.drag_skill == -1 && rect.Contains(localMouse))
					{
						this.prep_drag = true;
						this.drag_skill = l;
					}
				}
				if (Event.current.type == EventType.MouseUp && rect.Contains(localMouse) && this.prep_drag)
				{
					this.prep_drag = false;
					if (this.drag_skill != -1 && this.drag_skill != l)
					{
						CSSpiritSkillSwap_0x471 swapMsg = new CSSpiritSkillSwap_0x471();
						swapMsg.idx1 = this.drag_skill;
						swapMsg.idskill1 = (uint)this.m_spirit.active_skills[this.drag_skill].idspirit_skill;
						swapMsg.idx2 = l;
						int otherSkill;
						if (activeSkill == null)
						{
							otherSkill = -1;
						}
						else
						{
							otherSkill = activeSkill.idspirit_skill;
						}
						swapMsg.idskill2 = (uint)otherSkill;
						RootUI.m_client.Send<CSSpiritSkillSwap_0x471>(1137, swapMsg, null);
						this.m_spirit.swapSkill(this.drag_skill, l);
					}
					this.drag_skill = -1;
				}
			}
			__BaseUI.EndGroup();
		}
		__BaseUI.EndGroup();
		this.DrawDrag();
	}

	private void showComprehend()
	{
	}

	/// <summary>
	/// Desktop twin of DrawPopup_Type_phone: 39-pixel buttons 45 apart starting at x 15, with the
	/// same closing rules.
	/// </summary>
	private bool DrawPopup_Type()
	{
		bool result = true;
		__BaseUI.BeginGroup(this.rcType);
		Database._vip_template template = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;
		__BaseUI.Box(new Rect(0f, 0f, this.rcType.width, this.rcType.height), this.texBars[3]);
		for (int i = 0; i < this.btnTypes.Length; i++)
		{
			if (i != 1 || template.spirit_training_times != 0)
			{
				_ButtonStyle buttonStyle = this.btnTypes[i];
				UnityEngine.Debug.Log("1677- DrawPopup_Type");
				if (buttonStyle.Button(true, __BaseUI._rect((float)(15 + i * 45), 3f, 39f, 39f), new GUIContent(string.Empty, "foodtype" + i)))
				{
					this.food_type = (uint)i;
					result = false;
					this.makeFoodMesh();
					break;
				}
			}
		}
		__BaseUI.EndGroup();
		if (!this.rcType.Contains(Event.current.mousePosition))
		{
			return false;
		}
		return result;
	}

	/// <summary>
	/// Draws the dragged icon centered on the cursor during repaint and ends any drag on mouse-up,
	/// including drops outside a slot.
	/// </summary>
	private void DrawDrag()
	{
		// 48 by 48 matches the desktop slot icon size.
		int width = 48;
		int height = 48;
		if (Event.current.type == EventType.Repaint && this.drag_skill != -1)
		{
			int x = (int)Event.current.mousePosition.x - width / 2;
			int y = (int)Event.current.mousePosition.y - height / 2;
			Rect position = new Rect((float)x, (float)y, (float)width, (float)height);
			// Reads the icon from active_skills, so drag_skill must point at a filled slot for as
			// long as a drag lasts.
			__BaseUI.Box(position, this.m_spirit.active_skills[this.drag_skill].texIcon);
		}
		// Because this reset runs after the slot loops, a drop outside every slot cancels the
		// drag. prep_drag stays set until the next mouse-up over an unlocked slot, which then
		// clears it without swapping.
		if (Event.current.type == EventType.MouseUp && this.drag_skill != -1)
		{
			this.drag_skill = -1;
		}
	}

	/// <summary>
	/// Consume dialog callback for a single gold training; the screen is re-enabled first in both
	/// outcomes, and sending the request disables it again.
	/// </summary>
	private void SpiritTrainOK(bool bOK, object[] objs)
	{
		this.EnableAll();
		if (bOK)
		{
			this.cs_spirit_train_0x470(true, 1u);
		}
	}

	/// <summary>
	/// Same flow as SpiritTrainOK, but passes 50 as the count.
	/// </summary>
	private void SpiritTrain50OK(bool bOK, object[] objs)
	{
		this.EnableAll();
		if (bOK)
		{
			this.cs_spirit_train_0x470(true, 50u);
		}
	}

	/// <summary>
	/// Disables the screen and sets m_bRefreshing so training buttons ignore clicks until the reply
	/// arrives. The request carries only food_type, so use_gold and count are not sent.
	/// </summary>
	private void cs_spirit_train_0x470(bool use_gold, uint count)
	{
		this.DisableAll();
		this.m_bRefreshing = true;
		CSSpiritTrain_0x470 trainMsg = new CSSpiritTrain_0x470();
		trainMsg.type = this.food_type;
		// The reply is routed to sc_spirit_train_0x470 through the client's handler delegate.
		RootUI.m_client.Send<CSSpiritTrain_0x470>(1136, trainMsg, new tcp_client.delegate_handler(this.sc_spirit_train_0x470));
	}

	/// <summary>
	/// Re-enables the screen before anything else so a failed or empty reply never leaves it
	/// locked. Counters and balances are updated locally from the consumed amounts.
	/// </summary>
	private void sc_spirit_train_0x470(MemoryStream stream, object arg)
	{
		this.EnableAll();
		this.m_bRefreshing = false;
		if (stream == null)
		{
			return;
		}
		// A result other than 0 leaves all local state unchanged.
		SCSpiritTrain_0x470 response = Serializer.Deserialize<SCSpiritTrain_0x470>(stream);
		if (response.result == 0u)
		{
			// Opens a 960x640 group without drawing so _rcCur gives the origin for placing
			// bubbles; the group is closed at the end of this branch.
			__BaseUI.BeginGroup(__BaseUI._rect_beginGroup(0f, 0f, 960f, 640f), false);
			// Fruit and gold are deducted locally by the amounts the server reports, and each
			// non-zero amount counts as one training of that kind.
			if (response.food_consume > 0u)
			{
				((Database._character)Global.character_).spirit_food -= (int)response.food_consume;
				if (((Database._character_spirit)this.m_spirit).level <= 40)
				{
					BaseUI.GetRootUI()._drawBubble(-(int)response.food_consume, __BaseUI._rect(__BaseUI._rcCur.x + 350f, __BaseUI._rcCur.y + 20f, 100f, 30f), __BaseUI._iconFruit, 1f, -5f, -20f);
				}
				else
				{
					BaseUI.GetRootUI()._drawBubble(-(int)response.food_consume, __BaseUI._rect(__BaseUI._rcCur.x + 225f, __BaseUI._rcCur.y + 20f, 100f, 30f), __BaseUI._iconFruit, 1f, -5f, -20f);
				}
				((Database._character_spirit)this.m_spirit).fruit_training_count++;
			}
			if (response.gold_consume > 0u)
			{
				((Database._character)Global.character_).gold -= (int)response.gold_consume;
				// Spending gold also raises a state bubble with the gold- prefix, in addition to
				// the floating number.
				BaseUI.drawStateBubble("gold-" + response.gold_consume);
				if (((Database._character_spirit)this.m_spirit).level <= 40)
				{
					BaseUI.GetRootUI()._drawBubble(-(int)response.gold_consume, __BaseUI._rect(__BaseUI._rcCur.x + 470f, __BaseUI._rcCur.y + 20f, 100f, 30f), null, 1f, -5f, -20f);
				}
				else
				{
					BaseUI.GetRootUI()._drawBubble(-(int)response.gold_consume, __BaseUI._rect(__BaseUI._rcCur.x + 330f, __BaseUI._rcCur.y + 20f, 100f, 30f), __BaseUI._iconGold, 1f, -5f, -20f);
				}
				((Database._character_spirit)this.m_spirit).gold_training_count++;
			}
			// Compare before the level field is overwritten below; the star-burst effect is
			// positioned from the pre-training level, so moving the assignment above this check
			// would place the burst one slot off.
			if (((Database._character_spirit)this.m_spirit).level != (byte)response.level)
			{
				if (((Database._character_spirit)this.m_spirit).level <= 40)
				{
					__BaseUI.BeginGroup(__BaseUI._rect_beginGroup(0f, 0f, 960f, 640f), false);
					__BaseUI.BeginGroup(__BaseUI._rect_container(587f, 236f, 302f, 60f), false);
					// Star bubble x position mirrors the right-anchored star row: level 23 gives
					// (22 % 10) = 2, so slot 10-2-1 = 7 from the right, 75 + 7*28 + 36 = 307 units
					// left of the group's right edge, scaled by _screenScale. Uses the old level
					// because m_spirit.level is only overwritten after this block.
					Rect bubbleRect = new Rect(__BaseUI._rcCur.x + __BaseUI._rcCur.width - (float)(75 + (10 - ((int)((Database._character_spirit)this.m_spirit).level - 1) % 10 - 1) * 28 + 36) * __BaseUI._screenScale, __BaseUI._rcCur.y + -2f * __BaseUI._screenScale, 120f * __BaseUI._screenScale, 120f * __BaseUI._screenScale);
					// The burst's scale over time comes from starScaleFunc, passed to the root
					// UI's bubble drawing.
					BaseUI.GetRootUI()._drawBubble(bubbleRect, this.texStarLight, 0.3f, new BubbleManager.Bubble.delegate_Func(this.starScaleFunc));
					__BaseUI.EndGroup(false);
					__BaseUI.EndGroup(false);
				}
				else
				{
					__BaseUI.BeginGroup(__BaseUI._rect_beginGroup(0f, 0f, 960f, 640f), false);
					// The layout above level 40 uses the same formula with the star group 113
					// pixels higher.
					__BaseUI.BeginGroup(__BaseUI._rect_container(587f, 123f, 302f, 60f), false);
					Rect bubbleRect2 = new Rect(__BaseUI._rcCur.x + __BaseUI._rcCur.width - (float)(75 + (10 - ((int)((Database._character_spirit)this.m_spirit).level - 1) % 10 - 1) * 28 + 36) * __BaseUI._screenScale, __BaseUI._rcCur.y + -2f * __BaseUI._screenScale, 120f * __BaseUI._screenScale, 120f * __BaseUI._screenScale);
					BaseUI.GetRootUI()._drawBubble(bubbleRect2, this.texStarLight, 0.3f, new BubbleManager.Bubble.delegate_Func(this.starScaleFunc));
					__BaseUI.EndGroup(false);
					__BaseUI.EndGroup(false);
				}
			}
			((Database._character_spirit)this.m_spirit).experience = response.experience;
			((Database._character_spirit)this.m_spirit).level = (byte)response.level;
			Texture2D bubbleIcon = null;
			// Crit wins over double when both flags are set; with neither, the experience bubble
			// has no icon.
			if (response.is_crit)
			{
				bubbleIcon = this.texCrit;
			}
			else if (response.is_double)
			{
				bubbleIcon = this.texDouble;
			}
			BaseUI.GetRootUI()._drawBubble((int)response.exp_get, __BaseUI._rect(__BaseUI._rcCur.x + 570f, __BaseUI._rcCur.y + 270f, 100f, 30f), bubbleIcon, 1f, 50f, -20f);
			// Diamond rewards are added to the local balance and shown in a bubble under the
			// experience bubble.
			if (response.diamond > 0u)
			{
				BaseUI.GetRootUI()._drawBubble((int)response.diamond, __BaseUI._rect(__BaseUI._rcCur.x + 570f, __BaseUI._rcCur.y + 300f, 100f, 30f), __BaseUI._iconDiamond, 1f, -5f, -20f);
				((Database._character)Global.character_).diamond += (int)response.diamond;
			}
			__BaseUI.EndGroup(false);
			// A training may have used up the last fruit or gold attempt, so the food type and its
			// desk prop are re-evaluated.
			this.checkFoodType(true);
		}
	}

	private void cs_spirit_levelup_0x473()
	{
		// The request is sent with no fields set; sc_spirit_levelup_0x473 handles the reply.
		CSSpiritLevelUP_0x473 msg = new CSSpiritLevelUP_0x473();
		RootUI.m_client.Send<CSSpiritLevelUP_0x473>(1139, msg, new tcp_client.delegate_handler(this.sc_spirit_levelup_0x473));
	}

	private void sc_spirit_levelup_0x473(MemoryStream stream, object arg)
	{
		// A null stream returns with no change; this path never disables the screen, so nothing
		// needs re-enabling.
		if (stream == null)
		{
			return;
		}
		SCSpiritLevelUP_0x473 response = Serializer.Deserialize<SCSpiritLevelUP_0x473>(stream);
		if (response.result == 0u)
		{
			// Rank is 1-based and covers ten levels: level 1..10 is rank 1, 11..20 rank 2, 40 rank
			// 4, 41 rank 5. Taken before and after the server update to detect a rank change.
			byte oldRank = (byte)((((Database._character_spirit)this.m_spirit).level - 1) / 10 + 1);
			((Database._character_spirit)this.m_spirit).experience = response.experience;
			((Database._character_spirit)this.m_spirit).level = (byte)response.level;
			byte newRank = (byte)((((Database._character_spirit)this.m_spirit).level - 1) / 10 + 1);
			// Example: going from level 40 to 41 moves rank 4 to rank 5, loads the rank 5 template
			// and fills active slot 4.
			if (oldRank != newRank)
			{
				// Spirit templates are keyed by rank. A missing row skips the beast and skill
				// updates but still opens the rank-up screen with a null skill.
				Database._spirit spirit = Global.getTemplate("spirit", (uint)newRank) as Database._spirit;
				Database.SpiritSkill newSkill = null;
				if (spirit != null)
				{
					((Database._character_spirit)this.m_spirit).idspirit_beast = spirit.idspirit_beast;
					// The record's beast id is set before this call whatever it returns; the
					// returned beast is used only to switch the displayed one.
					Database.SpiritBeast newBeast = this.m_spirit.addBeast(spirit.idspirit_beast);
					// Swap the displayed beast only when the new rank brings a different one; the
					// old mesh is destroyed and cleared first so the sub-asset load can build a
					// fresh one.
					if (newBeast != null && ((Database._spirit_beast)this.m_spirit.active_beast).id != ((Database._spirit_beast)newBeast).id)
					{
						if (this.m_spirit.active_beast.mesh != null)
						{
							GameObject.Destroy(this.m_spirit.active_beast.mesh);
							this.m_spirit.active_beast.mesh = null;
						}
						this.m_spirit.active_beast = newBeast;
						base.AddAssetSub("battle/" + ((Database._spirit_beast)this.m_spirit.active_beast).model_name);
						base.StartLoadingSub();
						// The icon comes from the already loaded ui_spiriticon bundle, while the
						// model arrives through the sub-asset load.
						this.m_spirit.active_beast.texIcon = (BaseAsset.was.GetAsset("ui_spiriticon").Load("icon_long" + ((Database._spirit_beast)this.m_spirit.active_beast).icon) as Texture2D);
					}
					// addSkill runs for every rank that has a template row, and its result is also
					// passed to the rank-up screen.
					newSkill = this.m_spirit.addSkill(spirit.idspirit_skill);
					// Rank n fills active slot n-1, stores the skill id in the matching skillN
					// field and appends it to skills. Rank 1 and ranks above 5 add the skill
					// through addSkill only.
					if (newRank == 2)
					{
						((Database._character_spirit)this.m_spirit).skill2 = spirit.idspirit_skill;
						this.m_spirit.active_skills[1] = newSkill;
						this.m_spirit.skills.Add(newSkill);
					}
					else if (newRank == 3)
					{
						((Database._character_spirit)this.m_spirit).skill3 = spirit.idspirit_skill;
						this.m_spirit.active_skills[2] = newSkill;
						this.m_spirit.skills.Add(newSkill);
					}
					else if (newRank == 4)
					{
						((Database._character_spirit)this.m_spirit).skill4 = spirit.idspirit_skill;
						this.m_spirit.active_skills[3] = newSkill;
						this.m_spirit.skills.Add(newSkill);
					}
					else if (newRank == 5)
					{
						((Database._character_spirit)this.m_spirit).skill5 = spirit.idspirit_skill;
						this.m_spirit.active_skills[4] = newSkill;
						this.m_spirit.skills.Add(newSkill);
					}
				}
				// Level 41 switches to the second spirit screen: this UI hides itself and the
				// rank-up popup closes into MainUI._spirit2 instead of re-enabling this screen.
				if (((Database._character_spirit)this.m_spirit).level == 41)
				{
					// Hide runs before the rank-up screen loads, which destroys this screen's 3D
					// root.
					this.Hide();
					Global.character_.addUI("spirit2");
					base.GetComponent<SpiritRankupUI>().MyLoading(this.m_spirit, newSkill, new __BaseUI.delegate_OnClose(MainUI._spirit2));
				}
				else
				{
					// For other levels, closing the rank-up screen calls EnableAll on this screen.
					base.GetComponent<SpiritRankupUI>().MyLoading(this.m_spirit, newSkill, new __BaseUI.delegate_OnClose(this.EnableAll));
				}
			}
			else if (((Database._character_spirit)this.m_spirit).level <= 40)
			{
				// With no rank change, the star burst is placed from the new level, since the
				// level was already updated: level 23 puts it at slot 10 - 2 - 1 = 7 from the
				// right.
				__BaseUI.BeginGroup(__BaseUI._rect_beginGroup(0f, 0f, 960f, 640f), false);
				__BaseUI.BeginGroup(__BaseUI._rect_container(587f, 236f, 302f, 60f), false);
				Rect bubbleRect = new Rect(__BaseUI._rcCur.x + __BaseUI._rcCur.width - (float)(75 + (10 - ((int)((Database._character_spirit)this.m_spirit).level - 1) % 10 - 1) * 28 + 36) * __BaseUI._screenScale, __BaseUI._rcCur.y + -2f * __BaseUI._screenScale, 120f * __BaseUI._screenScale, 120f * __BaseUI._screenScale);
				BaseUI.GetRootUI()._drawBubble(bubbleRect, this.texStarLight, 0.3f, new BubbleManager.Bubble.delegate_Func(this.starScaleFunc));
				__BaseUI.EndGroup(false);
				__BaseUI.EndGroup(false);
			}
			else
			{
				__BaseUI.BeginGroup(__BaseUI._rect_beginGroup(0f, 0f, 960f, 640f), false);
				__BaseUI.BeginGroup(__BaseUI._rect_container(587f, 123f, 302f, 60f), false);
				Rect bubbleRect2 = new Rect(__BaseUI._rcCur.x + __BaseUI._rcCur.width - (float)(75 + (10 - ((int)((Database._character_spirit)this.m_spirit).level - 1) % 10 - 1) * 28 + 36) * __BaseUI._screenScale, __BaseUI._rcCur.y + -2f * __BaseUI._screenScale, 120f * __BaseUI._screenScale, 120f * __BaseUI._screenScale);
				BaseUI.GetRootUI()._drawBubble(bubbleRect2, this.texStarLight, 0.3f, new BubbleManager.Bubble.delegate_Func(this.starScaleFunc));
				__BaseUI.EndGroup(false);
				__BaseUI.EndGroup(false);
			}
		}
	}

	/// <summary>
	/// Star burst scale over time ts: grows from 1 to 1.5 in the first 0.2, shrinks to 0 by 1.0
	/// (1.5 - 0.8 * 1.875 = 0), then stays at 0.
	/// </summary>
	private void starScaleFunc(float ts, ref float scale)
	{
		if (ts < 0.2f)
		{
			// At ts 0.1 the scale is 1 + 0.25 = 1.25; at ts 0.6 it is 1.5 - 0.4 * 1.875 = 0.75.
			scale = 1f + ts * 2.5f;
		}
		else if (ts < 1f)
		{
			scale = 1.5f - (ts - 0.2f) * 1.875f;
		}
		else
		{
			scale = 0f;
		}
	}

	public static bool IsSubUI(BaseAsset ui)
	{
		// Reference comparison against the static slot; null matches when no sub-UI is set.
		return SpiritUI.my_Subui == ui;
	}

	/// <summary>
	/// Only one sub-UI is tracked; setting a different one hides the old one, and clearing it also
	/// resets the capital camera and re-enables mouse-down.
	/// </summary>
	public static void SetSubUI(BaseUI ui)
	{
		if (SpiritUI.my_Subui == ui)
		{
			return;
		}
		// Looks up LoadScreen on the /LoadUI object on every change; if that object is missing,
		// GameObject.Find returns null and the GetComponent call throws.
		LoadScreen loadScreen = GameObject.Find("/LoadUI").GetComponent<LoadScreen>();
		if (SpiritUI.my_Subui != null)
		{
			// Broadcasts are sent only when an existing sub-UI is replaced or cleared; a first
			// assignment just stores the new one.
			loadScreen.GetCurUI().BroadcastMessage("CloseBuildingInsideUI", SendMessageOptions.DontRequireReceiver);
			if (ui == null)
			{
				loadScreen.GetCurUI().BroadcastMessage("ResetCapitalCamera", SendMessageOptions.DontRequireReceiver);
				loadScreen.GetCurUI().BroadcastMessage("EnableMouseDown", SendMessageOptions.DontRequireReceiver);
			}
			SpiritUI.my_Subui.Hide();
		}
		// The new sub-UI is stored only after the old one has been hidden.
		SpiritUI.my_Subui = ui;
	}

	/// <summary>
	/// Toggles: calling again with the current sub-UI closes it and returns false; any other UI
	/// becomes the sub-UI and returns true.
	/// </summary>
	public static bool handle_sub_ui(BaseUI ui)
	{
		if (SpiritUI.IsSubUI(ui))
		{
			SpiritUI.SetSubUI(null);
			return false;
		}
		SpiritUI.SetSubUI(ui);
		return true;
	}
}
