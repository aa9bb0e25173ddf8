/*
 * Lists the support entries held by the world or cross-server craft data as a scrollable table.
 * Each row shows the entry's craft type and turn, plus a result text chosen by its battle status.
 * MyLoading records the flag and parent and queues the ui_craft asset, and Show loads the
 * textures. Phone_OnGUI reads craft.supports from Global.craft_world or CraftUI.m_craft on every
 * frame, so the rows follow that list directly rather than a local copy.
 */
using UnityEngine;
using Database;

public class CraftMySupportUI : BaseUI
{
	private Texture2D texTitle;
	private GUIStyle ui_biao1 = new GUIStyle();
	private GUIStyle h_line = new GUIStyle();
	private GUIStyle v_line = new GUIStyle();
	
	private BaseUI parentUI;
	
	private bool isworld = false;
	
	public CraftMySupportUI()
	{
	}
	
	/// <summary>
	/// A single text builder is reused for every row; setParams is called before each row's text is
	/// built.
	/// </summary>
	private ScenarioSection ss = new ScenarioSection();
	
	Texture2D ui_zi_cc;
	Texture2D ui_zi_zcxq;
	
	int member_scrollid;
	public override void Start ()
	{
		base.Start ();
		// Phone_OnGUI uses this id to keep the scroll position between frames.
		member_scrollid = ScrollControl.RegisterInfo();
	}
	
	public void MyLoading(BaseUI pui,bool _isworld = false){
		isworld = _isworld;
		
		BaseAsset.lds.Visible_sub();
		DisableAll();
		
		AddAsset("ui_craft");
		parentUI = pui;
		
		CollectingStart(false);
		StartLoading();
	}
	
	int step = 33;
	protected override void Show ()
	{
		var ap = BaseAsset.was.GetAsset("ui_craft");
		
		texTitle = ap.Load("ui_biaoti3") as Texture2D;
		
		ui_zi_cc = ap.Load("ui_zi_cc") as Texture2D;
		ui_zi_zcxq = ap.Load("ui_zi_zcxq") as Texture2D;
		
		ui_biao1.normal.background = ap.Load("ui_biao1") as Texture2D;
		ui_biao1.border = new RectOffset(24,24,0,0);
		
		h_line.normal.background = ap.Load("ui_biao_heng") as Texture2D;
		h_line.border = new RectOffset(20,20,0,0);
		
		v_line.normal.background = ap.Load("ui_biao_shu") as Texture2D;
		v_line.border = new RectOffset(0,0,20,20);
		
		BaseAsset.lds.Hide();
		
		EnableAll();
		Visible();
	}
	
	protected override void Phone_OnGUI ()
	{
		if(!BeginGUI_PHONE(UIDepth_Sub2, _bgStyle_phone, texTitle))
			return;
		
		//--界面主框
		BeginGroup(_rect_beginGroup(0f, 0f, 960f, 640f));
		Label(_rectCT(468, 53f, 937f, 576f),string.Empty,_boxnew2Style);
		//黄框
		Label(_rectCT(438, 83f, 877f, 518f),string.Empty,_boxnew2Style_phone);
			//--介绍框
			BeginGroup(_rectCT(424,100,848,488));
			Label(_rect(0,0,848,488),string.Empty,_boxnew6Style);
			Label(_rect(3,3,841,33),string.Empty,ui_biao1);	
			DrawTexture(_rect(144,8,59,18),ui_zi_cc);
			DrawTexture(_rect(504,8,59,18),ui_zi_zcxq);
			Label(_rect(0,33,848,9),string.Empty, h_line);
			CrossCraft craft = (isworld) ? Global.craft_world : CraftUI.m_craft;
			// Ten rows of 33 pixels give a 330-pixel window; e.g. 25 entries make content of 9 +
			// 25*33 = 834 pixels.
			int listH = step*10;//本窗口高度-上排-标题栏高度
			Rect viewRect = _rect(1,34,860,listH);//窗口大小
			Rect scrollRect = _rect(0, 0, 860,9+craft.supports.Count*step);
			Vector2 pos = ScrollControl.infos[member_scrollid].scrollpos;//保存位置
			pos = GUIHacks.BeginScrollView(viewRect, pos, scrollRect, 
			                                false, true, 
			                                new GUIStyle(),
			                                _vertScroll1[0], 
			                                step, 0, member_scrollid);
			ScrollControl.infos[member_scrollid].scrollpos = pos;
			for (int index=0;index<craft.supports.Count;++index)
			{
				// Rows outside pos.y to pos.y+330 are skipped; at pos.y = 0, rows 0 to 10 are
				// drawn, since row 10 starts at exactly 330, and row 11 is skipped.
				if((index+1)*step < pos.y || (index)*step > pos.y+listH) 
					continue;//可视区域判断
				BeginGroup(_rect(0, 9+index*step,848,step));
				CrossCraftSupport ccs = craft.supports[index];
				// craft_type and turn index the static CrossCraft name tables directly.
				Label(_rect(112,-4,100,step),CrossCraft.CraftTypeStr[ccs.craft_type]+CrossCraft.CraftTurnStr[ccs.turn], _textNLeft,_clrWhite,20);
				ss.setParams(800,25,20);
				// The three statuses use different format strings; the ranking case passes only
				// other_name.
				switch(ccs.battle_status){
				case 1:	//获胜
					ss.makes_string(string.Format(load_str((int)20798), ccs.other_name, ccs.money_bonus, ccs.diamond_bonus),_textNLeft);
					break;
				case 2: //失败
					ss.makes_string(string.Format(load_str((int)20796), ccs.other_name, ccs.money_bonus, ccs.diamond_bonus),_textNLeft);
					break;
				case 3:	//排行奖励
					ss.makes_string(string.Format(load_str((int)20797), ccs.other_name),_textNLeft);
					break;
				default:
					break;
				}
				// The built text is drawn from x = 342 within the row group.
				ss.draw(_rect(342,1,400,step),_textNLeft);
				Label(_rect(1,23,868,9),string.Empty, h_line);
				EndGroup();
			}
			GUIHacks.EndScrollView();
		EndGroup();
		EndGroup();
		// Closing clears the sub-view on whichever craft screen matches isworld.
		if(EndGUI()) {
			if(isworld)
				CraftWorldUI.SetSubUI(null);
			else
				CraftUI.SetSubUI(null);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
