/*
 * Shows a campaign troop's battle-report rankings on the phone layout and lets the player replay
 * any listed battle. MyLoading asks the server for the reports of one campaign and troop, and
 * sc_campaignreport_0x405 fills one slot per star level, up to three. Fairy campaigns get a larger
 * layout and three page buttons for switching between those slots. Watching a battle uses the
 * cached bytes in Global.battle_reports, or else fetches them with the battle_view coroutine. The
 * battle UI is then given BattleClose, which calls MyLoading again with the stored campaign and
 * troop ids, so this panel is rebuilt when the battle view closes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using game.net;
using game.net.data;
using game.net.data.CtoS;
using game.net.data.StoC;
using ProtoBuf;
public class CampaignReportUI:BaseUI {

	Texture2D texTitle = null;
	Texture2D texMinTime = null;
	Texture2D texMinStrengthThree = null;
	Texture2D texLastThree = null;
	
	int m_curPage = 0;
	bool m_bFairy = false;
	
	Database.CampaignTroopReport report = null;
	Database._TroopReport troop_report=null;
	/// <summary>
	/// Kept from the last MyLoading call so BattleClose can request the same report again.
	/// </summary>
	ushort campid;
	byte troopid;
	
	GUIStyle boxStyle1 = new GUIStyle();
	GUIStyle boxStyle2 = new GUIStyle();
	GUIStyle barStyle1 = new GUIStyle();
	GUIStyle barStyle2 = new GUIStyle();
	GUIStyle barStyle3 = new GUIStyle();
	GUIStyle barStyle4 = new GUIStyle();
	_ButtonStyle btnView = new _ButtonStyle();
	GUIStyle textStyle = new GUIStyle();
	_RadioStyle[] btnPages = new _RadioStyle[] {new _RadioStyle(),new _RadioStyle(),new _RadioStyle()};
	/// <summary>
	/// One slot per star level, filled by index from each received report's star_level.
	/// </summary>
	Database.CampaignTroopReport[] reports = new Database.CampaignTroopReport[3]{null,null,null};
	ScenarioSection ssLevel = new ScenarioSection();
	
	public override void Start () {
		base.Start();
	}	
	
	void Update () {
	}
	
	void BattleClose()
	{
		// Reopens this panel for the same campaign and troop, passing back the OnClose callback
		// stored by the earlier MyLoading.
		MyLoading(campid, troopid, OnClose);
	}
	void BattleNotExist(bool bOK,object[] objs)
	{
		// Message-box callback for a missing or failed report; it re-enables this panel.
		Enable();
	}
	void battleView(ulong id,byte[] report)
	{
		BattleUI ui = BaseUI.GetBattleUI();
		// The battle UI records the current UI as its previous one, and BattleClose is its close
		// callback, which rebuilds this panel when the replay ends.
		ui.setPrevUI(BaseAsset.lds.GetCurUI());
		ui.setReport(report,false);
		ui.ViewType = enumBattleViewType.viewReport;
		ui.setClose(BattleClose);
		BaseUI.GetRootUI().battle_enter(false);
		BaseAsset.lds.SetBattling(true);
		
		Hide();
		Enable();
	}
	
	IEnumerator battle_view(ulong id) {
		WWWForm form = new WWWForm();
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.WindowsEditor) {
			form.AddField("XDEBUG_SESSION_START", "netbeans-xdebug");
		}
		form.AddField("idreport", id.ToString());
		form.AddField("noview", 49);
	    // Posts the report id to the server's "report" endpoint; the coroutine resumes once the
	    // response has arrived.
	    WWW www = new WWW(ServerSetting.url_qiantai + "report", form);
        yield return www;
		
		try{
			// Non-empty bytes are cached by report id so later views skip the request. An empty
			// body or any exception hides the loader and shows a message whose callback re-enables
			// the panel.
			if(www.bytes!=null && www.bytes.Length>0){
				{
					Global.battle_reports[id]=www.bytes;
					battleView(id,www.bytes);
				}
			}
			else{
				BaseAsset.lds.Hide();
				GetMessageBox().setMessage(string.Empty, get_string("no_battle_report"), null, BattleNotExist, false);
			}
		}
		catch{
			BaseAsset.lds.Hide();
			GetMessageBox().setMessage(string.Empty, get_string("view_battle_report_err"), null, BattleNotExist, false);
		}
	}
	
	protected override void Phone_OnGUI() {
		int w = 525, h = 431;
		// Fairy campaigns widen each report row by 40, so w-20 gives rows 545 wide instead of 505.
		if (m_bFairy) {
			w += 40;
			h += 20;
		}
		if(!BeginGUI_PHONE(UIDepth_Sub2,_bgStyle_phone,texTitle)){
			return;
		}
		
		GUI.BeginGroup (_rect_beginGroup(0,0,960,640));
			Label(_rect_container( 11, 53, 937, 576), string.Empty, _boxnew2Style);
		
			if(m_bFairy){
				GUI.Box (_rect_container(72,75,855,534), string.Empty, _boxnew6Style);
				//btn pages
				for(int i=0;i<3;i++){
					// Each page button is active only while it is not the current page, and
					// clicking it switches report and troop_report to that star-level slot.
					if(btnPages[i].Button(m_curPage!=i, _rect(22,106+i*125,50,104), string.Empty)){
						m_curPage = i;
						report = reports[m_curPage];
						troop_report = report!=null? report.m_report_min_level : null;
					}
				}//for
			}//if	
		
			//draw
			BeginGroup (_rect(m_bFairy? 0:0,m_bFairy? 0:0,960,640));
				
			//boxes
			GUI.Label(_rect(88,102,819,69),string.Empty,boxStyle1);
			GUI.Label(_rect(88,197,819,189),string.Empty,boxStyle1);
			GUI.Label(_rect(88,410,819,189),string.Empty,boxStyle2);
			//bars
			GUI.Label(_rect(100,121,299,32),string.Empty,barStyle4);
			GUI.Label(_rect(100,215,299,32),string.Empty,barStyle1);
			GUI.Label(_rect(100,272,299,32),string.Empty,barStyle2);
			GUI.Label(_rect(100,334,299,32),string.Empty,barStyle3);
			
			GUI.DrawTexture(_rect(435,77,98,28), texMinTime);
			GUI.DrawTexture(_rect(424,170,120,28), texMinStrengthThree);
			GUI.DrawTexture(_rect(436,391,98,28), texLastThree);
			
			if(report!=null){
				// The top row shows the fastest report. Below it are three lowest-score rows at y
				// 160, 218 and 276 (150+i*58+10), then three latest rows at y 381, 439 and 497
				// (360+i*58+21).
				drawReport_Phone(_rect(59,64,w-20,100),report.m_report_min_time);
				for(int i=0;i<3;i++){
					drawReport_Phone(_rect(59,150+i*58+10,w-20,195),report.m_report_min_score[i]);
				}
				for(int i=0;i<3;i++){
					drawReport_Phone(_rect(59,360+i*58+21,w-20,195),report.m_report_lasts[i]);
				}
			}
			EndGroup();
		GUI.EndGroup();
		if(EndGUI_PHONE(true)){
			MainUI.SetSubUI(null);
		}
	}
	
	void drawReport_Phone(Rect rc,Database._TroopReport _report){
		// Empty report entries are skipped, so a row stays blank rather than being drawn.
		if(_report==null)return;
		GUI.BeginGroup(rc);
		Label (_rect(92,57,110,32), _report.name, _textLeft,_clrGreen,22);
		
		// Builds the level text by appending a suffix to the number and draws it right-aligned.
		ssLevel.make_arial(_report.level+"级",_textLeft,200,22);
		ssLevel.draw_right(_rect(300, 60,40,32), _textLeft);
		Label (_rect(440,57,70,32), "战斗力", _textRight,Color.white,22);
		Label (_rect(563,57,100,32), _report.score, _numRight,Color.white,22);
		
		// Disables the panel and shows the loader before viewing, and viewing runs straight from
		// the cache when the report id is already in Global.battle_reports.
		if(btnView.Button(true, _rect(704,51,108,42), "")) {
			troop_report = _report;
			BaseAsset.lds.Visible_sub();
			DisableAll();
			if(Global.battle_reports.ContainsKey(troop_report.idreport)){
				battleView(troop_report.idreport,Global.battle_reports[troop_report.idreport]);
			}
			else{
				StartCoroutine(battle_view(troop_report.idreport));
			}
		}
		
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Shows the loader, disables input and always resets to the first page. m_bFairy is updated
	/// only when the campaign is found, so otherwise it keeps its previous value.
	/// </summary>
	public void MyLoading(ushort idcampaign, byte idtroop, delegate_OnClose onClose) {
		BaseAsset.lds.Visible_sub();
		DisableAll();
		m_curPage = 0;
		Database.Campaign campaign = Global.character_.getCampaign(idcampaign);
		if(campaign != null){
			m_bFairy = campaign.fairy;
		}
		OnClose = onClose;
		CSCampaignReport_0x405 cs = new CSCampaignReport_0x405();		
		cs.idcampaign = idcampaign;
		cs.idtroop = idtroop;
		// The reply arrives in sc_campaignreport_0x405, separately from the asset loading started
		// below, so either one may finish first.
		RootUI.m_client.Send<CSCampaignReport_0x405>((ushort)DefineManager.CSCommand.cs_campaignreport, cs, sc_campaignreport_0x405);
		
		AddAsset ("ui_campaigntroopreport");
		CollectingStart(false);
		StartLoading ();
		
		campid = idcampaign;
		troopid = idtroop;
	}
	
	void sc_campaignreport_0x405(System.IO.MemoryStream stream,object arg){
		// A null stream means no usable reply; the panel is re-enabled and the previous reports
		// are kept.
		if(stream == null){
			BaseAsset.lds.Hide();
			EnableAll();
			return;
		}
		// All three slots are cleared first, so star levels absent from this reply show as empty
		// pages.
		reports[1] = reports[0] = reports[2] = null;
		troop_report=null;
		SCCampaignReport_0x405 dat = JSProtoBuf.Serializer.Deserialize<SCCampaignReport_0x405>(stream);
		foreach(db_campaign_troop_report rep in dat.reports){
			// star_level must be 0, 1 or 2 to index the three-slot array, and a later report with
			// the same level replaces the earlier one.
			reports[rep.star_level] = new Database.CampaignTroopReport(rep);
		}
		report = reports[m_curPage];
		
		troop_report = report!=null? report.m_report_min_level : null;
	}
	
	protected override void Show() {
		BaseAsset.lds.Hide();
		Visible();
		EnableAll();
		AssetBundle ab = BaseAsset.was.GetAsset("ui_campaigntroopreport");
		texTitle = ab.Load("ui_biaoti3") as Texture2D;
		texMinTime = ab.Load("ui_zi1") as Texture2D;
		texMinStrengthThree = ab.Load("ui_zi2") as Texture2D;
		texLastThree = ab.Load("ui_zi3") as Texture2D;
		btnView.make(ab, "button_guankan");
		// Both box styles get 50-pixel borders so the frame corners keep their size when the boxes
		// stretch.
		init_lable(ab,"ui_newkuang11_2",ref boxStyle1);boxStyle1.border=new RectOffset(50, 50, 50, 50);
		init_lable(ab,"ui_newkuang11",ref boxStyle2);boxStyle2.border=new RectOffset(50, 50, 50, 50);
		btnPages[0].make(ab, "button_tongguan", "button_tongguan_hover");
		btnPages[1].make(ab, "button_tiaozhan", "button_tiaozhan_hover");
		btnPages[2].make(ab, "button_wanmei", "button_wanmei_hover");
		init_lable(ab,"ui_bar1",ref barStyle1);
		init_lable(ab,"ui_bar2",ref barStyle2);
		init_lable(ab,"ui_bar3",ref barStyle3);
		init_lable(ab,"ui_bar4",ref barStyle4);
	}

}
