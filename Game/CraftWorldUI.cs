/*
 * Runs the phone screen of a two-team knockout tournament. It draws a header with countdowns and
 * round progress, a column of five page buttons, and a bracket of up to 32 players for the team
 * picked by m_bTeamA, and it opens support, report, ranking and friend sub-screens. PrepareLoading
 * sends the player and support requests before the asset bundles load. Those handlers, along with
 * the info, enter, status, support-result and legion handlers further down, write into
 * Global.craft_world, which Phone_OnGUI reads on every call. The static selectPage and m_subui are
 * shared by every instance and by the static helpers. SetSubUI replaces the open sub-screen,
 * hiding the old one, and face portraits load on demand through AssetLoaded into the faces map.
 */
using game.net.data.CtoS;
using UnityEngine;
using System;
using static game.net.tcp_client;
using JSProtoBuf;
using game.net.data.StoC;
using System.Collections.Generic;
/// <summary>
/// Phone_Show loads the textures and Phone_OnGUI draws the screen. Both assume the ui_craft and
/// ui_main bundles queued in PrepareLoading have finished loading.
/// </summary>
public class CraftWorldUI : BaseUI {

    /// <summary>
    /// One page per bracket round. Each value equals the turn number 0 to 4, so drawKnockout_PHONE
    /// compares the round index i to (int)selectPage, and the enter handler casts the turn straight
    /// into this type. END has value 5. The enter handler replaces turn 5 with TOP1 before it is
    /// stored in selectPage.
    /// </summary>
    enum enumPage
    {
        TOP16,
        TOP8,
        TOP4,
        TOP2,
        TOP1,
        END
    }

    private Texture2D ui_zi_vs_phone;
    private Texture2D ui_zi_vs;
    private Texture2D ui_zi_shuxing;
    private Texture2D ui_zi_juesai;
    private Texture2D texTitle;
    private Texture2D blackTex;
    private Texture2D ui_di3;
    private _ButtonMain btnReturn;
    private _ButtonMain btnToggleChat;
    /// <summary>
    /// Static, so the open sub-screen is shared by every instance of this screen and by the static
    /// handle_sub_ui, IsSubUI and GetSubUI. Only SetSubUI writes it.
    /// </summary>
    private static BaseUI m_subui;
    /// <summary>
    /// Held so Hide can destroy the component that Phone_Show added. It also lets a later
    /// Phone_Show see that one is already present.
    /// </summary>
    private AudioListener listener;

    private Texture2D ui_timebar;
    private Texture2D ui_zhandou1;
    private Texture2D ui_zhandou2;
    private Texture2D ui_jindu;
    private Texture2D ui_tianzu;
    private Texture2D ui_dizu;
    private Texture2D ui_yizhichi;
    private Texture2D ui_shenjia;
    private Texture2D ui_zi_guanjun2;
    private Texture2D ui_zi_guanjun;
    private Texture2D ui_zi_kfz2;
    private Texture2D ui_chat_newMessage;
    private Texture2D ui_win;
    
    /// <summary>
    /// Picks which team array the bracket reads (teama_players or teamb_players). It also picks the
    /// team banner, the champion title texture and the CRAFTTYPE sent with a report request. The
    /// switch button in DrawTopInfo flips it and closes any open sub-screen first.
    /// </summary>
    private bool m_bTeamA = true;

    private GUIStyle ui_di2 = new GUIStyle();
    /// <summary>
    /// Filled in Phone_Show from ui_namebar1 to ui_namebar4, so index i holds the texture numbered
    /// i + 1.
    /// </summary>
    private GUIStyle[] ui_namebar = new GUIStyle[4];
    private _ButtonStyle button_shenjia = new _ButtonStyle();
    private _ButtonStyle button_zhanji = new _ButtonStyle();
    private _ButtonStyle button_zhichi2 = new _ButtonStyle();
    private _ButtonStyle button_qiehuan = new _ButtonStyle();
    private _ButtonStyle button_qiehuan1 = new _ButtonStyle();
    private Texture2D[] line_h = new Texture2D[4];
    private Texture2D[] line_v = new Texture2D[4];
    private _ButtonStyle button_chakan3 = new _ButtonStyle();
    private _ButtonStyle button_chakan4 = new _ButtonStyle();
    private _ButtonStyle button_zhichi = new _ButtonStyle();
    //phone
    private float ui_newMessageAngle = 0.0f;

    /// <summary>
    /// Index of the next entry of _warning_times to warn about. trialWarning moves it up by one for
    /// each warning it shows. sc_worldcraft_info_0x631 sets it from the time left. Being static, it
    /// keeps its value across screen loads.
    /// </summary>
    public static uint _last_warning = 0;
    /// <summary>
    /// Warning lead times in seconds, in descending order. trialWarning and
    /// sc_worldcraft_info_0x631 both depend on the index order matching this order.
    /// </summary>
    public static uint[] _warning_times = new uint[] {
        3600 * 3, //3H
        3600 * 2, //2H
        3600 * 1, //1H
        1800,      //30m
        1200,      //20m
        600       //10m
    };

    public static bool[] _warning_use = new bool[6];
    /// <summary>
    /// visible_count is cleared before base.Start runs, so the base setup already sees the new
    /// value.
    /// </summary>
    public override void Start()
    {
        visible_count = false;
        base.Start();
    }
	/// <summary>
	/// Bottom bar buttons. Phone_Show clears and refills the list, so showing the screen again does
	/// not add duplicates.
	/// </summary>
	private List<_ButtonMain> btnBottom = new List<_ButtonMain>();

    private void Update()
    {
    }

    //加载地图中第一张图
    public override void PrepareLoading(string id)
    {
        // The players and supports requests go out before the assets load, so their handlers can
        // fill Global.craft_world while the screen is preparing.
        CSWorldCraftPlayers_0x634 msg = new CSWorldCraftPlayers_0x634();
        RootUI.m_client.Send((ushort)1588, msg, new delegate_handler(sc_worldcraft_players_0x634));

        // The supports reply fills Global.craft_world.supports. The bracket reads that list to
        // place the supported marker, and it uses isTurnSupport to choose between the support
        // button and the marker.
        CSWorldCraftSupports_0x637 supportsMsg = new CSWorldCraftSupports_0x637();
        RootUI.m_client.Send((ushort)1591, supportsMsg, new delegate_handler(sc_worldcraft_supports_0x637));

        // Phone_Show later reads both bundles through BaseAsset.was.GetAsset, so they are queued
        // here together with the two requests.
        AddAsset("ui_craft");
        AddAsset("ui_main");
        CollectingStart();
    }

    /// <summary>
    /// Portrait cache keyed by icon id. The bracket code queues a "face" asset when a key is
    /// missing, AssetLoaded adds the texture, and a null entry is removed so it can be requested
    /// again.
    /// </summary>
    Dictionary<uint, Texture2D> faces = new Dictionary<uint, Texture2D>();
    /// <summary>
    /// Portrait assets are named "face" plus the icon id. Example: "face123" is stored under key
    /// 123, the key the bracket looks up.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        // Asset names without "face" pass through without being cached. The two bundles queued in
        // PrepareLoading are among them.
        if (AssetName.Contains("face"))
        {
            // The id is whatever remains after "face" is removed, parsed as an unsigned number. It
            // must match the icon value the bracket used when it queued the load.
            uint pid = uint.Parse(AssetName.Replace("face", ""));
            Texture2D tex = BaseAsset.LoadTexture(AssetName);
            faces.Add(pid, tex);
        }
    }

    protected override void Phone_Show() {
        base.Show();

        // Added only when missing, so showing the screen again does not stack listeners on the
        // same object.
        if (listener == null)
        {
            listener = this.rmg.gameObject.AddComponent<AudioListener>();
        }

        // Every bracket texture below comes from the ui_craft bundle. The page label arrays hold
        // three states each: index 0 normal, 1 active and 2 unable, the way DrawLeftButton indexes
        // them.
        AssetBundle data = BaseAsset.was.GetAsset("ui_craft");
        b_32[0] = data.Load("uiBT32_normal") as Texture2D;
        b_32[1] = data.Load("uiBT32_active") as Texture2D;
        b_32[2] = data.Load("uiBT32_unable") as Texture2D;

        b_16[0] = data.Load("uiBT16_normal") as Texture2D;
        b_16[1] = data.Load("uiBT16_active") as Texture2D;
        b_16[2] = data.Load("uiBT16_unable") as Texture2D;

        b_8[0] = data.Load("uiBT8_normal") as Texture2D;
        b_8[1] = data.Load("uiBT8_active") as Texture2D;
        b_8[2] = data.Load("uiBT8_unable") as Texture2D;

        b_4[0] = data.Load("uiBT4_normal") as Texture2D;
        b_4[1] = data.Load("uiBT4_active") as Texture2D;
        b_4[2] = data.Load("uiBT4_unable") as Texture2D;

        b_2[0] = data.Load("uiBT2_normal") as Texture2D;
        b_2[1] = data.Load("uiBT2_active") as Texture2D;
        b_2[2] = data.Load("uiBT2_unable") as Texture2D;

        b_1[0] = data.Load("uiBT1_normal") as Texture2D;
        b_1[1] = data.Load("uiBT1_active") as Texture2D;
        b_1[2] = data.Load("uiBT1_unable") as Texture2D;

        // b_page is the radio style for the five page bars. b_page_unable is the plain bar drawn
        // for pages the tournament has not reached yet.
        b_page.make(data, "button_bar");
        b_page_unable = data.Load("button_bar_normal") as Texture2D;

        ui_di2.normal.background = data.Load("ui_di2") as Texture2D;
        // Four name bar styles, each a fresh GUIStyle whose normal background is loaded by number.
        for (int i = 0; i < 4; i++)
        {
            ui_namebar[i] = new GUIStyle();
            ui_namebar[i].normal.background = data.Load("ui_namebar" + (i + 1).ToString()) as Texture2D;
        }
        button_shenjia.make(data, "button_shenjia");
        button_zhanji.make(data, "button_zhanji");
        button_zhichi2.make(data, "button_zhichi2");
        button_qiehuan.make(data, "button_qiehuan");
        button_qiehuan1.make(data, "button_qiehuan1");
        button_chakan4.make(data, "button_chakan4");
        button_zhichi.make(data, "button_zhichi");

        {
            // btnRight lives on __BaseUI and is shared. It is cleared and refilled with one return
            // button that calls _return, so only this screen's button remains.
            __BaseUI.btnRight.Clear();
            __BaseUI.btnRight.Add(new _ButtonMain(__BaseUI._texReturn, String.Empty, 62, __BaseUI._iconMask2, new _ButtonMain.delegate_handle(this._return), null));
            
            // A 1x1 black texture, stretched to fill the background behind the screen.
            blackTex = new Texture2D(1, 1);
            Color[] pix = new Color[] { new Color(0, 0, 0, 1.0f) };
            ui_di3 = data.Load("ui_di3") as Texture2D;

            // SetPixels only changes the CPU copy. Apply uploads it, so without it the texture
            // would not show the black pixel.
            blackTex.SetPixels(pix);
            blackTex.Apply();
            ui_timebar = data.Load("ui_timebar") as Texture2D;
            ui_zhandou1 = data.Load("ui_zhandou1") as Texture2D;
            ui_zhandou2 = data.Load("ui_zhandou2") as Texture2D;
            ui_jindu = data.Load("ui_jindu") as Texture2D;
            ui_tianzu = data.Load("ui_tianzu") as Texture2D;
            ui_dizu = data.Load("ui_dizu") as Texture2D;

            ui_yizhichi = data.Load("ui_yizhichi") as Texture2D;
            ui_shenjia = data.Load("ui_shenjia") as Texture2D;
            ui_zi_guanjun2 = data.Load("ui_zi_guanjun2") as Texture2D;
            ui_zi_guanjun = data.Load("ui_zi_guanjun") as Texture2D;

            ui_zi_kfz2 = data.Load("ui_zi_kfz2") as Texture2D;

            // The 50 px left and right borders are kept unstretched when the ui_di4 bar is scaled
            // behind the countdown text.
            ui_di4.normal.background = data.Load("ui_di4") as Texture2D;
            ui_di4.border = new RectOffset(50, 50, 0, 0);
            ui_zi_vs = data.Load("ui_zi_vs") as Texture2D;
            ui_zi_vs_phone = data.Load("ui_zi_vs_phone") as Texture2D;
            ui_zi_shuxing = data.Load("ui_zi_shuxing") as Texture2D;
            ui_win = data.Load("ui_win") as Texture2D;
            // From here on data points at the ui_main bundle. The bottom bar buttons, the chat
            // button style and the new-message icon load from it.
            data = BaseAsset.was.GetAsset("ui_main");
            btnBottom.Clear();
            _ButtonMain btnTemp = null;
            // Each bottom button pairs a MainUI action delegate with a MainUI check delegate. Two
            // of them use the same icon_lingshou texture with different labels and handlers.
            btnTemp = new _ButtonMain(data, "icon_hufu", "amulet", 62, __BaseUI._iconMask, new _ButtonMain.delegate_handle(MainUI._amulet), new _ButtonMain.delegate_check(MainUI.checkUI));
            btnBottom.Add(btnTemp);
            btnTemp = new _ButtonMain(data, "icon_lingshou", "army_spirit", 62, __BaseUI._iconMask, new _ButtonMain.delegate_handle(MainUI._army_spirit), new _ButtonMain.delegate_check(MainUI.checkSpirit));
            btnBottom.Add(btnTemp);
            btnTemp = new _ButtonMain(data, "icon_lingshou", "spirit2", 62, __BaseUI._iconMask, new _ButtonMain.delegate_handle(MainUI._spirit2), new _ButtonMain.delegate_check(MainUI.checkSpirit2));
            btnBottom.Add(btnTemp);
            btnTemp = new _ButtonMain(data, "icon_zhaomu", "army_recruit", 62, __BaseUI._iconMask, new _ButtonMain.delegate_handle(MainUI._army_recruit), new _ButtonMain.delegate_check(MainUI.checkUI));
            btnBottom.Add(btnTemp);
            btnTemp = new _ButtonMain(data, "icon_xingling", "army_star", 62, __BaseUI._iconMask, new _ButtonMain.delegate_handle(MainUI._army_star), new _ButtonMain.delegate_check(MainUI.checkStarTechUI));
            btnBottom.Add(btnTemp);
            btnTemp = new _ButtonMain(data, "icon_tianfu", "genius_ui", 62, __BaseUI._iconMask, new _ButtonMain.delegate_handle(MainUI._genius_ui), new _ButtonMain.delegate_check(MainUI.checkGeniusUI));
            btnBottom.Add(btnTemp);
            btnTemp = new _ButtonMain(data, "icon_zhuangbei", "general_person", 62, __BaseUI._iconMask, new _ButtonMain.delegate_handle(MainUI._general_person), new _ButtonMain.delegate_check(MainUI.checkUI));
            btnBottom.Add(btnTemp);

            chatSwitchBtn.make(data, "button_chat");
            ui_chat_newMessage = data.Load("ui_chat_newMessage") as Texture2D;
        }
    }

    /// <summary>
    /// Key into ScrollControl.infos under which this screen keeps its scroll position from one
    /// OnGUI call to the next.
    /// </summary>
    private int member_scrollid = 0;

    GUIStyle ui_di4 = new GUIStyle();
    GUIStyle ui_di_buzhen2 = new GUIStyle();
    private _ButtonStyle btnSaveFormation = new _ButtonStyle();
    private _ButtonStyle chatSwitchBtn = new _ButtonStyle();
    

    private _RadioStyle b_page = new _RadioStyle();
    private Texture2D b_page_unable;
    private Texture2D[] b_32 = new Texture2D[3];
    private Texture2D[] b_16 = new Texture2D[3];
    private Texture2D[] b_8 = new Texture2D[3];
    private Texture2D[] b_4 = new Texture2D[3];
    private Texture2D[] b_2 = new Texture2D[3];
    private Texture2D[] b_1 = new Texture2D[3];

    /// <summary>
    /// Static, so the chosen page survives between instances. DrawLeftButton changes it on click,
    /// and sc_worldcraft_enter_0x632 sets it from the tournament turn.
    /// </summary>
    static enumPage selectPage = enumPage.TOP16;
    protected override void Phone_OnGUI() {
        // Drawn before BeginGUI across the full phone screen, so any area outside the laid-out
        // region stays black.
        GUI.DrawTexture(new Rect(0, 0, phone_screen_width, phone_screen_height), blackTex);
        // When BeginGUI returns false the method returns at once. None of the groups are opened
        // and EndGUI is not called on that pass.
        if (!BeginGUI(new Rect(0, 0, Screen.width, Screen.height), __BaseUI.UIDepth_Main, this.ui_di2, blackTex, null, _rectCT(480, 0, 960, 768)))
        {
            return;
        }
        // Everything up to the matching GUI.EndGroup is laid out in 960 by 640 coordinates.
        GUI.BeginGroup(_rect_beginGroup(0, 0, 960, 640));
        DrawTopInfo();
        
        // The five page bars sit in this 152 by 400 container at (53, 151). DrawLeftButton places
        // its rows relative to it.
        BeginGroup(_rect_container(53, 151, 152, 400));
        DrawLeftButton();
        EndGroup();

        // Shown only to GM characters. It sends the debug request that moves the tournament
        // forward one step.
        if (((Database._character)Global.character_).gm && UnityEngine.GUI.Button(new Rect(430, 400, 140, 20), "争霸赛下一步"))
        {
            game.net.data.CtoS.CSWorldCraftDebugNext_0x636 t = new game.net.data.CtoS.CSWorldCraftDebugNext_0x636();
            // Sent with no reply handler, so nothing on this screen waits for an answer to it.
            RootUI.m_client.Send((ushort)1590, t);
        }

        // DrawLeftButton has already run in this same call, so a page clicked there is drawn right
        // away.
        drawKnockout_PHONE(selectPage);
        GUI.EndGroup();

        // Computed once so the button and the rotation pivot of the new-message icon use the same
        // rectangle.
        Rect rect_chat_button = _rectB_phone(5, 102, 90, 93);
        if (chatSwitchBtn.Button(true, _rectB_phone(5, 102, 90, 93), String.Empty))
        {
            // Clearing the flag stops the rotating icon from the next call on. The friends screen
            // opens marked as launched from the chat button.
            ChatBehaviour.bReceivePrivateMessage = false;
            BuddyUI.isLoadFromChatButton = true;
            this._social_friend();
        }
        if (ChatBehaviour.bReceivePrivateMessage)
        {
            // The new-message icon turns about its own centre. The GUI matrix is saved and
            // restored so the rotation affects only this texture. The angle drops by 6 degrees on
            // every OnGUI call.
            Vector2 pivot = new Vector2(rect_chat_button.x + rect_chat_button.width / 2, rect_chat_button.y + rect_chat_button.height / 2);
            Matrix4x4 mat = GUI.matrix;
            GUIUtility.RotateAroundPivot(ui_newMessageAngle, pivot);
            GUI.DrawTexture(rect_chat_button, ui_chat_newMessage);
            GUI.matrix = mat;
            ui_newMessageAngle -= 6.0f;
        }
        // The right and bottom bars are drawn after the 960x640 group has closed, so they are not
        // inside its coordinates.
        draw_right_bar_phone();
        draw_bottom_bar_Phone();
        // A true result from EndGUI closes any open sub-screen.
        if (EndGUI())
        {
            SetSubUI(null);
        }
    }

    private void DrawTopInfo()
    {
        string sTopInfo = string.Empty;
        // Before any round (round 0), the header counts down to the current turn's start. While
        // rounds run, it names the turn in progress. Turn 5 overrides both with the finished text.
        if (Global.craft_world.round == 0){
            string arenaType = string.Empty;
            // A status below 8 belongs to the first phase and its l* times. Status 8 and above
            // uses the r* times, and the header takes the matching name.
            if (Global.craft_world.status < 8)
            {
               arenaType = __BaseUI.load_str(20758);
               switch (Global.craft_world.turn)
               {
                   // Each case pairs turn n with the schedule time for that bracket size, l16_time
                   // for turn 0 down to l1_time for turn 4. It also pairs the phase name with that
                   // turn's name string.
                   case 0: sTopInfo = phraseTimeString(Global.craft_world.l16_time, arenaType + __BaseUI.load_str(20750)); break;
                   case 1: sTopInfo = phraseTimeString(Global.craft_world.l8_time, arenaType + __BaseUI.load_str(20751)); break;
                   case 2: sTopInfo = phraseTimeString(Global.craft_world.l4_time, arenaType + __BaseUI.load_str(20752)); break;
                   case 3: sTopInfo = phraseTimeString(Global.craft_world.l2_time, arenaType + __BaseUI.load_str(20753)); break;
                   case 4: sTopInfo = phraseTimeString(Global.craft_world.l1_time, arenaType + __BaseUI.load_str(20754)); break;
               }
            }
            else
            {
                arenaType = __BaseUI.load_str(20759);
                switch (Global.craft_world.turn)
                {
                    case 0: sTopInfo = phraseTimeString(Global.craft_world.r16_time, arenaType + __BaseUI.load_str(20750)); break;
                    case 1: sTopInfo = phraseTimeString(Global.craft_world.r8_time, arenaType + __BaseUI.load_str(20751)); break;
                    case 2: sTopInfo = phraseTimeString(Global.craft_world.r4_time, arenaType + __BaseUI.load_str(20752)); break;
                    case 3: sTopInfo = phraseTimeString(Global.craft_world.r2_time, arenaType + __BaseUI.load_str(20753)); break;
                    case 4: sTopInfo = phraseTimeString(Global.craft_world.r1_time, arenaType + __BaseUI.load_str(20754)); break;
                }
            }
        }
        else
        {
            string arenaType = string.Empty;
            if (Global.craft_world.status < 8)
            {
                arenaType = __BaseUI.load_str(20758);
            }
            else
            {
                arenaType = __BaseUI.load_str(20759);
            }
            // While rounds run no time is shown in the title. Only the phase and the turn name
            // fill the format string.
            switch (Global.craft_world.turn)
            {
                case 0: sTopInfo = __BaseUI.load_str(20756, arenaType + __BaseUI.load_str(20750)); break;
                case 1: sTopInfo = __BaseUI.load_str(20756, arenaType + __BaseUI.load_str(20751)); break;
                case 2: sTopInfo = __BaseUI.load_str(20756, arenaType + __BaseUI.load_str(20752)); break;
                case 3: sTopInfo = __BaseUI.load_str(20756, arenaType + __BaseUI.load_str(20753)); break;
                case 4: sTopInfo = __BaseUI.load_str(20756, arenaType + __BaseUI.load_str(20754)); break;
            }
        }
        if (Global.craft_world.turn == 5)
        {
            string arenaType = string.Empty;
            if (Global.craft_world.status < 8)
            {
               arenaType = __BaseUI.load_str(20758);
            }
            else
            {
               arenaType = __BaseUI.load_str(20759);
            }
            sTopInfo = __BaseUI.load_str(20760, arenaType);
        }
        else if(Global.craft_world.round != 0)
        {
            string timetype=__BaseUI.load_str(20803);
            uint LastTimeEnd = 0;
            LastTimeEnd = getNextTurnTime();
            if (LastTimeEnd > 0)
            { 
                // The end time adds round_time for each round played so far. Example: a turn time
                // of 1000, round_time 300 and round 2 give 1600.
                LastTimeEnd = Global.craft_world.round_time * Global.craft_world.round+LastTimeEnd;
                // Nothing is drawn once the computed end has passed. This also keeps the unsigned
                // subtraction on the next line from wrapping to a huge value.
                if( LastTimeEnd > TimeUtil.Now)
                {
                    uint timeshow= LastTimeEnd - TimeUtil.Now;
                    timetype += Global.getFormatTime((int)timeshow);
                    // Two labels at one spot: the first paints the ui_di4 bar, the second paints
                    // the cyan countdown text over it.
                    Label(_rect(503,93, 318, 28), string.Empty, ui_di4);
                    Label(_rect(503, 93, 318, 22), timetype, _textCenter, _clrCyan, _fontSize);
                }
            }
        }
        // Team A and team B use different switch button styles at the same position. A click
        // closes the open sub-screen and flips the team. The bracket is drawn later in this OnGUI
        // call, so it switches at once.
        if (m_bTeamA)
        {
            if (button_qiehuan.Button(true, _rect(10, 4, 82, 82), string.Empty))
            {
                SetSubUI(null);
                m_bTeamA = false;
            }
            // On the TOP1 page during turn 4 a team banner is drawn: ui_tianzu for team A, ui_dizu
            // for team B.
            if (selectPage == enumPage.TOP1 && Global.craft_world.turn == 4)
            {
                GUI.Box(_rect(287F - _rcCur.x, 159F - _rcCur.y, 522, 64), ui_tianzu, normalStyle);
            }
        }
        else
        {
            if (button_qiehuan1.Button(true, _rect(10, 4, 82, 82), string.Empty))
            {
                SetSubUI(null);
                m_bTeamA = true;
            }
            if (selectPage == enumPage.TOP1 && Global.craft_world.turn == 4)
            {
                GUI.Box(_rect(287F - _rcCur.x, 159F - _rcCur.y, 522, 64), ui_dizu, normalStyle);
            }
        }
        ShadowLabel(_rect(100, 31, 293, 32), sTopInfo, _textLeft, _clrYellowDark, 20);
        if (Global.craft_world.status != 7 && Global.craft_world.status < 14)
        {
            int iStart = 50;
            GUI.Box(_rect_container(99, 72, 296, 56), ui_timebar, normalStyle);
            if (Global.craft_world.round > 1)
            {
                // The progress bar grows 63 px for each finished round, matching the 63 px spacing
                // of the round icons below it.
                GUI.DrawTexture(_rect_container(119, 98, 63 * (Global.craft_world.round - 1), 6), ui_jindu);
            }
            // One round icon per round played, 63 px apart from x 109. Example: round 3 puts icons
            // at 109, 172 and 235, and round 0 puts none.
            for (int i = 1; i <= Global.craft_world.round; i++)
            {
                Texture2D ui_zhandou = ui_zhandou1;
                if(Global.craft_world.round > 0)
                ui_zhandou = ui_zhandou2;
                GUI.Box(_rect_container(109 + 63 * (i - 1), 87, 28, 27), ui_zhandou, normalStyle);
            }
        }
        // All three header buttons toggle their sub-screen through handle_sub_ui. Each loads the
        // screen only when it was not already open.
        if (button_zhichi2.Button(true, _rect(477, 45, 108, 49), string.Empty))
        {
            CraftMySupportUI craftMySupportUI = BaseUI.GetRootUI().GetComponent<CraftMySupportUI>();
            if (handle_sub_ui(craftMySupportUI))
            {
                craftMySupportUI.MyLoading(this, true);
            }
        }
        if (button_zhanji.Button(true, _rect(611, 45, 108, 49), string.Empty))
        {
            // The report request goes out on every press, including one that closes an open report
            // screen. Its handler adds the received reports to Global.craft_world.
            CSWorldCraftReports_0x633 cs_ = new CSWorldCraftReports_0x633();
            RootUI.m_client.Send((ushort)1587, cs_, new delegate_handler(sc_worldcraft_reports_0x633));

            CraftReportUI craftReportUI = BaseUI.GetRootUI().GetComponent<CraftReportUI>();
            if (handle_sub_ui(craftReportUI))
            {
                craftReportUI.MyLoading(null, true);
            }
        }
        if (button_shenjia.Button(true, _rect(745, 45, 108, 49), string.Empty))
        {
            CraftCostRankingUI craftCostRankingUI = BaseUI.GetRootUI().GetComponent<CraftCostRankingUI>();
            if (handle_sub_ui(craftCostRankingUI))
            {
                craftCostRankingUI.MyLoading(this, true);
            }
        }
    }

    /// <summary>
    /// Gives the scheduled time for the current turn. Status below 8 uses the l* set and otherwise
    /// the r* set. Any turn outside 0 to 4 returns 0, and the caller then skips the countdown.
    /// </summary>
    uint getNextTurnTime()
    {
        uint timeEnd = 0;
        if (Global.craft_world.status < 8)
        {
            switch (Global.craft_world.turn)
            {
                case 0: timeEnd = Global.craft_world.l16_time; break;
                case 1: timeEnd = Global.craft_world.l8_time; break;
                case 2: timeEnd = Global.craft_world.l4_time; break;
                case 3: timeEnd = Global.craft_world.l2_time; break;
                case 4: timeEnd = Global.craft_world.l1_time; break;
            }
        }
        else
        {
            switch (Global.craft_world.turn)
            {
                case 0: timeEnd = Global.craft_world.r16_time; break;
                case 1: timeEnd = Global.craft_world.r8_time; break;
                case 2: timeEnd = Global.craft_world.r4_time; break;
                case 3: timeEnd = Global.craft_world.r2_time; break;
                case 4: timeEnd = Global.craft_world.r1_time; break;
            }
        }
        return timeEnd;
    }

    /// <summary>
    /// Builds the header text "turn name plus time left" for the pre-round countdown that
    /// DrawTopInfo shows.
    /// </summary>
    string phraseTimeString(uint ilasttime,string turnname)
    {
        // Both times are Unix seconds turned into DateTime, so only their difference matters.
        DateTime LastTime = new DateTime(1970, 1, 1).AddSeconds(ilasttime);
        DateTime NowTime=new DateTime(1970,1,1).AddSeconds(TimeUtil.Now);
        // A time already in the past gives a negative span, and the Minutes and Seconds parts then
        // carry the minus sign too.
        TimeSpan sp=LastTime.Subtract(NowTime);

        string timestr = string.Empty;
        // Above one hour, whole hours and minutes are shown. Otherwise minutes and seconds.
        // Example: 5400 s is 1.5 hours and shows as 1 and 30.
        if (sp.TotalHours > 1)
        {
            // (int) cuts off the fraction of TotalHours, and the leftover minutes come from
            // Minutes. Example: 2 h 45 min shows as 2 and 45.
            timestr = __BaseUI.load_str(20755, new object[] { (int)sp.TotalHours, sp.Minutes});
        }
        else
        {
            timestr = __BaseUI.load_str(20795, new object[] {  sp.Minutes, sp.Seconds });
        }
        // Format 20749 joins the turn name and the time text into one line.
        return __BaseUI.load_str(20749,new object[]{turnname, timestr});
    }

    #region 左边按钮
    /// <summary>
    /// Draws the five page buttons from top to bottom: row 0 is TOP1 and row 4 is TOP16. A page can
    /// be chosen only after the tournament reaches its turn. Before that, it draws a disabled bar.
    /// </summary>
    private void DrawLeftButton()
    {
        // Rows are 62 px apart. Each 150x60 bar has its 134x26 label placed 11 px in and 17 px
        // down.
        for (int i = 0; i < 5; i++)
        {
            if (i == 4)
            {
                if (Global.craft_world.turn >= 0)
                {
                    // The first Button argument is false for the page already selected. The active
                    // label (index 1) is drawn over the selected bar and the normal label (index
                    // 0) over the others.
                    if (b_page.Button(selectPage != enumPage.TOP16, _rect_container(0, 62 * i, 150, 60), string.Empty))
                    {
                       UnityEngine.Debug.Log("16");
                        selectPage = enumPage.TOP16;
                    }
                    if ((int)selectPage == (int)enumPage.TOP16)
                    {
                        Box(_rect_container(11, 17 + 62 * i, 134, 26), b_16[1]);
                    }
                    else if ((int)selectPage != (int)enumPage.TOP16)
                    {
                        Box(_rect_container(11, 17 + 62 * i, 134, 26), b_16[0]);
                    }
                }
                else
                {
                    // A locked row draws the unable bar and the label at index 2 and takes no
                    // click.
                    Box(_rect_container(0, 62 * i, 150, 60), b_page_unable);
                    Box(_rect_container(11, 17 + 62 * i, 134, 26), b_16[2]);
                }
            }
            else if (i == 3)
            {
                // Each row above unlocks one turn later: TOP8 from turn 1, TOP4 from 2, TOP2 from
                // 3 and TOP1 from 4.
                if (Global.craft_world.turn >= 1)
                {
                    if (b_page.Button(selectPage != enumPage.TOP8, _rect_container(0, 62 * i, 150, 60), string.Empty))
                    {
                       UnityEngine.Debug.Log("8");
                        selectPage = enumPage.TOP8;
                    }
                    if (selectPage == enumPage.TOP8)
                    {
                        Box(_rect_container(11, 17 + 62 * i, 134, 26), b_8[1]);
                    }
                    else if (selectPage != enumPage.TOP8)
                    {
                        Box(_rect_container(11, 17 + 62 * i, 134, 26), b_8[0]);
                    }
                }
                else
                {
                    Box(_rect_container(0, 62 * i, 150, 60), b_page_unable);
                    Box(_rect_container(11, 17 + 62 * i, 134, 26), b_8[2]);
                }
            }
            else if (i == 2)
            {
                if (Global.craft_world.turn >= 2)
                {
                    if (b_page.Button(selectPage != enumPage.TOP4, _rect_container(0, 62 * i, 150, 60), string.Empty))
                    {
                        UnityEngine.Debug.Log("4");
                        selectPage = enumPage.TOP4;
                    }
                    if (selectPage == enumPage.TOP4)
                    {
                        Box(_rect_container(11, 17 + 62 * i, 134, 26), b_4[1]);
                    }
                    else if (selectPage != enumPage.TOP4)
                    {
                        Box(_rect_container(11, 17 + 62 * i, 134, 26), b_4[0]);
                    }
                }
                else
                {
                    Box(_rect_container(0, 62 * i, 150, 60), b_page_unable);
                    Box(_rect_container(11, 17 + 62 * i, 134, 26), b_4[2]);
                }
            }
            else if (i == 1)
            {
                if (Global.craft_world.turn >= 3)
                {
                    if (b_page.Button(selectPage != enumPage.TOP2, _rect_container(0, 62 * i, 150, 60), string.Empty))
                    {
                       UnityEngine.Debug.Log("2");
                        selectPage = enumPage.TOP2;
                    }
                    if (selectPage == enumPage.TOP2)
                    {
                        Box(_rect_container(11, 17 + 62 * i, 134, 26), b_2[1]);
                    }
                    else if (selectPage != enumPage.TOP2)
                    {
                        Box(_rect_container(11, 17 + 62 * i, 134, 26), b_2[0]);
                    }
                }
                else
                {
                    Box(_rect_container(0, 62 * i, 150, 60), b_page_unable);
                    Box(_rect_container(11, 17 + 62 * i, 134, 26), b_2[2]);
                }
            }
            else if (i == 0)
            {
                if (Global.craft_world.turn >= 4)
                {
                    if (b_page.Button(selectPage != enumPage.TOP1, _rect_container(0, 62 * i, 150, 60), string.Empty))
                    {
                       UnityEngine.Debug.Log("1");
                        selectPage = enumPage.TOP1;
                    }
                    if (selectPage == enumPage.TOP1)
                    {
                        Box(_rect_container(11, 17 + 62 * i, 134, 26), b_1[1]);
                    }
                    else if (selectPage != enumPage.TOP1)
				    {
                        Box(_rect_container(11, 17 + 62 * i, 134, 26), b_1[0]);
				    }
                }
                else
                {
                    Box(_rect_container(0, 62 * i, 150, 60), b_page_unable);
                    Box(_rect_container(11, 17 + 62 * i, 134, 26), b_1[2]);
                }
            }
        }
    }
    #endregion

    private void draw_bottom_bar_Phone()
    {
        int pos = 1;
        foreach (_ButtonMain btn in btnBottom)
        {
            // Each button gets a 90x93 group whose x argument is 90 + 90 * pos. The button is
            // drawn at (0, 4) inside it.
            BeginGroup(_rectRB(90 + 90 * pos, 87, 90, 93));
            if (btn.Button(_rect(0, 4, 74, 74)))
            {
                pos++;
            }
            EndGroup();
        }
    }

    /// <summary>
    /// Opens BuddyUI as the sub-screen and loads it. If it is already open, handle_sub_ui closes it
    /// instead.
    /// </summary>
    public void _social_friend()
    {
        BuddyUI _buddy_controller = BaseUI.GetRootUI().GetComponent<BuddyUI>();
        if (handle_sub_ui(_buddy_controller))
        {
            _buddy_controller.MyLoading();
        }

    }

    /// <summary>
    /// Draws the bracket for the team picked by m_bTeamA. It works on a 32-slot copy of that team's
    /// players so it can fold each round's winners down in place without touching
    /// Global.craft_world.
    /// </summary>
    private void drawKnockout_PHONE(enumPage ePage)
    {
        // Empty label that paints the bracket background panel in _boxnew6Style.
        Label(_rect_container(204, 138, 698, 394), string.Empty, _boxnew6Style);
        // bJoined, iPlayerTurn and vsStatus describe the current character within the shown team.
        // They stay false and 0 when the character is not in it.
        bool bJoined = false;
        uint iPlayerTurn = 0;
        uint vsStatus = 0;
        // This must be a copy. The loop at the bottom overwrites arrPlayers[j] with pair winners,
        // so indexing the team array directly would rewrite the shared state.
        Database.CrossCraftPlayer[] arrPlayers = new Database.CrossCraftPlayer[32];
        if (m_bTeamA)
        {
            for (int i = 0; i < 32; ++i)
            {
                arrPlayers[i] = Global.craft_world.teama_players[i];
                if (arrPlayers[i] != null)
                {
                    // Matched by user id against the character's id. If the id sits in more than
                    // one slot, the last slot scanned supplies turn and status.
                    if (arrPlayers[i].iduser == Global.character_.id)
                    {
                        bJoined = true;
                        iPlayerTurn = arrPlayers[i].turn;
                        vsStatus = arrPlayers[i].status;
                    }
                }
            }
        }
        else
        {
            for (int i = 0; i < 32; ++i)
            {
                arrPlayers[i] = Global.craft_world.teamb_players[i];
                if (arrPlayers[i] != null)
                {
                    if (arrPlayers[i].iduser == Global.character_.id)
                    {
                        bJoined = true;
                        iPlayerTurn = arrPlayers[i].turn;
                        vsStatus = arrPlayers[i].status;
                    }
                }
            }
        }

        int count = 0;
        int len = (int)Global.craft_world.turn;
        // Keeps the highest turn seen for each user id, in case the same id fills more than one
        // slot.
        Dictionary<ulong, uint> vs_status = new Dictionary<ulong, uint>();
        foreach (var one in arrPlayers)
        {
            if (one != null)
            {
                if (!vs_status.ContainsKey(one.iduser))
                {
                    vs_status[one.iduser] = one.turn;
                }
                else if (vs_status[one.iduser] < one.turn)
                {
                    vs_status[one.iduser] = one.turn;
                }
            }
        }
        List<ulong> _all_win = new List<ulong>();
        List<ulong> _all_lose = new List<ulong>();
        // Height in px of one pair row on the TOP16 and TOP8 pages. The content height of the
        // scroll view is also built from it.
        int hight = 70;

        // The outer group starts 138 px down. That is why the row y values below subtract 138 from
        // their positions.
        BeginGroup(_rect(0, 138, 900, 400));
        Rect rect_area=_rect(204, 0, 698, 390);
        if ((int)selectPage < 2)
        {
            // Content height is one 70 px row per pair plus 9 px. Example: TOP16 gives 9 + 16*70 =
            // 1129, and TOP8 gives 9 + 8*70 = 569. Only those two pages scroll. The others fit
            // inside a plain group.
            Rect rect_scrollView = _rect(204, 0, 860, 9 + 16 / (1 << (int)selectPage) * hight);
			// The scroll position is read from ScrollControl.infos and written back after
			// BeginScrollView, so it carries over from one OnGUI call to the next.
			Vector2 scroll_pos = ScrollControl.infos[member_scrollid].scrollpos;
            scroll_pos = GUIHacks.BeginScrollView(rect_area, scroll_pos,
				rect_scrollView, false, true, new GUIStyle(), _vertScroll1[0], hight, 0, member_scrollid);
			ScrollControl.infos[member_scrollid].scrollpos = scroll_pos;
        }
        else 
        {
            // Pages TOP4 and later fit without scrolling and use a plain group over the same area.
            BeginGroup(rect_area);
        }

        // Runs through every round up to the current turn, even though only the selected page is
        // drawn. Each pass reduces arrPlayers to that round's survivors, so round i's pairs can
        // only be read after rounds 0..i-1 have run.
        for (int i = 0; i <= Global.craft_world.turn; ++i)
        {
            // Number of pairs in round i: 16, 8, 4, 2, 1. At i = 5, 16 >> 5 is 0 and is forced to
            // 1, so the final pass reads slots 0 and 1, where slot 0 already holds the champion.
            int gap = (16 / (1 << i));
            if (gap == 0) gap = 1;
            // For round i above 0 this adds 18 << (i - 1). The & 0x1F keeps the shift count
            // between 0 and 31. Example: after round 3, count is 18 + 36 + 72 = 126.
            count += i == 0? 0 : 18 * (1 << ((i-1)&0x1F));
            Color clrBlue = new Color(0.8f, 1.0f, 1.0f);//巫术联合号
            Color clrRed = new Color(1.0f, 0.8f, 0.8f);//灵族剑盟
            for (int j = 0; j < gap; j++)
            {
                //draw lines
                Database.CrossCraftPlayer playerL = arrPlayers[j * 2];
                Database.CrossCraftPlayer playerR = arrPlayers[j * 2 + 1];
                // i == 5 stays true on the champion pass whatever page is selected. The blocks
                // inside narrow it down further.
                if (i == (int)selectPage || i == 5)
                {
                    // Compact name rows, 70 px per pair, for rounds 0 to 2 (the TOP16, TOP8 and
                    // TOP4 pages). The champion pass (i = 5) does not enter this block.
                    if (i < 3)
                    {
                        if (playerL != null)
                        {
                            Color clrL = _clrDarkGreen;
                            // The current character's name is drawn in dark yellow, everyone else
                            // in dark green.
                            if (playerL.iduser == Global.character_.id)
                            {
                                clrL = _clrYellowDark;
                            }
                            int cLights = j * 2 / gap == 0 ? 0 : 2;
                            if (vs_status.ContainsKey(playerL.iduser))
                            {
                                bool light = false;
                                if (playerL.status == 1)
                                {
                                    ++cLights; light = true;
                                }
                            }
                            
                            // Transparent label whose tooltip is "player" plus the user id.
                            // drawTooltips parses the id back out of it.
                            GUI.Label(_rect(89, j * hight + 182 - 138, 95, 60), new GUIContent(String.Empty, "player" + playerL.iduser));
                            Label(_rect(89, j * hight + 182 - 138 , 95, 23), playerL.name, _textCenter, clrL, _fontSize);
                            // The VS marker sits between the two names at x 240 on the pair's row.
                            GUI.Box(_rect(240, j * hight + 176 - 138, 48, 32), ui_zi_vs_phone, normalStyle);
                            
                            if (playerL != null && playerR != null)
                            {
                                // The player with the larger turn went further, so the win marker
                                // goes on that side. Equal turns draw no marker.
                                if (playerL.turn > playerR.turn)
                                {
                                    Box(_rect(39, 38 + j * hight, ui_win.width, ui_win.height), ui_win);
                                }
                                else if (playerL.turn < playerR.turn)
                                {
                                    Box(_rect(433, 38 + j * hight, ui_win.width, ui_win.height), ui_win);
                                }
                            }
                        }
                        else
                        {
                        }

                        if (playerR != null)
                        {
                            if (playerR.iduser == Global.character_.id)
                            {
                                bJoined = true;
                            }
                            Color clrR = _clrDarkGreen;
                            if (playerR.iduser == Global.character_.id)
                            {
                                clrR = _clrYellowDark;
                            } 
                            int cLights = j * 2 / gap == 0 ? 0 : 2;
                            if( vs_status.ContainsKey(playerR.iduser) )
                            {
                                bool light = false;
                                if( playerR.status == 1 )
                                {
                                    ++cLights;light = true;
                                }
                            }

                            GUI.Label(_rect(310, j * hight + 182 - 138, 95, 60), new GUIContent(String.Empty, "player" + playerR.iduser));
                            Label(_rect(310, j * hight + 182 - 138, 95, 23), playerR.name, _textCenter, clrR, _fontSize);
                        }
                        else
                        {
                        }
                    }
                    // Report and support controls appear only for full pairs. A single player in a
                    // pair just moves on in the fold below.
                    if (playerL != null && playerR != null)
                    {
                        //战报按钮
                        if (Global.craft_world.turn > i || Global.craft_world.round > 0)
                        {
                            // gap above 2 covers the 16- and 8-pair rounds at 70 px per row. gap 2
                            // is the semifinal layout at 185 px per pair. gap 1 is the final and
                            // champion pass, with one button at a fixed spot and the ui_zi_juesai
                            // label.
                            if (gap > 2)
                            {
                                if (button_chakan4.Button(true, _rect(505, 30+70*j, 22, 22), string.Empty))
                                {
                                    CraftMatchReportUI craftMatchReportUI = BaseUI.GetRootUI().GetComponent<CraftMatchReportUI>();
                                    game.net.data.StoC.CraftPlayer.CRAFTTYPE craftReportType=game.net.data.StoC.CraftPlayer.CRAFTTYPE.NONE;
                                    if (Global.craft_world.status < 8)
                                    {
                                        // Report type picks one of the two status phases (below 8,
                                        // or 8 and above) and one of the two teams. The round i
                                        // and pair j then choose the match through getTurn.
                                        craftReportType = m_bTeamA ? game.net.data.StoC.CraftPlayer.CRAFTTYPE.TEAM_A_16 : game.net.data.StoC.CraftPlayer.CRAFTTYPE.TEAM_B_16;
                                    }
                                    else
                                    {
                                        craftReportType = m_bTeamA ? game.net.data.StoC.CraftPlayer.CRAFTTYPE.ARENA_A_16 : game.net.data.StoC.CraftPlayer.CRAFTTYPE.ARENA_B_16;
                                    }
                                    // getTurn receives the chosen type, the round i and the pair
                                    // j. The other two layouts repeat this same type choice.
                                    craftMatchReportUI.MyLoading(Global.craft_world.getTurn(craftReportType, i, j), null, true);
                                }
                            }
                            else if (gap == 2)
                            {
                                if (button_chakan4.Button(true, _rect(505, 96 + 185 * j, 22, 22), string.Empty))
                                {
                                    CraftMatchReportUI craftMatchReportUI = BaseUI.GetRootUI().GetComponent<CraftMatchReportUI>();
                                    game.net.data.StoC.CraftPlayer.CRAFTTYPE craftReportType = game.net.data.StoC.CraftPlayer.CRAFTTYPE.NONE;
                                    if (Global.craft_world.status < 8)
                                    {
                                        craftReportType = m_bTeamA ? game.net.data.StoC.CraftPlayer.CRAFTTYPE.TEAM_A_16 : game.net.data.StoC.CraftPlayer.CRAFTTYPE.TEAM_B_16;
                                    }
                                    else
                                    {
                                        craftReportType = m_bTeamA ? game.net.data.StoC.CraftPlayer.CRAFTTYPE.ARENA_A_16 : game.net.data.StoC.CraftPlayer.CRAFTTYPE.ARENA_B_16;
                                    }
                                    craftMatchReportUI.MyLoading(Global.craft_world.getTurn(craftReportType, i, j), null, true);
                                }
                            }
                            else 
                            {
                                GUI.Box(_rect(441, 375, 87, 18), ui_zi_juesai, normalStyle);
                                if (button_chakan4.Button(true, _rect(506 - _rcCur.x, 455 - _rcCur.y, 22, 22), string.Empty))
                                {
                                    CraftMatchReportUI craftMatchReportUI = BaseUI.GetRootUI().GetComponent<CraftMatchReportUI>();
                                    game.net.data.StoC.CraftPlayer.CRAFTTYPE craftReportType = game.net.data.StoC.CraftPlayer.CRAFTTYPE.NONE;
                                    if (Global.craft_world.status < 8)
                                    {
                                        craftReportType = m_bTeamA ? game.net.data.StoC.CraftPlayer.CRAFTTYPE.TEAM_A_16 : game.net.data.StoC.CraftPlayer.CRAFTTYPE.TEAM_B_16;
                                    }
                                    else
                                    {
                                        craftReportType = m_bTeamA ? game.net.data.StoC.CraftPlayer.CRAFTTYPE.ARENA_A_16 : game.net.data.StoC.CraftPlayer.CRAFTTYPE.ARENA_B_16;
                                    }
                                    craftMatchReportUI.MyLoading(Global.craft_world.getTurn(craftReportType, i, j), null, true);
                                }
                            }
                        }
                        // Support voting is open only for the current turn, before any round has
                        // started, and never on the champion pass (turn 5).
                        if (Global.craft_world.turn == i && Global.craft_world.round == 0 && Global.craft_world.turn < 5)
                        {
                            //支持按钮
                            if (gap > 2)
                            {
                                // After the player has supported someone this turn, the button is
                                // replaced by a marker. The marker goes on the pair that holds the
                                // supported player.
                                if (!Global.craft_world.isTurnSupport((byte)Global.craft_world.turn))
                                {
                                    if (button_zhichi.Button(true, _rect(505, 30 + 70 * j, 22, 22), string.Empty))
                                    {
                                        CraftSupportUI craftSupportUI = BaseUI.GetRootUI().GetComponent<CraftSupportUI>();
                                        craftSupportUI.MyLoading(playerL, playerR, true);
                                    }
                                }
                                else
                                {
                                    // The marker is drawn once for the first support entry of this
                                    // turn that names either player of the pair. break stops the
                                    // scan there.
                                    foreach (Database.CrossCraftSupport cs in Global.craft_world.supports)
                                    {
                                        if (cs.turn == Global.craft_world.turn)
                                        {
                                            if (cs.idother == playerL.iduser || cs.idother == playerR.iduser)
                                            {
                                                GUI.Box(_rect(505, 30 + 70 * j, 96, 50), ui_yizhichi, normalStyle);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (!Global.craft_world.isTurnSupport((byte)Global.craft_world.turn))
                                {
                                    // The support button moves with the layout: below the final
                                    // pair for turn 4, at the 185 px semifinal spacing for turn 3,
                                    // and at the 70 px row otherwise.
                                    if (Global.craft_world.turn == 4)
                                    {
                                        if (button_zhichi.Button(true, _rect(302, 317+70*j, 22, 22), string.Empty))
                                        {
                                            CraftSupportUI craftSupportUI = BaseUI.GetRootUI().GetComponent<CraftSupportUI>();
                                            craftSupportUI.MyLoading(playerL, playerR, true);
                                        }
                                    }
                                    else if (Global.craft_world.turn == 3)
                                    {
                                        if (button_zhichi.Button(true, _rect(505, 96 + 185 * j, 22, 22), string.Empty))
                                        {
                                            CraftSupportUI craftSupportUI = BaseUI.GetRootUI().GetComponent<CraftSupportUI>();
                                            craftSupportUI.MyLoading(playerL, playerR, true);
                                        }
                                    }
                                    else
                                    {
                                        if (button_zhichi.Button(true, _rect(505, 30 + 70 * j, 22, 22), string.Empty))
                                        {
                                            CraftSupportUI craftSupportUI = BaseUI.GetRootUI().GetComponent<CraftSupportUI>();
                                            craftSupportUI.MyLoading(playerL, playerR, true);
                                        }
                                    }
                                    
                                }
                                else
                                {
                                    foreach (Database.CrossCraftSupport cs in Global.craft_world.supports)
                                    {
                                        if (cs.turn == Global.craft_world.turn)
                                        {
                                            if (cs.idother == playerL.iduser || cs.idother == playerR.iduser)
                                            {
                                                // On the TOP2 page the marker follows the semifinal
                                                // row. On any other page it goes to the fixed spot
                                                // used for the final.
                                                if (selectPage == enumPage.TOP2)
                                                {
								                    GUI.Box(_rect(505, 96 + 185 * j, 96, 50), ui_yizhichi, normalStyle);
                                                }
                                                else
                                                {
                                                    GUI.Box(_rect(302, 317, 96, 50), ui_yizhichi, normalStyle);
                                                }
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // At turn 4 only the final pair is left, so both finalists get a full card
                    // with portrait and stats.
                    if (Global.craft_world.turn == i && i == 4)
                    {
                        if (playerL!= null)
                        {
                            Database.CrossCraftPlayer player = playerL;
                            Label(_rect(355 - _rcCur.x, 263 - _rcCur.y, 80, 80), string.Empty, _icondiStyle);
                            // Portraits load on demand. A missing key queues the "face<icon>"
                            // asset, and AssetLoaded later stores it. A null entry from a failed
                            // load is removed so a later frame asks again.
                            if (faces.ContainsKey(playerL.icon))
                            {
                                if (faces[playerL.icon] == null)
                                {
                                    faces.Remove(playerL.icon);
                                }
                                else
                                {
                                    GUI.Box(_rect(355 - _rcCur.x, 263 - _rcCur.y, 80, 80), faces[playerL.icon], normalStyle);
                                }
                            }
                            else
                            {
                                AddAssetSub("face" + playerL.icon);
                                StartLoadingSub();
                            }
                            // The large VS graphic between the two finalist cards is drawn only
                            // from the left player's block.
                            GUI.Box(_rect(493 - _rcCur.x, 287 - _rcCur.y, 112, 102), ui_zi_vs, normalStyle);
                            // Card group for the left finalist. The positions inside are relative
                            // to it and match the right card's group at x 611.
                            BeginGroup(_rect(299 - _rcCur.x, 228 - _rcCur.y, 192, 300));
                            GUI.Label(_rect(34, 11, 120, 20), new GUIContent(String.Empty, "player" + playerL.iduser));
                            Label(_rect(34, 11, 120, 20), player.name, _textCenter, _clrDarkGreen, 20);
                            GUI.Box(_rect(19, 133, 56, 78), ui_zi_shuxing, normalStyle);
                            Label(_rect(87, 133, 98, 20), player.battle_score.ToString(), _numLeft, _clrDark, 20);
                            Label(_rect(87, 162, 98, 20), player.battle_initiative.ToString(), _numLeft, 20, _clrDark);

                            string sSupport = String.Empty;
                            // Counts above 10000 are shown in units of 10000 with a unit suffix,
                            // using integer division. Example: 25000 shows as 2 plus the suffix.
                            // Exactly 10000 still takes the plain branch.
                            if (playerL.support > 10000)
                            {
                                sSupport = (playerL.support / 10000).ToString() + __BaseUI.load_str(20737);
                            }
                            else
                            {
                                sSupport = playerL.support + __BaseUI.load_str(20387);
                            }
                            Label(_rect(87, 191, 98, 20), sSupport, _numLeft, _clrDark, 20);
                            EndGroup();
                        }

                        // The right finalist card repeats the left one at x 664 for the portrait
                        // and x 611 for the card, without the VS graphic.
                        if (playerR != null)
                        {
                            Database.CrossCraftPlayer player = playerR;
                            Label(_rect(664 - _rcCur.x, 263 - _rcCur.y, 80, 80), string.Empty, _icondiStyle);
                            if (faces.ContainsKey(playerR.icon))
                            {
                                if (faces[playerR.icon] == null)
                                {
                                    faces.Remove(playerR.icon);
                                }
                                else
                                {
                                    GUI.Box(_rect(664 - _rcCur.x, 263 - _rcCur.y, 80, 80), faces[playerR.icon], normalStyle);
                                }
                            }
                            else
                            {
                                AddAssetSub("face" + playerR.icon);
                                StartLoadingSub();
                            }
                            BeginGroup(_rect(611 - _rcCur.x, 228 - _rcCur.y, 192, 300));
                            GUI.Label(_rect(34, 11, 120, 20), new GUIContent(String.Empty, "player" + playerR.iduser));
                            Label(_rect(34, 11, 120, 20), player.name, _textCenter, _clrDarkGreen, 20);
                            GUI.Box(_rect(19, 133, 56, 78), ui_zi_shuxing, normalStyle);
                            Label(_rect(87, 133, 98, 20), player.battle_score.ToString(), _numLeft, _clrDark, 20);
                            Label(_rect(87, 162, 98, 20), player.battle_initiative.ToString(), _numLeft, 20, _clrDark);

                            string sSupport = String.Empty;
                            if (playerR.support > 10000)
                            {
                                sSupport = (playerR.support / 10000).ToString() + __BaseUI.load_str(20737);
                            }
                            else
                            {
                                sSupport = playerR.support + __BaseUI.load_str(20387);
                            }
                            Label(_rect(87, 191, 98, 20), sSupport, _numLeft, _clrDark, 20);
                            EndGroup();
                        }
                    }
                    // On the TOP2 page each semifinal pair gets portraits and names at 180 px per
                    // pair, while the win markers use 185 px per pair.
                    if (i == (int)selectPage && selectPage == enumPage.TOP2)//4强
                    {
                        if (playerL != null)
                        {
                            Database.CrossCraftPlayer player = playerL;
                            Label(_rect(314 - _rcCur.x, j * 180 + 217 - _rcCur.y, 80, 80), string.Empty, _icondiStyle);
                            if (faces.ContainsKey(playerL.icon))
                            {
                                if (faces[playerL.icon] == null)
                                {
                                    faces.Remove(playerL.icon);
                                }
                                else
                                {
                                    GUI.Box(_rect(314 - _rcCur.x, j * 180 + 217 - _rcCur.y, 80, 80), faces[playerL.icon], normalStyle);
                                }
                            }
                            else
                            {
                                AddAssetSub("face" + playerL.icon);
                                StartLoadingSub();
                            }

                            Color clrL = _clrDarkGreen;
                            if (playerL.iduser == Global.character_.id)
                            {
                                clrL = _clrYellowDark;
                            } 
                            int cLights = j * 2 / gap == 0 ? 0 : 2;
                            if( vs_status.ContainsKey(playerL.iduser) )
                            {
                                bool light = false;
                                if( playerL.status == 1 )
                                {
                                    ++cLights;light = true;
                                }
                            }

                            // Same tooltip label as in the compact rows, over the wider 180x32
                            // name area used on this page.
                            GUI.Label(_rect(59, j * 180 + 182 - 138, 180, 32), new GUIContent(String.Empty, "player" + playerL.iduser));
                            Label(_rect(59, j * 180 + 182 - 138, 180, 32), player.name, _textCenter, clrL, _fontSize);                                     
                            GUI.Box(_rect(240, j * 180 + 243 - 138 , 48, 32), ui_zi_vs_phone, normalStyle);
                            if (playerL != null && playerR != null)
                            {
                                if (playerL.turn > playerR.turn)
                                {
                                    Box(_rect(238 - _rcCur.x, 176 - _rcCur.y + j * 185, ui_win.width, ui_win.height), ui_win);
                                }
                                else if (playerL.turn < playerR.turn)
                                {
                                    Box(_rect(641 - _rcCur.x, 176 - _rcCur.y + j * 185, ui_win.width, ui_win.height), ui_win);
                                }
                            }
                        }
                        else
                        {
                        }

                        if (playerR != null)
                        {
                            Database.CrossCraftPlayer player = playerR;
                            Label(_rect(535 - _rcCur.x, j * 180 + 217 - _rcCur.y, 80, 80), string.Empty, _icondiStyle);
                            if (faces.ContainsKey(playerR.icon))
                            {
                                if (faces[playerR.icon] == null)
                                {
                                    faces.Remove(playerR.icon);
                                }
                                else
                                {
                                    GUI.Box(_rect(535 - _rcCur.x, j * 180 + 217 - _rcCur.y, 80, 80), faces[playerR.icon], normalStyle);
                                }
                            }
                            else
                            {
                                AddAssetSub("face" + playerR.icon);
                                StartLoadingSub();
                            }

                            if (playerR.iduser == Global.character_.id)
                            {
                                bJoined = true;
                            }
                            Color clrR = _clrDarkGreen;
                            if (playerR.iduser == Global.character_.id)
                            {
                                clrR = _clrGreen;
                            } 
                            int cLights = j * 2 / gap == 0 ? 0 : 2;
                            if( vs_status.ContainsKey(playerR.iduser) )
                            {
                                bool light = false;
                                if( playerR.status == 1 )
                                {
                                    ++cLights;light = true;
                                }
                            }

                            GUI.Label(_rect(280, j * 180 + 182 - 138, 180, 32), new GUIContent(String.Empty, "player" + playerR.iduser));
                            Label(_rect(280, j * 180 + 182 - 138, 180, 32), player.name, _textCenter, clrR, _fontSize);
                        }
                    }

                    // The champion card appears only on the final pass, on the TOP1 page, and only
                    // when status is 7 or at least 14. The top timebar is hidden under the same
                    // status values.
                    if (playerL != null && i == 5 && selectPage == enumPage.TOP1)//冠军
                    {
                        if (Global.craft_world.status == 7 || Global.craft_world.status >= 14)
                        {
                            // On the champion pass gap is 1, so j is 0 and playerL is slot 0, the
                            // winner left there by the turn-4 fold.
                            Database.CrossCraftPlayer player = playerL;
                            {
                                Label(_rectCT(40, 268 - _rcCur.y, 80, 80), string.Empty, _icondiStyle);
                                if (faces.ContainsKey(playerL.icon))
                                {
                                    if (faces[playerL.icon] == null)
                                    {
                                        faces.Remove(playerL.icon);
                                    }
                                    else
                                    {
                                        GUI.Box(_rectCT(40, 268 - _rcCur.y, 80, 80), faces[playerL.icon], normalStyle);
                                    }
                                }
                                else
                                {
                                    AddAssetSub("face" + playerL.icon);
                                    StartLoadingSub();
                                }

                                BeginGroup(_rect(461 - _rcCur.x, 228 - _rcCur.y, 192, 300));
                                Label(_rect(34, 11, 120, 20), player.name, _textCenter, _clrDarkGreen, 20);
                                GUI.Box(_rect(19, 133, 56, 78), ui_zi_shuxing, normalStyle);
                                Label(_rect(87, 133, 98, 20), player.battle_score.ToString(), _numLeft, _clrDark, 20);
                                Label(_rect(87, 162, 98, 20), player.battle_initiative.ToString(), _numLeft, 20, _clrDark);

                                string sSupport = String.Empty;
                                // The support figure is the champion's own.
                                if (player != null)
                                {
                                    if (player.support > 10000)
                                    {
                                        sSupport = (player.support / 10000).ToString() + __BaseUI.load_str(20737);
                                    }
                                    else
                                    {
                                        sSupport = player.support + __BaseUI.load_str(20387);
                                    }
                                }
                                Label(_rect(87, 191, 98, 20), sSupport, _numLeft, _clrDark, 20);
                                EndGroup();
                                // The champion title differs by team: ui_zi_guanjun for team A,
                                // ui_zi_guanjun2 for team B. It sits at the same spot as the
                                // turn-4 team banner in DrawTopInfo.
                                if (m_bTeamA)
                                {
                                    GUI.Box(_rect(287F - _rcCur.x, 159F - _rcCur.y, 522, 64), ui_zi_guanjun, normalStyle);
                                }
                                else
                                {
                                    GUI.Box(_rect(287F - _rcCur.x, 159F - _rcCur.y, 522, 64), ui_zi_guanjun2, normalStyle);
                                }
                            }
                        }
                    }
                }

                // take care of the viewing history
                if (playerL != null && playerR != null)
                {
                    // If both players are present and neither turn is above i, the match is
                    // undecided. Slot j then keeps its old value from the previous round's layout
                    // and does not become null.
                    if (playerL.turn > i)
                    {
                        // The fold works in place. Every slot written so far has an index of at
                        // most j, which is below 2j + 2, the first slot the next pair reads.
                        arrPlayers[j] = playerL;
                    }
                    else if (playerR.turn > i)
                    {
                        arrPlayers[j] = playerR;
                    }
                }
                else if (playerL != null)
                {
                    arrPlayers[j] = playerL;
                }
                else if (playerR != null)
                {
                    arrPlayers[j] = playerR;
                }
                else 
                {
                    // An empty pair leaves slot j empty, which keeps the next round's pairs lined
                    // up with their bracket positions.
                    arrPlayers[j] = null;
                }

            }

        }

        // Must mirror the Begin call above: a scroll view for page values below 2, otherwise a
        // group. If the two tests differ, the GUI stack goes out of balance.
        if ((int)selectPage < 2)
        {
            GUIHacks.EndScrollView();
        }
        else 
        {
            EndGroup();
        }
        // Closes the outer group opened at y 138.
        EndGroup();
    }

    /// <summary>
    /// Shows at most one trial warning per call. _last_warning is an index into _warning_times and
    /// moves forward each time the trial time comes within that lead time. Once it passes the last
    /// entry, no more warnings appear.
    /// </summary>
    public static void trialWarning()
    {
        // Warnings are shown only while issign is set in Global.craft_world.
        if (Global.craft_world.issign)
        {
            string warning = string.Empty;
            // Status 2 or 3 checks ltrial_time with phase name 20758, and status 8 or 9 checks
            // rtrial_time with 20759. Both share the single _last_warning index.
            if (Global.craft_world.status == 2 || Global.craft_world.status == 3)
            {
                // Example: with _last_warning at 3 (1800 s), the warning fires once ltrial_time is
                // no more than 30 minutes away, and the index moves to 4 (20 minutes).
                if (_last_warning < _warning_times.Length && Global.craft_world.ltrial_time <= TimeUtil.Now + _warning_times[_last_warning])
                {
                    // The time shown is seconds since TimeUtil.ThisDay, so it reads as a time of
                    // day.
                    warning = __BaseUI.format(262, Global.getFormatTime((int)(Global.craft_world.ltrial_time - TimeUtil.ThisDay)), __BaseUI.load_str(20758));
                    // The index only moves forward here, one step per shown warning. Example: from
                    // index 0 with 15 minutes left, five calls in a row each warn, and then the
                    // 10-minute entry waits until 10 minutes remain.
                    _last_warning++;
                }
            }
            if (Global.craft_world.status == 8 || Global.craft_world.status == 9)
            {
                if (_last_warning < _warning_times.Length && Global.craft_world.rtrial_time <= TimeUtil.Now + _warning_times[_last_warning])
                {
                    warning = __BaseUI.format(262, Global.getFormatTime((int)(Global.craft_world.rtrial_time - TimeUtil.ThisDay)), __BaseUI.load_str(20759));
                    _last_warning++;
                }
            }
            // An empty string means no lead time was reached on this call, and then no message box
            // appears.
            if (warning.Length > 0)
            {
                __BaseUI.GetMessageBox().setMessage(String.Empty, warning, null);
            }
        }
    }

    /// <summary>
    /// Each handler gives up quietly on a null stream. The nested protobuf payloads are decoded
    /// inside try blocks, so a bad payload leaves earlier state unchanged.
    /// </summary>
    public static void sc_worldcraft_reports_0x633(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }
        // The outer message is decoded before the try block, so a failure there is not caught by
        // this handler.
        SCWorldCraftReports_0x633 msg = Serializer.Deserialize<SCWorldCraftReports_0x633>(stream);
        try
        {
            if (msg.reports != null)
            {
                // reports is a byte array that holds a second protobuf message. It is wrapped in
                // its own stream and decoded separately.
                System.IO.MemoryStream sc_entity = new System.IO.MemoryStream(msg.reports);
                CraftReports reports_entity = Serializer.Deserialize<CraftReports>(sc_entity);

                foreach (CraftReport report in reports_entity.reports)
                {
                    // Reports are added to the stored set. The existing reports are not cleared
                    // first.
                    Global.craft_world.addPlayerReport(report);
                }
            }
        }
        catch
        {

        }

    }

    /// <summary>
    /// Full refresh. Both 32-slot team arrays and the player map are cleared before addPlayer fills
    /// them again, so slots left out of the message end up empty.
    /// </summary>
    public static void sc_worldcraft_players_0x634(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }
        SCWorldCraftPlayers_0x634 msg = Serializer.Deserialize<SCWorldCraftPlayers_0x634>(stream);
        try
        {
            if (msg.players != null)
            {
                // Clearing happens only when a player list arrived. A message with no players
                // leaves the old bracket in place.
                Global.craft_world.players.Clear();
                // Both team arrays have 32 slots, the size drawKnockout_PHONE copies from.
                for(int i=0;i<32;++i)
                {
                    Global.craft_world.teama_players[i] = null;
                    Global.craft_world.teamb_players[i] = null;
                }
                System.IO.MemoryStream sc_entity = new System.IO.MemoryStream(msg.players);
                CraftPlayers insts_entity = Serializer.Deserialize<CraftPlayers>(sc_entity);

                foreach (CraftPlayer inst in insts_entity.players)
                {
                    Global.craft_world.addPlayer(inst);
                }
            }
            // The turns list is cleared and rebuilt only when the message carries a turns payload.
            // Otherwise the stored turns stay.
            if (msg.turns != null)
            {
                Global.craft_world.turns.Clear();
                System.IO.MemoryStream turns = new System.IO.MemoryStream(msg.turns);
                CraftTurns ct = Serializer.Deserialize<CraftTurns>(turns);
                foreach (CraftTurn turn in ct.turns)
                {
                    Global.craft_world.addTurn(turn);
                }
            }
        }
        catch
        {

        }
    }

    public static void sc_worldcraft_supports_0x637(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }
        SCWorldCraftSupports_0x637 msg = Serializer.Deserialize<SCWorldCraftSupports_0x637>(stream);
        try
        {
            // With a supports list the stored list is replaced. Without one the old supports stay,
            // and so do the markers based on them.
            if (msg.supports != null)
            {
                Global.craft_world.supports.Clear();
                // Unlike the byte payloads of the other handlers, supports arrive already decoded
                // as db_craft_support entries.
                foreach (db_craft_support instance in msg.supports)
                {
                    Global.craft_world.addPlayerSupport(instance);
                }
            }
        }
        catch
        {

        }
    }

    public static void sc_worldcraft_info_0x631(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }
        // No try block here. Every field below is copied straight from the decoded message.
        SCWorldCraftInfo_0x631 msg = Serializer.Deserialize<SCWorldCraftInfo_0x631>(stream);

        // Only the r* schedule and rtrial_time are copied. The l* times and ltrial_time used by
        // the other phase are not set by this handler.
        Global.craft_world.idcross = msg.idcross;
        Global.craft_world.isconnected = msg.isconnected;
        Global.craft_world.status = msg.status;
        Global.craft_world.start_time = msg.start_time;
        Global.craft_world.sign_time = msg.sign_time;
        Global.craft_world.sign_time_over = msg.sign_time_over;
        Global.craft_world.rtrial_time = msg.rtrial_time;
        Global.craft_world.r16_time = msg.r16_time;
        Global.craft_world.r8_time = msg.r8_time;
        Global.craft_world.r4_time = msg.r4_time;
        Global.craft_world.r2_time = msg.r2_time;
        Global.craft_world.r1_time = msg.r1_time;
        Global.craft_world.issign = msg.issign;
        // Realigns _last_warning with the time left so warnings already passed are not repeated.
        // Example: 25 minutes left meets the 1800 test but not the 1200 one, so the index becomes
        // 4 and the next warning is the 20-minute one.
        if (Global.craft_world.issign)
        {
            string warning = string.Empty;
            // Realigning happens only for status 8 or 9. For status 2 or 3, _last_warning keeps
            // its value.
            if (Global.craft_world.status == 8 || Global.craft_world.status == 9)
            {
                // The checks run from the shortest lead to the longest, so the first match is the
                // tightest threshold already reached.
                if (Global.craft_world.rtrial_time <= TimeUtil.Now + _warning_times[4])
                {
                    _last_warning = 5;
                }
                else if (Global.craft_world.rtrial_time <= TimeUtil.Now + _warning_times[3])
                {
                    _last_warning = 4;
                }
                else if (Global.craft_world.rtrial_time <= TimeUtil.Now + _warning_times[2])
                {
                    _last_warning = 3;
                }
                else if (Global.craft_world.rtrial_time <= TimeUtil.Now + _warning_times[1])
                {
                    _last_warning = 2;
                }
                else if (Global.craft_world.rtrial_time <= TimeUtil.Now + _warning_times[0])
                {
                    _last_warning = 1;
                }
                else
                {
                    // More than three hours away: the next warning is the first, three-hour one.
                    _last_warning = 0;
                }
                // A notice appears right away only when the trial is more than 5 minutes away and
                // still before the end of today.
                if(Global.craft_world.rtrial_time > TimeUtil.Now + 300 && Global.craft_world.rtrial_time < TimeUtil.ThisDay + 86400)
                {
                    // The time is shown as seconds since TimeUtil.ThisDay, formatted the same way
                    // trialWarning does it.
                    warning = __BaseUI.format(262, Global.getFormatTime((int)(Global.craft_world.rtrial_time - TimeUtil.ThisDay)), __BaseUI.load_str(20759));
                }
            }
            if (warning.Length > 0)
            {
                __BaseUI.GetMessageBox().setMessage(String.Empty, warning, null);
            }
        }
    }

    public static void sc_worldcraft_enter_0x632(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }
        SCWorldCraftEnter_0x632 msg = Serializer.Deserialize<SCWorldCraftEnter_0x632>(stream);
        // result 0 is the accepted case. Any other value leaves Global.craft_world and selectPage
        // as they were.
        if (msg.result == 0)
        {
            Global.craft_world.issign = msg.issign;
            Global.craft_world.status = msg.status;
            Global.craft_world.turn = msg.turn;
            Global.craft_world.round = msg.round;
            // prev_turn packs two bytes. The high byte is the craft type and the low byte is the
            // turn. Shift binds tighter than &, so 0x0203 gives type 2 and turn 3.
            Global.craft_world.prev_craft_type = (byte)(msg.prev_turn >> 8 & 0xFF);
            Global.craft_world.prev_craft_turn = (byte)(msg.prev_turn & 0xFF);
            // Turn values 0 to 4 map directly onto TOP16 to TOP1. Turn 5 would map to END, which
            // has no page, so it is sent to TOP1.
            selectPage = (enumPage)Global.craft_world.turn;
            if(Global.craft_world.turn == 5)
            {
                selectPage = enumPage.TOP1;
            }
            if (msg.player != null)
            {
                System.IO.MemoryStream instance = new System.IO.MemoryStream(msg.player);
                CraftPlayer player = Serializer.Deserialize<CraftPlayer>(instance);
                // player_me is replaced by a new object filled through Set. It is set to null when
                // the message has no player payload. The legion handler later writes battle_score
                // into this object.
                Global.craft_world.player_me = new Database.CrossCraftPlayer();
                Global.craft_world.player_me.Set(player);
            }
            else
            {
                Global.craft_world.player_me = null;
            }
            Global.craft_world.last_legion_time = msg.last_legion_time;
        }
        else
        {

        }
    }

    /// <summary>
    /// Incremental update. Unlike the full refresh, setPlayer is applied without clearing, and
    /// turns are added without clearing first.
    /// </summary>
    public static void sc_worldcraft_status_0x63A(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }
        SCWorldCraftStatus_0x63A msg = Serializer.Deserialize<SCWorldCraftStatus_0x63A>(stream);
        try
        {
            // status, turn and round are stored before the payloads are decoded, so they still
            // update if a payload then fails inside the try.
            Global.craft_world.status = msg.status;
            Global.craft_world.turn = msg.turn;
            Global.craft_world.round = msg.round;
 
            if (msg.players != null)
            {
                System.IO.MemoryStream sc_entity = new System.IO.MemoryStream(msg.players);
                CraftPlayers insts_entity = Serializer.Deserialize<CraftPlayers>(sc_entity);

                foreach (CraftPlayer inst in insts_entity.players)
                {
                    // setPlayer updates players one at a time. Players missing from this message
                    // keep their stored data.
                    Global.craft_world.setPlayer(inst);
                }
            }
            if (msg.turns != null)
            {
                System.IO.MemoryStream turns = new System.IO.MemoryStream(msg.turns);
                CraftTurns ct = Serializer.Deserialize<CraftTurns>(turns);
                foreach (CraftTurn turn in ct.turns)
                {
                    Global.craft_world.addTurn(turn);
                }
            }
            // At status 6 or 12, the player is moved into the tournament scene, but only if they
            // are not already in CraftWorld and the calendar screen is open.
            if (Global.craft_world.status == 6 || Global.craft_world.status == 12)
            {
                if (BaseAsset.lds.GetCurUI().LevelID != "CraftWorld" && 
                    BaseUI.GetRootUI().GetComponent<CraftWorldCalendarUI>().IsVisible() )
                {
                    BaseUI.GetRootUI().craft_world_enter();
                }
            }
        }
        catch
        {
        }
    }

    public static void sc_worldcraft_playersupportresult_0x63B(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }
        SCWorldCraftPlayerSupportResult_0x63B msg = Serializer.Deserialize<SCWorldCraftPlayerSupportResult_0x63B>(stream);
        // The returned support record goes straight to setPlayerSupport, with no result check and
        // no try block.
        Global.craft_world.setPlayerSupport(msg.support);
    }
    public static void sc_worldcraft_legion_0x63C(System.IO.MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }
        SCWorldCraftLegion_0x63C msg = Serializer.Deserialize<SCWorldCraftLegion_0x63C>(stream);
        // Result 1 is the success value here. Other values leave the stored time and score
        // unchanged.
        if (msg.result == 1)
        {
            // Both values are written only on success. battle_score goes into player_me, the
            // object the enter handler created.
            Global.craft_world.last_legion_time = msg.last_legion_time;
            Global.craft_world.player_me.battle_score = msg.battle_score;
        }
    }

    public static bool IsSubUI(BaseAsset ui)
    {
        // Reference comparison. Passing null returns true when no sub-screen is open.
        return m_subui == ui ? true : false;
    }
    /// <summary>
    /// The broadcasts go to the current scene before the old sub-UI is hidden. The camera and mouse
    /// are reset only when nothing replaces it.
    /// </summary>
    public static void SetSubUI(BaseUI ui)
    {
        // Setting the UI that is already current does nothing, so the close broadcasts are not
        // sent and the screen is not hidden and shown again.
        if (m_subui == ui)
        {
            return;
        }
        // The scene for the broadcasts comes from the LoadScreen on the /LoadUI object.
        LoadScreen loadScreen = GameObject.Find("/LoadUI").GetComponent<LoadScreen>();
        if (m_subui != null)
        {
            loadScreen.GetCurUI().BroadcastMessage("CloseBuildingInsideUI", SendMessageOptions.DontRequireReceiver);
            if (ui == null)
            {
                loadScreen.GetCurUI().BroadcastMessage("ResetCapitalCamera", SendMessageOptions.DontRequireReceiver);
                loadScreen.GetCurUI().BroadcastMessage("EnableMouseDown", SendMessageOptions.DontRequireReceiver);
            }
            m_subui.Hide();
        }
        // The new UI is only recorded here. Callers such as handle_sub_ui load it themselves
        // afterwards.
        m_subui = ui;
    }
    /// <summary>
    /// Works as a toggle. Picking the sub-UI that is already open closes it and returns false, so
    /// the caller skips loading it.
    /// </summary>
    public static bool handle_sub_ui(BaseUI ui)
    {
        if (IsSubUI(ui))
        {
            SetSubUI(null);
            return false;
        }
        SetSubUI(ui);
        return true;
    }
    public static BaseUI GetSubUI()
    {
        return m_subui;
    }

    public override void Visible()
    {
        base.Visible();
    }
    /// <summary>
    /// The AudioListener added in Phone_Show is removed here, so a later Show can add a fresh one.
    /// </summary>
    public override void Hide()
	{
		// The base hide runs first. SetSubUI(null) then sends the close, camera and mouse
		// broadcasts and hides the open sub-screen.
		base.Hide();
		if( m_subui != null )
		{
			SetSubUI(null);
		}
		if (listener != null)
		{
			GameObject.Destroy(listener);
			listener = null;
		}
    }
    /// <summary>
    /// Returns to the previous main UI. It goes to Campaign when there is none or when it was the
    /// login screen.
    /// </summary>
    public void _return()
    {
        RootMessenger ncurUI = BaseAsset.lds.GetOldMainUI();
        // The previous UI is read before SetOldUI overwrites it with this screen's messenger, so
        // the level to return to is not lost.
        BaseAsset.lds.SetOldUI(this.rmg);
        if (ncurUI == null || ncurUI.LevelID == "Login")
        {
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Campaign", this.rmg);
        }
        else
        {
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(ncurUI.LevelID, this.rmg); ;
        }
        // Chat is made visible again on the way out, if the root has a ChatBehaviour.
        ChatBehaviour sc_ = BaseUI.GetRootUI().GetComponent<ChatBehaviour>();
        if(sc_!=null)
            sc_.Visible();
        // OnClose runs last, after the level load has been requested and chat restored.
        if (OnClose != null)
        {
            OnClose();
        }
    }

    void _toggle_chat()
    {
        // Flips chat between shown and hidden. Nothing happens when the root has no ChatBehaviour.
        ChatBehaviour behaviour = BaseUI.GetRootUI().GetComponent<ChatBehaviour>();
        if (behaviour != null)
        {
            if (behaviour.IsVisible())
            {
                behaviour.Hide();
            }
            else
            {
                behaviour.Visible();
            }
        }
    }

    static void OpenCraftCalendar()
    {
        // Opens the tournament calendar through MainUI._craft_world.
        MainUI._craft_world();
    }

    /// <summary>
    /// Tooltips are "player" plus the user id, as set on the name labels in the bracket. The id is
    /// parsed back to look up the player.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        if (tip.Contains("player"))
        {
            ulong id = ulong.Parse(tip.Replace("player", ""));
            // Ids missing from Global.craft_world.players show no tooltip.
            if (Global.craft_world.players.ContainsKey(id))
            {
                Database.CrossCraftPlayer o = Global.craft_world.players[id];
                __BaseUI.GetTooltipUI().ShowTooltipCrossCraftPlayer(o, "");
            }
                
        }
        
    }
}
