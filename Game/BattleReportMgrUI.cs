/*
 * Runs the battle report manager screen. Two tabs list up to five recent and up to five saved
 * reports from Global.character_, and each row can be saved, removed or opened in a popup.
 * MyLoading sends the list request 0x260. Its reply fills the character's report lists and then
 * loads this screen's bundle, after which Show prepares textures and buttons and re-enables input.
 * Save and delete go out as 0x261, and the reply edits the local lists in place. PlayBattleReport
 * plays a report in BattleUI, using the Global.battle_reports cache or bytes fetched over HTTP.
 */
using UnityEngine;
using System.Collections;
using game.net;
using System.Collections.Generic;
using System;
using System.Linq;
using game;

public partial class BattleReportMgrUI : BaseUI
{
	/// <summary>
	/// Cursor position captured on a row click. rcType is the 210x48 popup rectangle built from it
	/// when the row's popup is registered.
	/// </summary>
	private float mousePosX = 0;
	private float mousePosY = 0;
	private Rect rcType;

	/// <summary>
	/// Popup owner key, "BattleReportMgr" plus the row index, so each row has its own popup.
	/// </summary>
	private string newOwner = string.Empty;
	/// <summary>
	/// Set after a successful save and cleared when the saved tab is pressed. While it is true, the
	/// tab bar shows the texNew badge.
	/// </summary>
	private bool hasNew = false;

    enum enumPage
    {
        LastFive = 0,       // 最近
        MyReport = 1,       // 自定义保存
    }

    private _RadioStyle buttonLastFive = new _RadioStyle();
    private _RadioStyle buttonMyReport = new _RadioStyle();
    private _ButtonStyle buttonSave = new _ButtonStyle();
    private _ButtonStyle buttonDelete = new _ButtonStyle();
    private _ButtonStyle buttonPopup = new _ButtonStyle();

    private enumPage page = enumPage.LastFive;
    private int selected_index = 0;

    private Texture2D texTitle;
    private Texture2D texNew;
    /// <summary>
    /// Per-row time labels, rebuilt on every draw. The five slots match the most rows either tab
    /// draws.
    /// </summary>
    private string[] battleTime = new string[5];
    /// <summary>
    /// Origin eight hours after the Unix epoch. Adding a timestamp in seconds to it gives the clock
    /// time that is displayed and compared.
    /// </summary>
    private DateTime date = new DateTime(1970, 1, 1, 8, 0, 0);

	private GUIStyle barhoverStyle = new GUIStyle();
	
	private string report_url = string.Empty;
	private bool draw_url_box = false;

    public override void Start()
    {
        base.Start();
        // Fills all five labels with empty strings so none is null before the first draw.
        for (int i = 0; i < 5; i++)
        {
            this.battleTime[i] = string.Empty;
        }
    }

    void Update()
    {

    }

    protected override void Phone_OnGUI()
    {
        // Nothing is drawn when BeginGUI_PHONE returns false.
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, texTitle)) return;

		GUI.BeginGroup(_rect_beginGroup(0, 0, 960, 640));
        BeginGroup(_rect_container(70, 82, 570, 38));
        {
            // Each tab button gets false while its own page is showing. Switching tabs closes any
            // open row popup, and pressing the saved tab also clears the new badge.
            if (buttonLastFive.Button(!(page == enumPage.LastFive), _rect(0, 0, 276, 38), string.Empty))
            {
                page = enumPage.LastFive;
                PopupUI.popup = false;
            }

            if (buttonMyReport.Button(!(page == enumPage.MyReport), _rect(300, 0, 276, 38), string.Empty))
            {
                page = enumPage.MyReport;
                PopupUI.popup = false;

                hasNew = false;
            }

            // Shows the saved count against the cap of five that the save buttons enforce.
            Label(_rect_container(458, 8, 60, 22), "(" + Global.character_.saved_battle_report.Count + "/5)", _textLeft, _clrWhite, 22, FontStyle.Normal);
        
            if (hasNew)
            {
                GUI.DrawTexture(_rect_container(529, 2, 37, 35), texNew);
            }
        }
        EndGroup();

        BeginGroup(_rect_container(37, 120, 886, 484));
        {
            GUI.Label(_rect_container(0, 0, 886, 484), string.Empty, _boxnew6Style);

            switch (page)
            {
                case enumPage.LastFive:
                    {
                        // Both lists are capped at five rows, spaced 90 apart from y 30, so the
                        // fifth row starts at y 390 inside the 484-high box.
                        int count = Global.character_.recent_battle_report.Count < 5? Global.character_.recent_battle_report.Count: 5;
                        print(count);
                        for (int i = 0; i < count; i++)
                        {
                            drawReport_phone(_rect_container(28f, 30f + 90f * i, 825f, 60f), i, Global.character_.recent_battle_report);
                        }
                    } break;

                case enumPage.MyReport:
                    {
                        int count = Global.character_.saved_battle_report.Count < 5? Global.character_.saved_battle_report.Count: 5;
                        for (int i = 0; i < count; i++)
                        {
                            drawReport_phone(_rect_container(28f, 30f + 90f * i, 825f, 60f), i, Global.character_.saved_battle_report);
                        }
                    } break;
            }
			
			// The URL box is drawn after the rows so it lies on top of them.
			if(draw_url_box){
				drawBattleReportURL_Phone();
			}
        }
        EndGroup();
		GUI.EndGroup();

        // When EndGUI_PHONE reports the screen closed, the next opening starts on the recent tab,
        // and the sub UI slot is cleared.
        if (EndGUI_PHONE())
        {
            page = enumPage.LastFive;
            MainUI.SetSubUI(null);
        }
    }
	
	/// <summary>
	/// The text field font is set to 20 only for this field and restored right after, because
	/// GUI.skin is shared by every other text field. OK copies report_url with
	/// PluginsCtl.JoinPasteboard and closes the box.
	/// </summary>
	private void drawBattleReportURL_Phone(){
		GUI.BeginGroup(_rectC(200, 100, 400, 150));
		GUI.Box(_rect(0, 0, 400, 150), string.Empty, _boxmsgStyle);
		
		GUI.SetNextControlName("battle url field");
		int oldSize = GUI.skin.textField.fontSize;
		GUI.skin.textField.fontSize = 20;
		GUI.TextField(_rect(20, 50, 360, 30), report_url);
		GUI.skin.textField.fontSize = oldSize;
		GUI.FocusControl("battle url field");
		
		if (_btnnewOK.Button(true, _rect(151, 100, 98, 30), string.Empty))
		{
			PluginsCtl.JoinPasteboard(report_url);
			draw_url_box = false;
		}
		
		GUI.EndGroup();
	}

    /// <summary>
    /// Draws row i of list inside rc, in the group space set up by Phone_OnGUI. i must be below
    /// list.Count and below five, the size of battleTime.
    /// </summary>
    private void drawReport_phone(Rect rc, int i, List<Database.CharacterBattleReport> list)
    {
        BeginGroup(rc);
        {
            Label(_rect_container(0, 0, 650, 60), string.Empty, _boxnew11Style);
			
			// The whole row is one invisible button whose hover shows ui_bar_hover, and it ignores
			// clicks while the URL box is open. A popup is registered only if none is open or the
			// open one belongs to another row, so clicking the same row again leaves its popup in
			// place.
			if(!draw_url_box && GUI.Button(_rect_container(0, 0, 700, rc.height), string.Empty, barhoverStyle))
            {
                selected_index = i;
				newOwner = "BattleReportMgr"+i;

				if(!PopupUI.popup || newOwner != PopupUI._owner){
					mousePosX = Input.mousePosition.x;
					// Input.mousePosition counts y from the bottom and GUI counts from the top,
					// hence Screen.height minus y. Subtracting 20 moves the popup up a little.
					mousePosY = Screen.height - Input.mousePosition.y - 20;
				
					rcType = _rect_container(mousePosX, mousePosY, 210f, 48f);
					PopupUI.Register(drawPopup_phone, newOwner, this);
				}
            }

            // seconds is the report's age. Subtracting the seconds elapsed today gives
            // seconds_diff, which is 0 or less for a report from today, up to 86400 for the
            // previous day and up to 172800 for the day before. Example: at 10:00, a battle at
            // 09:00 has age 3600 and time of day 36000, so seconds_diff is -32400 and string 20072
            // is used. A battle at 23:00 the previous evening has age 39600 and seconds_diff 3600,
            // which selects 20073.
            double seconds = TimeUtil.Now - list[i].timestamp;
            TimeSpan ncurr_day = date.AddSeconds(TimeUtil.Now).TimeOfDay;
            double seconds_diff = seconds - ncurr_day.TotalSeconds;
            if (seconds_diff <= 172800f)
            {
                if (seconds_diff <= 0f)
                {
                    this.battleTime[i] = load_str(20072);
                }
                else if (seconds_diff <= 86400f && seconds_diff > 0f)
                {
                    this.battleTime[i] = load_str(20073);
                }
                else if (seconds_diff <= 172800f && seconds_diff > 86400f)
                {
                    this.battleTime[i] = load_str(20074);
                }
                else
                {
                    this.battleTime[i] = string.Empty;
                }
                this.battleTime[i] = this.battleTime[i] + " " + date.AddSeconds(list[i].timestamp).ToLongTimeString();
            }
            else
            {
                // Reports older than that window show only their description, with no time.
                this.battleTime[i] = string.Empty;
            }

            Label(_rect_container(0, 0, 560, 60), list[i].desc + "  " + this.battleTime[i], _textCenter, Color.white, 22, FontStyle.Normal);

            switch (page)
            {
                case enumPage.LastFive:
                    // Save is offered only on the recent tab and only for reports not yet saved.
                    // When the saved list already holds five, a warning is shown instead of
                    // sending a request.
                    if (buttonSave.Button(!list[i].saved && !draw_url_box, _rect_container(677, 5, 148, 56), string.Empty))
                    {
                        if (Global.character_.saved_battle_report.Count == 5)
                        {
                            GetMessageBox().setMessage(string.Empty, get_string("saved_full"));
                        }
                        else
                        {
                            cs_save_report(list[i].idbattle_report, true);
                        }
                    }
                    break;

                case enumPage.MyReport:
                    // Delete sends the same request with save set to false. The row disappears
                    // once the reply removes it from saved_battle_report.
                    if (buttonDelete.Button(!draw_url_box, _rect_container(677, 5, 148, 56), string.Empty))
                    {
                        cs_save_report(list[i].idbattle_report, false);
                    }
                    break;
            }
        }
        EndGroup();
    }

    /// <summary>
    /// Reads the ui_battlereportmgr bundle queued in sc_reportlist. It also undoes the loader and
    /// DisableAll that cs_reportlist set.
    /// </summary>
    protected override void Show()
    {
        lds.Hide();
        EnableAll();

        Visible();

        AssetBundle assetBundle = was.GetAsset("ui_battlereportmgr");

        texTitle = (Texture2D)assetBundle.Load("ui_zbgl");
        texNew = (Texture2D)assetBundle.Load("ui_new");
		
		barhoverStyle.hover.background = (Texture2D)assetBundle.Load("ui_bar_hover");
		barhoverStyle.border = new RectOffset(24, 10, 20, 20);

        buttonLastFive.make(assetBundle, "button_wuci", "button_wuci_down");
        // Hover reuses the pressed image, so a tab looks pressed while the cursor is over it.
        buttonLastFive.normalStyle.hover.background = buttonLastFive.normalStyle.active.background;
        buttonMyReport.make(assetBundle, "button_zhanbao", "button_zhanbao_down");
        buttonMyReport.normalStyle.hover.background = buttonMyReport.normalStyle.active.background;

        buttonSave.make(assetBundle, "button_baocun");
        buttonDelete.make(assetBundle, "button_yichu");
        buttonPopup = _unable1;
        buttonPopup.btnStyle.normal.textColor = _clrCyan;
        buttonPopup.btnStyle.hover.textColor = Color.white;
        if (_PHONEUI) buttonPopup.btnStyle.fontSize = 20;
    }

    public void MyLoading()
    {
        cs_reportlist();
    }

    /// <summary>
    /// Shows the loader and disables all input until the reply. Either the null branch of
    /// sc_reportlist or Show undoes both.
    /// </summary>
    private void cs_reportlist()       // 发送战报列表请求
    {
        lds.Visible_sub();
        DisableAll();

        game.net.data.CtoS.CSBattleReportList_0x260 cb = new game.net.data.CtoS.CSBattleReportList_0x260();
        RootUI.m_client.Send(0x260, cb, sc_reportlist);
    }

    /// <summary>
    /// A null stream restores input at once. Otherwise the two lists are filled through the unpack
    /// calls, and then the screen's bundle is queued and loaded.
    /// </summary>
    private void sc_reportlist(System.IO.MemoryStream stream, object arg)      
    {
        if (stream != null)
        {
            game.net.data.StoC.SCBattleReportList_0x260 sc = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCBattleReportList_0x260>(stream);
            Global.character_.unpack_recent_battle_record(sc.recent_battle_report);
            Global.character_.unpack_saved_battle_record(sc.saved_battle_report);

            AddAsset("ui_battlereportmgr");
            CollectingStart();
            StartLoading();
        }
        else
        {
            lds.Hide();
            EnableAll();
        }
    }

    /// <summary>
    /// Disable blocks input until sc_save_report calls Enable, which it does on every reply
    /// whatever the result.
    /// </summary>
    private void cs_save_report(ulong id, bool save)      // 发送战报保存或删除请求
    {
        Disable();

        game.net.data.CtoS.CSBattleReportSave_0x261 cb = new game.net.data.CtoS.CSBattleReportSave_0x261();
        cb.idbattle_report = id;
        cb.saved = save;
        RootUI.m_client.Send(0x261, cb, sc_save_report);
    }

    private void sc_save_report(System.IO.MemoryStream stream, object arg)    
    {
        if (stream != null)
        {
            game.net.data.StoC.SCBattleReportSave_0x261 sc = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCBattleReportSave_0x261>(stream);
            // A non-zero result leaves the local lists untouched.
            if (sc.result == 0u)
            {
                // Save: every matching recent entry is flagged and inserted at the front of the
                // saved list, so the newest save is listed first. The loop has no break, so
                // duplicate ids in the recent list would each be inserted.
                if (sc.saved)
                {
                    for (int i = 0; i < Global.character_.recent_battle_report.Count; i++)
                    {
                        if (Global.character_.recent_battle_report[i].idbattle_report == sc.idbattle_report)
                        {
                            Global.character_.recent_battle_report[i].saved = true;
                            Global.character_.saved_battle_report.Insert(0, Global.character_.recent_battle_report[i]);
                        }
                    }
                    hasNew = true;
                }
                else
                {
                    // Delete: removes the first matching saved entry, then clears the flag on the
                    // first matching recent entry so its save button is enabled again.
                    for (int i = 0; i < Global.character_.saved_battle_report.Count; i++)
                    {
                        if (Global.character_.saved_battle_report[i].idbattle_report == sc.idbattle_report)
                        {
                            Global.character_.saved_battle_report[i].saved = false;
                            Global.character_.saved_battle_report.RemoveAt(i);
                            break;
                        }
                    }

                    for (int i = 0; i < Global.character_.recent_battle_report.Count; i++)
                    {
                        if (Global.character_.recent_battle_report[i].idbattle_report == sc.idbattle_report)
                        {
                            Global.character_.recent_battle_report[i].saved = false;
                            break;
                        }
                    }
                }
            }
        }

        Enable();
    }

    /// <summary>
    /// Sent without a reply callback, as cs_show_public is. The result panel's display button calls
    /// both of them.
    /// </summary>
    public static void cs_show_battlereport_chat(ulong id)         // 聊天栏显示战报请求
    {
        game.net.data.CtoS.CSBattleReportShow_0x263 cb = new game.net.data.CtoS.CSBattleReportShow_0x263();
        cb.idbattle_report = id;
        RootUI.m_client.Send(0x263, cb);
    }

    public static void cs_show_public(ulong id)   // 战报显示所有人请求
    {
        game.net.data.CtoS.CSBattleReportPublic_0x262 cb = new game.net.data.CtoS.CSBattleReportPublic_0x262();
        cb.idbattle_report = id;
        RootUI.m_client.Send(0x262, cb);
    }

    /// <summary>
    /// Refused with a warning while a battle or either duel screen is busy. Otherwise input stays
    /// locked and the loader stays shown until battleView hides this screen or BattleNotExist
    /// re-enables it.
    /// </summary>
    public void PlayBattleReport(ulong id, bool show_mgrUI)    
    {
        if (BaseUI.lds.IsBattling() || PresetDuelUI.GetInstance().isBusy() || SimpleDuelUI.GetInstance().isBusy())
        {
            GetMessageBox().setMessage(string.Empty, get_string("warning_in_battle"));
            return;
        }

        lds.Visible_sub();
        DisableAll();

        // Report bytes fetched before are kept in Global.battle_reports and played without a new
        // request.
        if (Global.battle_reports.ContainsKey(id))
        {
            battleView(id, Global.battle_reports[id], show_mgrUI);
        }
        else
        {
            StartCoroutine(battle_view(id, show_mgrUI));
        }
    }

    private void BattleViewClose()
    {
        this.MyLoading();
    }

    private void BattleNotExist(bool bOK, object[] objs)
    {
        this.EnableAll();
    }

    /// <summary>
    /// Hands the report bytes to BattleUI with view type viewReport, which makes the result panel
    /// offer the report button and move replay right. With show_mgrUI set, closing the battle calls
    /// BattleViewClose, which reloads the list through MyLoading; otherwise no close callback is
    /// set.
    /// </summary>
    private void battleView(ulong id, byte[] report, bool show_mgrUI)
    {
        var ui = GetBattleUI();
        ui.setPrevUI(lds.GetCurUI());

        Logger.Log("battle view 1");
        ui.setReport(id, report, false);
        Logger.Log("battle view 2");

        ui.ViewType = enumBattleViewType.viewReport;

        if (show_mgrUI)
        {
            ui.setClose(BattleViewClose);
        }
        else
        {
            ui.setClose(null);
        }
        GetRootUI().battle_enter();
        lds.SetBattling(true);

        Hide();
    }

    /// <summary>
    /// Posts the report id with noview=1 to the report URL and waits for the reply. A reported
    /// error is only logged; the outcome depends on whether any bytes came back.
    /// </summary>
    IEnumerator battle_view(ulong id, bool show_mgrUI)
    {
        WWWForm form = new WWWForm();
        if (Application.platform == RuntimePlatform.WindowsEditor ||
            Application.platform == RuntimePlatform.Android ||
            Application.platform == RuntimePlatform.IPhonePlayer)
        {
            form.AddField("XDEBUG_SESSION_START", "netbeans-xdebug");
        }

        form.AddField("idreport", id.ToString());
        form.AddField("noview", "1");
        WWW request = new WWW(ServerSetting.url_qiantai + "report", form);
        Logger.Log(ServerSetting.url_qiantai + "report");

        yield return request;

        try
        {
            if (request.error != null)
            {
                Logger.Log(request.error);
            }

            if (request.bytes != null && request.bytes.Length > 0)
            {
                // Non-empty bytes are cached by id, so later plays skip the request.
                Global.battle_reports[id] = request.bytes;

                battleView(id, request.bytes, show_mgrUI);
            }
            else
            {
                // An empty reply and any exception both end in a message box whose callback,
                // BattleNotExist, re-enables the input locked in PlayBattleReport.
                lds.Hide();
                GetMessageBox().setMessage(string.Empty, get_string("no_battle_report"), null, BattleNotExist, false);
            }
        }
        catch
        {
            lds.Hide();
            GetMessageBox().setMessage(string.Empty, get_string("view_battle_report_err"), null, BattleNotExist, false);
        }
    }
}
