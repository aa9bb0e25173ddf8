/*
 * Shows one general's divine star tree, the one picked by kills_id, and lets the player activate
 * its next star with orange souls, or with gold to cover the gap. MyLoading stores the ids and
 * starts the asset load. Show then builds the styles and labels, and on each Phone_OnGUI pass
 * GetGeneralData and SetGeneralData rebuild KillFamily, SkillModFamily and SpecData from the
 * templates before anything is drawn. An activation goes through cs_divine_general_star, and the
 * sended flag holds back further requests until sc_divine_general_star handles the reply and
 * updates the character, souls, gold and scroll position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;
using game.net;

public class DivineGeneralTrainUI : BaseUI
{
	/// <summary>
	/// One entry per star template found between start_id and max_id, in id order; rebuilt from
	/// scratch by GetGeneralData on every GUI pass.
	/// </summary>
	private List<KillLevelDatas> KillFamily = new List<KillLevelDatas> ();
	/// <summary>
	/// Holds at most one entry: the first skill_mod star above the current level, or nothing once
	/// none remains.
	/// </summary>
	private List<Skillmod> SkillModFamily = new List<Skillmod> ();
	private Texture2D texTitle, faceicon;
	/// <summary>
	/// Both ids are set in MyLoading before loading starts, because Show builds asset names from
	/// them.
	/// </summary>
	private uint general_id;
	/// <summary>
	/// Tree id counted from 1; every scroll array is indexed with kills_id-1, so it must be 1, 2 or
	/// 3.
	/// </summary>
	private int kills_id;
	/// <summary>
	/// Set when a star-up request is sent and cleared when its reply arrives, so repeated clicks
	/// send only one request.
	/// </summary>
	private bool sended;
	private GUIStyle
		texDi2 = new GUIStyle (), 
		jnd = new GUIStyle (), 
		bar02 = new GUIStyle (), 
		di1 = new GUIStyle (), 
		di3 = new GUIStyle (), 
		general_tu = new GUIStyle (), 
		shenyun1 = new GUIStyle (), 
		shenyun2 = new GUIStyle (), 
		shenyun3 = new GUIStyle (), 
		bar9 = new GUIStyle (), 
		kill_zi = new GUIStyle (), 
		kill_icon = new GUIStyle (), 
		bar6 = new GUIStyle (), 
		bar7 = new GUIStyle (), 
		bar8 = new GUIStyle (), 
		bar10 = new GUIStyle (), 
		fonts = new GUIStyle (), 
		styDi1 = new GUIStyle (), 
		lights = new GUIStyle (), 
		btn_wujiang = new GUIStyle (), 
		bar7light = new GUIStyle();
	private _ButtonStyle btn_duihuan = new _ButtonStyle (), btn_jihuo = new _ButtonStyle (), btnGather = new _ButtonStyle (), btn_xiangxi = new _ButtonStyle ();
	/// <summary>
	/// One scroll position per tree, copied to and from ScrollControl on every draw so that other
	/// code can move the list.
	/// </summary>
	private Vector2[] scrollkills = new Vector2[3];
	private int[]scroll_index_kills=new int[3];
	/// <summary>
	/// Seven stat labels filled in Show; row i of DrawKillsData pairs DataName[i] with the sum for
	/// SpecName[i].
	/// </summary>
	private string[] DataName = new string[7];
	/// <summary>
	/// Gem_anim is 0 while the glow fades out and 1 while it fades in; Update keeps Gem_alpha
	/// between 0.1 and 1.
	/// </summary>
	private int Gem_anim;
	private float Gem_alpha = 1f;
	private ScenarioSection ss=new ScenarioSection();
	/// <summary>
	/// Spec key to summed param over all activated stars of the general; keys with no activated
	/// star stay absent and are drawn as +0.
	/// </summary>
	private Dictionary<string, int> SpecData = new Dictionary<string, int> ();
	private string[] SpecName = new string[7]{"spec_strength","spec_leadership","spec_power","spec_attack","spec_defence","spec_spell","spec_hp"};
	/// <summary>
	/// One row of the star list; frame is "jihuohou" for activated, "jihuozhong" for the next to
	/// activate, "weijihuo" for later stars.
	/// </summary>
	public class KillLevelDatas
	{
		public string frame;//加载哪张状态图
		public string killdesc;//显示什麼技能名稱
		public Color font_color;//字體顏色
		
		public KillLevelDatas()
		{
			
		}
		
		public KillLevelDatas(string _frame,string _killdesc,Color _font_color)
		{
			frame = _frame;
			killdesc = _killdesc;
			font_color = _font_color;
			
		}
	}
	
	/// <summary>
	/// The next skill_mod star; ilevel is its position in the tree counted from 1, which the footer
	/// line shows.
	/// </summary>
	public class Skillmod
	{
		public string desc;
		public int ilevel;        //设定的技能等级
		public int alevel;        //已激活技能等级
		
		public Skillmod()
		{
			
		}
		
		public Skillmod(string _desc,int i_level, int active_level)
		{
			desc = _desc;
			ilevel = i_level;
			alevel = active_level;
		}
	}
	
	public DivineGeneralTrainUI()
	{

	}
	
	/// <summary>
	/// Registers three scroll infos, one per tree, so each tree keeps its own scroll position.
	/// </summary>
	public override void Start()
	{
		base.Start();
		for (int i = 0; i < 3; i++)
		{
			scroll_index_kills[i] = ScrollControl.RegisterInfo();
		}

		fonts.font = __BaseUI.GetFontCache().ArialFont;
		fonts.alignment = TextAnchor.MiddleRight;
		fonts.fontStyle = FontStyle.Italic;
	}
	
	/// <summary>
	/// Moves the alpha like a triangle wave at 1 per second: from 1 down to 0.1 takes about 0.9 s,
	/// then it climbs back. Only the glow behind the "jihuozhong" row uses it.
	/// </summary>
	void Update(){
		if(Gem_anim==0){
			Gem_alpha -=Time.deltaTime;
			if(Gem_alpha<0.1)
			{
				Gem_alpha=0.1f;
				Gem_anim=1;
			}
		}else if(Gem_anim==1){
			Gem_alpha +=Time.deltaTime;
			if(Gem_alpha>1f)
			{
				Gem_alpha=1.0f;
				Gem_anim=0;
			}
		}
	}
	
	/// <summary>
	/// general_id 武將ID  killid 殺系ID
	/// </summary>
	public void MyLoading(uint id,int killid)
	{
		BaseAsset.lds.Visible_sub();
		
		DisableAll();
		
		AddAsset("ui_divinegeneralrecruit");
		
		general_id = id;
		kills_id = killid;
		
		CollectingStart(false);
		
		this.StartLoading();
		
	}

	/// <summary>
	/// Runs after the bundle has loaded. setCurRep first sets the start scroll, then the labels and
	/// styles are built, and the screen is shown and the loading overlay hidden last.
	/// </summary>
	protected override void Show()
	{
		base.Show();
		
		AssetBundle ui = BaseAsset.was.GetAsset("ui_divinegeneralrecruit");
		setCurRep();
		
		// DataName entries 0 to 2 come from string ids 20616 to 20618, entry 3 from 401, entry 4
		// from 20619 and entries 5 and 6 from 402 and 403.
		for (int i = 0; i < 3; i++)
		{
			int indx = 20616+i;
			DataName[i] = load_str((uint)indx);
		}
		DataName[3] = load_str(401);
		DataName[4] = load_str(20619);
		for (int i = 0; i < 2; i++)
		{
			int indx = 402 + i;
			DataName[5 + i] = (__BaseUI.load_str((uint)indx));
		}
		
		texTitle = ui.Load("ui_biaoti1") as Texture2D;
		__BaseUI.init_lable(ui, "ui_di2", ref texDi2);
		__BaseUI.init_lable(ui, "zi_jnd", ref jnd);
		__BaseUI.init_lable(ui, "ui_bar02", ref bar02);bar02.border=new RectOffset(2,2,2,2);
		__BaseUI.init_lable(ui, "icon_tu"+general_id.ToString(), ref general_tu);
		__BaseUI.init_lable(ui, "ui_di1", ref di1);
		__BaseUI.init_lable(ui, "ui_di3", ref di3);di3.border=new RectOffset(0,0,50,50);
		__BaseUI.init_lable(ui, "ui_bar9", ref bar9);
		__BaseUI.init_lable(ui, "ui_bar6", ref bar6);
		__BaseUI.init_lable(ui, "ui_bar7", ref bar7);
		__BaseUI.init_lable(ui, "ui_bar8", ref bar8);
		__BaseUI.init_lable(ui, "ui_bar10", ref bar10);
		__BaseUI.init_lable(ui, "ui_di1", ref styDi1);
		__BaseUI.init_lable(ui, "ui_light", ref lights);
		__BaseUI.init_lable(ui, "ui_bar7_light", ref bar7light);
		btn_duihuan.make(ui, "button_duihuan");
		btn_jihuo.make(ui, "button_jihuo");
		btnGather.make(ui, "button_jianghun");
		// The invisible portrait button takes the light texture and overflow as its hover look.
		btn_wujiang.hover.background = lights.normal.background;
		btn_wujiang.overflow=lights.overflow;
		btn_xiangxi.make(ui, "button_xiangxi");

		// Cleared here so a request left pending from an earlier visit does not lock the activate
		// button.
		sended = false;
		
		// Icon names join both ids, for example general 12 in tree 2 gives "icon_shenyun12_2".
		__BaseUI.init_lable(ui, "icon_shenyun"+general_id.ToString()+"_"+kills_id.ToString(), ref kill_icon);
		__BaseUI.init_lable(ui, "icon_zi"+general_id.ToString()+"_"+kills_id.ToString(), ref kill_zi);
		
		AddFace ();
		
		EnableAll();

		Visible ();
		BaseAsset.lds.Hide();
	}

	private static Dictionary<string, int> dz;
	private static Dictionary<string, int> ea;
	
	/// <summary>
	/// Asks for the face asset only; LoadSuccessSub turns it into faceicon, which the general
	/// tooltip uses.
	/// </summary>
	void AddFace(){
		Database._general_template _gt=Global.getTemplate ("general_template", general_id) as Database._general_template;
		if (null != _gt){
			AddAssetSub ("face" + _gt.icon);
		}
	}
	
	public override void LoadSuccessSub (string AssetName)
	{
		base.LoadSuccessSub (AssetName);
		// The texture name is rebuilt from the same template icon that AddFace requested.
		Database._general_template _gt=Global.getTemplate ("general_template", general_id) as Database._general_template;
		if(null!=_gt){
			faceicon = BaseAsset.LoadTexture ("face" + _gt.icon);
		}
	}
	
	/// <summary>
	/// Picks the start scroll offset: top for levels up to 5 and for a full tree, else 36 units per
	/// level above 5, e.g. level 8 of 12 gives (8-5)*36 = 108.
	/// </summary>
	private void setCurRep(){
		int curLevel=Global.character_.GetDivineGeneralLevel((ushort)general_id,kills_id);
		int maxLevel=GetMaxCount(general_id,kills_id);
		if(curLevel==maxLevel){
			ScrollControl.infos[(scroll_index_kills[kills_id-1])].SetStartPos(new Vector2(0f,0f));
		}else if(curLevel>=6){
			ScrollControl.infos[(scroll_index_kills[kills_id-1])].SetStartPos(new Vector2(0f,(curLevel-5)*36f));
		}else{
			ScrollControl.infos[(scroll_index_kills[kills_id-1])].SetStartPos(new Vector2(0f,0f));
		}
	}

	/// <summary>
	/// Draws the frame, the top bar buttons and the portrait, then recomputes the tree and stats
	/// before drawing them, so each pass shows the latest character state.
	/// </summary>
	protected override void Phone_OnGUI()
	{
		if (!base.BeginGUI_PHONE (__BaseUI.UIDepth_Sub, __BaseUI._bgStyle_phone, texTitle)){
			return;
		}
		GUI.BeginGroup (__BaseUI._rect_beginGroup (0f,0f,960,640.0f));
		
		__BaseUI.Label(__BaseUI._rect_container(11, 53,937, 576),string.Empty,__BaseUI._boxnew4Style);
		__BaseUI.Label(__BaseUI._rect_container(436, 74,495, 537),string.Empty, __BaseUI._boxnew11Style);
		
		// 顶栏的东西 -----------------------------
		float left = DrawTopBar (__BaseUI._ziOrangeSoul, __BaseUI._soulorange.normal.background, ((Database._character)Global.character_).generalsoul_orange.ToString(), true);
		
		// 橙魂
		if (btnGather.Button (true, __BaseUI._rect((phone_screen_width - left - topButtonWidth) * 0.5f + left, 10, 108, 49), string.Empty)) 
		{
			// Works as a toggle: if the gather screen is already the sub UI it closes, otherwise
			// it opens on "SoulUI" and returns here through MainUI._divine_general when closed.
			GeneralSoulGatherUI subui = ((Component)BaseUI.GetRootUI()).GetComponent<GeneralSoulGatherUI>();
			if(MainUI.IsSubUI(subui))
			{
				MainUI.SetSubUI(null);
			}
			else
			{
				__BaseUI.subui = "resource_soul";
				MainUI.SetSubUI(subui);
				Hashtable list = new Hashtable();
				list.Add("subui", "SoulUI");
				subui.SubLoading(list, new delegate_OnClose(MainUI._divine_general));
			}
		}
		// The exchange of orange souls opens beside the gather button; closing it comes back here.
		if (btn_duihuan.Button (true, __BaseUI._rect((phone_screen_width - left - topButtonWidth) * 0.5f + left + 112, 10, 108, 49), string.Empty))
		{
			// Opens the exchange screen for the same general and tree.
			DivineGeneralPowerUI power = ((Component)BaseUI.GetRootUI()).GetComponent<DivineGeneralPowerUI>();
			MainUI.SetSubUI(power);
			power.MyLoading(general_id, kills_id);
		}
		
		string Skillname = Global.character_.GetDivineGeneralSkillName(general_id);
		// The tooltip string "general"+id is parsed back in drawTooltips to show the general
		// tooltip.
		if (GUI.Button(__BaseUI._rect(47,73,378, 517), new GUIContent(string.Empty, "general"+general_id.ToString()), btn_wujiang)) 
		{
			// Same toggle pattern as the gather button, for the general detail screen.
			GeneralRecruitUI general = ((Component)BaseUI.GetRootUI()).GetComponent<GeneralRecruitUI>();
			if(MainUI.IsSubUI(general))
			{
				MainUI.SetSubUI(null);
			}
			else
			{
				general.SubLoading(general_id, new GeneralRecruitUI.delegate_detail_close(MainUI._divine_general));
				MainUI.SetSubUI(general);
			}
		}

		// The portrait is drawn over the button's rect after the button, so the button's hover
		// light shows under the picture.
		__BaseUI.Label(__BaseUI._rect(47,73,378, 517),string.Empty,general_tu);

		// 武将信息
		__BaseUI.Label(__BaseUI._rect(75,210,300, 270),string.Empty, di3);

		__BaseUI.Label(__BaseUI._rect(151,427,200,20),__BaseUI.load_str(20640,Skillname), __BaseUI._textLeft,new Color32(132,168,21,255),20);
		
		// Must come before the draw calls that read KillFamily, SkillModFamily and SpecData.
		GetGeneralData(general_id,kills_id);
		SetGeneralData();
		Drawkills_Phone();
		DrawKillsData_Phone ();

		GUI.EndGroup ();
		// When EndGUI_PHONE returns true, this screen goes back to the recruit screen of the same
		// general.
		if (base.EndGUI_PHONE (true)){
			DivineGeneralRecruitUI subui = GameObject.Find("/Root/RootUI").GetComponent<DivineGeneralRecruitUI>();
			MainUI.SetSubUI(subui);
			subui.MyLoading(general_id);
		}
	}
	
	/// <summary>
	/// Draws only the seven values, in SpecName order; any stat with no activated star shows "+0".
	/// </summary>
	void DrawKillsData_Phone()
	{
		int _level = (int)0;
		if(SpecData.Count>0){
			for (int i = 0;i < 7; i++){
				if(SpecData.ContainsKey(SpecName[i]))
				{
					__BaseUI.Label(__BaseUI._rect(225, 254 + i * 25, 100, 20), "+" + SpecData[SpecName[i]].ToString(), __BaseUI._numLeft, new Color32(178,178,178,255), 20);
				}
				else
				{
					__BaseUI.Label(__BaseUI._rect(225, 254 + i * 25, 100, 20), "+" + _level.ToString(), __BaseUI._numLeft, new Color32(178,178,178,255), 20);
				}
			}
		}else{
			for (int i = 0;i < 7; i++){
				__BaseUI.Label(__BaseUI._rect(225, 254 + i * 25, 100, 20), "+" + _level.ToString(), __BaseUI._numLeft, new Color32(178,178,178,255), 20);
			}
		}
	}
	
	/// <summary>
	/// The list viewport is six rows of 70, and the content height is at least six rows, e.g. 9
	/// stars give 630 and 4 stars give 420.
	/// </summary>
	void Drawkills_Phone (){
		__BaseUI.Label(__BaseUI._rect(449, 88, 467, 512),string.Empty,__BaseUI._boxnew5Style);
		__BaseUI.Label(__BaseUI._rect(511, 84, 68, 64),string.Empty, kill_icon);//殺系
		__BaseUI.Label(__BaseUI._rect(545, 102, 270, 32),string.Empty, kill_zi);
		__BaseUI.Label(__BaseUI._rect(469, 136, 427, 6),string.Empty, bar9);
		//等级
		int curlevel=Global.character_.GetDivineGeneralLevel((ushort)general_id,kills_id);
		// Shows the current level over the number of rows built, e.g. "3/10".
		__BaseUI.Label(__BaseUI._rect(815, 109, 100,20), curlevel.ToString() + "/" + KillFamily.Count.ToString(),  __BaseUI._numLeft, new Color32(178,178,178,255), 20);
		
		if (KillFamily.Count > 0)
		{
			int height = 70;
			int HHH = Math.Max(6, KillFamily.Count) * height;
			// Read before and written back after the scroll view, so that setCurRep and the reply
			// handler can move the list by setting ScrollControl.
			scrollkills[kills_id-1] = ScrollControl.infos [(scroll_index_kills [kills_id-1])].scrollpos;
			scrollkills [kills_id-1] = GUIHacks.BeginScrollView (__BaseUI._rect (472, 165, 500, height * 6), scrollkills [kills_id-1], __BaseUI._rect (0, 0, 500, HHH), false, true, new GUIStyle (), __BaseUI._vertScroll1 [0], height, 0, (scroll_index_kills [kills_id-1]));
			ScrollControl.infos [(scroll_index_kills [kills_id-1])].scrollpos = scrollkills [kills_id-1];
			
			// The requirement for the next star is looked up once per pass and shared by every
			// row's button.
			Database._divine_general_star _ds = GetUpLevelNeed(general_id, kills_id);
			
			for (int i = 0; i < KillFamily.Count; i++)
			{
				switch (KillFamily[i].frame) {
				case "jihuozhong":
					// The background colour is saved and restored so that only the glow pulses
					// with Gem_alpha.
					Color gem_color=GUI.backgroundColor;
					GUI.backgroundColor=new Color(GUI.backgroundColor.r,GUI.backgroundColor.g,GUI.backgroundColor.b,Gem_alpha);
					__BaseUI.Label(__BaseUI._rect(-7, i * height - 7, 440, 70), string.Empty, bar7light);
					GUI.backgroundColor=gem_color;
					__BaseUI.Label(__BaseUI._rect(2, i * height + 2, 422, 52),string.Empty,bar7);
					__BaseUI.OutlinedLabel(__BaseUI._rect(30, i * height + 12, 63, 24), (i + 1).ToString() + "　", fonts, new Color32(197,145,5,255), 42);
					__BaseUI.OutlinedLabel (__BaseUI._rect(55, i * height + 16, 20, 20), load_str (20622), __BaseUI._textLeft, new Color32 (197, 145, 5, 255), 13);
					__BaseUI.OutlinedLabel(__BaseUI._rect(90, i * height + 16, 300, 20), KillFamily[i].killdesc, __BaseUI._textLeft, new Color32 (197, 145, 5, 255), 13);
					// Checks the required level first, then the orange souls; if souls fall short,
					// the consume box asks for the gap in gold, e.g. skill_point 50 with 30 souls
					// asks for 20, and gold_OK sends the request with isgold true.
					if (btn_jihuo.Button(IsEnable(), __BaseUI._rect(307, i * height + 7, 108, 50), new GUIContent(string.Empty, "jihuo")))
					{
						if(null != _ds)
						{
							if(((Database._character)Global.character_).level < _ds.reqlevel)
							{
								__BaseUI.GetMessageBox().setMessage(string.Empty, string.Format(__BaseUI.load_str(20645), _ds.reqlevel), null);
							}
							else if(((Database._character)Global.character_).generalsoul_orange >= _ds.skill_point)
							{
								cs_divine_general_star(Global.GetOriginId(general_id), (byte)kills_id, false);
							}
							else
							{
								int cost = _ds.skill_point - ((Database._character)Global.character_).generalsoul_orange;
								BaseUI.GetConsumeUI().setConsume(cost, 46, gold_OK);
							}
						}
					}
					break;
				case "weijihuo":
					__BaseUI.Label(__BaseUI._rect(2, i * height + 2, 422, 52),string.Empty,bar8);
					__BaseUI.OutlinedLabel(__BaseUI._rect(30, i * height + 12, 63, 24), (i + 1).ToString() + "　", fonts, new Color32(178,178,178,255), 42);
					__BaseUI.OutlinedLabel (__BaseUI._rect(55, i * height + 16, 20, 20), load_str (20622), __BaseUI._textLeft, new Color32 (178, 178, 178, 255), 13);
					__BaseUI.OutlinedLabel(__BaseUI._rect(90, i * height + 16, 300, 20), KillFamily[i].killdesc, __BaseUI._textLeft, new Color32 (178, 178, 178, 255), 13);
					break;
				case "jihuohou":
					__BaseUI.Label(__BaseUI._rect(2, i * height + 2, 422, 52),string.Empty,bar6);
					__BaseUI.OutlinedLabel(__BaseUI._rect(30, i * height + 12, 63, 24), (i + 1).ToString() + "　", fonts, new Color32(132,168,21,255), 42);
					__BaseUI.OutlinedLabel (__BaseUI._rect(55, i * height + 16, 20, 20), load_str (20622), __BaseUI._textLeft, new Color32 (132, 168, 21, 255), 13);
					__BaseUI.OutlinedLabel(__BaseUI._rect(90, i * height + 16, 300, 20), KillFamily[i].killdesc, __BaseUI._textLeft, new Color32 (132, 168, 21, 255), 13);
					break;
				}
			}
			
			GUIHacks.EndScrollView();
		}
		
		// The footer names the next skill_mod star by its position in the tree and shows its
		// description.
		if (SkillModFamily.Count > 0)
		{
			__BaseUI.Label(__BaseUI._rect(65, 537, 370, 58), string.Empty, bar10);
			ss.font_size=20;
			ss.makes_string(String.Format(__BaseUI.load_str(20634), SkillModFamily[0].ilevel), __BaseUI._textLeft);
			ss.draw(219, 545, 200, 20, __BaseUI._textLeft);
			__BaseUI.Label(__BaseUI._rect(96, 570, 325, 20), SkillModFamily[0].desc, __BaseUI._textNCenter, new Color32 (197, 145, 5, 255), 20);
		}
	}

	/// <summary>
	/// Same layout as Drawkills_Phone with 36-unit rows and smaller boxes, and here the text colour
	/// comes from each entry's font_color.
	/// </summary>
	void Drawkills ()
	{
		__BaseUI.Label(__BaseUI._rect(375, 95, 400, 303),string.Empty,__BaseUI._boxnew5Style);
		__BaseUI.Label(__BaseUI._rect(374, 92, 54, 48),string.Empty, kill_icon);//殺系
		__BaseUI.Label(__BaseUI._rect(500, 108, 153, 24),string.Empty, kill_zi);
		__BaseUI.Label(__BaseUI._rect(455, 133, 227, 3),string.Empty, bar9);
		
		//等级
		int curlevel=Global.character_.GetDivineGeneralLevel((ushort)general_id,kills_id);
		__BaseUI.Label(__BaseUI._rect(680, 110, 60,20), curlevel.ToString() + "/" + KillFamily.Count.ToString(),  __BaseUI._numLeft, __BaseUI._clrWhite, 14);
		
		if (KillFamily.Count > 0)
		{
			int height = 36;
			int HHH = Math.Max(6, KillFamily.Count) * height;
			scrollkills[kills_id-1] = ScrollControl.infos [(scroll_index_kills [kills_id-1])].scrollpos;
			scrollkills [kills_id-1] = GUIHacks.BeginScrollView (__BaseUI._rect (395, 160, 370, height * 6), scrollkills [kills_id-1], __BaseUI._rect (0, 0, 370, HHH), false, true, new GUIStyle (), __BaseUI._vertScroll1 [0], height, 0, (scroll_index_kills [kills_id-1]));
			ScrollControl.infos [(scroll_index_kills [kills_id-1])].scrollpos = scrollkills [kills_id-1];
			
			Database._divine_general_star _ds = GetUpLevelNeed(general_id, kills_id);
			
			for (int i = 0; i < KillFamily.Count; i++)
			{
				switch (KillFamily[i].frame) {
				case "jihuozhong":
					Color gem_color=GUI.backgroundColor;
					GUI.backgroundColor=new Color(GUI.backgroundColor.r,GUI.backgroundColor.g,GUI.backgroundColor.b,Gem_alpha);
					__BaseUI.Label(__BaseUI._rect(-7, i * height - 6, 357, 46), string.Empty, bar7light);
					GUI.backgroundColor=gem_color;
					__BaseUI.Label (__BaseUI._rect (2, i * height + 2, 340, 30), string.Empty, bar7);
					__BaseUI.OutlinedLabel (__BaseUI._rect (6, i * height + 5+2, 63, 24), (i + 1).ToString () + "　", fonts, KillFamily[i].font_color, 28);
					__BaseUI.OutlinedLabel (__BaseUI._rect (50, i * height + 9+2, 20, 20), load_str (20622), __BaseUI._textLeft, KillFamily[i].font_color, 13);
					__BaseUI.OutlinedLabel (__BaseUI._rect (75, i * height + 9+2, 300, 20), KillFamily[i].killdesc, __BaseUI._textLeft, KillFamily[i].font_color, 13);
					
					if (btn_jihuo.Button (IsEnable(), __BaseUI._rect (282, i * height + 4+2, 57, 22), new GUIContent (string.Empty, "jihuo"))) {
						if (null != _ds){
							if (((Database._character)Global.character_).level < _ds.reqlevel){
								__BaseUI.GetMessageBox().setMessage("", string.Format(load_str(20645), _ds.reqlevel),null);
							}else if(((Database._character)Global.character_).generalsoul_orange>= _ds.skill_point){
								cs_divine_general_star(Global.GetOriginId(general_id),(byte)kills_id,false);
							}else{
								int _cost=_ds.skill_point-((Database._character)Global.character_).generalsoul_orange;
								BaseUI.GetConsumeUI().setConsume(_cost,46,gold_OK);
							}
						}
					}
					break;
				case "weijihuo":
					__BaseUI.Label (__BaseUI._rect (2, i * height + 2, 340, 30), string.Empty, bar8);
					__BaseUI.OutlinedLabel (__BaseUI._rect (6, i * height + 5+2, 63, 24), (i + 1).ToString () + "　", fonts, KillFamily[i].font_color, 28);
					__BaseUI.OutlinedLabel (__BaseUI._rect (50, i * height + 9+2, 20, 20), load_str (20622), __BaseUI._textLeft, KillFamily[i].font_color, 13);
					__BaseUI.OutlinedLabel (__BaseUI._rect (75, i * height + 9+2, 300, 20), KillFamily[i].killdesc, __BaseUI._textLeft, KillFamily[i].font_color, 13);
					break;
				case "jihuohou":
					__BaseUI.Label (__BaseUI._rect (2, i * height + 2, 340, 30), string.Empty, bar6);
					__BaseUI.OutlinedLabel (__BaseUI._rect (6, i * height + 5+2, 63, 24), (i + 1).ToString () + "　", fonts, KillFamily[i].font_color, 28);
					__BaseUI.OutlinedLabel (__BaseUI._rect (50, i * height + 9+2, 20, 20), load_str (20622), __BaseUI._textLeft, KillFamily[i].font_color, 13);
					__BaseUI.OutlinedLabel (__BaseUI._rect (75, i * height + 9+2, 300, 20), KillFamily[i].killdesc, __BaseUI._textLeft, KillFamily[i].font_color, 13);
					break;
				}
			}
			
			GUIHacks.EndScrollView();
		}
		
		if (SkillModFamily.Count > 0)
		{
			__BaseUI.Label(__BaseUI._rect(375, 402, 377, 49), string.Empty, bar10);
			ss.font_size=14;
			ss.makes_string(String.Format(__BaseUI.load_str(20634), SkillModFamily[0].ilevel), __BaseUI._textLeft);
			ss.draw(519, 410, 200, 20, __BaseUI._textLeft);
			__BaseUI.Label(__BaseUI._rect(406, 427, 325, 20), SkillModFamily[0].desc, __BaseUI._textNCenter, new Color(1,0.6f,0,1), 14);
		}
	}
	
	/// <summary>
	/// Runs when the consume box closes; it always re-enables the UI and sends only when the player
	/// confirmed.
	/// </summary>
	void gold_OK(bool bOK, object[] objs)
	{
		EnableAll();

		if (bOK){
			cs_divine_general_star(Global.GetOriginId(general_id),(byte)kills_id,true);
		}
	}
	/// <summary>
	/// Number of stars in the tree, e.g. start 101 and max 110 give 10; 0 if the general has no
	/// such tree.
	/// </summary>
	private int GetMaxCount(uint g_id, int k_id)
	{
		Database._divine_general_star_start dgss = GetOrigin(g_id, k_id);
		int num = 0;
		if(null != dgss)
		{
			int st_id = (int)dgss.start_id;
			int max_id = (int)dgss.max_id;
			num = max_id - st_id + 1;
		}
		return num;
	}
	
	/// <summary>
	/// Turns a star id into its position counted from 1, e.g. 105 with start 101 gives 5; the value
	/// comes back unchanged when no tree matches.
	/// </summary>
	private int TurnLevel(uint g_id, int k_id,int _level)
	{
		Database._divine_general_star_start dgss = GetOrigin(g_id, k_id);
		int num = _level;
		if(null != dgss)
		{
			int st_id = (int)dgss.start_id;
			int max_id = (int)dgss.max_id;
			num++;
			num -= st_id;
		}
		return num;
	}
	
	/// <summary>
	/// Rebuilds both lists for one tree. The level is turned into the id of the last activated star
	/// (level-1+start), e.g. level 3 with start 101 gives 103: stars 101 to 103 are activated, 104
	/// is next and later ones wait.
	/// </summary>
	private void GetGeneralData(uint g_id, int k_id)
	{
		Database._divine_general_star_start dgss = GetOrigin(g_id, k_id);
		if(null != dgss)
		{
			int st_id = (int)dgss.start_id;
			int max_id = (int)dgss.max_id;
			ushort curLevel = Global.character_.GetDivineGeneralLevel((ushort)g_id, k_id);
			// Uses ushort arithmetic: at level 0 the decrement wraps to 65535 and adding start
			// wraps back to start-1, so the first star becomes the next to activate.
			curLevel--;
			curLevel += (ushort)st_id;
			KillFamily.Clear();
			SkillModFamily.Clear();
			for (int i = st_id; i <= max_id; i++)
			{
				// Star ids with no template are skipped, so KillFamily can hold fewer rows than
				// GetMaxCount reports.
				Database._divine_general_star _ds = Global.getTemplate("divine_general_star", (uint)i) as Database._divine_general_star;
				if(null != _ds)
				{
					KillLevelDatas kld = new KillLevelDatas();
					if(i == curLevel + 1)
					{
						kld = new KillLevelDatas("jihuozhong", load_str((uint)_ds.desc), new Color(0.4f, 0.4f, 0.4f));
					}
					else if(i <= curLevel)
					{
						kld = new KillLevelDatas("jihuohou", load_str((uint)_ds.desc), new Color(0, 1, 0));
					}
					else
					{
						kld = new KillLevelDatas("weijihuo", load_str((uint)_ds.desc), new Color(0.4f, 0.4f, 0.4f));
					}
					KillFamily.Add(kld);
				}
			}
			// A second pass stops at the first skill_mod star above the last activated id; alevel
			// gets that absolute id, not a level.
			for(int i = st_id; i <= max_id; i++)
			{
				Database._divine_general_star _ds = Global.getTemplate("divine_general_star", (uint)i) as Database._divine_general_star;
				if(null != _ds && _ds.spec == "skill_mod" && i > curLevel)
				{
					SkillModFamily.Clear();
					Skillmod sm = new Skillmod(load_str((uint)_ds.desc), i - st_id + 1, (int)curLevel);
					SkillModFamily.Add(sm);
					break;
				}
			}
		}
	}
	
	/// <summary>
	/// Sums param per known spec over the activated stars of every tree that shares the general's
	/// origin, not only the shown tree; any other spec value, such as skill_mod, adds nothing.
	/// </summary>
	public void SetGeneralData()
	{
		int origin = Global.GetOriginId(general_id);
		SpecData.Clear();
		foreach(object _obj in Global.getTemplates("divine_general_star_start").Values)
		{
			Database._divine_general_star_start dgss = _obj as Database._divine_general_star_start;
			
			if(origin == dgss.origin && null != dgss)
			{
				int st_id = (int)dgss.start_id;
				int max_id = (int)dgss.max_id;
				ushort curLevel = Global.character_.GetDivineGeneralLevel((ushort)general_id, (int)dgss.treeid);
				// Gives the last activated id, e.g. level 2 with start 201 runs the loop over 201
				// and 202; at level 0 the loop does not run.
				curLevel += (ushort)(st_id - 1);
				for (int i = st_id; i <= curLevel; i ++)
				{
					Database._divine_general_star _ds = Global.getTemplate("divine_general_star", (uint)i) as Database._divine_general_star;
					if (null != _ds)
					{
						if(_ds.spec == "spec_hp")
						{
							if(!SpecData.ContainsKey(_ds.spec))
							{
								SpecData.Add(_ds.spec, _ds.param);
							}
							else
							{
								SpecData[_ds.spec] += _ds.param;
							}
						}
						//攻击
						else if(_ds.spec == "spec_attack")
						{
							if(!SpecData.ContainsKey(_ds.spec))
							{
								SpecData.Add(_ds.spec, _ds.param);
							}
							else
							{
								SpecData[_ds.spec] += _ds.param;
							}
						}
						//武力
						else if(_ds.spec == "spec_strength")
						{
							if(!SpecData.ContainsKey(_ds.spec))
							{
								SpecData.Add(_ds.spec, _ds.param);
							}
							else
							{
								SpecData[_ds.spec] += _ds.param;
							}
						}
						//统帅
						else if(_ds.spec == "spec_leadership")
						{
							if(!SpecData.ContainsKey(_ds.spec))
							{
								SpecData.Add(_ds.spec, _ds.param);
							}
							else
							{
								SpecData[_ds.spec] += _ds.param;
							}
						}
						//魄力
						else if(_ds.spec == "spec_power")
						{
							if(!SpecData.ContainsKey(_ds.spec))
							{
								SpecData.Add(_ds.spec, _ds.param);
							}
							else
							{
								SpecData[_ds.spec] += _ds.param;
							}
						}
						//防御
						else if(_ds.spec == "spec_defence")
						{
							if(!SpecData.ContainsKey(_ds.spec))
							{
								SpecData.Add(_ds.spec, _ds.param);
							}
							else
							{
								SpecData[_ds.spec] += _ds.param;
							}
						}
						//法防
						else if(_ds.spec == "spec_spell")
						{
							if(!SpecData.ContainsKey(_ds.spec))
							{
								SpecData.Add(_ds.spec, _ds.param);
							}
							else
							{
								SpecData[_ds.spec] += _ds.param;
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// 衍生出起始点
	/// </summary>
	public static Database._divine_general_star_start GetOrigin(uint g_id, int k_id)
	{
		// Gets the origin from the general_origin template, or uses the general id cut to ushort,
		// then scans all tree starts; the first one whose origin and tree match wins, and the
		// result is null when none match.
		Database._general_origin go = Global.getTemplate("general_origin", g_id) as Database._general_origin;
		ushort origin = (ushort)g_id;
		if(null != go)
		{
			origin = go.origin;
		}
		Database._divine_general_star_start dgss = null;
		foreach(object _obj in Global.getTemplates("divine_general_star_start").Values)
		{
			Database._divine_general_star_start _dgss = (Database._divine_general_star_start)_obj;
			if(origin == _dgss.origin && k_id == _dgss.treeid)
			{
				dgss = _dgss;
				break;
			}
		}
		return dgss;
	}

	/// <summary>
	/// 达到下一级需要满足的条件
	/// </summary>
	public Database._divine_general_star GetUpLevelNeed(uint g_id, int k_id)
	{
		// Reads general_id and kills_id from the fields and ignores both parameters. The next star
		// id is level+start, e.g. level 3 with start 101 looks up 104; at full level this is one
		// past max_id.
		Database._divine_general_star_start dgss = GetOrigin(general_id, kills_id);
		Database._divine_general_star _ds = null;
		if(null != dgss)
		{
			int st_id = (int)dgss.start_id;
			ushort curLevel = Global.character_.GetDivineGeneralLevel((ushort)general_id, kills_id);
			_ds = Global.getTemplate("divine_general_star", (uint)(curLevel + st_id)) as Database._divine_general_star;
		}
		return _ds;
	}

	/// <summary>
	/// 当前技能的数据
	/// </summary>
	public Database._divine_general_star GetNowSkillData(uint g_id, int k_id)
	{
		// The current star is level+start-1; called right after an OK reply, it gives the star
		// that was just activated.
		Database._divine_general_star_start dgss = GetOrigin(general_id, kills_id);
		Database._divine_general_star _ds = null;
		if(null != dgss)
		{
			int st_id = (int)dgss.start_id;
			ushort curLevel = Global.character_.GetDivineGeneralLevel((ushort)general_id, kills_id);
			_ds = Global.getTemplate("divine_general_star", (uint)(curLevel + st_id - 1)) as Database._divine_general_star;
		}
		return _ds;
	}

	/// <summary>
	/// The smaller layout of the stat block: draws the seven labels and then the values, "+0" when
	/// no star adds to a stat.
	/// </summary>
	void DrawKillsData ()
	{
		for(int i = 0; i < 7; i++)
		{
			__BaseUI.Label(__BaseUI._rect(160, 202 + i * 18, 41, 16), DataName[i], __BaseUI._textNLeft, __BaseUI._clrGreen, 14);
		}
		int _level = (int)0;
		if(SpecData.Count > 0)
		{
			for(int i = 0; i < 7; i ++)
			{
				if(SpecData.ContainsKey(SpecName[i]))
				{
					__BaseUI.Label(__BaseUI._rect(203, 202 + i * 18, 50, 16), "+" + SpecData[SpecName[i]].ToString(), __BaseUI._numLeft, __BaseUI._clrWhite, 13);
				}
				else
				{
					__BaseUI.Label(__BaseUI._rect(203, 202 + i * 18, 50, 16), "+" + _level.ToString(), __BaseUI._numLeft, __BaseUI._clrWhite, 13);
				}
			}
		}
		else
		{
			for(int i = 0; i < 7; i ++)
			{
				__BaseUI.Label(__BaseUI._rect(203, 202 + i * 18, 50, 16), "+" + _level.ToString(), __BaseUI._numLeft, __BaseUI._clrWhite, 13);
			}
		}
	}

	/// <summary>
	/// The tip strings come from GUIContent tooltips set while drawing. "jihuo" shows the soul cost
	/// of the next star, and the "skills" and "general" forms carry a number that is parsed with
	/// uint.Parse.
	/// </summary>
	public override void drawTooltips(string tip)
	{
		TooltipUI tui = __BaseUI.GetTooltipUI ();

		if (tip == "jihuo")
		{
			Database._divine_general_star _ds = GetUpLevelNeed(general_id, kills_id);
			if(null != _ds)
			{
				tui.ShowTooltipContent ((string)null, string.Format (__BaseUI.load_str (20632), _ds.skill_point), 300, __BaseUI._fontSize);
			}
		}

		if (tip.Contains ("skills")) {
			uint _id = uint.Parse (tip.Replace ("skills", string.Empty));
			__BaseUI.GetTooltipUI().ShowTooltipDivineGenSkill(string.Empty,(int)_id,0);
		}
		
		if (tip.Contains ("general")) {
			uint _id = uint.Parse (tip.Replace ("general", string.Empty));
			__BaseUI.GetTooltipUI().ShowTooltipGR(tt_owner,_id,faceicon,false);
		}
	}

	/// <summary>
	/// Sends message 870 only if no request is pending. The Hashtable carries the same arguments to
	/// the reply handler, which no longer sees the request object.
	/// </summary>
	public void cs_divine_general_star(ushort origin, byte treeid, bool isgold)
	{
		if (!sended)
		{
			sended = true;

			CSDivineGeneralStarUp_0x366 cs = new CSDivineGeneralStarUp_0x366();
			cs.origin = origin;
			cs.treeid = treeid;
			cs.isgold = isgold;	
			
			Hashtable ht = new Hashtable ();
			ht["origin"] = origin;
			ht["treeid"] = treeid;
			ht["isgold"] = isgold;
			
			RootUI.m_client.Send<CSDivineGeneralStarUp_0x366> ((ushort)870, cs, sc_divine_general_star, ht);
		}
	}
	
	/// <summary>
	/// sended is cleared first, so a null stream, such as a failed request, still lets the player
	/// try again.
	/// </summary>
	public void sc_divine_general_star (MemoryStream stream, object arg)
	{
		sended = false;
		
		if (null == stream)
			return;

		Hashtable ht = (Hashtable)arg;
		// These casts unbox the exact types stored in cs_divine_general_star (ushort, byte, bool);
		// storing any other type there would make them throw.
		ushort origin = (ushort)ht["origin"];
		byte treeid = (byte)ht["treeid"];
		bool isgold = (bool)ht["isgold"];

		SCDivineGeneralStarUp_0x366 sc = JSProtoBuf.Serializer.Deserialize<SCDivineGeneralStarUp_0x366> (stream);
		switch (sc.operate) {
			case SCDivineGeneralStarUp_0x366.Operate.OK:
				Global.character_.addDivineGeneralStar(origin, treeid);
				((Database._character)Global.character_).generalsoul_orange = (int)sc.skillpoint;
				Database._divine_general_star ds = GetNowSkillData(general_id, kills_id);
				if(isgold)
				{
					((Database._character)Global.character_).gold -= (int)sc.goldcost;
					BaseUI.drawStateBubble("gold-" + sc.goldcost);
					if(null != ds)
					{
						// In the gold path the soul bubble shows the star's cost minus the gold
						// paid, e.g. skill_point 50 with goldcost 20 shows -30.
						int costsoul = ds.skill_point - (int)sc.goldcost;
						BaseUI.GetRootUI()._drawBubble(-costsoul, __BaseUI._rect(UnityEngine.Screen.width / 2 - 400 + 373, UnityEngine.Screen.height / 2 - 240 + 31, 100, 45), null, 1, 37.5f, -20);
					}
				}
				else
				{
					if(null != ds)
					{
						int costsoul = ds.skill_point;
						BaseUI.GetRootUI()._drawBubble(-costsoul, __BaseUI._rect(UnityEngine.Screen.width / 2 - 400 + 373, UnityEngine.Screen.height / 2 - 240 + 31, 100, 45), null, 1, 37.5f, -20);
					}
				}
				int curlevel=Global.character_.GetDivineGeneralLevel((ushort)general_id,kills_id);
				// Scrolls down one 36-unit row when room is left and the level is 6 or more, e.g.
				// 10 stars with scroll 108 gives y 144 <= (10-6)*36 = 144, so the list moves to
				// 144.
				float y = ScrollControl.infos[scroll_index_kills[kills_id - 1]].scrollpos.y + 36;
				if(y <= (KillFamily.Count - 6)*36 && curlevel >= 6)
				{
					ScrollControl.infos[scroll_index_kills[kills_id - 1]].scrollpos.y += 36;
				}
				Global.character_.change_bvscore();
				break;
			// An error reply changes nothing; sended has already been cleared above.
			case SCDivineGeneralStarUp_0x366.Operate.Error:
				break;
		}
	}
}
