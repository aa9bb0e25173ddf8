/*
 * Implements a grave selection screen with a panel for repeated automatic runs, drawn with Unity's
 * immediate-mode GUI. MyLoading queues the ui_grave bundle and every campaign drop icon, then
 * starts loading. Show pulls textures from that bundle and builds the grave chain with checkGrave.
 * Phone_OnGUI picks up to four grave slots from the character's grave states each frame and draws
 * each one through DrawGraveButton_phone, which adds the DrawWabao and DrawTiaozhan buttons. The
 * cs_ methods send requests and the matching sc_ methods handle the replies; they share one send
 * flag. sc_grave_auto fills m_ss and dicTresure, which DrawBatchWork plays back at two seconds per
 * run, timed by resultTimer.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Ionic.Zlib;
using static game.net.tcp_client;
using game.net.data.CtoS;
using game.net.data.StoC;

public class GraveChooseUI : BaseUI
{
    /// <summary>
    /// Lets DrawBatchWork set the scroll start position once per two-second run window: set during
    /// the later phase (timemodel at or below 1.5), cleared during the first half second.
    /// </summary>
    bool scroll_set;
    /// <summary>
    /// Vertical bob offset in pixels, from -10 to 10, recomputed every frame in Phone_OnGUI from
    /// m_Iconflow and added to the y of the DrawWabao and active DrawTiaozhan buttons.
    /// </summary>
    float m_fIconflow;
    ushort tempGraveid;
    ushort tempGraveID;
    /// <summary>
    /// Grave id from the last successful auto reply (taken from the request's callback argument);
    /// DrawBatchWork uses its template icon in the result view.
    /// </summary>
    int m_autoResultId;
    /// <summary>
    /// Run count reported by the server; the result animation gives each run two seconds, so
    /// resultTimer spans m_runtimes * 2 seconds.
    /// </summary>
    int m_runtimes;
    /// <summary>
    /// Switches DrawBatchWork between the settings form (false) and the timed result playback
    /// (true); set by ShowResult, cleared by Show and by the close button once playback ends.
    /// </summary>
    bool m_showResult;
    /// <summary>
    /// Fade deadline set to 0.2 seconds after Show; until then Phone_OnGUI draws only the fading
    /// background and no grave slots.
    /// </summary>
    System.DateTime m_LoadOverTime = default(System.DateTime);
    GUIStyle titleStyle = new GUIStyle();
    GUIStyle ui_zi_cishu = new GUIStyle();
    int m_page = 1;
    GUIStyle ui_map1 = new GUIStyle();
    GUIStyle ui_map2 = new GUIStyle();
    GUIStyle ui_map3 = new GUIStyle();
    /// <summary>
    /// Grave templates in chain order starting at id 1 and following nextid, rebuilt by checkGrave;
    /// Show loads icons only for graves in this list.
    /// </summary>
    List<Database._grave> curPageGraves = new List<Database._grave>();
    /// <summary>
    /// Title textures keyed by template title name; static, so all instances share one dictionary,
    /// which Show clears and refills.
    /// </summary>
    public static Dictionary<string, Texture2D> texDicName = new Dictionary<string, Texture2D>();
    /// <summary>
    /// Normal grave icons keyed by icon name, filled in Show and read by the slot drawing and the
    /// result view.
    /// </summary>
    Dictionary<string, Texture2D> texDic = new Dictionary<string, Texture2D>();
    /// <summary>
    /// Greyed icons keyed by icon_unable name; only slot 0 (the oldest finished grave) draws from
    /// here.
    /// </summary>
    Dictionary<string, Texture2D> texDicUnable = new Dictionary<string, Texture2D>();
    GUIStyle ui_lights = new GUIStyle();
    System.DateTime lighttimer = default(System.DateTime);
    GUIStyle ui_zi_digong = new GUIStyle();
    GUIStyle ui_bar1 = new GUIStyle();
    _ButtonStyle button_pagedown2 = new _ButtonStyle();
    _ButtonStyle button_pageup2 = new _ButtonStyle();
    GUIStyle ui_zhendouzhong = new GUIStyle();
    GUIStyle ui_xin = new GUIStyle();
    GUIStyle ui_biaoti2 = new GUIStyle();
    GUIStyle ui_zi_zidong = new GUIStyle();
    GUIStyle ui_shurukuang = new GUIStyle();
    _ButtonStyle button_zuida = new _ButtonStyle();
    GUIStyle ui_zi_zidonggoumai = new GUIStyle();
    GUIStyle ui_zi_zidongchushou = new GUIStyle();
    _CheckStyle radioBtn = new _CheckStyle();
    GUIStyle ui_zi_lvsediaoluo = new GUIStyle();
    GUIStyle ui_zi_lvlvlan = new GUIStyle();
    _ButtonStyle button_saodang2 = new _ButtonStyle();
    _ButtonStyle button_saodang = new _ButtonStyle();
    Vector2 scrollPos = new Vector2(0, 0);
    _ButtonStyle button_saodang3 = new _ButtonStyle();
    System.DateTime resultTimer = default(System.DateTime);
    GUIStyle ui_bar4 = new GUIStyle();
    GUIStyle ui_zi_15 = new GUIStyle();
    GUIStyle ui_baoxiang1 = new GUIStyle();
    GUIStyle ui_baoxiang2 = new GUIStyle();
    GUIStyle ui_bar3 = new GUIStyle();
    GUIStyle ui_zi_lun = new GUIStyle();
    GUIStyle ui_zi_buchai = new GUIStyle();
    GUIStyle ui_di1 = new GUIStyle();
    GUIStyle ui_di2 = new GUIStyle();
    GUIStyle ui_di3 = new GUIStyle();
    GUIStyle ui_di4 = new GUIStyle();
    _ButtonStyle button_tiaozhan = new _ButtonStyle();
    _ButtonStyle button_wabao = new _ButtonStyle();
    GUIStyle button_tiaozhan_unable = new GUIStyle();
    /// <summary>
    /// Number of runs requested by cs_grave_auto; DrawBatchWork keeps it between 1 and the
    /// remaining times as the player edits it.
    /// </summary>
    int m_count = 1;
    ushort m_curGrave;
    /// <summary>
    /// Slot index returned by ScrollControl.RegisterInfo in Start; DrawBatchWork uses it to store
    /// and restore the result scroll position in ScrollControl.infos.
    /// </summary>
    int scroll_index = 0;
    int m_max = 0;
    /// <summary>
    /// One laid-out text section per bonus entry of the last auto reply, in run order; section i
    /// holds the text of runs 0 through i, because sc_grave_auto never resets its content string.
    /// </summary>
    List<ScenarioSection> m_ss = new List<ScenarioSection>();
    /// <summary>
    /// Kept gem or amulet rewards keyed by run index; a later kept item in the same run overwrites
    /// the earlier one, so at most one icon is drawn per run.
    /// </summary>
    Dictionary<int, _Treasure> dicTresure = new Dictionary<int, _Treasure>();

    /// <summary>
    /// Disables the UI, then queues ui_grave and the icon of each drop in each grave template's
    /// campaign before StartLoading; Show later attaches the same icon names through LoadTexture.
    /// </summary>
    public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();
        this.DisableAll();
        this.AddAsset("ui_grave");
        CollectingStart(false);
        foreach (Database._grave i in Global.getTemplates("grave").Values)
        {
            // Campaign is looked up by the template's idcampaign; a null entry is skipped, so
            // graves without a campaign add no icons.
            Database.Campaign campaign = Global.character_.campaigns_[i.idcampaign];
            if (campaign != null)
            {
                foreach (_Treasure tre in campaign.drops)
                {
                    AddAsset(tre.getIconName());
                }
            }
        }
        StartLoading();
    }
    public override void Start()
    {
        // Registration happens before base.Start so scroll_index is valid by the time
        // DrawBatchWork reads ScrollControl.infos.
        scroll_index = ScrollControl.RegisterInfo();
        base.Start();
    }
    protected override void Show()
    {
        // Sent to this object and its children, which lets other scripts stop handling mouse-down
        // while this screen is up.
        BroadcastMessage("DisableMouseDown", SendMessageOptions.DontRequireReceiver);
        base.Show();
        rmg.ToEnable();
        GUI.enabled = true;

        BaseAsset.lds.Hide();
        // Phone_OnGUI fades the background in with alpha (0.5 - remaining) / 0.5, so the alpha
        // starts at 0.6 when 0.2 s remain and reaches 1.0 at the deadline.
        this.m_LoadOverTime = System.DateTime.Now.AddSeconds(0.2);

        AssetBundle AB = BaseAsset.was.GetAsset("ui_grave");
        titleStyle.normal.background = AB.Load("ui_biaoti1") as Texture2D;
        ui_zi_cishu.normal.background = AB.Load("ui_zi_cishu") as Texture2D;

        // Must run before the icon loop below, which walks curPageGraves; an empty chain leaves
        // the three texture dictionaries empty.
        checkGrave();

        // Cleared before refilling so textures from an earlier Show do not linger; the ContainsKey
        // checks below also keep two graves that share an asset name from throwing on Add.
        texDic.Clear();
        texDicUnable.Clear();
        texDicName.Clear();

        ui_lights.normal.background = AB.Load("ui_lights") as Texture2D;

        ui_map1.normal.background = AB.Load("ui_map1") as Texture2D;
        ui_map2.normal.background = AB.Load("ui_map2") as Texture2D;
        ui_map3.normal.background = AB.Load("ui_map3") as Texture2D;

        foreach (Database._grave g in curPageGraves)
        {
            Texture2D tex = AB.Load(g.icon) as Texture2D;
            if (tex != null && !texDic.ContainsKey(g.icon))
                texDic.Add(g.icon, tex);
            Texture2D texUn = AB.Load(g.icon_unable) as Texture2D;
            if (texUn != null && !texDicUnable.ContainsKey(g.icon_unable))
                texDicUnable.Add(g.icon_unable, texUn);
            Texture2D texTitle = AB.Load(g.title) as Texture2D;
            if (texTitle != null && !texDicName.ContainsKey(g.title))
                texDicName.Add(g.title, texTitle);

            //默认页面
            bool bShowLastEnable = false;
            bool bShowNextUnable = false;
            // Page choice trace: with graves 1 and 2 open, grave 3 closed, and grave 2 within the
            // player's level, grave 1 sets neither flag because its next grave is open. Grave 2 is
            // open and its next is closed, so both m_page and m_max become grave 2's page. Later
            // graves in the chain overwrite earlier matches.
            if (Global.character_.graves.ContainsKey(g.id) && Global.character_.graves[g.id].isopen)
            {
                bShowLastEnable = true;
                bShowNextUnable = true;
            }
            if (Global.character_.graves.ContainsKey(g.nextid) && Global.character_.graves[g.nextid].isopen)
            {
                Database._grave next_grave = Global.getTemplate("grave", g.nextid) as Database._grave;
                // An open next grave above the player's level keeps the current grave as the page
                // to show, but the next is still open, so m_max is not set from this grave.
                if (next_grave.min_level <= Global.character_.level)
                {
                    bShowLastEnable = false;
                }
                bShowNextUnable = false;
            }
            if (bShowLastEnable)
            {
                m_page = g.page;
            }
            if (bShowNextUnable)
            {
                m_max = g.page;
            }
        }

        ui_bar1.normal.background = AB.Load("ui_bar1") as Texture2D;
        ui_zi_digong.normal.background = AB.Load("ui_zi_digong") as Texture2D;
        button_pagedown2.make(AB, "button_pagedown2");
        button_pageup2.make(AB, "button_pageup2");

        ui_zhendouzhong.normal.background = AB.Load("ui_zhendouzhong") as Texture2D;
        ui_xin.normal.background = AB.Load("ui_xin") as Texture2D;
        ui_biaoti2.normal.background = AB.Load("ui_biaoti2") as Texture2D;

        button_zuida.make(AB, "button_zuida");
        button_saodang3.make(AB, "button_saodang3");

        ui_bar4.normal.background = AB.Load("ui_bar4") as Texture2D;
        ui_baoxiang1.normal.background = AB.Load("ui_baoxiang1") as Texture2D;
        ui_baoxiang2.normal.background = AB.Load("ui_baoxiang2") as Texture2D;


        // Attaches loaded icons to the shared _Treasure objects inside campaigns_, so
        // DrawGraveDrops and AssetLoaded see the same instances; icons not loaded yet stay null
        // until AssetLoaded fills them.
        foreach (Database._grave g in Global.getTemplates("grave").Values)
        {
            Database.Campaign campaign = Global.character_.campaigns_[g.idcampaign];
            if (campaign != null)
            {
                foreach (_Treasure tre in campaign.drops)
                {
                    tre.setTexIcon(LoadTexture(tre.getIconName()));
                }
            }
        }

        ui_zi_zidong.normal.background = AB.Load("ui_zi_zidong") as Texture2D;
        ui_shurukuang.normal.background = AB.Load("ui_shurukuang") as Texture2D;
        ui_zi_zidonggoumai.normal.background = AB.Load("ui_zi_zidonggoumai") as Texture2D;
        ui_zi_zidongchushou.normal.background = AB.Load("ui_zi_zidongchushou") as Texture2D;
        radioBtn.make(AB, string.Empty, "button");
        ui_zi_lvsediaoluo.normal.background = AB.Load("ui_zi_lvsediaoluo") as Texture2D;
        ui_zi_lvlvlan.normal.background = AB.Load("ui_zi_lvlvlan") as Texture2D;

        ui_zi_15.normal.background = AB.Load("ui_zi_15") as Texture2D;
        button_saodang.make(AB, "button_saodang");
        button_saodang2.make(AB, "button_saodang2");
        ui_bar3.normal.background = AB.Load("ui_bar3") as Texture2D;

        ui_zi_lun.normal.background = AB.Load("ui_zi_lun") as Texture2D;
        ui_zi_buchai.normal.background = AB.Load("ui_zi_buchai") as Texture2D;

        ui_di1.normal.background = AB.Load("ui_di1") as Texture2D;
        ui_di2.normal.background = AB.Load("ui_di2") as Texture2D;
        ui_di3.normal.background = AB.Load("ui_di3") as Texture2D;
        ui_di4.normal.background = AB.Load("ui_di4") as Texture2D;
        button_tiaozhan.make(AB, "button_tiaozhan");
        button_wabao.make(AB, "button_wabao");
        button_tiaozhan_unable.normal.background = AB.Load("button_tiaozhan_unable") as Texture2D;

        // Both panel flags are reset on every Show, so the auto-run panel never reopens
        // mid-playback.
        m_showSaodang = false;
        m_showResult = false;
        // Setting the bob deadline to now makes the first frame's delta negative, so Phone_OnGUI
        // immediately restarts the two-second bob cycle.
        m_Iconflow = DateTime.Now;
        Visible();
        EnableAll();
    }
    /// <summary>
    /// Rebuilds the chain from template 1, appending each nextid until it is 0 or the template is
    /// missing; if template 1 is missing the list stays empty.
    /// </summary>
    void checkGrave()
    {
        curPageGraves.Clear();
        Database._grave g = Global.getTemplate("grave", 1) as Database._grave;
        if (g != null)
        {
            curPageGraves.Add(g);
            while (g.nextid != 0)
            {
                g = Global.getTemplate("grave", g.nextid) as Database._grave;
                if (g == null)
                    return;
                curPageGraves.Add(g);
            }
        }
    }
    /// <summary>
    /// Draws the auto-run panel inside a 523x350 group. When m_showResult is false it shows the run
    /// count, auto-buy and auto-sell settings; when true it shows a playback that reveals one run
    /// every two seconds.
    /// </summary>
    void DrawBatchWork()
    {
        Rect rcC = _rectC(261, 175, 523, 350);
        BeginGroup(rcC);
        Label(_rect(0, 0, 523, 350), string.Empty, _bgStyle);
        Label(_rect(20, 9, 150, 41), String.Empty, this.ui_biaoti2);
        Label(_CalcRect(137, 17, 161, 36, 237, 17), String.Empty, _box15Style);
        Label(_rect(174, 29, 74, 15), string.Empty, this.ui_zi_cishu);
        Label(_rect(265, 27, 38, 15), ((Database._character_graveinfo)Global.character_.grave).times.ToString(), _numCenter, _clrGreen);
        // BuyTime only shows a message; no purchase request is sent from this button.
        if (_btnBuy.Button(IsEnable(), _rect(319, 27, 52, 16), string.Empty))
        {
            BuyTime();
        }
        if (_btnClose.Button(IsEnable(), _rect(363, 9, 150, 41), string.Empty))
        {
            m_showSaodang = false;
        }
        Label(_CalcRect(22, 57, 92, 92, 410, 205), String.Empty, _boxnew2Style);

        if (!m_showResult)
        {
            Label(_CalcRect(57, 84, 72, 72, 396, 61), String.Empty, _frameboxStyle);
            Label(_rect(116, 101, 57, 17), String.Empty, this.ui_zi_zidong);

            Label(_rect(182, 95, 85, 27), String.Empty, _ui_shuru);
            // TextField returns the edited text each frame; when parsing fails, m_count keeps its
            // previous value.
            string strTimes = GUI.TextField(_rect(186, 98, 35, 20), m_count.ToString(), _numCenter);
            int tryNum = 1;
            // Remaining runs. With auto-buy on, the VIP allowance not yet bought is added: times
            // 3, grave_buy_times 5 and buytimes 2 give 3 + (5 - 2) = 6.
            int leave_times = ((Database._character_graveinfo)Global.character_.grave).times;
            if (m_autobuy)
            {
                Database._vip_template v = Global.getTemplate("vip_template", Global.character_.VIPLEVEL) as Database._vip_template;
                leave_times += (v.grave_buy_times - ((Database._character_graveinfo)Global.character_.grave).buytimes);
            }
            // Input below 1 becomes 1. Input above leave_times falls back to the remaining times
            // alone: with leave_times 6 from auto-buy and 9 typed, m_count becomes 3.
            if (int.TryParse(strTimes, out tryNum))
            {
                if (tryNum < 1)
                {
                    tryNum = 1;
                }
                if (tryNum > leave_times)
                {
                    tryNum = ((Database._character_graveinfo)Global.character_.grave).times;
                }
                m_count = tryNum;
            }
            // The up arrow stops at leave_times and the down arrow stops at 1, so arrow clicks
            // stay in the same range as typed input.
            if (_btnShang.Button(IsEnable(), _rect(222, 99, 19, 9), string.Empty))
            {
                if (m_count < leave_times)
                    m_count++;
            }
            if (_btnXia.Button(IsEnable(), _rect(222, 109, 19, 9), string.Empty))
            {
                if (m_count > 1)
                    m_count--;
            }
            Label(_rect(247, 101, 17, 16), string.Empty, this.ui_zi_lun);
            // Sets m_count to the remaining times, plus the unbought VIP allowance when auto-buy
            // is on, matching leave_times above.
            if (button_zuida.Button(IsEnable(), _rect(297, 97, 80, 22), string.Empty))
            {
                m_count = ((Database._character_graveinfo)Global.character_.grave).times;
                if (m_autobuy)
                {
                    Database._vip_template v = Global.getTemplate("vip_template", Global.character_.VIPLEVEL) as Database._vip_template;
                    m_count += (v.grave_buy_times - ((Database._character_graveinfo)Global.character_.grave).buytimes);
                }
            }
            if (_checkBox3.Button(IsEnable(), m_autobuy, _rect(70, 157, 29, 29), string.Empty))
            {
                m_autobuy = !m_autobuy;
            }
            Label(_rect(114, 164, 113, 17), string.Empty, this.ui_zi_zidonggoumai);
            Database._vip_template vv = Global.getTemplate("vip_template", Global.character_.VIPLEVEL) as Database._vip_template;
            // Purchases still available at the current VIP level, shown through string 444 next to
            // the auto-buy checkbox.
            int vipCountCB = vv.grave_buy_times - ((Database._character_graveinfo)Global.character_.grave).buytimes;
            Label(_rect(236, 163, 96, 15), load_str(444, vipCountCB), _textCenter, _clrWhite);

            Label(_CalcRect(57, 211, 72, 72, 396, 187), String.Empty, _frameboxStyle);

            // Three mutually exclusive radio buttons encode two flags: no auto-sell; auto-sell
            // with sellblue off; auto-sell with sellblue on. Exactly one of the three conditions
            // holds at any time.
            if (radioBtn.Button(IsEnable(), false == m_autosell, _rect(75, 225, 22, 22), string.Empty))
            {
                m_autosell = false;
            }
            if (radioBtn.Button(IsEnable(), true == m_autosell && false == m_sellblue, _rect(166, 225, 22, 22), string.Empty))
            {
                m_autosell = true;
                m_sellblue = false;
            }
            if (radioBtn.Button(IsEnable(), true == m_autosell && true == m_sellblue, _rect(290, 225, 22, 22), string.Empty))
            {
                m_autosell = true;
                m_sellblue = true;
            }
            Label(_rect(102, 228, 45, 17), string.Empty, this.ui_zi_buchai);
            Label(_rect(191, 228, 87, 17), string.Empty, this.ui_zi_lvsediaoluo);
            Label(_rect(318, 228, 129, 17), string.Empty, this.ui_zi_lvlvlan);
            // Before sending, a count of 0 shows message 452 and a gem or amulet slot count of 16
            // or more shows message 728; only otherwise is cs_grave_auto sent.
            if (button_saodang2.Button(IsEnable(), _rect(205, 295, 110, 40), string.Empty))
            {
                if (m_count == 0)
                {
                    GetMessageBox().setMessage(string.Empty, load_str(452), rmg);
                }
                else if (Global.character_.gem_slot_count() >= 16 || Global.character_.amulet_slot_count() >= 16)
                {
                    GetMessageBox().setMessage(string.Empty, load_str(728), rmg);
                }
                else
                {
                    cs_grave_auto();
                }
            }
        }
        else
        {
            // resultTimer is run count * 2 s ahead, so the remaining seconds divided by 2 gives
            // nowresult, the number of runs still to reveal, and the remainder gives timemodel,
            // the time left in the current window. Example: 3 runs with 3.5 s left gives nowresult
            // 1 and timemodel 1.5, so the current run index is 3 - 1 - 1 = 1.
            TimeSpan ts = resultTimer - System.DateTime.Now;
            System.Double totalSecond = ts.TotalSeconds;
            if (totalSecond < 0) totalSecond = 0;
            int nowresult = (int)(totalSecond / 2);
            System.Double timemodel = totalSecond % 2;
            Database._grave theGrave = Global.getTemplate("grave", (uint)m_autoResultId) as Database._grave;
            if (theGrave != null && texDic.ContainsKey(theGrave.icon))
            {
                Texture2D tex = texDic[theGrave.icon];
                if (tex != null)
                {
                    GUI.DrawTexture(_rect(28, 48, 120, 120), tex);
                }
                Label(_rect(45, 122, 91, 17), String.Empty, this.ui_bar4);
                // Runs left of the requested count: m_count 5, m_runtimes 3 and nowresult 1 give 5
                // - 3 + 1 = 3.
                int leftnum = m_count - m_runtimes + nowresult;
                string str = string.Format(load_str(453), leftnum);
                Label(_rect(45, 122, 91, 17), str, _textCenter, _clrWhite);
                Label(_CalcRect(144, 70, 78, 78, 393, 69), String.Empty, _box3Style);
                Label(_rect(188, 85, 162, 23), String.Empty, this.ui_zi_15);
                // Runs revealed so far, counting up from 1 to m_runtimes as nowresult falls.
                Label(_rect(254, 82, 31, 23), (m_runtimes - nowresult).ToString(), _numCenter, _clrGreen, 18);
                Label(_rect(181, 106, 183, 26), string.Empty, _barBgStyle);
                int totalwidth = 161;
                // timemodel counts down from 2 in each window. At 2 the offset is 161 and the bar
                // has width 0; at 1.75 the offset is 80 and the width 81; at 1.5 or below the
                // offset is clamped to 0 and the bar stays full.
                int offset = (int)((timemodel - 1.5) / 0.5 * totalwidth);
                if (offset < 0)
                {
                    offset = 0;
                }
                if (offset > totalwidth)
                {
                    offset = totalwidth;
                }
                GUI.DrawTexture(_rect(192, 114, totalwidth - offset, 10), _barBlueTex);
                Label(_CalcRect(48, 145, 92, 92, 380, 188), String.Empty, _boxnew11Style);
                ScenarioSection ss = null;
                int height = 1;
                // During the first half second of a window the previous run's section stays on
                // screen and scroll_set is cleared, so the scroll jump happens once the new
                // section appears.
                if (timemodel > 1.5)
                {
                    if (m_runtimes - nowresult > 1 && m_runtimes - nowresult - 2 < m_ss.Count)
                    {
                        // m_ss holds one section per run. Index m_runtimes - nowresult - 2 is the
                        // run before the current one, so it must be at least 0 and within m_ss.
                        // The check above guarantees this.
                        ss = m_ss[m_runtimes - nowresult - 2];
                    }
                    if (scroll_set)
                    {
                        scroll_set = false;
                    }
                    Label(_rect(389, 77, 60, 60), String.Empty, this.ui_baoxiang1);
                    if (ss != null)
                    {
                        height = (int)ss.height;
                    }
                }
                else
                {
                    // Index m_runtimes - nowresult - 1 is the current run. If m_ss holds fewer
                    // sections than m_runtimes, no section is shown for the runs past the end.
                    if (m_runtimes - nowresult - 1 < m_ss.Count)
                    {
                        ss = m_ss[m_runtimes - nowresult - 1];
                        height = (int)ss.height;
                    }
                    // Scrolls once per window to height - 102 (the view height), so the newest,
                    // bottom part of the cumulative text is in view: a height of 250 starts the
                    // view at 148.
                    if (!scroll_set)
                    {
                        scroll_set = true;
                        int tt = height - 102;
                        if (height < 0) height = 0;
                        ScrollControl.infos[scroll_index].SetStartPos(new Vector2(0, tt));
                    }
                    Label(_rect(389, 77, 60, 60), String.Empty, this.ui_baoxiang2);
                }
                int basic = 0;
                // The scroll position round-trips through ScrollControl.infos so dragging or wheel
                // changes persist across frames.
                this.scrollPos = ScrollControl.infos[scroll_index].scrollpos;
                this.scrollPos = GUIHacks.BeginScrollView(_rect(69, 165, 389, 102), this.scrollPos, _rect(0, 0, 395, (height + basic)), false, true, new GUIStyle(), _vertScroll1[0], 16, 0, scroll_index);
                ScrollControl.infos[scroll_index].scrollpos = this.scrollPos;
                GUIStyle gs = new GUIStyle();
                gs.fontSize = 14;
                // The group is as tall as the current section, and each ContentText is drawn at
                // its own laid-out position, bold or normal as flagged.
                GUI.BeginGroup(_rect(0, basic, 400, height));
                if (ss != null)
                {
                    foreach (ContentText ct in ss.texts)
                    {
                        if (ct.bBold)
                        {
                            gs.fontStyle = FontStyle.Bold;
                        }
                        else
                        {
                            gs.fontStyle = FontStyle.Normal;
                        }
                        Label(new Rect(ct.x, ct.y, ct.width, 16), ct.text, gs, ct.clr);
                    }
                }
                // Icons for kept items are placed at 8 px below the cumulative height of the
                // previous run's section, or at y 24 for run 0. This lines each icon up with the
                // start of that run's text.
                for (int i = 0; i < m_runtimes; i++)
                {

                    if (dicTresure.ContainsKey(i))
                    {
                        int hh = 0;
                        if (i >= 1)
                        {
                            hh = (int)m_ss[i - 1].height;
                        }
                        else
                        {
                            hh += 16;
                        }
                        hh += 8;
                        Label(_rect(294, hh, 64, 64), string.Empty, _icondiStyle2);
                        _Treasure _tresure = dicTresure[i];
                        if (_tresure.texIcon != null)
                        {
                            GUI.DrawTexture(_rect(301, hh + 7, 50, 50), _tresure.texIcon);
                        }
                        else
                        {
                            // A missing icon is queued for sub-loading on every frame until
                            // AssetLoaded attaches it.
                            AddAssetSub(_tresure.getIconName());
                            StartLoadingSub();
                        }
                        // The low 16 bits of param[0] are the item id; the tooltip key "gem" or
                        // "amulet" plus that id is parsed back in drawTooltips.
                        int _param = _tresure.param[0] & 65535;
                        if (_tresure.type == 42)
                        {
                            GUI.Label(_rect(301, hh + 7, 50, 50), new GUIContent(string.Empty, "gem"+_param), normalStyle);
                        }
                        else if (_tresure.type == 43)
                        {
                            GUI.Label(_rect(301, hh + 7, 50, 50), new GUIContent(string.Empty, "amulet"+_param), normalStyle);
                        }
                    }
                }
                GUI.EndGroup();
                GUIHacks.EndScrollView();
            }
            Label(_rect(65, 165, 380, 52), string.Empty, this.ui_bar3);
            // Closing is possible only after playback ends, because totalSecond is clamped to 0
            // and reaches 0 only once resultTimer has passed.
            if (this.button_saodang3.Button(IsEnable() && totalSecond <= 0.0, _rect(205, 295, 110, 40), string.Empty))
            {
                m_showResult = false;
            }
            // This full-panel invisible button is drawn last, so it takes clicks on the panel that
            // no earlier control used.
            GUI.Button(_rect(0, 0, 523, 350), string.Empty, normalStyle);
        }

        EndGroup();

    }
    protected override void Phone_OnGUI()
    {   
        // When BeginGUI_PHONE returns false, nothing is drawn this frame.
        if (!this.BeginGUI_PHONE(BaseUI.UIDepth_Sub, _bgStyle_phone,titleStyle.normal.background))
            return;

        GUI.BeginGroup(_rect_beginGroup(0f, 0f, 960f, 640f));
        if (m_LoadOverTime > System.DateTime.Now) {
            System.TimeSpan t = this.m_LoadOverTime - System.DateTime.Now;
            double totalseconds = t.TotalSeconds;
            double a = (0.5 - totalseconds) / 0.5;
            Color c = GUI.backgroundColor;
            GUI.backgroundColor = new Color(1f, 1f, 1f, (float)a);
            GUI.Label(_rect_container(0f, 0f, (float)this.w, (float)this.h), string.Empty, _bgStyle);
            GUI.backgroundColor = c;
        }
        else {
            // m_Iconflow is a deadline renewed to now + 2 s whenever it passes, so the delta runs
            // from 2 down to 0. The cosine of |delta - 1| * PI, times 10, moves the offset from
            // -10 at 2, up to 10 at 1, and back to -10 at 0.
            TimeSpan ts2 = m_Iconflow - DateTime.Now;
            float deltaTime = (float)ts2.TotalSeconds;
            if (deltaTime < 0)
            {
                m_Iconflow = DateTime.Now.AddSeconds(2);
            }
            deltaTime = deltaTime - 1.0f;
            if (deltaTime < 0)
            {
                deltaTime = -1 * deltaTime;
            }
            m_fIconflow = (float)Math.Cos(deltaTime / 1.0f * Math.PI) * 10.0f;
            Label(_rect_container(270, 16f, 420f, 52f), string.Empty, this.ui_bar1);
            Label(_rect_container(34f, 81f, 892f, 524f), string.Empty, this.ui_di1);
            // Slots left to right: [2] is the first open, unfinished grave in dictionary order;
            // [1] is a finished grave whose nextid is [2]; [0] is a finished grave whose nextid is
            // [1]; [3] is [2]'s nextid. Slots left at 0 are not drawn. If no grave is open and
            // unfinished, [2] stays 0 and [1] becomes a finished grave whose nextid is 0.
            UInt16[] graveIDs = new UInt16[4];
            foreach (Database._character_grave _cg in Global.character_.graves.Values)
            {
                if (!_cg.isfinish && _cg.isopen)
                {
                    graveIDs[2] = _cg.idgrave;
                    break;
                }
            }
            foreach (Database._character_grave _cg in Global.character_.graves.Values)
            {
                if (_cg.isfinish)
                {
                    Database._grave nextgrave = Global.getTemplate("grave", (uint)_cg.idgrave) as Database._grave;
                    if (nextgrave != null && nextgrave.nextid == graveIDs[2])
                    {
                        graveIDs[1] = _cg.idgrave;
                        break;
                    }
                }
            }
            foreach (Database._character_grave _cg in Global.character_.graves.Values)
            {
                if (_cg.isfinish)
                {
                    Database._grave nextgrave = Global.getTemplate("grave", (uint)_cg.idgrave) as Database._grave;
                    if (nextgrave != null && nextgrave.nextid == graveIDs[1])
                    {
                        graveIDs[0] = _cg.idgrave;
                        break;
                    }
                }
            }
            Database._grave gravenext = Global.getTemplate("grave", (uint)graveIDs[2]) as Database._grave;
            if (gravenext != null)
            {
                graveIDs[3] = gravenext.nextid;
            }
            for (int i = 0; i < 4; i++)
            {
                UInt16 gid = graveIDs[i];
                if (gid != 0)
                    DrawGraveButton_phone(graveIDs[i], i);
            }
        }
        GUI.EndGroup();
        // A true result from EndGUI_PHONE closes this screen by clearing MainUI's sub UI.
        if (this.EndGUI_PHONE(true, true))
        {
            MainUI.SetSubUI(null);
        }
    }
    void BuyTime()
    {
        // Shows message 452 through rmg; nothing is sent to the server from here.
        GetMessageBox().setMessage(String.Empty, load_str(452), rmg);
    }
    void DrawWabao(ushort graveid)
    {
        // The button rides the shared bob offset. Clicking it disables all controls before
        // RootUI.startGraveChest takes over, so no second click gets through.
        Rect rcBtnPos = _rect_container(312f, 204f, 130, 160);
        rcBtnPos.y += m_fIconflow;
        if (button_wabao.Button(IsEnable(), rcBtnPos, string.Empty))
        {
            DisableAll();
            (GetRootUI().GetComponent<RootUI>()).startGraveChest(graveid);
        }
    }
    void DrawTiaozhan(ushort graveid)
    {
        // Checks run in order, and the first that matches shows a disabled label with its reason
        // as tooltip: level below min_level (min_level followed by string 468), then the
        // daily-finish rule, then no times left with the grave run finished. Only if none match is
        // the bobbing button drawn.
        Database._grave graveInfo = Global.getGraveTemplate(graveid);
        bool bShowLockedMask = graveInfo.min_level > Global.character_.level;
        Rect rcBtnPos = _rect_container(504f, 204f, 130f, 160f);        
        if (bShowLockedMask)
        {
            GUI.Label(rcBtnPos, new GUIContent(string.Empty, graveInfo.min_level + load_str(468)), this.button_tiaozhan_unable);
        }
        else if (((Database._character_graveinfo)Global.character_.grave).finishtoday == 1 && (checkGraveBoss() || ((Database._character_graveinfo)Global.character_.grave).reseted == 1))
        {
            GUI.Label(rcBtnPos, new GUIContent(string.Empty, load_str(469)), button_tiaozhan_unable);
        } else if (((Database._character_graveinfo)Global.character_.grave).times <= 0 && checkGraveFinish())
        {
            GUI.Label(rcBtnPos, new GUIContent(string.Empty, load_str(474)), button_tiaozhan_unable);
        }
        else
        {
            rcBtnPos.y += m_fIconflow;
            // This button is passed true rather than IsEnable(), so it stays clickable while other
            // controls are disabled.
            if (button_tiaozhan.Button(true, rcBtnPos, new GUIContent(string.Empty, string.Format(load_str(481), ((Database._character_graveinfo)Global.character_.grave).times))))
            {
                DisableAll();
                // With more than 14 amulet or gem slots used, a confirmation box is shown whose
                // callback Doload either loads the campaign or re-enables the UI.
                if (Global.character_.amulet_slot_count() > 14)
                {
                    GetMessageBox().setMessage(string.Empty, load_str(478), rmg, Doload, true);
                }
                else if (Global.character_.gem_slot_count() > 14)
                {
                    GetMessageBox().setMessage(string.Empty, load_str(479), rmg, Doload, true);
                }
                else
                {
                    doloadcampaign();
                }
            }
        }
    }
    /// <summary>
    /// Returns false only when the boss is shown, finish is 5 and soldier is above 0; in every
    /// other state it returns true, which with finishtoday 1 makes DrawTiaozhan lock the button.
    /// </summary>
    bool checkGraveBoss()
    {
        if (Global.character_.grave_campaign.showboss && Global.character_.grave_campaign.finish == 5 && Global.character_.grave_campaign.soldier > 0)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Treats the current grave run as finished when it was reset, when soldier is 0 or below, when
    /// finish reaches 5 without a boss, or when finish reaches 6 with a boss.
    /// </summary>
    bool checkGraveFinish()
    {
        if (((Database._character_graveinfo)Global.character_.grave).reseted == 1)
        {
            return true;
        }
        if (Global.character_.grave_campaign.soldier <= 0)
        {
            return true;
        }
        if (!Global.character_.grave_campaign.showboss && Global.character_.grave_campaign.finish == 5)
        {
            return true;
        }
        if (Global.character_.grave_campaign.showboss && Global.character_.grave_campaign.finish == 6)
        {
            return true;
        }
        return false;
    }
    void DrawGraveButton_phone(ushort graveid, int idx)
    {
        Database._grave graveInfo = Global.getGraveTemplate(graveid);
        
        // Icon slots are 178 px apart, while the mask, level and title rectangles use a 186 px
        // step; for slot 2 the icon x is 121 + 356 = 477.
        Rect rcBtnPos = _rect_container(121 + idx * (178), 345, 162, 176);

        Texture2D tex = null;
        GUIStyle lockMaskStyle = null;//锁住遮罩
        Rect rcLockMask;//锁住遮罩
        Rect rcLockMaskValue = _rect_container(175 + idx * (186), 504f, 56, 26);
        Rect rcLockMaskValueNext = _rect_container(175 + idx * (186) - 25, 504f, 106, 26);
        Rect rcLockMaskIcon;//锁住遮罩值
        Rect rcLockMaskIconValue = _rect_container(182 + idx * (186), 506f, 22, 22);
        Rect rcLockMaskIconNext = _rect_container(182 + idx * (186) + 20, 506f, 22, 22);
        Rect rcTitlePos = _rect_container(119 + idx * (186), 540, 164, 18);
        switch (idx)
        {
            case 0:
                // Slot 0 draws the greyed icon. Slot 1 adds DrawWabao when that grave is finished.
                // Slot 2 adds DrawTiaozhan. Slots 2 and 3 switch to the wider ui_di4 mask and
                // shifted icon when the player's level is below min_level.
                if (texDicUnable.ContainsKey(graveInfo.icon_unable))
                    tex = texDicUnable[graveInfo.icon_unable];
                rcLockMask = rcLockMaskValue;
                lockMaskStyle = ui_di2;
                rcLockMaskIcon = rcLockMaskIconValue;
                break;
            case 1:
                if (texDic.ContainsKey(graveInfo.icon))
                    tex = texDic[graveInfo.icon];
                rcLockMask = rcLockMaskValue;
                lockMaskStyle = ui_di2;
                rcLockMaskIcon = rcLockMaskIconValue;
                if (Global.character_.graves.ContainsKey(graveid) && Global.character_.graves[graveid].isfinish)
                {
                    DrawWabao(graveid);
                }
                break;
            case 2:
                if (texDic.ContainsKey(graveInfo.icon))
                    tex = texDic[graveInfo.icon];
                if (graveInfo.min_level > Global.character_.level)
                {
                    rcLockMask = rcLockMaskValueNext;
                    lockMaskStyle = ui_di4;
                    rcLockMaskIcon = rcLockMaskIconNext;
                }
                else
                {
                    rcLockMask = rcLockMaskValue;
                    lockMaskStyle = ui_di2;
                    rcLockMaskIcon = rcLockMaskIconValue;
                }
                DrawTiaozhan(graveid);
                break;
            case 3:
                if (texDic.ContainsKey(graveInfo.icon))
                    tex = texDic[graveInfo.icon];
                if (graveInfo.min_level > Global.character_.level)
                {
                    rcLockMask = rcLockMaskValueNext;
                    lockMaskStyle = ui_di4;
                    rcLockMaskIcon = rcLockMaskIconNext;
                }
                else
                {
                    rcLockMask = rcLockMaskValue;
                    lockMaskStyle = ui_di2;
                    rcLockMaskIcon = rcLockMaskIconValue;
                }
                break;
            default:
                // Empty rectangles in the default case give both rects a value on every path, as
                // C# requires before their use below.
                rcLockMask = new Rect();
                rcLockMaskIcon = new Rect();
                break;
        }
        if (tex != null)
        {
            GUI.DrawTexture(rcBtnPos, tex);
        }

        if (lockMaskStyle != null)
        {
            Label(rcLockMask, String.Empty, lockMaskStyle);
        }
        // The level number is drawn for every slot, whether or not the level requirement is met.
        Label(rcLockMaskIcon, graveInfo.min_level.ToString(), _numCenter, _clrWhite, 20);

        //name
        Label(rcTitlePos, string.Empty, this.ui_di3);
        Rect rctitle = _rect_container(161 + idx * (186),539, 82, 20);
        if (texDicName.ContainsKey(graveInfo.title))
            GUI.DrawTexture(rctitle, texDicName[graveInfo.title]);

    }
    /// <summary>
    /// Same slot logic as DrawGraveButton_phone, laid out with _rect at a 141 px step and a smaller
    /// level label with no explicit font size.
    /// </summary>
    void DrawGraveButton(ushort graveid, int idx)
    {
        Database._grave graveInfo = Global.getGraveTemplate(graveid);
        Rect rcBtnPos = _rect(99 + idx * (141), 229, 120, 130);
        Texture2D tex = null;
        GUIStyle lockMaskStyle = null;//锁住遮罩
        Rect rcLockMask;//锁住遮罩
        Rect rcLockMaskValue = _rect(146 + idx * (141), 347f, 40f, 18f);
        Rect rcLockMaskValueNext = _rect(146 + idx * (141) - 22, 347f, 84f, 18f);
        Rect rcLockMaskIcon;//锁住遮罩值
        Rect rcLockMaskIconValue = _rect(153 + idx * (141), 349, 15f, 14f);
        Rect rcLockMaskIconNext = _rect(153 + idx * (141) + 10, 349, 15f, 14f);
        Rect rcTitlePos = _rect(103 + idx * (141), 370, 120f, 15f);
        switch (idx)
        {
            case 0:
                if (texDicUnable.ContainsKey(graveInfo.icon_unable))
                    tex = texDicUnable[graveInfo.icon_unable];
                rcLockMask = rcLockMaskValue;
                lockMaskStyle = ui_di2;
                rcLockMaskIcon = rcLockMaskIconValue;
                break;
            case 1:
                if (texDic.ContainsKey(graveInfo.icon))
                    tex = texDic[graveInfo.icon];
                rcLockMask = rcLockMaskValue;
                lockMaskStyle = ui_di2;
                rcLockMaskIcon = rcLockMaskIconValue;
                if (Global.character_.graves.ContainsKey(graveid) && Global.character_.graves[graveid].isfinish)
                {
                    DrawWabao(graveid);
                }
                break;
            case 2:
                if (texDic.ContainsKey(graveInfo.icon))
                    tex = texDic[graveInfo.icon];
                if (graveInfo.min_level > Global.character_.level)
                {
                    rcLockMask = rcLockMaskValueNext;
                    lockMaskStyle = ui_di4;
                    rcLockMaskIcon = rcLockMaskIconNext;
                }
                else
                {
                    rcLockMask = rcLockMaskValue;
                    lockMaskStyle = ui_di2;
                    rcLockMaskIcon = rcLockMaskIconValue;
                }
                DrawTiaozhan(graveid);
                break;
            case 3:
                if (texDic.ContainsKey(graveInfo.icon))
                    tex = texDic[graveInfo.icon];
                if (graveInfo.min_level > Global.character_.level)
                {
                    rcLockMask = rcLockMaskValueNext;
                    lockMaskStyle = ui_di4;
                    rcLockMaskIcon = rcLockMaskIconNext;
                }
                else
                {
                    rcLockMask = rcLockMaskValue;
                    lockMaskStyle = ui_di2;
                    rcLockMaskIcon = rcLockMaskIconValue;
                }
                break;
            default:
                rcLockMask = new Rect();
                rcLockMaskIcon = new Rect();
                break;
        }
        if (tex != null)
        {
            GUI.DrawTexture(rcBtnPos, tex);
        }

        if (lockMaskStyle != null)
        {
            Label(rcLockMask, String.Empty, lockMaskStyle);
        }
        Label(rcLockMaskIcon, graveInfo.min_level.ToString(), _numCenter, _clrWhite);

        //name
        Label(rcTitlePos, string.Empty, this.ui_di3);
        Rect rctitle = _rect(103 + idx * (141) + 28, 370, 63f, 16f);
        if (texDicName.ContainsKey(graveInfo.title))
            GUI.DrawTexture(rctitle, texDicName[graveInfo.title]);

    }
    /// <summary>
    /// Confirmation callback: OK loads the campaign; cancel re-enables the controls disabled before
    /// the box was shown.
    /// </summary>
    void Doload(bool bOK, object[] objs)
    {
        if (bOK)
        {
            doloadcampaign();
        }
        else
        {
            EnableAll();
        }
    }
    void doloadcampaign()
    {
        cs_grave_load_campaign();
    }
    /// <summary>
    /// Loads on OK and re-enables rmg in both cases.
    /// </summary>
    void doCancel(bool bOK, object[] objs)
    {
        if (bOK)
        {
            cs_grave_load_campaign();
        }
        this.rmg.ToEnable();
    }
    void DrawGraveDrops()
    {
        // Drops come from the campaign keyed by m_curGrave; each one gets tooltip key "treasure"
        // plus its index, which drawTooltips uses to find the drop again.
        Label(_rect(142, 377, 74, 15), string.Empty, this.ui_zi_digong);
        //掉落
        if (Global.character_.campaigns_.ContainsKey(m_curGrave))
        {
            Database.Campaign campaign = Global.character_.campaigns_[m_curGrave];
            int idx = 0;
            for (int i = 0; i < campaign.drops.Count; ++i)
            {

                _Treasure tre = campaign.drops[i];
                GUI.Label(_rect(235 + 75 * idx, 371, 64, 64), new GUIContent(string.Empty, "treasure" + i), _icondiStyle2);
                if (tre.texIcon != null)
                {
                    GUI.DrawTexture(_rect(242 + 75 * idx, 377, 50, 50), tre.texIcon);
                }
                ++idx;
            }
        }


    }
    /// <summary>
    /// Called per loaded asset name. It fills null icons on the current campaign's drops, matched
    /// by treasure name, and on kept auto-run items, matched by getIconName.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        if (Global.character_.campaigns_.ContainsKey(m_curGrave))
        {
            Database.Campaign campaign = Global.character_.campaigns_[m_curGrave];
            foreach (_Treasure _tr in campaign.drops)
            {
                if (_tr.texIcon == null)
                {
                    if (_tr.name == AssetName)
                    {
                        _tr.setTexIcon(LoadTexture(AssetName));
                    }
                }
            }
        }
        foreach (_Treasure _tr in dicTresure.Values)
        {
            if (_tr.texIcon == null)
            {
                if (_tr.getIconName() == AssetName)
                {
                    _tr.setTexIcon(LoadTexture(AssetName));
                }
            }
        }
    }
    /////////////////////////
    //协议
    /////////////////////////
    void TimeBuyOK(bool bOK, object[] objs)
    {
        // OK sends the buy request; cancel re-enables the controls.
        if (bOK)
        {
            cs_grave_buy_times();
        }
        else
        {
            EnableAll();
        }
    }
    #region Grave_load
    /// <summary>
    /// Sends the load request; sc_grave_load receives the reply stream.
    /// </summary>
    public void cs_grave_load()
    {
        CSGraveLoad_0x343 cs = new CSGraveLoad_0x343();
        RootUI.m_client.Send(835, cs, sc_grave_load);
    }
    public void sc_grave_load(System.IO.MemoryStream stream, object arg)
    {
        // Controls are re-enabled before the null check, so a failed request does not leave the
        // screen disabled.
        EnableAll();
        if (stream == null)
        {
            return;
        }


        SCGraveLoad_0x343 sc = JSProtoBuf.Serializer.Deserialize<SCGraveLoad_0x343>(stream);
        Global.character_.grave_campaign = new Database.GraveCampaign(sc);
        // The new campaign state is stored before MyLoading restarts asset loading.
        MyLoading();
    }
    #endregion
    #region Grave_load_campaign
    public void cs_grave_load_campaign()
    {
        CSGraveLoadCampaign_0x341 cs = new CSGraveLoadCampaign_0x341();
        RootUI.m_client.Send(833, cs, sc_grave_load_campaign);
    }
    public void sc_grave_load_campaign(System.IO.MemoryStream stream, object arg)
    {
        // On a null stream only the controls are re-enabled; otherwise the screen hands off to
        // RootUI.startGrave.
        if (stream == null)
        {
            EnableAll();
            return;
        }

        SCGraveLoadCampaign_0x341 sc = JSProtoBuf.Serializer.Deserialize<SCGraveLoadCampaign_0x341>(stream);

        Global.character_.grave_campaign = new Database.GraveCampaign(sc);
        ushort idgrave = (ushort)sc.idgrave;
        // newgrave is cleared only when it matches the loaded grave, while reseted is cleared on
        // every successful load.
        if (((Database._character_graveinfo)Global.character_.grave).newgrave == idgrave)
        {
            ((Database._character_graveinfo)Global.character_.grave).newgrave = 0;
        }
        ((Database._character_graveinfo)Global.character_.grave).reseted = 0;
        GetRootUI().GetComponent<RootUI>().startGrave(idgrave);
    }
    #endregion
    #region grave_buy_times
    public void cs_grave_buy_times()
    {
        // The shared send flag blocks a second buy or auto request until a reply arrives; each sc_
        // handler clears it first, even when the stream is null.
        if (!send)
        {
            send = true;
            CSGraveBuyTimes_0x344 cs = new CSGraveBuyTimes_0x344();

            RootUI.m_client.Send(836, cs, sc_grave_buy_times);
        }
    }
    /// <summary>
    /// Shared in-flight flag for cs_grave_buy_times and cs_grave_auto.
    /// </summary>
    bool send = false;
    public void sc_grave_buy_times(System.IO.MemoryStream stream, object arg)
    {
        send = false;
        if (stream == null)
        {
            return;
        }

        SCGraveBuyTimes_0x344 sc = JSProtoBuf.Serializer.Deserialize<SCGraveBuyTimes_0x344>(stream);

        // On OK the cost is subtracted locally and shown as a bubble with a negative amount (a
        // cost of 50 gives "gold-50"), and times and buytimes each go up by one.
        if (sc.operate == SCGraveBuyTimes_0x344.Operate.OK)
        {
            int cost = (int)sc.gold;
            ((Database._character)Global.character_).gold -= cost;
            drawStateBubble("gold" + (0-cost));
            ((Database._character_graveinfo)Global.character_.grave).times++;
            ((Database._character_graveinfo)Global.character_.grave).buytimes++;
        }
    }
    #endregion
    public override void drawTooltips(string tip)
    {
        TooltipUI tooltip = GetTooltipUI();
        // The order of checks matters because matching uses Contains: "treasure" and "grave_times"
        // are tested before "amulet" and "gem", and any other non-empty tip shows as plain text,
        // 200 px wide below 40 characters and 280 px otherwise.
        if (tip.Contains("treasure"))
        {
            string sss = tip.Replace("treasure", string.Empty);
            int idx = int.Parse(sss);
            Database.Campaign campaign = Global.character_.campaigns_[m_curGrave];
            if (campaign != null)
            {
                campaign.drops[idx].PrepTooltip();
            }
        }
        else if (tip.Contains("grave_times"))
        {
            string str = stamina_bar();
            tooltip.ShowTooltipCommon2(str, string.Empty, 200);
        }
        else if (tip.Contains("amulet"))
        {
            int i_idx = int.Parse(tip.Replace("amulet", string.Empty));
            // The numeric suffix is the id written by DrawBatchWork; it is cast to byte for
            // amulets and to ushort for gems to index the character's collections.
            tooltip.ShowTooltipAmulet(Global.character_.amulets[(byte)i_idx], string.Empty);
        }
        else if (tip.Contains("gem"))
        {
            int i_idx = int.Parse(tip.Replace("gem", string.Empty));
            tooltip.ShowTooltipGem(Global.character_.gems[(ushort)i_idx], string.Empty);
        }
        else if (tip != string.Empty)
        {
            if (tip.Length < 40)
            {
                tooltip.ShowTooltipCommon2(tip, string.Empty, 200);
            }
            else
            {
                tooltip.ShowTooltipCommon2(tip, string.Empty, 280);
            }
        }

    }
    int CalcBuyPrice()
    {
        int price = 0;
        // The price row is looked up by buytimes + 1, so after 2 purchases row 3 is used; a
        // missing row gives 0.
        int buycount = ((Database._character_graveinfo)Global.character_.grave).buytimes;
        Database._grave_buy_price buy_price = Global.getTemplate("grave_buy_price", (uint)(buycount + 1)) as Database._grave_buy_price;
        if (buy_price != null)
        {
            price = buy_price.gold;
        }
        return price;
    }

    /// <summary>
    /// True while the auto-run panel is open; set by ShowResult and cleared by Show and by the
    /// panel's close button.
    /// </summary>
    bool m_showSaodang;
    /// <summary>
    /// m_autosell, m_autobuy and m_sellblue are edited by the panel controls and copied into the
    /// auto request.
    /// </summary>
    bool m_autosell = false;
    bool m_autobuy = false;
    bool m_sellblue = false;
    bool m_sellgreen = false;
    /// <summary>
    /// Deadline for the bob cycle in Phone_OnGUI, renewed to two seconds ahead each time it passes.
    /// </summary>
    System.DateTime m_Iconflow = default(System.DateTime);

    #region Grave_auto
    public void cs_grave_auto()
    {
        if (!send)
        {
            send = true;
            CSGraveAuto_0x345 cs = new CSGraveAuto_0x345();
            // The grave id is also passed as the callback argument, so the reply handler knows
            // which grave the runs were for.
            ushort idgrave = m_autograve;
            cs.idgrave = idgrave;
            cs.autosell = m_autosell;
            cs.autobuy = m_autobuy;
            cs.sellblue = m_sellblue;
            cs.times = (uint)m_count;
            RootUI.m_client.Send(837, cs, sc_grave_auto, idgrave);
        }
    }
    ushort m_autograve;
    public void sc_grave_auto(System.IO.MemoryStream stream, object arg)
    {
        send = false;
        if (stream == null)
        {
            return;
        }

        // The argument is the ushort boxed in cs_grave_auto, so this unboxing cast matches it.
        ushort idgrave = (ushort)arg;
        m_autoResultId = idgrave;
        SCGraveAuto_0x345 sc = JSProtoBuf.Serializer.Deserialize<SCGraveAuto_0x345>(stream);
        if (sc.operate == SCGraveAuto_0x345.Operate.OK)
        {
            // Results from an earlier batch are dropped before the new runs are built.
            m_ss.Clear();
            dicTresure.Clear();
            int gold = (int)sc.gold;
            int buytimes = sc.buytimes;
            int times = sc.times;
            UInt32 _runtimes = sc.runtimes;
            m_runtimes = (int)_runtimes;
            // The 0.00001 s trim keeps the first frame at nowresult = runs - 1. With 3 runs,
            // 5.99999 / 2 gives 2 and run index 0; a full 6 s would give 3 and index -1.
            resultTimer = DateTime.Now.AddSeconds(_runtimes * 2.0 - 0.00001);
            UInt32 quality = sc.qo;

            // A mismatch between runtimes and the number of bonus entries shows an empty message,
            // but processing continues over the entries received.
            if (_runtimes != (UInt32)(sc.bonuses.Count))
            {
                GetMessageBox().setMessage(String.Empty, string.Empty, rmg);
            }
            // Declared once outside the loop, so each run's section contains the text of all runs
            // up to and including it.
            string content = string.Empty;
            for (int i = 0; i < sc.bonuses.Count; i++)
            {
                content += string.Format(load_str(445), i + 1);

                int exp = 0;
                int copper = 0;
                string treasure = string.Empty;
                foreach (game.net.data.StoC.Treasure et in sc.bonuses[i].bonuses)
                {
                    _Treasure tre = new _Treasure();
                    tre.make(et);
                    if (tre.type == 4)
                    {
                        copper = tre.param[1];
                        Global.character_.addParam(tre.name, tre.param[0], tre.param[1]);
                    }
                    else if (tre.type == 8)
                    {
                        exp = tre.param[1];
                        Global.character_.addParam(tre.name, tre.param[0], tre.param[1]);
                    }
                    else if (tre.type == 45)
                    {
                        treasure += "#c=7cfc00" + tre.strParam[0] + "*" + tre.param[1];
                        Global.character_.addParam(tre.name, tre.param[0], tre.param[1]);
                    }
                    else if (tre.type == 46)
                    {
                        treasure += "#c=cc66ff" + tre.strParam[0] + "*" + tre.param[1];
                        Global.character_.addParam(tre.name, tre.param[0], tre.param[1]);
                    }
                    else if (tre.type == 42)
                    {
                        // The gem id is the low 16 bits of param[0]. A gem at or below the reply's
                        // quality threshold qo is removed locally. A better one is named in its
                        // quality color, has its icon queued, and is recorded for this run in
                        // dicTresure.
                        UInt16 gemID = (UInt16)(tre.param[0] & 0x0000FFFF);
                        Database.Gem gem = Global.character_.getGem(gemID);
                        if (gem != null)
                        {
                            if (gem.quality <= quality)
                            {
                                Global.character_.remGem(gemID);
                            }
                            else
                            {
                                Database._item_quality iq = Global.getTemplate("item_quality", gem.quality) as Database._item_quality;
                                if (iq != null)
                                {
                                    treasure += "#c=" + iq.color;
                                }
                                treasure += gem.name;
                                AddAssetSub(tre.getIconName());
                                StartLoadingSub();
                                dicTresure[i] = tre;
                            }
                        }
                    }
                    else if (tre.type == 43)
                    {
                        // Same rule as for gems: an amulet of quality at or below qo is removed
                        // locally, and a better one is shown and recorded in dicTresure for this
                        // run.
                        byte AmuletID = (byte)(tre.param[0] & 0x0000FFFF);
                        Database.Amulet amulet = Global.character_.getAmulet(AmuletID);
                        if (amulet != null)
                        {
                            if (amulet.data.quality <= quality)
                            {
                                Global.character_.remAmulet(AmuletID);
                            }
                            else
                            {
                                Database._item_quality iq = Global.getTemplate("item_quality", amulet.data.quality) as Database._item_quality;
                                if (iq != null)
                                {
                                    treasure += "#c=" + iq.color;
                                }
                                treasure += amulet.data.name;
                                AddAssetSub(tre.getIconName());
                                StartLoadingSub();
                                dicTresure[i] = tre;
                            }
                        }
                    }
                }

                content += string.Format(load_str(447), exp);
                content += string.Format(load_str(449), copper);
                content += string.Format(load_str(448), treasure);
                // The slot warning, string 450, is appended only to the last run's text, when gem
                // or amulet slots are at 16 or more.
                if (i == sc.bonuses.Count - 1)
                {
                    if (Global.character_.gem_slot_count() >= 16 || Global.character_.amulet_slot_count() >= 16)
                    {
                        content += load_str(450);
                    }
                }

                // Checked on every pass of the loop; removal happens only while the item still
                // exists and its quality is at or below qo.
                if (sc.lastamuletid != 0)
                {
                    byte AmuletID = (byte)sc.lastamuletid;
                    Database.Amulet amulet = Global.character_.getAmulet(AmuletID);
                    if (amulet != null && amulet.data.quality <= quality)
                    {
                        Global.character_.remAmulet(AmuletID);
                    }
                }
                if (sc.lastgemid != 0)
                {
                    UInt16 GemID = (UInt16)sc.lastgemid;
                    Database.Gem gem = Global.character_.getGem(GemID);
                    if (gem != null && gem.quality <= quality)
                    {
                        Global.character_.remGem(GemID);
                    }
                }

                // The section is laid out at 375 px width and 14 pt text; its height later drives
                // the scroll range and icon placement in DrawBatchWork.
                ScenarioSection ss = new ScenarioSection();
                ss.max_width = 375;
                ss.font_size = 14;
                ss.makes_string(content, _textLeft);
                m_ss.Add(ss);
            }
            
            // After the playback starts, gold, times and buytimes are overwritten with the
            // server's values, which replace any local changes made during parsing.
            ShowResult();
            ((Database._character)Global.character_).gold = gold;
            ((Database._character_graveinfo)Global.character_.grave).times = (short)times;
            ((Database._character_graveinfo)Global.character_.grave).buytimes = (ushort)buytimes;
        }
    }
    void ShowResult()
    {
        m_showResult = true;
        m_showSaodang = true;
    }
    string stamina_bar()
    {
        // Formats the remaining times against a fixed 12 for the grave_times tooltip.
        return string.Format(load_str(443), ((Database._character_graveinfo)Global.character_.grave).times , 12);
    }
    #endregion
}
