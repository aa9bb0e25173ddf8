/*
 * Shows one match turn between a left and a right player as up to five round rows. Each row names
 * the round's winner and offers a button to watch that round's battle report. MyLoading stores the
 * turn, picks the world or cross craft and fills in the round names; Show loads the textures and
 * the button. A click plays a report already held in craft.reports directly; otherwise the
 * battle_view coroutine fetches it over HTTP and caches it. In both cases battleView opens the
 * battle UI and hides this view and its parent until BattleClose shows them again.
 */
using UnityEngine;
using System.Collections;
using ProtoBuf;
using game.net.data;
using Database;
using game.net.data.StoC;

public class CraftMatchReportUI : BaseUI
{
	private Texture2D texCaption;
	private GUIStyle h_line = new GUIStyle();
	
	private CrossCraftTurn turn;
	private BaseUI parentUI;
	
	private bool isworld = false;
	private Database.CrossCraft craft;
	
	private GUIStyle ui_biao1 = new GUIStyle();
	
	public CraftMatchReportUI()
	{
	}
	
	private _ButtonStyle viewReportBtn = new _ButtonStyle();
	
	/// <summary>
	/// Round names for the five rows, loaded from string ids 404 to 408 in MyLoading; the array is
	/// static, so every instance shares the last loaded values.
	/// </summary>
	private static string[] CraftRoundStr = new string[5];
	
	public override void Start ()
	{
		base.Start ();
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	public void MyLoading(CrossCraftTurn t, BaseUI pui = null,bool _isworld = false){
		isworld = _isworld;
		
		craft = (isworld) ? Global.craft_world : CraftUI.m_craft;
		
		BaseAsset.lds.Visible_sub();
		DisableAll();
		
		AddAsset("ui_craft");
		parentUI = pui;
		
		turn = t;
		for(int i=0;i<5;i++){
			CraftRoundStr[i] = load_str((uint)(404+i));
		}
		
		CollectingStart(false);
		StartLoading();
	}
	
	protected override void Show ()
	{
		var ap = BaseAsset.was.GetAsset("ui_craft");
		
		texCaption = ap.Load("ui_zi_ckzb") as Texture2D;
		ui_biao1.normal.background = ap.Load("ui_biao1") as Texture2D;
		ui_biao1.border = new RectOffset(24,24,15,15);
		
		h_line.normal.background = ap.Load("ui_biao_heng") as Texture2D;
		h_line.border = new RectOffset(20,20,0,0);
		
		viewReportBtn.make(ap, "button_chakan4");
		
		BaseAsset.lds.Hide();
		
		EnableAll();
		Visible();
	}
	
	/// <summary>
	/// Enabling and disabling are passed on to the parent, so the screen behind this one is locked
	/// while this one loads or while a report is fetched.
	/// </summary>
	public override void EnableAll ()
	{
		base.EnableAll();
		
		if(parentUI != null)
			parentUI.Enable();
	}
	
	public override void DisableAll ()
	{
		base.DisableAll ();
		
		if(parentUI != null)
			parentUI.Disable();
	}
	
	protected override void Phone_OnGUI ()
	{
		if(!BeginGUI(525,388,UIDepth_Sub2,_bgStyle,null,texCaption))
			return;
		
		drawTurn_phone();
		
		if(EndGUI()){
		}
	}
	
	
	private void drawTurn_phone(){
		// Nothing is drawn until MyLoading has set a turn.
		if(turn == null)
			return;
		
		Label(_rectCT(243,67,486,302),string.Empty,_boxnew6Style);
		Label(_rectCT(243,70,486,300),string.Empty,ui_biao1);
		Label(_rect(114,86,138,35), turn.left_name,_textNCenter,_clrGreen,20);
		Label(_rect(248,86,30,35), turn.score, _numNCenter, _clrWhite,20);
		Label(_rect(293,86,138,35), turn.right_name,_textNLeft, _clrRed,20);
		
		for(int index=0;index<5;++index){
			// The separator is drawn for every index before the skip below, so all five lines
			// appear even for rounds without a report.
			Label(_rectCT(243,115+50*index,486,9),string.Empty, h_line);

			// A report id of zero marks a round with no report, so its row is left empty.
			if(turn.idreport[index] == 0)
				continue;
			
			BeginGroup(_rectCT(243,115+8+50*index,486,50));
			// draw title
			Label(_rect(78,4,80,35), string.Format(load_str((int)20690), CraftRoundStr[index]), _textNLeft,_clrWhite,20);
			// When iswin is true the left player is shown in green as the round winner; otherwise
			// the right player is shown in red.
			if(turn.iswin[index])
				Label(_rect(165,4,150,35), turn.left_name, _textNLeft, _clrGreen,20);
			else
				Label(_rect(165,4,150,35), turn.right_name, _textNLeft, _clrRed,20);
			Label(_rect(311,4,20,35), load_str((int)20691), _textNLeft, _clrWhite,20);
			
			if(viewReportBtn.Button(true,_rect(370,0f,52,16),string.Empty)){
				// Interaction is disabled here and restored either by battleView or, after an
				// error message, by BattleNotExist.
				BaseAsset.lds.Visible_sub();
				DisableAll();
				
				if(craft.reports.ContainsKey(turn.idreport[index])){
					// Craft types 7 and 8 select the battleView overload that also passes
					// craft.idcross.
					bool isCrossCraft = (turn.craft_type == 7 || turn.craft_type == 8);
					battleView(turn, index, craft.reports[turn.idreport[index]], isCrossCraft, craft.idcross);
				}
				else
					StartCoroutine(battle_view(turn,index));
			}
			EndGroup();
		}
	}
	
	
	private void BattleClose()
	{
		Visible();
		if(this.parentUI!=null)
			this.parentUI.Visible();
	}
	
	/// <summary>
	/// Posts the report id, a random noview value and, for craft types 7 and 8, the cross id to the
	/// report endpoint, then waits for the response.
	/// </summary>
	IEnumerator battle_view(CrossCraftTurn cct, int idx){
		WWWForm wf = new WWWForm();
		if (Application.platform == RuntimePlatform.WindowsEditor || 
		    Application.platform == RuntimePlatform.Android || 
		    Application.platform == RuntimePlatform.IPhonePlayer) 
		{
			wf.AddField("XDEBUG_SESSION_START", "netbeans-xdebug");
		}
		
		ulong id = cct.idreport[idx];
		wf.AddField("idreport", id.ToString());
		
		wf.AddField("noview", Random.Range(Client.RandomNU1,Client.RandomNU2));
		bool isCrossCraft = (turn.craft_type == 7 || turn.craft_type == 8);
		if(isCrossCraft){
			wf.AddField("cross",craft.idcross.ToString());
		}
		
		WWW www = new WWW(ServerSetting.url_qiantai + "report",wf);
		
		yield return www; 
		
		try{
			if(www.bytes!=null && www.bytes.Length>0){
				// Non-empty bytes are cached under the report id, so a later click on the same
				// round skips the request.
				craft.reports[id] = www.bytes;
				battleView(cct, idx, www.bytes, isCrossCraft, craft.idcross);
			}else
			{
				// An empty response, or an exception while playing, hides the loader and shows a
				// message whose OK callback re-enables this view and its parent.
				BaseAsset.lds.Hide();
	            GetMessageBox().setMessage(null, get_string("no_battle_report"), null, new delegate_OnOK(BattleNotExist), false);
			}
		}catch{
			
			BaseAsset.lds.Hide();
            GetMessageBox().setMessage(null, get_string("view_battle_report_err"), null, new delegate_OnOK(BattleNotExist), false);
		}
	}

	private void BattleNotExist(bool bOK,object[] objs){
		Enable();
		if(this.parentUI!=null)
			this.parentUI.Enable();
	}
	
	void battleView(CrossCraftTurn cct, int idx, byte[] report, bool iscross, uint crossid)
    {
        ulong battleid = cct.idreport[idx];
        var battleui = GetBattleUI();
		battleui.setPrevUI(BaseAsset.lds.GetCurUI());
		if(iscross)
			battleui.setCrossReport(battleid, crossid, report, (cct.idchar_right == Global.character_.id));
		else
        	battleui.setCrossReport(battleid, report, (cct.idchar_right == Global.character_.id));
        battleui.ViewType = (enumBattleViewType.viewReport);
        battleui.setClose(BattleClose);
        GetRootUI().battle_enter(true);
		BaseAsset.lds.SetBattling(true);
		
		// This view and its parent are hidden but left enabled; BattleClose, registered above as
		// the close callback, makes both visible again.
		Hide();
		Enable();
		if(parentUI != null){
			parentUI.Enable();
			parentUI.Hide();
		}
    }
}

/// <summary>
/// Bounds of the random "noview" value sent with each report request.
/// </summary>
public class Client
{
	public const int RandomNU1 = 1, RandomNU2 = 100;
}
