/*
 * Guild screen for the phone layout, drawn with Unity IMGUI on top of the BaseUI helpers. Each
 * OnGUI pass reads the player's guild and member record again from Global.character_ and draws one
 * full page: the guild list, the player's own guild with four tabs, the donate page or the tree
 * event page. A create, setting or lottery subwindow may be drawn over that page. Most buttons
 * disable the screen and call a cs_* method, which sends a request through RootUI.m_client; the
 * matching sc_* callback reads the reply, updates the shared character data and enables the screen
 * again. Update animates the lottery wheel from values that sc_lottery sets, and the tree page
 * shows seat ids that come from the open and join replies and from pushed updates.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Database;
using game.net.data.CtoS;
using game.net.data.StoC;
using JSProtoBuf;
using UnityEngine;

public class GuildUI_3 : BaseUI
{
    /// <summary>
    /// Length limit for guild names. The create dialog passes the same value, 6, to _stringfilter
    /// as a literal.
    /// </summary>
    private const int guild_name_length = 6;

    /// <summary>
    /// Same amount as the literal 400 that the lottery draw methods check before a spin and that
    /// sc_lottery deducts from contribution.
    /// </summary>
    private const int lottery_cost = 400;

    /// <summary>
    /// Same value as the 32 that Update and sc_lottery use as the wheel's top speed and as the
    /// length of the accelerating phase.
    /// </summary>
    private const double countdown_aim = 32.0;

    /// <summary>
    /// Message box fetched once in Start. Some handlers use this field, and others call
    /// __BaseUI.GetMessageBox() again.
    /// </summary>
    private MessageBox msgbox;

    /// <summary>
    /// Set again at the start of each Phone_OnGUI pass from Global.character_. The draw methods and
    /// several reply handlers (settings, lottery) read or write this object, so code that runs
    /// before the first pass can't rely on it.
    /// </summary>
    private Guild char_guild;

    /// <summary>
    /// The player's own member record, refreshed each pass. Lottery count, contribution, donate
    /// time, tree result flag and class_type are read from it.
    /// </summary>
    private GuildMember char_member;

    /// <summary>
    /// When set, the next OnGUI pass closes the guild screen through OnCloseGuild and draws nothing
    /// else.
    /// </summary>
    private bool need_close;

    /// <summary>
    /// Whether the screen was enabled when the pass began, captured before a subwindow disables the
    /// base page. It decides whether the subwindow itself is enabled.
    /// </summary>
    private bool basestate;

    /// <summary>
    /// True when a guild member is browsing other guilds. It routes the pass to the list page and
    /// hides that page's join, fast-join and create buttons. The close button clears it.
    /// </summary>
    private bool show_list;

    /// <summary>
    /// Screen-space rectangle of the member popup. Its origin is the pointer position when a row
    /// was chosen, and its size comes from the grid-layout helpers.
    /// </summary>
    private Rect popup_rect;

    private GuildMember popmeber;

    /// <summary>
    /// 3D tree created in AssetLoaded and parented to this UI. OnCloseTree destroys it and sets it
    /// to null, so the next visit to the tree page can create it again.
    /// </summary>
    private GameObject m_guild_tree;

    /// <summary>
    /// The GUIStyle fields from here down get their images from the ui_guild bundle in Show, so the
    /// draw methods depend on Show having run first.
    /// </summary>
    private GUIStyle guilds_bar;

    private GUIStyle guilds_desc;

    private GUIStyle v_line;

    private GUIStyle h_line;

    private GUIStyle guilds_flag;

    private GUIStyle create_guildname;

    private GUIStyle create_guild;

    private GUIStyle create_title;

    private GUIStyle my_state;

    private GUIStyle my_announcement;

    private GUIStyle my_flag;

    private GUIStyle my_glevel;

    private GUIStyle event_bg;

    private GUIStyle event_lottery_name;

    private GUIStyle event_tree_name;

    private GUIStyle event_donate_name;

    private GUIStyle event_sd_name;

    private GUIStyle member_title;

    private GUIStyle member_master;

    private GUIStyle member_officer;

    private GUIStyle message_title;

    private GUIStyle request_title;

    private GUIStyle setting_announcement;

    private GUIStyle setting_desc;

    private GUIStyle setting_cond;

    private GUIStyle setting_autocond;

    private GUIStyle setting_unable;

    private GUIStyle setting_level;

    private GUIStyle setting_arena;

    private GUIStyle setting_ji;

    private GUIStyle setting_ming;

    private GUIStyle donate_panel;

    private GUIStyle donate_complete;

    private GUIStyle donate_glevel;

    private GUIStyle donate_record;

    private GUIStyle donate_reward_panel;

    private GUIStyle lottery_mask;

    private GUIStyle lottery_focus;

    private GUIStyle tree_npc;

    private GUIStyle tree_frame;

    private GUIStyle tree_panel;

    /// <summary>
    /// Title textures passed to BeginGUI_PHONE. guild_title serves both the list page and the
    /// own-guild page, and the donate and tree pages have their own.
    /// </summary>
    private Texture2D guild_title;

    private Texture2D donate_title;

    private Texture2D tree_title;

    private GUIStyle lottery_bg;

    private GUIStyle bstyle_popup;

    /// <summary>
    /// Column header images for the member, message, request and tree views, each loaded in Show
    /// under the bundle name that matches its field name.
    /// </summary>
    private GUIStyle l_zi_member_cy;

    private GUIStyle l_zi_member_dj;

    private GUIStyle l_zi_member_jrgx;

    private GUIStyle l_zi_member_zgx;

    private GUIStyle l_zi_member_dl;

    private GUIStyle l_zi_event_cysjjl;

    private GUIStyle l_zi_event_shijian;

    private GUIStyle l_zi_request_sqwj;

    private GUIStyle l_zi_request_dj;

    private GUIStyle l_zi_request_jjpm;

    private GUIStyle l_zi_request_sqsj;

    private GUIStyle l_ui_tree_icondi22;

    private GUIStyle ui_box5_black;

    private GUIStyle ui_kuang_di12_l;

    /// <summary>
    /// Scroll slots registered in Start. Each list keeps its scroll position in ScrollControl.infos
    /// under its own id, so the position survives from one pass to the next.
    /// </summary>
    private int guilds_scrollid;

    /// <summary>
    /// Id of the guild selected in the list. 0 means none; Draw_Guilds_Phone then picks the first
    /// sorted guild, and it also does so when the chosen id has left the cache.
    /// </summary>
    private ulong tmsq_cur_guild;

    private int member_scrollid;

    /// <summary>
    /// Member chosen in the member list. The popup buttons and the promote, downgrade, kick and
    /// change-master requests all act on this id.
    /// </summary>
    private ulong member_curselect;

    private int message_scrollid;

    private int request_scrollid;

    /// <summary>
    /// Join request selected in the request tab. While it is 0, the first row drawn claims the
    /// selection.
    /// </summary>
    private ulong request_curselect;

    private bool refuseall_wait;

    /// <summary>
    /// Edit copies of the guild's settings, loaded when the settings subwindow opens.
    /// cs_change_setting compares them with char_guild, and sc_change_setting copies them back on
    /// success.
    /// </summary>
    private bool set_cond;

    private bool set_autocond;

    private int set_level;

    private int set_arena;

    private string set_announcement;

    private string set_desc;

    /// <summary>
    /// Member targeted by the last promote, downgrade or kick, stored at press time. sc_promote and
    /// sc_kick read its name for the result message.
    /// </summary>
    private GuildMember lastm;

    private int donate_scrollid;

    /// <summary>
    /// Tree result state: 0 while the event runs, 1 finished with a result still unseen, 2 finished
    /// with no unseen result, and 10 while the result box is open.
    /// </summary>
    private int tree_phase;

    /// <summary>
    /// Head count from the reply or push that reported the event finished. ShowTreeResult
    /// multiplies it by 10 for the result text.
    /// </summary>
    private uint last_head_count;

    /// <summary>
    /// Guild level the wheel was last built for in make_lottery.
    /// </summary>
    private int guild_level;

    /// <summary>
    /// Template id the server chose in the last spin. sc_lottery matches it against ids to find the
    /// winning slot.
    /// </summary>
    private int target_lottery;

    /// <summary>
    /// Distance in slots that the decelerating phase covers. sc_lottery sets it to 48 plus the slot
    /// index plus a random fraction.
    /// </summary>
    private double step;

    /// <summary>
    /// Deceleration in slots per second squared. It is set to 512/step, so the wheel, slowing from
    /// 32, stops after exactly step slots.
    /// </summary>
    private double dacc;

    /// <summary>
    /// Seconds spent in the decelerating phase. It is reset to 0 when a spin starts.
    /// </summary>
    private double lottime;

    /// <summary>
    /// True while the wheel animates. Update does nothing while it is false.
    /// </summary>
    private bool lotting;

    /// <summary>
    /// Set by Update when the wheel stops. The lottery draw method takes it once, clears it and
    /// shows the prize.
    /// </summary>
    private bool lotend;

    /// <summary>
    /// Prize of the winning slot, kept until the wheel stops and the result box shows it.
    /// </summary>
    private _Treasure get_treasure;

    /// <summary>
    /// Guild message from the spin reply. It is held until the wheel stops and then added to the
    /// message log.
    /// </summary>
    private db_guild_message tempmsg;

    /// <summary>
    /// Whether this player has a seat in the tree event. It is set by the join reply, or by the
    /// open-UI reply when the seat list contains the player's id.
    /// </summary>
    private bool tree_joined;

    /// <summary>
    /// False until the open-UI reply arrives. The join slot stays hidden until then.
    /// </summary>
    private bool tree_openui;

    /// <summary>
    /// Name in the create dialog, already filtered. It is sent as the new guild's name and cleared
    /// whenever the dialog closes.
    /// </summary>
    private string input_guildname = string.Empty;

    /// <summary>
    /// Overlay drawn over the page: empty, create, setting or lottery. While it is set, the page
    /// under it is disabled.
    /// </summary>
    private string subwindow = string.Empty;

    /// <summary>
    /// Selected own-guild tab: event, member, message or request. Empty falls back to event.
    /// </summary>
    private string subpage = string.Empty;

    /// <summary>
    /// Full-screen page: tree, donate, or empty for the list page or the own-guild page.
    /// </summary>
    private string page = string.Empty;

    /// <summary>
    /// Not empty while a member popup is registered. A kick ends the popup only when it is set, and
    /// _hidepopup clears it.
    /// </summary>
    private string popup_type = string.Empty;

    private static Dictionary<string, int> gc;

    private static Dictionary<string, int> gd;

    private static Dictionary<string, int> gf;

    /// <summary>
    /// Centres of the phone wheel's slots, clockwise from the top around a centre near (430, 290).
    /// cur_highlight counts up through this array, so its order sets the direction of the spin.
    /// </summary>
    private Vector2[] lotter_pos_Phone = new Vector2[8]
    {
        new Vector2(430f, 67f),
        new Vector2(583f, 138f),
        new Vector2(644f, 290f),
        new Vector2(581f, 439f),
        new Vector2(435f, 503f),
        new Vector2(281f, 441f),
        new Vector2(219f, 290f),
        new Vector2(281f, 137f)
    };

    /// <summary>
    /// Images for the three donation tiers. The index is the tier minus 1.
    /// </summary>
    private GUIStyle[] donate_icon = new GUIStyle[3];

    /// <summary>
    /// Icons in the donor list. They are indexed by today_donate minus 1.
    /// </summary>
    private GUIStyle[] donate_icon_rec = new GUIStyle[3];

    /// <summary>
    /// Frames indexed directly by a prize's quality value, so quality must be under 7. Show fills
    /// only entries 3 and 4, and the other entries draw no frame.
    /// </summary>
    private GUIStyle[] lot_quality_frame = new GUIStyle[7];

    /// <summary>
    /// Button styles built from the bundle in Show. Each Button call draws the button and returns
    /// true on the pass in which it is pressed.
    /// </summary>
    private _ButtonStyle b_guilds_join = new _ButtonStyle();

    private _ButtonStyle b_guilds_create = new _ButtonStyle();

    private _ButtonStyle b_guilds_fastjoin = new _ButtonStyle();

    /// <summary>
    /// Row highlight styles. b_hover's selectedStyle is drawn behind the selected member and
    /// request rows, and b_hover3 makes each of those rows clickable.
    /// </summary>
    private _RadioStyle b_hover = new _RadioStyle();

    private _RadioStyle b_hover2 = new _RadioStyle();

    private _RadioStyle b_hover3 = new _RadioStyle();

    private _ButtonStyle b_create = new _ButtonStyle();

    private _ButtonStyle b_cancel = new _ButtonStyle();

    private _ButtonStyle b_my_other = new _ButtonStyle();

    private _ButtonStyle b_my_quit = new _ButtonStyle();

    private _ButtonStyle b_my_setting = new _ButtonStyle();

    private _ButtonStyle b_my_disband = new _ButtonStyle();

    /// <summary>
    /// Tab styles for the own-guild page. Show sets each one's selected look to its hover look.
    /// </summary>
    private _RadioStyle b_event = new _RadioStyle();

    private _RadioStyle b_member = new _RadioStyle();

    private _RadioStyle b_message = new _RadioStyle();

    private _RadioStyle b_request = new _RadioStyle();

    private _ButtonStyle b_eventhover = new _ButtonStyle();

    private _ButtonStyle b_request_yes = new _ButtonStyle();

    private _ButtonStyle b_request_no = new _ButtonStyle();

    private _ButtonStyle b_request_allno = new _ButtonStyle();

    private _ButtonStyle b_setting_confirm = new _ButtonStyle();

    private _ButtonStyle b_setting_cancel = new _ButtonStyle();

    private _CheckStyle b_setting_check = new _CheckStyle();

    private _ButtonStyle b_popup = new _ButtonStyle();

    /// <summary>
    /// Filled in Show, one style per tier, so the entries are null until then.
    /// </summary>
    private _ButtonStyle[] b_donate = new _ButtonStyle[3];

    private _ButtonStyle b_callmember = new _ButtonStyle();

    private _ButtonStyle b_summon = new _ButtonStyle();

    private _ButtonStyle b_lottery = new _ButtonStyle();

    private _ButtonStyle b_event_lottery = new _ButtonStyle();

    private _ButtonStyle b_event_tree = new _ButtonStyle();

    private _ButtonStyle b_event_donate = new _ButtonStyle();

    private _ButtonStyle b_event_sealdevil = new _ButtonStyle();

    private _ButtonStyle b_tree_join = new _ButtonStyle();

    private _ButtonStyle b_lottery_png = new _ButtonStyle();

    /// <summary>
    /// Word-wrapping, upper-left style for the announcement and description labels and for the
    /// setting text areas.
    /// </summary>
    private GUIStyle t_wrap = new GUIStyle();

    private GUIStyle t_create = new GUIStyle();

    /// <summary>
    /// Holds the same object as __BaseUI._numCenter, so the colour and font size set on it here and
    /// in the setting editor also change that shared style.
    /// </summary>
    private GUIStyle t_numc = __BaseUI._numCenter;

    /// <summary>
    /// Seated member ids in seat order. 0 is an empty seat. Open and join replies replace the list,
    /// and handleTree appends to it.
    /// </summary>
    private List<ulong> tree_ids = new List<ulong>();

    /// <summary>
    /// Wheel prizes. lots, lot_quality and ids are filled together in make_lottery, so one index
    /// refers to the same slot in all three.
    /// </summary>
    private List<_Treasure> lots = new List<_Treasure>();

    private List<int> ids = new List<int>();

    private List<uint> lot_quality = new List<uint>();

    /// <summary>
    /// Slot drawn with the focus image. -1 means none, and that is the only state in which the spin
    /// button is enabled.
    /// </summary>
    private int cur_highlight = -1;

    private _ButtonStyle b_sort = new _ButtonStyle();

    /// <summary>
    /// Slot centres for the non-phone wheel, in the same clockwise order as the phone array.
    /// </summary>
    private Vector2[] lotter_pos = new Vector2[8]
    {
        new Vector2(213f, 50f),
        new Vector2(327f, 104f),
        new Vector2(372f, 216f),
        new Vector2(326f, 327f),
        new Vector2(216f, 374f),
        new Vector2(102f, 327f),
        new Vector2(56f, 216f),
        new Vector2(101f, 104f)
    };

    /// <summary>
    /// Source of the random fraction added to step, which varies where inside the winning slot the
    /// wheel stops.
    /// </summary>
    private System.Random rand = new System.Random();

    /// <summary>
    /// Distance left in the accelerating phase. 32 means a spin hasn't started that phase yet, and
    /// Update sets it back to 32 after each spin.
    /// </summary>
    private double countdown = 32.0;

    public override void Start()
    {
        base.Start();
        msgbox = __BaseUI.GetMessageBox();
        // Each list gets its own scroll slot. The draw methods use these ids to index
        // ScrollControl.infos.
        member_scrollid = ScrollControl.RegisterInfo();
        message_scrollid = ScrollControl.RegisterInfo();
        request_scrollid = ScrollControl.RegisterInfo();
        guilds_scrollid = ScrollControl.RegisterInfo();
        donate_scrollid = ScrollControl.RegisterInfo();
        // Owner key for this screen's popups and tooltips. EndPopup and PopupUI.Register pass the
        // same key.
        tt_owner = "guild";
    }

    /// <summary>
    /// Runs the prize wheel in two phases. First a countdown spins the highlight faster and faster.
    /// Then a constant deceleration stops it on the slot the server picked.
    /// </summary>
    private void Update()
    {
        // Nothing moves until sc_lottery sets lotting and a start position.
        if (lotting)
        {
            if (countdown > 0.0)
            {
                // Speed rises as the countdown shrinks. At 32 it is 16 units/s, at 16 it is 32
                // units/s, and below 16 it stays at the cap of 32.
                double speed = 16.0 / countdown * 32.0;
                if (speed > 32.0)
                {
                    speed = 32.0;
                }
                // Scaling by deltaTime makes the distance covered per second the same at any frame
                // rate.
                countdown -= speed * (double)Time.deltaTime;
                if (countdown > 0.0)
                {
                    // Distance covered so far is 32 minus countdown, and each unit moves the
                    // highlight one of the 8 slots. For example, countdown 21.5 gives 10 units
                    // covered, so slot 2.
                    cur_highlight = (int)(32.0 - countdown) % 8;
                }
                else
                {
                    // Phase one always ends on slot 0, so phase two starts from the same slot that
                    // dacc was worked out from.
                    cur_highlight = 0;
                }
            }
            else
            {
                lottime += Time.deltaTime;
                // Speed falls linearly from 32 at dacc per second. It reaches zero after 32/dacc
                // seconds.
                double velocity = 32.0 - dacc * lottime;
                if (velocity < 0.0)
                {
                    // Stopping distance is 32²/(2·dacc) = 512/dacc, which equals step by
                    // construction in sc_lottery. So the wheel lands on step % 8, the winning
                    // slot. For example, step 51.4 gives dacc ≈ 9.96, a stop after about 3.2 s,
                    // and slot 3.
                    double distance = 512.0 / dacc;
                    cur_highlight = (int)distance % 8;
                    lotting = false;
                    lotend = true;
                    // Reset so the next spin starts a full countdown again.
                    countdown = 32.0;
                }
                else
                {
                    // Distance under constant deceleration is average speed times time. It matches
                    // 512/dacc at the moment speed reaches zero.
                    double traveled = (32.0 + velocity) / 2.0 * lottime;
                    cur_highlight = (int)traveled % 8;
                }
            }
        }
    }

    /// <summary>
    /// Draws one IMGUI pass. Kick and close requests are handled first and end the pass, then one
    /// full-screen page is drawn, then any subwindow over it, then the shared close button.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        // A disabled component draws nothing in this pass; only a log line is written.
        if (!base.enabled)
        {
            Logger.Log("OnGUI error");
            return;
        }
        // A kick has to close the screen and any popup before any guild data is read. The flag is
        // cleared so the notice shows only once.
        if (Guild.kicked)
        {
            MainUI.SetSubUI(null);
            if (popup_type != string.Empty)
            {
                PopupUI.EndPopup(tt_owner);
            }
            // The notice uses the shared message box with no callback, so closing it does nothing
            // more.
            __BaseUI.GetMessageBox().setMessage(__BaseUI.load_str(20298u), __BaseUI.load_str(20299u), (RootMessenger)null);
            Guild.kicked = false;
            return;
        }
        if (need_close)
        {
            need_close = false;
            OnCloseGuild();
            return;
        }
        // Remember the enabled state, then disable the base page while a subwindow is open so
        // clicks don't reach controls under it. The state is restored before the subwindow draws.
        basestate = IsEnable();
        if (subwindow != string.Empty)
        {
            Disable();
        }
        // Guild and member are looked up again each frame, because server replies can replace them
        // between frames.
        char_guild = Global.character_.getGuild(Global.character_.idguild);
        char_member = Global.character_.getGuildMember(Global.character_.id);
        Debug.Log((object)("page : " + page));
        int w;
        int h;
        // Page priority is tree, then donate, then the guild list (no guild, or "other guilds"
        // chosen), then the player's own guild.
        if (page == "tree")
        {
            w = 960;
            h = 640;
            // When BeginGUI_PHONE returns false, the pass ends before any page, overlay, close
            // button or EndGUI_PHONE call is drawn.
            if (!BeginGUI_PHONE(__BaseUI.UIDepth_Sub, __BaseUI._bgStyle_phone, tree_title))
            {
                return;
            }
            __BaseUI.BeginGroup(__BaseUI._rect_beginGroup(0f, 0f, 960f, 640f));
            DrawTree_Phone();
            __BaseUI.EndGroup();
        }
        else if (page == "donate")
        {
            w = 960;
            h = 640;
            if (!BeginGUI_PHONE(__BaseUI.UIDepth_Sub, __BaseUI._bgStyle_phone, donate_title))
            {
                return;
            }
            __BaseUI.BeginGroup(__BaseUI._rect_beginGroup(0f, 0f, 960f, 640f));
            DrawDonate_Phone();
            __BaseUI.EndGroup();
        }
        else if (Global.character_.idguild == 0L || show_list)
        {
            w = 960;
            h = 640;
            if (!BeginGUI_PHONE(__BaseUI.UIDepth_Sub, __BaseUI._bgStyle_phone, guild_title))
            {
                return;
            }
            __BaseUI.BeginGroup(__BaseUI._rect_beginGroup(0f, 0f, 960f, 640f));
            Draw_Guilds_Phone();
            __BaseUI.EndGroup();
        }
        else
        {
            w = 960;
            h = 640;
            if (!BeginGUI_PHONE(__BaseUI.UIDepth_Sub, __BaseUI._bgStyle_phone, guild_title))
            {
                return;
            }
            __BaseUI.BeginGroup(__BaseUI._rect_beginGroup(0f, 0f, 960f, 640f));
            Draw_MyGuild_Phone();
            __BaseUI.EndGroup();
        }
        if (subwindow != string.Empty)
        {
            if (basestate)
            {
                // Re-enable only if the screen was enabled before the base page was disabled, so
                // an outstanding request still blocks the subwindow.
                Enable();
            }
            // Controls in the subwindow follow the screen's state at the start of the pass, not
            // the disabled base page.
            __BaseUI.my_enabled = basestate;
            switch (subwindow)
            {
                case "create":
                {
                    int width = 342;
                    int height = 205;
                    // Centred in the 960×640 page: (960−342)/2 = 309 and (640−205)/2 = 217.
                    __BaseUI.BeginGroup(__BaseUI._rect_container((w - width) / 2, (h - height) / 2, width, height));
                    GUI.Box(__BaseUI._rect_container(0f, 0f, width, height), string.Empty, __BaseUI._bgStyle);
                    // The X button also clears the typed name, so the dialog opens empty next
                    // time.
                    if (__BaseUI._btnX.Button(true, __BaseUI._rect_container(width - 34 - 28, 8f, 24f, 24f), string.Empty))
                    {
                        input_guildname = string.Empty;
                        subwindow = string.Empty;
                    }
                    DrawCreate_Phone();
                    __BaseUI.EndGroup();
                    break;
                }
                case "setting":
                {
                    int width = 768;
                    int height = 527;
                    // Centred the same way: (960−768)/2 = 96 and (640−527)/2 = 56.
                    __BaseUI.BeginGroup(__BaseUI._rect_container((w - width) / 2, (h - height) / 2, width, height));
                    GUI.Box(__BaseUI._rect_container(0f, 0f, width, height), string.Empty, __BaseUI._bgStyle);
                    DrawSetting_Phone();
                    __BaseUI.EndGroup();
                    break;
                }
                case "lottery":
                    // The mask image is drawn over the whole 960×640 page first, then the wheel
                    // background as a 640 px square at x 145, then the slots.
                    __BaseUI.BeginGroup(__BaseUI._rect_beginGroup(0f, 0f, 960f, 640f));
                    __BaseUI.Label(__BaseUI._rect_container(0f, 0f, 960f, 640f), string.Empty, lottery_mask);
                    __BaseUI.Label(__BaseUI._rect_container(145f, 0f, 640f, 640f), string.Empty, lottery_bg);
                    DrawLottery_Phone2();
                    __BaseUI.EndGroup();
                    break;
            }
        }
        // Close backs out one level at a time: lottery, then tree (also leaving the tree event on
        // the server), then donate, then the list view. Only at the top level does it close the
        // whole screen.
        if (__BaseUI._btnClose.Button(true, new Rect((float)w - 144f * __BaseUI._phone_screenScale, 0f, 144f * __BaseUI._phone_screenScale, 54f * __BaseUI._phone_screenScale), string.Empty))
        {
            if (subwindow == "lottery")
            {
                subwindow = string.Empty;
            }
            else if (page == "tree")
            {
                page = string.Empty;
                OnCloseTree();
            }
            else if (page == "donate")
            {
                page = string.Empty;
            }
            else if (show_list)
            {
                show_list = false;
            }
            else
            {
                // At the top level, other UIs are enabled again before this sub UI is cleared.
                DelegateFunc.BaseUI_EnableOthers();
                MainUI.SetSubUI(null);
            }
        }
        if (EndGUI_PHONE(false))
        {
        }
        // Tooltips are drawn after everything else, so they appear over the pages and overlays.
        drawTooltips();
    }

    /// <summary>
    /// Own-guild page: a status column on the left and a tabbed panel on the right. An empty
    /// subpage falls back to "event".
    /// </summary>
    private void Draw_MyGuild_Phone()
    {
        __BaseUI.Label(__BaseUI._rect_container(33f, 77f, 250f, 530f), string.Empty, __BaseUI._boxnewStyle);
        __BaseUI.Label(__BaseUI._rect_container(52f, 116f, 210f, 184f), string.Empty, __BaseUI._boxnew6Style);
        __BaseUI.Label(__BaseUI._rect_container(52f, 329f, 210f, 201f), string.Empty, __BaseUI._boxnew6Style);
        __BaseUI.Label(__BaseUI._rect_container(55f, 134f, 70f, 152f), string.Empty, my_state);
        __BaseUI.Label(__BaseUI._rect_container(62f, 347f, 38f, 22f), string.Empty, my_announcement);
        // Status column: name, level, master name, size and exp, stacked 33 px apart from y 133.
        __BaseUI.Label(__BaseUI._rect_container(121f, 133f, 125f, 23f), char_guild.name, __BaseUI._textNLeft, __BaseUI._clrCyan, 20);
        __BaseUI.Label(__BaseUI._rect_container(121f, 166f, 125f, 23f), __BaseUI.load_str(20311u, char_guild.level), __BaseUI._textNLeft, __BaseUI._clrCyan, 20);
        __BaseUI.Label(__BaseUI._rect_container(121f, 199f, 125f, 23f), char_guild.master_name, __BaseUI._textNLeft, __BaseUI._clrCyan, 20);
        __BaseUI.Label(__BaseUI._rect_container(121f, 232f, 125f, 23f), __BaseUI.load_str(20312u, char_guild.size), __BaseUI._textNLeft, __BaseUI._clrCyan, 20);
        // Exp is shown against the next level's threshold. At max level there is no next template,
        // so the current level's threshold is used instead.
        _guild_exp levelExp = Global.getTemplate("guild_exp", char_guild.level + 1u) as _guild_exp;
        if (levelExp == null)
        {
            levelExp = (Global.getTemplate("guild_exp", (uint)char_guild.level) as _guild_exp);
        }
        __BaseUI.Label(__BaseUI._rect_container(121f, 265f, 145f, 23f), char_guild.exp + "/" + levelExp.exp, __BaseUI._textNLeft, __BaseUI._clrCyan, 20);
        __BaseUI.Label(__BaseUI._rect_container(77f, 377f, 169f, 114f), char_guild.announcement, t_wrap, __BaseUI._clrCyan, 20);
        __BaseUI.Label(__BaseUI._rect_container(294f, 82f, 633f, 524f), string.Empty, __BaseUI._boxnew2Style);
        __BaseUI.Label(__BaseUI._rect_container(314f, 150f, 593f, 423f), string.Empty, __BaseUI._boxnew6Style);
        // The list request runs while the screen is disabled. Its reply sets show_list, so the
        // list page replaces this page on the next pass.
        if (b_my_other.Button(true, __BaseUI._rect_container(46f, 550f, 108f, 42f), string.Empty))
        {
            Disable();
            cs_get_guilds();
        }
        // Quit goes through a confirm box. guild_quit receives the answer and enables the screen
        // again.
        if (b_my_quit.Button(true, __BaseUI._rect_container(159f, 550f, 108f, 42f), string.Empty))
        {
            Disable();
            msgbox.setMessage(__BaseUI.load_str(20319u), __BaseUI.load_str(20320u), rmg, guild_quit, true);
        }
        // Disband and Setting are drawn only for the rank that _check_class allows for
        // guild_setting.
        if (_check_class("guild_setting"))
        {
            if (b_my_disband.Button(true, __BaseUI._rect_container(351f, 520f, 108f, 42f), string.Empty))
            {
                Disable();
                __BaseUI.GetMessageBox().setMessage(__BaseUI.load_str(20321u), __BaseUI.load_str(20322u), rmg, DisbandGuild, true);
            }
            if (b_my_setting.Button(true, __BaseUI._rect_container(479f, 520f, 108f, 42f), string.Empty))
            {
                // Copy the live settings into edit fields so Cancel discards changes and
                // cs_change_setting can send only what differs.
                subwindow = "setting";
                set_cond = char_guild.request_requirement;
                set_autocond = char_guild.request_auto_approve;
                set_level = char_guild.request_min_level;
                set_arena = char_guild.request_min_arenarank;
                set_announcement = char_guild.announcement;
                set_desc = char_guild.desc;
            }
        }
        if (subpage == string.Empty)
        {
            subpage = "event";
        }
        if (b_event.Button(subpage != "event", __BaseUI._rect_container(330f, 112f, 121f, 38f), string.Empty))
        {
            subpage = "event";
        }
        if (b_member.Button(subpage != "member", __BaseUI._rect_container(460f, 112f, 121f, 38f), string.Empty))
        {
            subpage = "member";
        }
        if (b_message.Button(subpage != "message", __BaseUI._rect_container(590f, 112f, 121f, 38f), string.Empty))
        {
            subpage = "message";
        }
        if (b_request.Button(subpage != "request", __BaseUI._rect_container(720f, 112f, 121f, 38f), string.Empty))
        {
            subpage = "request";
        }
        switch (subpage)
        {
            case "event":
                // levelExp.exp becomes the divisor of the event tab's exp bar.
                DrawEvent_Phone(levelExp.exp);
                break;
            case "member":
                DrawMember_Phone();
                break;
            case "message":
                DrawMessage_Phone();
                break;
            case "request":
                DrawRequest_Phone();
                break;
        }
    }

    /// <summary>
    /// levelexp is the exp threshold chosen in Draw_MyGuild_Phone. It must be non-zero, since the
    /// bar width divides by it.
    /// </summary>
    private void DrawEvent_Phone(int levelexp)
    {
        __BaseUI.Label(__BaseUI._rect_container(329f, 164f, 562f, 126f), string.Empty, __BaseUI._boxnew6Style);
        __BaseUI.Label(__BaseUI._rect_container(352f, 185f, 145f, 86f), string.Empty, my_flag);
        __BaseUI.Label(__BaseUI._rect_container(482f, 185f, 134f, 28f), string.Empty, my_glevel);
        __BaseUI.Label(__BaseUI._rect_container(635f, 186f, 153f, 23f), __BaseUI.load_str(20088u, char_guild.level), __BaseUI._textCenter, Color.white, 22);
        // The label has empty text and the tooltip key guild_leveltip, so hovering the bar shows
        // that tip through drawTooltips.
        GUI.Label(__BaseUI._rect_container(476f, 218f, 323f, 31f), new GUIContent(string.Empty, "guild_leveltip"), __BaseUI._barBgStyle);
        // Integer fill across 300 px. For example, exp 150 of 600 gives 75 px.
        GUI.DrawTexture(__BaseUI._rect_container(488f, 225f, 300 * char_guild.exp / levelexp, 18f), __BaseUI._barBlueTex);
        __BaseUI.ShadowLabel(__BaseUI._rect_container(476f, 221f, 295f, 26f), char_guild.exp + "/" + levelexp, __BaseUI._numCenter, __BaseUI._clrCyan, 20);
        // The "exp to next level" hint is skipped at the top level, which is one below the
        // template count.
        if (char_guild.level < Global.getTemplates("guild_exp").Count - 1)
        {
            __BaseUI.Label(__BaseUI._rect_container(489f, 253f, 279f, 23f), __BaseUI.load_str(20323u, levelexp - char_guild.exp, char_guild.level + 1), __BaseUI._textNLeft, __BaseUI._clrGreen, 20);
        }
        __BaseUI.Label(__BaseUI._rect_container(341f, 469f, 108f, 26f), string.Empty, event_lottery_name);
        // The four event buttons are 140 px apart, at x 333, 473, 613 and 753, with their name
        // images under them at y 469.
        if (b_event_lottery.Button(true, __BaseUI._rect(333f, 329f, 128f, 126f), string.Empty))
        {
            subwindow = "lottery";
            // The wheel is built from the templates for the current guild level before it can be
            // spun.
            make_lottery();
        }
        __BaseUI.Label(__BaseUI._rect_container(481f, 469f, 108f, 26f), string.Empty, event_tree_name);
        if (b_event_tree.Button(true, __BaseUI._rect(473f, 329f, 128f, 126f), string.Empty))
        {
            // The tree page opens at once. Seats and the join slot appear when the open-UI reply
            // arrives.
            cs_tree_openui();
        }
        __BaseUI.Label(__BaseUI._rect_container(621f, 469f, 108f, 26f), string.Empty, event_donate_name);
        if (b_event_donate.Button(true, __BaseUI._rect(613f, 329f, 128f, 126f), string.Empty))
        {
            // Donor list order is rebuilt before the donate page is shown.
            Global.character_.make_member_sort();
            page = "donate";
            // Any overlay is dropped together with the page switch.
            subwindow = string.Empty;
        }
        __BaseUI.Label(__BaseUI._rect_container(761f, 469f, 108f, 26f), string.Empty, event_sd_name);
        if (b_event_sealdevil.Button(true, __BaseUI._rect(753f, 329f, 128f, 126f), string.Empty))
        {
            // Seal-devil has its own screen. If the component is absent, the press does nothing.
            SealDevilGroupUI sealDevilUI = GetRootUI().GetComponent<SealDevilGroupUI>();
            if (sealDevilUI != null)
            {
                MainUI.SetSubUI(sealDevilUI);
                sealDevilUI.SubLoading();
            }
        }
    }

    /// <summary>
    /// Message log. Only rows that overlap the visible scroll window are drawn, and rows are 45 px
    /// high.
    /// </summary>
    private void DrawMessage_Phone()
    {
        __BaseUI.Label(__BaseUI._rect_container(468f, 165f, 110f, 22f), string.Empty, l_zi_event_cysjjl);
        __BaseUI.Label(__BaseUI._rect_container(848f, 165f, 38f, 22f), string.Empty, l_zi_event_shijian);
        int rowHeight = 45;
        // Culling uses eight rows (360 px), while the view is 310 px high. For example, at scroll
        // 90 the rows with index 1 to 10 are drawn.
        int viewHeight = rowHeight * 8;
        Rect rect = __BaseUI._rect_container(326f, 196f, 697f, viewHeight - 50);
        // Content height is the message count times 45; 20 messages give 900 px.
        Rect vrect = __BaseUI._rect_container(0f, 0f, 634f, Global.character_.msgs.Count * rowHeight);
        Vector2 scrollPos = ScrollControl.infos[message_scrollid].scrollpos;
        scrollPos = GUIHacks.BeginScrollView(rect, scrollPos, vrect, false, true, new GUIStyle(), __BaseUI._vertScroll1[0], rowHeight, 0, message_scrollid);
        ScrollControl.infos[message_scrollid].scrollpos = scrollPos;
        int index = 0;
        foreach (GuildMessage msg in Global.character_.msgs)
        {
            // Row index is inside the view when its band [i·45, (i+1)·45] touches [scroll,
            // scroll+360].
            if ((float)((index + 1) * rowHeight) >= scrollPos.y && (float)(index * rowHeight) <= scrollPos.y + (float)viewHeight)
            {
                // The last row gets true here, so it draws no divider under itself.
                DrawOneMessage_Phone(msg, index * rowHeight, index == Global.character_.msgs.Count - 1);
            }
            index++;
        }
        GUIHacks.EndScrollView();
    }

    /// <summary>
    /// Lays out a message's pre-measured text pieces. Later pieces get extra spacing so they don't
    /// collide with the ones before.
    /// </summary>
    private void DrawOneMessage_Phone(GuildMessage one, int starty, bool islast)
    {
        int index = 0;
        for (float x = 0f; index < one.drawsect.texts.Count; index++)
        {
            // The first piece keeps its measured x. Later pieces shift right by 30, or by 48 when
            // the piece is wider than 74 px.
            x = ((index <= 0) ? (5f + one.drawsect.texts[index].x) : ((!(one.drawsect.texts[index].width > 74f)) ? (5f + one.drawsect.texts[index].x + 30f) : (5f + one.drawsect.texts[index].x + 48f)));
            // Each piece keeps its measured y inside the row, moved 4 px down.
            float y = starty + one.drawsect.texts[index].y + 4f;
            if (index >= 2)
            {
                // Example: a third piece 60 px wide at measured x 100 lands at 5 + 100 + 30 + 18 =
                // 153. A fourth piece gets 4 px more.
                x += 18f;
            }
            if (index == 3)
            {
                x += 4f;
            }
            // Font minimum is lowered to 18 just for these pieces and restored to 20 afterwards,
            // so other labels keep the default.
            __BaseUI.SetMinFontSize_Phone(18);
            __BaseUI.Label(__BaseUI._rect_container(x, y, one.drawsect.texts[index].width + 250f, 23f), one.drawsect.texts[index].text, __BaseUI._textNLeft, one.drawsect.texts[index].clr, 19);
            __BaseUI.SetMinFontSize_Phone(20);
        }
        // Age of the message, from get_time_str, in the time column.
        __BaseUI.Label(__BaseUI._rect_container(498f, starty + 4, 110f, 23f), get_time_str(one.time_tag), __BaseUI._textNLeft, __BaseUI._clrCyan, 20);
        if (!islast)
        {
            // The divider sits 30 px below the row's top, between this row and the next.
            __BaseUI.Label(__BaseUI._rect_container(0f, 20 + starty + 10, 578f, 1f), string.Empty, h_line);
        }
    }

    /// <summary>
    /// Member list. The four header buttons re-sort by level, today's contribution, total
    /// contribution and last logout. The header images are drawn over the buttons afterwards.
    /// </summary>
    private void DrawMember_Phone()
    {
        // The sort buttons come first and the header images are drawn over them afterwards; the
        // buttons still take the clicks.
        if (b_sort.Button(true, __BaseUI._rect_container(488f, 155f, 90f, 28f), string.Empty))
        {
            Global.character_.change_member_sort("level");
        }
        if (this.b_sort.Button(true, __BaseUI._rect_container(588f, 155f, 90f, 28f), string.Empty))
        {
            Global.character_.change_member_sort("today_contribution");
        }
        if (this.b_sort.Button(true, __BaseUI._rect_container(688f, 155f, 90f, 28f), string.Empty))
        {
            Global.character_.change_member_sort("total_contribution");
        }
        if (this.b_sort.Button(true, __BaseUI._rect_container(793f, 155f, 90f, 28f), string.Empty))
        {
            Global.character_.change_member_sort("logout");
        }
        __BaseUI.Label(__BaseUI._rect_container(344f, 157f, 50f, 24f), string.Empty, l_zi_member_cy);
        __BaseUI.Label(__BaseUI._rect_container(488f, 155f, 90f, 28f), string.Empty, l_zi_member_dj);
        __BaseUI.Label(__BaseUI._rect_container(588f, 155f, 90f, 28f), string.Empty, l_zi_member_jrgx);
        __BaseUI.Label(__BaseUI._rect_container(688f, 155f, 90f, 28f), string.Empty, l_zi_member_zgx);
        __BaseUI.Label(__BaseUI._rect_container(793f, 155f, 90f, 28f), string.Empty, l_zi_member_dl);
        int rowHeight = 45;
        int viewHeight = rowHeight * 8;
        // The view is 305 px high, while culling counts 360 px of rows.
        Rect rect = __BaseUI._rect_container(326f, 196f, 697f, viewHeight - 55);
        Rect vrect = __BaseUI._rect_container(0f, 0f, 634f, Global.character_.member_sorted.Count * rowHeight);
        Vector2 scrollPos = ScrollControl.infos[member_scrollid].scrollpos;
        scrollPos = GUIHacks.BeginScrollView(rect, scrollPos, vrect, false, true, new GUIStyle(), __BaseUI._vertScroll1[0], rowHeight, 0, member_scrollid);
        ScrollControl.infos[member_scrollid].scrollpos = scrollPos;
        int index = 0;
        foreach (GuildMember item in Global.character_.member_sorted)
        {
            if ((float)((index + 1) * rowHeight) >= scrollPos.y && (float)(index * rowHeight) <= scrollPos.y + (float)viewHeight)
            {
                DrawOneMember_Phone(item, index * rowHeight, index == Global.character_.member_sorted.Count - 1);
            }
            index++;
        }
        GUIHacks.EndScrollView();
    }

    /// <summary>
    /// One row of the member list, in the columns of DrawMember_Phone's headers. Choosing a row
    /// selects the member and opens its popup (DrawPopup_Member_Phone2) at the pointer, sized for
    /// the buttons that member gets.
    /// </summary>
    private void DrawOneMember_Phone(GuildMember one, int starty, bool islast)
    {
        if (one.id == member_curselect)
        {
            // The selection highlight is drawn before the row's button and text, so they draw over
            // it.
            __BaseUI.Label(__BaseUI._rect_container(1f, 1 + starty - 12, 634f, 44f), string.Empty, b_hover.selectedStyle);
        }
        // The whole 634×43 row is the button, shifted up 14 px from the row top like the
        // highlight.
        if (b_hover3.Button(true, __BaseUI._rect_container(1f, 1 + starty - 14, 634f, 43f), string.Empty))
        {
            member_curselect = one.id;
            popup_type = "member";
            // GUIToScreenPoint turns the pointer's position inside the scroll view and groups into
            // screen coordinates, because the popup is drawn outside them.
            Vector2 pos = GUIUtility.GUIToScreenPoint(Event.current.mousePosition);
            // Example: a class-4 viewer choosing another member counts 7 buttons, so the popup is
            // 390×120 before scaling.
            popup_rect = new Rect(pos.x, pos.y, _pop_member_getWidth_Phone2(one) * __BaseUI._screenScale, _pop_member_getHeight_Phone2(one) * __BaseUI._screenScale);
            // PopupUI draws DrawPopup_Member_Phone2 for this owner. _hidepopup, passed with it,
            // clears popup_type.
            PopupUI.Register(DrawPopup_Member_Phone2, _hidepopup, tt_owner, this);
        }
        __BaseUI.Label(__BaseUI._rect_container(18f, 1 + starty + 3, 140f, 23f), one.name, __BaseUI._textNLeft, Color.white, 20);
        __BaseUI.Label(__BaseUI._rect_container(162f, 1 + starty + 3, 90f, 23f), __BaseUI.load_str(20088u, one.level), __BaseUI._textNCenter, Color.white, 20);
        __BaseUI.Label(__BaseUI._rect_container(262f, 1 + starty + 3, 90f, 23f), one.today_contribution.ToString(), __BaseUI._textNCenter, Color.white, 20);
        __BaseUI.Label(__BaseUI._rect_container(362f, 1 + starty + 3, 90f, 23f), one.total_contribution.ToString(), __BaseUI._textNCenter, Color.white, 20);
        // The last column shows how long ago the member logged out.
        __BaseUI.Label(__BaseUI._rect_container(467f, 1 + starty + 3, 90f, 23f), get_time_str(one.last_logout), __BaseUI._textNCenter, Color.white, 20);
        if (!islast)
        {
            __BaseUI.Label(__BaseUI._rect(0f, 20 + starty + 10, 634f, 1f), string.Empty, h_line);
        }
    }

    /// <summary>
    /// Popup height for the single-column layout: 13 px padding plus 32 px per button. Your own row
    /// has only the inspect button.
    /// </summary>
    private int _pop_member_getheight_Phone(GuildMember minfo)
    {
        int baseHeight = 13;
        int buttonCount = 0;
        if (minfo.id == Global.character_.id)
        {
            buttonCount = 1;
        }
        else
        {
            buttonCount = 4;
            if (_check_class("guild_member"))
            {
                buttonCount++;
            }
            // Kick counts only for members of lower rank than you.
            if (_check_class("guild_kick") && minfo.class_type < char_member.class_type)
            {
                buttonCount++;
            }
            if (char_member.class_type == 4)
            {
                buttonCount++;
            }
        }
        // Example: a class-3 viewer on a lower-ranked member counts 4 + 1 = 5 buttons, so 13 + 160
        // = 173 px.
        return baseHeight + buttonCount * 32;
    }

    /// <summary>
    /// Popup height for the grid layout: up to 3 buttons per row, 50 px for the first row and 35 px
    /// for each row after. For example, 6 buttons gives 2 rows and 85 px.
    /// </summary>
    private int _pop_member_getHeight_Phone2(GuildMember minfo)
    {
        int buttonCount = 0;
        if (minfo.id == Global.character_.id)
        {
            buttonCount = 1;
        }
        else
        {
            buttonCount = 4;
            if (_check_class("guild_member"))
            {
                buttonCount++;
            }
            // Here kick counts whatever the target's rank, in line with the grid popup, which
            // draws kick without a rank check.
            if (_check_class("guild_kick"))
            {
                buttonCount++;
            }
            // Class 4 viewers get one more button, the one that leads to cs_changemaster.
            if (char_member.class_type == 4)
            {
                buttonCount++;
            }
        }
        int rows = 1;
        // 1–3 buttons give 1 row, 4–6 give 2, 7–9 give 3, and more give 4.
        rows = ((buttonCount > 3) ? ((buttonCount > 6) ? ((buttonCount <= 9) ? 3 : 4) : 2) : 1);
        return 50 + (rows - 1) * 35;
    }

    /// <summary>
    /// Popup width: 110 px for one button, 250 for two, and 390 for a full row of three.
    /// </summary>
    private int _pop_member_getWidth_Phone2(GuildMember minfo)
    {
        int buttonCount = 0;
        if (minfo.id == Global.character_.id)
        {
            buttonCount = 1;
        }
        else
        {
            buttonCount = 4;
            if (_check_class("guild_member"))
            {
                buttonCount++;
            }
            if (_check_class("guild_kick"))
            {
                buttonCount++;
            }
            if (char_member.class_type == 4)
            {
                buttonCount++;
            }
        }
        // Any count above 2 gets the full 390. A class-3 viewer's 5 buttons give 390.
        return (buttonCount == 1) ? 110 : ((buttonCount != 2) ? 390 : 250);
    }

    /// <summary>
    /// Grid popup for the selected member: three columns at x 14/151/288, with rows 38 px apart.
    /// Returns whether the pointer is over the popup.
    /// </summary>
    public bool DrawPopup_Member_Phone2()
    {
        // Background first, then a group at popup_rect, so the button coordinates below are
        // relative to the popup's corner.
        __BaseUI.Label(popup_rect, string.Empty, __BaseUI._tooltipStyle);
        __BaseUI.BeginGroup(popup_rect);
        int buttonCount = 0;
        int y = 12;
        int x = 14;
        // After Show, b_popup holds the shared __BaseUI._unable1 style, so this size also applies
        // wherever that style is used.
        b_popup.btnStyle.fontSize = 20;
        if (b_popup.Button(true, __BaseUI._rect_container(x, y, 90f, 28f), __BaseUI.load_str(20332u)))
        {
            InspectUI inspectUI = GetRootUI().GetComponent<InspectUI>();
            inspectUI.SubLoading(Global.character_.members[member_curselect].name);
            PopupUI.EndPopup(tt_owner);
        }
        x = 151;
        // Every button after Inspect is for other members only. Your own row ends here with a
        // single button.
        if (member_curselect != Global.character_.id)
        {
            if (b_popup.Button(true, __BaseUI._rect_container(x, y, 90f, 28f), __BaseUI.load_str(20333u)))
            {
                BuddyUI buddyUI = GetRootUI().GetComponent<BuddyUI>();
                buddyUI.cs_buddy_add_buddy(Global.character_.members[member_curselect].name);
                PopupUI.EndPopup(tt_owner);
            }
            x = 288;
            if (b_popup.Button(true, __BaseUI._rect_container(x, y, 90f, 28f), __BaseUI.load_str(20334u)))
            {
                MessengerUI messengerUI = GetRootUI().GetComponent<MessengerUI>();
                messengerUI.Open(Global.character_.members[member_curselect].name);
                PopupUI.EndPopup(tt_owner);
            }
            y += 38;
            x = 14;
            if (b_popup.Button(true, __BaseUI._rect_container(x, y, 90f, 28f), __BaseUI.load_str(20335u)))
            {
                BuddyFlowerUI flowerUI = GetRootUI().GetComponent<BuddyFlowerUI>();
                flowerUI.cs_buddy_flower_info(Global.character_.members[member_curselect].name);
                PopupUI.EndPopup(tt_owner);
                // The flower screen becomes the sub UI after the popup ends, in place of this one.
                MainUI.SetSubUI(flowerUI);
            }
            // The first four buttons fill row 1 and the first cell of row 2. buttonCount tracks
            // the next free cell so optional buttons pack left to right.
            buttonCount = 4;
            if (_check_class("guild_member"))
            {
                x = 151;
                // Class 1 can be promoted. Any other class is offered demotion instead.
                if (Global.character_.members[member_curselect].class_type == 1)
                {
                    if (b_popup.Button(true, __BaseUI._rect_container(x, y, 90f, 28f), __BaseUI.load_str(20336u)))
                    {
                        Disable();
                        // lastm keeps the target so the reply can name them even if the selection
                        // changes.
                        lastm = Global.character_.members[member_curselect];
                        cs_promote();
                        PopupUI.EndPopup(tt_owner);
                    }
                }
                else if (b_popup.Button(true, __BaseUI._rect_container(x, y, 90f, 28f), __BaseUI.load_str(20337u)))
                {
                    Disable();
                    lastm = Global.character_.members[member_curselect];
                    cs_downgrade();
                    PopupUI.EndPopup(tt_owner);
                }
                // The count goes up whether or not the button was pressed, because its cell is
                // taken either way.
                buttonCount++;
            }
            if (_check_class("guild_kick"))
            {
                Debug.Log((object)("=========numberOfButton=====" + buttonCount));
                // Kick takes the next free cell in row 2: x 151 when there is no promote or demote
                // button, x 288 when there is.
                if (buttonCount == 4)
                {
                    x = 151;
                }
                if (buttonCount == 5)
                {
                    x = 288;
                }
                // Kick and retire are drawn 58×17, smaller than the 90×28 cells of the other
                // buttons.
                if (b_popup.Button(true, __BaseUI._rect_container(x, y, 58f, 17f), __BaseUI.load_str(20338u)))
                {
                    Disable();
                    lastm = Global.character_.members[member_curselect];
                    cs_kick();
                    PopupUI.EndPopup(tt_owner);
                }
                buttonCount++;
            }
            if (char_member.class_type == 4)
            {
                if (buttonCount == 4)
                {
                    x = 151;
                }
                if (buttonCount == 5)
                {
                    x = 288;
                }
                // The seventh button would overflow row 2, so it starts row 3.
                if (buttonCount == 6)
                {
                    x = 14;
                    y += 38;
                }
                if (b_popup.Button(true, __BaseUI._rect_container(x, y, 58f, 17f), __BaseUI.load_str(20339u)))
                {
                    Disable();
                    // Retiring asks first. OnConfirmRetire sends cs_changemaster only on OK and
                    // otherwise enables the screen again.
                    __BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(766u, Global.character_.members[member_curselect].name), rmg, OnConfirmRetire, true);
                    PopupUI.EndPopup(tt_owner);
                }
            }
        }
        __BaseUI.EndGroup();
        // The test runs after EndGroup, so the pointer is compared in the same space as
        // popup_rect, not in the group's coordinates.
        if (popup_rect.Contains(Event.current.mousePosition))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Single-column popup: buttons stack 25 px apart, in the same order and with the same
    /// permission checks as the grid version. Returns whether the pointer is over the popup.
    /// </summary>
    public bool DrawPopup_Member_Phone()
    {
        __BaseUI.Label(popup_rect, string.Empty, __BaseUI._tooltipStyle);
        __BaseUI.BeginGroup(popup_rect);
        int y = 12;
        this.b_popup.btnStyle.fontSize = 20;
        if (b_popup.Button(true, __BaseUI._rect_container(14f, y, 90f, 28f), __BaseUI.load_str(20332u)))
        {
            InspectUI inspectUI = GetRootUI().GetComponent<InspectUI>();
            inspectUI.SubLoading(Global.character_.members[member_curselect].name);
            PopupUI.EndPopup(tt_owner);
        }
        // Rows advance 25 px per button. The own row stops after Inspect, which matches the single
        // button counted for it.
        y += 25;
        if (member_curselect != Global.character_.id)
        {
            if (b_popup.Button(true, __BaseUI._rect_container(14f, y, 90f, 28f), __BaseUI.load_str(20333u)))
            {
                BuddyUI buddyUI = GetRootUI().GetComponent<BuddyUI>();
                buddyUI.cs_buddy_add_buddy(Global.character_.members[member_curselect].name);
                PopupUI.EndPopup(tt_owner);
            }
            y += 25;
            if (b_popup.Button(true, __BaseUI._rect_container(14f, y, 90f, 28f), __BaseUI.load_str(20334u)))
            {
                MessengerUI messengerUI = GetRootUI().GetComponent<MessengerUI>();
                messengerUI.Open(Global.character_.members[member_curselect].name);
                PopupUI.EndPopup(tt_owner);
            }
            y += 25;
            if (b_popup.Button(true, __BaseUI._rect_container(14f, y, 90f, 28f), __BaseUI.load_str(20335u)))
            {
                BuddyFlowerUI flowerUI = GetRootUI().GetComponent<BuddyFlowerUI>();
                flowerUI.cs_buddy_flower_info(Global.character_.members[member_curselect].name);
                PopupUI.EndPopup(tt_owner);
                MainUI.SetSubUI(flowerUI);
            }
            y += 25;
            if (_check_class("guild_member"))
            {
                if (Global.character_.members[member_curselect].class_type == 1)
                {
                    if (b_popup.Button(true, __BaseUI._rect_container(14f, y, 90f, 28f), __BaseUI.load_str(20336u)))
                    {
                        Disable();
                        lastm = Global.character_.members[member_curselect];
                        cs_promote();
                        PopupUI.EndPopup(tt_owner);
                    }
                }
                else if (b_popup.Button(true, __BaseUI._rect_container(14f, y, 90f, 28f), __BaseUI.load_str(20337u)))
                {
                    Disable();
                    lastm = Global.character_.members[member_curselect];
                    cs_downgrade();
                    PopupUI.EndPopup(tt_owner);
                }
                // y advances once for the promote or demote slot, whichever of the two was drawn.
                y += 25;
            }
            if (_check_class("guild_kick"))
            {
                if (b_popup.Button(true, __BaseUI._rect_container(14f, y, 58f, 17f), __BaseUI.load_str(20338u)))
                {
                    Disable();
                    lastm = Global.character_.members[member_curselect];
                    cs_kick();
                    PopupUI.EndPopup(tt_owner);
                }
                y += 25;
            }
            if (char_member.class_type == 4)
            {
                if (b_popup.Button(true, __BaseUI._rect_container(14f, y, 58f, 17f), __BaseUI.load_str(20339u)))
                {
                    Disable();
                    __BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(766u, Global.character_.members[member_curselect].name), rmg, OnConfirmRetire, true);
                    PopupUI.EndPopup(tt_owner);
                }
                y += 25;
            }
        }
        __BaseUI.EndGroup();
        if (popup_rect.Contains(Event.current.mousePosition))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Join-request list with per-row accept/refuse. "Refuse all" is only enabled when requests
    /// exist.
    /// </summary>
    private void DrawRequest_Phone()
    {
        __BaseUI.Label(__BaseUI._rect_container(333f, 157f, 74f, 22f), string.Empty, l_zi_request_sqwj);
        __BaseUI.Label(__BaseUI._rect_container(433f, 155f, 89f, 28f), string.Empty, l_zi_request_dj);
        __BaseUI.Label(__BaseUI._rect_container(533f, 155f, 89f, 28f), string.Empty, l_zi_request_jjpm);
        __BaseUI.Label(__BaseUI._rect_container(633f, 155f, 89f, 28f), string.Empty, l_zi_request_sqsj);
        int rowHeight = 45;
        int viewHeight = rowHeight * 8;
        // This view is the full 360 px, unlike the member and message lists.
        Rect rect = __BaseUI._rect_container(326f, 196f, 697f, viewHeight);
        Rect vrect = __BaseUI._rect_container(0f, 0f, 634f, Global.character_.request_sorted.Count * rowHeight);
        Vector2 scrollPos = ScrollControl.infos[request_scrollid].scrollpos;
        scrollPos = GUIHacks.BeginScrollView(rect, scrollPos, vrect, false, true, new GUIStyle(), __BaseUI._vertScroll1[0], rowHeight, 0, request_scrollid);
        ScrollControl.infos[request_scrollid].scrollpos = scrollPos;
        int index = 0;
        foreach (GuildRecruitList item in Global.character_.request_sorted)
        {
            if ((float)((index + 1) * rowHeight) >= scrollPos.y && (float)(index * rowHeight) <= scrollPos.y + (float)viewHeight)
            {
                DrawOneRequest_Phone(item, index * rowHeight, index == Global.character_.request_sorted.Count - 1);
            }
            index++;
        }
        GUIHacks.EndScrollView();
        // The && stops early for ranks without recruit rights, so for them the button isn't drawn
        // at all.
        if (_check_class("guild_recruit") && b_request_allno.Button_changeSize(Global.character_.request_sorted.Count != 0, __BaseUI._rect(778f, 523f, 114f, 44f), string.Empty))
        {
            Disable();
            // Marks that a refuse-all reply is pending.
            refuseall_wait = true;
            // On success the reply clears all recruits; on failure it shows a notice.
            cs_recruit_refuseall();
        }
    }

    /// <summary>
    /// The first drawn row becomes the selection when nothing is selected yet. Any row press moves
    /// the selection.
    /// </summary>
    private void DrawOneRequest_Phone(GuildRecruitList one, int starty, bool islast)
    {
        if (request_curselect == 0)
        {
            request_curselect = one.iduser;
        }
        if (one.iduser == request_curselect)
        {
            __BaseUI.Label(__BaseUI._rect_container(1f, 1 + starty - 12, 577f, 44f), string.Empty, b_hover.selectedStyle);
        }
        if (b_hover3.Button(one.iduser != request_curselect, __BaseUI._rect_container(1f, 1 + starty - 14, 577f, 43f), string.Empty))
        {
            request_curselect = one.iduser;
        }
        if (_check_class("guild_recruit"))
        {
            // Accept and refuse act on this row's user id, not on request_curselect.
            if (b_request_yes.Button(true, __BaseUI._rect_container(412f, 4 + starty - 3, 84f, 44f), string.Empty))
            {
                Disable();
                // sc_recruit_accept removes the id from recruits for any reply that carries data,
                // success or not.
                cs_recruit_accept(one.iduser);
            }
            if (b_request_no.Button(true, __BaseUI._rect_container(497f, 4 + starty - 3, 84f, 44f), string.Empty))
            {
                Disable();
                cs_recruit_refuse(one.iduser);
            }
        }
        __BaseUI.Label(__BaseUI._rect_container(12f, 1 + starty + 3, 122f, 23f), one.name, __BaseUI._textNLeft, Color.white, 20);
        __BaseUI.Label(__BaseUI._rect_container(126f, 1 + starty + 3, 122f, 23f), __BaseUI.load_str(20088u, one.level), __BaseUI._textNLeft, Color.white, 20);
        __BaseUI.Label(__BaseUI._rect_container(228f, 1 + starty + 3, 122f, 23f), __BaseUI.load_str(20330u, one.arena_rank), __BaseUI._textNLeft, Color.white, 20);
        __BaseUI.Label(__BaseUI._rect_container(300f, 1 + starty + 3, 122f, 23f), get_time_str(one.apply_time), __BaseUI._textNLeft, Color.white, 20);
        if (!islast)
        {
            __BaseUI.Label(__BaseUI._rect(0f, 20 + starty + 10, 588f, 1f), string.Empty, h_line);
        }
    }

    /// <summary>
    /// Draws the 8 wheel slots at their phone positions and the highlight. It needs lots and
    /// lot_quality to hold at least 8 entries, which make_lottery fills from templates.
    /// </summary>
    private void DrawLottery_Phone2()
    {
        for (int i = 0; i < 8; i++)
        {
            // Quality indexes the 7-entry frame array. Only qualities 3 and 4 have frames loaded
            // in Show; the others are null and draw no frame.
            if (lot_quality_frame[lot_quality[i]] != null)
            {
                __BaseUI.Label(__BaseUI._rect_container(lotter_pos_Phone[i].x - 6f, lotter_pos_Phone[i].y - 6f, 79f, 80f), string.Empty, lot_quality_frame[lot_quality[i]]);
            }
            // The black box sits 2 px right and 1 px down inside the 79×80 frame and holds the
            // icon.
            __BaseUI.Label(__BaseUI._rect_container(lotter_pos_Phone[i].x - 6f + 2f, lotter_pos_Phone[i].y - 6f + 1f, 75f, 78f), string.Empty, ui_box5_black);
            // Icons stay null until LoadSuccessSub assigns them after the sub-load, so a slot may
            // draw without an icon for a few passes.
            if (lots[i].texIcon != null)
            {
                GUI.DrawTexture(__BaseUI._rect_container(lotter_pos_Phone[i].x - 6f + 2f, lotter_pos_Phone[i].y - 6f + 1f, 75f, 76f), lots[i].texIcon);
            }
            if (cur_highlight == i)
            {
                // The focus image is 161×163, drawn 45 px left and 47 px up of the slot's corner
                // so that it surrounds the slot.
                __BaseUI.Label(__BaseUI._rect_container(lotter_pos_Phone[i].x - 45f, lotter_pos_Phone[i].y - 47f, 161f, 163f), string.Empty, lottery_focus);
            }
        }
        // Spin is possible only while no highlight is shown, that is, after ResumeUI has reset it
        // to -1 from the last result.
        if (b_lottery_png.Button(cur_highlight == -1, __BaseUI._rect_container(381f, 238f, 170f, 170f), new GUIContent(string.Empty, "lottery_tip")))
        {
            // Checks run in order: no spins left, then too little contribution. Only a spin that
            // passes both disables the screen and sends the request.
            if (char_member.guild_lottery_count == 0)
            {
                msgbox.setMessage(__BaseUI.load_str(20347u), __BaseUI.load_str(20348u), rmg);
            }
            else if (char_member.contribution < 400)
            {
                // 400 is the contribution cost of one spin. The same amount is deducted locally in
                // sc_lottery.
                msgbox.setMessage(__BaseUI.load_str(20347u), __BaseUI.load_str(20349u, 400), rmg);
            }
            else
            {
                Disable();
                cs_lottery();
            }
        }
        // The result is shown once the animation stops. The guild message from the spin is added
        // only now, so the log doesn't reveal the prize before the wheel lands.
        if (lotend)
        {
            lotend = false;
            List<_Treasure> rewards = new List<_Treasure>();
            rewards.Add(get_treasure);
            BattleResultUI battleResultUI = GetBattleResultUI();
            // ResumeUI is passed as the box's callback; it clears the highlight and enables the
            // screen, which makes the spin button usable again.
            battleResultUI.Set(rmg, string.Empty, string.Empty, 0, 0, rewards, ResumeUI);
            battleResultUI.MyLoading();
            if (tempmsg != null)
            {
                Global.character_.addGuildMessage(tempmsg);
                Global.character_.msgs_sort();
                tempmsg = null;
            }
        }
    }

    /// <summary>
    /// Tree event page. The 3D tree renders into a viewport, with 8 seat slots in two columns of
    /// four beside it.
    /// </summary>
    private void DrawTree_Phone()
    {
        // 3D rendering is done only on repaint events, and only after the tree asset exists.
        if (Event.current.type == EventType.Repaint && m_guild_tree != null)
        {
            Rect viewport = __BaseUI._rect(42f, 90f, 850f, 507f);
            viewport.x += __BaseUI._rcCur.x;
            viewport.y += __BaseUI._rcCur.y;
            // GUI y runs down from the top. Screen viewport y runs up from the bottom, so it is
            // flipped.
            viewport.y = (float)Screen.height - viewport.y - viewport.height;
            // BroadcastMessage reaches this object and its children, which include the parented
            // tree. DontRequireReceiver keeps a missing handler from logging an error.
            BroadcastMessage("SetViewport", viewport, SendMessageOptions.DontRequireReceiver);
            BroadcastMessage("InGUIRender", SendMessageOptions.DontRequireReceiver);
        }
        __BaseUI.Label(__BaseUI._rect(32f, 80f, 870f, 527f), string.Empty, __BaseUI._boxnew4Style);
        for (int i = 0; i < tree_ids.Count; i++)
        {
            // Seats 0–3 go in the left column and 4–7 in the right, 120 px apart. For example,
            // seat 5 is at x 742, y 210.
            int x = (i >= 4) ? 742 : 58;
            int y = i % 4 * 120 + 90;
            // Empty seats (id 0) and seats of players not in the member table show a placeholder.
            if (tree_ids[i] == 0L || !Global.character_.members.ContainsKey(tree_ids[i]))
            {
                __BaseUI.Label(__BaseUI._rect_container(x + 28, y + 25, 80f, 80f), string.Empty, tree_npc);
                __BaseUI.Label(__BaseUI._rect_container(x, y, 126f, 122f), string.Empty, tree_frame);
                __BaseUI.Label(__BaseUI._rect_container(x - 5, y + 80 + 30, 162f, 22f), string.Empty, l_ui_tree_icondi22);
                __BaseUI.Label(__BaseUI._rect_container(x + 2 + 6, y + 80 + 30, 122f, 23f), __BaseUI.load_str(20346u), __BaseUI._textCenter, __BaseUI._clrGreen, 20);
            }
            else
            {
                // Seated members show their icon texture, which LoadSuccessSub fills after the
                // sub-load.
                GUI.Label(__BaseUI._rect_container(x + 29, y + 26, 80f, 80f), Global.character_.members[tree_ids[i]].texIcon, __BaseUI.normalStyle);
                __BaseUI.Label(__BaseUI._rect_container(x, y, 126f, 122f), string.Empty, tree_frame);
                __BaseUI.Label(__BaseUI._rect_container(x - 5, y + 80 + 30, 162f, 22f), string.Empty, l_ui_tree_icondi22);
                __BaseUI.Label(__BaseUI._rect_container(x + 2 + 6, y + 80 + 30, 122f, 23f), Global.character_.members[tree_ids[i]].name, __BaseUI._textCenter, __BaseUI._clrGreen, 20);
            }
        }
        // The join slot sits at the next free seat. It appears only when the player hasn't joined,
        // a seat is free, and the open-UI reply has arrived.
        if (!tree_joined && tree_ids.Count < 8 && tree_openui)
        {
            int joinX = (tree_ids.Count >= 4) ? 750 : 66;
            // Example: with 5 seats taken, the join slot is the second seat of the right column,
            // at x 750 and y 210.
            int joinY = tree_ids.Count % 4 * 120 + 90;
            if (b_tree_join.Button(true, __BaseUI._rect_container(joinX, joinY + 13, 90f, 90f), string.Empty))
            {
                Disable();
                cs_join_tree();
            }
        }
        __BaseUI.Label(__BaseUI._rect_container(222f, 538f, 460f, 80f), string.Empty, tree_panel);
        // Invite is enabled while a seat is free. It is sent with no reply handler and doesn't
        // disable the screen.
        if (b_callmember.Button(tree_ids.Count < 8, __BaseUI._rect(407f, 510f, 106f, 106f), new GUIContent(string.Empty, "tree_calltip")))
        {
            CSGuildTreeInvite_0x267 invite = new CSGuildTreeInvite_0x267();
            RootUI.m_client.Send(615, invite, null);
        }
        // Summon needs a free seat, a running event (phase 0) and a seat of your own. The && stops
        // before the button is drawn when any of these fails.
        if (tree_ids.Count < 8 && tree_phase == 0 && tree_joined && b_summon.Button(true, __BaseUI._rect_container(766f, 477f, 90f, 90f), new GUIContent(string.Empty, "tree_summontip")))
        {
            Disable();
            // The consume dialog passes the player's choice to cs_summon, which enables the screen
            // again on cancel.
            GetConsumeUI().setConsume(10, 28, cs_summon);
        }
        // Phase 1 or 2 means the event finished. Setting 10 makes the result box show once;
        // OnTreeResult sets it back to 0.
        if (tree_phase == 1 || tree_phase == 2)
        {
            Disable();
            ShowTreeResult(tree_phase, last_head_count);
            tree_phase = 10;
        }
        if (__BaseUI._btnHelp.Button(true, __BaseUI._rect_container(541f, 121f, 76f, 95f), string.Empty))
        {
            __BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.get_string("guild_tree_help"), rmg);
        }
    }

    /// <summary>
    /// Donate page: guild level progress, three donation tiers, and today's donors.
    /// </summary>
    private void DrawDonate_Phone()
    {
        __BaseUI.Label(__BaseUI._rect_container(38f, 84f, 624f, 139f), string.Empty, donate_panel);
        __BaseUI.Label(__BaseUI._rect_container(78f, 117f, 134f, 26f), string.Empty, donate_glevel);
        __BaseUI.Label(__BaseUI._rect_container(223f, 117f, 165f, 23f), Global.getStringFromInt(char_guild.level) + __BaseUI.get_string("guild_glevel"), __BaseUI._textNCenter, __BaseUI._clrCyan, 22);
        __BaseUI.Label(__BaseUI._rect_container(71f, 155f, 560f, 38f), string.Empty, __BaseUI._barBgStyle);
        // Same max-level fallback as the guild page. nextLevel equal to level then hides the "exp
        // needed" line.
        _guild_exp levelExp = Global.getTemplate("guild_exp", char_guild.level + 1u) as _guild_exp;
        int nextLevel = char_guild.level + 1;
        if (levelExp == null)
        {
            levelExp = (Global.getTemplate("guild_exp", (uint)char_guild.level) as _guild_exp);
            nextLevel = char_guild.level;
        }
        // Integer fill across 538 px, clamped at full. For example, 300 of 1200 gives 134 px.
        int barWidth = 538 * char_guild.exp / levelExp.exp;
        if (barWidth > 538)
        {
            barWidth = 538;
        }
        GUI.DrawTexture(__BaseUI._rect_container(82f, 163f, barWidth, 24f), __BaseUI._barBlueTex);
        __BaseUI.OutlinedLabel(__BaseUI._rect_container(191f, 164f, 295f, 23f), char_guild.exp + "/" + levelExp.exp, __BaseUI._textNCenter, __BaseUI._clrCyan, 22);
        // nextLevel is above the level only when a next-level template exists.
        if (nextLevel > char_guild.level)
        {
            string text = __BaseUI.get_string("guild_glevel_desc");
            text = text.Replace(":str1:", (levelExp.exp - char_guild.exp).ToString());
            text = text.Replace(":str2:", nextLevel.ToString());
            __BaseUI.Label(__BaseUI._rect_container(100f, 195f, 500f, 23f), text, __BaseUI._textNCenter, __BaseUI._clrGreen, 22);
        }
        __BaseUI.Label(__BaseUI._rect_container(30f, 240f, 636f, 368f), string.Empty, __BaseUI._boxnewStyle);
        __BaseUI.Label(__BaseUI._rect_container(83f, 270f, 150f, 102f), string.Empty, donate_reward_panel);
        // Guild.reward is indexed by tier 0–2 and by one of two values, each shown with a plus
        // sign above that tier's image.
        __BaseUI.Label(__BaseUI._rect_container(60f, 287f, 108f, 23f), "+" + Guild.reward[0, 0], __BaseUI._numNRight, __BaseUI._clrGreen, 20);
        __BaseUI.Label(__BaseUI._rect_container(60f, 315f, 108f, 23f), "+" + Guild.reward[0, 1], __BaseUI._numNRight, __BaseUI._clrGreen, 20);
        __BaseUI.Label(__BaseUI._rect_container(83f, 372f, 136f, 130f), string.Empty, donate_icon[0]);
        __BaseUI.Label(__BaseUI._rect_container(263f, 270f, 150f, 102f), string.Empty, donate_reward_panel);
        __BaseUI.Label(__BaseUI._rect_container(240f, 287f, 108f, 23f), "+" + Guild.reward[1, 0], __BaseUI._numNRight, __BaseUI._clrGreen, 20);
        __BaseUI.Label(__BaseUI._rect_container(240f, 315f, 108f, 23f), "+" + Guild.reward[1, 1], __BaseUI._numNRight, __BaseUI._clrGreen, 20);
        __BaseUI.Label(__BaseUI._rect_container(263f, 372f, 136f, 130f), string.Empty, donate_icon[1]);
        __BaseUI.Label(__BaseUI._rect_container(443f, 270f, 150f, 102f), string.Empty, donate_reward_panel);
        __BaseUI.Label(__BaseUI._rect_container(420f, 287f, 108f, 23f), "+" + Guild.reward[2, 0], __BaseUI._numNRight, __BaseUI._clrGreen, 20);
        __BaseUI.Label(__BaseUI._rect_container(420f, 315f, 108f, 23f), "+" + Guild.reward[2, 1], __BaseUI._numNRight, __BaseUI._clrGreen, 20);
        __BaseUI.Label(__BaseUI._rect_container(443f, 356f, 136f, 146f), string.Empty, donate_icon[2]);
        // NextOClock(5) minus one day is the most recent 05:00 reset. A donation after that means
        // today's donation is done.
        if (char_member.donate_refresh > TimeUtil.NextOClock(5u) - 86400)
        {
            __BaseUI.Label(__BaseUI._rect_container(217f, 367f, 233f, 23f), string.Empty, donate_complete);
        }
        else
        {
            if (b_donate[0].Button(true, __BaseUI._rect_container(75f, 522f, 166f, 56f), string.Empty))
            {
                Disable();
                // Tier 1 needs 1000 money, tier 2 needs 100000 money, and tier 3 needs 80 gold.
                // These are checked locally before sending.
                if (Global.character_.money >= 1000)
                {
                    cs_donate(1);
                }
                else
                {
                    // For tiers 1 and 2, a shortage offers a money screen through ResumeMoney,
                    // which enables the screen again whichever answer is given.
                    __BaseUI.GetMessageBox().setMessage(__BaseUI.get_string("guild_donate_fail"), __BaseUI.get_string("guild_donate_nomoney"), rmg, ResumeMoney, true);
                }
            }
            if (b_donate[1].Button(true, __BaseUI._rect(256f, 522f, 166f, 56f), string.Empty))
            {
                Disable();
                if (Global.character_.money >= 100000)
                {
                    cs_donate(2);
                }
                else
                {
                    __BaseUI.GetMessageBox().setMessage(__BaseUI.get_string("guild_donate_fail"), __BaseUI.get_string("guild_donate_nomoney"), rmg, ResumeMoney, true);
                }
            }
            if (b_donate[2].Button(true, __BaseUI._rect(433f, 522f, 166f, 56f), string.Empty))
            {
                Disable();
                if (Global.character_.gold >= 80)
                {
                    cs_donate(3);
                }
                else
                {
                    // Tier 3 enables the screen right away, because its notice has no callback
                    // that would do it.
                    Enable();
                    __BaseUI.GetMessageBox().setMessage(__BaseUI.get_string("guild_donate_fail"), __BaseUI.get_string("guild_donate_nomoney"), rmg);
                }
            }
        }
        __BaseUI.Label(__BaseUI._rect_container(684f, 81f, 243f, 527f), string.Empty, __BaseUI._boxnew11Style);
        __BaseUI.Label(__BaseUI._rect_container(773f, 117f, 88f, 26f), string.Empty, donate_record);
        int rowHeight = 46;
        // Nine 46 px rows make the 414 px view.
        int viewHeight = rowHeight * 9;
        Rect rect = __BaseUI._rect_container(700f, 150f, 218f, viewHeight);
        Rect vrect = __BaseUI._rect_container(0f, 0f, 187f, Global.character_.members_sort.Count * rowHeight);
        Vector2 scrollPos = ScrollControl.infos[donate_scrollid].scrollpos;
        // The scrollbar appears only when there are more donors than the 9 visible rows.
        scrollPos = GUIHacks.BeginScrollView(rect, scrollPos, vrect, false, Global.character_.members_sort.Count > 9, new GUIStyle(), __BaseUI._vertScroll1[0], rowHeight, 0, donate_scrollid);
        ScrollControl.infos[donate_scrollid].scrollpos = scrollPos;
        for (int i = 0; i < Global.character_.members_sort.Count; i++)
        {
            if ((float)((i + 1) * rowHeight) >= scrollPos.y && (float)(i * rowHeight) <= scrollPos.y + (float)viewHeight)
            {
                DrawOneDonater_Phone(Global.character_.members_sort[i], i * rowHeight);
            }
        }
        GUIHacks.EndScrollView();
    }

    /// <summary>
    /// today_donate is the tier donated, 1–3, and picks the matching record icon.
    /// </summary>
    private void DrawOneDonater_Phone(GuildMember onem, int starty)
    {
        __BaseUI.Label(__BaseUI._rect_container(1f, starty, 66f, 44f), string.Empty, donate_icon_rec[onem.today_donate - 1]);
        __BaseUI.Label(__BaseUI._rect_container(66f, starty + 9, 132f, 23f), onem.name, __BaseUI._textNCenter, __BaseUI._clrCyan, 20);
    }

    /// <summary>
    /// Guild list. Only active guilds are listed. The right panel shows the selected guild's name
    /// and description.
    /// </summary>
    private void Draw_Guilds_Phone()
    {
        __BaseUI.Label(__BaseUI._rect(32f, 81f, 634f, 526f), string.Empty, __BaseUI._boxnew2Style);
        __BaseUI.Label(__BaseUI._rect(53f, 116f, 592f, 455f), string.Empty, __BaseUI._boxnew6Style);
        // Sort headers: level at x 268, member count at x 540.
        if (b_sort.Button(true, __BaseUI._rect(268f, 123f, 68f, 18f), string.Empty))
        {
            Global.character_.change_guild_sort("level");
        }
        if (b_sort.Button(true, __BaseUI._rect(540f, 123f, 68f, 18f), string.Empty))
        {
            Global.character_.change_guild_sort("member");
        }
        __BaseUI.Label(__BaseUI._rect(114f, 126f, 500f, 20f), string.Empty, guilds_bar);
        // Inactive guilds can still become the default selection but aren't listed.
        List<Guild> activeGuilds = new List<Guild>();
        foreach (Guild item in Global.character_.guilds_sorted)
        {
            // Default the selection to the first sorted guild when none is chosen or the chosen
            // one has left the list.
            if (tmsq_cur_guild == 0 || !Global.character_.guilds.ContainsKey(tmsq_cur_guild))
            {
                tmsq_cur_guild = item.id;
            }
            if (item.active)
            {
                activeGuilds.Add(item);
            }
        }
        int rowHeight = 70;
        int viewHeight = rowHeight * 6;
        // Six 70 px rows make the 420 px view.
        Rect rect = __BaseUI._rect(54f, 155f, 900f, viewHeight);
        Rect vrect = __BaseUI._rect(0f, 0f, 900f, activeGuilds.Count * rowHeight);
        Vector2 scrollPos = ScrollControl.infos[guilds_scrollid].scrollpos;
        scrollPos = GUIHacks.BeginScrollView(rect, scrollPos, vrect, false, true, new GUIStyle(), __BaseUI._vertScroll1[0], rowHeight, 0, guilds_scrollid);
        ScrollControl.infos[guilds_scrollid].scrollpos = scrollPos;
        for (int i = 0; i < activeGuilds.Count; i++)
        {
            if ((float)((i + 1) * rowHeight) >= scrollPos.y && (float)(i * rowHeight) <= scrollPos.y + (float)viewHeight)
            {
                DrawOneGuild_Phone(activeGuilds[i], i * rowHeight);
            }
        }
        GUIHacks.EndScrollView();
        __BaseUI.Label(__BaseUI._rect(681f, 80f, 247f, 527f), string.Empty, __BaseUI._boxnewStyle);
        __BaseUI.Label(__BaseUI._rect(700f, 116f, 209f, 250f), string.Empty, __BaseUI._boxnew6Style);
        __BaseUI.Label(__BaseUI._rect(707f, 132f, 68f, 52f), string.Empty, guilds_desc);
        // The button is drawn before the selection is tested, so it still shows when nothing is
        // selected.
        if (!show_list && b_guilds_join.Button(true, __BaseUI._rect(745f, 400f, 108f, 42f), string.Empty) && tmsq_cur_guild > 0)
        {
            // Join conditions are checked locally first, so a join that would fail is never sent.
            if (guild_checkcondition(Global.character_.getGuild(tmsq_cur_guild)))
            {
                Disable();
                // The reply either stores the joined guild or shows why the join was not made.
                cs_join_guild(tmsq_cur_guild);
            }
            else
            {
                __BaseUI.GetMessageBox().setMessage(__BaseUI.load_str(20300u), __BaseUI.load_str(20301u), rmg);
            }
        }
        // Fast-join needs no selection. The server's reply decides the guild.
        if (!show_list && b_guilds_fastjoin.Button(true, __BaseUI._rect(745f, 465f, 108f, 42f), string.Empty))
        {
            Disable();
            cs_fastjoin_guild();
        }
        // Create only opens the dialog; the name is typed and sent there.
        if (!show_list && b_guilds_create.Button(true, __BaseUI._rect(745f, 525f, 108f, 42f), string.Empty))
        {
            subwindow = "create";
        }
        // Stop here when the list is empty, so the details panel isn't drawn.
        if (Global.character_.guilds.Count == 0)
        {
            return;
        }
        // The selected id is checked again before its name and description are read from the
        // cache.
        if (Global.character_.guilds.ContainsKey(tmsq_cur_guild))
        {
            __BaseUI.Label(__BaseUI._rect(763f, 131f, 150f, 25f), Global.character_.guilds[tmsq_cur_guild].name, __BaseUI._textCenter, __BaseUI._clrCyan, 22);
            __BaseUI.Label(__BaseUI._rect(707f, 190f, 169f, 116f), Global.character_.guilds[tmsq_cur_guild].desc, t_wrap, __BaseUI._clrCyan, 22);
        }
    }

    /// <summary>
    /// One 70 px row of the guild list. The whole 588×68 area selects the guild and is disabled
    /// while it is the current selection, and flag, name, level, master and size are drawn over it.
    /// </summary>
    private void DrawOneGuild_Phone(Guild ginfo, int starty)
    {
        if (b_hover.Button(tmsq_cur_guild != ginfo.id, __BaseUI._rect(1f, 6 + starty, 588f, 68f), string.Empty))
        {
            tmsq_cur_guild = ginfo.id;
        }
        __BaseUI.Label(__BaseUI._rect(1f, 16 + starty, 190f, 48f), string.Empty, guilds_flag);
        __BaseUI.Label(__BaseUI._rect(20f, 28 + starty, 141f, 24f), ginfo.name, __BaseUI._textNCenter, Color.white, 22);
        __BaseUI.Label(__BaseUI._rect(207f, 28 + starty, 100f, 24f), __BaseUI.load_str(20311u, ginfo.level), __BaseUI._textNCenter, Color.white, 22);
        __BaseUI.Label(__BaseUI._rect(305f, 28 + starty, 200f, 24f), ginfo.master_name, __BaseUI._textNCenter, Color.white, 22);
        __BaseUI.Label(__BaseUI._rect(485f, 28 + starty, 100f, 24f), __BaseUI.load_str(20312u, ginfo.size), __BaseUI._textNCenter, Color.white, 22);
    }

    /// <summary>
    /// Non-phone wheel layout. Each slot carries its index as a tooltip. The spin rules are the
    /// same as DrawLottery_Phone2.
    /// </summary>
    private void DrawLottery_Phone()
    {
        for (int i = 0; i < 8; i++)
        {
            if (lot_quality_frame[lot_quality[i]] != null)
            {
                __BaseUI.Label(__BaseUI._rect(lotter_pos[i].x - 6f, lotter_pos[i].y - 6f, 61f, 61f), string.Empty, lot_quality_frame[lot_quality[i]]);
            }
            GUI.Label(__BaseUI._rect(lotter_pos[i].x, lotter_pos[i].y, 878f, 878f), new GUIContent(lots[i].texIcon, i.ToString()), __BaseUI.normalStyle);
            if (cur_highlight == i)
            {
                __BaseUI.Label(__BaseUI._rect(lotter_pos[i].x - 45f, lotter_pos[i].y - 47f, 141f, 143f), string.Empty, lottery_focus);
            }
        }
        if (b_lottery.Button(cur_highlight == -1, __BaseUI._rect(191f, 189f, 136f, 136f), new GUIContent(string.Empty, "lottery_tip")))
        {
            if (char_member.guild_lottery_count == 0)
            {
                msgbox.setMessage(__BaseUI.load_str(20347u), __BaseUI.load_str(20348u), rmg);
            }
            else if (char_member.contribution < 400)
            {
                msgbox.setMessage(__BaseUI.load_str(20347u), __BaseUI.load_str(20349u, 400), rmg);
            }
            else
            {
                Disable();
                cs_lottery();
            }
        }
        if (lotend)
        {
            lotend = false;
            List<_Treasure> rewards = new List<_Treasure>();
            rewards.Add(get_treasure);
            BattleResultUI battleResultUI = GetBattleResultUI();
            battleResultUI.Set(rmg, string.Empty, string.Empty, 0, 0, rewards, ResumeUI);
            battleResultUI.MyLoading();
            if (tempmsg != null)
            {
                Global.character_.addGuildMessage(tempmsg);
                Global.character_.msgs_sort();
                tempmsg = null;
            }
        }
    }

    /// <summary>
    /// Settings editor. It edits only the set_* copies; cs_change_setting sends the difference.
    /// </summary>
    private void DrawSetting_Phone()
    {
        __BaseUI.Label(__BaseUI._rect_container(27f, 35f, 415f, 210f), string.Empty, __BaseUI._boxnew6Style);
        __BaseUI.Label(__BaseUI._rect_container(27f, 279f, 415f, 210f), string.Empty, __BaseUI._boxnew6Style);
        __BaseUI.Label(__BaseUI._rect_container(469f, 35f, 255f, 210f), string.Empty, __BaseUI._boxnew6Style);
        __BaseUI.Label(__BaseUI._rect_container(44f, 54f, 196f, 22f), string.Empty, setting_announcement);
        __BaseUI.Label(__BaseUI._rect_container(44f, 297f, 196f, 22f), string.Empty, setting_desc);
        __BaseUI.Label(__BaseUI._rect_container(528f, 54f, 82f, 22f), string.Empty, setting_cond);
        __BaseUI.Label(__BaseUI._rect_container(477f, 130f, 164f, 22f), string.Empty, setting_level);
        __BaseUI.Label(__BaseUI._rect_container(477f, 165f, 164f, 22f), string.Empty, setting_arena);
        __BaseUI.Label(__BaseUI._rect_container(641f, 130f, 68f, 24f), string.Empty, __BaseUI._inputBgStyle);
        __BaseUI.Label(__BaseUI._rect_container(641f, 165f, 68f, 24f), string.Empty, __BaseUI._inputBgStyle);
        __BaseUI.Label(__BaseUI._rect_container(686f, 132f, 22f, 20f), string.Empty, setting_ji);
        __BaseUI.Label(__BaseUI._rect_container(686f, 167f, 22f, 20f), string.Empty, setting_ming);
        __BaseUI.Label(__BaseUI._rect_container(468f, 297f, 162f, 22f), string.Empty, setting_autocond);
        if (__BaseUI._chknewStyle.Button(true, !set_cond, __BaseUI._rect_container(614f, 52f, 29f, 29f), string.Empty))
        {
            Logger.Log(set_cond.ToString());
            set_cond = !set_cond;
        }
        // Level and arena limits can be edited only while the join requirement is on. Otherwise a
        // blocking image covers them.
        if (!set_cond)
        {
            __BaseUI.Label(__BaseUI._rect_container(469f, 113f, 255f, 89f), string.Empty, setting_unable);
        }
        else
        {
            // The shared number style is given its colour and size on every pass, before the
            // fields draw.
            t_numc.normal.textColor = Color.white;
            t_numc.fontSize = 20;
            string text = set_level.ToString();
            // At most 3 characters. Empty or unparsable input becomes 0; a negative value becomes
            // 1, and anything above 100 becomes 100.
            text = GUI.TextArea(__BaseUI._rect_container(620f, 131f, 82f, 23f), text, 3, t_numc);
            if (text == string.Empty)
            {
                set_level = 0;
            }
            else
            {
                // TryParse leaves 0 on text it can't read. With the 3-character limit, "-5"
                // becomes 1 and "250" becomes 100.
                int.TryParse(text, out set_level);
                if (set_level < 0)
                {
                    set_level = 1;
                }
                else if (set_level > 100)
                {
                    set_level = 100;
                }
            }
            text = set_arena.ToString();
            // The arena limit follows the same parse and clamp as the level limit.
            text = GUI.TextArea(__BaseUI._rect_container(620f, 166f, 82f, 23f), text, 3, t_numc);
            if (text == string.Empty)
            {
                set_arena = 0;
            }
            else
            {
                int.TryParse(text, out set_arena);
                if (set_arena < 0)
                {
                    set_arena = 1;
                }
                else if (set_arena > 100)
                {
                    set_arena = 100;
                }
            }
        }
        if (__BaseUI._chknewStyle.Button(true, !set_autocond, __BaseUI._rect_container(638f, 293f, 29f, 29f), string.Empty))
        {
            Logger.Log(set_autocond.ToString());
            set_autocond = !set_autocond;
        }
        string edited = set_announcement;
        // t_wrap is also used by the announcement label, so its font size stays 20 there too.
        t_wrap.fontSize = 20;
        // The filter runs only when the text changed. It strips quote characters and ideographic
        // spaces and keeps 60 characters.
        edited = GUI.TextArea(__BaseUI._rect_container(65f, 85f, 363f, 90f), edited, 60, t_wrap);
        if (edited != set_announcement)
        {
            // Example: He said "hi" becomes He said hi.
            edited = _stringfilter(edited, 60, true);
            set_announcement = edited;
        }
        edited = set_desc;
        edited = GUI.TextArea(__BaseUI._rect_container(65f, 329f, 363f, 90f), edited, 60, t_wrap);
        if (edited != set_desc)
        {
            edited = _stringfilter(edited, 60, true);
            set_desc = edited;
        }
        if (b_setting_confirm.Button(true, __BaseUI._rect_container(489f, 390f, 108f, 42f), string.Empty))
        {
            Disable();
            // The reply closes the subwindow whether or not the server accepted the change. With
            // no reply data, it only enables the screen.
            cs_change_setting();
        }
        if (b_cancel.Button(true, __BaseUI._rect_container(625f, 390f, 108f, 42f), string.Empty))
        {
            // Cancel only closes the dialog. The set_* copies are loaded again from char_guild
            // when it next opens.
            subwindow = string.Empty;
        }
    }

    /// <summary>
    /// Create-guild dialog. The box accepts up to 20 characters, but the filter trims spaces and
    /// keeps only 6.
    /// </summary>
    private void DrawCreate_Phone()
    {
        __BaseUI.Label(__BaseUI._rect(131f, 13f, 79f, 17f), string.Empty, create_title);
        __BaseUI.Label(__BaseUI._rect(98f, 45f, 157f, 18f), string.Empty, create_guildname);
        __BaseUI.Label(__BaseUI._rect(32f, 79f, 37f, 18f), string.Empty, create_guild);
        __BaseUI.Label(__BaseUI._rect(77f, 70f, 193f, 34f), string.Empty, __BaseUI._boxnew6Style);
        string text = GUI.TextArea(__BaseUI._rect(87f, 71f, 174f, 31f), input_guildname, 20, t_create);
        // The filter runs on every pass, so text beyond 6 characters is cut as soon as it appears:
        // " abcdefgh" becomes "abcdef".
        input_guildname = _stringfilter(text, 6, false);
        if (b_create.Button(true, __BaseUI._rect(42f, 136f, 80f, 22f), string.Empty))
        {
            Disable();
            // The name sent is input_guildname, already filtered.
            cs_create_guild();
        }
        if (b_cancel.Button(true, __BaseUI._rect(194f, 136f, 80f, 22f), string.Empty))
        {
            input_guildname = string.Empty;
            subwindow = string.Empty;
        }
    }

    /// <summary>
    /// Leaving the tree has to happen before the base hide, because OnCloseTree only notifies the
    /// server while the screen is still visible.
    /// </summary>
    public override void Hide()
    {
        OnCloseTree();
        base.Hide();
    }

    /// <summary>
    /// Destroys the 3D tree and, if the screen is showing, tells the server the player left the
    /// tree UI.
    /// </summary>
    private void OnCloseTree()
    {
        UnityEngine.Object.Destroy(m_guild_tree);
        m_guild_tree = null;
        if (IsVisible())
        {
            cs_leave_tree();
        }
    }

    /// <summary>
    /// Public entry that reloads this screen; exchangeOnClose calls it after the money screen. It
    /// only runs LoadInfo.
    /// </summary>
    public void SubLoading()
    {
        LoadInfo();
    }

    /// <summary>
    /// Resets pages. Players without a guild fetch the list first and start loading when it
    /// arrives. Guild members load straight away.
    /// </summary>
    private void LoadInfo()
    {
        subwindow = string.Empty;
        page = string.Empty;
        // AddAsset queues ui_guild; Show builds the styles from it once it has loaded.
        AddAsset("ui_guild");
        if (Global.character_.idguild == 0L)
        {
            cs_get_guilds();
            // The selection is reset, so the list page picks its first guild.
            tmsq_cur_guild = 0uL;
        }
        else
        {
            BaseAsset.lds.Visible_sub();
            // Everything stays disabled until Show calls EnableAll.
            DisableAll();
            CollectingStart(false);
            StartLoading();
        }
    }

    /// <summary>
    /// Runs after ui_guild loads: builds every style and button from it, shows the screen, then
    /// shows any pending tree result.
    /// </summary>
    protected override void Show()
    {
        base.Show();
        AssetBundle asset = BaseAsset.was.GetAsset("ui_guild");
        // init_lable fills each style from the named image in the bundle.
        __BaseUI.init_lable(asset, "ui_zi_biaoge4", ref guilds_bar);
        __BaseUI.init_lable(asset, "ui_zi_tmmc", ref guilds_desc);
        __BaseUI.init_lable(asset, "ui_tm_heng", ref h_line);
        // Horizontal 20 px borders stretch the divider's middle without distorting its ends.
        // v_line does the same vertically.
        h_line.border = new RectOffset(20, 20, 0, 0);
        __BaseUI.init_lable(asset, "ui_tm_shu", ref v_line);
        v_line.border = new RectOffset(0, 0, 20, 20);
        __BaseUI.init_lable(asset, "ui_qizi_di", ref guilds_flag);
        __BaseUI.init_lable(asset, "ui_zi_srtm", ref create_guildname);
        __BaseUI.init_lable(asset, "ui_zi_tm", ref create_guild);
        __BaseUI.init_lable(asset, "ui_zi_cjtm", ref create_title);
        __BaseUI.init_lable(asset, "ui_tm_zi1", ref my_state);
        __BaseUI.init_lable(asset, "ui_zi_gg", ref my_announcement);
        __BaseUI.init_lable(asset, "ui_tm_ditu", ref my_flag);
        __BaseUI.init_lable(asset, "ui_zi_dqtm", ref my_glevel);
        __BaseUI.init_lable(asset, "icon_tm_di", ref event_bg);
        __BaseUI.init_lable(asset, "ui_zi_tmcj", ref event_lottery_name);
        __BaseUI.init_lable(asset, "ui_zi_jgxs", ref event_tree_name);
        __BaseUI.init_lable(asset, "ui_zi_tmjk", ref event_donate_name);
        __BaseUI.init_lable(asset, "ui_zi_sxfm", ref event_sd_name);
        __BaseUI.init_lable(asset, "ui_zi_biaoge2", ref member_title);
        __BaseUI.init_lable(asset, "icon_guanyuan", ref member_officer);
        __BaseUI.init_lable(asset, "icon_mengzhu", ref member_master);
        __BaseUI.init_lable(asset, "ui_zi_biaoge3", ref message_title);
        __BaseUI.init_lable(asset, "ui_zi_biaoge1", ref request_title);
        __BaseUI.init_lable(asset, "ui_zi_tmgg", ref setting_announcement);
        __BaseUI.init_lable(asset, "ui_zi_tmjs", ref setting_desc);
        __BaseUI.init_lable(asset, "ui_zi_rmtj", ref setting_cond);
        __BaseUI.init_lable(asset, "ui_zi_zdty", ref setting_autocond);
        __BaseUI.init_lable(asset, "icon_tm_shezhi_uable", ref setting_unable);
        __BaseUI.init_lable(asset, "ui_zi_wjdj", ref setting_level);
        __BaseUI.init_lable(asset, "ui_zi_jjcdj", ref setting_arena);
        __BaseUI.init_lable(asset, "ui_zi_ji", ref setting_ji);
        __BaseUI.init_lable(asset, "ui_zi_ming", ref setting_ming);
        __BaseUI.init_lable(asset, "ui_bar_juanxian", ref donate_panel);
        // 8 px borders let the panel stretch without distorting its corners.
        donate_panel.border = new RectOffset(8, 8, 8, 8);
        __BaseUI.init_lable(asset, "ui_zi_yijuanxian", ref donate_complete);
        __BaseUI.init_lable(asset, "ui_juanxiantu01", ref donate_icon[0]);
        __BaseUI.init_lable(asset, "ui_juanxiantu02", ref donate_icon[1]);
        __BaseUI.init_lable(asset, "ui_juanxiandi03", ref donate_icon[2]);
        __BaseUI.init_lable(asset, "ui_juanxiantu04", ref donate_icon_rec[0]);
        __BaseUI.init_lable(asset, "ui_juanxiantu05", ref donate_icon_rec[1]);
        __BaseUI.init_lable(asset, "ui_juanxiantu06", ref donate_icon_rec[2]);
        __BaseUI.init_lable(asset, "ui_zi_dqtm", ref donate_glevel);
        __BaseUI.init_lable(asset, "ui_juanxianjilu", ref donate_record);
        __BaseUI.init_lable(asset, "ui_juanxiandi", ref donate_reward_panel);
        __BaseUI.init_lable(asset, "ui_di", ref lottery_mask);
        // Wide side borders keep the mask's edges intact when it is stretched to 960 px.
        lottery_mask.border = new RectOffset(100, 100, 24, 24);
        __BaseUI.init_lable(asset, "ui_choujiang_2", ref lottery_focus);
        __BaseUI.init_lable(asset, "ui_tree_icondi3", ref tree_npc);
        __BaseUI.init_lable(asset, "ui_tree_icondi1", ref tree_frame);
        __BaseUI.init_lable(asset, "ui_choujiang", ref lottery_bg);
        __BaseUI.init_lable(asset, "ui_tree_di", ref tree_panel);
        __BaseUI.init_lable(asset, "icon_lan_di", ref lot_quality_frame[3]);
        __BaseUI.init_lable(asset, "icon_zi_di", ref lot_quality_frame[4]);
        __BaseUI.init_lable(asset, "ui_zi_member_cy", ref l_zi_member_cy);
        __BaseUI.init_lable(asset, "ui_zi_member_dj", ref l_zi_member_dj);
        __BaseUI.init_lable(asset, "ui_zi_member_jrgx", ref l_zi_member_jrgx);
        __BaseUI.init_lable(asset, "ui_zi_member_zgx", ref l_zi_member_zgx);
        __BaseUI.init_lable(asset, "ui_zi_member_dl", ref l_zi_member_dl);
        __BaseUI.init_lable(asset, "ui_zi_event_cysjjl", ref l_zi_event_cysjjl);
        __BaseUI.init_lable(asset, "ui_zi_event_shijian", ref l_zi_event_shijian);
        __BaseUI.init_lable(asset, "ui_zi_request_sqwj", ref l_zi_request_sqwj);
        __BaseUI.init_lable(asset, "ui_zi_request_dj", ref l_zi_request_dj);
        __BaseUI.init_lable(asset, "ui_zi_request_jjpm", ref l_zi_request_jjpm);
        __BaseUI.init_lable(asset, "ui_zi_request_sqsj", ref l_zi_request_sqsj);
        __BaseUI.init_lable(asset, "ui_tree_icondi22", ref l_ui_tree_icondi22);
        __BaseUI.init_lable(asset, "ui_phone_box5", ref ui_box5_black);
        ui_box5_black.border = new RectOffset(8, 8, 8, 8);
        b_lottery_png.make(asset, "button_choujiang_png");
        __BaseUI.init_lable(asset, "ui_kuang_di12", ref ui_kuang_di12_l);
        ui_kuang_di12_l.border = new RectOffset(6, 6, 6, 6);
        tree_title = (asset.Load("ui_tree_biaoti") as Texture2D);
        donate_title = (asset.Load("ui_tmjx_taitou") as Texture2D);
        guild_title = (asset.Load("ui_tm_taitou") as Texture2D);
        b_guilds_join.make(asset, "button_tm_jiaru");
        b_guilds_create.make(asset, "button_tm_chuangjian");
        b_guilds_fastjoin.make(asset, "button_tm_kuaisujiaru");
        // Both hover styles use the same image; only b_hover2 is marked as a selected button.
        b_hover.make_nonormal_1pic(asset, "ui_tm_hover", 5, 0);
        b_hover2.make_nonormal_1pic(asset, "ui_tm_hover", 5, 0);
        b_hover2.selected_button = true;
        b_create.make(asset, "button_chuangjian");
        b_cancel.make(asset, "button_quxiaochaungjian");
        b_my_other.make(asset, "button_qita");
        b_my_quit.make(asset, "button_tuichutongmeng");
        b_my_disband.make(asset, "button_jiesan");
        b_my_setting.make(asset, "button_shezhi");
        b_event.make(asset, "buttom_tm_huodong");
        // A selected tab draws with its hover look.
        b_event.selectedStyle.normal = b_event.selectStyle.hover;
        b_member.make(asset, "buttom_tm_chengyuan");
        b_member.selectedStyle.normal = b_member.selectStyle.hover;
        b_message.make(asset, "buttom_tm_shijian");
        b_message.selectedStyle.normal = b_message.selectStyle.hover;
        b_request.make(asset, "buttom_tm_shenhe");
        b_request.selectedStyle.normal = b_request.selectStyle.hover;
        b_request_yes.make(asset, "button_pizhun");
        b_request_no.make(asset, "buttom_tm_jujue");
        b_request_allno.make(asset, "button_hulue");
        b_setting_check.make(asset, "ui_xuanzhong");
        b_setting_confirm.make(asset, "button_qrsz");
        // b_popup is replaced by the shared _unable1 style, so the text colours set on the next
        // lines change that shared style too.
        b_popup = __BaseUI._unable1;
        b_popup.btnStyle.normal.textColor = __BaseUI._clrCyan;
        b_popup.btnStyle.hover.textColor = Color.white;
        b_donate[0] = new _ButtonStyle();
        b_donate[0].make(asset, "button_chujijuanxian");
        b_donate[1] = new _ButtonStyle();
        b_donate[1].make(asset, "button_putongjuanxian");
        b_donate[2] = new _ButtonStyle();
        b_donate[2].make(asset, "button_gaojijuanxian");
        b_callmember.make(asset, "button_tree_zhaohuanmengyou");
        b_summon.make(asset, "button_tree_zhaohuan");
        b_lottery.make(asset, "button_choujiang");
        b_event_lottery.make(asset, "button_choujiang2");
        b_event_tree.make(asset, "button_xianshu");
        b_event_donate.make(asset, "button_juanxian");
        b_event_sealdevil.make(asset, "button_sixiang");
        b_tree_join.make(asset, "button_jiaoguan");
        t_wrap.wordWrap = true;
        t_wrap.alignment = TextAnchor.UpperLeft;
        t_create.fontSize = 18;
        t_create.alignment = TextAnchor.MiddleCenter;
        t_create.normal.textColor = __BaseUI._clrCyan;
        t_numc.normal.textColor = Color.white;
        b_sort.make(asset, "button_paixu");
        // 9 and 4 px borders let the sort button stretch across a header's width.
        b_sort.setBorder(new RectOffset(9, 9, 4, 4));
        // The loading overlay is hidden, then the screen is shown and enabled.
        BaseAsset.lds.Hide();
        Visible();
        EnableAll();
        // A member with an unseen tree result gets it on open, through the overload that shows no
        // head count.
        if (Global.character_.idguild != 0L && Global.character_.members[Global.character_.id].tree_viewresult)
        {
            ShowTreeResult(3);
        }
    }

    private void cs_get_guilds()
    {
        CSGuildList_0x113 request = new CSGuildList_0x113();
        request.id = 1;
        // sc_get_guilds handles the reply. For a player without a guild, that reply also starts
        // loading the screen.
        RootUI.m_client.Send(275, request, sc_get_guilds);
    }

    /// <summary>
    /// Guild list reply. Guilds are merged into the cache and sorted by level. Members see it as
    /// "other guilds"; players without a guild start loading the screen.
    /// </summary>
    private void sc_get_guilds(MemoryStream stream, object arg)
    {
        // With no reply data, the screen is only enabled again.
        if (stream == null)
        {
            Enable();
            return;
        }
        SCGuildList_0x113 response = Serializer.Deserialize<SCGuildList_0x113>(stream);
        foreach (SCGuildOne guild in response.guilds)
        {
            // Guilds are merged into the cache. Nothing is cleared here, so entries from earlier
            // lists stay.
            Global.character_.addGuild(guild);
        }
        Global.character_.change_guild_sort("level", true);
        if (Global.character_.idguild != 0L)
        {
            Enable();
            show_list = true;
        }
        else
        {
            // A player without a guild sees the screen only after this reply, because LoadInfo
            // waits for it.
            BaseAsset.lds.Visible_sub();
            CollectingStart(false);
            StartLoading();
        }
    }

    private void OnCloseGuild()
    {
        // The sub UI is cleared before hiding, and Hide leaves the tree first.
        MainUI.SetSubUI(null);
        Hide();
    }

    private void cs_join_guild(ulong id)
    {
        CSGuildApply_0x120 request = new CSGuildApply_0x120();
        request.id = id;
        RootUI.m_client.Send(288, request, sc_join_guild);
    }

    /// <summary>
    /// Join reply. State 2 means joined at once: guild info is stored and any other pending
    /// applications are dropped. States 0, 1 and 3 show different notices.
    /// </summary>
    private void sc_join_guild(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            msgbox.setMessage(__BaseUI.load_str(20302u), __BaseUI.load_str(20303u), rmg);
            return;
        }
        SCGuildApply_0x120 response = Serializer.Deserialize<SCGuildApply_0x120>(stream);
        if (response.state == 0)
        {
            Enable();
            msgbox.setMessage(__BaseUI.load_str(20304u), __BaseUI.load_str(20305u), rmg);
        }
        else if (response.state == 1)
        {
            Enable();
            msgbox.setMessage(__BaseUI.load_str(20306u), __BaseUI.load_str(20307u), rmg);
        }
        else if (response.state == 2)
        {
            // The joined guild is stored, and the next pass shows the own-guild page from it.
            Global.character_.pos_guildinfo(response.info);
            Global.character_.apply_list.Clear();
            Enable();
        }
        else if (response.state == 3)
        {
            Enable();
            msgbox.setMessage(__BaseUI.load_str(20304u), __BaseUI.load_str(20308u), rmg);
        }
    }

    private void cs_fastjoin_guild()
    {
        CSGuildFastJoin_0x121 request = new CSGuildFastJoin_0x121();
        RootUI.m_client.Send(289, request, sc_fastjoin_guild);
    }

    /// <summary>
    /// Fast-join reply. On success the guild info is stored and applications are cleared as in a
    /// normal join.
    /// </summary>
    private void sc_fastjoin_guild(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }
        SCGuildFastJoin_0x121 response = Serializer.Deserialize<SCGuildFastJoin_0x121>(stream);
        if (response.state)
        {
            Global.character_.pos_guildinfo(response.info);
            Global.character_.apply_list.Clear();
        }
        else
        {
            __BaseUI.GetMessageBox().setMessage(__BaseUI.load_str(20309u), __BaseUI.load_str(20310u), rmg);
        }
        // The screen is enabled on both outcomes.
        Enable();
    }

    /// <summary>
    /// Returns true when the guild has no requirement. Arena ranks count down, so a larger number
    /// is worse; a limit of 0 means no arena limit.
    /// </summary>
    private bool guild_checkcondition(Guild g)
    {
        if (!g.request_requirement)
        {
            return true;
        }
        // The player's level must be at least the guild's minimum.
        if (g.request_min_level > Global.character_.level)
        {
            return false;
        }
        // Example: with a limit of 50, rank 80 fails and rank 30 passes.
        if (g.request_min_arenarank > 0 && g.request_min_arenarank < Global.character_.arena.rank)
        {
            return false;
        }
        return true;
    }

    private void cs_create_guild()
    {
        CSGuildCreate_0x11a request = new CSGuildCreate_0x11a();
        request.name = input_guildname;
        RootUI.m_client.Send(282, request, sc_create_guild);
    }

    /// <summary>
    /// Create reply. State 0 is success and installs the new guild with its single member and its
    /// messages. States 1–4 and any other value show notices.
    /// </summary>
    private void sc_create_guild(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            msgbox.setMessage(__BaseUI.load_str(20302u), __BaseUI.load_str(20303u), rmg);
            return;
        }
        SCGuildCreate_0x11a response = Serializer.Deserialize<SCGuildCreate_0x11a>(stream);
        switch (response.state)
        {
            default:
                Enable();
                msgbox.setMessage(__BaseUI.load_str(20313u), __BaseUI.load_str(20318u), rmg);
                break;
            case 1:
                Enable();
                msgbox.setMessage(__BaseUI.load_str(20313u), __BaseUI.load_str(20315u), rmg);
                break;
            case 2:
                Enable();
                msgbox.setMessage(__BaseUI.load_str(20313u), __BaseUI.load_str(20316u), rmg);
                break;
            case 3:
                Enable();
                msgbox.setMessage(__BaseUI.load_str(20313u), __BaseUI.load_str(20314u), rmg);
                break;
            case 4:
                Enable();
                msgbox.setMessage(__BaseUI.load_str(20313u), __BaseUI.load_str(20317u), rmg);
                break;
            case 0:
                // Success stores idguild, the guild, its first member and its messages before the
                // dialog closes. The next pass then shows the own-guild page, since idguild is no
                // longer 0.
                Global.character_.idguild = response.info.myguild;
                Global.character_.addGuild(response.info.guild);
                Global.character_.addGuildMember(response.info.members[0]);
                foreach (db_guild_message msg in response.info.msgs)
                {
                    Global.character_.addGuildMessage(msg);
                }
                subwindow = string.Empty;
                Enable();
                break;
        }
    }

    /// <summary>
    /// Removes double quotes, single quotes and ideographic spaces, then truncates to length.
    /// Ordinary spaces are trimmed only from the ends, and only when allowspace is false.
    /// </summary>
    public static string _stringfilter(string input, int length, bool allowspace)
    {
        if (!allowspace)
        {
            // Trimming runs before the length cut, so spaces at the ends don't use up characters.
            input = input.Trim();
        }
        input = input.Replace("\"", string.Empty);
        input = input.Replace("'", string.Empty);
        input = input.Replace("\u3000", string.Empty);
        if (input.Length > length)
        {
            // Example: "Dragon's" Den with length 6 becomes Dragons Den and then Dragon.
            return input.Substring(0, length);
        }
        return input;
    }

    private void guild_quit(bool bOK, object[] objs)
    {
        if (bOK)
        {
            // The screen is enabled right after sending, before sc_quit arrives.
            cs_quit();
            Enable();
        }
        else
        {
            Enable();
        }
    }

    private void cs_quit()
    {
        CSGuildQuit_0x11c request = new CSGuildQuit_0x11c();
        RootUI.m_client.Send(284, request, sc_quit);
    }

    /// <summary>
    /// After leaving, local guild data is cleared and LoadInfo reloads the screen as for a player
    /// without a guild.
    /// </summary>
    private void sc_quit(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            msgbox.setMessage(__BaseUI.load_str(20302u), __BaseUI.load_str(20303u), rmg);
        }
        else
        {
            // With idguild at 0, LoadInfo takes the no-guild path and fetches the list again.
            Global.character_.idguild = 0L;
            // The member, donor, recruit and message caches are emptied, so nothing from the old
            // guild is shown.
            Global.character_.members.Clear();
            Global.character_.members_sort.Clear();
            Global.character_.recruits.Clear();
            Global.character_.msgs.Clear();
            LoadInfo();
        }
    }

    /// <summary>
    /// Rank rules: class 4 may do everything listed. Class 3 may only recruit and kick. Unknown
    /// actions are refused.
    /// </summary>
    private bool _check_class(string act)
    {
        // The rank comes from the player's own entry in members, not from char_member.
        int class_type = Global.character_.members[Global.character_.id].class_type;
        bool result = false;
        switch (act)
        {
            case "guild_setting":
                if (class_type == 4)
                {
                    result = true;
                }
                break;
            case "guild_recruit":
                if (class_type == 4 || class_type == 3)
                {
                    result = true;
                }
                break;
            case "guild_member":
                if (class_type == 4)
                {
                    result = true;
                }
                break;
            case "guild_disband":
                if (class_type == 4)
                {
                    result = true;
                }
                break;
            case "guild_kick":
                if (class_type == 4 || class_type == 3)
                {
                    result = true;
                }
                break;
        }
        return result;
    }

    private void LoadTree()
    {
        // A sub-asset load. AssetLoaded creates the tree when guild_tree arrives.
        AddAssetSub("guild_tree");
        StartLoadingSub();
    }

    /// <summary>
    /// The tree is instantiated only while the tree page is still open and no instance exists, so a
    /// late load after closing is ignored.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        if (!(AssetName == "guild_tree") || !(page == "tree") || !(m_guild_tree == null))
        {
            return;
        }
        m_guild_tree = (BaseAsset.Instantiate_mainAsset("guild_tree") as GameObject);
        if (m_guild_tree != null)
        {
            // Parenting to this UI means the tree moves and is destroyed with it.
            m_guild_tree.transform.parent = base.transform;
        }
        BaseUI.CloseGlobalFog(m_guild_tree);
    }

    /// <summary>
    /// Age text: under an hour uses one string, then whole hours, then whole days. For example,
    /// 7300 s gives 2 hours.
    /// </summary>
    private string get_time_str(uint unixtime)
    {
        int elapsed = (int)(TimeUtil.Now - unixtime);
        string result = string.Empty;
        if (elapsed < 3600)
        {
            result = __BaseUI.load_str(20327u);
        }
        else if (elapsed < 86400)
        {
            result = __BaseUI.load_str(20328u, elapsed / 3600);
        }
        else
        {
            // Whole days by integer division; 200000 s gives 2.
            result = __BaseUI.load_str(20329u, elapsed / 86400);
        }
        return result;
    }

    private void cs_recruit_accept(ulong id)
    {
        CSGuildRequestAccept_0x128 request = new CSGuildRequestAccept_0x128();
        request.target = id;
        // The target id also goes as arg, so the reply knows which request to remove.
        RootUI.m_client.Send(296, request, sc_recruit_accept, id);
    }

    private void cs_recruit_refuse(ulong id)
    {
        CSGuildRequestRefuse_0x129 request = new CSGuildRequestRefuse_0x129();
        request.target = id;
        RootUI.m_client.Send(297, request, sc_recruit_refuse, id);
    }

    /// <summary>
    /// The request is removed from the list whether or not acceptance succeeded, since a failure
    /// means it can no longer be accepted.
    /// </summary>
    private void sc_recruit_accept(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            msgbox.setMessage(__BaseUI.load_str(20302u), __BaseUI.load_str(20303u), rmg);
            return;
        }
        SCGuildRequestAccept_0x128 response = Serializer.Deserialize<SCGuildRequestAccept_0x128>(stream);
        if (response.state)
        {
            Enable();
            Global.character_.recruits.Remove((ulong)arg);
        }
        else
        {
            Enable();
            msgbox.setMessage(__BaseUI.load_str(20309u), __BaseUI.load_str(20331u), rmg);
            Global.character_.recruits.Remove((ulong)arg);
        }
    }

    private void sc_recruit_refuse(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            msgbox.setMessage(__BaseUI.load_str(20302u), __BaseUI.load_str(20303u), rmg);
            return;
        }
        SCGuildRequestRefuse_0x129 response = Serializer.Deserialize<SCGuildRequestRefuse_0x129>(stream);
        // Unlike accept, a failed refuse leaves the request in the list.
        if (response.state)
        {
            Enable();
            Global.character_.recruits.Remove((ulong)arg);
        }
        else
        {
            Enable();
            msgbox.setMessage(__BaseUI.load_str(20309u), __BaseUI.load_str(20309u), rmg);
        }
    }

    private void cs_recruit_refuseall()
    {
        CSGuildRecruitRefuseAll_0x15d request = new CSGuildRecruitRefuseAll_0x15d();
        RootUI.m_client.Send(349, request, sc_recruit_refuseall);
    }

    public void sc_recruit_refuseall(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }
        SCGuildRecruitRefuseAll_0x15d response = Serializer.Deserialize<SCGuildRecruitRefuseAll_0x15d>(stream);
        if (response.state)
        {
            // Success empties the recruit cache, which empties the request list too.
            Global.character_.recruits.Clear();
            Enable();
        }
        else
        {
            Enable();
            msgbox.setMessage(__BaseUI.load_str(20309u), __BaseUI.load_str(20309u), rmg);
        }
    }

    private void DisbandGuild(bool bOK, object[] objs)
    {
        if (bOK)
        {
            // On OK the screen stays disabled until sc_disband_guild replies.
            cs_disband_guild();
        }
        else
        {
            Enable();
        }
    }

    private void cs_disband_guild()
    {
        CSGuildDisband_0x15f request = new CSGuildDisband_0x15f();
        RootUI.m_client.Send(351, request, sc_disband_guild);
    }

    private void sc_disband_guild(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }
        SCGuildDisband_0x15f response = Serializer.Deserialize<SCGuildDisband_0x15f>(stream);
        // Only a failed disband enables the screen again here.
        if (!response.state)
        {
            Enable();
        }
    }

    public override void Visible()
    {
        base.Visible();
    }

    /// <summary>
    /// Non-phone settings editor with the same rules as DrawSetting_Phone: it uses _rect
    /// coordinates and single-line TextFields for the two limits, and sends through
    /// cs_change_setting.
    /// </summary>
    private void DrawSetting()
    {
        __BaseUI.Label(__BaseUI._rect(27f, 35f, 315f, 135f), string.Empty, __BaseUI._boxnew6Style);
        __BaseUI.Label(__BaseUI._rect(27f, 179f, 315f, 135f), string.Empty, __BaseUI._boxnew6Style);
        __BaseUI.Label(__BaseUI._rect(349f, 35f, 190f, 134f), string.Empty, __BaseUI._boxnew6Style);
        __BaseUI.Label(__BaseUI._rect(34f, 44f, 135f, 18f), string.Empty, setting_announcement);
        __BaseUI.Label(__BaseUI._rect(34f, 188f, 135f, 18f), string.Empty, setting_desc);
        __BaseUI.Label(__BaseUI._rect(368f, 45f, 59f, 18f), string.Empty, setting_cond);
        __BaseUI.Label(__BaseUI._rect(358f, 85f, 114f, 17f), string.Empty, setting_level);
        __BaseUI.Label(__BaseUI._rect(358f, 115f, 115f, 17f), string.Empty, setting_arena);
        __BaseUI.Label(__BaseUI._rect(475f, 82f, 60f, 22f), string.Empty, __BaseUI._inputBgStyle);
        __BaseUI.Label(__BaseUI._rect(475f, 110f, 60f, 22f), string.Empty, __BaseUI._inputBgStyle);
        __BaseUI.Label(__BaseUI._rect(515f, 85f, 16f, 16f), string.Empty, setting_ji);
        __BaseUI.Label(__BaseUI._rect(515f, 113f, 16f, 16f), string.Empty, setting_ming);
        __BaseUI.Label(__BaseUI._rect(368f, 211f, 113f, 17f), string.Empty, setting_autocond);
        if (__BaseUI._chknewStyle.Button(true, !set_cond, __BaseUI._rect(467f, 39f, 29f, 29f), string.Empty))
        {
            Logger.Log(set_cond.ToString());
            set_cond = !set_cond;
        }
        if (!set_cond)
        {
            __BaseUI.Label(__BaseUI._rect(356f, 73f, 180f, 89f), string.Empty, setting_unable);
        }
        else
        {
            t_numc.normal.textColor = Color.white;
            string text = set_level.ToString();
            text = GUI.TextField(__BaseUI._rect(475f, 82f, 32f, 22f), text, 3, t_numc);
            if (text == string.Empty)
            {
                set_level = 0;
            }
            else
            {
                int.TryParse(text, out set_level);
                if (set_level < 0)
                {
                    set_level = 1;
                }
                else if (set_level > 100)
                {
                    set_level = 100;
                }
            }
            text = set_arena.ToString();
            text = GUI.TextField(__BaseUI._rect(475f, 110f, 32f, 22f), text, 3, t_numc);
            if (text == string.Empty)
            {
                set_arena = 0;
            }
            else
            {
                int.TryParse(text, out set_arena);
                if (set_arena < 0)
                {
                    set_arena = 1;
                }
                else if (set_arena > 100)
                {
                    set_arena = 100;
                }
            }
        }
        if (__BaseUI._chknewStyle.Button(true, !set_autocond, __BaseUI._rect(496f, 202f, 29f, 29f), string.Empty))
        {
            Logger.Log(set_autocond.ToString());
            set_autocond = !set_autocond;
        }
        string edited = set_announcement;
        edited = GUI.TextArea(__BaseUI._rect(35f, 68f, 293f, 90f), edited, 60, t_wrap);
        if (edited != set_announcement)
        {
            edited = _stringfilter(edited, 60, true);
            set_announcement = edited;
        }
        edited = set_desc;
        edited = GUI.TextArea(__BaseUI._rect(35f, 212f, 293f, 90f), edited, 60, t_wrap);
        if (edited != set_desc)
        {
            edited = _stringfilter(edited, 60, true);
            set_desc = edited;
        }
        if (b_setting_confirm.Button(true, __BaseUI._rect(359f, 290f, 80f, 22f), string.Empty))
        {
            Disable();
            cs_change_setting();
        }
        if (b_cancel.Button(true, __BaseUI._rect(455f, 290f, 80f, 22f), string.Empty))
        {
            subwindow = string.Empty;
        }
    }

    /// <summary>
    /// Sends only the changed groups. Any change to the requirement, auto-approve, level or arena
    /// sends all four together.
    /// </summary>
    private void cs_change_setting()
    {
        bool annoChanged = false;
        if (set_announcement != char_guild.announcement)
        {
            annoChanged = true;
        }
        bool descChanged = false;
        if (set_desc != char_guild.desc)
        {
            descChanged = true;
        }
        bool reqChanged = false;
        if (set_cond != char_guild.request_requirement)
        {
            reqChanged = true;
        }
        if (set_autocond != char_guild.request_auto_approve)
        {
            reqChanged = true;
        }
        if (set_level != char_guild.request_min_level)
        {
            reqChanged = true;
        }
        if (set_arena != char_guild.request_min_arenarank)
        {
            reqChanged = true;
        }
        // When nothing changed, the dialog closes and the screen is enabled without a request.
        if (!annoChanged && !descChanged && !reqChanged)
        {
            Enable();
            subwindow = string.Empty;
            return;
        }
        CSGuildSetting_0x160 request = new CSGuildSetting_0x160();
        // Example: changing only the description sends desc_set true and the new text, with
        // anno_set and req_set false.
        request.anno_set = annoChanged;
        if (annoChanged)
        {
            request.anno = set_announcement;
        }
        request.desc_set = descChanged;
        if (descChanged)
        {
            request.desc = set_desc;
        }
        request.req_set = reqChanged;
        if (reqChanged)
        {
            request.requirement = set_cond;
            request.req_auto = set_autocond;
            // The limits are sent as uint; the editor's clamp keeps them between 0 and 100.
            request.req_level = (uint)set_level;
            request.req_arena = (uint)set_arena;
        }
        RootUI.m_client.Send(352, request, sc_change_setting);
    }

    private void sc_change_setting(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }
        SCGuildSetting_0x160 response = Serializer.Deserialize<SCGuildSetting_0x160>(stream);
        if (response.state)
        {
            // Every edited value is copied back; the unchanged ones already equal char_guild's
            // values.
            char_guild.announcement = set_announcement;
            char_guild.desc = set_desc;
            char_guild.request_requirement = set_cond;
            char_guild.request_auto_approve = set_autocond;
            // Limits are stored as bytes. The editor keeps them within 0–100.
            char_guild.request_min_level = (byte)set_level;
            char_guild.request_min_arenarank = (byte)set_arena;
        }
        subwindow = string.Empty;
        Enable();
    }

    private void _hidepopup()
    {
        popup_type = string.Empty;
    }

    private void OnConfirmRetire(bool bOK, object[] objs)
    {
        if (bOK)
        {
            cs_changemaster();
        }
        else
        {
            Enable();
        }
    }

    /// <summary>
    /// Non-phone popup height: 13 px plus 20 per button, counted as in the single-column phone
    /// version. Your own row gives 33 px.
    /// </summary>
    private int _pop_member_getheight(GuildMember minfo)
    {
        int baseHeight = 13;
        int buttonCount = 0;
        if (minfo.id == Global.character_.id)
        {
            buttonCount = 1;
        }
        else
        {
            buttonCount = 4;
            if (_check_class("guild_member"))
            {
                buttonCount++;
            }
            if (_check_class("guild_kick") && minfo.class_type < char_member.class_type)
            {
                buttonCount++;
            }
            if (char_member.class_type == 4)
            {
                buttonCount++;
            }
        }
        return baseHeight + buttonCount * 20;
    }

    private void cs_promote()
    {
        CSGuildPromote_0x132 request = new CSGuildPromote_0x132();
        // The target is member_curselect at the time of sending.
        request.target = member_curselect;
        RootUI.m_client.Send(306, request, sc_promote);
    }

    private void sc_promote(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }
        SCGuildPromote_0x132 response = Serializer.Deserialize<SCGuildPromote_0x132>(stream);
        if (response.state)
        {
            Enable();
            // The member is named from lastm, captured when the button was pressed.
            __BaseUI.GetMessageBox().setMessage(__BaseUI.load_str(20340u), __BaseUI.load_str(20341u, lastm.name), rmg);
        }
        else
        {
            Enable();
            __BaseUI.GetMessageBox().setMessage(__BaseUI.load_str(20309u), __BaseUI.load_str(20342u), rmg);
        }
    }

    private void cs_downgrade()
    {
        CSGuildDownGrade_0x133 request = new CSGuildDownGrade_0x133();
        request.target = member_curselect;
        RootUI.m_client.Send(307, request, sc_downgrade);
    }

    private void sc_downgrade(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }
        SCGuildDownGrade_0x133 response = Serializer.Deserialize<SCGuildDownGrade_0x133>(stream);
        if (response.state)
        {
            Enable();
            // The name is read from the members table by member_curselect when the reply arrives.
            msgbox.setMessage(__BaseUI.load_str(20340u), __BaseUI.load_str(20343u, Global.character_.members[member_curselect].name), rmg);
        }
        else
        {
            Enable();
            msgbox.setMessage(__BaseUI.load_str(20309u), __BaseUI.load_str(20342u), rmg);
        }
    }

    private void cs_kick()
    {
        CSGuildKick_0x134 request = new CSGuildKick_0x134();
        request.target = member_curselect;
        RootUI.m_client.Send(308, request, sc_kick);
    }

    private void sc_kick(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }
        SCGuildKick_0x134 response = Serializer.Deserialize<SCGuildKick_0x134>(stream);
        if (response.state)
        {
            Enable();
            msgbox.setMessage(__BaseUI.load_str(20340u), __BaseUI.load_str(20344u, lastm.name), rmg);
        }
        else
        {
            Enable();
            msgbox.setMessage(__BaseUI.load_str(20309u), __BaseUI.load_str(20342u), rmg);
        }
    }

    private void cs_changemaster()
    {
        CSGuildChangeMaster_0x11d request = new CSGuildChangeMaster_0x11d();
        request.id = member_curselect;
        RootUI.m_client.Send(285, request, sc_changemaster);
    }

    private void sc_changemaster(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }
        SCGuildChangeMaster_0x11d response = Serializer.Deserialize<SCGuildChangeMaster_0x11d>(stream);
        if (response.state)
        {
            Enable();
            msgbox.setMessage(__BaseUI.load_str(20340u), __BaseUI.load_str(20345u, Global.character_.members[member_curselect].name), rmg);
        }
        else
        {
            Enable();
            msgbox.setMessage(__BaseUI.load_str(20309u), __BaseUI.load_str(20342u), rmg);
        }
    }

    private void ResumeMoney(bool bOK, object[] objs)
    {
        if (bOK)
        {
            // On OK the wealth screen opens with exchangeOnClose, which brings this screen back
            // afterwards.
            MainUI._resource_wealth(exchangeOnClose);
            Enable();
        }
        else
        {
            Enable();
        }
    }

    private void exchangeOnClose()
    {
        // The screen is looked up on the root UI by component name; handle_sub_ui decides whether
        // it reloads.
        GuildUI_3 guildUI = GetRootUI().GetComponent("GuildUI_3") as GuildUI_3;
        if (MainUI.handle_sub_ui(guildUI, "GuildUI"))
        {
            guildUI.SubLoading();
        }
    }

    /// <summary>
    /// type is the tier 1–3. It goes out in the amount field and comes back in arg.
    /// </summary>
    private void cs_donate(int type)
    {
        CSGuildDonate_0x12d request = new CSGuildDonate_0x12d();
        request.amount = (uint)type;
        // The tier is passed again as arg to sc_donate.
        RootUI.m_client.Send(301, request, sc_donate, type);
    }

    private void sc_donate(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }
        SCGuildDonate_0x12d response = Serializer.Deserialize<SCGuildDonate_0x12d>(stream);
        if (response.state)
        {
            List<_Treasure> rewards = new List<_Treasure>();
            for (int i = 0; i < response.bonus.Count; i++)
            {
                _Treasure treasure = new _Treasure();
                treasure.make(response.bonus[i]);
                rewards.Add(treasure);
            }
            BattleResultUI battleResultUI = GetBattleResultUI();
            // donate_bonus enables everything when the reward box closes, so the screen stays
            // disabled until then.
            battleResultUI.Set(rmg, string.Empty, string.Empty, 0, 0, rewards, donate_bonus);
            battleResultUI.MyLoading();
            // Cost is deducted locally from whichever currency the server reports.
            if (response.money > 0)
            {
                // The server's amount is applied as a negative change, for example -1000 for tier
                // 1.
                Global.character_.addParam("money", 0, -response.money);
            }
            else if (response.gold > 0)
            {
                Global.character_.addParam("gold", 0, -response.gold);
            }
        }
        else
        {
            Enable();
        }
    }

    private void donate_bonus()
    {
        EnableAll();
    }

    /// <summary>
    /// Fills the result text: :str1: is head count × 10 and :str2: is 300. Only result 1 marks the
    /// result as seen on the server and locally.
    /// </summary>
    private void ShowTreeResult(int resultid, uint headcount)
    {
        // The text key is built from the result id, for example guild_tree_result1.
        string text = __BaseUI.get_string("guild_tree_result" + resultid);
        text = text.Replace(":str1:", (headcount * 10).ToString());
        text = text.Replace(":str2:", 300.ToString());
        // OnTreeResult runs when the box closes; it clears the page and ends phase 10.
        __BaseUI.GetMessageBox().setMessage(string.Empty, text, rmg, OnTreeResult, false);
        if (resultid == 1)
        {
            cs_treenotice();
            Global.character_.members[Global.character_.id].tree_viewresult = false;
        }
    }

    /// <summary>
    /// Used when the screen opens: it shows no head count, and it always sends the notice and marks
    /// the result seen.
    /// </summary>
    private void ShowTreeResult(int resultid)
    {
        string text = __BaseUI.get_string("guild_tree_result" + resultid);
        text = text.Replace(":str2:", 300.ToString());
        __BaseUI.GetMessageBox().setMessage(string.Empty, text, rmg, OnTreeResult, false);
        cs_treenotice();
        Global.character_.members[Global.character_.id].tree_viewresult = false;
    }

    private void cs_treenotice()
    {
        CSGuildTreeNotice_0x167 request = new CSGuildTreeNotice_0x167();
        // Sent with no reply handler.
        RootUI.m_client.Send(359, request, null);
    }

    private void cs_join_tree()
    {
        CSTreeJoin_0x136 request = new CSTreeJoin_0x136();
        RootUI.m_client.Send(310, request, sc_join_tree);
        // Reset before the reply so a finished state from an earlier round isn't carried over.
        tree_phase = 0;
    }

    /// <summary>
    /// The join reply replaces the seat list. Member icons not yet loaded are queued for loading.
    /// </summary>
    private void sc_join_tree(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }
        SCTreeJoin_0x136 response = Serializer.Deserialize<SCTreeJoin_0x136>(stream);
        tree_ids.Clear();
        bool needLoad = false;
        // Ids of 0 are empty seats and are kept so that the seat positions hold.
        foreach (ulong id in response.id)
        {
            tree_ids.Add(id);
            if (id > 0 && Global.character_.members.ContainsKey(id) && Global.character_.members[id].texIcon == null)
            {
                AddAssetSub(Global.character_.members[id].icon);
                needLoad = true;
            }
        }
        // Finished: phase 1 if the player has an unseen result, otherwise 2. DrawTree_Phone shows
        // the result.
        if (response.finished)
        {
            if (char_member.tree_viewresult)
            {
                tree_phase = 1;
            }
            else
            {
                tree_phase = 2;
            }
            last_head_count = response.headcount;
        }
        if (needLoad)
        {
            StartLoadingSub();
        }
        // Any reply with data marks the player joined, even one that reports a finished event.
        if (!tree_joined)
        {
            tree_joined = true;
        }
        Enable();
    }

    /// <summary>
    /// After any sub-load, fills in textures for seated members and wheel prizes that lack them.
    /// </summary>
    public override void LoadSuccessSub(string AssetName)
    {
        base.LoadSuccessSub(AssetName);
        // On each sub-load, textures are loaded again for every seated member, not just those
        // queued. 0 and unknown ids are skipped.
        foreach (ulong tree_id in tree_ids)
        {
            if (tree_id > 0 && Global.character_.members.ContainsKey(tree_id))
            {
                Global.character_.members[tree_id].texIcon = BaseAsset.LoadTexture(Global.character_.members[tree_id].icon);
            }
        }
        foreach (_Treasure lot in lots)
        {
            // Only prizes still without an icon are loaded.
            if (lot.texIcon == null)
            {
                lot.texIcon = BaseAsset.LoadTexture(lot.getIconName());
            }
        }
    }

    /// <summary>
    /// Server push with one new seat. If the event finished before this player joined, the seats
    /// are cleared instead of showing a result.
    /// </summary>
    public void handleTree(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }
        // needLoad starts true, so every push starts a sub-load unless the clear below resets it.
        bool needLoad = true;
        SCTreeUpdate_0x157 update = Serializer.Deserialize<SCTreeUpdate_0x157>(stream);
        // The new seat is appended, so seats follow the order in which pushes arrive.
        tree_ids.Add(update.id);
        if (update.id > 0 && Global.character_.members.ContainsKey(update.id) && Global.character_.members[update.id].texIcon == null)
        {
            AddAssetSub(Global.character_.members[update.id].icon);
            needLoad = true;
        }
        if (update.finished)
        {
            if (tree_joined)
            {
                if (Global.character_.members[Global.character_.id].tree_viewresult)
                {
                    tree_phase = 1;
                }
                else
                {
                    tree_phase = 2;
                }
                last_head_count = update.headcount;
            }
            else
            {
                tree_ids.Clear();
                needLoad = false;
            }
        }
        if (needLoad)
        {
            StartLoadingSub();
        }
    }

    private void cs_summon(bool bOK, object[] objs)
    {
        // Cancel enables the screen again; OK sends the summon and waits for its reply.
        if (!bOK)
        {
            Enable();
            return;
        }
        CSTreeSummon_0x158 request = new CSTreeSummon_0x158();
        RootUI.m_client.Send(344, request, sc_summon);
    }

    private void sc_summon(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
        }
        else
        {
            // Summon costs 10 gold, the same amount passed to the confirm dialog.
            Global.character_.addParam("gold", 0, -10);
            Enable();
        }
    }

    /// <summary>
    /// Builds the wheel from the lottery templates for the current guild level, keeping prize,
    /// quality and id aligned by index, and queues the icons.
    /// </summary>
    private void make_lottery()
    {
        lots.Clear();
        ids.Clear();
        lot_quality.Clear();
        guild_level = char_guild.level;
        foreach (DictionaryEntry template in Global.getTemplates("guild_lottery"))
        {
            _guild_lottery lottery = template.Value as _guild_lottery;
            // Only templates at exactly the guild's level are used, and their order of enumeration
            // sets the order of the slots.
            if (guild_level == lottery.level)
            {
                _Treasure treasure = new _Treasure();
                treasure.make(lottery.idtreasure_type, lottery.param0, lottery.param1);
                lots.Add(treasure);
                lot_quality.Add((uint)lottery.quality);
                ids.Add((int)lottery.id);
                // Each icon is queued. One StartLoadingSub after the loop loads them all, and
                // LoadSuccessSub assigns the textures.
                AddAssetSub(treasure.getIconName());
            }
        }
        StartLoadingSub();
    }

    private void cs_lottery()
    {
        CSGuildLottery_0x12e request = new CSGuildLottery_0x12e();
        RootUI.m_client.Send(302, request, sc_lottery);
    }

    private void sc_lottery(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }
        // Id 255 means no spin took place.
        SCGuildLottery_0x12e response = Serializer.Deserialize<SCGuildLottery_0x12e>(stream);
        if (response.id == 255)
        {
            Enable();
            return;
        }
        target_lottery = (int)response.id;
        for (int i = 0; i < 8; i++)
        {
            // The template id in the reply is mapped to a wheel slot through ids.
            if (ids[i] == target_lottery)
            {
                // Puts the landing point at 48 slots (six full turns) plus the slot index plus a
                // fraction. rand.Next(0, 1) always returns 0 because its upper bound is exclusive.
                // For example, slot 3 gives step 51.x.
                step = rand.NextDouble() + (double)(rand.Next(0, 1) + 6) * 8.0 + (double)i;
                get_treasure = lots[i];
                break;
            }
        }
        // Chosen so that decelerating from 32 stops exactly after step units; see Update.
        dacc = 512.0 / step;
        // The highlight moves off -1, which disables the spin button for the whole animation.
        cur_highlight = 0;
        lottime = 0.0;
        lotting = true;
        // The spin count and contribution are reduced locally, matching the local checks made
        // before a spin.
        char_member.guild_lottery_count--;
        char_member.contribution -= 400u;
        // The message is held until the spin ends; see DrawLottery_Phone2.
        if (response.msg != null)
        {
            tempmsg = response.msg;
        }
    }

    private void ResumeUI()
    {
        // Both resets make the next spin possible.
        cur_highlight = -1;
        EnableAll();
    }

    private void OnTreeResult(bool bOK, object[] objs)
    {
        if (page != string.Empty)
        {
            // With the page cleared, the next pass draws the own-guild page.
            page = string.Empty;
        }
        if (tree_phase == 10)
        {
            // Phase 10 goes back to 0, so a later finish can show its result.
            tree_phase = 0;
        }
        Enable();
    }

    /// <summary>
    /// Switches to the tree page and starts loading the 3D asset. Join state stays cleared until
    /// the reply reports the seats.
    /// </summary>
    public void cs_tree_openui()
    {
        CSGuildTreeOpenUI_0x17a request = new CSGuildTreeOpenUI_0x17a();
        RootUI.m_client.Send(378, request, sc_tree_openui);
        tree_joined = false;
        tree_openui = false;
        page = "tree";
        subwindow = string.Empty;
        // LoadTree starts the 3D asset now. AssetLoaded checks that the page is still tree when
        // the asset arrives.
        LoadTree();
    }

    private void sc_tree_openui(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            Enable();
            return;
        }
        SCGuildTreeOpenUI_0x17a response = Serializer.Deserialize<SCGuildTreeOpenUI_0x17a>(stream);
        // state true means a new round: the old phase is dropped. The old seats are always
        // dropped before the reply's seats are added.
        if (response.state)
        {
            tree_phase = 0;
        }
        tree_ids.Clear();
        bool needLoad = false;
        foreach (ulong id in response.id)
        {
            tree_ids.Add(id);
            if (id > 0 && Global.character_.members.ContainsKey(id) && Global.character_.members[id].texIcon == null)
            {
                AddAssetSub(Global.character_.members[id].icon);
                needLoad = true;
            }
        }
        // Finding the player's own id among the seats marks them joined, which hides the join
        // slot.
        if (tree_ids.Contains(Global.character_.id))
        {
            tree_joined = true;
        }
        if (needLoad)
        {
            StartLoadingSub();
        }
        // Set last, so the join slot can't appear before the seats and the joined state are known.
        tree_openui = true;
    }

    private void cs_leave_tree()
    {
        CSGuildTreeLeaveUI_0x17b request = new CSGuildTreeLeaveUI_0x17b();
        // Sent with no reply handler. OnCloseTree sends it only while the screen is visible.
        RootUI.m_client.Send(379, request, null);
    }
}
