/*
 * Draws the army star screen: four star tracks keyed by army ids 1001 to 1004, each a run of
 * army_star template ids grouped into layers of ten, plus a phone overview that shows all four at
 * once. Phone_OnGUI chooses between the overview and one track by PS_state. Each track view first
 * calls getArmyStar or getArmyStar_phone, which set level, relevel, upfull and maxcount and refill
 * SpecData, AllSpecData and TempDecData; the stat and reward-list drawers then read those in the
 * same pass. The upgrade button disables input and sends one CS_ARMY_STAR_UP request, and
 * sc_army_star_up updates Global.character_, may slide the reward strip, plays a bubble at the
 * pulsing gem and re-enables input. Update drives the strip slide, the gem pulse, touch dragging
 * and the talent button timer, while AssetLoaded caches skill and army icons that are requested on
 * demand.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GeniusUI : BaseUI
{
	/// <summary>
	/// Phone_OnGUI maps these states to army ids: luanshi to 1001, lingfa to 1004, shenling to 1003
	/// and bubai to 1002. init draws the four-army overview, and Show always starts in init.
	/// </summary>
	public enum PlayState
	{
		luanshi,
		lingfa,
		shenling,
		bubai,
		init
	};
	
	/// <summary>
	/// Taken from the root UI in Start and opened by drawTalentButton_Phone, so Start must run
	/// before the phone overview is drawn.
	/// </summary>
	TalentUI talentUI;
	
	/// <summary>
	/// The field initializers only give empty styles; Show fills each one from the ui_genius bundle
	/// through init_lable.
	/// </summary>
	GUIStyle zhanhun = new GUIStyle();
	GUIStyle soul = new GUIStyle();
	GUIStyle tiao2 = new GUIStyle();
	GUIStyle bar02 = new GUIStyle();
	GUIStyle army4 = new GUIStyle();
	GUIStyle army12 = new GUIStyle();
	GUIStyle army16 = new GUIStyle();
	GUIStyle army17 = new GUIStyle();
	GUIStyle lsyy = new GUIStyle();
	GUIStyle bbyy = new GUIStyle();
	GUIStyle lfyy = new GUIStyle();
	GUIStyle slyy = new GUIStyle();
	GUIStyle lsyy2 = new GUIStyle();
	GUIStyle bbyy2 = new GUIStyle();
	GUIStyle lfyy2 = new GUIStyle();
	GUIStyle slyy2 = new GUIStyle();
	GUIStyle zi1 = new GUIStyle();
	GUIStyle zi2 = new GUIStyle();
	GUIStyle zi3 = new GUIStyle();
	GUIStyle bar2 = new GUIStyle();
	GUIStyle star3 = new GUIStyle();
	GUIStyle point2 = new GUIStyle();
	GUIStyle kuang3 = new GUIStyle();
	GUIStyle kuang1 = new GUIStyle();
	GUIStyle kuang2 = new GUIStyle();
	GUIStyle point3 = new GUIStyle();
	GUIStyle point1 = new GUIStyle();
	GUIStyle point4 = new GUIStyle();
	GUIStyle star1 = new GUIStyle();
	GUIStyle star2 = new GUIStyle();
	GUIStyle point5 = new GUIStyle();
	GUIStyle bar3 = new GUIStyle();
	GUIStyle bar4 = new GUIStyle();
	GUIStyle mark2 = new GUIStyle();

	/// <summary>
	/// This is an invisible hit area laid over the star-tech icon in DrawInit_phone. Only its hover
	/// state gets a background, borrowed from _iconMask, so it highlights without covering the
	/// icon.
	/// </summary>
	GUIStyle btn_null = new GUIStyle();
	
	_ButtonStyle btn_select = new _ButtonStyle();
	_ButtonStyle btn_Click = new _ButtonStyle();
	_ButtonStyle btn_left = new _ButtonStyle();
	_ButtonStyle btn_right = new _ButtonStyle();
	_ButtonStyle btn_duihuan = new _ButtonStyle();
	/// <summary>
	/// The array order fixes the row order of the seven per-army bonus values in DrawSpecData;
	/// index i is drawn i rows down.
	/// </summary>
	string[] SpecName = new string[7] {"spec_attack", "spec_defence", "spec_spell", "spec_hp", "spec_strength", "spec_leadership", "spec_power"};
	
	/// <summary>
	/// Update swings this between 0.1 and 1; it becomes the background alpha of the gem at index
	/// lightcount, which makes that gem pulse.
	/// </summary>
	float Gem_alpha = 1.0f;
	/// <summary>
	/// The row order of the all-army bonus column. Only these four spec types are listed, so any
	/// other type summed into AllSpecData is never drawn.
	/// </summary>
	string[] AllSpecName = new string[4] {"spec_spell", "spec_hp", "spec_attack", "spec_defence"};
	/// <summary>
	/// DrawInit_phone fills this in the order of army ids 1001 to 1004, so index 0 is 1001, 1 is
	/// 1002, 2 is 1003 and 3 is 1004. Each slot holds that army's next-level template, which
	/// decides the ready mark.
	/// </summary>
	Database._army_star[] tempstar = new Database._army_star[4];
	/// <summary>
	/// The x of the first reward node in the non-phone strip. Node k is drawn at posx + 63 * k, so
	/// moving posx by 63 slides the strip by exactly one node.
	/// </summary>
	float posx;
	/// <summary>
	/// Update moves posx (or scrollPosition on phone) toward these targets while leftmove or
	/// rightmove is set.
	/// </summary>
	float left_x;
	float right_x;
	/// <summary>
	/// While either flag is set, both arrow buttons are disabled, so a second click cannot start a
	/// slide before the current one has finished.
	/// </summary>
	bool leftmove;
	bool rightmove;
	
	/// <summary>
	/// Whether the left and right arrows are drawn; DrawArmyStars recomputes both from clickcount
	/// on every pass.
	/// </summary>
	bool leftopen = true;
	bool rightopen;
	/// <summary>
	/// Stored during OnGUI so that Update, which runs outside OnGUI, can test touches against the
	/// phone scroll view.
	/// </summary>
	Rect scrollViewrect = new Rect(0, 0,0,0);
	Rect rt;
	/// <summary>
	/// The number of 63-unit steps the strip has moved left. Arrow visibility keeps it between 0
	/// and maxcount - 7.
	/// </summary>
	int clickcount;
	_ButtonStyle btn_xingling = new _ButtonStyle();
	/// <summary>
	/// Cached star counts per army for the overview; Show reads them from
	/// Global.character_.armystars, and 0 means the army has no entry yet.
	/// </summary>
	int lsActive;
	int lfActive;
	int slActive;
	int bbActive;
	/// <summary>
	/// Set by getArmyStar_phone to whether practice covers the shown next level's cost.
	/// </summary>
	bool ynAclive;
	/// <summary>
	/// The gem pulse phase: 0 while Gem_alpha falls and 1 while it rises.
	/// </summary>
	int Gem_anim;
	bool clickrank;
	/// <summary>
	/// The largest next-level practice cost among the four armies; DrawInit_phone recomputes it
	/// every pass.
	/// </summary>
	int Maxneed;
	/// <summary>
	/// Whether the character level meets relevel.reqlevel. It chooses between the gem row and the
	/// red level-requirement text.
	/// </summary>
	bool clicktitle;
	/// <summary>
	/// pd writes these when an army panel is picked; each one is a copy of that army's star count.
	/// </summary>
	int ClickLS;
	int ClickLF;
	int ClickBB;
	int ClickSL;
	/// <summary>
	/// Maps an icon id to the texture loaded from asset "skill&lt;id&gt;". Skill and speciality
	/// icons share it, and MyLoading empties it.
	/// </summary>
	Dictionary<int, Texture2D> dicTempTex = new Dictionary<int, Texture2D>();
	/// <summary>
	/// The window-local position of the pulsing gem, recorded while drawing so that sc_army_star_up
	/// can place its bubble there.
	/// </summary>
	int s_posx;
	int s_posy;
	/// <summary>
	/// The index of the gem that pulses: the next unlit point in the current layer of ten.
	/// </summary>
	int lightcount;
	/// <summary>
	/// The current star count of the army on screen. getArmyStar and getArmyStar_phone set it every
	/// pass.
	/// </summary>
	int level;
	/// <summary>
	/// The army_star template for the next level, clamped to max_id. The upgrade button checks its
	/// reqlevel and practice.
	/// </summary>
	Database._army_star relevel;
	/// <summary>
	/// The number of whole layers of ten in the current army's id range, for example (600 - 501 +
	/// 1) / 10 = 10.
	/// </summary>
	int maxcount;
	PlayState PS_state;
	/// <summary>
	/// The phone scroll view offset. Touch drags, Update's slide and sc_army_star_up all move it,
	/// and closing the army view resets it to zero.
	/// </summary>
	Vector2 scrollPosition = Vector2.zero;
	/// <summary>
	/// The screen-space top-left corner of scrollViewrect, taken with GUIToScreenPoint while inside
	/// the GUI groups.
	/// </summary>
	Vector2 scrollViewrectScreenPos;
	
	/// <summary>
	/// Maps an army icon id to the texture from asset "army&lt;id&gt;"; DrawArmy requests missing
	/// entries and AssetLoaded fills them.
	/// </summary>
	Dictionary<int, Texture2D> ArmyTempTex = new Dictionary<int, Texture2D>();
	
	/// <summary>
	/// Summed param per spec type over the unlocked levels. SpecData holds bonuses for this army
	/// and AllSpecData holds entries flagged isall.
	/// </summary>
	Dictionary<string, int> SpecData = new Dictionary<string, int>();
	Dictionary<string, int> AllSpecData = new Dictionary<string, int>();
	
	/// <summary>
	/// One row per skill or spec reward node, rebuilt on each pass by getArmyStar for DrawKillSpec
	/// to list.
	/// </summary>
	List<DecData> TempDecData = new List<DecData>();
	
	Texture2D textitle;
	GUIStyle di;
	
	/// <summary>
	/// True while a finger drag is scrolling the phone strip; it makes the scrollbar thumb visible.
	/// </summary>
	bool scrollStart;
	
	/// <summary>
	/// The fixed reward icons: skill5 for spec_strength, skill6 for spec_power and skill7 for
	/// spec_leadership.
	/// </summary>
	Texture2D skill5;
	Texture2D skill6;
	Texture2D skill7;
	Texture2D s_point;
	
	/// <summary>
	/// True when level equals maxcount * 10, meaning every star of the army is lit; the upgrade
	/// path is then blocked.
	/// </summary>
	bool upfull;
	
	/// <summary>
	/// Set while an upgrade request is in flight, so repeated clicks send at most one request until
	/// sc_army_star_up clears it.
	/// </summary>
	bool sended;
	
	public override void Start()
	{
		base.Start();
		talentUI = BaseUI.GetRootUI().GetComponent<TalentUI>();
	}
	
	/// <summary>
	/// Runs once the queued bundles are available: it loads all textures and styles, caches star
	/// counts, resets the strip and shows the screen.
	/// </summary>
	protected override void Show ()
	{
		base.Show();
		// Both bundles must already be loaded here. MyLoading queues them under the same names
		// before StartLoading.
		AssetBundle ui = BaseAsset.was.GetAsset("ui_genius");
		AssetBundle ui_talent = BaseAsset.was.GetAsset("ui_talent");
		assetInit(ui_talent);
		PS_state = PlayState.init;
		// Each army id is looked up separately. A missing entry means no stars yet and is shown as
		// 0.
		if(Global.character_.armystars.ContainsKey(1001))
				lsActive = Global.character_.armystars[1001];
					else
				lsActive = 0;
		if(Global.character_.armystars.ContainsKey(1004))
				lfActive = Global.character_.armystars[1004];
					else
				lfActive = 0;
						if(Global.character_.armystars.ContainsKey(1003))
				slActive = Global.character_.armystars[1003];
					else
				slActive = 0;
							if(Global.character_.armystars.ContainsKey(1002))
				bbActive = Global.character_.armystars[1002];
					else
				bbActive = 0;
						
		// This puts the non-phone reward strip back at its first node, with the left arrow hidden
		// and the right arrow shown.
		posx = 222;
		leftopen = false;
		rightopen = true;
		clickcount = 0;
		
		textitle = (Texture2D)ui.Load("ui_biaoti1");
		skill5 = (Texture2D)ui.Load("skill5");
		skill6 = (Texture2D)ui.Load("skill6");
		skill7 = (Texture2D)ui.Load("skill7");
		s_point = (Texture2D)ui.Load("ui_star_light");
		init_lable(ui,"icon_soul",ref soul);
		init_lable(ui,"ui_icon_zi09",ref zhanhun);
		init_lable(ui,"ui_tiao2",ref tiao2);
		init_lable(ui,"ui_bar02",ref bar02);
		// The border keeps the outer pixels of the bar texture from stretching when the label is
		// wider than the image; bar3 and bar4 below do the same with 7.
		bar02.border = new RectOffset(3,3,3,3);
	
		init_lable(ui,"Army4",ref army4);
		init_lable(ui,"Army12",ref army12);
		init_lable(ui,"Army16",ref army16);
		init_lable(ui,"Army17",ref army17);
		init_lable(ui,"ui_di",ref di);
		init_lable(ui,"ui_zi_lsyy",ref lsyy);
		init_lable(ui,"ui_zi_syyy",ref slyy);
		init_lable(ui,"ui_zi_bbyy",ref bbyy);
		init_lable(ui,"ui_zi_flyy",ref lfyy);
		init_lable(ui,"ui_zi2_lsyy",ref lsyy2);
		init_lable(ui,"ui_zi2_syyy",ref slyy2);
		init_lable(ui,"ui_zi2_bbyy",ref bbyy2);
		init_lable(ui,"ui_zi2_flyy",ref lfyy2);
		init_lable(ui,"ui_zi1",ref zi1);
		init_lable(ui,"ui_zi2",ref zi2);
		init_lable(ui,"ui_zi3",ref zi3);
		init_lable(ui,"ui_bar2",ref bar2);
		init_lable(ui,"ui_star3",ref star3);
		init_lable(ui,"ui_point2",ref point2);
		init_lable(ui,"ui_point1",ref point1);
		init_lable(ui,"ui_point3",ref point3);
		init_lable(ui,"ui_kuang3",ref kuang3);
		init_lable(ui,"ui_kuang2",ref kuang2);
		init_lable(ui,"ui_kuang1",ref kuang1);
		init_lable(ui,"ui_point4",ref point4);
		init_lable(ui,"ui_star1",ref star1);
		init_lable(ui,"ui_star2",ref star2);
		init_lable(ui,"ui_point5",ref point5);
		init_lable(ui,"ui_bar3",ref bar3);
		init_lable(ui,"icon_mark2",ref mark2);
		bar3.border = new RectOffset(7,7,7,7);
		init_lable(ui,"ui_bar4",ref bar4);
		bar4.border = new RectOffset(7,7,7,7);
		
		btn_select.make(ui,"ui_bar1");
		btn_Click.make(ui,"button_jihuo");
		btn_left.make(ui,"button_left");
		btn_right.make(ui,"button_right");
		btn_duihuan.make(ui,"button_duihuan");
		
		// btn_null borrows only the hover look of _iconMask, so the icon drawn underneath stays
		// visible until hover.
		btn_null.hover.background = _iconMask.normal.background;
		btn_null.overflow = _iconMask.overflow;
		
		AssetBundle mainui = BaseAsset.was.GetAsset("ui_main");
		
		btn_xingling.make(mainui,"icon_xingling");
		
		// This hides the loading screen that MyLoading showed with Visible_sub, then re-enables
		// input that MyLoading disabled.
		BaseAsset.lds.Hide();
	
		EnableAll();
		Visible();
	}
	/// <summary>
	/// True only when Global.character_.checkUI accepts the name and star_tech is below 196.
	/// </summary>
	bool checkStarTechUI(string name)
	{
		return Global.character_.checkUI(name) && Global.character_.star_tech < 196;
	}
	/// <summary>
	/// This starts a reload of this screen: it shows the sub loading screen, blocks input, queues
	/// the two bundles and starts loading.
	/// </summary>
	public void MyLoading()
	{
		BaseAsset.lds.Visible_sub();
		DisableAll();
		AddAsset("ui_genius");
		AddAsset("ui_talent");
		CollectingStart(false);
		// Emptying both icon caches means every skill and army icon is requested again when it is
		// next drawn.
		ArmyTempTex.Clear();
		dicTempTex.Clear();
		
		this.StartLoading();
	}
	
	
	/// <summary>
	/// Every tooltip of this screen goes through ShowTooltipCommon2 with an empty second argument
	/// and 800 as the third.
	/// </summary>
	public override void drawTooltips(string tip)
	{
		TooltipUI tip_ui = GetTooltipUI();
		tip_ui.ShowTooltipCommon2(tip, string.Empty, 800);
	}

	// Update is called once per frame

	void Update ()
	{
		// The talent button frame timer advances every frame, whichever view is active.
		talentAnimUpdate();
		// The slide speed is 25 units per frame and is not scaled by deltaTime. A 63-unit step
		// therefore takes three frames (25, 25, 13). MoveTowards returns the target exactly once
		// it is within range, so the equality test ends the slide.
		if(BaseAsset._PHONEUI)
		{
				if(leftmove)
			{
				scrollPosition = Vector2.MoveTowards(scrollPosition, new Vector2(left_x,0), 25);
				if(scrollPosition.x == left_x)
				{
					leftmove = false;
				}
			}
			if(rightmove)
			{
				scrollPosition = Vector2.MoveTowards(scrollPosition, new Vector2(right_x,0), 25);
				if(scrollPosition.x == right_x)
				{
				rightmove = false;
				}
			}
		}
		else
		{
			if(leftmove)
			{
				posx = Mathf.MoveTowards(posx, left_x, 25);
				if(posx == left_x)
				{
					leftmove = false;
				}
			}
			if(rightmove)
			{
				posx = Mathf.MoveTowards(posx, right_x, 25);
				if(posx == right_x)
				{
					rightmove = false;
				}
			}
		}
		// This pulses the gem linearly: alpha falls from 1 to 0.1 in about 0.9 s, rises back in
		// about 0.9 s, and repeats.
		if(Gem_anim == 0)
		{
			Gem_alpha -= Time.deltaTime;
			if(Gem_alpha  < .1)
			{
				Gem_alpha = .1f;
				Gem_anim =1;
			}
		}
		else
		{
			if(Gem_anim == 1)
			{
				Gem_alpha += Time.deltaTime;
				if(Gem_alpha > 1)
				{
					Gem_alpha = 1f;
					Gem_anim = 0;
				}
			}
		}
		// On phone, a finger moving inside the scroll view scrolls the strip directly; only the
		// first touch is read.
		if(BaseAsset._PHONEUI)
		{
			int count = Input.touchCount;
			if(count >0)
			{
				
				var t = Input.GetTouch(0);
				if(t.phase == TouchPhase.Moved)
				{
					// scrollViewrect and its screen position come from the last OnGUI pass, so a
					// touch is tested against the previous frame's layout.
					Rect tempscrollViewrect = new Rect(scrollViewrectScreenPos.x,scrollViewrectScreenPos.y,scrollViewrect.width,scrollViewrect.height);
					// Touch positions count y from the bottom of the screen, while GUI rects count
					// from the top, so y is flipped before Contains.
					Vector2 ve = new Vector2(t.position.x, Screen.height - t.position.y);
					bool bt = tempscrollViewrect.Contains(ve);
					if(bt)
					{
					scrollStart = true;
					float x = t.deltaPosition.x;
					// A rightward drag (positive delta) lowers scrollPosition.x, so the content
					// follows the finger. The delta is scaled by 8 and by Global.scrollOffset.x.
					x =t.deltaPosition.x * 8 * Global.scrollOffset.x;
					scrollPosition = new Vector2(scrollPosition.x - x, 0);
					}
				}
			}
			else
			{
				// Lifting the finger clears the flag, and getArmyStar_phone then draws the thumb
				// with the track style again.
				if(scrollStart)
				{
						scrollStart = false;
				}
			}
		}
	}
	
	/// <summary>
	/// Only one view is drawn per pass. Army panels use DrawArmyStars_phone with the id matching
	/// the state, and init draws the overview.
	/// </summary>
	protected override void Phone_OnGUI ()
	{
		switch(PS_state)
		{
		case PlayState.luanshi:
			DrawArmyStars_phone(1001);
			break;
		case PlayState.lingfa:
			DrawArmyStars_phone(1004);
			break;
		case PlayState.shenling:
			DrawArmyStars_phone(1003);
			break;
		case PlayState.bubai:
			DrawArmyStars_phone(1002);
			break;
		case PlayState.init:
			DrawInit_phone();
			break;
		}
	}
	
	void DrawInit_phone()
	{
		// A false return means the window is not drawn this pass, so nothing else in the overview
		// runs.
		if(!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, textitle))
		{
			return;
		}
		// All coordinates below are in a 960 by 640 layout that _rect_container scales.
		GUI.BeginGroup(_rect_beginGroup(0,0,960,640));
		
		Label(_rect_container(34,83,891,525),string.Empty,di);
		Label(_rect_container(220,18,416,49),string.Empty,_box15Style);
		Label(_rect_container(252,31,54,28),string.Empty,zhanhun);
		Label(_rect_container(306,22,42,42),string.Empty,soul);
		// 350 is the left edge of the practice bar; the fill and the text use small offsets from
		// it.
		float x = 116f+234;
		Label(_rect_container(x,34,234,18),string.Empty,bar02);
		 // Each pass the loop rebuilds Maxneed and tempstar from the four armies' next-level
		 // templates.
		 Maxneed =0;
		int a = 0;
		for(int j = 1001; j<1005; j++)
		{
			Database._army_star_start star31 = Global.getTemplate("army_star_start",(uint)j) as Database._army_star_start;
			int start = star31.start_id;
			int max = star31.max_id;	
			// This local maxcount shadows the field, so the overview does not change the field
			// that the army views use.
			int maxcount = (max - start + 1)/ 10;
			int level = 0;
			if((star31 != null))
			{
				if(Global.character_.armystars.ContainsKey((ushort)j))	
					level = Global.character_.armystars[(ushort)j];
					
				// The next-level id is start + level, capped at max_id. For example, with start
				// 501, max 600 and level 100, 601 is capped to 600.
				Database._army_star relevel = Global.getTemplate("army_star",(uint)((level + start) > max ? max : (level + start))) as Database._army_star;
				tempstar[a] = relevel;
				// This keeps the largest next-level cost, so the shared bar shows practice against
				// the most expensive of the four.
				Maxneed = Maxneed >relevel.practice ? Maxneed : relevel.practice;
				a++;
			}
		}
		// The fill width is 225 times practice / Maxneed, clamped to 0..1. For example, practice
		// 300 with Maxneed 600 gives 112.5.
		float tempxz = 225;
			tempxz *= Mathf.Clamp01((float)Global.character_.practice / (float)Maxneed);
		
		Label(_rect_container(x + 6,39,tempxz,8),string.Empty,tiao2);	
		OutlinedLabel(_rect_container(x + 10,30,169,22),Global.character_.practice.ToString() + "/"+ Maxneed.ToString(),_numNCenter,_clrWhite,22);
		
		// This opens the refine screen only if MainUI.handle_sub_ui allows it, and passes this
		// screen as the one to return to.
		if(btn_duihuan.Button(IsEnable(),_rect_container(652,25,110,36),string.Empty))
		{
			ArmyStarRefineUI armystarrefineui = GameObject.Find("/Root/RootUI").GetComponent<ArmyStarRefineUI>();
			if(MainUI.handle_sub_ui(armystarrefineui,"star_refine"))
			{
				MainUI.SetSubUI(armystarrefineui);
				armystarrefineui.MyLoading(MainUI._genius_ui);				
			}
		}	
		// The click is handled by the invisible btn_null button. btn_xingling below is drawn on
		// the same rect only for its look, and its result is ignored.
		if(GUI.Button(_rect_container(780,500,74,74),string.Empty,btn_null))
		{
			StarTechUI starui = BaseUI.GetRootUI().GetComponent<StarTechUI>();
			if(MainUI.handle_sub_ui(starui,"army_star"))
			{
				
				// StarTechUI receives which sub view to open through this table.
				Hashtable pram = new Hashtable();
				pram.Add("subui","StarTechUI");
				starui.SubLoading(pram);
			}	
		}
		btn_xingling.Button(IsEnable(),_rect_container(780,500,74,74),string.Empty);
		// The first army panel sits directly in the page at x 117. The other three reuse the same
		// inner coordinates inside groups offset by 387 and 182, which forms a 2 by 2 grid.
		if(btn_select.Button(IsEnable(),_rect_container(117 + 0 * 214,171,332,140),string.Empty))
		{
					PS_state = PlayState.luanshi;
					pd();
		}
		DrawArmy(_rect_container(117 + 0 *214 + 36,206,70,70),1001);
		
		Label(_rect_container(117 + 167 ,206,140,38),string.Empty,lsyy);
		Label(_rect_container(117 + 153,206 + 35,188,16),string.Empty,lsyy2);
		
		// starRect is reused inside each later group, so every panel's star badge lands at the
		// same place relative to its panel.
		Rect starRect = new Rect(117 + 137 ,206+ 50,30,30);
		if(tempstar[0] != null)
		{
			// The mark for 1001 uses the lsActive value cached earlier; the count is re-read from
			// armystars only after the mark is drawn.
			DrawReadyMark_phone(1001,tempstar[0],lsActive);
			if(Global.character_.armystars.ContainsKey(1001))
				lsActive = Global.character_.armystars[1001];
			else
				lsActive = 0;
			DrawStarLevel_phone(1001,lsActive,starRect);
		}
		
		// In this panel and the next two, the star counts come from Show's cache and are not
		// re-read while drawing.
		BeginGroup(_rect_container(387,0,480,320));
		if(btn_select.Button(IsEnable(),_rect_container(117,171,332,140),string.Empty))
		{
			PS_state = PlayState.lingfa;
			pd();
		}
		DrawArmy(_rect_container(153,206,70,70),1004);
		Label(_rect_container(284,206,140,38),string.Empty,lfyy);
		Label(_rect_container(270,241,188,16),string.Empty,lfyy2);
		if(tempstar[3] != null)
		{
			DrawReadyMark_phone(1004,tempstar[3],lfActive);
			DrawStarLevel_phone(1004,lfActive,starRect);
		}
		EndGroup();
		
		BeginGroup(_rect_container(0,182,480,320));
		if(btn_select.Button(IsEnable(),_rect_container(117,171,332,140),string.Empty))
		{
			PS_state = PlayState.shenling;
			pd();
		}
		DrawArmy(_rect_container(153,206,70,70),1003);
		Label(_rect_container(284,206,140,38),string.Empty,slyy);
		Label(_rect_container(270,241,188,16),string.Empty,slyy2);
		if(tempstar[2] != null)
		{
			DrawReadyMark_phone(1003,tempstar[2],slActive);
			DrawStarLevel_phone(1003,slActive,starRect);
		}
		EndGroup();
		
		BeginGroup(_rect_container(387,182,480,320));
		if(btn_select.Button(IsEnable(),_rect_container(117,171,332,140),string.Empty))
		{
			PS_state = PlayState.bubai;
			pd();
		}
		DrawArmy(_rect_container(153,206,70,70),1002);
		Label(_rect_container(284,206,140,38),string.Empty,bbyy);
		Label(_rect_container(270,241,188,16),string.Empty,bbyy2);
		if(tempstar[1] != null)
		{
			DrawReadyMark_phone(1002,tempstar[1],bbActive);
			DrawStarLevel_phone(1002,bbActive,starRect);
		}
		EndGroup();
		
		// The talent button is drawn last, above the four panels.
		drawTalentButton_Phone();
		GUI.EndGroup();
		
		
		// Closing the overview clears MainUI's sub UI.
		if(EndGUI_PHONE()){
			MainUI.SetSubUI(null);
		}
	}
	
	/// <summary>
	/// This draws a ready mark when the character meets the next level's reqlevel and practice and
	/// the army is not full (active below layers * 10).
	/// </summary>
	void DrawReadyMark_phone(uint armyid, Database._army_star next, int active)
	{
		Database._army_star_start startData = Global.getTemplate("army_star_start",armyid) as Database._army_star_start;
		// layers is the number of whole groups of ten ids. For example, ids 501 to 600 give 100 /
		// 10 = 10, so the army is full at 100 stars.
		int layers = (startData.max_id - startData.start_id + 1)/ 10;
		if(Global.character_.level >= next.reqlevel && Global.character_.practice >= next.practice && active != layers * 10)
		{
			GUI.Label(_rect_container(213,191,29,29),string.Empty,mark2);
		}
	}
	
	/// <summary>
	/// This draws the badge and the ten-point row of one overview panel: badge style by star count,
	/// the number of full layers on the badge, and the lit points of the current layer.
	/// </summary>
	void DrawStarLevel_phone(uint armyid, int active, Rect starRect)
	{
		Database._army_star_start startData = Global.getTemplate("army_star_start",armyid) as Database._army_star_start;
		int layers = (startData.max_id - startData.start_id + 1)/ 10;
		// The badge is star3 at 0 stars, star2 for 1 to 9 stars and star1 at 10 or more.
		if(active == 0)
		{
			Label(_rect_container(starRect),string.Empty,star3);
		}
		else if(active >= 10)
		{
			Label(_rect_container(starRect),string.Empty,star1);
		}
		else
		{
			Label(_rect_container(starRect),string.Empty,star2);
		}
		// All ten points are drawn empty first, and the lit ones are drawn over them.
		for(int i = 0; i < 10; i++)
		{
			Label(_rect_container(289 + i * 13,265,13,13),string.Empty,point2);
		}
		// For example, 23 stars light 3 points and show "2" on the badge. A full army of 100 stars
		// with 10 layers lights all 10 points instead of 100 % 10 = 0.
		int lit = active == layers * 10 ? 10 : (active % 10);
		int stars = active / 10;
		if(stars > 0)
		{
			OutlinedLabel(_rect_container(starRect),stars.ToString(),_numNCenter,_clrBlack,22);
		}
		for(int i = 0; i < lit; i++)
		{
			Label(_rect_container(289 + i * 13,265,13,13),string.Empty,point1);
		}
	}
	
	/// <summary>
	/// This runs when an overview panel is picked. It copies the army's star count and pre-shifts
	/// the non-phone strip so the current layer's node is in view.
	/// </summary>
	void pd()
	{
		switch(PS_state)
		{
		case PlayState.luanshi:
			if(Global.character_.armystars.ContainsKey(1001))
			{
					ClickLS = Global.character_.armystars[1001];
				// From 40 stars upward, on exact layer boundaries, posx moves left by (stars / 10
				// - 3) steps. For example, 50 stars give 2 steps (126 units) and clickcount 2,
				// matching the one step per layer that sc_army_star_up adds from 40 onward.
				if(ClickLS >= 40 && (ClickLS % 10 == 0))
				{
					posx -=(ClickLS/10 + 1 - 4 )* 63;
					clickcount =  ClickLS/10 + 1 - 4;
				}
			}
			else
			{
				ClickLS = 0;
			}
			break;
		case PlayState.lingfa:
			if(Global.character_.armystars.ContainsKey(1004))
			{
					ClickLF = Global.character_.armystars[1004];
				if(ClickLF >= 40 && (ClickLF % 10 == 0))
				{
					posx -=(ClickLF/10 + 1 - 4 )* 63;
					clickcount =  ClickLF/10 + 1 - 4;
				}
			}
			else
			{
				ClickLF = 0;
			}
			break;
		case PlayState.shenling:
			if(Global.character_.armystars.ContainsKey(1003))
			{
					ClickSL = Global.character_.armystars[1003];
				if(ClickSL >= 40 && (ClickSL % 10 == 0))
				{
					posx -=(ClickSL/10 + 1 - 4 )* 63;
					clickcount =  ClickSL/10 + 1 - 4;
				}
			}
			else
			{
				ClickSL = 0;
			}
			break;
		case PlayState.bubai:
			if(Global.character_.armystars.ContainsKey(1002))
			{
					ClickBB = Global.character_.armystars[1002];
				if(ClickBB >= 40 && (ClickBB % 10 == 0))
				{
					posx -=(ClickBB/10 + 1 - 4 )* 63;
					clickcount =  ClickBB/10 + 1 - 4;
				}
			}
			else
			{
				ClickBB = 0;
			}
			break;
		}
	}
	
	/// <summary>
	/// This draws one army's phone page: title, practice bar, upgrade and refine buttons, reward
	/// strip, reward list and bonus totals. It then reloads the screen when the page is closed.
	/// </summary>
	void DrawArmyStars_phone(ushort armyid)
	{
		// The title texture is chosen by army id, with the 1001 style as the fallback for an
		// unknown id.
		GUIStyle _l;
		switch(armyid)
		{
		case 1001:
			_l = lsyy;
			break;
		case 1002:
			_l = bbyy;
			break;
		case 1003:
			_l = slyy;
			break;
		case 1004:
			_l = lfyy;
			break;
		default:
			_l = lsyy;
			break;
		}
		
		if(!BeginGUI_PHONE(UIDepth_Sub2, _bgStyle_phone, _l.normal.background))
		{
			return;
		}
		GUI.BeginGroup(_rect_beginGroup(0,0,960,640));

		Label(_rect_container(220,18,416,49),string.Empty,_box15Style);
			
		Label(_rect_container(252,31,54,28),string.Empty,zhanhun);
		Label(_rect_container(306,22,42,42),string.Empty,soul);
		
		Label(_rect_container(32,80,898,274),string.Empty,_boxnewStyle);
		Label(_rect_container(32,381,726,223),string.Empty,_boxnew9Style);
		Label(_rect_container(788,379,137,232),string.Empty,_boxnew9Style);
		
		Label(_rect_container(271,118,603,87),string.Empty,bar3);
		Label(_rect_container(271,231,603,87),string.Empty,bar4);
		
		Label(_rect_container(60,405,72,174),string.Empty,zi1);
		Label(_rect_container(814,409,86,24),string.Empty,zi3);
		Label(_rect_container(812,454,44,112),string.Empty,zi2);
		
		Label(_rect_container(60,125,184,184),string.Empty,bar2);
		DrawArmy(_rect_container(118,182,70,70),armyid);
		
		// relevel here is the value left by getArmyStar_phone on the previous pass, because that
		// call runs further down in this method.
		if(relevel != null)
		{
			if(Global.character_.level < relevel.reqlevel)
			{
				clicktitle = false;
			}
			else
			{
				clicktitle = true;
			}
		}
		
		// The checks run in order: a full army, then character level, then practice. Only when all
		// pass is input disabled and the request sent; sc_army_star_up re-enables input.
		if(btn_Click.Button(IsEnable(),_rect_container(691,259,148,56),string.Empty))
		{
			if(upfull)
			{
				GetMessageBox().setMessage(string.Empty,get_string(20534));		
			}
			else if(Global.character_.level < relevel.reqlevel)
			{
				GetMessageBox().setMessage(string.Empty,get_string(20591));
			}
			else if(Global.character_.practice < relevel.practice)
			{
				GetMessageBox().setMessage(string.Empty,get_string(20590));
			}
			else
			{
			DisableAll();
			cs_army_star_up(armyid);
			}
		}
	
		if(btn_duihuan.Button(IsEnable(),_rect_container(652,22,110,42),string.Empty))
		{
			ArmyStarRefineUI armystarrefineui = GameObject.Find("/Root/RootUI").GetComponent<ArmyStarRefineUI>();
			if(MainUI.handle_sub_ui(armystarrefineui,"star_refine"))
			{
				MainUI.SetSubUI(armystarrefineui);
				armystarrefineui.MyLoading(MainUI._genius_ui);
				
			}
		}	
		// This must run before DrawKillSpec_phone and DrawSpecData_phone, because it rebuilds the
		// TempDecData, SpecData and AllSpecData they read.
		getArmyStar_phone(armyid);
		
		DrawKillSpec_phone();
		
		DrawSpecData_phone();
		
		GUI.EndGroup();
		
		// Closing resets the scroll offset and reloads through MyLoading. PS_state is only set
		// back to init in Show.
		if(EndGUI_PHONE2()){
			scrollPosition = Vector2.zero;
			MyLoading();
		}
	}
	
	/// <summary>
	/// This is the desktop version of one army's page in a 731 by 435 window. Its reward strip is
	/// moved with arrow buttons rather than a scroll view.
	/// </summary>
	void DrawArmyStars(ushort armyid)
	{
		if(!BeginGUI(731,435,UIDepth_Sub))
		{
			return;
			
		}
		
		switch(armyid)
		{
		case 1001:
			Label(_rect(30 ,25 ,93 ,27),string.Empty,lsyy);
			break;
		case 1002:
			Label(_rect(30 ,25 ,93 ,27),string.Empty,bbyy);
			break;
		case 1003:
			Label(_rect(30 ,25 ,93 ,27),string.Empty,slyy);
			break;
		case 1004:
			Label(_rect(30 ,25 ,93 ,27),string.Empty,lfyy);
			break;
		}
		
		Label(_rect(207 ,18 ,280 ,37),string.Empty,_box15Style);
			
		Label(_rect(233 ,31 ,38 ,14),string.Empty,zhanhun);
		Label(_rect(269 ,26 ,23 ,23),string.Empty,soul);
		Label(_rect(297 ,31 ,158 ,15),string.Empty,bar02);
		
		Label(_rect(28,68,685,183),string.Empty,_boxnewStyle);
		Label(_rect(27,251,538,162),string.Empty,_boxnew9Style);
		Label(_rect(559,251,154,162),string.Empty,_boxnew9Style);
		Label(_rect(214,87,463,74),string.Empty,bar3);
		Label(_rect(214,171,463,63),string.Empty,bar4);
		
		Label(_rect(46,270,54,124),string.Empty,zi1);
		Label(_rect(608,273,54,14),string.Empty,zi3);
		Label(_rect(596,296,43,73),string.Empty,zi2);
		
		Label(_rect(52,88,145,145),string.Empty,bar2);
	
		
		
		DrawArmy(_rect(97,134,55,55),armyid);
	
	
		// The left arrow shows when clickcount > 0. Its slide target is one node (63 units) to the
		// right of the current posx.
		if(leftopen)
		{
			if(btn_left.Button(!leftmove && !rightmove,_rect(194,105,20,33),string.Empty))
			{
				leftmove = true;
				left_x = posx + 63;
				clickcount --;
				
			}
		}
		// Visibility is recomputed after the left button is drawn, so a change takes effect on the
		// next pass. With maxcount 10, the right arrow hides once clickcount reaches 3.
		if(clickcount  >= maxcount - 7)
		{
			rightopen = false;
		}
		else
		{
			rightopen = true;
		}		
		if(clickcount <= 0)
		{
			leftopen = false;
		}
		else
		{
			leftopen = true;
		}
		if(rightopen)
		{
			if(btn_right.Button(!leftmove && !rightmove,_rect(677,105,20,33),string.Empty))
			{
				rightmove = true;
				right_x = posx - 63;
				clickcount ++;
				
			}
		}
		
		// This uses relevel from the previous pass, because getArmyStar updates it further down.
		if(relevel != null)
		{
			if(Global.character_.level < relevel.reqlevel)
			{
				clicktitle = false;
			}
			else
			{
				clicktitle = true;
			}	
		}			
			
		// The upgrade button is not drawn at all when the army is full; the full-army message
		// comes from getArmyStar instead.
		if(upfull == false)
		{
			if(btn_Click.Button(IsEnable(),_rect(558,184,110,40),string.Empty))
			{
				if(Global.character_.level < relevel.reqlevel)
				{
					GetMessageBox().setMessage(string.Empty,get_string(20591));						
				}
				else if(Global.character_.practice < relevel.practice)
				{
					GetMessageBox().setMessage(string.Empty,get_string(20590));						
				}
				else
				{
					DisableAll();
					cs_army_star_up(armyid);				
				}
			}
		}
		
		if(btn_duihuan.Button(IsEnable(),_rect(495,26,80,22),string.Empty))
		{
			ArmyStarRefineUI armystarrefineui = GameObject.Find("/Root/RootUI").GetComponent<ArmyStarRefineUI>();
			if(MainUI.handle_sub_ui(armystarrefineui,"star_refine"))
			{
				MainUI.SetSubUI(armystarrefineui);
				armystarrefineui.MyLoading(MainUI._genius_ui);
				
			}
		}	
		
		if(upfull == false)
		{
		if(clicktitle)
			{
				// This draws the ten gem slots. Slot lightcount pulses with Gem_alpha and records
				// s_posx and s_posy for the bubble. getArmyStar later draws point4 over the lit
				// slots below lightcount.
				for(int j = 0; j<10 ;j++)
				{
					if(j == lightcount)
					{
						Color t1 =GUI.backgroundColor ;
						
						// Only the alpha of GUI.backgroundColor changes, and the saved color is
						// restored right after, so later widgets are not faded.
						GUI.backgroundColor = new Color(GUI.backgroundColor.r, GUI.backgroundColor.g,GUI.backgroundColor.b,Gem_alpha);
						Label(_rect(284+ j * 25,194,39,39),string.Empty,point3);
						s_posx = 284+ j * 25;
						s_posy = 194;
						GUI.backgroundColor = t1;						
					}
					else
					{
					Label(_rect(290+ j * 25,201,25,25),string.Empty,point5);
					}
				}
			}
		else
		{
			// Below the required level, the row is replaced by red text built from string 20592
			// with reqlevel filled in.
			if(relevel != null)
				Label(_rect(295,208,259,17),string.Format(load_str(20592),relevel.reqlevel),_textCenter,_clrRed,13);
		}
		}
		
		// This must run before DrawKillSpec and DrawSpecData, because it refills the collections
		// they read.
		getArmyStar(armyid);
		
		DrawKillSpec();
		
		DrawSpecData();
		
		if(_btnClose.Button(IsEnable(),_rect(572,9,150,41),string.Empty)){
			MyLoading();
		}
		
		EndGUI(false);
	}

	/// <summary>
	/// This computes the army's level state, draws the practice bar and the next layer's reward,
	/// then walks every template id from start_id to max_id. The walk sums unlocked spec bonuses
	/// and draws the visible reward nodes of the strip.
	/// </summary>
	void getArmyStar(int number)
	{
		Database._army_star_start star = Global.getTemplate("army_star_start",(uint) number) as Database._army_star_start;
		Hashtable speci = Global.getTemplates("army_star");
		if(star != null)
		{
			int start = star.start_id;
			int max = star.max_id;
			// For example, start 501 and max 600 give maxcount 10, so 100 stars fill the army.
			maxcount = (max - start + 1)/ 10;
			if(Global.character_.armystars.ContainsKey((ushort)number))
				level = Global.character_.armystars[(ushort)number];
			else
				level = 0;
			
			if(level == maxcount * 10)
			{
				upfull = true;
			}
			else
			{
				upfull = false;
			}
			// The next-level template is at start + level, capped at max. The field copy is what
			// the buttons and the clicktitle check read.
			Database._army_star relevel = Global.getTemplate("army_star",(uint)((level + start) > max ? max : (level + start))) as Database._army_star;
			this.relevel = relevel;
			float tempx = 158;
			// The fill is 158 times practice / cost, clamped to 0..1. For example, practice 50
			// against a cost of 200 gives 39.5. This line reads relevel.practice with no null
			// check.
			tempx *= Mathf.Clamp01((float)Global.character_.practice / (float)relevel.practice);
			
			Label(_rect(298,32,tempx,12),string.Empty,tiao2);	
			OutlinedLabel(_rect(298,31,158,15),Global.character_.practice.ToString() + "/"+ relevel.practice.ToString(),_numNCenter,_clrWhite,12);
		
			// The next-layer reward preview is drawn only while the army is not full; otherwise
			// string 21527 is shown in red.
			if(upfull == false)
			{
			Label(_rect(290 ,183 ,266 ,15),load_str((uint)relevel.tooltip),_textCenter,_clrYellow,13);
				// end is the number of lit points in the current layer, which also becomes the
				// index of the pulsing gem. For example, 23 stars give 3.
				int end = level == (maxcount * 10) ? 10 : (level % 10);
				lightcount = end;
				// The next layer is level / 10 + 1, capped at maxcount. For example, 23 stars give
				// layer 3 and reqlevel 30, so the preview template is 30 + 501 - 1 = 530, the last
				// id of that layer.
				int nextlevel = (level / 10 + 1 ) > maxcount ? maxcount : (level / 10 + 1 );	
				int reqlevel = nextlevel * 10;
				Database._army_star temp = Global.getTemplate("army_star",(uint)((reqlevel + star.start_id -1))) as Database._army_star;
				if(temp != null)
				{
					if(temp.type == "skill")
					{
						Database._skill temp_s = Global.getTemplate("skill",(uint)(temp.param)) as Database._skill;
						if(temp_s != null)
						{
							// An icon that is not cached yet is requested and skipped this pass.
							// The request is issued again on every pass until AssetLoaded stores
							// the texture.
							if(!dicTempTex.ContainsKey(temp_s.icon))
							{
								AddAssetSub("skill" + temp_s.icon.ToString());
								StartLoadingSub();							
							}
							else
							{
								// The reward tooltip text goes into the GUIContent tooltip;
								// drawTooltips presumably displays it.
								GUIStyle _g = new GUIStyle();
								_g.normal.background =dicTempTex[temp_s.icon];
								GUI.Label(_rect(239,188,34,34),new GUIContent(string.Empty,load_str((uint)temp.tooltip)),_g);
							}
						}

					}
					else
					if(temp.type == "spec")
					{
						Database._speciality te = Global.getTemplate("speciality",(uint)temp.param) as Database._speciality;
						if(te != null )
						{
							if(te != null)
							{
							if(!dicTempTex.ContainsKey(te.icon))
							{
								AddAssetSub("skill" + te.icon.ToString());
								StartLoadingSub();							
							}
							else
							{
								GUIStyle _g = new GUIStyle();
								_g.normal.background =dicTempTex[te.icon];
								GUI.Label(_rect(238,189,34,34),new GUIContent(string.Empty,load_str((uint)temp.tooltip)),_g);
							}
							}
							
						}

					}
					else if(temp.type == "spec_strength")
					{
								GUIStyle _g = new GUIStyle();
								_g.normal.background =skill5;
								GUI.Label(_rect(238,189,34,34),new GUIContent(string.Empty,load_str((uint)temp.tooltip)),_g);
					}
					else if(temp.type == "spec_leadership")
					{
								GUIStyle _g = new GUIStyle();
								_g.normal.background =skill7;
								GUI.Label(_rect(238,189,34,34),new GUIContent(string.Empty,load_str((uint)temp.tooltip)),_g);
					}
					else if(temp.type == "spec_power")
					{
								GUIStyle _g = new GUIStyle();
								_g.normal.background =skill6;
								GUI.Label(_rect(238,189,34,34),new GUIContent(string.Empty,load_str((uint)temp.tooltip)),_g);
					}
					// The lit slots of the current layer are drawn over the gem row that
					// DrawArmyStars drew.
					if(clicktitle)
						
					{
					for(int j = 0; j<end ;j++)
						{
						Label(_rect(290+ j * 25,201,25,25),string.Empty,point4);
						}
					}
					// The frame, badge and layer number around the preview icon are drawn whenever
					// a preview template exists, whatever its type.
					Label(_rect(230,180,51,51),string.Empty,kuang2);
					Label(_rect(222,172,23,23),string.Empty,star2);
					OutlinedLabel(_rect(224,177,19,15),(nextlevel).ToString(),_numNCenter,_clrWhite,11);					
				}
				
			}
			else
			{
				Label(_rect(370,191,300,20),load_str(21527),_textLeft,_clrRed,17);
			}
			
			// The totals and the reward list are rebuilt from scratch on each pass, so they always
			// match the current star count.
			AllSpecData.Clear();
			SpecData.Clear();
			TempDecData.Clear();
			// Each id in the army's range is one star. Ids whose type is a spec add to the totals
			// when unlocked, and ids divisible by 10 are drawn as the layer's reward node.
			for(int j = start; j<= max; j++)
			{
					Database._army_star temp = Global.getTemplate("army_star",(uint)j) as Database._army_star;
					if(temp != null)
					{
					if(temp.type == "spec_hp")
					{
						// up is the highest unlocked id, start + stars - 1. For example, 3 stars
						// with start 501 unlock ids 501 to 503; 0 stars give 500, so nothing
						// counts.
						int up = 0;
						if(Global.character_.armystars.ContainsKey((ushort)number))
							up = Global.character_.armystars[(ushort)number];
						
						up--;
						up += start;
						
					 if(j <= up)
					 {
						 // isall entries sum into AllSpecData and the rest into SpecData. The
						 // first occurrence of a type adds the key, and later ones add to it.
						 if(temp.isall)
						 {
							 if(!AllSpecData.ContainsKey(temp.type))
							 {
							 	AllSpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 AllSpecData[temp.type] = AllSpecData[temp.type] + temp.param;
							 }
						 }
						 else
						 {
							if(!SpecData.ContainsKey(temp.type))
							 {
							 	SpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 SpecData[temp.type] = SpecData[temp.type] + temp.param;
							 }
						 }
					 }
					}
					else if(temp.type == "spec_attack")
					{
						int up = 0;
						if(Global.character_.armystars.ContainsKey((ushort)number))
							up = Global.character_.armystars[(ushort)number];
						
						up--;
						up += start;
						
					 if(j <= up)
					 {
						 if(temp.isall)
						 {
							 if(!AllSpecData.ContainsKey(temp.type))
							 {
							 	AllSpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 AllSpecData[temp.type] = AllSpecData[temp.type] + temp.param;
							 }
						 }
						 else
						 {
							if(!SpecData.ContainsKey(temp.type))
							 {
							 	SpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 SpecData[temp.type] = SpecData[temp.type] + temp.param;
							 }
						 }
					 }
					}
					else if(temp.type == "spec_defence")
					{
						int up = 0;
						if(Global.character_.armystars.ContainsKey((ushort)number))
							up = Global.character_.armystars[(ushort)number];
						
						up--;
						up += start;
						
					 if(j <= up)
					 {
						 if(temp.isall)
						 {
							 if(!AllSpecData.ContainsKey(temp.type))
							 {
							 	AllSpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 AllSpecData[temp.type] = AllSpecData[temp.type] + temp.param;
							 }
						 }
						 else
						 {
							if(!SpecData.ContainsKey(temp.type))
							 {
							 	SpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 SpecData[temp.type] = SpecData[temp.type] + temp.param;
							 }
						 }
					 }
					}
					else if( temp.type == "spec_spell")
					{
						int up = 0;
						if(Global.character_.armystars.ContainsKey((ushort)number))
							up = Global.character_.armystars[(ushort)number];
						
						up--;
						up += start;
						
					 if(j <= up)
					 {
						 if(temp.isall)
						 {
							 if(!AllSpecData.ContainsKey(temp.type))
							 {
							 	AllSpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 AllSpecData[temp.type] = AllSpecData[temp.type] + temp.param;
							 }
						 }
						 else
						 {
							if(!SpecData.ContainsKey(temp.type))
							 {
							 	SpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 SpecData[temp.type] = SpecData[temp.type] + temp.param;
							 }
						 }
					 }
					}
					else if(temp.type == "spec_strength")
					{
						int up = 0;
						if(Global.character_.armystars.ContainsKey((ushort)number))
							up = Global.character_.armystars[(ushort)number];
						
						up--;
						up += start;
						
					 if(j <= up)
					 {
						 if(temp.isall)
						 {
							 if(!AllSpecData.ContainsKey(temp.type))
							 {
							 	AllSpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 AllSpecData[temp.type] = AllSpecData[temp.type] + temp.param;
							 }
						 }
						 else
						 {
							if(!SpecData.ContainsKey(temp.type))
							 {
							 	SpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 SpecData[temp.type] = SpecData[temp.type] + temp.param;
							 }
						 }
					 }
					}
					else if( temp.type == "spec_leadership")
					{
						int up = 0;
						if(Global.character_.armystars.ContainsKey((ushort)number))
							up = Global.character_.armystars[(ushort)number];
						
						up--;
						up += start;
						
					 if(j <= up)
					 {
						 if(temp.isall)
						 {
							 if(!AllSpecData.ContainsKey(temp.type))
							 {
							 	AllSpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 AllSpecData[temp.type] = AllSpecData[temp.type] + temp.param;
							 }
						 }
						 else
						 {
							if(!SpecData.ContainsKey(temp.type))
							 {
							 	SpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 SpecData[temp.type] = SpecData[temp.type] + temp.param;
							 }
						 }
					 }
					}
					else if( temp.type == "spec_power")
					{
						int up = 0;
						if(Global.character_.armystars.ContainsKey((ushort)number))
							up = Global.character_.armystars[(ushort)number];
						
						up--;
						up += start;
						
					 if(j <= up)
					 {
						 if(temp.isall)
						 {
							 if(!AllSpecData.ContainsKey(temp.type))
							 {
							 	AllSpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 AllSpecData[temp.type] = AllSpecData[temp.type] + temp.param;
							 }
						 }
						 else
						 {
							if(!SpecData.ContainsKey(temp.type))
							 {
							 	SpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 SpecData[temp.type] = SpecData[temp.type] + temp.param;
							 }
						 }
					 }
					}
					// This node test uses the absolute id, so it matches layer ends only when
					// start_id is one more than a multiple of 10, as in 501, 510, 520.
					if(j%10 == 0)
					{
						
					// curl is the highest unlocked id, computed the same way as up above.
					int curl = 0;
					if(Global.character_.armystars.ContainsKey((ushort)number))
						curl = Global.character_.armystars[(ushort)number];
						
						curl--;
						curl += start;
					// meici is the zero-based layer of this node. For example, j = 530 with start
					// 501 gives 30 / 10 - 1 = 2, drawn at posx + 126.
					int meici = (j - start + 1)/ 10 - 1;
						rt = new Rect(posx + 63 * meici,88,65,65);
					// Everything in this node is drawn inside a 65 by 65 group, so the coordinates
					// below are node-local.
					BeginGroup(_rect(rt.x, rt.y, rt.width, rt.height));
						if(temp.type == "skill")
						{
							Database._skill temp1 = Global.getTemplate("skill",(uint)(temp.param)) as Database._skill;
							if(temp1 != null)
							{
								int cur = 0;
								if(Global.character_.armystars.ContainsKey((ushort)number))
									cur = Global.character_.armystars[(ushort)number];
								
									cur--;
									cur += start;
								
							// Skill icons not yet cached are requested here, like the preview icon
							// above.
							if(!dicTempTex.ContainsKey(temp1.icon))
							{
								AddAssetSub("skill" + temp1.icon.ToString());
								StartLoadingSub();							
							}
							else
							{
								GUIStyle _g = new GUIStyle();
								_g.normal.background =dicTempTex[temp1.icon];
								// Nodes are drawn only when wholly between the arrows: x above 214
								// and right edge below 667. With posx at 222, nodes 0 to 6 fit
								// (222 + 378 + 65 = 665) and node 7 does not, which is why the
								// right arrow limit is maxcount - 7.
								if(rt.x > 214 && rt.x + rt.width < 667)
								{
									GUI.Label(_rect(15,21,39,38),new GUIContent(string.Empty,load_str((uint)temp.tooltip)),_g);
								}
							}
							// The row is locked when the node id is above the unlocked range. It
							// is marked blue when at most ten ids above, meaning it is in the
							// layer being filled, and active otherwise. The list rows are added
							// even when the node is off screen.
							if(j > cur)
							{
								// For example, with 23 stars from start 501, curl is 523: node 520
								// is active, 530 is blue and 540 is plain locked.
								if(j - 10 > curl)
								{
									
									TempDecData.Add(new DecData(meici+1,false,load_str((uint)temp.tooltip),false));
								}
								else
								{
									
									TempDecData.Add(new DecData(meici+1,false,load_str((uint)temp.tooltip),true));
								}
							}
							else
							{
								// Rows for unlocked nodes use the three-argument constructor, so
								// blue stays false.
								TempDecData.Add(new DecData(meici+1,true,load_str((uint)temp.tooltip)));
							}
							}

						}
						else
						if(temp.type == "spec")
						{
							Database._speciality te = Global.getTemplate("speciality",(uint)temp.param) as Database._speciality;
							if(te != null )
							{
							if(!dicTempTex.ContainsKey(te.icon))
							{
								AddAssetSub("skill" + te.icon.ToString());
								StartLoadingSub();							
							}
							else
							{
								GUIStyle _g = new GUIStyle();
								_g.normal.background =dicTempTex[te.icon];
								if(rt.x > 214 && rt.x + rt.width < 667)
								{
									GUI.Label(_rect(15,21,39,38),new GUIContent(string.Empty,load_str((uint)temp.tooltip)),_g);
								}
							}
							
							// has is again the highest unlocked id, as for cur in the skill
							// branch.
							int has = 0;
							if(Global.character_.armystars.ContainsKey((ushort)number))
								has = Global.character_.armystars[(ushort)number];
								
								has--;
								has += start;
							if(j > has)
							{
								if(j - 10 > curl)
								{
									TempDecData.Add(new DecData(meici+1,false,load_str((uint)temp.tooltip),false));
								}
								else
								{
									
									TempDecData.Add(new DecData(meici+1,false,load_str((uint)temp.tooltip),true));
								}
							}
							else
							{
								TempDecData.Add(new DecData(meici+1,true,load_str((uint)temp.tooltip)));
							}
							}

						}
						else if(temp.type == "spec_strength")
						{
								GUIStyle _g = new GUIStyle();
								_g.normal.background =skill5;
								if(rt.x > 214 && rt.x + rt.width < 667)
								{
								GUI.Label(_rect(15,21,39,38),new GUIContent(string.Empty,load_str((uint)temp.tooltip)),_g);
								}
						}
						else if(temp.type == "spec_leadership")
						{
								GUIStyle _g = new GUIStyle();
								_g.normal.background =skill7;
								if(rt.x > 214 && rt.x + rt.width < 667)
								{
								GUI.Label(_rect(15,21,39,38),new GUIContent(string.Empty,load_str((uint)temp.tooltip)),_g);
								}
						}
						else if(temp.type == "spec_power")
						{
								GUIStyle _g = new GUIStyle();
								_g.normal.background =skill6;
								if(rt.x > 214 && rt.x + rt.width < 667)
								{
								GUI.Label(_rect(15,21,39,38),new GUIContent(string.Empty,load_str((uint)temp.tooltip)),_g);
								}
						}
						
						// The frame shows the same three states as the list: kuang1 when unlocked,
						// kuang2 for the next layer and kuang3 for further layers.
						if(rt.x > 214 && rt.x + rt.width < 667)
						{
						if(j > curl)
				                {
						  if(j - 10 > curl)
						  {
							  Label(_rect(7,12,56,56),string.Empty,kuang3);
						  }
						else
							{
							  Label(_rect(7,12,56,56),string.Empty,kuang2);
							}
						}
					  else
						{
						  Label(_rect(7,12,56,56),string.Empty,kuang1);
						}
						}
						
						// The badge follows the same three states with star1, star2 and star3,
						// topped by the one-based layer number.
						if(rt.x > 214 && rt.x + rt.width < 667)
						{
						if(j > curl)
						{
							
							if(j - 10 > curl)
							{
								Label(_rect(0,5,23,23),string.Empty,star3);
							}
							else
							{
								Label(_rect(0,5,23,23),string.Empty,star2);
							}
						}
						else
						{
							Label(_rect(0,5,23,23),string.Empty,star1);
						}
						OutlinedLabel(_rect(2,10,19,15),(meici + 1).ToString(),_numNCenter,_clrWhite,11);
						}
						// This closes the node group opened above and keeps the group stack
						// balanced for each node.
						EndGroup();
					}
					
					}
			}
		}
	}
	
	/// <summary>
	/// This is the phone version of getArmyStar. It lays out at 960 by 640 scale, guards the bar
	/// with a relevel null check, and puts the reward nodes in a scroll view instead of a clipped
	/// strip.
	/// </summary>
	void getArmyStar_phone(int number)
	{
		Database._army_star_start star = Global.getTemplate("army_star_start",(uint) number) as Database._army_star_start;
		Hashtable speci = Global.getTemplates("army_star");
		if(star != null)
		{
			int start = star.start_id;
			int max = star.max_id;
			maxcount = (max - start + 1)/ 10;
			if(Global.character_.armystars.ContainsKey((ushort)number))
				level = Global.character_.armystars[(ushort)number];
			else
				level = 0;
			
			if(level == maxcount * 10)
			{
				upfull = true;
			}
			else
			{
				upfull = false;
			}
			Database._army_star relevel = Global.getTemplate("army_star",(uint)((level + start) > max ? max : (level + start))) as Database._army_star;
			this.relevel = relevel;
			// With no next-level template, the bar, the practice text and the level tooltip are
			// skipped.
			if(relevel != null){
			float tempx = 225;
			tempx *= Mathf.Clamp01((float)Global.character_.practice / (float)relevel.practice);
			
			float x = 116f + 234f;
			Label(_rect_container(x,34,234,18),string.Empty,bar02);
			Label(_rect_container(x + 6,39,tempx,8),string.Empty,tiao2);	
			OutlinedLabel(_rect_container(x + 10,30,169,24),Global.character_.practice.ToString() + "/"+ relevel.practice.ToString(),_numNCenter,_clrWhite,22);
			// This only sets ynAclive; the upgrade button does its own practice check.
			if(Global.character_.practice >= relevel.practice)
			{
				ynAclive = true;
			}
			else
			{
				ynAclive = false;
			}
			Label(_rect_container(344,235,515,22),load_str((uint)relevel.tooltip),_textLeft,_clrYellow,20);
			}
			// The outer group is closed by the EndGroup after EndScrollView at the end of this
			// method.
			Rect screenPos = new Rect(64,32,900,600);
		
			BeginGroup(_rect_container(screenPos));
			// This inner group is closed by the EndGroup inside the tempReq != null block, so when
			// the reward row is missing the group stack is left unbalanced.
			BeginGroup(_rect_container(0,68 - screenPos.y,960,640));
			
				// This gives the same lit-count and next-layer results as getArmyStar. For
				// example, 23 stars give end 3 and a preview id of start + 29.
				int end = level == (maxcount * 10) ? 10 : (level % 10);
				lightcount = end;
				int nextlevel = (level / 10 + 1 ) > maxcount ? maxcount : (level / 10 + 1 );	
				int reqlevel = nextlevel * 10;
				Database._army_star tempReq = Global.getTemplate("army_star",(uint)((reqlevel + star.start_id -1))) as Database._army_star;
				if(tempReq != null)
				{
					if(tempReq.type == "skill")
					{
						Database._skill temp_s = Global.getTemplate("skill",(uint)(tempReq.param)) as Database._skill;
						if(temp_s != null)
						{
							if(!dicTempTex.ContainsKey(temp_s.icon))
							{
								AddAssetSub("skill" + temp_s.icon.ToString());
								StartLoadingSub();							
							}
							else
							{
								GUIStyle _g = new GUIStyle();
								_g.normal.background =dicTempTex[temp_s.icon];
								GUI.Label(_rect_container(239,188,34,34),new GUIContent(string.Empty,load_str((uint)tempReq.tooltip)),_g);
							}
						}
					}
					else
					if(tempReq.type == "spec")
					{
						Database._speciality te = Global.getTemplate("speciality",(uint)tempReq.param) as Database._speciality;
						if(te != null )
						{
							if(te != null)
							{
							if(!dicTempTex.ContainsKey(te.icon))
							{
								AddAssetSub("skill" + te.icon.ToString());
								StartLoadingSub();							
							}
							else
							{
								GUIStyle _g = new GUIStyle();
								_g.normal.background =dicTempTex[te.icon];
								GUI.Label(_rect_container(238,189,34,34),new GUIContent(string.Empty,load_str((uint)tempReq.tooltip)),_g);
							}
							}
						}
					}
					else if(tempReq.type == "spec_strength")
					{
						GUIStyle _g = new GUIStyle();
						_g.normal.background =skill5;
						GUI.Label(_rect_container(238,189,34,34),new GUIContent(string.Empty,load_str((uint)tempReq.tooltip)),_g);
					}
					else if(tempReq.type == "spec_leadership")
					{
						GUIStyle _g = new GUIStyle();
						_g.normal.background =skill7;
						GUI.Label(_rect_container(238,189,34,34),new GUIContent(string.Empty,load_str((uint)tempReq.tooltip)),_g);
					}
					else if(tempReq.type == "spec_power")
					{
						GUIStyle _g = new GUIStyle();
						_g.normal.background =skill6;
						GUI.Label(_rect_container(238,189,34,34),new GUIContent(string.Empty,load_str((uint)tempReq.tooltip)),_g);
					}
					// On phone the gem row is drawn here, inside the preview block, rather than by
					// the caller. It uses the same pulse and records the same bubble position.
					if(clicktitle)
						
					{
						for(int j = 0; j<10 ;j++)
						{
							if(j == lightcount)
							{
								Color t1 =GUI.backgroundColor ;
							
								GUI.backgroundColor = new Color(GUI.backgroundColor.r, GUI.backgroundColor.g,GUI.backgroundColor.b,Gem_alpha);
								Label(_rect_container(284+ j * 25,194,39,39),string.Empty,point3);
								s_posx = 284+ j * 25;
								s_posy = 194;
								GUI.backgroundColor = t1;						
							}
							else
							{
							Label(_rect_container(290+ j * 25,201,25,25),string.Empty,point5);
							}
						}
					}
					else if(relevel != null){
				
					Label(_rect_container(295,208,259,22),string.Format(load_str(20592),relevel.reqlevel),_textCenter,_clrRed,20);
					}
					// The lit slots are drawn over the gem row, just as on desktop.
					if(clicktitle)
						
					{
					for(int j = 0; j<end ;j++)
						{
						Label(_rect_container(290+ j * 25,201,25,25),string.Empty,point4);
						}
					}
					Label(_rect_container(230,180,51,51),string.Empty,kuang2);
					Label(_rect_container(222,172,23,23),string.Empty,star2);
					OutlinedLabel(_rect_container(224,177,19,15),(nextlevel).ToString(),_numNCenter,_clrWhite,15);					
					EndGroup();
				}
			
			// The totals and the list are cleared here, before the strip loop that refills them,
			// so the caller reads this pass's values.
			AllSpecData.Clear();
			SpecData.Clear();
			TempDecData.Clear();
			
			// While a finger drag is active the real thumb style is used; otherwise the thumb
			// takes the track style.
			GUI.skin.horizontalScrollbar = _horizontalScrollbar;
			if(scrollStart)
			{
				GUI.skin.horizontalScrollbarThumb = _horizontalScrollbarThumb;
			}
			else
			{
				GUI.skin.horizontalScrollbarThumb = _horizontalScrollbar;
			}
			// The view is 585 wide over content 880 wide, so about seven nodes at 63 spacing fit
			// before scrolling.
			scrollViewrect = _rect_container(222,88,585,80);
			// This converts the group-local corner to screen coordinates while inside the groups;
			// Update uses the result for touch hit tests.
			scrollViewrectScreenPos = GUIUtility.GUIToScreenPoint(new Vector2(scrollViewrect.x,scrollViewrect.y));
			// BeginScrollView returns the offset after any scrollbar interaction, so it is written
			// back to keep dragging and programmatic slides in one value.
			scrollPosition =GUI.BeginScrollView(scrollViewrect, scrollPosition, _rect_container(0,0,880,0));	
			
			// This is the same walk as in getArmyStar: spec totals per unlocked id and a node
			// every tenth id. Here nodes sit at 63 * meici in scroll content and are drawn without
			// the visibility check.
			for(int j = start; j<= max; j++)
			{
					Database._army_star temp = Global.getTemplate("army_star",(uint)j) as Database._army_star;
					if(temp != null)
					{
					if(temp.type == "spec_hp")
					{
						int up = 0;
						if(Global.character_.armystars.ContainsKey((ushort)number))
							up = Global.character_.armystars[(ushort)number];
						
						up--;
						up += start;
						
					 if(j <= up)
					 {
						 if(temp.isall)
						 {
							 if(!AllSpecData.ContainsKey(temp.type))
							 {
							 	AllSpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 AllSpecData[temp.type] = AllSpecData[temp.type] + temp.param;
							 }
						 }
						 else
						 {
							if(!SpecData.ContainsKey(temp.type))
							 {
							 	SpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 SpecData[temp.type] = SpecData[temp.type] + temp.param;
							 }
						 }
					 }
					}
					else if(temp.type == "spec_attack")
					{
						int up = 0;
						if(Global.character_.armystars.ContainsKey((ushort)number))
							up = Global.character_.armystars[(ushort)number];
						
						up--;
						up += start;
						
					 if(j <= up)
					 {
						 if(temp.isall)
						 {
							 if(!AllSpecData.ContainsKey(temp.type))
							 {
							 	AllSpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 AllSpecData[temp.type] = AllSpecData[temp.type] + temp.param;
							 }
						 }
						 else
						 {
							if(!SpecData.ContainsKey(temp.type))
							 {
							 	SpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 SpecData[temp.type] = SpecData[temp.type] + temp.param;
							 }
						 }
					 }
					}
					else if(temp.type == "spec_defence")
					{
						int up = 0;
						if(Global.character_.armystars.ContainsKey((ushort)number))
							up = Global.character_.armystars[(ushort)number];
						
						up--;
						up += start;
						
					 if(j <= up)
					 {
						 if(temp.isall)
						 {
							 if(!AllSpecData.ContainsKey(temp.type))
							 {
							 	AllSpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 AllSpecData[temp.type] = AllSpecData[temp.type] + temp.param;
							 }
						 }
						 else
						 {
							if(!SpecData.ContainsKey(temp.type))
							 {
							 	SpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 SpecData[temp.type] = SpecData[temp.type] + temp.param;
							 }
						 }
					 }
					}
					else if( temp.type == "spec_spell")
					{
						int up = 0;
						if(Global.character_.armystars.ContainsKey((ushort)number))
							up = Global.character_.armystars[(ushort)number];
						
						up--;
						up += start;
						
					 if(j <= up)
					 {
						 if(temp.isall)
						 {
							 if(!AllSpecData.ContainsKey(temp.type))
							 {
							 	AllSpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 AllSpecData[temp.type] = AllSpecData[temp.type] + temp.param;
							 }
						 }
						 else
						 {
							if(!SpecData.ContainsKey(temp.type))
							 {
							 	SpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 SpecData[temp.type] = SpecData[temp.type] + temp.param;
							 }
						 }
					 }
					}
					else if(temp.type == "spec_strength")
					{
						int up = 0;
						if(Global.character_.armystars.ContainsKey((ushort)number))
							up = Global.character_.armystars[(ushort)number];
						
						up--;
						up += start;
						
					 if(j <= up)
					 {
						 if(temp.isall)
						 {
							 if(!AllSpecData.ContainsKey(temp.type))
							 {
							 	AllSpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 AllSpecData[temp.type] = AllSpecData[temp.type] + temp.param;
							 }
						 }
						 else
						 {
							if(!SpecData.ContainsKey(temp.type))
							 {
							 	SpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 SpecData[temp.type] = SpecData[temp.type] + temp.param;
							 }
						 }
					 }
					}
					else if( temp.type == "spec_leadership")
					{
						int up = 0;
						if(Global.character_.armystars.ContainsKey((ushort)number))
							up = Global.character_.armystars[(ushort)number];
						
						up--;
						up += start;
						
					 if(j <= up)
					 {
						 if(temp.isall)
						 {
							 if(!AllSpecData.ContainsKey(temp.type))
							 {
							 	AllSpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 AllSpecData[temp.type] = AllSpecData[temp.type] + temp.param;
							 }
						 }
						 else
						 {
							if(!SpecData.ContainsKey(temp.type))
							 {
							 	SpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 SpecData[temp.type] = SpecData[temp.type] + temp.param;
							 }
						 }
					 }
					}
					else if( temp.type == "spec_power")
					{
						int up = 0;
						if(Global.character_.armystars.ContainsKey((ushort)number))
							up = Global.character_.armystars[(ushort)number];
						
						up--;
						up += start;
						
					 if(j <= up)
					 {
						 if(temp.isall)
						 {
							 if(!AllSpecData.ContainsKey(temp.type))
							 {
							 	AllSpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 AllSpecData[temp.type] = AllSpecData[temp.type] + temp.param;
							 }
						 }
						 else
						 {
							if(!SpecData.ContainsKey(temp.type))
							 {
							 	SpecData.Add(temp.type, temp.param);
							 }
							 else
							 {
								 SpecData[temp.type] = SpecData[temp.type] + temp.param;
							 }
						 }
					 }
					}
					if(j % 10 == 0)
					{
						
					int curl = 0;
					if(Global.character_.armystars.ContainsKey((ushort)number))
						curl = Global.character_.armystars[(ushort)number];
						
						curl--;
						curl += start;
					int meici = (j - start + 1)/ 10 - 1;
					// The scroll view clips these nodes, so unlike the desktop strip they are
					// always drawn.
					rt = new Rect(63 * meici ,0,65,65);
					BeginGroup(_rect_container(rt.x, rt.y, rt.width, rt.height));
						if(temp.type == "skill")
						{
							Database._skill temp1 = Global.getTemplate("skill",(uint)(temp.param)) as Database._skill;
							if(temp1 != null)
							{
								int cur = 0;
								if(Global.character_.armystars.ContainsKey((ushort)number))
									cur = Global.character_.armystars[(ushort)number];
								
									cur--;
									cur += start;
								
							if(!dicTempTex.ContainsKey(temp1.icon))
							{
								AddAssetSub("skill" + temp1.icon.ToString());
								StartLoadingSub();							
							}
							else
							{
								GUIStyle _g = new GUIStyle();
								_g.normal.background =dicTempTex[temp1.icon];
								GUI.Label(_rect_container(15,21,39,38),new GUIContent(string.Empty,load_str((uint)temp.tooltip)),_g);
							}
							if(j > cur)
							{
								if(j - 10 > curl)
								{
									
									TempDecData.Add(new DecData(meici+1,false,load_str((uint)temp.tooltip),false));
								}
								else
								{
									
									TempDecData.Add(new DecData(meici+1,false,load_str((uint)temp.tooltip),true));
								}
							}
							else
							{
								TempDecData.Add(new DecData(meici+1,true,load_str((uint)temp.tooltip)));
							}
							}

						}
						else
						if(temp.type == "spec")
						{
							Database._speciality te = Global.getTemplate("speciality",(uint)temp.param) as Database._speciality;
							if(te != null )
							{
							if(!dicTempTex.ContainsKey(te.icon))
							{
								AddAssetSub("skill" + te.icon.ToString());
								StartLoadingSub();							
							}
							else
							{
								GUIStyle _g = new GUIStyle();
								_g.normal.background =dicTempTex[te.icon];
								GUI.Label(_rect_container(15,21,39,38),new GUIContent(string.Empty,load_str((uint)temp.tooltip)),_g);
							}
							
							int has = 0;
							if(Global.character_.armystars.ContainsKey((ushort)number))
								has = Global.character_.armystars[(ushort)number];
								
								has--;
								has += start;
							if(j > has)
							{
								if(j - 10 > curl)
								{
									TempDecData.Add(new DecData(meici+1,false,load_str((uint)temp.tooltip),false));
								}
								else
								{
									
									TempDecData.Add(new DecData(meici+1,false,load_str((uint)temp.tooltip),true));
								}
							}
							else
							{
								TempDecData.Add(new DecData(meici+1,true,load_str((uint)temp.tooltip)));
							}
							}

						}
						else if(temp.type == "spec_strength")
						{
								GUIStyle _g = new GUIStyle();
								_g.normal.background =skill5;
								GUI.Label(_rect_container(15,21,39,38),new GUIContent(string.Empty,load_str((uint)temp.tooltip)),_g);
						}
						else if(temp.type == "spec_leadership")
						{
								GUIStyle _g = new GUIStyle();
								_g.normal.background =skill7;
								GUI.Label(_rect_container(15,21,39,38),new GUIContent(string.Empty,load_str((uint)temp.tooltip)),_g);
						}
						else if(temp.type == "spec_power")
						{
								GUIStyle _g = new GUIStyle();
								_g.normal.background =skill6;
								GUI.Label(_rect_container(15,21,39,38),new GUIContent(string.Empty,load_str((uint)temp.tooltip)),_g);
						}
						
						// These are the same frame and badge states as on desktop, with no
						// visibility check.
						if(j > curl)
				                {
						  if(j - 10 > curl)
						  {
							  Label(_rect_container(7,12,56,56),string.Empty,kuang3);
						  }
						else
							{
							  Label(_rect_container(7,12,56,56),string.Empty,kuang2);
							}
						}
					  else
						{
						  Label(_rect_container(7,12,56,56),string.Empty,kuang1);
						}
						
						if(j > curl)
						{
							
							if(j - 10 > curl)
							{
								Label(_rect_container(0,5,23,23),string.Empty,star3);
							}
							else
							{
								Label(_rect_container(0,5,23,23),string.Empty,star2);
							}
						}
						else
						{
							Label(_rect_container(0,5,23,23),string.Empty,star1);
						}
						OutlinedLabel(_rect_container(2,10,19,15),(meici + 1).ToString(),_numNCenter,_clrWhite,15);
						EndGroup();
					}
					
					}
			}
			
			// This closes the scroll view before the outer group, the reverse of the order they
			// were opened.
			GUI.EndScrollView();
			EndGroup();
		}
	}
	
	/// <summary>
	/// This draws seven per-army values and four all-army values in the fixed name orders. Any type
	/// missing from its dictionary shows as +0, so both columns always show all their rows.
	/// </summary>
	void DrawSpecData_phone()
	{
		int tempdata = 0;
		// The empty-dictionary branch draws the same +0 rows that a lookup miss would.
		if(SpecData.Count > 0)
		{
		for(int i =0; i<7;i++)
		{
			if(SpecData.ContainsKey(SpecName[i]))
			{
			Label(_rect_container(149,405 + 26 * i,60,22),"+" + SpecData[SpecName[i]].ToString(),_numNLeft,_clrGreen,20);
			}
			else
			{
				Label(_rect_container(149,405 + 26 * i,60,22),"+" + tempdata.ToString(),_numNLeft,_clrGreen,20);
			}
		}
		}
		else
		{
			for(int i =0; i<7;i++)
		{
			Label(_rect_container(149,405 + 26 * i,60,22),"+" + tempdata.ToString(),_numNLeft,_clrGreen,20);
		}
		}
		
		
		
		if(AllSpecData.Count > 0)
		{
		for(int i =0; i<4;i++)
		{
			if(AllSpecData.ContainsKey(AllSpecName[i]))
			{
			Label(_rect_container(862,456 + 30 * i,60,22),"+" + AllSpecData[AllSpecName[i]].ToString(),_numNLeft,_clrGreen,20);
			}
			else
			{
				Label(_rect_container(862,456 + 30 * i,60,22),"+" + tempdata.ToString(),_numNLeft,_clrGreen,20);
			}
		}
		}
		else
		{
		for(int i =0; i<4;i++)
		{
			Label(_rect_container(862,456 + 30 * i,60,22),"+" + tempdata.ToString(),_numNLeft,_clrGreen,20);
		}
		}
	}
	
	/// <summary>
	/// This is the desktop layout of DrawSpecData_phone, with smaller spacing and font.
	/// </summary>
	void DrawSpecData()
	{
		int tempdata = 0;
		if(SpecData.Count > 0)
		{
		for(int i =0; i<7;i++)
		{
			if(SpecData.ContainsKey(SpecName[i]))
			{
			Label(_rect(105,269 + 18 * i,50,16),"+" + SpecData[SpecName[i]].ToString(),_numNLeft,_clrGreen,13);
			}
			else
			{
				Label(_rect(105,269 + 18 * i,50,16),"+" + tempdata.ToString(),_numNLeft,_clrGreen,13);
			}
		}
		}
		else
		{
			for(int i =0; i<7;i++)
		{
			Label(_rect(105,269 + 18 * i,50,16),"+" + tempdata.ToString(),_numNLeft,_clrGreen,13);
		}
		}
		
		
		
		if(AllSpecData.Count > 0)
		{
		for(int i =0; i<4;i++)
		{
			if(AllSpecData.ContainsKey(AllSpecName[i]))
			{
			Label(_rect(644,295 + 19 * i,50,16),"+" + AllSpecData[AllSpecName[i]].ToString(),_numNLeft,_clrGreen,13);
			}
			else
			{
				Label(_rect(644,295 + 19 * i,50,16),"+" + tempdata.ToString(),_numNLeft,_clrGreen,13);
			}
		}
		}
		else
		{
		for(int i =0; i<4;i++)
		{
			Label(_rect(644,295 + 19 * i,50,16),"+" + tempdata.ToString(),_numNLeft,_clrGreen,13);
		}
		}
	}
	
	/// <summary>
	/// This draws the army portrait for a template id. A missing texture is requested and left
	/// blank until AssetLoaded caches it.
	/// </summary>
	void DrawArmy(Rect rt,int number)
	{
		Database._army_template army = Global.getTemplate("army_template",(uint)number) as Database._army_template;
		if(army != null)
		{
			// Asset names are "army" plus the icon id, and AssetLoaded parses that id back out.
			if(!ArmyTempTex.ContainsKey(army.icon))
			{
				AddAssetSub("army" + army.icon.ToString());
				StartLoadingSub();							
			}
			else
			{
				GUI.DrawTexture(rt,ArmyTempTex[army.icon]);
			}
		}
	}
	
	/// <summary>
	/// This lists the skill and spec rewards: grey text for locked rows and green for unlocked
	/// ones, a badge by state, and the layer number modulo 10, so layer 10 shows 0.
	/// </summary>
	void DrawKillSpec()
	{
		if(TempDecData.Count > 0)
		{
			int tempcount = TempDecData.Count;
			for(int i = 0; i<tempcount;i++)
			{
				
				if(TempDecData[i].Active == false)
				{
					Label(_rect(174,270 + 23 * i,380,20),TempDecData[i].namedec,_textLeft,new Color(0.5f,0.5f,0.5f,1f),13);
				}
				else
				{
				Label(_rect(174,270 + 23 * i,380,20),TempDecData[i].namedec,_textLeft,_clrGreen,13);
				}
				// The badge priority is unlocked (star1), then next layer (star2), then further
				// (star3).
				if(TempDecData[i].Active)
				{
				Label(_rect(146,266 + 23 * i,25,25),string.Empty,star1);
				}
				else if(TempDecData[i].blue)
				{
				Label(_rect(146,266 + 23 * i,25,25),string.Empty,star2);
				}
				else
				{
 				Label(_rect(146,266 + 23 * i,25,25),string.Empty,star3);
				}
				OutlinedLabel(_rect(148,272 + 23 * i,19,15),(TempDecData[i].idx % 10).ToString(),_numNCenter,_clrWhite,12);
			}
			}
	}
	/// <summary>
	/// This is the phone layout of DrawKillSpec, with 35-unit rows and larger text.
	/// </summary>
	void DrawKillSpec_phone()
	{
		if(TempDecData.Count > 0)
		{
			int tempcount = TempDecData.Count;
			for(int i = 0; i<tempcount;i++)
			{
				
				if(TempDecData[i].Active == false)
				{
					Label(_rect_container(239,415 + 35 * i,515,22),TempDecData[i].namedec,_textLeft,new Color(0.5f,0.5f,0.5f,1f),20);
				}
				else
				{
				Label(_rect_container(239,415 + 35 * i,515,22),TempDecData[i].namedec,_textLeft,_clrGreen,20);
				}
				if(TempDecData[i].Active)
				{
				Label(_rect_container(208,412 + 35 * i,25,25),string.Empty,star1);
				}
				else if(TempDecData[i].blue)
				{
				Label(_rect_container(208,412 + 35 * i,25,25),string.Empty,star2);
				}
				else
				{
 				Label(_rect_container(208,412 + 35 * i,25,25),string.Empty,star3);
				}
				OutlinedLabel(_rect_container(210,418 + 35 * i,20,20),(TempDecData[i].idx % 10).ToString(),_numNCenter,_clrWhite,20);
			}
			}
	}
	
	/// <summary>
	/// This caches textures for sub-assets named "skill&lt;id&gt;" or "army&lt;id&gt;", keyed by
	/// the numeric id.
	/// </summary>
	protected override void AssetLoaded (string AssetName)
	{
		// The "skill" test comes first, so a name containing both words is handled as a skill
		// icon.
		if(AssetName.Contains("skill"))
		{
			string tempname =AssetName.Replace("skill",string.Empty);
			// After the prefix is removed, the rest must be a plain integer, or int.Parse throws.
			int iconid = int.Parse(tempname);
			
			// Duplicate loads of the same id are ignored, and the first texture is kept.
			if(!dicTempTex.ContainsKey(iconid))
			{
				Texture2D temp = BaseAsset.LoadTexture(AssetName);
				dicTempTex.Add(iconid,temp);
			}
		}
		else
		if(AssetName.Contains("army"))
		{
			string tempname =AssetName.Replace("army",string.Empty);
			int iconid = int.Parse(tempname);
				
			if(!ArmyTempTex.ContainsKey(iconid))
			{
				Texture2D temp = BaseAsset.LoadTexture(AssetName);
				ArmyTempTex.Add(iconid,temp);
			}
		}
	}
	
	/// <summary>
	/// This sends the upgrade request for one army. The army id goes along as the callback argument
	/// so the reply knows which count to raise.
	/// </summary>
	public void cs_army_star_up(ushort armyid)
	{
		// A request already in flight makes further calls do nothing until sc_army_star_up clears
		// the flag.
		if(!sended)
		{
	sended = true;
	game.net.data.CtoS.CSArmyStarUp_0x35E _ss = new game.net.data.CtoS.CSArmyStarUp_0x35E();
	
	_ss.armyid = (uint)armyid;
	RootUI.m_client.Send<game.net.data.CtoS.CSArmyStarUp_0x35E>((ushort)GameMessageID._ID.CS_ARMY_STAR_UP, _ss, sc_army_star_up, armyid);
		}
	}
	
	/// <summary>
	/// This handles the upgrade reply. It always clears the in-flight flag first, so a failed or
	/// empty reply does not block later upgrades.
	/// </summary>
	public void sc_army_star_up(System.IO.MemoryStream stream, System.Object arg)
	{
		sended = false;
	// A null stream re-enables input and returns without touching character data.
	if(stream == null)
	{
		EnableAll();
		return;
	}
	// The argument is the boxed ushort given in cs_army_star_up. Unboxing needs that exact type.
	ushort tempid = (ushort)arg;
	
	game.net.data.StoC.SCArmyStarUp_0x35E data=JSProtoBuf.Serializer.Deserialize< game.net.data.StoC.SCArmyStarUp_0x35E >(stream);
			// Only an OK reply raises the star count and takes the new practice value from the
			// server. Other results still fall through to the bubble and re-enable below.
			if(data.operate == game.net.data.StoC.SCArmyStarUp_0x35E.Operate.OK)
			{
				if(Global.character_.armystars.ContainsKey(tempid))
				{
					Global.character_.armystars[tempid]++;
				}
				else
				{
					// The first upgrade of an army creates its entry at 1.
					Global.character_.armystars[tempid] = 1;
				}
				Global.character_.practice = (int)data.practice;
					
			}
	// From 40 stars upward, each completed layer slides the strip one node. The slide is animated
	// only while clickcount is below maxcount - 7, but clickcount rises either way.
	if(Global.character_.armystars.ContainsKey(tempid) && Global.character_.armystars[tempid] >= 40 && (Global.character_.armystars[tempid] % 10 == 0))
	{
		if(clickcount < maxcount - 7)
		{
			rightmove = true;			
		}
		// Phone slides by raising the scroll offset by 63, and desktop by lowering posx by 63;
		// Update animates either one.
		if(BaseAsset._PHONEUI)
		{
		right_x = scrollPosition.x + 63;
		}
		else
		{
		right_x = posx - 63;
		}
		clickcount ++;
	}
	// The bubble starts at the recorded gem position. The desktop offsets 365 and 217 are about
	// half the 731 by 435 size given to BeginGUI, and the phone uses fixed offsets.
	if(BaseAsset._PHONEUI)
	{
		GetRootUI()._drawBubble(_rect(Screen.width / 2 - 365 + s_posx - 7 - 51 ,103 + s_posy - 6 - 34,50,50), s_point,.3f, starScaleFunc);
	}
	else
	{
	GetRootUI()._drawBubble(_rect(Screen.width / 2 - 365 + s_posx - 7,Screen.height / 2 - 217 + s_posy - 6,50,50), s_point, .3f, starScaleFunc);
	}
	// The character's score is recomputed after each reply, then input is re-enabled.
	Global.character_.change_bvscore();
	EnableAll();
	}
	
	/// <summary>
	/// This is the bubble's scale curve over ts: it grows from 1 to 1.5 by ts 0.2, shrinks linearly
	/// to 0 at ts 1, and stays 0 after that.
	/// </summary>
	void starScaleFunc(float ts, ref float scale)
	{
		if (ts < 0.2f)
		{
			scale = 1.0f + ts * 2.5f;
		}
		else if (ts < 1.0f)
		{
			// For example, ts 0.6 gives 1.5 - 0.4 * 1.875 = 0.75, and ts 1 gives exactly 0, so the
			// curve is continuous.
			scale = 1.5f - (ts - 0.2f) * 1.5f * 1.25f;
		}
		else
		{
			scale = 0;
		}
	}
	
	/// <summary>
	/// This is one reward row: idx is the one-based layer number, Active means unlocked, blue means
	/// in the layer being filled, and namedec is the tooltip text.
	/// </summary>
	public class DecData
	{
		public int idx;
		public bool Active;
		public string namedec;
		public bool blue;
		public DecData(int id, bool yn, string nd, bool b)
		{
		    idx = id;
			Active = yn;
			namedec = nd;
			blue = b;
		}
		
		/// <summary>
		/// This constructor leaves blue at its default of false.
		/// </summary>
		public DecData(int id, bool yn, string nd)
		{
		    idx = id;
			Active = yn;
			namedec = nd;
		}
		public DecData()
		{
		
		}
	}

	/// <summary>
	/// This loads the ten frames button_tupo1 to button_tupo10 and the talent button itself from
	/// the talent bundle.
	/// </summary>
	void assetInit(AssetBundle ui_talent)
	{
		for(int i = 0 ; i<10 ; i++)
		{
			ui_talentAnim[i] = new GUIStyle();
			ui_talentAnim[i].normal.background = ui_talent.Load("button_tupo"+(i+1)) as Texture2D;
		}
		btnTalent.make(ui_talent,"button_tupo");		
	}
	
	/// <summary>
	/// The frame array exists from construction, so assetInit can fill its slots directly.
	/// </summary>
	GUIStyle[] ui_talentAnim = new GUIStyle[10];
	
	_ButtonStyle btnTalent = new _ButtonStyle();
	int mAnimIndex;
	float mTimer;
	 
	
	
	/// <summary>
	/// mTimer runs at 2 units per second and wraps at 3, a 1.5 s cycle.
	/// </summary>
	void talentAnimUpdate(){
		mTimer += Time.deltaTime/0.5f;
		// During the first unit (0.5 s), the index steps through frames 0 to 9, for example mTimer
		// 0.37 gives 3. For the rest of the cycle it holds its last value, and the wrap frame
		// leaves it unchanged.
		if(mTimer >= 3)
			mTimer = 0;
		else if(mTimer < 1)
			mAnimIndex = (int)(mTimer * 10);
		return;
	}
	
	/// <summary>
	/// The talent screen is loaded only when MainUI.handle_sub_ui accepts it.
	/// </summary>
	void drawTalentButton_Phone()
	{
		Rect ss = _rect_container(648,500,104,78);
		if(btnTalent.Button(IsEnable(),ss,string.Empty))
			if(MainUI.handle_sub_ui(talentUI,"Talent"))
				talentUI.MyLoading();
	}
}
