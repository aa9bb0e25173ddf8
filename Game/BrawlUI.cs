/*
 * Runs the brawl event screen: it loads its art, asks the server for the brawl's state, and on
 * each GUI frame draws the view that matches the phase the server reported (waiting, sign-up,
 * rounds in progress, results). Requests go out through RootUI.m_client, and their replies land in
 * the sc_ handlers, which write into the Global.character_ brawl data that the draw methods read.
 * Two small state machines, panel_state and battle_state, are stepped by timers in Update; they
 * animate the bottom panel and the boost bar. The public Battle_Start and Battle_End move
 * battle_state into and out of a fight. Show must run before any drawing, because it calls Init,
 * which sets mybrawlinfo.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;


public class BrawlUI : BaseUI
{
    /// <summary>
    /// Cached display data for one of the two fighting legions in the detailed cards that DrawTip
    /// draws. hp is used as a 0..1 fraction of the bar width.
    /// </summary>
    private class TargetInfo
    {
        public uint level;
        public string name;
        public uint win;
        public uint streak;
        public float hp;
    }

    /// <summary>
    /// Duration in seconds of the panel's fade into the boosted look (panel_state 1). sc_special
    /// starts that state with the same 0.5 written out as a literal.
    /// </summary>
    const float panel_anim = 0.5f;
    /// <summary>
    /// Duration in seconds of each timed battle_state step (1, 2, 4, 5). It is the divisor for the
    /// slide and fade fractions in DrawBottom and DrawBoost.
    /// </summary>
    const float battle_anim = 0.3f;

    /// <summary>
    /// Set in Init from Global.character_.brawlinfo. Phone_OnGUI reads its phase with no null
    /// check, so Init must have run first.
    /// </summary>
    Database.BrawlInfo mybrawlinfo = null;
    /// <summary>
    /// Fight timeout. Battle_Start sets it to 60 s, and Update forces the fight to end if it runs
    /// out while battle_state is still 3.
    /// </summary>
    float battle_timer = 0.0f;

    /// <summary>
    /// Name of the overlay window drawn on top of the main view. "tab" draws DrawTab; "formation"
    /// and "end" draw nothing here; empty means no overlay.
    /// </summary>
    string subwindow = string.Empty;
    GUIStyle title = new GUIStyle();
    GUIStyle state_title = new GUIStyle();
    GUIStyle boost = new GUIStyle();
    GUIStyle panel_normal = new GUIStyle();
    GUIStyle panel_boost = new GUIStyle();
    GUIStyle upcenter = new GUIStyle();
    GUIStyle char_good = new GUIStyle();
    GUIStyle char_bad = new GUIStyle();
    /// <summary>
    /// Textures loaded in Show but used directly rather than through a GUIStyle.
    /// </summary>
    Texture2D hp_left, hp_right;
    GUIStyle wait_caption = new GUIStyle();
    GUIStyle waitstart_countdown = new GUIStyle();
    GUIStyle wait_bg = new GUIStyle();
    GUIStyle wait_round = new GUIStyle();
    GUIStyle wait_sep = new GUIStyle();
    GUIStyle wait_toend = new GUIStyle();
    GUIStyle wait_currank = new GUIStyle();
    GUIStyle list_up = new GUIStyle();
    GUIStyle list_down = new GUIStyle();
    GUIStyle wait_ending = new GUIStyle();
    GUIStyle end_cap = new GUIStyle();
    GUIStyle end_ranklist = new GUIStyle();
    GUIStyle end_myrank = new GUIStyle();
    GUIStyle end_myreward = new GUIStyle();
    GUIStyle end_title = new GUIStyle();
    GUIStyle battle_started = new GUIStyle();
    GUIStyle boosted = new GUIStyle();
    GUIStyle noboost = new GUIStyle();
    GUIStyle state_left = new GUIStyle();
    GUIStyle state_right = new GUIStyle();
    GUIStyle bgpic = new GUIStyle();
    GUIStyle desc = new GUIStyle();
    GUIStyle bgStyle = new GUIStyle();
    /// <summary>
    /// Button wrappers filled by make() in Show from the ui_brawl bundle. b_boost is a check style,
    /// so it has a separate selected look.
    /// </summary>
    _ButtonStyle b_formation = new _ButtonStyle();
    _ButtonStyle b_join = new _ButtonStyle();
    _ButtonStyle b_reform = new _ButtonStyle();
    _CheckStyle b_boost = new _CheckStyle();
    _ButtonStyle b_goldboost = new _ButtonStyle();
    _ButtonStyle b_moneyboost = new _ButtonStyle();
    _ButtonStyle b_quit = new _ButtonStyle();
    _ButtonStyle b_tab = new _ButtonStyle();
    GUIStyle t_countdown = new GUIStyle();
    GUIStyle t_boost = new GUIStyle();
    /// <summary>
    /// One numbered badge for each of the four rows of DrawHelp.
    /// </summary>
    GUIStyle[] helpnum = new GUIStyle[4];

    _ButtonStyle b_reward = new _ButtonStyle();

    /// <summary>
    /// First visible position in a rank list, derived as mypos - 2 and clamped at 0 in both Show
    /// and Battle_End.
    /// </summary>
    int l_startpos;

    /// <summary>
    /// Bottom-panel animation: 0 normal, 1 fading into the boosted look, 2 boosted, 3 draws no
    /// panel art. Update advances 1 and 3 with (state + 1) % 4, so 1 goes to 2 and 3 goes to 0.
    /// </summary>
    int panel_state = 0;
    /// <summary>
    /// Counts down from panel_anim while panel_state is 1 or 3; DrawBottom reads it to compute the
    /// fade.
    /// </summary>
    float panel_timer;

    /// <summary>
    /// True from the moment the special boost is clicked until sc_special handles the reply; while
    /// true the boost button is drawn disabled so the request cannot be sent twice.
    /// </summary>
    bool boost_down;

    /// <summary>
    /// Battle transition: 0 idle, 1 panel sliding out, 2 hold, 3 fighting, 4 returning, 5 panel
    /// sliding back. Update advances 1, 2, 4 and 5 every battle_anim seconds with % 6, so 5 wraps
    /// to 0. Only Battle_Start leaves 0, and only Battle_End leaves 3.
    /// </summary>
    int battle_state = 0;
    /// <summary>
    /// Step timer for battle_state. It is reset to battle_anim on every timed advance, so each step
    /// lasts 0.3 s.
    /// </summary>
    float battle_timer1 = 0.0f;
    /// <summary>
    /// Round number copied from the join message in sc_refresh and from mybrawlinfo.round in
    /// Battle_End.
    /// </summary>
    uint l_round = 0;

    /// <summary>
    /// True between Battle_Start and Battle_End. DrawBattleInfo hides the between-round panels
    /// while it is true.
    /// </summary>
    bool inbattle = false;
    /// <summary>
    /// Delay before record_streak and record_break are posted to chat. Battle_Start sets it to 15
    /// s, and Update posts when it drops below zero.
    /// </summary>
    float record_countdown = 0.0f;
    BrawlFightUI bfui = null;
    /// <summary>
    /// Opponent card data for the right-hand detailed tip. It is cleared at each battle start and
    /// end so DrawTip rebuilds it from the legions table, unless setTinfo supplies it first.
    /// </summary>
    TargetInfo tinfo = null;
    /// <summary>
    /// Own-legion card data for the left-hand detailed tip. It is rebuilt lazily from legion_self
    /// after Init or Battle_End clears it.
    /// </summary>
    TargetInfo minfo = null;
    /// <summary>
    /// Value eased toward legion_self.boost_effect by update_boost_num and read, truncated, through
    /// ShowBoostNum.
    /// </summary>
    float show_boost = 0.0f; 

    /// <summary>
    /// Scroll offset of the ranker list in DrawTab, kept across frames.
    /// </summary>
    Vector2 tabpos = new Vector2(0, 0);

    /// <summary>
    /// One row of the standings that sc_brawlstate loads into ranker. The rank field is not filled
    /// by that handler.
    /// </summary>
    private class BrawlRanker
    {
        public string name;
        public uint win;
        public uint streak;
        public uint rank;
    }
    List<BrawlRanker> ranker = new List<BrawlRanker>();

    /// <summary>
    /// Slot index in ScrollControl.infos, registered once in Start. DrawEnd stores and reads its
    /// scroll position there.
    /// </summary>
    int endlist_scrollpos;

    /// <summary>
    /// One-shot flag set by BrawlFormationClose. Phone_OnGUI shows the formation message on the
    /// next frame and clears it.
    /// </summary>
    bool formmsg = false;

    /// <summary>
    /// Init sets it back to true. The close button in DrawHelp clears it, and the help stays hidden
    /// until the next Init.
    /// </summary>
    bool showhelp = true;

    /// <summary>
    /// Screen-fraction anchors for the six legion tips, indexed [row, column]. Rows are at 25%, 45%
    /// and 65% of the height, with the left column at 10% and the right at 90% of the width;
    /// DrawTip maps slot ii to row ii / 2 and column ii % 2.
    /// </summary>
    Vector2[,] tip_pos = new Vector2[,] { { new Vector2(0.1F,0.25F), new Vector2(0.9F,0.25F) },
                                          { new Vector2(0.1F,0.45F), new Vector2(0.9F,0.45F) },
                                          { new Vector2(0.1F,0.65F), new Vector2(0.9F,0.65F) } };
    /// <summary>
    /// Static close request. It is honored only while the phase is 0, where Phone_OnGUI clears it
    /// and closes the UI; Init also clears it.
    /// </summary>
    public static bool toClose;
    /// <summary>
    /// Registers the scroll slot used by the results list and caches the BrawlFightUI on this
    /// GameObject, which Update needs to stop a timed-out fight.
    /// </summary>
    public override void Start()
    {
        base.Start();
        endlist_scrollpos = ScrollControl.RegisterInfo();
        bfui = GetComponent<BrawlFightUI>();
    }

    /// <summary>
    /// Advances the frame-based timers: the panel and battle animations, the delayed chat post of
    /// brawl records, and the fight timeout.
    /// </summary>
    void Update()
    {
        if (panel_state == 1 || panel_state == 3)
        {
            // Time is subtracted only in the two transitional panel states, so states 0 and 2 hold
            // for as long as nothing else changes them.
            panel_timer -= Time.deltaTime;
            if (panel_timer < 0.0f)
            {
                panel_timer = 0.0f;
                // Example: panel_state 1 becomes 2 (boosted) and 3 becomes 0 (normal) once the 0.5
                // s timer runs out.
                panel_state = (panel_state + 1) % 4;
            }
        }

        // State 3 is left out on purpose: the fight holds until Battle_End moves it to 4.
        if (battle_state == 1 || battle_state == 2 || battle_state == 4 || battle_state == 5)
        {
            battle_timer1 -= Time.deltaTime;
            if (battle_timer1 < 0.0f)
            {
                // The timer is reloaded before the step so the next state starts with a full
                // battle_anim duration. The step from 5 wraps to idle 0.
                battle_timer1 = battle_anim;
                battle_state = (battle_state + 1) % 6;
            }
        }

        if (record_countdown > 0.0f)
        {
            record_countdown -= Time.deltaTime;
            if (record_countdown < 0.0f)
            {
                // A synthetic chat message on channel 1 with an empty sender carries each record
                // text. Each text is posted only if non-empty and is then cleared, so it is posted
                // once.
                ChatBehaviour cs = GetRootUI().GetComponent<ChatBehaviour>();
                game.net.data.StoC.SCChatMessage_0x220 tscc = new game.net.data.StoC.SCChatMessage_0x220();
                tscc.channel = 1;
                tscc.sender = string.Empty;
                if (record_streak != string.Empty)
                {
                    tscc.content = record_streak;
                    cs.OnReceiveMessage(tscc);
                    record_streak = string.Empty;
                }

                if (record_break != string.Empty)
                {
                    tscc.content = record_break;
                    cs.OnReceiveMessage(tscc);
                    record_break = string.Empty;
                }
            }
        }

        // The timer only counts while positive. The timeout therefore fires only on the frame it
        // crosses zero, and only if the fight (state 3) is still running then.
        if (battle_timer > 0.0f)
        {
            battle_timer -= Time.deltaTime;
            if (battle_timer < 0.0f && battle_state == 3)
            {
                Logger.Log("Terminate Brawl Fight by timer");
                // The fight view is stopped before Battle_End so the panel slides back over a
                // finished fight.
                bfui.StopBrawlFight();
                Battle_End();
            }
        }
    }

    /// <summary>
    /// Static record texts queued for chat after the next Battle_Start countdown. Update posts and
    /// empties them.
    /// </summary>
    public static string record_streak = string.Empty;
    public static string record_break = string.Empty;

    /// <summary>
    /// Reacts only to the "Brawl" id: it shows the sub-loading screen, disables input and queues
    /// the four asset bundles that Show later reads, then starts collecting them.
    /// </summary>
    public override void PrepareLoading(string id)
    {
        if (id == "Brawl")
        {
            BaseAsset.lds.Visible_sub();
            DisableAll();
            AddAsset("battle/battle18");
            AddAsset("ui_battle");
            AddAsset("ui_brawl");
            AddAsset("ui_main");
            CollectingStart();
        }
    }

    public override void Resume()
    {
        base.Resume();
        
    }

    /// <summary>
    /// Per-frame phone GUI. It draws the view for the current server phase, then GM debug buttons,
    /// the overlay window, any pending reform message and tooltips. my_enabled is set from
    /// IsEnable() during drawing and forced back to true afterwards so later UIs are not greyed
    /// out.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        __BaseUI.SetMinFontSize_Phone(14);
        GUI.depth = __BaseUI.UIDepth_Main;
        __BaseUI.my_enabled = IsEnable();

        switch (mybrawlinfo.phase)
        {
            // Phase 0 shows the wait screen unless a close was requested. Phase 1 always shows it.
            case 0:
                if (BrawlUI.toClose)
                {
                    BrawlUI.toClose = false;
                    CloseUI();
                }
                else
                {
                    DrawWait();
                }
                break;
            case 1:
                DrawWait();
                break;
            case 2:
            case 3:
                // During phases 2 and 3, a player who has joined sees the battle HUD; a player who
                // has not sees the sign-up screen.
                if (mybrawlinfo.joined)
                {
                    DrawBottom();
                    DrawBoost();
                    DrawTip();
                    DrawBattleInfo();
                }
                else
                {
                    DrawStart();
                }
                break;
            case 4:
                DrawEnd();
                break;
            default:
                break;
        }

        if (Global.character_.gm)
        {
            DrawDebug();
        }

        switch (subwindow)
        {
            case "formation":
                break;
            case "tab":
                // The scroll styles are swapped into the skin only while the tab window draws and
                // are reset to null after it.
                GUI.skin.customStyles = __BaseUI._vertScroll1;
                DrawTab();
                GUI.skin.customStyles = null;
                break;
            case "end":
                break;
            default:
                break;
        }

        __BaseUI.my_enabled = true;

        if (formmsg)
        {
            formmsg = false;
            __BaseUI.GetMessageBox().setMessage(__BaseUI.load_str(20095U), __BaseUI.load_str(20096U), rmg);
        }

        // The reform message is held back until battle_state is idle, so it never pops up during a
        // fight or its transitions.
        if (Database.BrawlInfo.reformmsg && battle_state == 0)
        {
            Database.BrawlInfo.reformmsg = false;
            __BaseUI.GetMessageBox().setMessage(__BaseUI.load_str(20095U), __BaseUI.load_str(20097U), rmg);
        }

        drawTooltips();
        __BaseUI.SetMinFontSize_Phone();
    }

    /// <summary>
    /// Shows a common tooltip, 250 wide, only for the four brawl tip keys used by this screen's
    /// buttons; any other key is ignored here.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        if (tip == "brawl_boosttip" || tip == "brawl_spectip" || tip == "brawl_reformtip" || tip == "brawl_leavetip")
        {
            __BaseUI.GetTooltipUI().ShowTooltipCommon2(__BaseUI.get_string(tip), "BrawlUI", 250);
        }
    }

    /// <summary>
    /// Binds mybrawlinfo to the character's brawl info. If no brawl data is held yet it sends the
    /// init request; otherwise it asks for a refresh. It then resets the help panel, the cached tip
    /// data and the close flag.
    /// </summary>
    public void Init()
    {
        mybrawlinfo = Global.character_.brawlinfo;

        if (Global.character_.brawl.hasBrawl == false)
        {
            cs_init();
        }
        else
        {
            cs_refresh();
        }

        showhelp = true;

        tinfo = null;
        minfo = null;
        toClose = false;
    }

    void cs_init()
    {
        // The init request carries no fields. Its reply is handled by sc_init.
        game.net.data.CtoS.CSBrawlInit_0x13f tsc = new game.net.data.CtoS.CSBrawlInit_0x13f();
        RootUI.m_client.Send((ushort)game.net.Protocol.CSBrawlInit, tsc, sc_init);
    }

    /// <summary>
    /// A null stream closes the whole UI. Otherwise the brawl data in the reply, if present, is
    /// unpacked into Global.character_.brawl.
    /// </summary>
    void sc_init(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            CloseUI();
            return;
        }

        game.net.data.StoC.SCBrawlInit_0x13f tcs = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCBrawlInit_0x13f>(stream);

        if (tcs.brawl != null)
        {
            Global.character_.brawl.unpackBrawl(tcs.brawl);
        }
    }

    /// <summary>
    /// Leaves the brawl screen: it disables the messenger, reads the previously shown UI, restores
    /// the loading display, destroys this UI, reloads the previous UI's level and then sends the
    /// leave request. The previous UI is fetched before Destroy so its LevelID is still available
    /// for LoadLevel.
    /// </summary>
    void CloseUI()
    {
        rmg.ToDisable();
        RootMessenger pen = BaseAsset.lds.GetOldUI();

        BaseAsset.lds.Visible();
        this.Destroy();
        GameObject.Find("Root/RootUI").GetComponent<RootUI>().LoadLevel(pen.LevelID, rmg);

        //退出战团
        cs_leave();
    }
    
    /// <summary>
    /// Loads every texture and button skin from the ui_main and ui_brawl bundles queued in
    /// PrepareLoading, sets up the fonts, then resets both animation state machines, the shared
    /// countdowns and the pending messages before calling Init to start the network exchange.
    /// </summary>
    protected override void Show()
    {
        base.Show();
        BaseAsset.lds.Hide();
        Visible();
	    EnableAll();

        AssetBundle as_ui = BaseAsset.was.GetAsset("ui_main");
        bgStyle.normal.background = as_ui.Load("ui_zhu_bar1") as Texture2D;
        bgStyle.border = new RectOffset(30, 30, 30, 30);

        AssetBundle as_brawl = BaseAsset.was.GetAsset("ui_brawl");
        title.normal.background = as_brawl.Load("ui_biaoti") as Texture2D;
        state_title.normal.background = as_brawl.Load("ui_biaoti2") as Texture2D;
        boost.normal.background = as_brawl.Load("ui_biwu_bar2") as Texture2D;
        panel_normal.normal.background = as_brawl.Load("ui_biwu_bar3") as Texture2D;
        panel_boost.normal.background = as_brawl.Load("ui_biwu_bar4") as Texture2D;
        upcenter.normal.background = as_brawl.Load("ui_biwu_di1") as Texture2D;
        char_good.normal.background = as_brawl.Load("ui_biwu_icon1") as Texture2D;
        char_bad.normal.background = as_brawl.Load("ui_biwu_icon2") as Texture2D;
        hp_left = as_brawl.Load("ui_biwu_tiao1") as Texture2D;
        hp_right = as_brawl.Load("ui_biwu_tiao2") as Texture2D;
        end_title.normal.background = as_brawl.Load("ui_jiesuan") as Texture2D;
        battle_started.normal.background = as_brawl.Load("ui_kaishi") as Texture2D;
        boosted.normal.background = as_brawl.Load("button_guwu_hover2") as Texture2D;
        noboost.normal.background = as_brawl.Load("button_guwu_unable") as Texture2D;
        state_left.normal.background = as_brawl.Load("ui_biwu_zi4") as Texture2D;
        state_right.normal.background = as_brawl.Load("ui_biwu_zi5") as Texture2D;
        bgpic.normal.background = as_brawl.Load("ui_biwu_di3") as Texture2D;
        desc.normal.background = as_brawl.Load("ui_biwu_zi6") as Texture2D;

        b_formation.make(as_brawl, "button_buzhen");
        b_join.make(as_brawl, "button_canjia");
        b_reform.make(as_brawl, "button_chongzheng");
        b_boost.make(as_brawl, "button_guwu");
        // The pressed look of the boost check button reuses its selected background, so clicking
        // shows the same art as the selected state.
        b_boost.selectStyle.active.background = b_boost.selectedStyle.normal.background;
        b_goldboost.make(as_brawl, "button_jinbi", true);
        b_moneyboost.make(as_brawl, "button_qianbi", true);
        b_quit.make(as_brawl, "button_tuichu");
        b_tab.make(as_brawl, "button_zhankuang");

        t_countdown.font = __BaseUI.GetFontCache().NumFont;
        t_countdown.fontSize = 50;
        t_countdown.alignment = TextAnchor.MiddleCenter;
        
        t_boost.font = __BaseUI.GetFontCache().ArialFont;
        t_boost.alignment = TextAnchor.MiddleCenter;
        t_boost.fontSize = 30;
        t_boost.fontStyle = FontStyle.Italic;

        __BaseUI.init_lable(as_brawl, "ui_biaoti4", ref wait_caption);
        __BaseUI.init_lable(as_brawl, "ui_biaoti3", ref waitstart_countdown);
        __BaseUI.init_lable(as_brawl, "ui_biaotidi", ref wait_bg);
        wait_bg.border = new RectOffset(100, 100, 20, 20);
        __BaseUI.init_lable(as_brawl, "ui_1", ref helpnum[0]);
        __BaseUI.init_lable(as_brawl, "ui_2", ref helpnum[1]);
        __BaseUI.init_lable(as_brawl, "ui_3", ref helpnum[2]);
        __BaseUI.init_lable(as_brawl, "ui_4", ref helpnum[3]);
        __BaseUI.init_lable(as_brawl, "ui_biaoti5", ref wait_round);
        __BaseUI.init_lable(as_brawl, "ui_tiao", ref wait_sep);
        __BaseUI.init_lable(as_brawl, "ui_fubiaoti", ref wait_toend);
        __BaseUI.init_lable(as_brawl, "ui_fubiaoti2", ref wait_currank);
        __BaseUI.init_lable(as_brawl, "ui_shangshen", ref list_up);
        __BaseUI.init_lable(as_brawl, "ui_xiajiang", ref list_down);

        __BaseUI.init_lable(as_brawl, "ui_biwu_bar5", ref wait_ending);
        __BaseUI.init_lable(as_brawl, "ui_biwu_zi3", ref end_cap);
        __BaseUI.init_lable(as_brawl, "ui_biwu_zi7", ref end_ranklist);
        __BaseUI.init_lable(as_brawl, "ui_biwu_zi9", ref end_myrank);
        __BaseUI.init_lable(as_brawl, "ui_biwu_zi8", ref end_myreward);

        b_reward.make(as_brawl, "button_lingqu");

        battle_state = 0;
        battle_timer1 = 0.0f;

        panel_state = 0;
        panel_timer = 0.0f;

        // nexttime and nextround are static, so they are zeroed here to stop stale countdowns from
        // an earlier visit showing before the first refresh reply.
        Database.BrawlInfo.nexttime = 0;
        Database.BrawlInfo.nextround = 0;
        subwindow = string.Empty;
        formmsg = false;
        Database.BrawlInfo.reformmsg = false;

        Init();
        // Example: mypos 5 gives a start of 3; mypos 0 or 1 goes negative and is clamped to 0.
        // Init must run first, because it sets mybrawlinfo.
        l_startpos = (int)mybrawlinfo.mypos - 2;
        if (l_startpos < 0)
        {
            l_startpos = 0;
        }
    }

    /// <summary>
    /// Fire-and-forget leave request with no reply handler.
    /// </summary>
    void cs_leave()
    {
        game.net.data.CtoS.CSBrawlLeave_0x144 tsc = new game.net.data.CtoS.CSBrawlLeave_0x144();
        RootUI.m_client.Send((ushort)game.net.Protocol.CSBrawlLeave, tsc);
    }



    /// <summary>
    /// Builds one legion's caption from its name plus optional suffixes: the heartening marker if
    /// that legion holds the effect, then damage and protection modifiers when above zero. These
    /// are read from army[0], so the legion needs at least one army entry. A second box shows wins,
    /// current streak and best streak.
    /// </summary>
    void DrawOneLegion(Database.BrawlInfo.Legion legion_show)
    {
        GUILayout.BeginVertical();

        string tstr = legion_show.name;
        if (mybrawlinfo.hearten_effect == legion_show.id)
        {
            tstr += __BaseUI.load_str(20098U);
        }
        if (legion_show.army[0].damage_mod > 0)
        {
            tstr = tstr + __BaseUI.load_str(20099U) + legion_show.army[0].damage_mod;
        }
        if (legion_show.army[0].protection_mod > 0)
        {
            tstr = tstr + __BaseUI.load_str(20030U) + legion_show.army[0].protection_mod;
        }
        GUILayout.Box(tstr);
        GUILayout.Box(__BaseUI.load_str(20101U, legion_show.win_count, legion_show.cur_streak, legion_show.max_streak));

        GUILayout.Space(10);

        GUILayout.EndVertical();
    }

    /// <summary>
    /// Sends the join request without a reply handler. The joined flag is updated by sc_refresh.
    /// </summary>
    void cs_join()
    {
        game.net.data.CtoS.CSBrawlJoin_0x141 tsc = new game.net.data.CtoS.CSBrawlJoin_0x141();
        RootUI.m_client.Send((ushort)game.net.Protocol.CSBrawlJoin, tsc);
    }

    /// <summary>
    /// Asks the server for fresh brawl state. A joined player sends the current round, and one who
    /// has not joined sends -1. The reply goes to sc_refresh.
    /// </summary>
    public void cs_refresh()
    {
        game.net.data.CtoS.CSBrawlRefresh_0x143 tsc = new game.net.data.CtoS.CSBrawlRefresh_0x143();
        if (mybrawlinfo.joined == true)
        {
            tsc.round = (int)mybrawlinfo.round;
        }
        else
        {
            tsc.round = -1;
        }
        RootUI.m_client.Send((ushort)game.net.Protocol.CSBrawlRefresh, tsc, new game.net.tcp_client.delegate_handler(sc_refresh));
    }

    /// <summary>
    /// Copies the refreshed state into mybrawlinfo. A null stream only re-enables input, leaving
    /// the old data in place.
    /// </summary>
    void sc_refresh(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }

        game.net.data.StoC.SCBrawlRefresh_0x143 tcs = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCBrawlRefresh_0x143>(stream);
        mybrawlinfo.joined = tcs.joined;
        mybrawlinfo.phase = tcs.phase;
        Database.BrawlInfo.nexttime = tcs.nexttime;
        // Next-round time, panel look and special count are only updated for a joined player. A
        // special round puts the panel straight into the boosted state 2 with no fade.
        if (tcs.joined == true)
        {
            Database.BrawlInfo.nextround = tcs.nextround;
            panel_state = tcs.special_round == false ? 0 : 2;
            mybrawlinfo.special_count = tcs.special_count;
        }
        // The join message, when present, carries the joined names and this player's counters and
        // rank, which the wait panels show.
        if (tcs.joinmsg != null)
        {
            mybrawlinfo.joinname(tcs.joinmsg);

            l_round = tcs.joinmsg.round;
            mybrawlinfo.heartening_count = tcs.heartening_count;
            mybrawlinfo.brawler_self.win_count = tcs.win_count;
            mybrawlinfo.brawler_self.max_streak = tcs.max_streak;
            mybrawlinfo.brawler_self.cur_streak = tcs.cur_streak;
            mybrawlinfo.myrank = tcs.rank;
        }


        // The top list is cleared before refilling so repeated refreshes do not pile up
        // duplicates. An empty tcs.top leaves it empty.
        Global.character_.brawl.top.Clear();
        foreach (game.net.data.StoC.SCBrawlRankTop top in tcs.top)
        {
            Database.Brawl.RankTop new_top = new Database.Brawl.RankTop(top);
            Global.character_.brawl.top.Add(new_top);
        }
    }

    /// <summary>
    /// Input is disabled while the reform request is in flight. Every path through sc_reform
    /// re-enables it.
    /// </summary>
    void cs_reform()
    {
        Disable();
        game.net.data.CtoS.CSBrawlReform_0x149 tsc = new game.net.data.CtoS.CSBrawlReform_0x149();
        RootUI.m_client.Send((ushort)game.net.Protocol.CSBrawlReform, tsc, sc_reform);
    }

    void sc_reform(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }

        game.net.data.StoC.SCBrawlReform_0x149 tcs = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCBrawlReform_0x149>(stream);
        // An accepted reform marks a reform as pending but not yet done.
        if (tcs.state == true)
        {
            mybrawlinfo.reform = true;
            mybrawlinfo.reformed = false;
        }

        // A returned legion replaces any existing entry with the same id in legions and becomes
        // legion_self, and the success message is shown. Without a legion the other message is
        // shown.
        if (tcs.legion != null)
        {
            Database.BrawlInfo.Legion tempp = new Database.BrawlInfo.Legion();
            tempp.make_legion(tcs.legion);

            mybrawlinfo.legions[tempp.id] = tempp;
            mybrawlinfo.legion_self = tempp;
            __BaseUI.GetMessageBox().setMessage(__BaseUI.load_str(20095U), __BaseUI.load_str(20096U), rmg);
        }
        else
        {
            __BaseUI.GetMessageBox().setMessage(__BaseUI.load_str(20095U), __BaseUI.load_str(20097U), rmg);
        }

        Enable();
    }

    /// <summary>
    /// Callback of the gold consume dialog. Confirming sends a gold heartening; cancelling
    /// re-enables the input that the gold button disabled.
    /// </summary>
    void gold_heartening(bool bOK, object[] objs)
    {
        if (bOK == true)
        {
            cs_heartening(true);
        }
        else
        {
            Enable();
        }
    }

    /// <summary>
    /// Sends nothing when no heartenings are left. The isgold flag is passed as the callback
    /// argument so sc_heartening knows which currency to charge.
    /// </summary>
    void cs_heartening(bool isgold)
    {
        if (mybrawlinfo.heartening_count <= 0)
        {
            return;
        }

        game.net.data.CtoS.CSBrawlHeatening_0x14a tsc = new game.net.data.CtoS.CSBrawlHeatening_0x14a();
        tsc.isgold = isgold;
        RootUI.m_client.Send((ushort)game.net.Protocol.CSBrawlHeatening, tsc, sc_heartening, isgold);
    }

    /// <summary>
    /// On an accepted heartening it spends one use, adds the template effect for that use to the
    /// legion's boost, and deducts the cost locally from gold or money. Input is re-enabled on
    /// every path.
    /// </summary>
    void sc_heartening(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }

        game.net.data.StoC.SCBrawlHeatening_0x14a tcs = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCBrawlHeatening_0x14a>(stream);

        if (tcs.state == true)
        {
            mybrawlinfo.heartening_count--;
            Logger.Log(mybrawlinfo.heartening_count.ToString());
            // The template id counts uses from 10 down. Example: heartening_count going from 10 to
            // 9 reads template 1; going from 1 to 0 reads template 10.
            mybrawlinfo.legion_self.boost_effect += (Global.getTemplate("brawl_heartening", 10 - mybrawlinfo.heartening_count) as Database._brawl_heartening).effect;

            // arg is the bool passed to Send in cs_heartening, so true charges cost_gold from gold
            // and false charges cost from money.
            if ((bool)arg == true)
            {
                Global.character_.addParam("gold", 0, -mybrawlinfo.cost_gold);
            }
            else
            {
                Global.character_.addParam("money", 0, -mybrawlinfo.cost);
            }
        }

        Enable();
    }


    /// <summary>
    /// Disables input and asks the server to apply the special boost. sc_special handles the reply.
    /// </summary>
    void cs_special()
    {
        Disable();
        game.net.data.CtoS.CSBrawlSpecial_0x14c tsc = new game.net.data.CtoS.CSBrawlSpecial_0x14c();
        RootUI.m_client.Send((ushort)game.net.Protocol.CSBrawlSpecial, tsc, sc_special);
    }

    void sc_special(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }

        game.net.data.StoC.SCBrawlSpecial_0x14c tcs = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCBrawlSpecial_0x14c>(stream);

        if (tcs.state == true)
        {
            // The special count, the +30 effect and the panel animation apply only if the server
            // accepts.
            mybrawlinfo.special_count--;

            mybrawlinfo.legion_self.boost_effect += 30;

            // Starts the half-second fade of the bottom panel into its boosted look. Update then
            // moves it to state 2.
            panel_state = 1;
            panel_timer = 0.5f;
        }

        Enable();

        // Clearing boost_down lets DrawBottom enable the boost button again after a parsed reply.
        boost_down = false;
    }

    /// <summary>
    /// Draws the wait window with a fixed layout and a minutes-left counter. The window's close
    /// (EndGUI returning true) leaves through CloseUI.
    /// </summary>
    void DrawWait()
    {
        int startx = 708;
        int starty = 455;
        bool ret = base.BeginGUI(startx, starty, __BaseUI.UIDepth_Main);

        GUI.Box(__BaseUI._rect(0, 0, startx, starty), string.Empty, __BaseUI._bgStyle);
        __BaseUI.Label(__BaseUI._rect(9, 9, 150, 41), string.Empty, title);
        __BaseUI.Label(__BaseUI._rect(11, 61, 688, 377), string.Empty, bgpic);
        __BaseUI.Label(__BaseUI._rect(102, 110, 319, 121), string.Empty, __BaseUI._box13Style);
        __BaseUI.Label(__BaseUI._rect(185, 121, 210, 101), string.Empty, desc);
        __BaseUI.Label(__BaseUI._rect(51, 108, 122, 116), string.Empty, upcenter);
        __BaseUI.Label(__BaseUI._rect(224, 27, 260, 17), string.Empty, wait_caption);

        // This shows whole minutes left, rounded up by adding 1. Example: 125 s gives 2 + 1 = 3.
        // The difference is read as signed, so once nextround has passed it counts as 0 seconds.
        int secleft = (int)(Database.BrawlInfo.nextround - TimeUtil.Now);
        if (secleft < 0)
        {
            secleft = 0;
        }
        uint timeleft = (uint)secleft / 60 + 1;
        __BaseUI.Label(__BaseUI._rect(273, 18, 34, 26), timeleft.ToString(), __BaseUI._numNCenter, __BaseUI._clrYellow, 30);

        if (base.EndGUI() == false)
        {
            
        }
        else
        {
            CloseUI();
        }
    }

    /// <summary>
    /// Draws the sign-up window: the list of players who have already joined and a join button. The
    /// window's close leaves through CloseUI.
    /// </summary>
    void DrawStart()
    {
        int startx = 708;
        int starty = 455;
        bool ret = base.BeginGUI(startx, starty, __BaseUI.UIDepth_Main);

        GUI.Box(__BaseUI._rect(0, 0, startx, starty), string.Empty, __BaseUI._bgStyle);
        __BaseUI.Label(__BaseUI._rect(9, 9, 150, 41), string.Empty, title);
        __BaseUI.Label(__BaseUI._rect(11, 61, 688, 377), string.Empty, bgpic);
        __BaseUI.Label(__BaseUI._rect(219, 17, 269, 36), string.Empty, __BaseUI._box15Style);
        __BaseUI.ShadowLabel(__BaseUI._rect(219, 17, 269, 36), __BaseUI.load_str(20102U), __BaseUI._textCenter, __BaseUI._clrGreen);
        __BaseUI.Label(__BaseUI._rect(102, 110, 319, 121), string.Empty, __BaseUI._box13Style);
        __BaseUI.Label(__BaseUI._rect(185, 121, 210, 101), string.Empty, desc);
        __BaseUI.Label(__BaseUI._rect(51, 108, 122, 116), string.Empty, upcenter);
        __BaseUI.Label(__BaseUI._rect(102, 236, 319, 121), string.Empty, __BaseUI._box13Style);

        // Each joined name gets its own row, 25 px below the previous one, starting at y 255.
        // Example: three names use y 255, 280 and 305.
        int starty_char = 255;
        foreach (string strname in mybrawlinfo.join_names)
        {
            __BaseUI.Label(__BaseUI._rect(179, starty_char, 17, 18), string.Empty, char_good);
            __BaseUI.Label(__BaseUI._rect(200, starty_char, 200, 18), __BaseUI.load_str(20103U, strname), __BaseUI._textNLeft, __BaseUI._clrYellowLight);
            starty_char += 25;
        }

        if (b_join.Button(true, __BaseUI._rect(190, 327, 143, 52), string.Empty))
        {
            cs_join();
        }

        if (base.EndGUI() == false)
        {
            
        }
        else
        {
            CloseUI();
        }
    }

    /// <summary>
    /// GM-only buttons that send the debug round-fight and random-join requests.
    /// </summary>
    void DrawDebug()
    {
        if (GUI.Button(__BaseUI._rect(50, 250, 100, 35), "next"))
        {
            cs_debug_roundfight();
        }

        if (GUI.Button(__BaseUI._rect(50, 300, 100, 35), "random join"))
        {
            cs_debug_newjoin();
        }



    }

    /// <summary>
    /// Draws the action bar centered at the bottom of the screen, with quit, the special boost,
    /// reform, formation and the two heartening buttons plus currency labels. The bar slides down
    /// while a battle starts and back up after it.
    /// </summary>
    void DrawBottom()
    {
        int w, h;
        w = 593;
        h = 89;
        int startx = (Screen.width - w) / 2;
        int starty = Screen.height - h;
        
        // The quit button is drawn before the battle check below, so it stays usable while the bar
        // is hidden.
        if (b_quit.Button(true, __BaseUI._rect(startx + 710, starty + 22, 50, 50), new GUIContent(string.Empty, "brawl_leavetip")))
        {
            CloseUI();
        }
        
        if (battle_state == 1)
        {
            // Slide-out: the timer falls from 0.3 to 0, so the offset grows from 0 to 150 px.
            // Example: timer 0.15 gives 150 * 0.15 / 0.3 = 75 px.
            starty += (int)(150 * (battle_anim - battle_timer1) / battle_anim);
        }
        else if (battle_state == 5)
        {
            // Slide-in mirrors it: the offset shrinks from 150 px to 0 as the timer runs down.
            starty += (int)(150 * battle_timer1 / battle_anim);
        }
        else if (battle_state == 2 || battle_state == 3 || battle_state == 4)
        {
            // While the fight runs and during the hold steps around it, the bar, except for the
            // quit button, is not drawn at all.
            return;
        }

        switch (panel_state)
        {
            case 0: //normal
            {
                __BaseUI.Label(__BaseUI._rect(startx, starty, 593, 100), string.Empty, panel_normal);
                // With no special boosts left, a disabled image replaces the button. Otherwise the
                // button is enabled only while no special request is pending.
                if (mybrawlinfo.special_count == 0)
                {
                    __BaseUI.Label(__BaseUI._rect(startx + 251, starty - 27, 90, 90), string.Empty, noboost);
                }
                else if (b_boost.Button(true, !boost_down, __BaseUI._rect(startx + 251, starty - 27, 90, 90), new GUIContent(string.Empty, "brawl_spectip")))
                {
                    cs_special();
                    boost_down = true;
                }
                break;
            }
            case 1: //to boost
            {
                __BaseUI.Label(__BaseUI._rect(startx, starty, 593, 100), string.Empty, panel_normal);
                if (b_boost.Button(true, false, __BaseUI._rect(startx + 251, starty - 27, 90, 90), new GUIContent(string.Empty, "brawl_spectip"))) { }
                

                Color oldc = GUI.backgroundColor;
                // The boosted art fades in over the normal panel. Its alpha is (0.5 - panel_timer)
                // / 0.5, for example 0.5 when 0.25 s remain.
                GUI.backgroundColor = new Color(oldc.r, oldc.g, oldc.b, ((panel_anim - panel_timer) / panel_anim));
                __BaseUI.Label(__BaseUI._rect(startx, starty, 593, 100), string.Empty, panel_boost);
                __BaseUI.Label(__BaseUI._rect(startx + 251, starty - 27, 90, 90), string.Empty, boosted);
                GUI.backgroundColor = oldc;
                break;
            }
            case 2: //boosting
            {
                __BaseUI.Label(__BaseUI._rect(startx, starty, 593, 100), string.Empty, panel_boost);
                __BaseUI.Label(__BaseUI._rect(startx + 251, starty - 27, 90, 90), string.Empty, boosted);
                break;
            }
            case 3: //to normal
            {
                break;
            }
        }

        if (b_reform.Button(true, __BaseUI._rect(startx + 578, starty + 22, 50, 50), new GUIContent(string.Empty, "brawl_reformtip")))
        {
            cs_reform();
        }

        if (b_formation.Button(true, __BaseUI._rect(startx + 644, starty + 22, 50, 50), string.Empty))
        {
            // Opens the formation screen as a sub UI. The overlay name is set, but Phone_OnGUI
            // draws nothing for it.
            subwindow = "formation";

            
            FormationUI temp = GetComponent<FormationUI>();
            Hashtable ht = new Hashtable();
            ht["subui"] = "Formation";
            MainUI.SetSubUI(temp); 
            temp.SubLoading(ht);
            
        }

        // Both heartening buttons are enabled only while uses remain. The gold one opens a consume
        // dialog only when gold is at least 15, whose result goes to gold_heartening.
        if (b_goldboost.Button(mybrawlinfo.heartening_count != 0, __BaseUI._rect(startx + 94, starty - 4, 143, 52), new GUIContent(string.Empty, "brawl_boosttip")))
        {
            if (Global.character_.gold >= 15)
            {
                Disable();
                BaseUI.GetConsumeUI().setConsume(mybrawlinfo.cost_gold, 16, gold_heartening);
            }
        }

        if (b_moneyboost.Button(mybrawlinfo.heartening_count != 0, __BaseUI._rect(startx + 356, starty - 4, 143, 52), new GUIContent(string.Empty, "brawl_boosttip")))
        {
            // Input is disabled before the check. With too little money a message box offers the
            // exchange screen, and OnNomoney handles the answer.
            Disable();
            if (Global.character_.money >= 15000)
            {
                cs_heartening(false);
            }
            else
            {
                __BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.get_string("brawl_nomoney"), rmg, OnNomoney, true);
            }
        }

        __BaseUI.Label(__BaseUI._rect(startx + 122, starty + 52, 30, 17), __BaseUI.load_str(20104U), __BaseUI._textNLeft, __BaseUI._clrCyan);
        __BaseUI.Label(__BaseUI._rect(startx + 381, starty + 52, 30, 17), __BaseUI.load_str(20104U), __BaseUI._textNLeft, __BaseUI._clrCyan);
        __BaseUI.Label(__BaseUI._rect(startx + 160, starty + 52, 54, 17), Global.character_.gold.ToString(), __BaseUI._textNLeft, Color.white);
        __BaseUI.Label(__BaseUI._rect(startx + 425, starty + 52, 54, 17), Global.character_.money.ToString(), __BaseUI._textNLeft, Color.white);
        __BaseUI.Label(__BaseUI._rect(startx + 273, starty + 67, 49, 15), __BaseUI.load_str(470U, mybrawlinfo.special_count), __BaseUI._textNCenter, __BaseUI._clrCyan);
    }

    /// <summary>
    /// Answer to the not-enough-money prompt. Confirming loads and shows the exchange screen;
    /// declining re-enables input.
    /// </summary>
    void OnNomoney(bool bOK, object[] objs)
    {
        if (bOK)
        {
            ExchangeUI ti = GetRootUI().GetComponent<ExchangeUI>();
            ti.MyLoading();
            MainUI.SetSubUI(ti);
        }
        else
        {
            Enable();
        }
    }


    void DrawTopLeft(int startx, int starty)
    {
    }

    void DrawTopRight(int startx, int starty)
    {
    }

    void DrawTop()
    {
    }

    /// <summary>
    /// Called when a round's fight begins. The bar slide starts only from idle, but the battle
    /// flag, the 15 s record countdown, the 60 s timeout and the opponent reset apply on every
    /// call. The overlay is closed so it does not cover the fight.
    /// </summary>
    public void Battle_Start()
    {
        if (battle_state == 0)
        {
            battle_state = 1;
            battle_timer1 = battle_anim;

            subwindow = string.Empty;
        }
        inbattle = true;

        record_countdown = 15.0f;
        battle_timer = 60f;
        tinfo = null;
    }

    /// <summary>
    /// Supplies the opponent card directly with only its name and level. win, streak and hp keep
    /// their defaults until DrawTip overwrites hp from the fight. The name is also kept as the last
    /// opponent.
    /// </summary>
    public void setTinfo(string name, uint level)
    {
        tinfo = new TargetInfo();
        tinfo.name = name;
        tinfo.level = level;
        mybrawlinfo.brawler_self.opname = name;
    }

    /// <summary>
    /// Called when a fight finishes. From the fighting state it starts the return animation and
    /// drops a boosted panel back to normal. It always records the round, clears the battle flag,
    /// recomputes l_startpos and clears both tip cards so the next fight rebuilds them.
    /// </summary>
    public void Battle_End()
    {
        if (battle_state == 3)
        {
            battle_state = 4;
            battle_timer1 = battle_anim;
            if (panel_state == 2)
            {
                panel_state = 0;
            }
        }
        l_round = mybrawlinfo.round;

        inbattle = false;
        l_startpos = (int)mybrawlinfo.mypos - 2;
        if (l_startpos < 0)
        {
            l_startpos = 0;
        }
        tinfo = null;
        minfo = null;
    }

    /// <summary>
    /// Forwards the title to a ShowSubUI handler on this GameObject, with no error if none exists,
    /// then re-enables input.
    /// </summary>
    void LoadSubUISuccess(string title)
    {
        SendMessage("ShowSubUI", title, SendMessageOptions.DontRequireReceiver);
        Enable();
    }

    /// <summary>
    /// Eases show_boost toward the legion's boost at 15 points per second. Example: from 0 to 30
    /// takes 2 s.
    /// </summary>
    void update_boost_num()
    {
        if (mybrawlinfo.legion_self != null)
        {
            show_boost = Mathf.MoveTowards(show_boost, mybrawlinfo.legion_self.boost_effect, 15.0f * Time.deltaTime);
        }
    }

    /// <summary>
    /// Truncates the eased boost value to a whole number.
    /// </summary>
    uint ShowBoostNum
    {
        get
        {
            return (uint)show_boost;
        }
    }

    /// <summary>
    /// Draws the boost bar above the action bar with the legion's current boost percent. It is
    /// solid when idle, fades out in state 1, fades in during state 4 and is hidden otherwise.
    /// </summary>
    void DrawBoost()
    {
        if (mybrawlinfo.legion_self == null)
        {
            return;
        }

        int width = 361;
        int height = 33;
        int startx = (Screen.width - width) / 2;
        int starty = Screen.height - height - 110;
        switch (battle_state)
        {
            case 0:
                __BaseUI.Label(__BaseUI._rect(startx, starty, width, height), string.Empty, boost);
                __BaseUI.OutlinedLabel(__BaseUI._rect(startx + 180, starty, 119, 33), "+" + mybrawlinfo.legion_self.boost_effect + "%", 2, Color.black, t_boost, __BaseUI._clrYellow);
                break;
            case 1:
            case 4:
                // State 1 runs alpha 1 to 0 as the timer falls (fading out); state 4 runs 0 to 1
                // (fading in). Example: timer 0.1 gives 0.33 in state 1 and 0.67 in state 4.
                float temp = battle_state == 1 ? battle_timer1 / battle_anim : 1f - battle_timer1 / battle_anim;
                Color oldc = GUI.backgroundColor;
                GUI.backgroundColor = new Color(oldc.r, oldc.g, oldc.b, temp);
                Color c2 = new Color(__BaseUI._clrYellow.r, __BaseUI._clrYellow.g, __BaseUI._clrYellow.b, temp);
                __BaseUI.Label(__BaseUI._rect(startx, starty, width, height), string.Empty, boost);
                __BaseUI.OutlinedLabel(__BaseUI._rect(startx + 180, starty, 119, 33), "+" + mybrawlinfo.legion_self.boost_effect + "%", 2, Color.black, t_boost, c2);
                GUI.backgroundColor = oldc;
                break;
            case 2:
            case 5:
            case 6:
                break;
        }
    }


    /// <summary>
    /// Draws the standings window from ranker inside a scroll view. The OK button closes it by
    /// clearing subwindow.
    /// </summary>
    void DrawTab()
    {
        int startw = 327;
        int starth = 385;
        int spacey = 32;
        bool ret = base.BeginGUI(startw, starth, __BaseUI.UIDepth_Main);
        GUI.Box(__BaseUI._rect(0, 0, startw, starth), string.Empty, __BaseUI._frame3Style);
        __BaseUI.Label(__BaseUI._rect(56, 14, 209, 36), string.Empty, __BaseUI._box15Style);
        __BaseUI.Label(__BaseUI._rect(102, 25, 122, 17), string.Empty, state_title);
        
        Rect bgrect = __BaseUI._rect(34, 56, 259, 252);
        // Content height is 32 px per ranker. Example: 10 rankers give 320 px, which is more than
        // the 252 px viewport, so the list scrolls.
        Rect svrect = __BaseUI._rect(0, 0, 250, ranker.Count * spacey);
        tabpos = GUIHacks.BeginScrollView(bgrect, tabpos, svrect, false, true, new GUIStyle(), __BaseUI._vertScroll1[0]);

        int tempy = 2;
        foreach (BrawlRanker one in ranker)
        {
            __BaseUI.Label(__BaseUI._rect(2, tempy, 230, 23), string.Empty, __BaseUI._box5Style);
            __BaseUI.Label(__BaseUI._rect(15, tempy, 86, 22), one.name.ToString(), __BaseUI._textLeft, __BaseUI._clrGreen);
            __BaseUI.Label(__BaseUI._rect(134, tempy, 48, 22), __BaseUI.load_str(20105U, one.win), __BaseUI._textRight, __BaseUI._clrGreen);
            __BaseUI.Label(__BaseUI._rect(184, tempy, 48, 22), __BaseUI.load_str(20106U, one.streak), __BaseUI._textLeft, __BaseUI._clrYellow);
            tempy += spacey;
        }

        GUIHacks.EndScrollView();

        if (__BaseUI._btnnewOK.Button(true, __BaseUI._rect(115, 323, 98, 30), string.Empty))
        {
            subwindow = string.Empty;
        }

        base.EndGUI(false);
    }

    void cs_brawlstate()
    {
        game.net.data.CtoS.CSBrawlState_0x14d tsc = new game.net.data.CtoS.CSBrawlState_0x14d();

        RootUI.m_client.Send((ushort)game.net.Protocol.CSBrawlState, tsc, sc_brawlstate);
    }

    /// <summary>
    /// Replaces ranker with the rows in the reply. A null stream closes the overlay instead.
    /// </summary>
    void sc_brawlstate(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            subwindow = string.Empty;
            return;
        }

        game.net.data.StoC.SCBrawlState_0x14d tcs = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCBrawlState_0x14d>(stream);

        ranker.Clear();
        foreach (game.net.data.StoC.SCBrawlState_0x14d.BrawlRanker tem in tcs.ranker)
        {
            BrawlRanker temp = new BrawlRanker();
            temp.name = tem.name;
            temp.win = tem.win;
            temp.streak = tem.streak;

            ranker.Add(temp);
        }
    }

    /// <summary>
    /// Results screen: the top legion list with scrolling, this player's rank and rewards, a bonus
    /// list button, and a hover breakdown of where the rewards come from.
    /// </summary>
    void DrawEnd()
    {
        Database.Brawl b = Global.character_.brawl;

        int width = 625;
        int height = 355;

        // When BeginGUI reports the window is not drawn, nothing else on this screen runs this
        // frame.
        if (!base.BeginGUI(width, height, __BaseUI.UIDepth_Main, __BaseUI._bgStyle, end_title.normal.background))
        {
            return;
        }

        __BaseUI.Label(__BaseUI._rect(253, 28, 124, 16), string.Empty, end_cap);



        __BaseUI.Label(__BaseUI._rect(16, 53, 382, 287), string.Empty, __BaseUI._boxnew2Style);
        __BaseUI.Label(__BaseUI._rect(175, 71, 59, 17), string.Empty, end_ranklist);

        if (__BaseUI._btnBonusList.Button(true, __BaseUI._rect(340, 21, 80, 26), string.Empty))
        {
            Disable();
            // Input stays disabled while the bonus list is open and is re-enabled through the
            // passed Enable callback.
            BaseUI.GetBonusListUI().SubLoading("brawl", this.Enable);
        }

        int linew = 23;
        int listw = 230;
        Rect bgrect = __BaseUI._rect(42, 92, 346, listw);
        Rect svrect = __BaseUI._rect(0, 0, 360, b.top.Count * linew);
        // The scroll position is kept in the ScrollControl slot registered in Start, so it
        // survives across frames.
        Vector2 tscroll = ScrollControl.infos[endlist_scrollpos].scrollpos;
        tscroll = GUIHacks.BeginScrollView(bgrect, tscroll, svrect, false, true, new GUIStyle(), __BaseUI._vertScroll1[0], linew * 5, 0, endlist_scrollpos);
        ScrollControl.infos[endlist_scrollpos].scrollpos = tscroll;
        int linepos = 0;
        foreach (Database.Brawl.RankTop legion in b.top)
        {
            // Rows outside the visible band are skipped but still counted so later rows keep their
            // y. Example with 23 px rows and scroll y 100: row 3 ends at 92 < 100 and is skipped;
            // row 4 is drawn; rows from 15 on start past 330 (y + 230) and are skipped.
            if ((linepos + 1) * linew < tscroll.y)
            {
                ++linepos;
                continue;
            }
            if (linepos * linew > tscroll.y + listw)
            {
                ++linepos;
                continue;
            }
            __BaseUI.Label(__BaseUI._rect(7, linepos * linew, 67, 23), __BaseUI.load_str(20007U, legion.rank), __BaseUI._textNLeft, __BaseUI._clrCyan);
            __BaseUI.Label(__BaseUI._rect(88, linepos * linew, 96, 23), legion.name, __BaseUI._textNLeft, __BaseUI._clrGreen);
            __BaseUI.Label(__BaseUI._rect(209, linepos * linew, 45, 21), __BaseUI.load_str(20105U, legion.win_count), __BaseUI._textNRight, __BaseUI._clrGreen);
            __BaseUI.Label(__BaseUI._rect(254, linepos * linew, 54, 23), __BaseUI.load_str(20106U, legion.max_streak), __BaseUI._textNLeft, __BaseUI._clrYellowDark);
            ++linepos;
        }


        

        GUIHacks.EndScrollView();

        __BaseUI.Label(__BaseUI._rect(399, 52, 216, 288), string.Empty, __BaseUI._boxnewStyle);
        __BaseUI.Label(__BaseUI._rect(412, 67, 190, 64), string.Empty, __BaseUI._boxnew6Style);
        __BaseUI.Label(__BaseUI._rect(474, 73, 57, 17), string.Empty, end_myrank);
        __BaseUI.Label(__BaseUI._rect(477, 94, 49, 31), b.rank.ToString(), __BaseUI._numCenter, __BaseUI._clrYellowDark, 20);
        __BaseUI.Label(__BaseUI._rect(412, 138, 190, 184), string.Empty, __BaseUI._boxnew6Style);
        __BaseUI.Label(__BaseUI._rect(459, 146, 87, 17), string.Empty, end_myreward);
      
        GUI.Label(__BaseUI._rect(446, 206, 23, 23), __BaseUI._iconMoney, __BaseUI.normalStyle);
        GUI.Label(__BaseUI._rect(446, 173, 23, 23), __BaseUI._iconReputation, __BaseUI.normalStyle);
        __BaseUI.Label(__BaseUI._rect(479, 169, 103, 30), "+" + b.fame, __BaseUI._textLeft, __BaseUI._clrYellowDark, 20);
        __BaseUI.Label(__BaseUI._rect(479, 202, 103, 30), "+" + b.money, __BaseUI._textLeft, __BaseUI._clrYellowDark, 20);

        // Claiming the reward closes the screen, and CloseUI also sends the leave request.
        if (b_reward.Button(true, __BaseUI._rect(449, 261, 110, 40), string.Empty))
        {
            CloseUI();
        }

        // The hover breakdown uses the same rectangle as the reward button and appears while the
        // pointer is over it.
        if (__BaseUI._rect(449, 261, 110, 40).Contains(Event.current.mousePosition))
        {
            __BaseUI.BeginGroup(__BaseUI._rect(143, 146, 301, 156));
            __BaseUI.Label(__BaseUI._rect(0, 0, 301, 156), string.Empty, __BaseUI._tooltipStyle);

            __BaseUI.Label(__BaseUI._rect(13, 15, 121, 20), __BaseUI.load_str(20107U, b.win_count), __BaseUI._textNLeft, __BaseUI._clrCyan);
            // Reward templates are looked up by win count, capped rank and best streak; the
            // breaker figures and totals come straight from the brawl data.
            Database._brawl_win_bonus bwin = Global.getTemplate("brawl_win_bonus", (uint)b.win_count) as Database._brawl_win_bonus;
            __BaseUI.Label(__BaseUI._rect(139, 15, 71, 20), __BaseUI.load_str(20112U) + bwin.fame, __BaseUI._textNLeft, __BaseUI._clrGreen);
            __BaseUI.Label(__BaseUI._rect(215, 15, 77, 20), __BaseUI.load_str(20113U) + bwin.money, __BaseUI._textNLeft, __BaseUI._clrGreen);

            __BaseUI.Label(__BaseUI._rect(13, 37, 121, 20), __BaseUI.load_str(20108U, b.rank), __BaseUI._textNLeft, __BaseUI._clrCyan);
            // Every rank above 20 shares template 21. Example: rank 35 reads 21, and rank 7 reads
            // 7.
            Database._brawl_rank_bonus brank = Global.getTemplate("brawl_rank_bonus", (uint)(b.rank > 20 ? 21 : b.rank)) as Database._brawl_rank_bonus;
            __BaseUI.Label(__BaseUI._rect(139, 37, 71, 20), __BaseUI.load_str(20112U) + brank.fame, __BaseUI._textNLeft, __BaseUI._clrGreen);
            __BaseUI.Label(__BaseUI._rect(215, 37, 77, 20), __BaseUI.load_str(20113U) + brank.money, __BaseUI._textNLeft, __BaseUI._clrGreen);

            __BaseUI.Label(__BaseUI._rect(13, 59, 121, 20), __BaseUI.load_str(20109U, b.win_streak), __BaseUI._textNLeft, __BaseUI._clrCyan);
            Database._brawl_streak_bonus bstreak = Global.getTemplate("brawl_streak_bonus", (uint)b.win_streak) as Database._brawl_streak_bonus;
            __BaseUI.Label(__BaseUI._rect(139, 59, 71, 20), __BaseUI.load_str(20112U) + bstreak.fame, __BaseUI._textNLeft, __BaseUI._clrGreen);
            __BaseUI.Label(__BaseUI._rect(215, 59, 77, 20), __BaseUI.load_str(20113U) + bstreak.money, __BaseUI._textNLeft, __BaseUI._clrGreen);

            __BaseUI.Label(__BaseUI._rect(13, 81, 121, 20), __BaseUI.load_str(20110U, b.breaker_count), __BaseUI._textNLeft, __BaseUI._clrCyan);
            __BaseUI.Label(__BaseUI._rect(139, 81, 71, 20), __BaseUI.load_str(20112U) + b.breaker_fame, __BaseUI._textNLeft, __BaseUI._clrGreen);
            __BaseUI.Label(__BaseUI._rect(215, 81, 77, 20), __BaseUI.load_str(20113U) + b.breaker_money, __BaseUI._textNLeft, __BaseUI._clrGreen);

            __BaseUI.Label(__BaseUI._rect(13, 121, 100, 20), __BaseUI.load_str(20111U), __BaseUI._textNLeft, __BaseUI._clrCyan);
            __BaseUI.Label(__BaseUI._rect(129, 121, 71, 20), __BaseUI.load_str(20112U) + b.fame, __BaseUI._textNLeft, __BaseUI._clrYellow);
            __BaseUI.Label(__BaseUI._rect(215, 121, 77, 20), __BaseUI.load_str(20113U) + b.money, __BaseUI._textNLeft, __BaseUI._clrYellow);

            __BaseUI.EndGroup();
        }


        if (base.EndGUI() == false)
        {
        }
        else
        {
            CloseUI();
        }

        GUI.skin.customStyles = null;
    }

    /// <summary>
    /// Draws the six legion tips around the screen from the names BrawlFightUI reports; empty names
    /// are skipped. Rows 0 and 1 are small name tags. Row 2 holds detailed cards for this player's
    /// legion on the left and the opponent on the right, each with level, name, streak, wins and an
    /// HP bar.
    /// </summary>
    void DrawTip()
    {
        BrawlFightUI bfui = GetComponent<BrawlFightUI>();
        string[] names;
        bfui.GetLegionNames(out names);
        for (int ii = 0; ii < 6; ii++)
        {
            if (names[ii] == string.Empty)
            {
                continue;
            }
            int one_row = ii / 2;
            int one_col = ii % 2;
            // Tips are anchored at screen fractions, shifted 66 px left. Example: ii = 5 gives row
            // 2, column 1, placed at (0.9 * width - 66, 0.65 * height).
            float startx = tip_pos[one_row, one_col].x * Screen.width - 66;
            float starty = tip_pos[one_row, one_col].y * Screen.height;
            if (one_row == 2)
            {
                __BaseUI.Label(__BaseUI._rect(startx, starty, 157, 91), string.Empty, __BaseUI._tooltipStyle);
                __BaseUI.Label(__BaseUI._rect(startx + 13, starty + 30, 128, 26), string.Empty, __BaseUI._barBgStyle);
                __BaseUI.Label(__BaseUI._rect(startx + 17, starty + 59, 120, 22), string.Empty, __BaseUI._barStyle);
                __BaseUI.Label(__BaseUI._rect(startx + 19, starty + 61, 36, 17), __BaseUI.load_str(20114U), __BaseUI._textNCenter, __BaseUI._clrCyan);
                __BaseUI.Label(__BaseUI._rect(startx + 83, starty + 61, 32, 17), __BaseUI.load_str(20115U), __BaseUI._textNCenter, __BaseUI._clrCyan);
                float pphp = 0.0f, tphp = 0.0f;
                bool should_update = false;
                // Live HP is only read during the fight, and only applied when GetSelfHP reports
                // fresh values.
                if (battle_state == 3)
                {
                    should_update = GetComponent<BrawlFightUI>().GetSelfHP(ref pphp, ref tphp);
                }
                if (one_col == 0)
                {
                    // The own card is built once from legion_self and afterwards only its hp
                    // changes. If it still cannot be built, the method returns and nothing after
                    // this slot is drawn this frame.
                    if (minfo == null && mybrawlinfo.legion_self != null)
                    {
                        minfo = new TargetInfo();
                        minfo.level = mybrawlinfo.legion_self.level;
                        minfo.name = mybrawlinfo.legion_self.name;
                        minfo.streak = mybrawlinfo.legion_self.max_streak;
                        minfo.win = mybrawlinfo.legion_self.win_count;
                        minfo.hp = mybrawlinfo.legion_self.get_hp();
                    }
                    else if (should_update == true)
                    {
                        minfo.hp = pphp;
                    }
                    if (minfo == null)
                    {
                        return;
                    }
                    __BaseUI.Label(__BaseUI._rect(startx + 11, starty + 8, 40, 18), __BaseUI.load_str(20088U, minfo.level), __BaseUI._textNCenter, Color.white);
                    __BaseUI.Label(__BaseUI._rect(startx + 49, starty + 8, 97, 20), minfo.name, __BaseUI._textNCenter, __BaseUI._clrGreen);
                    __BaseUI.Label(__BaseUI._rect(startx + 54, starty + 61, 30, 17), minfo.streak.ToString(), __BaseUI._numLeft, __BaseUI._clrYellow);
                    __BaseUI.Label(__BaseUI._rect(startx + 118, starty + 61, 30, 17), minfo.win.ToString(), __BaseUI._numLeft, __BaseUI._clrYellow);

                    // HP is a 0..1 fraction of a 103 px bar. Example: hp 0.5 draws 51.5 px.
                    GUI.DrawTexture(__BaseUI._rect(startx + 25, starty + 38, 103 * minfo.hp, 9), __BaseUI._barBlueTex);
                }
                else
                {
                    if (tinfo == null)
                    {
                        // The opponent card is built from the first legion whose name matches this
                        // slot. If none matches, the loop ends here.
                        foreach (Database.BrawlInfo.Legion legion in mybrawlinfo.legions.Values)
                        {
                            if (legion.name == names[ii])
                            {
                                tinfo = new TargetInfo();
                                tinfo.level = legion.level;
                                tinfo.name = legion.name;
                                tinfo.win = legion.win_count;
                                tinfo.streak = legion.max_streak;
                                tinfo.hp = legion.get_hp();
                                break;
                            }
                        }
                    }
                    else if (should_update == true)
                    {
                        tinfo.hp = tphp;
                       
                    }
                    if (tinfo == null)
                    {
                        break;
                    }
                    __BaseUI.Label(__BaseUI._rect(startx + 11, starty + 8, 40, 18), __BaseUI.load_str(20088U, tinfo.level), __BaseUI._textNCenter, Color.white);
                    __BaseUI.Label(__BaseUI._rect(startx + 49, starty + 8, 97, 20), names[ii], __BaseUI._textNCenter, __BaseUI._clrGreen);
                    __BaseUI.Label(__BaseUI._rect(startx + 54, starty + 61, 30, 17), tinfo.streak.ToString(), __BaseUI._numLeft, __BaseUI._clrYellow);
                    __BaseUI.Label(__BaseUI._rect(startx + 118, starty + 61, 30, 17), tinfo.win.ToString(), __BaseUI._numLeft, __BaseUI._clrYellow);

                    GUI.DrawTexture(__BaseUI._rect(startx + 25, starty + 38, 103 * tinfo.hp, 9), __BaseUI._barRedTex);
                }
            }
            else
            {
                __BaseUI.Label(__BaseUI._rect(startx, starty, 132, 34), string.Empty, __BaseUI._tooltipStyle);
                if (one_col == 0)
                {
                    __BaseUI.Label(__BaseUI._rect(startx + 8, starty + 5, 17, 18), string.Empty, char_good);
                    __BaseUI.Label(__BaseUI._rect(startx + 30, starty, 100, 34), names[ii], __BaseUI._textLeft, __BaseUI._clrCyan);
                }
                else
                {
                    __BaseUI.Label(__BaseUI._rect(startx + 8, starty + 5, 17, 18), string.Empty, char_bad);
                    __BaseUI.Label(__BaseUI._rect(startx + 30, starty, 100, 34), names[ii], __BaseUI._textLeft, __BaseUI._clrCyan);
                }
            }

        }

    }

    /// <summary>
    /// Queues the formation message for the next Phone_OnGUI frame.
    /// </summary>
    void BrawlFormationClose()
    {
        formmsg = true;
    }

    /// <summary>
    /// Picks the center panel during joined phases: before round 1 it shows the start countdown and
    /// the help (unless dismissed). Between fights it shows the round panel up to round 24 and the
    /// closing banner from round 25. During a fight it shows nothing.
    /// </summary>
    void DrawBattleInfo()
    {
        if (mybrawlinfo.round == 0 && battle_state == 0)
        {
            DrawWaitStart();
            if (showhelp)
            {
                DrawHelp();
            }
        }
        else if (inbattle == false)
        {
            if (mybrawlinfo.round < 25)
            {
                DrawWaitBattle();
            }
            else
            {
                DrawWaitEnd();
            }
        }
    }

    void DrawWaitStart()
    {
        int width = 458;
        int height = 65;
        int startx = (Screen.width - width) / 2;
        int starty = 20;
        
        __BaseUI.Label(__BaseUI._rect(startx, starty, width, height), string.Empty, wait_bg);
        __BaseUI.Label(__BaseUI._rect(startx + 31, starty + 18, 359, 30), string.Empty, waitstart_countdown);

        // Seconds until the next round, floored at 1 so the countdown never shows 0 or a negative
        // number. Example: nextround passed by 3 s shows 1.
        int tall = (int)(Database.BrawlInfo.nextround - TimeUtil.Now);
        if (tall <= 0)
        {
            tall = 1;
        }
        __BaseUI.Label(__BaseUI._rect(startx + 225, starty + 15, 64, 35), tall.ToString(), t_boost, __BaseUI._clrYellow);
    }

    /// <summary>
    /// Between-round panel: the upcoming round number, the countdown, rounds left, the last fight's
    /// result line and the top list with rank changes.
    /// </summary>
    void DrawWaitBattle()
    {
        int width = 458;
        int height = 425;
        int startx = (Screen.width - width) / 2;
        // The panel sits 580 px above the bottom edge, clamped to the top. Example: a 500 px
        // screen gives -80, drawn at 0.
        int starty = Screen.height - 580;
        if (starty < 0)
        {
            starty = 0;
        }

        __BaseUI.BeginGroup(__BaseUI._rect(startx, starty, width, height));

        __BaseUI.Label(__BaseUI._rect(0, 15, 458, 410), string.Empty, wait_bg);
        __BaseUI.Label(__BaseUI._rect(151, 1, 162, 47), string.Empty, wait_round);
        // Shows the upcoming round, one past the round already finished.
        __BaseUI.Label(__BaseUI._rect(209, -2, 49, 53), (mybrawlinfo.round + 1).ToString(), __BaseUI._numCenter, __BaseUI._clrYellow, 30);

        int tall = (int)(Database.BrawlInfo.nextround - TimeUtil.Now);
        if (tall <= 0)
        {
            tall = 1;
        }
        __BaseUI.Label(__BaseUI._rect(175, 41, 118, 19), __BaseUI.load_str(20116U, tall), __BaseUI._textNCenter, Color.white, 18);
        __BaseUI.Label(__BaseUI._rect(97, 56, 285, 13), string.Empty, wait_sep);
        __BaseUI.Label(__BaseUI._rect(149, 68, 167, 13), string.Empty, wait_toend);
        // Rounds remaining. DrawBattleInfo only calls this while round < 25, so the unsigned
        // subtraction stays positive; round 3 shows 22.
        __BaseUI.Label(__BaseUI._rect(237, 64, 22, 17), (25 - mybrawlinfo.round).ToString(), __BaseUI._numNCenter, Color.white);

        // A result line appears only after a fight with a named opponent: one text for a loss, and
        // another for a win with the opponent and the current streak.
        if (mybrawlinfo.brawler_self.last_op != string.Empty)
        {
            if (mybrawlinfo.brawler_self.last_result == false)
            {
                GUI.BeginGroup(new Rect(0, 90, 458, 20));

                ScenarioSection ss = new ScenarioSection();
                ss.font_size = 18;
                ss.makes_string(__BaseUI.load_str(20117U, mybrawlinfo.brawler_self.last_op), __BaseUI._textLeft);
                Rect targetRect = new Rect(111 - ss.width / 2, 2, ss.width, 20);
                ss.draw_center(__BaseUI._rect(0, 2, 458, 20), __BaseUI._textLeft);

                GUI.EndGroup();
            }
            else
            {
                if (mybrawlinfo.brawler_self.cur_streak > 1)
                {
                    GUI.BeginGroup(new Rect(0, 90, 458, 20));

                    int defontsize = __BaseUI._textLeft.fontSize;
                    // _textLeft is a shared style, so its font size is saved and restored around
                    // this line to leave other users of it unchanged.
                    __BaseUI._textLeft.fontSize = 18;
                    
                    ScenarioSection ss = new ScenarioSection();
                    ss.makes_string(__BaseUI.load_str(20118U, mybrawlinfo.brawler_self.last_op, mybrawlinfo.brawler_self.cur_streak), __BaseUI._textLeft);
                    Rect targetRect = new Rect((330 - ss.width) / 2, 2, ss.width, 20);
                    ss.draw_center(__BaseUI._rect(0, 2, 458, 20), __BaseUI._textLeft);

                    __BaseUI._textLeft.fontSize = defontsize;
                    GUI.EndGroup();
                }
                else
                {
                    GUI.BeginGroup(new Rect(0, 90, 458, 20));
                    int defontsize = __BaseUI._textLeft.fontSize;
                    __BaseUI._textLeft.fontSize = 18;

                    ScenarioSection ss = new ScenarioSection();
                    ss.font_size = 18;
                    ss.makes_string(__BaseUI.load_str(20118U, mybrawlinfo.brawler_self.last_op, mybrawlinfo.brawler_self.cur_streak), __BaseUI._textLeft);
                    Rect targetRect = new Rect((330 - ss.width) / 2, 2, ss.width, 20);
                    ss.draw_center(__BaseUI._rect(0, 2, 458, 20), __BaseUI._textLeft);

                    __BaseUI._textLeft.fontSize = defontsize;

                    GUI.EndGroup();
                }
            }
        }

        __BaseUI.Label(__BaseUI._rect(63, 109, 344, 292), string.Empty, __BaseUI._box3Style);
        __BaseUI.Label(__BaseUI._rect(148, 127, 172, 16), string.Empty, wait_currank);
        __BaseUI.Label(__BaseUI._rect(260, 121, 40, 21), mybrawlinfo.myrank.ToString(), __BaseUI._numCenter, __BaseUI._clrYellow, 20);
        
        starty = 147;

        foreach (Database.Brawl.RankTop every in Global.character_.brawl.top)
        {
            __BaseUI.Label(__BaseUI._rect(90, starty, 292, 19), string.Empty, __BaseUI._boxnew6Style);
            __BaseUI.Label(__BaseUI._rect(96, starty, 25, 19), every.rank.ToString(), __BaseUI._numNRight, Color.white);
            // Rank-change arrows appear only from round 2. A positive change draws the down arrow
            // with its value; a negative one draws the up arrow with its absolute value, so -3
            // shows up 3.
            if (mybrawlinfo.round > 1)
            {
                if (every.rank_change > 0)
                {
                    __BaseUI.Label(__BaseUI._rect(134, starty + 5, 9, 8), string.Empty, list_down);
                    __BaseUI.Label(__BaseUI._rect(143, starty, 20, 19), every.rank_change.ToString(), __BaseUI._numNLeft, Color.white);
                }
                else if (every.rank_change < 0)
                {
                    __BaseUI.Label(__BaseUI._rect(134, starty + 5, 9, 8), string.Empty, list_up);
                    __BaseUI.Label(__BaseUI._rect(143, starty, 20, 19), (-every.rank_change).ToString(), __BaseUI._numNLeft, Color.white);
                }
            }
            
            __BaseUI.Label(__BaseUI._rect(178, starty, 84, 19), every.name, __BaseUI._textNCenter, __BaseUI._clrGreen);
            __BaseUI.Label(__BaseUI._rect(275, starty, 37, 19), __BaseUI.load_str(20105U, every.win_count), __BaseUI._textNRight, __BaseUI._clrGreen);
            __BaseUI.Label(__BaseUI._rect(312, starty, 46, 17), __BaseUI.load_str(20106U, every.max_streak), __BaseUI._textNLeft, __BaseUI._clrYellowDark);

            starty += 24;
        }

        __BaseUI.EndGroup();
    }

    /// <summary>
    /// Centered closing banner shown between fights once 25 rounds have been played.
    /// </summary>
    void DrawWaitEnd()
    {
        int width = 368;
        int height = 102;
        int startx = (Screen.width - width) / 2;
        int starty = (Screen.height - height) / 2;

        __BaseUI.Label(__BaseUI._rect(startx, starty, width, height), string.Empty, wait_ending);
    }

    /// <summary>
    /// Centered help panel with four numbered rows 71 px apart. Its X button hides it until the
    /// next Init.
    /// </summary>
    void DrawHelp()
    {
        int width = 417;
        int height = 357;
        int startx = (Screen.width - width) / 2;
        int starty = (Screen.height - height) / 2;

        __BaseUI.Label(__BaseUI._rect(startx, starty, width, height), string.Empty, __BaseUI._bgStyle);
        if (__BaseUI._btnX.Button(true, __BaseUI._rect(startx + width - 34, starty + 10, 24, 24), string.Empty))
        {
            showhelp = false;
        }
        __BaseUI.Label(__BaseUI._rect(startx + 38, starty + 52, 342, 42), string.Empty, __BaseUI._boxnew6Style);
        __BaseUI.Label(__BaseUI._rect(startx + 44, starty + 60, 21, 27), string.Empty, helpnum[0]);
        __BaseUI.Label(__BaseUI._rect(startx + 80, starty + 63, 294, 23), __BaseUI.load_str(20120U), __BaseUI._textNLeft, __BaseUI._clrCyan);

        __BaseUI.Label(__BaseUI._rect(startx + 38, starty + 123, 342, 42), string.Empty, __BaseUI._boxnew6Style);
        __BaseUI.Label(__BaseUI._rect(startx + 44, starty + 131, 21, 27), string.Empty, helpnum[1]);
        __BaseUI.Label(__BaseUI._rect(startx + 80, starty + 134, 294, 23), __BaseUI.load_str(20121U), __BaseUI._textNLeft, __BaseUI._clrCyan);

        __BaseUI.Label(__BaseUI._rect(startx + 38, starty + 194, 342, 42), string.Empty, __BaseUI._boxnew6Style);
        __BaseUI.Label(__BaseUI._rect(startx + 44, starty + 202, 21, 27), string.Empty, helpnum[2]);
        __BaseUI.Label(__BaseUI._rect(startx + 80, starty + 205, 294, 23), __BaseUI.load_str(20122U), __BaseUI._textNLeft, __BaseUI._clrCyan);

        __BaseUI.Label(__BaseUI._rect(startx + 38, starty + 265, 342, 42), string.Empty, __BaseUI._boxnew6Style);
        __BaseUI.Label(__BaseUI._rect(startx + 44, starty + 273, 21, 27), string.Empty, helpnum[3]);
        __BaseUI.Label(__BaseUI._rect(startx + 80, starty + 275, 294, 23), __BaseUI.load_str(20123U), __BaseUI._textNLeft, __BaseUI._clrCyan);      
    }

    void cs_debug_nextphase()
    {

    }


    /// <summary>
    /// GM debug request with no reply handler, used by the "random join" button.
    /// </summary>
    void cs_debug_newjoin()
    {
        game.net.data.CtoS.CSDebugBrawlJoin_0x901 tsc = new game.net.data.CtoS.CSDebugBrawlJoin_0x901();
        RootUI.m_client.Send((ushort)game.net.Protocol.CSDebugBrawlJoin, tsc);
    }

    /// <summary>
    /// GM debug request with no reply handler, used by the "next" button.
    /// </summary>
    void cs_debug_roundfight()
    {
        game.net.data.CtoS.CSDebugBrawlFight_0x902 tsc = new game.net.data.CtoS.CSDebugBrawlFight_0x902();
        RootUI.m_client.Send((ushort)game.net.Protocol.CSDebugBrawlFight, tsc);
    }

    /// <summary>
    /// Static handler for a join message. A null stream is ignored; otherwise the message is parsed
    /// and passed to the character's brawl info.
    /// </summary>
    public static void handleBrawlJoin(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }
        game.net.data.StoC.SCBrawlJoin_0x141 tsd = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCBrawlJoin_0x141>(stream);
        Global.character_.brawlinfo.join(tsd);
    }
}
