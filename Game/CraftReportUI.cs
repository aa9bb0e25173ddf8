/*
 * Shows the player's tournament match reports as a scrollable list, one row per entry, with the
 * last list entry at the top. Each row has a round label, the opponent, the score and up to five
 * win or loss buttons. MyLoading picks the world or regular tournament data, disables this UI and
 * its parent, and queues the "ui_craft" bundle; Show loads the textures from that bundle and turns
 * the UI back on. A result button replays its bout: report bytes come from the craft.reports
 * cache, or from the battle_view request, which stores them there. battleView hands the bytes to
 * BattleUI, and BattleClose brings this UI back afterwards.
 */
using UnityEngine;
using System;
using System.Collections;
using game.net.data.StoC;
using Database;
using System.Collections.Generic;

public class CraftReportUI : BaseUI
{
	private Texture2D texTitle;
	private Texture2D ui_zi_cc;
	private Texture2D ui_zi_ds;
	private Texture2D ui_zi_bf;
	private Texture2D ui_zi_sf;
	private GUIStyle ui_biao1 = new GUIStyle();
	private GUIStyle h_line = new GUIStyle();
	private GUIStyle v_line = new GUIStyle();
	private _ButtonStyle winBtn = new _ButtonStyle();
	private _ButtonStyle loseBtn = new _ButtonStyle();
	private GUIStyle ui_bar3 = new GUIStyle();
	
	private Vector2 scrollPos = Vector2.zero;
	/// <summary>
	/// Row height, used for the scroll content height, for skipping rows outside the view and for
	/// each row's group height.
	/// </summary>
	private int step = 64;
	
	/// <summary>
	/// Enabled and disabled together with this UI by the EnableAll and DisableAll overrides, so the
	/// calling screen stays inert while this one loads or a replay runs.
	/// </summary>
	private BaseUI parentUI = null;
	bool isworld;
	/// <summary>
	/// Set in MyLoading. Phone_OnGUI reads player_reports from it every frame, so MyLoading must
	/// run before drawing starts.
	/// </summary>
	Database.CrossCraft craft;
	
	private int member_scrollid;
	public override void Start ()
	{
		base.Start ();
		// Phone_OnGUI indexes ScrollControl.infos with this id, so Start has to run before the
		// first draw.
		member_scrollid = ScrollControl.RegisterInfo();
	}
	
	void Update()
	{
	}
	
	public void MyLoading(BaseUI pui, bool _isworld = false)
	{
		isworld = _isworld;
		// The world flag also picks the string tables in the row labels and the sub-UIs cleared on
		// close.
		craft = isworld ? Global.craft_world : CraftUI.m_craft;
		BaseAsset.lds.Visible_sub();
		DisableAll();
		AddAsset("ui_craft");
		parentUI = pui;
		
		CollectingStart(false);
		this.StartLoading();
	}
	
	protected override void Show()
	{
		// Runs once the bundle queued in MyLoading is available, and fills every texture and style
		// the draw code uses.
		AssetBundle ab = BaseAsset.was.GetAsset("ui_craft");
		texTitle = ab.Load("ui_biaoti2") as Texture2D;
		ui_zi_cc = ab.Load("ui_zi_cc") as Texture2D;
		ui_zi_ds = ab.Load("ui_zi_ds") as Texture2D;
		ui_zi_bf = ab.Load("ui_zi_bf") as Texture2D;
		ui_zi_sf = ab.Load("ui_zi_sf") as Texture2D;
		
		ui_biao1.normal.background = ab.Load ("ui_biao1") as Texture2D;
		// The 24-pixel left and right borders keep the header's end caps from stretching when the
		// header is drawn 841 wide.
		ui_biao1.border = new RectOffset (24, 24, 0, 0);
		
		h_line.normal.background = ab.Load ("ui_biao_heng") as Texture2D;
		h_line.border = new RectOffset (20, 20, 0, 0);
		v_line.normal.background = ab.Load ("ui_biao_shu") as Texture2D;
		v_line.border = new RectOffset (0, 0, 20, 20);
		
		winBtn.make(ab, "button_sheng");
		loseBtn.make (ab, "button_fu");
		
		ui_bar3.normal.background = ab.Load ("ui_bar3") as Texture2D;
		
		BaseAsset.lds.Hide();
		EnableAll();
		Visible();
	}
	
	protected override void Phone_OnGUI()
	{
		if(!BeginGUI_PHONE(UIDepth_Sub2, _bgStyle_phone, texTitle))
			return;
		
		BeginGroup(_rect_beginGroup(0, 0, 960, 640));
		Label(_rectCT(468, 53, 937, 576), string.Empty, _boxnew2Style);
		Label(_rectCT(438, 83, 877, 518), string.Empty, _boxnew2Style_phone);
		BeginGroup(_rectCT(424, 100, 848, 488));
		Label(_rect(0, 0, 848, 488), string.Empty, _boxnew6Style);
		
		Label(_rect(3,3,841,33), string.Empty, ui_biao1);
		DrawTexture(_rect(106, 6, 59, 18), ui_zi_cc);
		DrawTexture(_rect(302, 6, 59, 18), ui_zi_ds);
		DrawTexture(_rect(434, 6, 59, 18), ui_zi_bf);
		DrawTexture(_rect(648, 6, 59, 18), ui_zi_sf);
		Label(_rect(0,33,848,9), string.Empty, h_line);
		
		// The visible window is treated as ten rows deep: 10 * 64 = 640.
		int dy = step*10;
		Rect toprc = _rect(1, 34, 860, 450);
		// The content is one row taller than the data plus a 9-unit margin. With 3 reports it is 9
		// + 4 * 64 = 265.
		Rect v_rc = _rect(0, 0, 860, (9+(craft.player_reports.Count + 1)*step));
		Vector2 scp = ScrollControl.infos[member_scrollid].scrollpos;
		scp = GUIHacks.BeginScrollView(toprc, scp, v_rc, false, true, new GUIStyle(), _vertScroll1[0], step, 0,
		                               member_scrollid);
		ScrollControl.infos[member_scrollid].scrollpos = scp;
		
		for(int i = 0; i < craft.player_reports.Count;  ++i)
		{
			// Counting from the end of the list puts the last report in the first row.
			CrossCraftReport cct = craft.player_reports[craft.player_reports.Count - i - 1];
			// Row i spans i*step to (i+1)*step. It is skipped if it ends above the scroll offset
			// or starts below offset plus dy. At scp.y = 200, row 2 (128 to 192) is skipped, row 3
			// (192 to 256) is drawn, and rows up to i = 13 (832 <= 840) are drawn.
			if((i+1)*step < scp.y || i*step > scp.y + dy)
				continue;
			
			BeginGroup(_rect(0, i*step, 848, step));
			
			drawTurn_Phone(cct);
			EndGroup();
		}
		GUIHacks.EndScrollView();
		
		EndGroup();
		
		// The status line is read from Global.craft_world when the world tournament is shown,
		// and from Global.craft_ otherwise.
		string status = isworld ? Global.craft_world.getMyCraftWorldStatusStr(Global.character_.id)
			: Global.craft_.getMyCraftStatusStr(Global.character_.id);
		Label(_rectCT(170, 12, 340, 33), string.Empty, ui_bar3);
		OutlinedLabel(_rectCT(170, 12, 340, 33), status, _textNCenter, _clrYellowLight, 22);	
		
		EndGroup();
		// Closing clears the sub-UI on both the main tournament screen and the calendar screen of
		// the current mode.
		if(EndGUI())
		{
			if(isworld)
			{
				CraftWorldUI.SetSubUI(null);
				CraftWorldCalendarUI.SetSubUI(null);
			}
			else 
			{
				CraftUI.SetSubUI(null);
				CraftCalendarUI.SetSubUI(null);
			}
		}
	}
	
	void drawTurn_Phone(CrossCraftReport cct)
	{
		string turn = String.Empty;
		// For types 1, 2, 5 and 6 the type string is a format pattern filled with turn + 1, so
		// turn 0 reads as 1. Other types append CraftTurnStr[turn]. craft_type and turn must be
		// valid indexes into these arrays.
		if(cct.craft_type == 1 || cct.craft_type == 2 ||
		   cct.craft_type == 5 || cct.craft_type == 6)
			turn = String.Format((isworld ? CrossCraft.CraftWorldTypeStr : CrossCraft.CraftTypeStr)[cct.craft_type], cct.turn+1);
		else
			turn = (isworld ? CrossCraft.CraftWorldTypeStr : CrossCraft.CraftTypeStr)[cct.craft_type] + CrossCraft.CraftTurnStr[cct.turn];
		
		Label(_rect(45, -3, 230, step), turn, _textNLeft, _clrWhite, 20);
		
		Label(_rect(220, -3, 200, step), cct.other_name, _textNCenter, _clrWhite, 20);
		
		Label(_rect(435, -3, 180, step), cct.score, _textNLeft, _clrWhite, 20);
		
		
		// Shows at most five bouts. The first zero report id ends the row, so ids after it are not
		// shown. iswin picks the win or the loss style.
		for(int i = 0; i < 5; ++i)
		{
			if(cct.idreport[i] == 0)
				break;
			_ButtonStyle b = new _ButtonStyle();
			b = cct.iswin[i] ? winBtn : loseBtn;
			
			if(b.Button(true, _rect(573 - _rcCur.x+ i*65, 0, 24, 17), string.Empty))
			{
				BaseAsset.lds.Visible_sub();
				DisableAll();
				
				// The cache is keyed by report id. A craft_type above 4 marks a cross-server
				// report, which needs craft.idcross.
				if(craft.reports.ContainsKey(cct.idreport[i]))
				{
					battleView(cct, i, 
						craft.reports[cct.idreport[i]], 
						(cct.craft_type > 4), craft.idcross);
				}
				else
				{
					StartCoroutine( battle_view(cct, i));
				}
			}
		}
		Label(_rect(1, 54, _rcCur.width, 9), string.Empty, h_line);		
	}
	
	/// <summary>
	/// Builds the same label as drawTurn_Phone, but with narrower columns, 13-point text and a
	/// fixed button spacing of 27.
	/// </summary>
	void drawTurn(CrossCraftReport cct)
	{
		string turn = String.Empty;
		if(cct.craft_type == 1 || cct.craft_type == 2 ||
		   cct.craft_type == 5 || cct.craft_type == 6)
		{
			if(isworld)
				turn = String.Format(CrossCraft.CraftWorldTypeStr[cct.craft_type], cct.turn+1);
			else
				turn = String.Format(CrossCraft.CraftTypeStr[cct.craft_type], cct.turn+1);
		}
		else
		{
			if(isworld)
				turn = CrossCraft.CraftWorldTypeStr[cct.craft_type] + CrossCraft.CraftTurnStr[cct.turn];
			else
				turn = CrossCraft.CraftTypeStr[cct.craft_type] + CrossCraft.CraftTurnStr[cct.turn];
		}
		Label(_rect(5, -3, 130, step), turn, _textNLeft, _clrWhite, 13);
		
		Label(_rect(150, -3, 100, step), cct.other_name, _textNLeft, _clrWhite, 13);
		
		Label(_rect(245, -3, 80, step), cct.score, _textNLeft, _clrWhite, 13);
		
		
		for(int i = 0; i < 5; ++i)
		{
			if(cct.idreport[i] == 0)
				break;
			_ButtonStyle b = new _ButtonStyle();
			b = cct.iswin[i] ? winBtn : loseBtn;

			if(b.Button(true, _rect(290 + i*27, 0, 24, 17), string.Empty))
			{
				BaseAsset.lds.Visible_sub();
				DisableAll();
				if(craft.reports.ContainsKey(cct.idreport[i]))
				{
					battleView(cct, i, 
						craft.reports[cct.idreport[i]], 
						(cct.craft_type > 4), craft.idcross);
				}
				else
				{
					StartCoroutine( battle_view(cct, i));
				}
			}
		}
		Label(_rect(1, 15, 430, 9), string.Empty, h_line);
	}
	
	
	/// <summary>
	/// Given to BattleUI as its close callback. If the "ui_craft" bundle is no longer held, it
	/// reruns the MyLoading load path and Show restores the UI; otherwise the UI is just made
	/// visible again.
	/// </summary>
	void BattleClose()
	{
		if(!HasAsset("ui_craft"))
		{
			BaseAsset.lds.Visible_sub();
			DisableAll();
			AddAsset("ui_craft");	
			
			CollectingStart(false);
			this.StartLoading();
		}
		else
			Visible();
	}
	
	/// <summary>
	/// Message box callback after a failed fetch. It re-enables this UI and the parent, which were
	/// disabled when the result button was clicked.
	/// </summary>
	void BattleNotExist(bool bOK, object[] objs)
	{
		Enable();
		if(parentUI != null)
			parentUI.Enable();
	}
	
	public override void EnableAll ()
	{
		base.EnableAll ();
		if(parentUI != null)
			parentUI.Enable();
	}
	
	public override void DisableAll ()
	{
		base.DisableAll ();
		if(parentUI != null)
			parentUI.Disable();
	}
	
	/// <summary>
	/// Posts the report id, the fixed noview field and, for cross reports, the cross id, then waits
	/// for the response. Non-empty bytes are cached under the id, so later clicks skip the request.
	/// An empty response or an exception hides the loader and shows a message whose callback
	/// re-enables the UIs.
	/// </summary>
	IEnumerator battle_view(CrossCraftReport cct, int idx)
	{
		WWWForm wf = new WWWForm();
		if(Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.WindowsEditor || 
			Application.platform == RuntimePlatform.OSXWebPlayer)
			wf.AddField("XDEBUG_SESSION_START", "netbeans-xdebug");
		
		ulong id = cct.idreport[idx];
		wf.AddField("idreport", id.ToString());
		wf.AddField("noview", 49);
		bool iscross = (cct.craft_type > 4);
		if(iscross)
			wf.AddField("cross", craft.idcross.ToString());
		
		WWW lw = new WWW(ServerSetting.url_qiantai + "report", wf);
		yield return lw;
		
		// The try also covers the battleView hand-off, so an exception there shows the 18103
		// message too.
		try
		{
			if(lw.bytes != null && lw.bytes.Length > 0)
			{
				craft.reports[id] = lw.bytes;
				battleView(cct, idx, 
					lw.bytes, iscross, craft.idcross);
			}
			else 
			{
				BaseAsset.lds.Hide();
				__BaseUI.GetMessageBox().setMessage(string.Empty, load_str(18102), null, BattleNotExist, false);
			}
		}
		catch
		{
			BaseAsset.lds.Hide();
			__BaseUI.GetMessageBox().setMessage(string.Empty, load_str(18103), null, BattleNotExist, false);
		}
	
	}
	
	/// <summary>
	/// The cross overload of setCrossReport also takes crossid. Both pass the negation of isattack.
	/// Afterwards this UI is hidden but left enabled, and only the parent is disabled, so the
	/// replay's close callback can bring this UI back.
	/// </summary>
	void battleView(CrossCraftReport cct, int idx, byte[] report, bool iscross, uint crossid)
	{
		ulong id = cct.idreport[idx];
		BattleUI _battle = BaseUI.GetBattleUI();
		_battle.setPrevUI(BaseAsset.lds.GetCurUI());
		
		if(iscross)
		{
			_battle.setCrossReport(id, crossid, report, !cct.isattack);
		}
		else
		{
			_battle.setCrossReport(id, report, !cct.isattack);
		}
		
		_battle.ViewType = enumBattleViewType.viewReport;
		_battle.setClose(BattleClose);
		BaseUI.GetRootUI().battle_enter(true);
		BaseAsset.lds.SetBattling(true);
		
		Hide();
		Enable();
		if(parentUI != null)
			parentUI.Disable();
	}
}
