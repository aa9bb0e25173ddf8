/*
 * Shows a two-tab phone panel with the nation's daily statistics, read from the summaries held in
 * Global.nation_. MyLoading disables the UI and queues the "ui_nationreport" bundle. Show then
 * pulls textures from that bundle, works out the current day index, picks the opening tab and
 * re-enables the UI. Phone_OnGUI draws the frame, the tabs and the column headers each frame, then
 * hands the chosen day index to drawSummary_phone to fill the captions and values. Update keeps
 * the shared day field current while the panel is open.
 */
using UnityEngine;
using game.net.data.StoC;
using Database;
using game.net.data.CtoS;

public class NationSummaryUI : BaseUI
{
    /// <summary>
    /// Which day the panel shows: TODAY draws summary index day and YESTERDAY draws day - 1.
    /// </summary>
    enum enumPage
    {
        TODAY,
        YESTERDAY,
    }
    Texture2D texTitle;
    _RadioStyle btnToday = new _RadioStyle();
    _RadioStyle btnYesterday = new _RadioStyle();
    enumPage page;
    GUIStyle ui_bar_hejishouyi = new GUIStyle();
    GUIStyle ui_zhanguotongji_bar = new GUIStyle();
    GUIStyle ui_zi_chengchi = new GUIStyle(); //声望90，26
    GUIStyle ui_zi_huodong = new GUIStyle();
    GUIStyle ui_zi_juanxian = new GUIStyle();
    GUIStyle ui_zi_zhandou = new GUIStyle();

    /// <summary>
    /// Vertical step between value rows in drawSummary_phone; it matches the 35 used by the caption
    /// loops, so captions and values line up.
    /// </summary>
    int lineheight = 35;
    /// <summary>
    /// Day index counted from Global.nation_.start_time. Update and Show both recompute it with the
    /// same formula.
    /// </summary>
    int day;

    public NationSummaryUI()
    {

    }

    public override void Start()
    {
        base.Start();
    }

    void Update()
    {
        // Whole days since the nation started, using integer division. For example, 3.5 days in
        // gives (302400) / 86400 = 3.
        day = (int)(TimeUtil.Now - Global.nation_.start_time) / 86400;
        // Once more than 80100 seconds have passed since TimeUtil.ThisDay, the index moves on
        // early. In the example above, 3 becomes 4.
        day = (TimeUtil.Now > TimeUtil.ThisDay + 80100) ? day + 1 : day;
    }

    public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();
        // 先禁用UI再资源加载,加载后在:Show()中反禁用,这是由于加载可能会挂起,禁用状态可防止.
        DisableAll();

        // Show fetches this same bundle name, so the two must stay equal.
        AddAsset("ui_nationreport");

        CollectingStart(false);

        StartLoading();
    }
    protected override void Show()
    {
        base.Show();
        AssetBundle ab = BaseAsset.was.GetAsset("ui_nationreport");

        texTitle = ab.Load("ui_biaoti_zhanguotongji") as Texture2D;
        btnToday.make(ab, "button_jinrizhanguo", "button_jinrizhanguo_hover");
        btnYesterday.make(ab, "button_zuorixiaojie", "button_zuorixiaojie_hover");

        ui_bar_hejishouyi.normal.background = ab.Load("ui_bar_hejishouyi") as Texture2D;
        ui_zhanguotongji_bar.normal.background = ab.Load("ui_zhanguotongji_bar") as Texture2D;
        ui_zi_chengchi.normal.background = ab.Load("ui_zi_chengchi") as Texture2D;
        ui_zi_huodong.normal.background = ab.Load("ui_zi_huodong") as Texture2D;
        ui_zi_juanxian.normal.background = ab.Load("ui_zi_juanxian") as Texture2D;
        ui_zi_zhandou.normal.background = ab.Load("ui_zi_zhandou") as Texture2D;

        // Recomputed here because Show can run before the next Update; the tab choice below
        // depends on it.
        day = (int)(TimeUtil.Now - Global.nation_.start_time) / 86400;
        day = (TimeUtil.Now > TimeUtil.ThisDay + 80100) ? day + 1 : day;

        page = enumPage.TODAY;

        // Opens on YESTERDAY only when a summary exists for day - 1 and the time is within 43200
        // seconds after ThisDay or at least 80100 seconds after it. Otherwise the panel opens on
        // TODAY.
        if(Global.nation_.summarys.ContainsKey((uint)(day - 1)))
        {
            if (TimeUtil.Now <= TimeUtil.ThisDay + 43200 || TimeUtil.Now >= TimeUtil.ThisDay + 80100)
            {
                page = enumPage.YESTERDAY;
            }
        }

        BaseAsset.lds.Hide();
        EnableAll();
        Visible();
    }
    protected override void Phone_OnGUI()
    {
        // A false result means nothing is drawn this frame.
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, texTitle))
        {
            return;
        }
        BeginGroup(_rect_beginGroup(0, 0, 960, 640));
        Label(_rect_container(11, 53, 937, 576), string.Empty, _boxnew4Style);
        // Clicking a tab only sets page; the content for that page is drawn from the next switch
        // onward.
        if (btnToday.Button(page != enumPage.TODAY, _rect(58, 77, 206, 60), string.Empty))
        {
            page = enumPage.TODAY;
        }

        if (btnYesterday.Button(page != enumPage.YESTERDAY, _rect(275, 77, 206, 60), string.Empty))
        {
            page = enumPage.YESTERDAY;
        }

        BeginGroup(_rectCT(445, 121, 891, 482));
        Label(_rect(0, 0, 891, 482), string.Empty, _boxnew11Style);

        Label(_rect(29, 29, 229, 316), string.Empty, _boxnew6Style);//战斗
        Label(_rect(278, 29, 332, 316), string.Empty, _boxnew6Style);//event
        Label(_rect(629, 29, 237, 316), string.Empty, _boxnew6Style);//贡献收益
        Label(_rect(45, 45, 197, 32), string.Empty, ui_zhanguotongji_bar);
        Label(_rect(100, 47, 90, 26), string.Empty, ui_zi_zhandou);
        Label(_rect(294, 45, 300, 32), string.Empty, ui_zhanguotongji_bar);
        Label(_rect(399, 47, 90, 26), string.Empty, ui_zi_huodong);
        Label(_rect(635, 45, 205, 32), string.Empty, ui_zhanguotongji_bar);
        Label(_rect(703, 47, 90, 26), string.Empty, ui_zi_juanxian);
        Label(_rect(635, 190, 205, 32), string.Empty, ui_zhanguotongji_bar);
        Label(_rect(703, 192, 90, 26), string.Empty, ui_zi_chengchi);
        Label(_rect(30, 382, 862, 64), string.Empty, ui_bar_hejishouyi);

        // Both cases go through drawSummary_phone, which compares its argument with day to choose
        // the day-specific captions.
        switch(page)
        {
            case enumPage.TODAY:
                drawSummary_phone(day);
                break;
            case enumPage.YESTERDAY:
                drawSummary_phone(day-1);
                break;
            default:
                break;
        }
        EndGroup();

        EndGroup();

        // A true result closes the panel by clearing the main UI's sub-UI.
        if (EndGUI_PHONE())
        {
            MainUI.SetSubUI(null);
        }
    }

    void drawSummary_phone(int d)
    {
        // Seven caption rows in the left column, string ids 21204 to 21210, spaced 35 apart like
        // the values at x = 158.
        for (int i = 0; i < 7; ++i)
        {
            Label(_rect(49, 97 + 35 * i, 100, 20), load_str((uint)(21204+i)), _textNLeft,_clrCyan, 20);
        }

        Debug.Log(load_str((uint)(21212 + (d - day))));
        // The offset d - day is 0 for today and -1 for yesterday, so the header id is 21212 or
        // 21211.
        Label(_rect(295, 97, 100, 20), load_str((uint)(21212 + d - day)), _textNLeft,_clrCyan, 20);

        for (int i = 1; i < 4; ++i)
        {
            Label(_rect(295, 97 + 35 * i, 100, 20), load_str((uint)(21212 + i)), _textNLeft,_clrCyan, 20);
        }

        Label(_rect(645, 97, 100, 20), load_str(21216), _textNLeft,_clrCyan, 20);
        for (int i = 0; i < 2; ++i)
        {
            Label(_rect(645, 243 + 35 * i, 100, 20), load_str((uint)(21217+i)), _textNLeft,_clrCyan, 20);
        }
        // The footer caption follows the same rule: 21220 for today, 21219 for yesterday.
        Label(_rect(238, 401, 200, 22), load_str((uint)(21220 + d - day)), _textNLeft, _clrWhite, 22);
        int y = 97;
        int x = 158;
        int x2 = 405;
        int x3 = 756;
        int w = 100;
        // Captions are always drawn, but values only appear when a summary exists for a
        // non-negative index. On the first day, YESTERDAY passes -1 and the value columns stay
        // empty.
        if(d >= 0 && Global.nation_.summarys.ContainsKey((uint)d))
        {
            Database.NationSummary s = Global.nation_.getSummary((uint)d);
            Label(_rect(x, y, w, 20), load_str(20459, s.battle_count), _textNLeft, _clrWhite, 20);
            y += lineheight;
            Label(_rect(x, y, w, 20), load_str(20459, s.siege_count), _textNLeft, _clrWhite, 20);
            y += lineheight;
            Label(_rect(x, y, w, 20), s.city_destroy_count + load_str(20918), _textNLeft, _clrWhite, 20);
            y += lineheight;
            Label(_rect(x, y, w, 20), load_str(20459, s.sally_count), _textNLeft, _clrWhite, 20);
            y += lineheight;
            // Counts of 10000 or more use string 20930 with the count in units of 10000, rounded
            // down by integer division. For example, 25300 is shown with 2.
            string kc = s.kill_count >= 10000 ? load_str(20930, s.kill_count / 10000) : s.kill_count.ToString();
            Label(_rect(x, y, w, 20), kc, _textNLeft, _clrWhite, 20);
            y += lineheight;
            // Ranks up to 20 are printed. Any higher rank is shown through string 20921 with the
            // fixed value 20.
            if (s.kill_rank <= 20)
            {
                Label(_rect(x, y, w, 20), load_str(20007, s.kill_rank), _textNLeft, _clrWhite, 20);
            }
            else
            {
                Label(_rect(x, y, w, 20), load_str(20921, 20), _textNLeft, _clrWhite, 20);
            }
            y += lineheight;
            Label(_rect(x, y, w, 20), s.battle_contribution + load_str(20943), _textNLeft, new Color(1f, 0.8f, 0.6f), 20);
            y += lineheight;

            // Resets y and widens w for the middle column at x2.
            y = 97;
            w = 220;
            // Index 0 gets no event line. Otherwise the nation_event template for the day gives
            // idevent, which leads to a nation_event_template name; if either lookup fails, the
            // row stays blank.
            if (d > 0)
            {
                _nation_event ne = Global.getTemplate("nation_event", (uint)d) as _nation_event;
                if (ne != null)
                {
                    _nation_event_template net = Global.getTemplate("nation_event_template", (uint)ne.idevent) as _nation_event_template;
                    if (net != null)
                    {
                        string text = net.name;
                        // For today only, string 21226 is appended when the time is before 72900
                        // or after 80100 seconds past ThisDay.
                        if (d == day)
                        {
                            if (TimeUtil.Now < TimeUtil.ThisDay + 72900 || TimeUtil.Now > TimeUtil.ThisDay + 80100)
                            {
                                text += load_str(21226);
                            }
                        }
                        Label(_rect(x2, y, w, 20), text, _textNLeft, _clrWhite, 20);
                    }
                }
            }
            y += lineheight;
            Label(_rect(x2, y, w, 20), load_str(20915, s.event_contribution), _textNLeft, new Color(1f, 0.8f, 0.6f), 20);
            y += lineheight;
            string kc2 = s.event_kill_count >= 10000 ? load_str(20930, s.event_kill_count / 10000) : s.event_kill_count.ToString();
            Label(_rect(x2, y, w, 20), kc2, _textNLeft, _clrWhite, 20);
            y += lineheight;
            Label(_rect(x2, y, w, 20), load_str(20915, s.event_kill_contribution), _textNLeft, new Color(1f, 0.8f, 0.6f), 20);

            y = 97;
            w = 120;
            // Bonus from contribute_buff: 2 gives 500, 3 gives 2000, and any other value gives 0.
            // The same number is used in both totals below.
            int nation_play_contribute = s.contribute_buff == 2 ? 500 : s.contribute_buff == 3 ? 2000 : 0;
            Label(_rect(x3, y, w, 20), load_str(20915, nation_play_contribute), _textNLeft, new Color(1f, 0.8f, 0.6f), 20);
            y += lineheight;
            Label(_rect(x3, y, w, 20), nation_play_contribute + load_str(20919), _textNLeft, new Color(1f, 0.8f, 0.6f), 20);
            y += lineheight;
            // Jumps to 243 so these rows sit under the second right-hand bar drawn at y = 190.
            y = 243;
            Label(_rect(x3, y, w, 20), s.city_count + load_str(20918), _textNLeft, _clrWhite, 20);
            y += lineheight;
            Label(_rect(x3, y, w, 20), s.city_reputation + load_str(20919), _textNLeft, new Color(1f, 0.8f, 0.6f), 20);

            // First total is battle + event + event-kill contribution + bonus. Second total is
            // city + event reputation + bonus. For example, 100 + 50 + 20 with buff 2 gives 670.
            Label(_rect(401, 400, w, 20), load_str(20915, s.battle_contribution + s.event_contribution + s.event_kill_contribution + nation_play_contribute), _textLeft, new Color(1f, 0.8f, 0.6f), 22);
            Label(_rect(550, 400, w, 20), (s.city_reputation + s.event_reputation + nation_play_contribute) + load_str(20919), _textLeft, new Color(1f, 0.8f, 0.6f), 22);
        }

    }
}
