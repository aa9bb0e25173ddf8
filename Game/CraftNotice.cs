/*
 * Runs a touch-scrollable notice screen for the craft event, plus helpers that draw its schedule
 * lists and sign-up or report controls. MyLoading queues the "ui_craft" asset bundle, and Show
 * then loads every texture from it and copies the schedule times out of Global.craft_. After that,
 * Phone_OnGUI draws each frame, picking the title by Global.craft_.status, while Update turns
 * touch drags into the scrollPosition that the scroll view reads. The sign-up and report buttons
 * send the 0x601 and 0x603 requests, whose callbacks write into Global.craft_. A static slot,
 * shared by all instances, tracks one open sub-screen.
 */
using UnityEngine;
using System;
using Ionic.Zlib;
using JSProtoBuf;
using game.net.data;
using static game.net.tcp_client;
using game.net.data.StoC;
using game.net.data.CtoS;
using Database;

public class CraftNotice : BaseUI {

	/// <summary>
	/// Single sub-screen slot shared across every instance; only SetSubUI changes it, so the
	/// previous screen is hidden before it is replaced.
	/// </summary>
	private static BaseUI m_subui;
	private static string m_craftLevel="40";
	
	private Texture2D ui_startTime;
	private Texture2D texTitle;
	private Texture2D texTitle1;
	private Texture2D ui_di1;
	private Texture2D ui_zi_zbs;
	private Texture2D ui_zi_kfz;
	private Texture2D ui_bisaiguize;
	private Texture2D ui_notice_Content;
	
	//quanfu
	private GUIStyle ui_zi_ap = new GUIStyle();
	private GUIStyle ui_zi_ap2 = new GUIStyle();
	/// <summary>
	/// Indexed by DateTime.DayOfWeek (Sunday = 0 through Saturday = 6); Show fills slot 0 from the
	/// asset numbered 7, so Sunday uses "ui_z7_*" and Monday to Saturday use 1 to 6.
	/// </summary>
	private GUIStyle[] weekSty = new GUIStyle[7];
	private GUIStyle[] weekStyLight = new GUIStyle[7];
	/// <summary>
	/// One label style per schedule row: rows 0 to 7 of the local list, and rows 2 to 7 reused by
	/// the remote list.
	/// </summary>
	private GUIStyle[] eventSty = new GUIStyle[8];
	private GUIStyle[] eventStyLight = new GUIStyle[8];
	/// <summary>
	/// Local schedule times in order: sign-up open, sign-up close, trial, then the rounds of 16, 8,
	/// 4, 2 and 1; they are converted with TimeUtil.ServerTime when drawn.
	/// </summary>
	private uint[] LTime = new uint[8];
	/// <summary>
	/// Remote schedule times from trial to the final; entry i lines up with event row i + 2 of the
	/// local list.
	/// </summary>
	private uint[] RTime = new uint[6];
	/// <summary>
	/// Row to highlight in the schedule lists; the start value 100 matches no row, so nothing is
	/// lit until getCraftStatus assigns a real row.
	/// </summary>
	private int craftStatusID=100;
	private GUIStyle ui_bar1 = new GUIStyle();
	private GUIStyle ui_bar2 = new GUIStyle();
	private GUIStyle ui_bar3 = new GUIStyle();
	
	private GUIStyle ui_bar_light = new GUIStyle();
	private GUIStyle ui_jiangli = new GUIStyle();
	private GUIStyle ui_baoxiang1 = new GUIStyle();
	private GUIStyle ui_baoxiang2 = new GUIStyle();
	private GUIStyle ui_baoxiang3 = new GUIStyle();
	private _ButtonStyle signBtn = new _ButtonStyle();
	private _ButtonStyle viewReportBtn = new _ButtonStyle();
	private GUIStyle _uibox1 = new GUIStyle();
	
	/// <summary>
	/// Values are compared against the int type argument of the left-panel methods and are embedded
	/// in the bonus tooltip keys, so changing them changes those keys.
	/// </summary>
	private enum craftType
	{
		Local=0,
		Remote=12,
		
	}
	
	private bool scrollStart = false;
	private Vector2 scrollPosition = Vector2.zero;
	/// <summary>
	/// Replaced every frame by Phone_OnGUI with a 432-high rect; Update hit-tests touches against
	/// whichever rect was assigned last.
	/// </summary>
	private Rect scrollViewrect = _rect_container(14f, 84f, 395, 511f);
	
	private float light_alpha = 1.0f;
    private int light_anim = 1;
	
	// Use this for initialization
	public override void Start () {
	
		base.Start();	
	}
	
	private void Update()
    {
        int touchCount = Input.touchCount;
        if (touchCount > 0)
        {
            Touch touchOne = Input.GetTouch(0);
            bool inrect = scrollViewrect.Contains(touchOne.position);
            if (touchOne.phase == TouchPhase.Moved && inrect)
            {
                scrollStart = true;
                float msx = touchOne.deltaPosition.y;
				// The first assignment is overwritten; the scroll step is the touch delta scaled
				// by 8 and Global.scrollOffset.y. For example, a delta of 5 with an offset of 1
				// moves 40 units.
				msx = touchOne.deltaPosition.y * 8 * Global.scrollOffset.y;
                scrollPosition = new Vector2(scrollPosition.x, scrollPosition.y + msx);
            }
        }
        else
        {
            // Clearing the flag when no finger is down makes the scrollbar thumb switch back to
            // its idle style on the next draw.
            if (scrollStart == true)
            {
                scrollStart = false;
            }
        }
    }
	
	/// <summary>
	/// Shows the loading screen, disables input, and queues the "ui_craft" bundle; Show reads
	/// textures from that bundle, so it must be queued before Show runs.
	/// </summary>
	public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();
        AddAsset("ui_craft");
        CollectingStart(false);
        StartLoading();
    }
	
	protected override void Show()
    {
		// Every texture below comes from this bundle by name; Load gives null for a missing name,
		// so the matching style is drawn without a background.
		AssetBundle bundle0 = BaseAsset.was.GetAsset("ui_craft");
		texTitle = bundle0.Load("ui_biaoti1") as Texture2D;
		texTitle1 = bundle0.Load("ui_biaoti5") as Texture2D;
		ui_di1 = bundle0.Load("ui_di1_1") as Texture2D;
		
		
		
		ui_zi_zbs = bundle0.Load("ui_zi_zbs") as Texture2D;
		ui_zi_kfz = bundle0.Load("ui_zi_kfz") as Texture2D;
		ui_startTime = bundle0.Load("ui_startTime") as Texture2D;
		
		_uibox1.normal.background = bundle0.Load("ui_box") as Texture2D;
        _uibox1.border = new RectOffset(32, 32, 32, 32);
		
		ui_bisaiguize = bundle0.Load("ui_bisaiguize") as Texture2D;
		ui_notice_Content = bundle0.Load("ui_notice_Content") as Texture2D;
		
		ui_zi_ap.normal.background = bundle0.Load("ui_zi_ap") as Texture2D;
		ui_zi_ap2.normal.background = bundle0.Load("ui_zi_ap2") as Texture2D;
		ui_bar1.normal.background = bundle0.Load("ui_bar1") as Texture2D;
		ui_bar1.border = new RectOffset(0, 0, 20, 20);
		ui_bar2.normal.background = bundle0.Load("ui_bar2") as Texture2D;
		ui_bar2.border = new RectOffset(0, 0, 20, 20);
		ui_bar3.normal.background = bundle0.Load("ui_bar3") as Texture2D;
		ui_bar_light.normal.background = bundle0.Load("ui_bar_light") as Texture2D;
		
		ui_jiangli.normal.background = bundle0.Load("ui_jiangli") as Texture2D;
		ui_baoxiang1.normal.background = bundle0.Load("ui_baoxiang1") as Texture2D;
		ui_baoxiang2.normal.background = bundle0.Load("ui_baoxiang2") as Texture2D;
		ui_baoxiang3.normal.background = bundle0.Load("ui_baoxiang3") as Texture2D;
		signBtn.make(bundle0,"button_baoming");
		viewReportBtn.make(bundle0,"button_chakan");
		
		// Slot 0 is DayOfWeek.Sunday, so it takes the asset numbered 7.
		for(int i=0;i<7;i++){
			int ii = i;
			if(i==0) ii = 7; 
			weekSty[i] = new GUIStyle();weekSty[i].normal.background = bundle0.Load("ui_z" + ii + "_2") as Texture2D;
			weekStyLight[i] = new GUIStyle();weekStyLight[i].normal.background = bundle0.Load("ui_z" + ii + "_1") as Texture2D;
		}
		for(int i=0;i<8;i++){
			eventSty[i] = new GUIStyle();eventSty[i].normal.background = bundle0.Load("ui_zi_sc"+(i+1)+"_2") as Texture2D;
			eventStyLight[i] = new GUIStyle();eventStyLight[i].normal.background = bundle0.Load("ui_zi_sc"+(i+1)+"_1") as Texture2D;
		}
		// The schedule is copied by value here; changes to Global.craft_ after Show do not reach
		// the lists until Show runs again.
		LTime[0] = Global.craft_.sign_time;
		LTime[1] = Global.craft_.sign_time_over;
		LTime[2] = Global.craft_.ltrial_time;
		LTime[3] = Global.craft_.l16_time;
		LTime[4] = Global.craft_.l8_time;
		LTime[5] = Global.craft_.l4_time;
		LTime[6] = Global.craft_.l2_time;
		LTime[7] = Global.craft_.l1_time;
		RTime[0] = Global.craft_.rtrial_time;
		RTime[1] = Global.craft_.r16_time;
		RTime[2] = Global.craft_.r8_time;
		RTime[3] = Global.craft_.r4_time;
		RTime[4] = Global.craft_.r2_time;
		RTime[5] = Global.craft_.r1_time;
		
        // Undoes MyLoading's loading screen and DisableAll now that the assets are in place.
        BaseAsset.lds.Hide();
        EnableAll();
        Visible();
    }
	
	protected override void Phone_OnGUI()
	{
		// Statuses below 7 use the first title and 8 to 14 use the second; status 7 and anything
		// from 15 up draw nothing at all.
		if(Global.craft_.status < 7)
		{
			if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone,texTitle))
			    return;
		}
		else if(Global.craft_.status>7 && Global.craft_.status<15)
		{
			if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone,texTitle1))
		   	 return;
		}else{
			return;
		}
			
		GUI.BeginGroup(_rect_beginGroup(0,0,960,640));
		float pos_y = DrawTopBar(_ziMoney,_iconMoney, Global.character_.money.ToString(),_ziGold,_iconGold, Global.character_.gold.ToString(),false);
		
		Label(_rectCT(468f,53f, 937, 576), string.Empty,_boxnew2Style);
		
		Label(_rect(521f, 87f, 395, 511f), string.Empty,_boxnew12Style);
		GUI.DrawTexture(_rect(62f,102f,396f,394f),ui_di1);
		GUI.DrawTexture(_rect(30f,496f,490,114f),ui_startTime);
		
		BeginGroup(_rect_container(507f, 73f, 424f, 539f));
		Label(_rect_container(0f, 0f, 424f, 539f), string.Empty,_boxnew11Style);
		Label(_rect(16f,14f,395,511f), string.Empty, _uibox1);
		GUI.DrawTexture(_rect_container(73f,25f,277,39f),ui_bisaiguize);
		// The thumb is drawn with the real thumb style only while a touch drag is active;
		// otherwise it takes the track's style and blends in.
		GUI.skin.verticalScrollbarThumb = _verticalScrollbarThumb; 
        GUI.skin.verticalScrollbar = _verticalScrollbar;
        if (scrollStart)
        {
            GUI.skin.verticalScrollbarThumb = _verticalScrollbarThumb;
        }
        else
        {
            GUI.skin.verticalScrollbarThumb = _verticalScrollbar;
        }
        
		scrollViewrect = _rect_container(14f, 84f, 395, 432f);
        // The content is 1024 units tall inside a 432-unit viewport, which leaves 592 units of
        // scroll range for the rules texture.
        scrollPosition = GUI.BeginScrollView(scrollViewrect, scrollPosition, _rect_container(0f, 0f, 395, 1024), _verticalScrollbar, _verticalScrollbar);
		GUI.DrawTexture(_rect(6f,0f,383f,1024),ui_notice_Content);
        GUI.EndScrollView();
		EndGroup();
		GUI.EndGroup();

	    // Closing clears both the main screen's sub-screen and this class's static slot, so
	    // neither keeps a reference to a closed screen.
	    if (EndGUI())
        {
            MainUI.SetSubUI(null);
			SetSubUI(null);
        }	
	   
		
	}
	
	/// <summary>
	/// Draws the left panel for either the local or the remote list, picking its heading texture by
	/// type.
	/// </summary>
	private void drawLeftPanel(int type){
		if(type==(int)craftType.Local){
			GUI.DrawTexture(_rect(230f,150f,42f,128f),ui_zi_zbs);
		}else{
			GUI.DrawTexture(_rect(230f,177f,42f,128f),ui_zi_kfz);
		}
		// Statuses 2, 3, 8 and 9 show the sign-up state. Status 3 shows a fixed string, a
		// signed-up player sees a confirmation, only status 2 offers the button, and 8 or 9
		// without sign-up get another notice.
		if(Global.craft_.status==2||Global.craft_.status==3||Global.craft_.status==8||Global.craft_.status==9){
			if(Global.craft_.status==3)OutlinedLabel(_rect(173f,302,110,36f), load_str(20761), _textCenter,_clrYellowLight,16);
			else if(Global.craft_.issign)OutlinedLabel(_rect(173f,302,110,36f), load_str(20700), _textCenter,_clrYellowLight,16);
			else if(Global.craft_.status==2)
			{
				if(signBtn.Button(true,_rect(173f,302,110,36f),string.Empty))
				{
					// The level check happens on the client before any request is sent; a level
					// below 40 only shows a message box.
					if(Global.character_.level<40){//最小40级参赛；
						GetMessageBox().setMessage(string.Empty,load_str(20707), rmg);
					}else{
						CSCrossCraftAdd_0x601 req = new CSCrossCraftAdd_0x601();
						// The reply goes to sc_crosscraft_add_0x601, which sets
						// Global.craft_.issign; the panel then shows the signed-up label on a
						// later frame.
						RootUI.m_client.Send<CSCrossCraftAdd_0x601>(C_S.C_S_CROSSCRAFT_ADD_0x601, req, sc_crosscraft_add_0x601);
					}
				}
			}
			else OutlinedLabel(_rect(173f,302,110,36f), load_str(20701), _textCenter,_clrYellowLight,16);
			
			Label(_rect(65f, 405f, 340, 46f), string.Empty, ui_bar3);
			
			
			// The tooltip key encodes the type and the chest number; for example, type 12 and
			// chest 3 give "bouns12j3", which drawTooltips splits apart again.
			Label(_rect(85f,370,85,87), new GUIContent(string.Empty,"bouns"+type+"j1"), ui_baoxiang1,GUI.backgroundColor);
			Label(_rect(190f,370,85,87),new GUIContent(string.Empty,"bouns"+type+"j2"), ui_baoxiang2,GUI.backgroundColor);
			Label(_rect(295f,370,85,87),new GUIContent(string.Empty,"bouns"+type+"j3"), ui_baoxiang3,GUI.backgroundColor);
		}else{
			// Outside the sign-up statuses, the panel shows the player's own status text, built
			// from the character id.
			string stus = Global.craft_.getMyCraftStatusStr(Global.character_.id);
			if(Global.craft_.issign)
			{
				Label(_rect(61f, 370f, 340, 27f), string.Empty, ui_bar3);
				OutlinedLabel(_rect(61f, 370, 340f, 27f), stus, _textNCenter,_clrYellowLight,16);
				// The reports request and the toggle of the report screen run on the same click;
				// the reply fills Global.craft_ separately through sc_crosscraft_reports_0x603.
				if(viewReportBtn.Button(true,_rect(180f,425f,98,30f),string.Empty)){
					CSCrossCraftReports_0x603 req = new CSCrossCraftReports_0x603();
					RootUI.m_client.Send<CSCrossCraftReports_0x603>(C_S.C_S_CROSSCRAFT_REPORTS_0x603, req, sc_crosscraft_reports_0x603);
					CraftReportUI ui = GetRootUI().GetComponent<CraftReportUI>();
					// handle_sub_ui returns true only when the report screen was not already open,
					// so MyLoading runs only when opening and a second click closes the screen.
					if (handle_sub_ui(ui))
					    ui.MyLoading(this,false);
				}
			}else{
				Label(_rect(61f, 390f, 340, 46f), string.Empty, ui_bar3);
				OutlinedLabel(_rect(61f, 390, 340f, 46f), stus, _textNCenter,_clrYellowLight,16);
			}
		}
		
	
	
	}
	
	
	
	/// <summary>
	/// Phone-sized copy of drawLeftPanel with larger rects and font; its branch logic is identical,
	/// so status rules must be kept in step between the two.
	/// </summary>
	private void drawLeftPanel_Phone(int type){
		if(type==(int)craftType.Local){
			DrawTexture(_rect(261f,206f,72f,178f),ui_zi_zbs);
		}else{
			DrawTexture(_rect(261f,206f,72f,178f),ui_zi_kfz);
		}
		if(Global.craft_.status==2||Global.craft_.status==3||Global.craft_.status==8||Global.craft_.status==9){
			if(Global.craft_.status==3)OutlinedLabel(_rect(191f,396,148,56f), load_str(20761), _textCenter,_clrYellowLight,20);
			else if(Global.craft_.issign)OutlinedLabel(_rect(191f,396,148,56f), load_str(20700), _textCenter,_clrYellowLight,20);
			else if(Global.craft_.status==2){
				if(signBtn.Button(true,_rect(191f,396,148,56f),string.Empty))
				{
					if(Global.character_.level<40){//最小40级参赛；
						GetMessageBox().setMessage(string.Empty,load_str(20707), rmg);
					}else{
						CSCrossCraftAdd_0x601 req = new CSCrossCraftAdd_0x601();
						RootUI.m_client.Send<CSCrossCraftAdd_0x601>(C_S.C_S_CROSSCRAFT_ADD_0x601, req, sc_crosscraft_add_0x601);
					}
				}
			}
			else OutlinedLabel(_rect(191f,396,148,56f), load_str(20701), _textCenter,_clrYellowLight,20);
			
			Label(_rect(82f,470,104,94), new GUIContent(string.Empty,"bouns"+type+"j1"), ui_baoxiang1,GUI.backgroundColor);
			Label(_rect(218f,470,104,94),new GUIContent(string.Empty,"bouns"+type+"j2"), ui_baoxiang2,GUI.backgroundColor);
			Label(_rect(346f,470,104,94),new GUIContent(string.Empty,"bouns"+type+"j3"), ui_baoxiang3,GUI.backgroundColor);
		}else{
			string stus = Global.craft_.getMyCraftStatusStr(Global.character_.id);
			if(Global.craft_.issign)
			{
				OutlinedLabel(_rect(61f, 370, 340f, 27f), stus, _textNCenter,_clrYellowLight,20);
				if(viewReportBtn.Button(true,_rect(191f,396,148,56f),string.Empty)){
					CSCrossCraftReports_0x603 req = new CSCrossCraftReports_0x603();
					RootUI.m_client.Send<CSCrossCraftReports_0x603>(C_S.C_S_CROSSCRAFT_REPORTS_0x603, req, sc_crosscraft_reports_0x603);
					CraftReportUI ui = GetRootUI().GetComponent<CraftReportUI>();
					if (handle_sub_ui(ui))
					    ui.MyLoading(this,false);
				}
			}else{
				OutlinedLabel(_rect(61f, 390, 340f, 46f), stus, _textNCenter,_clrYellowLight,20);
			}
		}
		
	
	
	}
	
	/// <summary>
	/// Draws the eight local schedule rows, each 56 units apart starting at y 73, and lights the
	/// row equal to craftStatusID.
	/// </summary>
	private void drawLocalCraft_Phone(){
		BeginGroup(_rect(507f, 73f, 424f, 539f));
		Label(_rect(0f, 5f, 424f, 539f), string.Empty,_boxnew11Style);
		Label(_rectCT(71f, 28, 142, 28f), string.Empty, ui_zi_ap);
		for(int i=0;i<8;i++){
			DateTime LT = TimeUtil.ServerTime(LTime[i]);
			
			if(i==craftStatusID)
			{
				Label(_rectCT(172f,73+56*i,344,54), string.Empty, ui_bar2);
				Label(_rect(51f,86+56*i,68,24), string.Empty, weekStyLight[Convert.ToInt16(LT.DayOfWeek)]);
				Label(_rect(274f,86+56*i,98,26), string.Empty, eventStyLight[i]);
				
			}else{
				Label(_rectCT(172f,73+56*i,344,54), string.Empty, ui_bar1);
				Label(_rect(51f,86+56*i,68,24), string.Empty, weekSty[Convert.ToInt16(LT.DayOfWeek)]);
				Label(_rect(274f,86+56*i,98,26), string.Empty, eventSty[i]);
			}
			// Minutes are padded to two digits (5 gives "05"), but hours are not, so 9:05 shows as
			// "9:05".
			string _Min = LT.Minute.ToString();
			if(LT.Minute<10)
				_Min = "0"+LT.Minute.ToString();
			// String 20598 is formatted with the month and the day as its two arguments.
			Label(_rect(132f, 86f+56*i, 70f, 21f), string.Format(load_str(20598), LT.Month,LT.Day), _textNLeft,_clrWhite,20);
			Label(_rect(212f, 86f+56*i, 60f, 21f), LT.Hour+":"+_Min, _textNLeft,_clrWhite,20);
		}
		  
		EndGroup();
	}
	
	private void drawRemoteCraft_Phone(){//quanfu
		BeginGroup(_rect(507f, 73f, 424f, 539f));
		Label(_rect(0f, 5f, 424f, 539f), string.Empty,_boxnew11Style);
		Label(_rectCT(71f, 28, 142, 28f), string.Empty, ui_zi_ap2);
		for(int i=0;i<6;i++){
			// Remote row i shares event label and highlight index i + 2 with the local list, so
			// craftStatusID values 2 to 7 light the same stage in both lists.
			int ii = i+2;
			DateTime RT = TimeUtil.ServerTime(RTime[i]);
			if(ii==craftStatusID)
			{
				Label(_rectCT(172f,73 + 60*i, 344, 54), string.Empty, ui_bar2);
				Label(_rect(51f,86+60*i,68,24), string.Empty, weekStyLight[Convert.ToInt16(RT.DayOfWeek)]);
				Label(_rect(274f,86+60*i,98,26), string.Empty, eventStyLight[ii],_clrWhite,20);
			}else{
				Label(_rectCT(172f,73 + 60*i, 344, 54), string.Empty, ui_bar1);
				Label(_rect(51f,86+60*i,68,24), string.Empty, weekSty[Convert.ToInt16(RT.DayOfWeek)]);
				Label(_rect(274f,86+60*i,98,26), string.Empty, eventSty[ii],_clrWhite,20);
			}
			string _Min = RT.Minute.ToString();
			if(RT.Minute<10)_Min = "0"+RT.Minute.ToString();
			Label(_rect(132f, 86f+60*i, 70f, 21f), string.Format(load_str(20598), RT.Month,RT.Day), _textNLeft,_clrWhite,20);
			Label(_rect(212f, 86f+60*i, 60f, 21f), RT.Hour +":"+_Min, _textNLeft,_clrWhite,20);
		}
		  
		EndGroup();
	}

	
	private void drawLocalCraft(){
		
		BeginGroup(_rect(420, 60, 317, 398));
		Label(_rect(0f, 5f, 317, 393), string.Empty,_boxnew11Style);
		Label(_rectCT(46,7,92,15), string.Empty, ui_zi_ap);
		for(int i=0;i<8;i++){
			DateTime LT = TimeUtil.ServerTime(LTime[i]);
			
			if(i==craftStatusID)
			{
                // GUI.backgroundColor is global immediate-mode state; the old color is saved so
                // the faded alpha applies only to the glow bar and is restored before the next
                // control.
                Color _c = GUI.backgroundColor;
                GUI.backgroundColor = new Color(_c.r, _c.g, _c.b, light_alpha);
                
                
				Label(_rectCT(137f,25+44*i,275,47), string.Empty,ui_bar_light,GUI.backgroundColor);
				GUI.backgroundColor = _c;
				Label(_rectCT(132f,30+44*i,265,37), string.Empty, ui_bar2);
				Label(_rect(34f,38+44*i,58,21), string.Empty, weekStyLight[Convert.ToInt16(LT.DayOfWeek)]);
				Label(_rect(200f,38+44*i,86,21), string.Empty, eventStyLight[i]);
				
			}else{
				Label(_rectCT(132f,30+44*i,265,37), string.Empty, ui_bar1);
				Label(_rect(34f,38+44*i,58,21), string.Empty, weekSty[Convert.ToInt16(LT.DayOfWeek)]);
				Label(_rect(200f,38+44*i,86,21), string.Empty, eventSty[i]);
			}
			string _Min = LT.Minute.ToString();
			if(LT.Minute<10)
				_Min = "0"+LT.Minute.ToString();
			Label(_rect(102f, 38f+44*i, 70f, 21f), string.Format(load_str(20598), LT.Month,LT.Day), _textNLeft,_clrWhite);
			Label(_rect(160f, 38f+44*i, 40f, 21f), LT.Hour+":"+_Min, _textNLeft,_clrWhite);
		}
		  
		EndGroup();
	}
	
	private void drawRemoteCraft(){//quanfu
		BeginGroup(_rect(420, 60, 317, 398));
		Label(_rect(0f, 5f, 317, 393), string.Empty,_boxnew11Style);
		Label(_rectCT(46,7,92,15), string.Empty, ui_zi_ap2);
		for(int i=0;i<6;i++){
			int ii = i+2;
			DateTime RT = TimeUtil.ServerTime(RTime[i]);
			if(ii==craftStatusID)
			{
                Color _c = GUI.backgroundColor;
                GUI.backgroundColor = new Color(_c.r, _c.g, _c.b, light_alpha);
				Label(_rectCT(137f,25+60*i,275,58), string.Empty,ui_bar_light,GUI.backgroundColor);
				GUI.backgroundColor = _c;
				Label(_rectCT(132f,30+60*i,265,48), string.Empty, ui_bar2);
				Label(_rect(34f,43+60*i,58,21), string.Empty, weekStyLight[Convert.ToInt16(RT.DayOfWeek)]);
				Label(_rect(200f,43+60*i,86,21), string.Empty, eventStyLight[ii]);
			}else{
				Label(_rectCT(132f,30+60*i,265,48), string.Empty, ui_bar1);
				Label(_rect(34f,43+60*i,58,21), string.Empty, weekSty[Convert.ToInt16(RT.DayOfWeek)]);
				Label(_rect(200f,43+60*i,86,21), string.Empty, eventSty[ii]);
			}
			string _Min = RT.Minute.ToString();
			if(RT.Minute<10)_Min = "0"+RT.Minute.ToString();
			Label(_rect(102f, 43f+60*i, 70f, 21f), string.Format(load_str(20598), RT.Month,RT.Day), _textNLeft,_clrWhite);
			Label(_rect(160f, 43f+60*i, 40f, 21f), RT.Hour +":"+_Min, _textNLeft,_clrWhite);
		}
		  
		EndGroup();
	}
	
	public override void drawTooltips(string tip)
	{
		base.drawTooltips(tip);
		TooltipUI tooltips = GetTooltipUI();
		// Reverses the key built in the left panels: "bouns12j3" loses its prefix to "12j3", which
		// splits on 'j' into type 12 and chest 3; int.Parse throws if either part is not a number.
		if(tip.Contains("bouns")){
			string _tip = tip.Replace("bouns", string.Empty);
			string[] _b = _tip.Split('j');
			int type = int.Parse(_b[0]);
			int _bids = int.Parse(_b[1]);
		}
	}
	
	/// <summary>
	/// Maps Global.craft_.status to a schedule row: 2 gives 0 (sign-up), 3 gives 1, statuses 4, 5,
	/// 10 and 11 give 2 (trial), and 6 or 12 give turn + 3. For example, turn 2 gives row 5, the
	/// round of 4; any other status leaves the previous value.
	/// </summary>
	private void getCraftStatus()
	{
		if(Global.craft_.status == 2){
			craftStatusID=0;
		}else if(Global.craft_.status == 3){
			craftStatusID=1;
		}else if(Global.craft_.status == 4 || Global.craft_.status == 5 || Global.craft_.status == 10 || Global.craft_.status == 11){
			craftStatusID=2;
		}else if(Global.craft_.status == 6 || Global.craft_.status == 12){
			craftStatusID = (int)Global.craft_.turn+3;
		}
	}
	
	private void sc_crosscraft_add_0x601(System.IO.MemoryStream stream, object arg)
	{
	    // A null stream ends the callback without touching the sign-up state.
	    if (stream == null)
   		return;
	    SCCrossCraftAdd_0x601 res = Serializer.Deserialize<SCCrossCraftAdd_0x601>(stream);
	    // Result 0 marks the player as signed up; result 3 shows a fixed message; any other result
	    // is ignored without feedback.
	    if(res.result == 0)
		{
			Global.craft_.issign = true;
			if(res.player!=null){
	 		// The player record is a nested protobuf message carried as bytes, so it is
	 		// deserialized a second time and copied into a new CrossCraftPlayer.
	 		System.IO.MemoryStream stream_cplayer = new System.IO.MemoryStream(res.player);
	  		CraftPlayer _cplayer = Serializer.Deserialize<CraftPlayer>(stream_cplayer);
				Global.craft_.player_me = new CrossCraftPlayer();
				Global.craft_.player_me.Set(_cplayer);
			}else Global.craft_.player_me = null;

		}else if(res.result == 3)
		{
			GetMessageBox().setMessage(string.Empty,"测试人员不可参赛", null);
		}
	    
	}
	
	private void sc_crosscraft_reports_0x603(System.IO.MemoryStream stream, object arg)
	{
	    if (stream == null)
   		return;
   		
	    SCCrossCraftReports_0x603 res = Serializer.Deserialize<SCCrossCraftReports_0x603>(stream);
		// Any exception while decoding or adding reports is swallowed, and reports added before
		// the failure stay in Global.craft_.
		try{
		if(res.reports!=null){
			System.IO.MemoryStream _s = new System.IO.MemoryStream(res.reports);
  			CraftReports _cps = Serializer.Deserialize<CraftReports>(_s);
  			foreach(CraftReport cr in _cps.reports){
  				Global.craft_.addPlayerReport(cr);
  			}
		}
		}catch{}
	}
	
	//------------------------
	public static bool IsSubUI(BaseAsset ui)
    {
        // Reference comparison against the shared slot; passing null returns true when no
        // sub-screen is open.
        return m_subui == ui ? true : false;
    }

    /// <summary>
    /// Setting the same screen again does nothing. Replacing an open screen tells the current
    /// screen to close building interiors, and clearing the slot also resets the capital camera and
    /// re-enables mouse input. The old screen is hidden before the new one is stored.
    /// </summary>
    public static void SetSubUI(BaseUI ui)
    {
        if (m_subui == ui) return;
        // The lookup needs an object at "/LoadUI" with a LoadScreen component, and it runs even
        // when no sub-screen is open.
        LoadScreen lds = GameObject.Find("/LoadUI").GetComponent<LoadScreen>();
        if (m_subui != null)
        {
            // DontRequireReceiver lets these broadcasts pass silently when no component handles
            // the message.
            lds.GetCurUI().BroadcastMessage("CloseBuildingInsideUI", SendMessageOptions.DontRequireReceiver);
            if (ui == null)
            {
                lds.GetCurUI().BroadcastMessage("ResetCapitalCamera", SendMessageOptions.DontRequireReceiver);
                lds.GetCurUI().BroadcastMessage("EnableMouseDown", SendMessageOptions.DontRequireReceiver);
            }
            m_subui.Hide();
        }
        m_subui = ui;
    }
    
    
	/// <summary>
	/// Toggles the given screen: it closes the screen if it is already open, otherwise opens it and
	/// returns true so the caller can load it.
	/// </summary>
	public static bool handle_sub_ui(BaseUI ui)
    {
        if (IsSubUI(ui))
        {
            SetSubUI(null);
            return false;
        }
        else
        {
            SetSubUI(ui);
            return true;
        }
    }
	
	
	public static BaseUI GetSubUI()
    {
        return m_subui;
    }
	
	/// <summary>
	/// Hiding this screen also closes any open sub-screen through SetSubUI, which runs its
	/// broadcasts and hides that screen too.
	/// </summary>
	public override void Hide()
    {
        base.Hide();
        if (m_subui != null)
        {
            SetSubUI(null);
        }
    }
		
}
