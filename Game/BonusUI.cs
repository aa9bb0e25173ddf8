/*
 * Runs a prize-draw panel in Unity's immediate-mode GUI: the player sees face-down chests, can pay
 * gold to reveal the prize list and pay again to remove prizes, then picks a chest and the server
 * decides which prize was won. Chest and card positions come from the static bonusRects table,
 * chosen by the prize count snapshot in m_iTreasureCount. The count, the paid-to-view flag and the
 * removal count live on the character object and are read and written only through the small
 * get_/set_ accessors. Each server request goes out through RootUI.m_client.Send with a matching
 * sc_ handler that updates the character data and then the view flags. setTreasure must run before
 * the panel is drawn, because it sets the previous UI, the starter type, the prize count and the
 * chest looks.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using AnimMaps;
using game.net;
using game.net.data.CtoS;
using StoC = game.net.data.StoC;

/// <summary>
/// Which screen is drawn depends on m_bShowTreasure (prize list or chests), m_bTreasured (a draw
/// has finished) and m_bRemovePerform (the shuffle animation is running).
/// </summary>
public class BonusUI : BaseUI {	//获奖单位用
	/// <summary>
	/// Stages of the shuffle animation that drawRemovePerform steps through by elapsed time; Start
	/// moves straight on to WaitConfusion after 500 ms.
	/// </summary>
	enum enumRemovePerform {
		enumRemovePerform_Start = 0,
		enumRemovePerform_FadeOut = 1,
		enumRemovePerform_WaitConfusion = 2,
		enumRemovePerform_ConfusionStart = 3,
		enumRemovePerform_Confusioning = 4,
		enumRemovePerform_ConfusionEnd = 5,
	}

	/// <summary>
	/// Each id is sent with the CtoS message class that has the same hex suffix, and its reply is
	/// read with the matching StoC class.
	/// </summary>
	const ushort CMD_BONUS_REMOVE = 0x4A0;
	const ushort CMD_BONUS_START = 0x4A1;
	const ushort CMD_BONUS_FILTER = 0x4A2;

	/// <summary>
	/// Indexed by chest count from 1 to 10 (index 0 stays null), each row holds one 195x118 rect
	/// per slot; Awake fills it.
	/// </summary>
	static readonly Rect[][] bonusRects = new Rect[11][];

	/// <summary>
	/// Animation that draws the highlight behind the selected card; m_light_check holds the id
	/// returned by Add and stays -1 until Show registers it.
	/// </summary>
	AnimMaps.AnimMapsMgr m_anim_maps = AnimMaps.AnimMapsMgrFactory.create();
	int m_light_check = -1;
	Texture2D texBG = null;
	Texture2D texBonusFrame = null;
	Texture2D texPlayerFrame = null;
	Texture2D texItemFrame = null;
	Texture2D texSkillFrame = null;

	Texture2D texSelectedFrame = null;
	/// <summary>
	/// Slot the player clicked, or -1; makeTreasures puts the won prize into this slot.
	/// </summary>
	int m_iSelected = -1;
	_ButtonStyle startStyle = new _ButtonStyle();
	_ButtonStyle filterStyle = new _ButtonStyle();
	_ButtonStyle removeStyle = new _ButtonStyle();
	/// <summary>
	/// Three chest looks; m_styleIdx picks one of them at random for each slot.
	/// </summary>
	_ButtonStyle[] treasureStyle = new _ButtonStyle[] { new _ButtonStyle(), new _ButtonStyle(), new _ButtonStyle() };
	GUIStyle textStyle = new GUIStyle();
	GUIStyle nameStyle = new GUIStyle();
	GUIStyle paramStyle = new GUIStyle();
	GUIStyle equipmentStyle = new GUIStyle();
	GUIStyle goldStyle = new GUIStyle();

	/// <summary>
	/// Prizes arranged by slot index; null until the list is revealed or a draw returns.
	/// </summary>
	_Treasure[] m_treasures = null;
	/// <summary>
	/// Snapshot of get_count() taken by makeTreasureCount, used to pick the bonusRects row;
	/// removals only change it when the snapshot is retaken.
	/// </summary>
	int m_iTreasureCount;
	/// <summary>
	/// Ten entries, one for each possible slot.
	/// </summary>
	int[] m_styleIdx = new int[10];
	bool m_bShowTreasure = false;
	bool m_bTreasured = false;
	bool m_bRemovePerform = false;
	/// <summary>
	/// Start time of the current animation stage; each stage measures its elapsed time from here.
	/// </summary>
	DateTime m_timeRemovePerform;
	RootMessenger m_prevUI = null;
	enumRemovePerform m_codeRemovePerform;
	/// <summary>
	/// Flow that opened the panel; for "Faction", "Raid" and "Shop", get_treasures and get_treasure
	/// return null.
	/// </summary>
	string m_strStarter = string.Empty;

	// Use this for initialization	
	public override void Awake() {
		base.Awake();
		int i = 0;
		// A single chest sits at x 394; this point is also where the shuffle animation gathers all
		// chests.
		bonusRects[1] = new Rect[] { new Rect(394, 143, 195, 118) };
		bonusRects[2] = new Rect[2];
		// Slots step 140 px across, and each extra chest moves the row start 70 px left to keep it
		// centred, so two chests sit at 324 and 464.
		for (i = 0; i < 2; i++) { bonusRects[2][i] = new Rect(324 + 140 * i, 143, 195, 118); }
		bonusRects[3] = new Rect[3];
		for (i = 0; i < 3; i++) { bonusRects[3][i] = new Rect(254 + i * 140, 143, 195, 118); }
		bonusRects[4] = new Rect[4];
		for (i = 0; i < 4; i++) { bonusRects[4][i] = new Rect(184 + 140 * i, 143, 195, 118); }
		bonusRects[5] = new Rect[5];
		for (i = 0; i < 5; i++) { bonusRects[5][i] = new Rect(114 + i * 140, 143, 195, 118); }
		bonusRects[6] = new Rect[6];
		// Two rows of three, at y 69 and 216 (69+147); for example i=4 gives x 254+140=394, y 216.
		for (i = 0; i < 6; i++) { bonusRects[6][i] = new Rect(254 + i % 3 * 140, (69 + (i / 3) * 147), 195, 118); }
		bonusRects[7] = new Rect[7];
		// Seven chests: three on top starting at 254, and four below starting at 184.
		for (i = 0; i < 3; i++) { bonusRects[7][i] = new Rect(254 + i * 140, 69, 195, 118); }
		for (; i < 7; i++) { bonusRects[7][i] = new Rect(184 + (i - 3) * 140, 216, 195, 118); }
		bonusRects[8] = new Rect[8];
		for (i = 0; i < 8; i++) { bonusRects[8][i] = new Rect(184 + (i % 4) * 140, (69 + (i / 4) * 147), 195, 118); }
		bonusRects[9] = new Rect[9];
		for (i = 0; i < 4; i++) { bonusRects[9][i] = new Rect(184 + i * 140, 69, 195, 118); }
		// Nine chests: four on top starting at 184, and five below starting at 114.
		for (; i < 9; i++) { bonusRects[9][i] = new Rect(114 + (i - 4) * 140, 216, 195, 118); }
		bonusRects[10] = new Rect[10];
		// Two rows of five; the row gap here is 118+25=143, so the second row sits at y 212, not
		// 216.
		for (i = 0; i < 10; i++) { bonusRects[10][i] = new Rect(114 + (i % 5) * 140, (69 + (i / 5) * (118 + 25)), 195, 118); }
	}

	// Use this for initialization	
	public override void Start() {
		base.Start();
	}
	void Update() {
		m_anim_maps.update();
	}
	
	void setPrevUI(RootMessenger prevUI) {
		m_prevUI = prevUI;
	}

//////////////////////////////////// 领取单位

	void drawTreasure(int idx,int x,int y) {
		_Treasure t = m_treasures[idx];
		Rect rt = bonusRects[m_iTreasureCount][idx];

		GUI.BeginGroup(new Rect(rt.x,rt.y-13,rt.width,rt.height+26));

		// 扣除13，然后增加26，是为了弹出的作用
		GUI.DrawTexture(new Rect(0,13,195,118),texBonusFrame);

		// Only the selected card gets the highlight, drawn at offset 23,0 inside the group.
		if(m_iSelected == idx) {
			m_anim_maps.change_pos(m_light_check, 23 , 0);
			m_anim_maps.draw();
		}

		// icon
		Texture2D tex = texItemFrame;
		if(t.name == "skill" || t.name == "speciality")
		{
			tex = texSkillFrame;
		}
		else if(t.name == "general")
		{
			tex = texPlayerFrame;
		}

		// The tooltip key "bonus"+idx is parsed back into the index in drawTooltips.
		GUI.Box(new Rect(65, 47, 64, 60), new GUIContent(tex, "bonus" + idx), normalStyle);
		if(t.texIcon)
		{
			// Skill icons are 32x32, centred in the 64-wide box at 81,61; other icons are 48x48.
			if(t.name == "skill" || t.name == "speciality")
			{
				GUI.DrawTexture(new Rect(81, 61, 32, 32), t.texIcon);
			}
			else
			{
				GUI.DrawTexture(new Rect(73, 53, 48, 48), t.texIcon);
			}
		}

		// name
		string name = t.strParam[0];

		GUIStyle gs = nameStyle;
		Database._treasure_type treasureTemplate = Global.getTreasureTypeTemplate((uint)t.type);
		// Template type 2 and "equipment" prizes are drawn in the prize colour. equipmentStyle is
		// shared, so its colour is overwritten for each card just before use.
		if(treasureTemplate.type == 2) {
			equipmentStyle.normal.textColor = t.clr;
			gs = equipmentStyle;
		}
		else if(t.name == "equipment") {
			equipmentStyle.normal.textColor = t.clr;
			gs = equipmentStyle;
		}
		GUI.Label(new Rect(0, 33, 195, 20), name, gs);

		// count
		string count = string.Empty;
		// General prizes show no count. Skill, speciality and armytype show the second string
		// param as it is. Equipment shows "x" plus param[1], so 3 gives "x3", and other prizes
		// show "x" plus the second string param.
		if(t.name == "general")
		{
		}
		else if(t.name == "skill" || t.name == "speciality")
		{
			count = t.strParam[1];
		}
		else if(t.name == "equipment")
		{
			Database._equipment_main tpl = Global.getTemplate("equipment_main", (uint)t.param[0]) as Database._equipment_main;
			count = "x" + t.param[1];
		}
		else if(t.name == "armytype")
		{
			count = t.strParam[1];
		}
		else
		{
			count = "x" + t.strParam[1];
		}

		GUI.Label(new Rect(0, 103, 195, 20), count, paramStyle);

		GUI.EndGroup();
	}

	/// <summary>
	/// Runs one stage per OnGUI call while m_bRemovePerform is set, and resets the timer on each
	/// stage change. The panel is Disable()d during the animation, so GUI.enabled is forced on
	/// while drawing and put back at the end.
	/// </summary>
	void drawRemovePerform() {
		GUI.enabled = true;
		TimeSpan ts = DateTime.Now - m_timeRemovePerform;
		// Start shows the remaining cards for 500 ms.
		if(m_codeRemovePerform == enumRemovePerform.enumRemovePerform_Start) {
			for(int i=0; i<m_treasures.Length; i++) {
				if(m_treasures[i].removed) continue;
				drawTreasure(i,i%5,i/5);
			}
			if(ts.TotalMilliseconds > 500) {
				m_timeRemovePerform = DateTime.Now;
				m_codeRemovePerform = enumRemovePerform.enumRemovePerform_WaitConfusion;
			}
		}
		else if(m_codeRemovePerform == enumRemovePerform.enumRemovePerform_FadeOut) {
			for(int i=0; i<m_treasures.Length; i++) {
				if(m_treasures[i].bSelected) {
					GUI.color = new Color(1,1,1,(float)(1-ts.TotalMilliseconds/500));
				}
				drawTreasure(i,i%5,i/5);
				if(m_treasures[i].bSelected) {
					GUI.color = new Color(1,1,1,1);
				}
			}
			if(ts.TotalMilliseconds > 500) {
				m_timeRemovePerform = DateTime.Now;
				m_codeRemovePerform = enumRemovePerform.enumRemovePerform_WaitConfusion;
			}
		}
		else if(m_codeRemovePerform == enumRemovePerform.enumRemovePerform_WaitConfusion) {
			for(int i=0; i<m_treasures.Length; i++) {
				if(m_treasures[i].removed) continue;
				drawTreasure(i,i%5,i/5);
			}
			if(ts.TotalMilliseconds > 500) {
				m_timeRemovePerform = DateTime.Now;
				m_codeRemovePerform = enumRemovePerform.enumRemovePerform_ConfusionStart;
			}
		}
		else if(m_codeRemovePerform == enumRemovePerform.enumRemovePerform_ConfusionStart) {
			for(int i=0; i<m_treasures.Length; i++) {
				if(m_treasures[i].removed) continue;
				_Treasure t = m_treasures[i];
				int xx = (int)(t.x + (394-t.x) * ts.TotalMilliseconds / 200);
				int yy = (int)(t.y + (143-t.y) * ts.TotalMilliseconds / 200);
				GUI.Label(new Rect(xx+30,yy,135,118), string.Empty, treasureStyle[m_styleIdx[i]].btnStyle);
			}
			if(ts.TotalMilliseconds > (1000/4)) {
				m_timeRemovePerform = DateTime.Now;
				m_codeRemovePerform = enumRemovePerform.enumRemovePerform_Confusioning;
				// Pins the first prize at the centre, where the next stage shakes it.
				_Treasure t = m_treasures[0];
				t.x = 394;
				t.y = 143;
			}
		}
		else if(m_codeRemovePerform == enumRemovePerform.enumRemovePerform_Confusioning) {
			System.Random rand = new System.Random();
			_Treasure t = m_treasures[0];
			t.x += rand.Next(-200,200)/50f;
			t.y += rand.Next(-200,200)/50f;
			GUI.Label(new Rect(t.x+30,t.y,135,118), string.Empty, treasureStyle[m_styleIdx[0]].btnStyle);
			if(ts.TotalMilliseconds > 300) {
				m_timeRemovePerform = DateTime.Now;
				m_codeRemovePerform = enumRemovePerform.enumRemovePerform_ConfusionEnd;
				// Retakes the count, which removals have lowered, and rolls the chest looks again.
				// Surviving prizes then take consecutive slots in the new row, so five prizes with
				// one removed fill bonusRects[4][0..3].
				makeTreasureCount();
				int ii = 0;
				for(int i=0; i<m_treasures.Length; i++) {
					_Treasure t2 = m_treasures[i];
					if(t2.removed) continue;
					Rect rt = bonusRects[m_iTreasureCount][ii];
					t2.x = rt.x;
					t2.y = rt.y;
					ii++;
				}
			}
		}
		else if(m_codeRemovePerform == enumRemovePerform.enumRemovePerform_ConfusionEnd) {
			for(int i=0; i<m_treasures.Length; i++) {
				_Treasure t = m_treasures[i];
				int xx = (int)(t.x + (394-t.x) * (200-ts.TotalMilliseconds)/200);
				int yy = (int)(t.y + (143-t.y) * (200-ts.TotalMilliseconds)/200);
				if(t.removed) continue;
				GUI.Label(new Rect(xx+30,yy,135,118), string.Empty, treasureStyle[m_styleIdx[i]].btnStyle);
			}
			if(ts.TotalMilliseconds > 250) {
				m_bShowTreasure = false;
				m_treasures = null;
				m_iSelected = -1;
				m_bRemovePerform = false;
				Enable();
			}
		}
		GUI.enabled = IsEnable();
	}

	// 此函数仅仅只是为商城的免费获得单位而写
	public void setOnClose(delegate_OnClose onClose) {
		OnClose = onClose;
	}

//////////////////////////////////////////////////////////// OnGUI

	protected override void Web_OnGUI() {
		if(!BeginGUI(983, 404, UIDepth_Sub2)) return;
		// 背景
		GUI.Box(new Rect(0,0,983,404),texBG,normalStyle);

		int c = 0;
		if(m_bShowTreasure == true) {
			// 绘制单位清单
			if(m_bRemovePerform == true) {
				drawRemovePerform();
			}
			else {
				for(int i=0; i<m_treasures.Length; i++) {
					_Treasure t = m_treasures[i];
					if(t.removed) continue;
					int x = i%5;
					int y = i/5;
					drawTreasure(i,x,y);

					// Remove buttons appear only before a draw and while more than one prize
					// remains, so at least one prize always stays. The price shown is the next
					// tier: a filter count of 0 asks get_treasure_filter(1).
					if(m_bTreasured == false && get_count() > 1)
					{
						Rect rt = bonusRects[m_iTreasureCount][i];
						GUIContent content = new GUIContent(string.Empty, "btn_remove");
						// The first argument becomes false once this card's remove request has
						// been sent, because cs_bonus_remove_0x4a0 sets want_remove first.
						if(removeStyle.Button(!t.want_remove,new Rect(rt.x+122, rt.y+70, 52, 52), content)) {
							cs_bonus_remove_0x4a0(i);
						}

						int nPrice = Global.get_treasure_filter((uint)(get_filter_count()+1));
						GUI.Label(new Rect(rt.x+122, rt.y+93, 30, 20), nPrice.ToString(), goldStyle);
					}
				}
			}
			if(m_bTreasured == false) {
				// Starts the shuffle and disables the panel; drawRemovePerform enables it again in
				// its last stage.
				if(startStyle.Button(true,new Rect(427, 348, 142, 46), string.Empty)) {
					m_bRemovePerform = true;
					m_codeRemovePerform = enumRemovePerform.enumRemovePerform_Start;
					Disable();
				}
				c = Global.get_treasure_filter((uint)(get_filter_count()+1));
				GUI.Label(new Rect(595, 345, 130, 20), "再去除一个奖品需要", paramStyle);
				GUI.Label(new Rect(720, 345, 50, 20), c.ToString() + "金币", nameStyle);
			}
			else {
				if(_btnnewOK.Button(true,new Rect(447,355,98,30),string.Empty))
				{
					// The Faction flow notifies the previous UI by message; otherwise the one-shot
					// OnClose runs, and failing that every UI is enabled again.
					if(m_strStarter == "Faction")
					{
						m_prevUI.BroadcastMessage("Faction_Bonus_UI_Closed");
					}
                    else if(OnClose != null) {
                        OnClose(); OnClose = null;
                    }
                    else {
						EnableAll();
					}

					Hide();
				}
			}
		}
		else {
			// One chest per slot; a click records the slot and asks the server for the draw.
			for(int i=0; i<m_iTreasureCount; i++) {
				GUI.BeginGroup(bonusRects[m_iTreasureCount][i]);
				if(treasureStyle[m_styleIdx[i]].Button(true,new Rect(30,0,135,118), string.Empty)) {
					m_iSelected = i;
					cs_bonus_start_0x4a1();
				}
				GUI.EndGroup();
			}

			// Enabled only with more than one prize. An existing list is just shown again. If the
			// view was already paid for, the list is built locally; otherwise one gold is needed
			// and the server must confirm.
			if(filterStyle.Button(get_count() > 1,new Rect(427, 348, 142, 46), string.Empty)) {
				if(m_treasures == null) {
					if(get_filter()) {
						bonus_filter();
					}
					else if(((Database._character)Global.character_).gold < 1) {
						GetMessageBox().setMessage(string.Empty, "金币不足，请去充值", null);
					}
					else {
						cs_bonus_filter_0x4a2();
					}
				}
				else {
					m_bShowTreasure = true;
				}
			}
			// Showing the list costs 0 once it has been paid for, and 1 otherwise.
			if(get_filter()) {
				c = 0;
			}
			else {
				c = 1;
			}

			GUI.Label(new Rect(595, 345, 130, 20), "查看并筛选奖品需要", paramStyle);
			GUI.Label(new Rect(720, 345, 50, 20), c.ToString() + "金币", nameStyle);
		}

		EndGUI();
	}

	public override void drawTooltips(string tip) {
		TooltipUI tooltip = GetTooltipUI();
		if(tip.Contains("bonus")) {
			// The index comes from the key that drawTreasure sets, "bonus"+idx.
			int idx = int.Parse(tip.Replace("bonus",string.Empty));
			m_treasures[idx].PrepTooltip();
		}
		else if(tip.Contains("btn_remove")) {
			int price = Global.get_treasure_filter((uint)(get_filter_count()+1));
			tooltip.ShowTooltipCommon2("去除需 " + price + " 金币", "BonusUI", 170);
		}
	}

	/// <summary>
	/// Queues the panel's two asset bundles and starts loading, with the sub-loading indicator
	/// shown.
	/// </summary>
	public void BonusLoading() {
		lds.Visible_sub();
		AddAsset("ui_bonus");
		AddAsset("ui_share");

		CollectingStart();
		StartLoading();
	}

	protected override void Show() {
		lds.Hide();
		Visible();
		Enable();
		if(m_bTreasured == false) {
			Enable();
		}

		AssetBundle ab = was.GetAsset("ui_bonus");
		if (m_treasures != null) {
			// Each prize's icon texture is loaded from the icon name that makeTreasure queued.
			foreach (_Treasure t in m_treasures) {
				t.setTexIcon(LoadTexture(t.getIconName()));
			}
		}

		m_bInit = true;
		
		// 引用公用的图素包，预加载
		AssetBundle ab_share = was.GetAsset("ui_share");
		
		texBG = ab.Load("ui_choujiang_di") as Texture2D;

		startStyle.make(ab, "button_choujiang_kaishi", false);
		filterStyle.make(ab, "button_choujiang_shaixuan", true);
		removeStyle.make(ab, "button_choujiang_chuqu", true);
		treasureStyle[0].make(ab, "ui_choujiang_baoxiang1", false);
		treasureStyle[0].btnStyle.overflow = new RectOffset(30, 30, 0, 0);
		treasureStyle[1].make(ab, "ui_choujiang_baoxiang2", false);
		treasureStyle[1].btnStyle.overflow = new RectOffset(30, 30, 0, 0);
		treasureStyle[2].make(ab, "ui_choujiang_baoxiang3", false);
		treasureStyle[2].btnStyle.overflow = new RectOffset(30, 30, 0, 0);

		texBonusFrame = ab.Load("ui_choujiang_baoxiang4") as Texture2D;
		texPlayerFrame = ab.Load("ui_choujiang_di3") as Texture2D;
		texItemFrame = ab.Load("ui_choujiang_di2") as Texture2D;
		texSkillFrame = ab.Load("ui_choujiang_di1") as Texture2D;

		texSelectedFrame = ab.Load("button_baoxiang_jiangling02") as Texture2D;

		textStyle.alignment = TextAnchor.MiddleCenter;
		textStyle.normal.textColor = new Color(1.0f,0.8f,0.4f,1.0f);

		nameStyle.alignment = TextAnchor.MiddleCenter;
		nameStyle.normal.textColor = new Color(1.0f,0.8f,0.2f,1.0f);

		paramStyle.alignment = TextAnchor.MiddleCenter;
		paramStyle.normal.textColor = new Color(0.8f,1.0f,1.0f,1.0f);

		equipmentStyle.alignment = TextAnchor.MiddleCenter;

		goldStyle.normal.textColor = new Color(1.0f,0.8f,0.2f,1.0f);
		goldStyle.alignment = TextAnchor.MiddleCenter;

		// The highlight is registered only once; later Show calls reuse its id.
		if (m_light_check == -1) {
			Rect rt = new Rect(0, 0, 150, 150); 
			m_light_check = m_anim_maps.Add(ab, "ui_choujiang_baoxiang4_light", 1, 0.06, rt, _light_check);
		}

	}

	/// <summary>
	/// Condition callback passed to the highlight's Add; it always returns true.
	/// </summary>
	bool _light_check() {
		return true;
	}

	/// <summary>
	/// Drops the prize list, so the panel starts again at the chest screen.
	/// </summary>
	public override void Destroy() {
		base.Destroy();
		m_treasures = null;
		m_bShowTreasure = false;
	}

	/// <summary>
	/// Next's upper bound is exclusive, so each of the ten slots gets look 0, 1 or 2.
	/// </summary>
	void makeTreasureCount() {
		m_iTreasureCount = get_count();
		System.Random rand = new System.Random();
		for(int i=0; i<10; i++) m_styleIdx[i] = rand.Next(0,3);
	}

	/// <summary>
	/// Battle flow: if the view is already paid for, the prize list is built (or the existing one
	/// is shown) at once; otherwise any old list is dropped.
	/// </summary>
	public void setTreasure(RootMessenger prevUI) {
		setPrevUI(prevUI);
		m_iSelected = -1;
		m_bTreasured = false;
		m_strStarter = "Battle";
		makeTreasureCount();

		if(get_filter())
		{
			if(m_treasures == null)
			{
				bonus_filter();
			}
			else
			{
				m_bShowTreasure = true;
			}
		}
		else
		{
            m_treasures = null;
			m_bShowTreasure = false;
		}
	}

	/// <summary>
	/// Other flows only reset the selection and draw state; m_treasures is left as it is.
	/// </summary>
	public void setTreasure(RootMessenger prevUI, string starter) {
		setPrevUI(prevUI);
		m_iSelected = -1;
		m_bTreasured = false;
		m_strStarter = starter;
		makeTreasureCount();
	}

//////////////////////////////////////////// CtoS

	void cs_bonus_filter_0x4a2() {
		CSBonusFilter_0x4A2 p = new CSBonusFilter_0x4A2();
		p.type = m_strStarter;
		RootUI.m_client.Send(CMD_BONUS_FILTER, p, new tcp_client.delegate_handler(sc_bonus_filter_0x4a2));
	}

	/// <summary>
	/// A null stream means no reply arrived; result 0 means success.
	/// </summary>
	void sc_bonus_filter_0x4a2(System.IO.MemoryStream stream, object arg) {
		if(stream == null) return;
		StoC.SCBonusFilter_0x4A2 p = JSProtoBuf.Serializer.Deserialize<StoC.SCBonusFilter_0x4A2>(stream);
		if(p.result == 0) {
			bonus_filter();
		}
	}

	/// <summary>
	/// Lays out every prize in a random slot (iSel -1), queues the icon loads and shows the list.
	/// Gold is taken locally only on the first paid view, when the filter flag is set.
	/// </summary>
	void bonus_filter() {
		DisableAll();
		makeTreasures(get_treasures(),-1);
		BonusLoading();

		m_bShowTreasure = true;

		if(get_filter() == false) {
			set_filter(true);
			((Database._character)Global.character_).gold -= 1;
			BaseUI.drawStateBubble("gold-1");
		}
	}

	void CoinWarning(bool bOK, object[] objs) {
		EnableAll();
	}

	void BonusRemoveFailed(bool bOK, object[] objs) {
		Enable();
	}

	/// <summary>
	/// Checks the gold for price tier filter_count+1 before sending, and marks the card so its
	/// button is disabled while the request is pending.
	/// </summary>
	void cs_bonus_remove_0x4a0(int idx) {
		int price = get_filter_count();
		Database._treasure_filter tpl = Global.getTemplate("treasure_filter", (uint)(price+1)) as Database._treasure_filter;
		if(tpl.gold > ((Database._character)Global.character_).gold) {
			GetMessageBox().setMessage(string.Empty, "金币不足，不能去除", null);
			return;
		}

		_Treasure treasure = m_treasures[idx];

		CSBonusRemove_0x4A0 p = new CSBonusRemove_0x4A0();
		p.type = m_strStarter;
		p.location = (uint)treasure.location;
		treasure.want_remove = true;
		RootUI.m_client.Send(CMD_BONUS_REMOVE, p, new tcp_client.delegate_handler(sc_bonus_remove_0x4a0));
	}

	/// <summary>
	/// On success the removed prize is found by location. The count goes down by one, the filter
	/// count goes up by one and the server's gold amount is deducted. Flagged prizes then leave the
	/// character's list, while m_treasures keeps them marked removed so drawing skips them.
	/// </summary>
	void sc_bonus_remove_0x4a0(System.IO.MemoryStream stream, object arg) {
		if(stream == null) return;
		StoC.SCBonusRemove_0x4A0 p = JSProtoBuf.Serializer.Deserialize<StoC.SCBonusRemove_0x4A0>(stream);
		if(p.result == 0) {
			_Treasure t = get_treasure((byte)p.location);
			set_count(get_count()-1);
			set_filter_count(get_filter_count()+1);
			((Database._character)Global.character_).gold -= (int)p.gold;
			BaseUI.drawStateBubble("gold-"+p.gold);
			t.removed = true;
			remove_treasures();
		}
	}

	/// <summary>
	/// Callback passed to BonusGetUI; it enables this panel again.
	/// </summary>
	void BonusOK() {
		Enable();
	}
	
	/// <summary>
	/// Every UI stays disabled until the reply; a null reply enables them again.
	/// </summary>
	void cs_bonus_start_0x4a1() {
		DisableAll();
		CSBonusStart_0x4A1 p = new CSBonusStart_0x4A1();
		p.type = m_strStarter;
		RootUI.m_client.Send(CMD_BONUS_START, p, new tcp_client.delegate_handler(sc_bonus_start_0x4a1));
	}

	/// <summary>
	/// Finds the won prize by location and lays it out in the clicked slot, spreading the rest
	/// randomly. Clearing bonuses empties the character's own list, and the count and filter state
	/// are reset, so the draw cannot be repeated. The won prize is then handed to BonusGetUI.
	/// </summary>
	void sc_bonus_start_0x4a1(System.IO.MemoryStream stream, object arg) {
		if(stream == null) {
			EnableAll();
			return;
		}
		StoC.SCBonusStart_0x4A1 p = JSProtoBuf.Serializer.Deserialize<StoC.SCBonusStart_0x4A1>(stream);
		List<_Treasure> bonuses = get_treasures();
		int foundIdx = -1;
		for(int i=0; i < bonuses.Count; i++) {
			if(bonuses[i].location == p.location) {
				foundIdx = i;
				break;
			}
		}

		makeTreasures(bonuses,foundIdx);
		bonuses.Clear();

		m_bShowTreasure = true;
		m_bTreasured = true;
		set_count(0);
		set_filter(false);
		set_filter_count(0);

		BonusLoading();
		Disable();

		_Treasure treasure = m_treasures[m_iSelected];
		List<_Treasure> l = new List<_Treasure>();
		l.Add(treasure);
		BonusGetUI bg = GetComponent<BonusGetUI>();
		bg.SetBonus(m_prevUI, this, l, BonusOK);
		bg.MyLoading();
	}

	/// <summary>
	/// Moves the prize to its slot's rect, queues its icon asset and stores it at that slot.
	/// </summary>
	void makeTreasure(int idx, _Treasure t) {
		Rect rt = bonusRects[m_iTreasureCount][idx];
		t.x = rt.x;
		t.y = rt.y;
		AddAsset(t.getIconName(),false);
		m_treasures[idx] = t;
	}

	/// <summary>
	/// bonuses.Count must not exceed m_iTreasureCount, or the slot lookup goes out of range; an
	/// empty list leaves m_treasures null. With 4 prizes, clicked slot 2 and the won prize at index
	/// 3, OpenIdx is 0,1,3: prize 3 goes to slot 2, and prizes 0 to 2 take slots 0, 1 and 3 at
	/// random. With iSel -1 every prize is placed at random.
	/// </summary>
	void makeTreasures(List<_Treasure> bonuses, int iSel) {
		m_treasures = null;
		if(bonuses.Count > 0) { m_treasures = new _Treasure[bonuses.Count]; }
		List<int> OpenIdx = new List<int>();

		for(int i=0; i<bonuses.Count; i++) {
			if(i != m_iSelected || iSel == -1) OpenIdx.Add(i);
		}

		if(m_iSelected != -1 && iSel != -1) {
			makeTreasure(m_iSelected,bonuses[iSel]);
		}

		System.Random rand = new System.Random();
		for(int i=0; i<bonuses.Count; i++) {
			if(iSel == i && m_iSelected != -1) continue;
			int idx = rand.Next(0,OpenIdx.Count);
			int treasureIdx = OpenIdx[idx];
			OpenIdx.RemoveAt(idx);
			makeTreasure(treasureIdx,bonuses[i]);
		}
	}

	/// <summary>
	/// The value is stored on the character as a byte.
	/// </summary>
	void set_count(int i) {
		((Database._character)Global.character_).treasure_count = (byte)i;
	}

	void set_filter(bool i) {
		((Database._character)Global.character_).treasure_filter = i;
	}

	void set_filter_count(int i) {
		((Database._character)Global.character_).treasure_filter_count = (byte)i;
	}

	int get_count() {
		return ((Database._character)Global.character_).treasure_count;
	}

	bool get_filter() {
		return ((Database._character)Global.character_).treasure_filter;
	}

	int get_filter_count() {
		return ((Database._character)Global.character_).treasure_filter_count;
	}

	/// <summary>
	/// Only the Battle flow searches the character's prize list by location; the other starters get
	/// null.
	/// </summary>
	_Treasure get_treasure(byte location) {
		if(m_strStarter == "Faction")
		{
			return null;
		}
		else if(m_strStarter == "Raid")
		{
			return null;
		}
		else if(m_strStarter == "Shop")
		{
			return null;
		}

		foreach (_Treasure treasure in Global.character_.treasures_) {
			if (treasure.location == location) {
				return treasure;
			}
		}
		return null;
	}

	/// <summary>
	/// Returns the character's own list rather than a copy, so callers that change it change the
	/// character's data.
	/// </summary>
	List<_Treasure> get_treasures() {
		if(m_strStarter == "Faction")
		{
			return null;
		}
		else if(m_strStarter == "Raid")
		{
			return null;
		}
		else if(m_strStarter == "Shop")
		{
			return null;
		}

		return Global.character_.treasures_;
	}

	/// <summary>
	/// Drops every prize marked removed from the character's list; the Faction, Raid and Shop flows
	/// leave it untouched.
	/// </summary>
	void remove_treasures() {
		if(m_strStarter == "Faction") return;
		else if(m_strStarter == "Raid") return;
		else if(m_strStarter == "Shop") return;

		foreach(_Treasure t in m_treasures) {
			if(t.removed) {
				Global.character_.treasures_.Remove(t);
			}
		}
	}
}
