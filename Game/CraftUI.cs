/*
 * Draws a cross-server elimination bracket in Unity's immediate-mode GUI and keeps the shared
 * bracket state up to date from server packets. PrepareLoading asks the server for players and
 * supports and registers two asset bundles. Phone_Show then loads every texture and button from
 * those bundles, and Phone_OnGUI redraws each frame: the top info bar, the left round buttons, the
 * bracket page and the bottom bar. The static sc_* handlers write replies into the static m_craft,
 * or into Global.craft_ or Global.craft_tactic by match type, so setCraft must run before the
 * screen loads or draws. A static m_subui keeps at most one sub-panel open.
 */
using System;
using UnityEngine;
using System.IO;
using game.net.data;
using game.net.data.CtoS;
using game.net.data.StoC;
using static game.net.data.StoC.Cross;
using JSProtoBuf;
using System.Collections.Generic;
using Database;

public class CraftUI : BaseUI
{
    /// <summary>
    /// Shared bracket state read by every drawing method and written by the handlers that do not
    /// pick Global.craft_ or Global.craft_tactic themselves; setCraft assigns it, and a null value
    /// makes DrawTopInfo and drawKnockout_PHONE throw on their first access.
    /// </summary>
    public static CrossCraft m_craft;

    /// <summary>
    /// Chooses which of the two 32-slot lists, teama_players or teamb_players, the bracket shows,
    /// and whether report buttons request the ATTACK or the DEFENCE report type.
    /// </summary>
    private bool m_bTeamA = true;

    private Texture2D texTitle;

    /// <summary>
    /// The one sub-panel open at a time; static so the static helpers and handlers can open or
    /// close it without a CraftUI instance.
    /// </summary>
    private static BaseUI m_subui;

    /// <summary>
    /// Added in Phone_Show only while null and destroyed in Hide, so showing the screen twice never
    /// stacks a second AudioListener on rmg.
    /// </summary>
    private AudioListener listener = null;

    #region VS
    private Texture2D ui_zi_vs_phone;
    private Texture2D ui_zi_vs;

    private Texture2D ui_zi_shuxing;

    private Texture2D ui_zi_juesai;

    private Texture2D blackTex;

    private Texture2D ui_di3;

    #endregion VS
    #region 顶部导航按钮

    private _ButtonMain btnReturn;

    private _ButtonMain btnToggleChat;

    #endregion 顶部导航按钮

    #region 右上背景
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


    private Texture2D ui_jy_zi_bfgj;
    private Texture2D ui_jy_zi_jssc;
    private Texture2D ui_jy_di2;

    #endregion  右上背景

    #region close button
    private Texture2D ui_chat_newMessage;

    private Texture2D ui_win;

    private Texture2D ui_topInfoBar;

    /// <summary>
    /// Rotation in degrees for the new-message indicator; Phone_OnGUI lowers it by 6 on each frame
    /// the indicator is drawn, so it spins steadily and is never wrapped back into a range.
    /// </summary>
    private float ui_newMessageAngle;

    #endregion
    private GUIStyle ui_di2 = new GUIStyle();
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

    /// <summary>
    /// Rebuilt from scratch in every Phone_Show, so repeated shows do not duplicate buttons.
    /// </summary>
    private List<_ButtonMain> btnBottom = new List<_ButtonMain>();
    private _ButtonStyle btnSaveFormation = new _ButtonStyle();
    /// <summary>
    /// Cache of face textures keyed by player icon id, filled by AssetLoaded; a null entry is
    /// removed when met so the face is requested again on a later frame.
    /// </summary>
    private Dictionary<uint, Texture2D> faces = new Dictionary<uint, Texture2D>();
    /// <summary>
    /// Index into ScrollControl.infos whose scrollpos holds the bracket's scroll offset from one
    /// frame to the next.
    /// </summary>
    private int member_scrollid;
    /// <summary>
    /// Static page chosen on the left buttons, or by sc_crosscraft_enter_0x602 from the current
    /// turn; it stays selected across shows and decides both which round is drawn and whether the
    /// bracket scrolls.
    /// </summary>
    private static enumPage selectPage;
    private GUIStyle ui_di4 = new GUIStyle();

    private GUIStyle ui_di_buzhen2 = new GUIStyle();
    /// <summary>
    /// visible_count is cleared before base.Start runs, so the base setup already sees it off.
    /// </summary>
    public override void Start()
    {
        visible_count = false;
        base.Start();
    }

    private void Update()
    {
    }

    /// <summary>
    /// Copied into every request packet; setCraft also writes it into CrossCraft.match_type so both
    /// static fields stay equal.
    /// </summary>
    public static MATCHTYPE match_type = MATCHTYPE.CRAFT;
    /// <summary>
    /// Index into _warning_times of the next reminder; it counts thresholds already passed, from 0
    /// up to 6, and both trialWarning methods stop once it reaches 6.
    /// </summary>
    public static uint _last_warning = 0;
    /// <summary>
    /// Reminder thresholds in seconds before a trial time, descending: 10800, 7200, 3600, 1800,
    /// 1200 and 600.
    /// </summary>
    public static uint[] _warning_times = new uint[] { 3600 * 3, 3600 * 2, 3600 * 1, 30 * 60, 20 * 60, 10 * 60 };
    public static bool[] _warning_use = new bool[6];


    private _ButtonStyle chatSwitchBtn = new _ButtonStyle();

    /// <summary>
    /// Must be called before PrepareLoading and before any handler that writes m_craft, since all
    /// of them read this static state.
    /// </summary>
    public static void setCraft(CrossCraft craft, MATCHTYPE mt)
    {
        m_craft = craft;
        match_type = mt;
        CrossCraft.match_type = mt;
    }

    /// <summary>
    /// Sends 0x604 and 0x607 with callbacks that rebuild the player slots, turns and supports in
    /// m_craft, then registers the "ui_craft" and "ui_main" bundles that Phone_Show later reads
    /// from BaseAsset.was.
    /// </summary>
    public override void PrepareLoading(string id)
    {
        CSCrossCraftPlayers_0x604 sendpacket = new CSCrossCraftPlayers_0x604();
        sendpacket.match_type = (uint)match_type;
        RootUI.m_client.Send((ushort)0x604, sendpacket, sc_crosscraft_players_0x604);

        CSCrossCraftSupports_0x607 sendpacket1 = new CSCrossCraftSupports_0x607();
        sendpacket1.match_type = (uint)match_type;
        RootUI.m_client.Send((ushort)0x607, sendpacket1, sc_crosscraft_supports_0x607);

        AddAsset("ui_craft");
        AddAsset("ui_main");
        CollectingStart();
    }

    /// <summary>
    /// Loads everything the frame loop draws; it needs the two bundles registered in PrepareLoading
    /// to be present, since every Load result is cast with as and would be null otherwise.
    /// </summary>
    protected override void Phone_Show()
    {
        MainUI.showMoreBtn = true;
        base.Show();
        if (listener == null)
        {
            listener = rmg.gameObject.AddComponent<AudioListener>();
        }
        AssetBundle ajsbundle = BaseAsset.was.GetAsset("ui_craft");
        // Each round label array keeps the same order: index 0 normal, 1 active, 2 unable.
        // DrawLeftButton picks 1 for the selected page, 0 for other reachable pages and 2 for
        // rounds not yet reached.
        b_32[0] = ajsbundle.Load("uiBT32_normal") as Texture2D;
        b_32[1] = ajsbundle.Load("uiBT32_active") as Texture2D;
        b_32[2] = ajsbundle.Load("uiBT32_unable") as Texture2D;

        b_16[0] = ajsbundle.Load("uiBT16_normal") as Texture2D;
        b_16[1] = ajsbundle.Load("uiBT16_active") as Texture2D;
        b_16[2] = ajsbundle.Load("uiBT16_unable") as Texture2D;

        b_8[0] = ajsbundle.Load("uiBT8_normal") as Texture2D;
        b_8[1] = ajsbundle.Load("uiBT8_active") as Texture2D;
        b_8[2] = ajsbundle.Load("uiBT8_unable") as Texture2D;

        b_4[0] = ajsbundle.Load("uiBT4_normal") as Texture2D;
        b_4[1] = ajsbundle.Load("uiBT4_active") as Texture2D;
        b_4[2] = ajsbundle.Load("uiBT4_unable") as Texture2D;

        b_2[0] = ajsbundle.Load("uiBT2_normal") as Texture2D;
        b_2[1] = ajsbundle.Load("uiBT2_active") as Texture2D;
        b_2[2] = ajsbundle.Load("uiBT2_unable") as Texture2D;

        b_1[0] = ajsbundle.Load("uiBT1_normal") as Texture2D;
        b_1[1] = ajsbundle.Load("uiBT1_active") as Texture2D;
        b_1[2] = ajsbundle.Load("uiBT1_unable") as Texture2D;

        // b_page is the radio-style background shared by the five left buttons; b_page_unable
        // replaces it for rows that cannot be clicked.
        b_page.make(ajsbundle, "button_bar");

        b_page_unable = ajsbundle.Load("button_bar_normal") as Texture2D;

        ui_di2.normal.background = ajsbundle.Load("ui_di2") as Texture2D;
        // Loads ui_namebar1 to ui_namebar4 into slots 0 to 3, one GUIStyle each.
        for (int i = 0; i < 4; i++)
        {
            ui_namebar[i] = new GUIStyle();
            ui_namebar[i].normal.background = ajsbundle.Load("ui_namebar" + (i + 1).ToString()) as Texture2D;
        }
        button_shenjia.make(ajsbundle, "button_shenjia");

        button_zhanji.make(ajsbundle, "button_zhanji");

        button_zhichi2.make(ajsbundle, "button_zhichi2");

        button_qiehuan.make(ajsbundle, "button_qiehuan");

        button_qiehuan1.make(ajsbundle, "button_qiehuan1");

        button_chakan4.make(ajsbundle, "button_chakan4");

        button_zhichi.make(ajsbundle, "button_zhichi");

        btnSaveFormation.make(ajsbundle, "button_buzhen");

        // The right bar is reset to a single return button wired to _return on each show.
        btnRight.Clear();
        btnRight.Add(new _ButtonMain(_texReturn, string.Empty, 62, _iconMask2, _return));
        // A 1x1 opaque black texture built in code; Apply must follow SetPixels, or the pixel
        // change is never uploaded and the full-screen backdrop would not draw black.
        blackTex = new Texture2D(1, 1);
        Color[] pixels = new Color[] { new Color(0, 0, 0, 1f) };
        ui_di3 = ajsbundle.Load("ui_di3") as Texture2D;
        blackTex.SetPixels(pixels);
        blackTex.Apply();
        ui_timebar = ajsbundle.Load("ui_timebar") as Texture2D;
        ui_zhandou1 = ajsbundle.Load("ui_zhandou1") as Texture2D;
        ui_zhandou2 = ajsbundle.Load("ui_zhandou2") as Texture2D;
        ui_jindu = ajsbundle.Load("ui_jindu") as Texture2D;
        ui_tianzu = ajsbundle.Load("ui_tianzu") as Texture2D;
        ui_dizu = ajsbundle.Load("ui_dizu") as Texture2D;
        ui_yizhichi = ajsbundle.Load("ui_yizhichi") as Texture2D;
        ui_shenjia = ajsbundle.Load("ui_shenjia") as Texture2D;

        ui_zi_guanjun2 = ajsbundle.Load("ui_zi_guanjun2") as Texture2D;

        ui_zi_guanjun = ajsbundle.Load("ui_zi_guanjun") as Texture2D;

        ui_zi_kfz2 = ajsbundle.Load("ui_zi_kfz2") as Texture2D;
        // The 50-pixel left and right borders let the bar stretch sideways without distorting its
        // ends; it backs the next-turn countdown in DrawTopInfo.
        ui_di4.normal.background = ajsbundle.Load("ui_di4") as Texture2D;
        ui_di4.border = new RectOffset(50, 50, 0, 0);
        ui_zi_vs = ajsbundle.Load("ui_zi_vs") as Texture2D;
        ui_zi_vs_phone = ajsbundle.Load("ui_zi_vs_phone") as Texture2D;
        ui_zi_shuxing = ajsbundle.Load("ui_zi_shuxing") as Texture2D;

        ui_win = ajsbundle.Load("ui_win") as Texture2D;
        ui_topInfoBar = ajsbundle.Load("ui_topInfoBar") as Texture2D;

        //底部按钮
        AssetBundle ajsbundleMain = BaseAsset.was.GetAsset("ui_main");
        // Eight bottom buttons, each bound to a MainUI action and to the MainUI check method
        // passed with it; the icon_lingshou texture is reused for two of them.
        btnBottom.Clear();
        _ButtonMain btn;
        btn = new _ButtonMain(ajsbundleMain, "icon_hufu", "amulet", 62.0f, _iconMask, MainUI._amulet, MainUI.checkUI);
        btnBottom.Add(btn);

        btn = new _ButtonMain(ajsbundleMain, "icon_lingshou", "army_spirit", 62.0f, _iconMask, MainUI._army_spirit, MainUI.checkSpirit);
        btnBottom.Add(btn);
        btn = new _ButtonMain(ajsbundleMain, "icon_lingshou", "spirit2", 62.0f, _iconMask, MainUI._spirit2, MainUI.checkSpirit2);
        btnBottom.Add(btn);

        btn = new _ButtonMain(ajsbundleMain, "icon_zhaomu", "army_recruit", 62.0f, _iconMask, MainUI._army_recruit, MainUI.checkUI);
        btnBottom.Add(btn);

        btn = new _ButtonMain(ajsbundleMain, "icon_xingling", "army_star", 62.0f, _iconMask, MainUI._army_star, MainUI.checkStarTechUI);
        btnBottom.Add(btn);

        btn = new _ButtonMain(ajsbundleMain, "icon_tianfu", "genius_ui", 62.0f, _iconMask, MainUI._genius_ui, MainUI.checkGeniusUI);
        btnBottom.Add(btn);

        btn = new _ButtonMain(ajsbundleMain, "icon_zhuangbei", "general_person", 62.0f, _iconMask, MainUI._general_person, MainUI.checkUI);
        btnBottom.Add(btn);

        btn = new _ButtonMain(ajsbundleMain, "icon_buzhen", "formation", 62.0f, _iconMask, MainUI._formation, MainUI.checkUI);
        btnBottom.Add(btn);

        // The chat button and its new-message overlay come from "ui_main", not from "ui_craft".
        chatSwitchBtn.make(ajsbundleMain, "button_chat");
        ui_chat_newMessage = ajsbundleMain.Load("ui_chat_newMessage") as Texture2D;
    }

    #region iphone
    /// <summary>
    /// Paints the whole phone screen black first, then draws inside a 960 by 640 layout group. The
    /// order is top info, left buttons, the optional debug button and the bracket, then the chat,
    /// help, right and bottom bars outside the group. If BeginGUI returns false, nothing but the
    /// black backdrop is drawn this frame.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        GUI.DrawTexture(new Rect(0, 0, phone_screen_width, phone_screen_height), blackTex);
        if (!BeginGUI(new Rect(0, 0, Screen.width, Screen.height), __BaseUI.UIDepth_Main, ui_di2, blackTex))
        {
            return;
        }
        GUI.BeginGroup(_rect_beginGroup(0f, 0f, 960f, 640f));
        DrawTopInfo();

        __BaseUI.BeginGroup(_rect_container(53, 151, 152, 400));
        DrawLeftButton();
        __BaseUI.EndGroup();

        // Shown only when Global.character_.gm is set; the 0x606 request is sent without a
        // callback, so nothing here reacts to its reply.
        if (Global.character_.gm)
        {
            if (GUI.Button(new Rect(430, 400, 140, 20), "争霸赛下一步"))
            {
                CSCrossCraftDebugNext_0x606 sendpacket;
                sendpacket = new CSCrossCraftDebugNext_0x606();
                sendpacket.match_type = (uint)match_type;
                RootUI.m_client.Send((ushort)0x606, sendpacket);
            }
        }
        // Draws the page from the static selectPage, which DrawLeftButton may have changed earlier
        // in this same frame.
        drawKnockout_PHONE(selectPage);
        GUI.EndGroup();
        // The same rectangle as the chat button; it is kept so the indicator can be drawn on top
        // of the button and rotated about its centre.
        Rect rect = _rectB_phone(5, 102, 90, 93);
        if (chatSwitchBtn.Button(true, _rectB_phone(5, 102, 90, 93), string.Empty))
        {
            ChatBehaviour.bReceivePrivateMessage = false;
            BuddyUI.isLoadFromChatButton = true;
            _social_friend();
        }
        // The rotation goes into GUI.matrix, so the matrix is saved first and restored right after
        // drawing; otherwise every later control this frame would be drawn rotated.
        if (ChatBehaviour.bReceivePrivateMessage)
        {
            Vector2 pivot = new Vector2(rect.x + rect.width / 2, rect.y + rect.height / 2);
            Matrix4x4 matri = GUI.matrix;
            GUIUtility.RotateAroundPivot(ui_newMessageAngle, pivot);
            GUI.DrawTexture(rect, ui_chat_newMessage);
            GUI.matrix = matri;
            ui_newMessageAngle -= 6f;
        }
        // Toggles the CraftRuleUI found at the fixed path "Craft/CraftUI": it hides the panel if
        // visible, otherwise loads it.
        if (_btnHelp.Button(true, _rect(920, 2, 38, 57), string.Empty))
        {
            CraftRuleUI ui = GameObject.Find("Craft/CraftUI").GetComponent<CraftRuleUI>();
            if (ui.IsVisible())
            {
                ui.Hide();
            }
            else
            {
                ui.MyLoading(false);
            }
        }

        draw_right_bar_phone();
        draw_bottom_bar_Phone();
        // When EndGUI reports true, any open sub-panel is closed through SetSubUI(null).
        if (EndGUI(false))
        {
            SetSubUI(null);
        }
    }
    /// <summary>
    /// Builds the status line and draws the top bar controls. With round 0, the line counts down to
    /// the current turn's time, using the l-prefixed times and load_str(20758) when status is below
    /// 8, else the r-prefixed times and load_str(20759). With a nonzero round it formats
    /// load_str(20756) with no time. A turn outside 0 to 4 leaves the line empty in both cases, and
    /// turn 5 then replaces it with load_str(20760).
    /// </summary>
    private void DrawTopInfo()
    {
        string str = string.Empty;

        if (m_craft.round == 0)
        {
            string statusstr = string.Empty;
            if (m_craft.status < 8)
            {
                statusstr = load_str(20758);
                switch (m_craft.turn)
                {
                    case 0:
                        str = phraseTimeString(m_craft.l16_time, statusstr + load_str(20750));
                        break;
                    case 1:
                        str = phraseTimeString(m_craft.l8_time, statusstr + load_str(20751));
                        break;
                    case 2:
                        str = phraseTimeString(m_craft.l4_time, statusstr + load_str(20752));
                        break;
                    case 3:
                        str = phraseTimeString(m_craft.l2_time, statusstr + load_str(20753));
                        break;
                    case 4:
                        str = phraseTimeString(m_craft.l1_time, statusstr + load_str(20754));
                        break;
                    default:
                        break;
                }
            }
            else
            {
                statusstr = load_str(20759);
                switch (m_craft.turn)
                {
                    case 0:
                        str = phraseTimeString(m_craft.r16_time, statusstr + load_str(20750));
                        break;
                    case 1:
                        str = phraseTimeString(m_craft.r8_time, statusstr + load_str(20751));
                        break;
                    case 2:
                        str = phraseTimeString(m_craft.r4_time, statusstr + load_str(20752));
                        break;
                    case 3:
                        str = phraseTimeString(m_craft.r2_time, statusstr + load_str(20753));
                        break;
                    case 4:
                        str = phraseTimeString(m_craft.r1_time, statusstr + load_str(20754));
                        break;
                    default:
                        break;
                }
            }
        }
        else
        {
            string statusstr = string.Empty;
            if (m_craft.status < 8)
            {
                statusstr = load_str(20758);
            }
            else
            {
                statusstr = load_str(20759);
            }
            switch (m_craft.turn)
            {
                case 0:
                    str = load_str(20756, statusstr + load_str(20750));
                    break;
                case 1:
                    str = load_str(20756, statusstr + load_str(20751));
                    break;
                case 2:
                    str = load_str(20756, statusstr + load_str(20752));
                    break;
                case 3:
                    str = load_str(20756, statusstr + load_str(20753));
                    break;
                case 4:
                    str = load_str(20756, statusstr + load_str(20754));
                    break;
                default:
                    break;
            }
        }
        if (m_craft.turn == 5)
        {
            string statusstr = string.Empty;
            if (m_craft.status < 8)
            {
                statusstr = load_str(20758);
            }
            else
            {
                statusstr = load_str(20759);
            }
            str = load_str(20760, statusstr);
        }
        else
        {
            // The next-turn countdown targets getNextTurnTime() + round_time * round. Example: a
            // turn time of 1000, round_time 60 and round 2 give 1120; with Now at 1100, 20 seconds
            // remain. Nothing is shown when the turn has no time (0) or the target is not in the
            // future, which also keeps the uint subtraction from wrapping.
            if (m_craft.round != 0)
            {
                string nextinfo = load_str(20803);
                uint time = getNextTurnTime();
                if (time > 0)
                {
                    time = m_craft.round_time * m_craft.round + time;
                    if (time > TimeUtil.Now)
                    {
                        uint remaintime = time - TimeUtil.Now;
                        nextinfo = nextinfo + Global.getFormatTime((int)remaintime);
                        Label(_rect(473, 93, 318, 28), string.Empty, ui_di4);
                        Label(_rect(473, 93, 318, 22), nextinfo, _textCenter, _clrCyan, _fontSize);
                    }
                }
            }
        }
        DrawTexture(13, 30, ui_topInfoBar);
        // Whichever side is shown, its button switches to the other side and closes any open
        // sub-panel first. On the TOP1 page during turn 4 it also draws that side's overlay
        // texture.
        if (m_bTeamA)
        {
            if(button_qiehuan.Button(true, _rect(10, 4, 82, 82), string.Empty))
            {
                SetSubUI(null);
                m_bTeamA = false;
            }
            if (selectPage == enumPage.TOP1 && m_craft.turn == 4)
            {
                GUI.Box(_rect(287 - _rcCur.x, 159 - _rcCur.y, 522, 64), ui_tianzu, normalStyle);
            }
        }
        else
        {
            if (button_qiehuan1.Button(true, _rect(10, 4, 82, 82), string.Empty))
            {
                SetSubUI(null);
                m_bTeamA = true;
            }
            if (selectPage == enumPage.TOP1 && m_craft.turn == 4)
            {
                GUI.Box(_rect(287 - _rcCur.x, 159 - _rcCur.y, 522, 64), ui_dizu, normalStyle);
            }
        }

        ShadowLabel(_rect(100, 31, 293, 32), str, _textLeft, _clrYellowDark, (int)20);
        // The round bar is skipped when status is 7 or at least 14. The filled width is 63 pixels
        // per finished round: round 3 gives 126. Each marker sits 63 pixels to the right of the
        // previous one.
        if (m_craft.status != 7)
        {
            if (m_craft.status < 14)
            {
                int base_xoff = 50;
                GUI.Box(_rect_container(99, 72, 296, 56), ui_timebar, normalStyle);
                if (m_craft.round > 1)
                {
                    GUI.DrawTexture(_rect_container(119, 98, 63 * (m_craft.round - 1), 6), ui_jindu);
                }
                for (int i = 1; i <= m_craft.round; i++)
                {
                    Texture2D ui_zhandou = ui_zhandou1;
                    if (m_craft.round > 0)
                    {
                        ui_zhandou = ui_zhandou2;
                    }
                    GUI.Box(_rect_container(109 + 63 * (i - 1), 87, 28, 27), ui_zhandou, normalStyle);
                }
            }

        }
        // The three panel buttons all go through handle_sub_ui, so a second click on the same
        // button closes its panel instead of loading it again.
        if (button_zhichi2.Button(IsEnable() == true, _rect(427, 39, 108, 49), string.Empty))
        {
            CraftMySupportUI support_ui = BaseUI.GetRootUI().GetComponent<CraftMySupportUI>();
            if (handle_sub_ui(support_ui))
            {
                support_ui.MyLoading(this);
            }
        }
        // The 0x603 request goes out on every click, even one that closes the panel; its callback
        // adds the decoded reports to m_craft.
        if (button_zhanji.Button(IsEnable(), _rect(546, 39, 108, 49), string.Empty))
        {
            CSCrossCraftReports_0x603 sendpacket;
            sendpacket = new CSCrossCraftReports_0x603();
            sendpacket.match_type = (uint)match_type;
            RootUI.m_client.Send((ushort)0x603, sendpacket, sc_crosscraft_reports_0x603);
            CraftReportUI ui = BaseUI.GetRootUI().GetComponent<CraftReportUI>();
            if (handle_sub_ui(ui))
            {
                ui.MyLoading(null);
            }
        }
        if (button_shenjia.Button(IsEnable(), _rect(665, 39, 108, 49), string.Empty))
        {
            CraftCostRankingUI ui = BaseUI.GetRootUI().GetComponent<CraftCostRankingUI>();
            if (handle_sub_ui(ui))
            {
                ui.MyLoading(this);
            }
        }
        // Shown only while signed up, outside turn 5 and with player_me set; it shows the player's
        // battle_score and how long ago last_legion_time was.
        if (m_craft.turn != 5 && m_craft.issign && m_craft.player_me != null)
        {
            if ((m_craft != null) && (m_craft.player_me != null))
            {
                OutlinedLabel(_rect(760, 87, 200, 25), load_str(21231) + m_craft.player_me.battle_score, _textNRight,
                    _clrYellow, 20);
            }
            OutlinedLabel(_rect(816, 107, 203, 25), "(" + Global.getStringTimeIntervalBefore(m_craft.last_legion_time) + ")", _textNLeft, _clrWhite,
                20);
            // Sends 0x60C; sc_crosscraft_legion_0x60C then refreshes last_legion_time,
            // battle_score and general_count on player_me.
            if (btnSaveFormation.Button(IsEnable(), _rect(806, 39, 98, 30), string.Empty))
            {
                CSCrossCraftLegion_0x60C sendpacket;
                sendpacket = new CSCrossCraftLegion_0x60C();
                sendpacket.match_type = (uint)match_type;
                RootUI.m_client.Send((ushort)0x60C, sendpacket, sc_crosscraft_legion_0x60C);
            }
        }
    }

    /// <summary>
    /// Draws five stacked round buttons, 62 pixels apart. Row i stands for the page with value 4 -
    /// i, so TOP1 is on top and TOP16 at the bottom. A row can be clicked only when turn is at
    /// least its page value. Example: at turn 2, TOP16, TOP8 and TOP4 are live, while TOP2 and TOP1
    /// are drawn with b_page_unable and their index-2 label.
    /// </summary>
    private void DrawLeftButton()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 4)
            {
                if (m_craft.turn >= (int)enumPage.TOP16)
                {
                    // The radio control gets false for the page already selected; clicking a live
                    // row only changes the static selectPage, and the bracket redraws from it.
                    if (b_page.Button(!(selectPage == enumPage.TOP16), _rect_container(0, 0 + 62 * (i), 150, 60), string.Empty))
                    {
                        Debug.Log("16");
                        selectPage = enumPage.TOP16;
                    }
                    if (selectPage == enumPage.TOP16)
                    {
                        Box(_rect_container(11, 17 + 62 * (i), 134, 26), b_16[1]);
                    }
                    else if (selectPage != enumPage.TOP16)
                    {
                        Box(_rect_container(11, 17 + 62 * (i), 134, 26), b_16[0]);
                    }
                }
                else
                {
                    Box(_rect_container(0, 0 + 62 * (i), 150, 60), b_page_unable);
                    Box(_rect_container(11, 17 + 62 * (i), 134, 26), b_16[2]);
                }
            }
            else if (i == 3)
            {
                if (m_craft.turn >= (int)enumPage.TOP8)
                {
                    if (b_page.Button(!(selectPage == enumPage.TOP8), _rect_container(0, 0 + 62 * (i), 150, 60), string.Empty))
                    {
                        Debug.Log("8");
                        selectPage = enumPage.TOP8;
                    }
                    if (selectPage == enumPage.TOP8)
                    {
                        Box(_rect_container(11, 17 + 62 * (i), 134, 26), b_8[1]);
                    }
                    else if (selectPage != enumPage.TOP8)
                    {
                        Box(_rect_container(11, 17 + 62 * (i), 134, 26), b_8[0]);
                    }
                }
                else
                {
                    Box(_rect_container(0, 0 + 62 * (i), 150, 60), b_page_unable);
                    Box(_rect_container(11, 17 + 62 * (i), 134, 26), b_8[2]);
                }
            }
            else if (i == 2)
            {
                if (m_craft.turn >= (int)enumPage.TOP4)
                {
                    if (b_page.Button(!(selectPage == enumPage.TOP4), _rect_container(0, 0 + 62 * (i), 150, 60), string.Empty))
                    {
                        Debug.Log("4");
                        selectPage = enumPage.TOP4;
                    }
                    if (selectPage == enumPage.TOP4)
                    {
                        Box(_rect_container(11, 17 + 62 * (i), 134, 26), b_4[1]);
                    }
                    else if (selectPage != enumPage.TOP4)
                    {
                        Box(_rect_container(11, 17 + 62 * (i), 134, 26), b_4[0]);
                    }
                }
                else
                {
                    Box(_rect_container(0, 0 + 62 * (i), 150, 60), b_page_unable);
                    Box(_rect_container(11, 17 + 62 * (i), 134, 26), b_4[2]);
                }
            }
            else if (i == 1)
            {
                if (m_craft.turn >= (int)enumPage.TOP2)
                {
                    if (b_page.Button(!(selectPage == enumPage.TOP2), _rect_container(0, 0 + 62 * (i), 150, 60), string.Empty))
                    {
                        Debug.Log("2");
                        selectPage = enumPage.TOP2;
                    }
                    if (selectPage == enumPage.TOP2)
                    {
                        Box(_rect_container(11, 17 + 62 * (i), 134, 26), b_2[1]);
                    }
                    else if (selectPage != enumPage.TOP2)
                    {
                        Box(_rect_container(11, 17 + 62 * (i), 134, 26), b_2[0]);
                    }
                }
                else
                {
                    Box(_rect_container(0, 0 + 62 * (i), 150, 60), b_page_unable);
                    Box(_rect_container(11, 17 + 62 * (i), 134, 26), b_2[2]);
                }
            }
            else if (i == 0)
            {
                if (m_craft.turn >= (int)enumPage.TOP1)
                {
                    if (b_page.Button(!(selectPage == enumPage.TOP1), _rect_container(0, 0 + 62 * (i), 150, 60), string.Empty))
                    {
                        Debug.Log("1");
                        selectPage = enumPage.TOP1;
                    }
                    if (selectPage == enumPage.TOP1)
                    {
                        Box(_rect_container(11, 17 + 62 * (i), 134, 26), b_1[1]);
                    }
                    else if (selectPage != enumPage.TOP1)
                    {
                        Box(_rect_container(11, 17 + 62 * (i), 134, 26), b_1[0]);
                    }
                }
                else
                {
                    Box(_rect_container(0, 0 + 62 * (i), 150, 60), b_page_unable);
                    Box(_rect_container(11, 17 + 62 * (i), 134, 26), b_1[2]);
                }
            }
        }
    }

    /// <summary>
    /// Row background drawn when a round is not reached yet.
    /// </summary>
    Texture2D b_page_unable;
    private _RadioStyle b_page = new _RadioStyle();
    /// <summary>
    /// Three textures per round label, in the state order described in Phone_Show.
    /// </summary>
    private Texture2D[] b_32 = new Texture2D[3];
    private Texture2D[] b_16 = new Texture2D[3];
    private Texture2D[] b_8 = new Texture2D[3];
    private Texture2D[] b_4 = new Texture2D[3];
    private Texture2D[] b_2 = new Texture2D[3];
    private Texture2D[] b_1 = new Texture2D[3];

    /// <summary>
    /// Draws the btnBottom buttons, each inside its own 90 by 93 group placed through
    /// __BaseUI._rectRB; the action and check bound in Phone_Show run from the button itself.
    /// </summary>
    private void draw_bottom_bar_Phone()
    {
        int i = 1;
        foreach (_ButtonMain btn in btnBottom)
        {
            __BaseUI.BeginGroup(__BaseUI._rectRB(90 + 90 * i, 87, 90, 93));
            if (btn.Button(_rect(0, 4, 74, 74)))
            {
                i++;
            }
            __BaseUI.EndGroup();
        }

    }

    /// <summary>
    /// Toggles the friends panel as the current sub-panel; it is called from the chat button after
    /// the private-message flag has been cleared.
    /// </summary>
    public void _social_friend()
    {
        BuddyUI ui = BaseUI.GetRootUI().GetComponent<BuddyUI>();
        if (handle_sub_ui(ui))
        {
            ui.MyLoading();
        }
    }
    #endregion iphone

    #region group
    /// <summary>
    /// Draws one bracket page by replaying every turn from 0 to the current one over a working copy
    /// of the chosen side's 32 slots. After each turn, the winner of pair 2i and 2i+1 is written
    /// into slot i, so the next turn reads its pairs from the front half. Turns before the page are
    /// replayed without drawing because later pairs depend on them. Only the turn equal to ePage,
    /// or turn 5, is drawn.
    /// </summary>
    private void drawKnockout_PHONE(enumPage ePage)
    {
        Label(_rect_container(204, 138, 698, 394), string.Empty, _boxnew6Style);
        bool have = false;
        uint curturn = 0;
        uint curstatus = 0;
        // A fresh copy each frame, so collapsing winners into it never changes m_craft's own slot
        // arrays.
        CrossCraftPlayer[] falist = new CrossCraftPlayer[32];
        if (m_bTeamA)
        {
            for (int i = 0; i < 32; ++i)
            {
                falist[i] = m_craft.teama_players[i];
                if (falist[i] != null && falist[i].iduser == Global.character_.id)
                {
                    have = true;
                    curturn = falist[i].turn;
                    curstatus = falist[i].status;
                }
            }
        }
        else
        {
            for (int i = 0; i < 32; ++i)
            {
                falist[i] = m_craft.teamb_players[i];
                if (falist[i] != null && falist[i].iduser == Global.character_.id)
                {
                    have = true;
                    curturn = falist[i].turn;
                    curstatus = falist[i].status;
                }
            }
        }
        int left = 0;
        int myturn = (int)m_craft.turn;
        // Highest turn seen per user; the drawing below only tests whether a user is present in
        // it.
        Dictionary<ulong, uint> mylasttrun = new Dictionary<ulong, uint>();
        //winner
        foreach (CrossCraftPlayer p in falist)
        {
            if (p != null)
            {
                if (!mylasttrun.ContainsKey(p.iduser))
                {
                    mylasttrun[p.iduser] = p.turn;
                }
                else if (mylasttrun[p.iduser] < p.turn)
                {
                    mylasttrun[p.iduser] = p.turn;
                }
            }
        }

        List<ulong> winner = new List<ulong>();
        List<ulong> failer = new List<ulong>();
        int height = 70;
        __BaseUI.BeginGroup(_rect(0, 138, 900, 400));
        var r = _rect(204, 0, 698, 390);
        // TOP16 and TOP8 scroll. The content height is 9 plus matches times 70, with the division
        // done first: TOP16 gives 9 + 16 * 70 = 1129 and TOP8 gives 569. Other pages use a plain
        // group. The closing branch at the end tests the same selectPage, which nothing in this
        // method changes, so the begin and end calls stay paired.
        if (selectPage < enumPage.TOP4)
        {
            var v = _rect(204, 0, 860, 9 + 16 / (1 << ((int)selectPage)) * height);
            Vector2 vector = ScrollControl.infos[member_scrollid].scrollpos;
            vector = GUIHacks.BeginScrollView(r, vector, v, false, true, new GUIStyle(), _vertScroll1[0], height, 0, member_scrollid);
            ScrollControl.infos[member_scrollid].scrollpos = vector;
        }
        else
        {
            __BaseUI.BeginGroup(r);
        }
        for (int turn = 0; turn <= myturn; ++turn)
        {
            // The match count halves each turn: 16, 8, 4, 2, 1 for turns 0 to 4. At turn 5 the
            // integer division gives 0, so it is clamped to 1 and slot 0, already the last winner,
            // is read once.
            int match_count = 16 / (1 << turn);
            if (match_count == 0)
                match_count = 1;
            if (turn > 0)
            {
                left += (turn == 0) ? 0 : (18 * (1 << ((turn - 1) & 31)));
            }
            Color _clrWin = new Color(0.8f, 1f, 1f, 1f);
            Color _clrLose = new Color(1f, 0.8f, 0.8f, 1f);

            for (int i = 0; i < match_count; ++i)
            {
                CrossCraftPlayer fa = falist[i * 2];
                CrossCraftPlayer fb = falist[i * 2 + 1];
                // Turn 5 passes this test on every page, but only the TOP1 block below draws
                // anything for it.
                if (turn == (int)ePage || turn == (int)enumPage.END)
                {
                    // Turns 0 to 2 use a plain list: one 70-pixel row per match, with side a's
                    // name at x 89 and side b's at 310. Names are coloured _clrYellowDark for the
                    // local character, otherwise _clrDarkGreen.
                    if (turn < 3)
                    {
                        if (fa != null)
                        {
                            Color tempColor = __BaseUI._clrDarkGreen;
                            if (fa.iduser == Global.character_.id)
                            {
                                tempColor = __BaseUI._clrYellowDark;
                            }
                            int offleft1 = (i * 2 / match_count) == 0 ? 0 : 2;
                            if (mylasttrun.ContainsKey(fa.iduser))
                            {
                                bool flag1 = false;

                                if (fa.status == 1)
                                {
                                    offleft1 += 1;
                                    flag1 = true;
                                }
                            }

                            // An empty label whose tooltip text is "player" plus the user id;
                            // drawTooltips parses that id back to show the player's details.
                            GUI.Label(_rect(89, i * height + 33 + 149 - 138, 95, 60), new GUIContent(string.Empty, "player" + fa.iduser));
                            Label(_rect(89, i * height + 33 + 149 - 138, 120, 23), fa.name, _textCenter, tempColor, _fontSize);
                            GUI.Box(_rect(240, i * height + 176 - 138, 48, 32), ui_zi_vs_phone, normalStyle);
                            // A player's turn is how far they got, so the higher turn marks the
                            // winner. Example: with fa.turn 2 and fb.turn 1, the marker goes at x
                            // 39 beside side a. Equal turns draw no marker.
                            if (fa != null && fb != null)
                            {
                                if (fa.turn > fb.turn)
                                {
                                    Box(_rect(39, 38 + i * height, ui_win.width, ui_win.height), ui_win);
                                }
                                else if (fa.turn < fb.turn)
                                {
                                    Box(_rect(433, 38 + i * height, ui_win.width, ui_win.height), ui_win);
                                }
                            }
                        }
                        if (fb != null)
                        {
                            if (fb.iduser == Global.character_.id)
                            {
                                have = true;
                            }
                            Color tempColor = __BaseUI._clrDarkGreen;
                            if (fb.iduser == Global.character_.id)
                            {
                                tempColor = __BaseUI._clrYellowDark;
                            }
                            int offleft1 = (i * 2 / match_count) == 0 ? 0 : 2;
                            if (mylasttrun.ContainsKey(fb.iduser))
                            {
                                bool flag2 = false;

                                if (fb.status == 1)
                                {
                                    offleft1 += 1;
                                    flag2 = true;
                                }
                            }
                            GUI.Label(_rect(310, i * height + 33 + 149 - 138, 95, 60), new GUIContent(string.Empty, "player" + fb.iduser));
                            Label(_rect(310, i * height + 33 + 149 - 138, 120, 23), fb.name, _textCenter, tempColor, _fontSize);
                        }
                    }

                    // Report buttons appear once a turn is finished (myturn > turn) or whenever
                    // round is above 0. The report type is LADDER below status 8, else ROUND, with
                    // ATTACK for team A and DEFENCE for team B. The report is fetched from
                    // Global.craft_, whatever the match type.
                    if (fa != null && fb != null)
                    {
                        if (myturn > turn || m_craft.round > 0)
                        {
                            // Placement follows the layout: 70-pixel rows when there are more than
                            // two matches, 185-pixel spacing for two, and a fixed spot for the
                            // single final match.
                            if (match_count > 2)
                            {
                                if (button_chakan4.Button(true, _rect(505, 30 + height * i, 22, 22), string.Empty))
                                {
                                    CraftMatchReportUI report_ui = BaseUI.GetRootUI().GetComponent<CraftMatchReportUI>();
                                    CraftPlayer.CRAFTTYPE craft;
                                    if (m_craft.status < 8)
                                    {
                                        craft = m_bTeamA ? CraftPlayer.CRAFTTYPE.LADDER_ATTACK : CraftPlayer.CRAFTTYPE.LADDER_DEFENCE;
                                    }
                                    else
                                    {
                                        craft = m_bTeamA ? CraftPlayer.CRAFTTYPE.ROUND_ATTACK : CraftPlayer.CRAFTTYPE.ROUND_DEFENCE;
                                    }
                                    report_ui.MyLoading(Global.craft_.getTurn(craft, turn, i));

                                }
                            }
                            else if (match_count == 2)
                            {
                                if (button_chakan4.Button(true, _rect(505, 96 + 185 * i, 22, 22), string.Empty))
                                {
                                    CraftMatchReportUI report_ui = BaseUI.GetRootUI().GetComponent<CraftMatchReportUI>();
                                    CraftPlayer.CRAFTTYPE craft;
                                    if (m_craft.status < 8)
                                    {
                                        craft = m_bTeamA ? CraftPlayer.CRAFTTYPE.LADDER_ATTACK : CraftPlayer.CRAFTTYPE.LADDER_DEFENCE;
                                    }
                                    else
                                    {
                                        craft = m_bTeamA ? CraftPlayer.CRAFTTYPE.ROUND_ATTACK : CraftPlayer.CRAFTTYPE.ROUND_DEFENCE;
                                    }
                                    report_ui.MyLoading(Global.craft_.getTurn(craft, turn, i));

                                }
                            }
                            else
                            {
                                GUI.Box(_rect(441, 375, 87, 18), ui_zi_juesai, normalStyle);
                                if (button_chakan4.Button(true, _rect(506 - _rcCur.x, 455 - _rcCur.y, 22, 22), string.Empty))
                                {
                                    CraftMatchReportUI report_ui = BaseUI.GetRootUI().GetComponent<CraftMatchReportUI>();
                                    CraftPlayer.CRAFTTYPE craft;
                                    if (m_craft.status < 8)
                                    {
                                        craft = m_bTeamA ? CraftPlayer.CRAFTTYPE.LADDER_ATTACK : CraftPlayer.CRAFTTYPE.LADDER_DEFENCE;
                                    }
                                    else
                                    {
                                        craft = m_bTeamA ? CraftPlayer.CRAFTTYPE.ROUND_ATTACK : CraftPlayer.CRAFTTYPE.ROUND_DEFENCE;
                                    }
                                    report_ui.MyLoading(Global.craft_.getTurn(craft, turn, i));
                                }
                            }
                        }

                        // Support buttons appear only for the current turn, with round 0 and
                        // before turn 5. If isTurnSupport reports that this turn is already
                        // supported, the button is replaced by the ui_yizhichi texture beside the
                        // pair that holds the supported player. The search stops at the first
                        // matching support.
                        if (myturn == turn && m_craft.round == 0 && turn < 5)
                        {
                            if (match_count > 2)
                            {
                                if (!m_craft.isTurnSupport((byte)m_craft.turn))
                                {
                                    if (button_zhichi.Button(true, _rect(505, 30 + height * i, 22, 22), string.Empty))
                                    {
                                        CraftSupportUI support_ui = BaseUI.GetRootUI().GetComponent<CraftSupportUI>();
                                        // Opens CraftSupportUI directly with both players, without
                                        // going through handle_sub_ui.
                                        support_ui.MyLoading(fa, fb);
                                    }
                                }
                                else
                                {
                                    foreach (CrossCraftSupport s in m_craft.supports)
                                    {
                                        if (s.turn == m_craft.turn)
                                        {
                                            if (s.idother == fa.iduser || s.idother == fb.iduser)
                                            {
                                                GUI.Box(_rect(505, 30 + height * i, 96, 50), ui_yizhichi, normalStyle);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            else if (!m_craft.isTurnSupport((byte)m_craft.turn))
                            {
                                // Turn 4 has one match and turn 3 has two, each drawn in its own
                                // layout, so the button sits at that layout's own position.
                                if (turn == 4)
                                {
                                    if (button_zhichi.Button(true, _rect(302, 317 + height * i, 22, 22), string.Empty))
                                    {
                                        CraftSupportUI support_ui = BaseUI.GetRootUI().GetComponent<CraftSupportUI>();
                                        support_ui.MyLoading(fa, fb);
                                    }
                                }
                                else if (turn == 3)
                                {
                                    if (button_zhichi.Button(true, _rect(505, 96 + 185 * i, 22, 22), string.Empty))
                                    {
                                        CraftSupportUI support_ui = BaseUI.GetRootUI().GetComponent<CraftSupportUI>();
                                        support_ui.MyLoading(fa, fb);
                                    }
                                }
                                else
                                {
                                    if (button_zhichi.Button(true, _rect(505, 30 + height * i, 22, 22), string.Empty))
                                    {
                                        CraftSupportUI support_ui = BaseUI.GetRootUI().GetComponent<CraftSupportUI>();
                                        support_ui.MyLoading(fa, fb);
                                    }
                                }
                            }
                            else
                            {
                                foreach (CrossCraftSupport s in m_craft.supports)
                                {
                                    if (s.turn == m_craft.turn)
                                    {
                                        if (s.idother == fa.iduser || s.idother == fb.iduser)
                                        {
                                            if (selectPage == enumPage.TOP2)
                                            {
                                                GUI.Box(_rect(505, 96 + 185 * i, 96, 50), ui_yizhichi, normalStyle);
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
                    // During the current final turn, draws both players as cards: face, name,
                    // battle_score, battle_initiative and support.
                    if (myturn == turn && turn == 4)
                    {
                        if (fa != null)
                        {
                            CrossCraftPlayer p = fa;
                            Label(_rect(355 - _rcCur.x, 165 + 98 - _rcCur.y, 80, 80), string.Empty, _icondiStyle);
                            // A face missing from the cache is queued as "face" plus its icon id;
                            // AssetLoaded stores it, and a later frame draws it.
                            if (faces.ContainsKey(fa.icon))
                            {
                                if (faces[fa.icon] == null)
                                {
                                    faces.Remove(fa.icon);
                                }
                                else
                                {
                                    GUI.Box(_rect(355 - _rcCur.x, 165 + 98 - _rcCur.y, 80, 80), faces[fa.icon], normalStyle);
                                }
                            }
                            else
                            {
                                AddAssetSub("face" + fa.icon);
                                StartLoadingSub();
                            }
                            GUI.Box(_rect(493 - _rcCur.x, 287 - _rcCur.y, 112, 102), ui_zi_vs, normalStyle);
                            BeginGroup(_rect(299 - _rcCur.x, 228 - _rcCur.y, 192, 300));
                            GUI.Label(_rect(34, 11, 120, 20), new GUIContent(string.Empty, "player" + fa.iduser));
                            Label(_rect(34, 11, 120, 20), fa.name, _textCenter, __BaseUI._clrDarkGreen, (int)20);
                            GUI.Box(_rect(19, 133, 56, 78), ui_zi_shuxing, normalStyle);

                            Label(_rect(87, 133, 98, 20), p.battle_score.ToString(), _numLeft, __BaseUI._clrDark, 20);
                            Label(_rect(87, 162, 98, 20), p.battle_initiative.ToString(), _numLeft, 20, __BaseUI._clrDark);

                            string temp = string.Empty;
                            // Above 10000, support is shown in units of 10000 with integer
                            // division, plus load_str(20737): 25300 shows as "2". Otherwise the
                            // raw count goes with load_str(20387), so exactly 10000 shows as
                            // "10000".
                            if (fa.support > 10000)
                                temp = (fa.support / 10000).ToString() + __BaseUI.load_str(20737);
                            else
                                temp = fa.support + __BaseUI.load_str(20387);
                            Label(_rect(87, 191, 98, 20), temp, _numLeft, __BaseUI._clrDark, 20);
                            EndGroup();
                        }
                        if (fb != null)
                        {
                            CrossCraftPlayer p = fb;
                            Label(_rect(664 - _rcCur.x, 165 + 98 - _rcCur.y, 80, 80), string.Empty, _icondiStyle);
                            if (faces.ContainsKey(fb.icon))
                            {
                                if (faces[fb.icon] == null)
                                {
                                    faces.Remove(fb.icon);
                                }
                                else
                                {
                                    GUI.Box(_rect(664 - _rcCur.x, 165 + 98 - _rcCur.y, 80, 80), faces[fb.icon], normalStyle);
                                }
                            }
                            else
                            {
                                AddAssetSub("face" + fb.icon);
                                StartLoadingSub();
                            }
                            BeginGroup(_rect(611 - _rcCur.x, 228 - _rcCur.y, 192, 300));
                            GUI.Label(_rect(34, 11, 120, 20), new GUIContent(string.Empty, "player" + fb.iduser));
                            Label(_rect(34, 11, 120, 20), fb.name, _textCenter, __BaseUI._clrDarkGreen, (int)20);
                            GUI.Box(_rect(19, 133, 56, 78), ui_zi_shuxing, normalStyle);
                            Label(_rect(87, 133, 98, 20), p.battle_score.ToString(), _numLeft, __BaseUI._clrDark, 20);
                            Label(_rect(87, 162, 98, 20), p.battle_initiative.ToString(), _numLeft, 20, __BaseUI._clrDark);

                            string temp = string.Empty;
                            if (fb.support > 10000)
                                temp = (fb.support / 10000).ToString() + __BaseUI.load_str(20737);
                            else
                                temp = fb.support + __BaseUI.load_str(20387);
                            Label(_rect(87, 191, 98, 20), temp, _numLeft, __BaseUI._clrDark, 20);
                            EndGroup();
                        }
                    }
                    // The TOP2 page draws its two matches as cards 180 pixels apart. Its win
                    // marker compares turns as in the list layout: the higher turn gets the
                    // marker.
                    if (selectPage == (enumPage)turn && selectPage == enumPage.TOP2)
                    {
                        if (fa != null)
                        {
                            CrossCraftPlayer p = fa;
                            Label(_rect(314 - _rcCur.x, i * 180 + 165 + 52 - _rcCur.y, 80, 80), string.Empty, _icondiStyle);
                            if (faces.ContainsKey(fa.icon))
                            {
                                if (faces[fa.icon] == null)
                                {
                                    faces.Remove(fa.icon);
                                }
                                else
                                {
                                    GUI.Box(_rect(314 - _rcCur.x, i * 180 + 165 + 52 - _rcCur.y, 80, 80), faces[fa.icon], normalStyle);
                                }
                            }
                            else
                            {
                                AddAssetSub("face" + fa.icon);
                                StartLoadingSub();
                            }
                            Color tempColor = __BaseUI._clrDarkGreen;
                            if (fa.iduser == Global.character_.id)
                            {
                                tempColor = __BaseUI._clrYellowDark;
                            }
                            int offleft1 = (i * 2 / match_count) == 0 ? 0 : 2;
                            if (mylasttrun.ContainsKey(fa.iduser))
                            {
                                bool flag1 = false;

                                if (fa.status == 1)
                                {
                                    offleft1 += 1;
                                    flag1 = true;
                                }
                            }

                            GUI.Label(_rect(59, i * 180 + 33 + 149 - 138, 180, 32), new GUIContent(string.Empty, "player" + fa.iduser));
                            Label(_rect(59, i * 180 + 33 + 149 - 138, 180, 32), fa.name, _textCenter, tempColor, _fontSize);
                            GUI.Box(_rect(240, i * 180 + 243 - 138, 48, 32), ui_zi_vs_phone, normalStyle);
                            if (fa != null && fb != null)
                            {
                                if (fa.turn > fb.turn)
                                {
                                    Box(_rect(238 - _rcCur.x, 176 - _rcCur.y + i * 185, ui_win.width, ui_win.height), ui_win);
                                }
                                else if (fa.turn < fb.turn)
                                {
                                    Box(_rect(641 - _rcCur.x, 176 - _rcCur.y + i * 185, ui_win.width, ui_win.height), ui_win);
                                }
                            }
                        }
                        if (fb != null)
                        {
                            CrossCraftPlayer p = fb;
                            Label(_rect(535 - _rcCur.x, i * 180 + 165 + 52 - _rcCur.y, 80, 80), string.Empty, _icondiStyle);
                            if (faces.ContainsKey(fb.icon))
                            {
                                if (faces[fb.icon] == null)
                                {
                                    faces.Remove(fb.icon);
                                }
                                else
                                {
                                    GUI.Box(_rect(535 - _rcCur.x, i * 180 + 165 + 52 - _rcCur.y, 80, 80), faces[fb.icon], normalStyle);
                                }
                            }
                            else
                            {
                                AddAssetSub("face" + fb.icon);
                                StartLoadingSub();
                            }
                            if (fb.iduser == Global.character_.id)
                            {
                                have = true;
                            }
                            Color tempColor = __BaseUI._clrDarkGreen;
                            if (fb.iduser == Global.character_.id)
                            {
                                // Unlike the other name labels, side b here uses _clrGreen for the
                                // local character.
                                tempColor = __BaseUI._clrGreen;
                            }
                            int offleft1 = (i * 2 / match_count) == 0 ? 0 : 2;
                            if (mylasttrun.ContainsKey(fb.iduser))
                            {
                                bool flag2 = false;

                                if (fb.status == 1)
                                {
                                    offleft1 += 1;
                                    flag2 = true;
                                }
                            }
                            GUI.Label(_rect(280, i * 180 + 182 - 138, 180, 32), new GUIContent(string.Empty, "player" + fb.iduser));
                            Label(_rect(280, i * 180 + 182 - 138, 180, 32), fb.name, _textCenter, tempColor, _fontSize);
                        }
                    }
                    // Shown on the TOP1 page once turn 5 is replayed, and only when status is 7 or
                    // at least 14; slot 0 then holds the last remaining player.
                    if (fa != null && turn == 5 && selectPage == enumPage.TOP1)
                    {
                        if (m_craft.status == 7 || m_craft.status >= 14)
                        {
                            CrossCraftPlayer p = fa;
                            Label(_rectCT(40, 268 - _rcCur.y, 80, 80), string.Empty, _icondiStyle);
                            if (faces.ContainsKey(fa.icon))
                            {
                                if (faces[fa.icon] == null)
                                {
                                    faces.Remove(fa.icon);
                                }
                                else
                                {
                                    GUI.Box(_rectCT(40, 268 - _rcCur.y, 80, 80), faces[fa.icon], normalStyle);
                                }
                            }
                            else
                            {
                                AddAssetSub("face" + fa.icon);
                                StartLoadingSub();
                            }
                            BeginGroup(_rect(461 - _rcCur.x, 228 - _rcCur.y, 192, 300));
                            Label(_rect(34, 11, 120, 20), fa.name, _textCenter, __BaseUI._clrDarkGreen, (int)20);
                            GUI.Box(_rect(19, 133, 56, 78), ui_zi_shuxing, normalStyle);
                            Label(_rect(87, 133, 98, 20), p.battle_score.ToString(), _numLeft, __BaseUI._clrDark, 20);
                            Label(_rect(87, 162, 98, 20), p.battle_initiative.ToString(), _numLeft, 20, __BaseUI._clrDark);

                            string temp = string.Empty;
                            // The support figure here is read from fa, the champion's slot.
                            if (fa != null)
                            {
                                if (fa.support > 10000)
                                    temp = (fa.support / 10000).ToString() + __BaseUI.load_str(20737);
                                else
                                    temp = fa.support + __BaseUI.load_str(20387);
                            }
                            Label(_rect(87, 191, 98, 20), temp, _numLeft, __BaseUI._clrDark, 20);
                            EndGroup();
                            if (m_bTeamA)
                            {
                                GUI.Box(_rect(287 - _rcCur.x, 159 - _rcCur.y, 522, 64), ui_zi_guanjun, normalStyle);
                            }
                            else
                            {
                                GUI.Box(_rect(287 - _rcCur.x, 159 - _rcCur.y, 522, 64), ui_zi_guanjun2, normalStyle);
                            }
                        }
                    }
                }

                // Collapses pair 2i and 2i+1 into slot i. Slot i has always been read already, at
                // pair i/2 rounded down, which is never later than pair i, so writing it in place
                // loses nothing. When both players exist but neither has a turn above the current
                // one, slot i is left as it was; a single present player moves up, and an empty
                // pair leaves a null.
                if (fa != null && fb != null)
                {
                    if (falist[i * 2].turn > turn)
                    {
                        falist[i] = fa;
                    }
                    else if (falist[i * 2 + 1].turn > turn)
                    {
                        falist[i] = fb;
                    }
                }
                else
                {
                    if (fa != null)
                    {
                        falist[i] = fa;
                    }
                    else if (fb != null)
                    {
                        falist[i] = fb;
                    }
                    else
                    {
                        falist[i] = null;
                    }
                }
            }
        }
        // Ends the scroll view or group opened for this page, then the outer group opened at 138
        // pixels down.
        if (selectPage < enumPage.TOP4)
        {
            GUIHacks.EndScrollView();
        }
        else
        {
            __BaseUI.EndGroup();
        }
        __BaseUI.EndGroup();
    }
    #endregion group
    /// <summary>
    /// Returns the scheduled time of the current turn, from the l-prefixed fields below status 8
    /// and the r-prefixed ones otherwise. Any turn outside 0 to 4 returns 0, which DrawTopInfo
    /// reads as "no countdown".
    /// </summary>
    uint getNextTurnTime()
    {
        uint time = 0;
        if (m_craft.status < 8)
        {
            switch (m_craft.turn)
            {
                case 0:
                    time = m_craft.l16_time;
                    break;
                case 1:
                    time = m_craft.l8_time;
                    break;
                case 2:
                    time = m_craft.l4_time;
                    break;
                case 3:
                    time = m_craft.l2_time;
                    break;
                case 4:
                    time = m_craft.l1_time;
                    break;

                default:
                    break;
            }
        }
        else
        {
            switch (m_craft.turn)
            {
                case 0:
                    time = m_craft.r16_time;
                    break;
                case 1:
                    time = m_craft.r8_time;
                    break;
                case 2:
                    time = m_craft.r4_time;
                    break;
                case 3:
                    time = m_craft.r2_time;
                    break;
                case 4:
                    time = m_craft.r1_time;
                    break;

                default:
                    break;
            }
        }
        return time;
    }
    /// <summary>
    /// Treats both times as Unix seconds and formats the gap until ilasttime. Over one hour it
    /// shows whole hours and minutes: 5400 seconds gives 1 and 30. Otherwise it shows minutes and
    /// seconds: 90 seconds gives 1 and 30. A time already passed gives a negative span, so the
    /// parts come out negative. The result goes into load_str(20749) with the turn name.
    /// </summary>
    string phraseTimeString(uint ilasttime, string turnname)
    {
        DateTime lasttime = new DateTime(1970, 1, 1).AddSeconds(ilasttime);
        DateTime now = new DateTime(1970, 1, 1).AddSeconds(TimeUtil.Now);
        TimeSpan span = lasttime - now;
        string str = string.Empty;
        if (span.TotalHours > 1)
        {
            str = load_str(20755, (int)span.TotalHours, span.Minutes);
        }
        else
        {
            str = load_str(20795, span.Minutes, span.Seconds);
        }
        string str1 = __BaseUI.load_str(20749, turnname, str);
        return str1;
    }
    #region my

    /// <summary>
    /// Handles only assets whose names contain "face"; the rest of the name must be a decimal icon
    /// id, so "face123" is stored under 123. Dictionary.Add throws if that id is already cached, so
    /// each face must arrive only while it is missing from faces.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        if (AssetName.Contains("face"))
        {
            uint icon = uint.Parse(AssetName.Replace("face", string.Empty));
            Texture2D tx = BaseAsset.LoadTexture(AssetName);
            faces.Add(icon, tx);
        }
    }
    #endregion my

    #region static

    /// <summary>
    /// Shows at most one reminder per call while signed up and under six reminders. If the trial
    /// time is within the threshold at _last_warning, the message is shown and the index advances.
    /// Example: index 2 uses 3600 seconds; a trial 3000 seconds away triggers, and the next check
    /// uses 1800. Status 2 or 3 uses ltrial_time, 8 or 9 uses rtrial_time. The printed time is the
    /// offset from TimeUtil.ThisDay.
    /// </summary>
    public static void trialWarning(CrossCraft craft)
    {
        if (craft.issign && _last_warning < 6)
        {
            string tipstr = string.Empty;
            if (craft.status == 2 || craft.status == 3)
            {
                if (craft.ltrial_time <= TimeUtil.Now + _warning_times[_last_warning])
                {
                    tipstr = format(262, Global.getFormatTime((int)(craft.ltrial_time - TimeUtil.ThisDay)), __BaseUI.load_str(20758));
                    _last_warning++;
                }

            }
            if (craft.status == 8 || craft.status == 9)
            {
                if (craft.rtrial_time <= TimeUtil.Now + _warning_times[_last_warning])
                {
                    tipstr = format(262, Global.getFormatTime((int)(craft.rtrial_time - TimeUtil.ThisDay)), __BaseUI.load_str(20759));
                    _last_warning++;
                }

            }
            if (tipstr.Length > 0)
            {
                __BaseUI.GetMessageBox().setMessage(string.Empty, tipstr);
            }
        }
    }

    /// <summary>
    /// Same stepping as trialWarning but with message format 275; both share the static
    /// _last_warning, so a reminder shown by one also counts for the other.
    /// </summary>
    public static void trialWarningTactic(CrossCraft craft)
    {
        if (craft.issign && _last_warning < 6)
        {
            string tipstr = string.Empty;
            if (craft.status == 2 || craft.status == 3)
            {
                if (craft.ltrial_time <= TimeUtil.Now + _warning_times[_last_warning])
                {
                    tipstr = format(275, Global.getFormatTime((int)(craft.ltrial_time - TimeUtil.ThisDay)), __BaseUI.load_str(20758));
                    _last_warning++;
                }

            }
            if (craft.status == 8 || craft.status == 9)
            {
                if (craft.rtrial_time <= TimeUtil.Now + _warning_times[_last_warning])
                {
                    tipstr = format(275, Global.getFormatTime((int)(craft.rtrial_time - TimeUtil.ThisDay)), __BaseUI.load_str(20759));
                    _last_warning++;
                }

            }
            if (tipstr.Length > 0)
            {
                __BaseUI.GetMessageBox().setMessage(string.Empty, tipstr);
            }
        }
    }

    #region receive

    /// <summary>
    /// A result of 0 marks the local player as signed up in m_craft.
    /// </summary>
    void sc_crosscraft_add_0x601(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }
        SCCrossCraftAdd_0x601 rev = Serializer.Deserialize<SCCrossCraftAdd_0x601>(stream);
        if (rev.result == 0)
        {
            m_craft.issign = true;

        }
    }

    /// <summary>
    /// The report list comes as bytes nested inside the reply and is decoded a second time. The
    /// empty catch swallows any failure, so reports added before an error stay in m_craft and the
    /// rest are lost without notice.
    /// </summary>
    public static void sc_crosscraft_reports_0x603(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }
        SCCrossCraftReports_0x603 rev = Serializer.Deserialize<SCCrossCraftReports_0x603>(stream);
        try
        {
            if (rev.reports != null)
            {
                MemoryStream streamp = new MemoryStream(rev.reports);
                game.net.data.StoC.CraftReports p = Serializer.Deserialize<game.net.data.StoC.CraftReports>(streamp);
                foreach (CraftReport report in p.reports)
                {
                    m_craft.addPlayerReport(report);
                }
            }

        }
        catch
        {

        }
    }

    /// <summary>
    /// Copies the entry state into m_craft and points the left buttons at the current turn. Turn 5
    /// has no button of its own, so it selects TOP1. player_me is rebuilt from its nested bytes, or
    /// set to null when the reply carries none; the top bar hides the player block while it is
    /// null.
    /// </summary>
    public static void sc_crosscraft_enter_0x602(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }
        SCCrossCraftEnter_0x602 rev = Serializer.Deserialize<SCCrossCraftEnter_0x602>(stream);
        if (rev.result == 0)
        {
            m_craft.isdebug = rev.isdebug;
            m_craft.issign = rev.issign;
            m_craft.status = rev.status;
            m_craft.turn = rev.turn;
            m_craft.round = rev.round;
            selectPage = (enumPage)m_craft.turn;
            if(m_craft.turn == 5)
            {
                selectPage = enumPage.TOP1;
            }
            if (rev.player != null)
            {
                MemoryStream streamp = new MemoryStream(rev.player);
                CraftPlayer p = Serializer.Deserialize<CraftPlayer>(streamp);
                m_craft.player_me = new CrossCraftPlayer();
                m_craft.player_me.Set(p);
            }
            else
            {
                m_craft.player_me = null;
            }
            m_craft.last_legion_time = rev.last_legion_time;
        }
    }

    /// <summary>
    /// Replaces the player list: the players map and both 32-slot arrays are emptied before
    /// addPlayer refills them, so players left over from an earlier list disappear. Turns are
    /// cleared and reloaded only when the reply carries turns. The empty catch means a decode error
    /// after the clearing leaves the slots partly filled.
    /// </summary>
    public static void sc_crosscraft_players_0x604(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }
        SCCrossCraftPlayers_0x604 rev = Serializer.Deserialize<SCCrossCraftPlayers_0x604>(stream);
        try
        {
            if (rev.players != null)
            {
                m_craft.players.Clear();
                for (int i = 0; i < 32; ++i)
                {
                    m_craft.teama_players[i] = null;
                    m_craft.teamb_players[i] = null;
                }
                MemoryStream stream_p = new MemoryStream(rev.players);
                CraftPlayers players = Serializer.Deserialize<CraftPlayers>(stream_p);
                foreach (CraftPlayer p in players.players)
                {
                    m_craft.addPlayer(p);
                }
            }
            if (rev.turns != null)
            {
                m_craft.turns.Clear();
                MemoryStream stream_t = new MemoryStream(rev.turns);
                CraftTurns turns = Serializer.Deserialize<CraftTurns>(stream_t);
                foreach (CraftTurn t in turns.turns)
                {
                    m_craft.addTurn(t);
                }
            }
        }
        catch
        {

        }
    }

    /// <summary>
    /// Replaces the whole support list when present; a reply without supports leaves the old list
    /// untouched.
    /// </summary>
    public static void sc_crosscraft_supports_0x607(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }
        SCCrossCraftSupports_0x607 rev = Serializer.Deserialize<SCCrossCraftSupports_0x607>(stream);
        try
        {
            //我的应援
            if (rev.supports != null)
            {
                m_craft.supports.Clear();
                foreach (db_craft_support s in rev.supports)
                {
                    m_craft.addPlayerSupport(s);
                }
            }
        }
        catch { }
    }
    /// <summary>
    /// Refreshes the schedule for the normal or the PEAK match state, chosen by match_type. The
    /// server list is always cleared, even when the reply has no servers. At status 2, with the
    /// current level "Craft", it queues the matching calendar and leaves the screen. While signed
    /// up it then resynchronises _last_warning to the number of thresholds already passed.
    /// </summary>
    public static void sc_crosscraft_info_0x600(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }
        SCCrossCraftInfo_0x600 rev = Serializer.Deserialize<SCCrossCraftInfo_0x600>(stream);


        CrossCraft craft = Global.craft_;
        if (rev.match_type == (uint)MATCHTYPE.PEAK)
        {
            craft = Global.craft_tactic;

        }
        craft.idcross = rev.idcross;
        craft.isconnected = rev.isconnected;
        craft.isdebug = rev.isdebug;
        craft.status = rev.status;
        craft.start_time = rev.start_time;
        craft.sign_time = rev.sign_time;
        craft.sign_time_over = rev.sign_time_over;
        craft.ltrial_time = rev.ltrial_time;
        craft.l16_time = rev.l16_time;
        craft.l8_time = rev.l8_time;
        craft.l4_time = rev.l4_time;
        craft.l2_time = rev.l2_time;
        craft.l1_time = rev.l1_time;
        craft.rtrial_time = rev.rtrial_time;
        craft.r16_time = rev.r16_time;
        craft.r8_time = rev.r8_time;
        craft.r4_time = rev.r4_time;
        craft.r2_time = rev.r2_time;
        craft.r1_time = rev.r1_time;
        craft.issign = rev.issign;
        craft.servers.Clear();
        if (rev.servers != null)
        {
            MemoryStream stream_p = new MemoryStream(rev.servers);
            CraftServers servers = Serializer.Deserialize<CraftServers>(stream_p);
            foreach (CraftServer s in servers.servers)
            {
                craft.addServer(s);
            }
        }
        // The calendar opener is queued through add_UIFunc instead of being called here, then
        // _return is called on the CraftUI found in the current level's UI.
        if (craft.status == 2
                    && BaseAsset.lds != null && BaseAsset.lds.GetCurUI() != null && BaseAsset.lds.GetCurUI().LevelID == "Craft")
        {
            if (rev.match_type == (uint)MATCHTYPE.PEAK)
            {
                BaseUI.GetRootUI().add_UIFunc(OpenCraftTacticCalendar);
            }
            else
            {
                BaseUI.GetRootUI().add_UIFunc(OpenCraftCalendar);
            }
            BaseAsset.lds.GetCurUI().GetComponentInChildren<CraftUI>()._return();
        }
        if (craft.issign)
        {
            string tipstr = string.Empty;
            if (craft.status == 2 || craft.status == 3)
            {
                // Thresholds are tested from nearest to farthest. Example: a trial 1500 seconds
                // away fails the 1200 test and passes the 1800 one, so the index becomes 4, and
                // the next trialWarning waits for the 1200-second mark.
                if (craft.ltrial_time <= TimeUtil.Now + _warning_times[4])
                {
                    _last_warning = 5;
                }
                else if (craft.ltrial_time <= TimeUtil.Now + _warning_times[3])
                {
                    _last_warning = 4;
                }
                else if (craft.ltrial_time <= TimeUtil.Now + _warning_times[2])
                {
                    _last_warning = 3;
                }
                else if (craft.ltrial_time <= TimeUtil.Now + _warning_times[1])
                {
                    _last_warning = 2;
                }
                else if (craft.ltrial_time <= TimeUtil.Now + _warning_times[0])
                {
                    _last_warning = 1;
                }
                else
                {
                    _last_warning = 0;
                }
                // An immediate notice is shown only if the trial is more than 300 seconds away and
                // earlier than TimeUtil.ThisDay plus 86400 seconds.
                if (craft.ltrial_time > (TimeUtil.Now + 300) && craft.ltrial_time < (TimeUtil.ThisDay + 86400))
                {
                    tipstr = format(262, Global.getFormatTime((int)(craft.ltrial_time - TimeUtil.ThisDay)), __BaseUI.load_str(20758));
                }

            }
            if (craft.status == 8 || craft.status == 9)
            {
                if (craft.rtrial_time <= TimeUtil.Now + _warning_times[4])
                {
                    _last_warning = 5;
                }
                else if (craft.rtrial_time <= TimeUtil.Now + _warning_times[3])
                {
                    _last_warning = 4;
                }
                else if (craft.rtrial_time <= TimeUtil.Now + _warning_times[2])
                {
                    _last_warning = 3;
                }
                else if (craft.rtrial_time <= TimeUtil.Now + _warning_times[1])
                {
                    _last_warning = 2;
                }
                else if (craft.rtrial_time <= TimeUtil.Now + _warning_times[0])
                {
                    _last_warning = 1;
                }
                else
                {
                    _last_warning = 0;
                }
                if (craft.rtrial_time > (TimeUtil.Now + 300) && craft.rtrial_time < (TimeUtil.ThisDay + 86400))
                {
                    tipstr = format(262, Global.getFormatTime((int)(craft.rtrial_time - TimeUtil.ThisDay)), __BaseUI.load_str(20759));
                }

            }
            if (tipstr.Length > 0)
            {
                __BaseUI.GetMessageBox().setMessage(string.Empty, tipstr);
            }
        }
    }

    /// <summary>
    /// Applies a status change to the normal or the PEAK state. Players are updated through
    /// setPlayer rather than cleared, and turns are added. At status 6 or 12 the root UI enters the
    /// bracket if the current level is not "Craft" and the calendar is visible. At status 8, inside
    /// "Craft", the screen queues the calendar and returns. Any exception is swallowed.
    /// </summary>
    public static void sc_crosscraft_status_0x60A(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }
        SCCrossCraftStatus_0x60A rev = Serializer.Deserialize<SCCrossCraftStatus_0x60A>(stream);
        CrossCraft craft = Global.craft_;
        if (rev.match_type == (uint)MATCHTYPE.PEAK)
        {
            craft = Global.craft_tactic;

        }

        try
        {
            craft.status = rev.status;
            craft.turn = rev.turn;
            craft.round = rev.round;
            if (rev.players != null)
            {
                MemoryStream stream_p = new MemoryStream(rev.players);
                CraftPlayers players = Serializer.Deserialize<CraftPlayers>(stream_p);
                foreach (CraftPlayer p in players.players)
                {
                    craft.setPlayer(p);
                }
            }
            if (rev.turns != null)
            {
                MemoryStream stream_t = new MemoryStream(rev.turns);
                CraftTurns turns = Serializer.Deserialize<CraftTurns>(stream_t);
                foreach (CraftTurn t in turns.turns)
                {
                    craft.addTurn(t);
                }
            }
            if (craft.status == 6
                || craft.status == 12)
            {
                if (BaseAsset.lds.GetCurUI().LevelID != "Craft"
                 && BaseUI.GetRootUI().GetComponent<CraftCalendarUI>().IsVisible())
                {
                    BaseUI.GetRootUI().craft_enter();
                }
            }
            if (craft.status == 8
                && BaseAsset.lds != null && BaseAsset.lds.GetCurUI() != null && BaseAsset.lds.GetCurUI().LevelID == "Craft")
            {
                if (rev.match_type == (uint)MATCHTYPE.PEAK)
                {
                    BaseUI.GetRootUI().add_UIFunc(OpenCraftTacticCalendar);
                }
                else
                {
                    BaseUI.GetRootUI().add_UIFunc(OpenCraftCalendar);
                }
                BaseAsset.lds.GetCurUI().GetComponentInChildren<CraftUI>()._return();
            }
        }
        catch
        {

        }
    }
    /// <summary>
    /// The support result is applied to Global.craft_ only, whatever the match type.
    /// </summary>
    public static void sc_crosscraft_playersupportresult_0x60B(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }
        SCCrossCraftPlayerSupportResult_0x60B rev = Serializer.Deserialize<SCCrossCraftPlayerSupportResult_0x60B>(stream);
        if (Global.craft_ != null)
        {
            Global.craft_.setPlayerSupport(rev.support);
        }
    }

    /// <summary>
    /// Unlike the other handlers here, success is result 1. It writes into player_me, which must be
    /// set; the button that sends this request is drawn only while player_me is not null.
    /// </summary>
    public static void sc_crosscraft_legion_0x60C(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }
        SCCrossCraftLegion_0x60C rev = Serializer.Deserialize<SCCrossCraftLegion_0x60C>(stream);
        if (rev.result == 1)
        {
            m_craft.last_legion_time = rev.last_legion_time;
            m_craft.player_me.battle_score = rev.battle_score;
            m_craft.player_me.general_count = rev.general_count;
        }
    }

    #endregion receive
    #endregion static
    #region 子UI管理

    /// <summary>
    /// A reference comparison with the open sub-panel; a null argument matches when no panel is
    /// open.
    /// </summary>
    public static bool IsSubUI(BaseAsset ui)
    {
        return m_subui == ui ? true : false;
    }

    /// <summary>
    /// Does nothing when ui is already the open panel. Otherwise it broadcasts
    /// CloseBuildingInsideUI to the current level's UI and hides the old panel. When nothing
    /// replaces it, it also broadcasts ResetCapitalCamera and EnableMouseDown. The new panel is
    /// only recorded here; loading it is up to the caller.
    /// </summary>
    public static void SetSubUI(BaseUI ui)
    {
        if (m_subui == ui)
        {
            return;
        }
        LoadScreen cs = GameObject.Find("/LoadUI").GetComponent<LoadScreen>();

        if (m_subui != null)
        {
            cs.GetCurUI().BroadcastMessage("CloseBuildingInsideUI", SendMessageOptions.DontRequireReceiver);
            if (ui == null)
            {
                cs.GetCurUI().BroadcastMessage("ResetCapitalCamera", SendMessageOptions.DontRequireReceiver);
                cs.GetCurUI().BroadcastMessage("EnableMouseDown", SendMessageOptions.DontRequireReceiver);
            }
            m_subui.Hide();
        }
        m_subui = ui;
    }


    /// <summary>
    /// Toggle helper: it returns false after closing a panel that was already open, and true after
    /// recording a new one, which tells the caller to load that panel now.
    /// </summary>
    public static bool handle_sub_ui(BaseUI ui)
    {
        if (IsSubUI(ui))
        {
            SetSubUI(null);
            return false;
        }
        else
        {
            SetSubUI(ui);
            return true;
        }
    }

    public static BaseUI GetSubUI()
    {
        return m_subui;
    }
    #endregion 子UI管理

    #region

    public override void Visible()
    {
        base.Visible();
    }

    /// <summary>
    /// Closes any open sub-panel and destroys the listener that Phone_Show added, so the next show
    /// creates a fresh one.
    /// </summary>
    public override void Hide()
    {
        base.Hide();
        if (m_subui != null)
        {
            SetSubUI(null);
        }
        if (listener != null)
        {
            Destroy(listener);
            listener = null;
        }
    }

    #region 顶部导航按钮响应

    /// <summary>
    /// Goes back to the level saved as the old main UI, or to "Campaign" when there is none or it
    /// is "Login". The screen first records itself as the old UI, then shows chat again and invokes
    /// OnClose if one is set.
    /// </summary>
    public void _return()
    {
        RootMessenger ums = BaseAsset.lds.GetOldMainUI();
        BaseAsset.lds.SetOldUI(rmg);
        if (ums == null || ums.LevelID == "Login")
        {
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Campaign", rmg);
        }
        else
        {
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(ums.LevelID, rmg);
        }
        ChatBehaviour cb = BaseUI.GetRootUI().GetComponent<ChatBehaviour>();
        if (cb != null)
        {
            cb.Visible();
        }
        if (OnClose != null)
            OnClose();
    }

    /// <summary>
    /// Shows chat if hidden and hides it if visible; nothing happens when no ChatBehaviour is on
    /// the root UI.
    /// </summary>
    private void _toggle_chat()
    {
        ChatBehaviour cb = BaseUI.GetRootUI().GetComponent<ChatBehaviour>();
        if (cb != null)
        {
            if (cb.IsVisible())
                cb.Hide();
            else
                cb.Visible();
        }
    }

    #endregion 顶部导航按钮响应
    #endregion

    #region  static function
    /// <summary>
    /// Queued by the info and status handlers through add_UIFunc to open the normal calendar.
    /// </summary>
    private static void OpenCraftCalendar()
    {
        MainUI._craft();
    }
    /// <summary>
    /// The PEAK counterpart of OpenCraftCalendar.
    /// </summary>
    private static void OpenCraftTacticCalendar()
    {
        MainUI._craft_tactic();
    }
    /// <summary>
    /// Turns the "player" plus id tooltip set by the bracket labels back into a user id. A tooltip
    /// is shown only if that id is in m_craft.players, and ulong.Parse throws if the rest is not a
    /// number.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        if (tip.Contains("player"))
        {
            ulong iduser = ulong.Parse(tip.Replace("player", string.Empty));
            if (m_craft.players.ContainsKey(iduser))
            {
                CrossCraftPlayer player = m_craft.players[iduser];
                __BaseUI.GetTooltipUI().ShowTooltipCrossCraftPlayer(player, string.Empty);
            }
        }
    }
    #endregion
    /// <summary>
    /// The page values equal turn numbers, so the code casts freely between turn and page, and the
    /// left button row for a page is 4 minus its value. END (5) has no row and is shown through
    /// TOP1.
    /// </summary>
    private enum enumPage : int
    {
        TOP16 = 0,
        TOP8 = 1,
        TOP4 = 2,
        TOP2 = 3,
        TOP1 = 4,
        END = 5
    }
}
