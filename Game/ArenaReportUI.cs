/*
 * Lists the current character's arena fight reports in a scrolling phone panel and lets the player
 * replay any of them. MyLoading makes this the sub UI, takes the arena from Global.character_ and
 * queues the ui_arena bundle; Show then loads the row textures and the view button from that
 * bundle. When a view button is pressed, the saved report bytes come either from the
 * Global.battle_reports cache or from the battle_view request, which fills that cache. battleView
 * hands the bytes to BattleUI and hides this panel. Closing the battle calls MyLoading again with
 * the same OnClose, so the list is rebuilt.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class ArenaReportUI : BaseUI
{
    /// <summary>
    /// Set in MyLoading; Phone_OnGUI reads its reports list on every draw, so MyLoading must run
    /// before the panel is drawn.
    /// </summary>
    private Database.Arena m_arena = null;
    /// <summary>
    /// The report whose view button was pressed last. battleView casts it to
    /// Database._character_arena_report to read isattack, so it is assigned before either path
    /// reaches battleView.
    /// </summary>
    private Database.ArenaReport m_report = null;

    private Texture2D texTitle = null;
    private Texture2D texWin = null;
    private Texture2D texLost = null;

    /// <summary>
    /// Key into ScrollControl.infos, where the scroll position is kept between frames.
    /// </summary>
    private int arenareport_scrollid;

    private bool scrollStart = false;

    private _ButtonStyle btnView = new _ButtonStyle();

    public ArenaReportUI()
    {

    }

    public override void Start()
    {
        base.Start();
        arenareport_scrollid = ScrollControl.RegisterInfo();
    }

    /// <summary>
    /// Touch scrolling on phone UI: a moving first touch inside scrollViewrect shifts the vertical
    /// position by deltaPosition.y * 8 * Global.scrollOffset.y, for example 5 * 8 * 1 = 40 when
    /// scrollOffset.y is 1. Until Phone_OnGUI has run, scrollViewrect is a zero-size rect, so no
    /// touch can hit it.
    /// </summary>
    private void Update()
    {
        if (BaseAsset._PHONEUI)
        {
            int fingerCount = Input.touchCount;
            if (fingerCount > 0)
            {
                Touch touch = Input.GetTouch(0);
                if (touch.phase == TouchPhase.Moved)
                {
                    bool result = scrollViewrect.Contains(touch.position);
                    if (result)
                    {
                        scrollStart = true;

                        float offsetY = touch.deltaPosition.y;
                        offsetY = touch.deltaPosition.y * 8.0f * Global.scrollOffset.y;
                        scrollPosition = new Vector2(0, scrollPosition.y + offsetY);
                    }
                }
            }
            else
            {
                // With no fingers on the screen the drag is over and the flag is cleared.
                if (scrollStart)
                {
                    scrollStart = false;
                }
            }
        }
    }

    public void MyLoading(delegate_OnClose onClose)
    {
        // Input stays off while assets load; Show turns it back on.
        DisableAll();
        this.OnClose = onClose;

        MainUI.SetSubUI(this);

        m_arena = Global.character_.arena;

        AddAsset("ui_arena");
        CollectingStart(false);

        this.StartLoading();
    }

    protected override void Show()
    {
        BaseAsset.lds.Hide();
        Visible();
        EnableAll();

        AssetBundle ab = BaseAsset.was.GetAsset("ui_arena");
        texTitle = ab.Load("ui_biaoti2") as Texture2D;
        texWin = ab.Load("ui_shenglidi") as Texture2D;
        texLost = ab.Load("ui_baidi") as Texture2D;

        btnView.make(ab, "button_guanzhan", false);
    }

    /// <summary>
    /// The arena's reports, newest first: won or lost, the attacker against the defender, the rank
    /// fought for, how long ago, and the button that replays the fight.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        // Nothing is drawn on a frame where BeginGUI_PHONE returns false.
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, texTitle)) return;

        BeginGroup(_rect_beginGroup(0, 55, 900, 570));
        Label(_rect_container(0, 0, 900, 570), string.Empty, _boxnew2Style);

        float itemHeight = 110;
        scrollViewrect = _rect_container(30, 30, 840, 510);
        scrollPosition = ScrollControl.infos[arenareport_scrollid].scrollpos;
        // The content height is the number of reports times the 110-pixel row height. For example,
        // 5 reports give 550 pixels, which is taller than the 510-pixel view, so the list scrolls.
        // The position is read from ScrollControl.infos and written back after the call.
        scrollPosition = GUIHacks.BeginScrollView(scrollViewrect, scrollPosition, _rect_container(0, 0, 820, m_arena.reports.Count * itemHeight), false, true,
                normalStyle, _vertScroll1[0], (int)itemHeight, 0, arenareport_scrollid);
        ScrollControl.infos[arenareport_scrollid].scrollpos = scrollPosition;
        for (int i = 0; i < m_arena.reports.Count; i++)
        {
            // Rows run through the list from its end, so row 0 shows the last entry.
            Database.ArenaReport r = m_arena.reports[m_arena.reports.Count - 1 - i];
            float y = itemHeight * i;
            GUI.DrawTexture(_rect_container(0, y, 800, 100), r.iswin ? texWin : texLost);
            // The side that started the fight goes on the left. When isattack is set, that is this
            // character, and the opponent r.name goes on the right.
            Label(_rect_container(40, y + 20, 200, 24), r.isattack ? Global.character_.name : r.name, _textCenter, _clrGreen, 20);
            Label(_rect_container(300, y + 20, 200, 24), r.isattack ? r.name : Global.character_.name, _textCenter, _clrGreen, 20);
            Label(_rect_container(520, y + 20, 120, 24), string.Format(load_str(20007), r.rank), _numCenter, _clrYellowDark, 20);

            // Elapsed seconds are put into buckets and cut down by integer division. For example,
            // 45 gives only the text of 20013, 119 gives 1 with 20014, 7200 gives 2 with 20015 and
            // 90000 gives 1 with 20016.
            int time = (int)(TimeUtil.Now - r.time);
            string timeDesc = load_str(20012) + "  ";
            if (time < 60)
            {
                timeDesc += load_str(20013);
            }
            else if (time < 3600)
            {
                timeDesc += (time / 60).ToString() + load_str(20014);
            }
            else if (time < 86400)
            {
                timeDesc += (time / 3600).ToString() + load_str(20015);
            }
            else
            {
                timeDesc += (time / 86400).ToString() + load_str(20016);
            }
            Label(_rect_container(40, y + 60, 400, 20), timeDesc, _textLeft, _clrWhite, 16);

            if (btnView.Button(true, _rect_container(670, y + 25, 108, 50), string.Empty))
            {
                m_report = r;
                BaseAsset.lds.Visible_sub();
                // The panel stays disabled until battleView hides it, or until BattleNotExist
                // enables it again after a failed fetch.
                DisableAll();
                if (Global.battle_reports.ContainsKey(r.idbattle_report))
                {
                    battleView(r.idbattle_report, Global.battle_reports[r.idbattle_report]);
                }
                else
                {
                    StartCoroutine(battle_view(r.idbattle_report));
                }
            }
        }
        GUIHacks.EndScrollView();
        EndGroup();

        EndGUI_PHONE();
    }

    /// <summary>
    /// Called when the battle view closes, so the report list reloads with the same close handler.
    /// </summary>
    void BattleViewClose()
    {
        MyLoading(OnClose);
    }

    /// <summary>
    /// Callback of the message box. Whatever bOK holds, it only turns the panel's input back on.
    /// </summary>
    void BattleNotExist(bool bOK, params object[] objs)
    {
        EnableAll();
    }

    void battleView(UInt64 id, byte[] report)
    {
        BattleUI battle_ui = GetBattleUI();
        battle_ui.setPrevUI(BaseAsset.lds.GetCurUI());
        // The last argument is the negation of the report's isattack flag.
        battle_ui.setReport(id, report, !((Database._character_arena_report)m_report).isattack);

        battle_ui.ViewType = enumBattleViewType.viewReport;
        battle_ui.setClose(BattleViewClose);
        GetRootUI().battle_enter();
        BaseAsset.lds.SetBattling(true);

        Hide();
    }

    /// <summary>
    /// Coroutine that posts the report id and waits for the reply. Non-empty bytes are cached and
    /// shown. An empty reply, or an exception while they are handled, hides the loader and shows a
    /// message whose callback is BattleNotExist.
    /// </summary>
    IEnumerator battle_view(UInt64 id)
    {
        WWWForm form = new WWWForm();
        if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            form.AddField("XDEBUG_SESSION_START", "netbeans-xdebug");
        }

        form.AddField("idreport", id.ToString());
        form.AddField("noview", 49);

        WWW getBattleReport = new WWW(ServerSetting.url_qiantai + "report", form);
        yield return getBattleReport;
        try
        {
            if (getBattleReport.bytes != null && getBattleReport.bytes.Length > 0)
            {
                // Cached by id, so a later view of the same report skips the request.
                Global.battle_reports[id] = getBattleReport.bytes;

                battleView(id, getBattleReport.bytes);
            }
            else
            {
                BaseAsset.lds.Hide();
                BaseUI.GetMessageBox().setMessage("", __BaseUI.get_string("no_battle_report"), null, BattleNotExist, false);
            }
        }
        catch
        {
            BaseAsset.lds.Hide();
            BaseUI.GetMessageBox().setMessage("", __BaseUI.get_string("view_battle_report_err"), null, BattleNotExist, false);
        }
    }

    Vector2 scrollPos = Vector2.zero;
    /// <summary>
    /// Assigned on every draw in Phone_OnGUI and read by Update for touch hit tests.
    /// </summary>
    Rect scrollViewrect = new Rect(0, 0, 0, 0);
    Vector2 scrollPosition = Vector2.zero;
}
