/*
 * Runs the in-game chat panel: it keeps a per-channel history of received messages, merges the
 * channels whose filters are on into one display list, lays that list out as rich-text sections
 * and draws it in a compact preview or a scrolling box. Outgoing text goes through
 * SendChatMessage, which normalises emote codes, applies a cooldown and duplicate check, and then
 * send_msg shows a local echo before sending the packet. OnReceiveMessage handles both server
 * messages and those echoes, and sets rect_dirty so Update's recalcChatSize rebuilds the layout
 * before the next draw. Start registers static click handlers that ScenarioSection calls for link
 * tokens in the chat text; these open tooltips, a player context menu or other screens through
 * PopupUI. The static fields player_clicked, s_tooltipdraw and chat_popup_lowerleft carry state
 * from a click handler to the popup draw callback it registers. Phone_Show reads the two bundles
 * that SubLoading queues, so they must be loaded first.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The popup callbacks are static, so they reach this component only through the static fields that
/// Start fills, including instance.
/// </summary>
public class ChatBehaviour : BaseUI {
    /// <summary>
    /// Minimum character level for NationCityClick and NationSummonClick, also inserted into the
    /// refusal message 21022.
    /// </summary>
    private const short nation_war_level_limit = 40;
    /// <summary>
    /// Maximum number of characters GUI.TextArea accepts in the input field.
    /// </summary>
    private const int m_text_limit = 50;
    private EmoteContainer emote_container;
    /// <summary>
    /// Persisted through PlayerPrefs; while set, send_msg still shows the local echo but drops the
    /// packet for characters below level 30 with no VIP level.
    /// </summary>
    private bool forbid_speech;
    private bool showChatUI;
    private float btnSwitchAngle;
    /// <summary>
    /// Decreased by 6 on every Phone_OnGUI call while bReceivePrivateMessage is set, which spins
    /// the new-message indicator.
    /// </summary>
    private float ui_newMessageAngle;
    private Texture2D ui_chat_newMessage;
    private static BuddyUI myBuddyUI;
    private CraftUI craft_ui;
    private Texture2D ui_chatBG;
    /// <summary>
    /// Screen-space anchor of the clicked link, set by the click handlers and read by the popup
    /// draw callbacks to place the popup above the link.
    /// </summary>
    private static Vector2 chat_popup_lowerleft;
    private bool m_showChat;
    private Dictionary<bool, GUIStyle> m_chat_button;
    private Vector2 m_scroll_pos;
    /// <summary>
    /// Scroll offset that shows the newest line, recorded by recalcChatSize; when the view is
    /// within 5 units of it, the view keeps following new messages.
    /// </summary>
    private Vector2 m_bottom_scroll_pos;
    private bool m_reset_chat_scroll;
    /// <summary>
    /// Index into send_channel_id and styleChannelList; chosen in the channel dropdowns and reset
    /// to 0 when the nation channel switches on or off.
    /// </summary>
    private int current_send_channel;
    private bool show_channel_list;
    private bool show_emote_box;
    /// <summary>
    /// Room for a 6 by 4 grid of the largest emote cell, computed in Start.
    /// </summary>
    private Vector2 emote_box_size = Vector2.zero;
    private Vector2 emote_size = Vector2.zero;
    private string forbid_speech_key = "forbid_speech";
    private _ButtonStyle chatSwitchBtn = new _ButtonStyle();
    /// <summary>
    /// Number of entries DrawChannelSelect lists; checkNationChannel sets it to 4 or 2.
    /// </summary>
    private int enableChannelNum = 4;
    /// <summary>
    /// Set whenever m_chat_msg or its layout must be rebuilt; recalcChatSize does the rebuild on
    /// the next Update and clears it.
    /// </summary>
    public bool rect_dirty = true;
    private string m_user_input = string.Empty;
    private Rect m_text_area_rect = __BaseUI._rect(0f, 0f, 0f, 0f);
    /// <summary>
    /// The merged list that is drawn, made from the buffers of selected channels and capped at the
    /// 60 newest entries.
    /// </summary>
    private List<ChatSingleMsg> m_chat_msg = new List<ChatSingleMsg>();
    /// <summary>
    /// History per channel, keyed by the buffer channel (7 is stored under 6), each list capped at
    /// 60 entries.
    /// </summary>
    private Dictionary<uint, List<ChatSingleMsg>> channel_buffer_msg = new Dictionary<uint, List<ChatSingleMsg>>();
    private GUIStyle[] styleChannelList = new GUIStyle[] { new GUIStyle(), new GUIStyle(), new GUIStyle(), new GUIStyle() };
    public GUIStyle[] styleToggleFilter_Phone = new GUIStyle[] { new GUIStyle(), new GUIStyle(), new GUIStyle(), new GUIStyle() };
    private Dictionary<uint, Texture2D[]> channel_name_tex = new Dictionary<uint, Texture2D[]>();
    private GUIStyle channel_name_style = new GUIStyle();
    /// <summary>
    /// Parallel to channel_index: selectedFilter[i] turns the display of channel channel_index[i]
    /// on or off.
    /// </summary>
    private bool[] selectedFilter = new bool[] { true, true, true, true };
    private uint[] channel_index = new uint[] { 3u, 2u, 6u, 1u };
    private bool nation_channel_on = true;
    private Rect m_listRect = __BaseUI._rect(0f, 0f, 280f, 0f);
    private GUIStyle styleBtnChannel = new GUIStyle();
    private GUIStyle styleBtnEmote = new GUIStyle();
    private _ButtonStyle btnShowChatBox = new _ButtonStyle();
    private _ButtonStyle btnHideChatBox = new _ButtonStyle();
    private _ButtonStyle btnSend = new _ButtonStyle();
    private _ButtonStyle btnluntan = new _ButtonStyle();
    private GUIStyle input_style = new GUIStyle();
    private GUIStyle output_style = new GUIStyle();
    /// <summary>
    /// Channel id sent for each current_send_channel slot; slot 3 is channel 7, which
    /// SendChatMessage routes through a gold cost confirmation.
    /// </summary>
    private uint[] send_channel_id = new uint[] { 3u, 2u, 6u, 7u };
    private Texture2D[] send_channel_tex = new Texture2D[4];
    private GUIStyle dummyStyle = new GUIStyle();
    private GUIStyle styleInputBG = new GUIStyle();
    private GUIStyle styleChatBG = new GUIStyle();
    private GUIStyle styleChannelDropbox = new GUIStyle();
    private GUIStyle styleEmoteSelect = new GUIStyle();
    /// <summary>
    /// Seconds left before another non-private message may be sent; send_msg sets it to 5 and
    /// Update counts it down, so the initial -1 allows the first send.
    /// </summary>
    private float send_cooldown = -1f;
    /// <summary>
    /// Content of the last non-private message sent, used to refuse an identical repeat.
    /// </summary>
    private string last_chat_message = string.Empty;

    private static MessengerUI messenger = null;
    private static InspectUI inspect_ui = null;
    private static DuelSelectUI duel_select_ui = null;
    private static NationUI nation_ui = null;
    private static ChatBehaviour instance = null;
    public static bool isFromChannelChat = false;
    public static bool bReceivePrivateMessage = false;
    /// <summary>
    /// Gold cost for a channel 7 message; stays 5 unless InitNationWarBroadcastCost finds a
    /// template.
    /// </summary>
    private static int nationwar_broadcast_cost = 5;
    /// <summary>
    /// Unscaled size of the chat area anchored at bottom_left; used by the hit test and to place
    /// the emote box and channel dropdown.
    /// </summary>
    private static Vector2 chat_whole_size = new Vector2(362f, 230f);
    private static Vector2 bottom_left = new Vector2(0f, 0f);
    private static TooltipDraw s_tooltipdraw = null;
    /// <summary>
    /// Target of the player context menu, either the plain name or name plus ".s" plus server id;
    /// cleared after any menu action.
    /// </summary>
    private static string player_clicked = null;
    /// <summary>
    /// One button per context action; the index matches the switch case it triggers in the context
    /// menu draw methods.
    /// </summary>
    private static _ButtonStyle[] context_btn = new _ButtonStyle[] { new _ButtonStyle(), new _ButtonStyle(), new _ButtonStyle(), new _ButtonStyle(), new _ButtonStyle(), new _ButtonStyle() };

    /// <summary>
    /// Reads the first nation broadcast buy template; when none exists the default cost of 5 gold
    /// stays in place.
    /// </summary>
    public static void InitNationWarBroadcastCost() {
        Database._buy_template template = Global.getBuyTemplate(Database._buy_template.TYPE.NATION_BROADCAST, 1);
        if (template != null) {
            nationwar_broadcast_cost = template.gold;
        }
    }

    public override void Start() {
        visible_count = false;
        base.Start();
        // Any stored value above zero restores the speech ban from an earlier session.
        forbid_speech = PlayerPrefs.GetInt(forbid_speech_key, 0) > 0;
        messenger = GetComponent<MessengerUI>();
        inspect_ui = GetComponent<InspectUI>();
        duel_select_ui = GetComponent<DuelSelectUI>();
        emote_container = EmoteContainer.Instance;
        // Without an EmoteContainer the emote sizes stay zero and the emote box has no area.
        if (emote_container != null) {
            emote_size.x = 0f;
            emote_size.y = 0f;
            // Width and height are maximised separately, e.g. emotes of 24x20 and 20x28 give a
            // 24x28 cell and a 144x112 box.
            for (int i = 0; i < emote_container.emotes.Length; i++) {
                Vector2 size = emote_container.emotes[i].size;
                if (size.x > emote_size.x) {
                    emote_size.x = size.x;
                }
                if (size.y > emote_size.y) {
                    emote_size.y = size.y;
                }
            }
            emote_box_size.x = emote_size.x * 6f;
            emote_box_size.y = emote_size.y * 4f;
        }
        m_text_area_rect = __BaseUI._rectB_phone(87f, 90f, 682f, 80f);
        myBuddyUI = GetComponent<BuddyUI>();
        // Truncating to whole units keeps the preview text on integer positions.
        m_text_area_rect.x = (int)m_text_area_rect.x;
        m_text_area_rect.y = (int)m_text_area_rect.y;
        // The list is 20 units wider than the preview area it is drawn into.
        m_listRect.width = m_text_area_rect.width + 20f;
        // The static handlers pass instance to PopupUI.Register, and isMouseInChatBox returns
        // false until it is set.
        instance = this;
        // Both scene paths must exist: GameObject.Find returns null for a missing object and the
        // chained GetComponent would then throw.
        craft_ui = GameObject.Find("/Craft/CraftUI").GetComponent<CraftUI>();
        nation_ui = GameObject.Find("/Nation/NationUI").GetComponent<NationUI>();
        // Slots 1 to 10 map link types in chat text to handlers; each handler receives the link's
        // string parameters in an ArrayList and the link's lower-left corner in GUI space.
        ScenarioSection.delegate_ClickFuncs[1] = new ScenarioSection.delegate_ClickFunc(PlayerClick);
        ScenarioSection.delegate_ClickFuncs[2] = new ScenarioSection.delegate_ClickFunc(EquipClick);
        ScenarioSection.delegate_ClickFuncs[3] = new ScenarioSection.delegate_ClickFunc(GeneralClick);
        ScenarioSection.delegate_ClickFuncs[4] = new ScenarioSection.delegate_ClickFunc(ArtifactClick);
        ScenarioSection.delegate_ClickFuncs[5] = new ScenarioSection.delegate_ClickFunc(SealDevilClick);
        ScenarioSection.delegate_ClickFuncs[6] = new ScenarioSection.delegate_ClickFunc(SkillClick);
        ScenarioSection.delegate_ClickFuncs[7] = new ScenarioSection.delegate_ClickFunc(GuildTreeClick);
        ScenarioSection.delegate_ClickFuncs[8] = new ScenarioSection.delegate_ClickFunc(BattleReportClick);
        ScenarioSection.delegate_ClickFuncs[9] = new ScenarioSection.delegate_ClickFunc(NationCityClick);
        ScenarioSection.delegate_ClickFuncs[10] = new ScenarioSection.delegate_ClickFunc(NationSummonClick);
    }

    /// <summary>
    /// Queues the two bundles that Phone_Show reads with GetAsset, then starts loading them.
    /// </summary>
    public void SubLoading() {
        AddAsset("ui_chat");
        AddAsset("ui_messenger");
        CollectingStart(false);
        StartLoading();
    }

    protected override void Phone_Show() {
        // Set first so Phone_OnGUI starts drawing once the styles below are filled in.
        m_bInit = true;
        AssetBundle chatBundle = BaseAsset.was.GetAsset("ui_chat");

        // The same down texture is used for active and for all on-states, so the toggle looks
        // pressed while show_channel_list is true.
        Texture2D channelDown = chatBundle.Load("button_liaotian_pindao_down") as Texture2D;
        styleBtnChannel.normal.background = chatBundle.Load("button_liaotian_pindao_normal") as Texture2D;
        styleBtnChannel.hover.background = chatBundle.Load("button_liaotian_pindao_hover") as Texture2D;
        styleBtnChannel.active.background = channelDown;
        styleBtnChannel.onHover.background = channelDown;
        styleBtnChannel.onActive.background = channelDown;
        styleBtnChannel.onNormal.background = channelDown;
        styleBtnChannel.alignment = TextAnchor.MiddleCenter;

        Texture2D emoteDown = chatBundle.Load("button_biaoqing_down") as Texture2D;
        styleBtnEmote.normal.background = chatBundle.Load("button_biaoqing_normal") as Texture2D;
        styleBtnEmote.hover.background = chatBundle.Load("button_biaoqing_hover") as Texture2D;
        styleBtnEmote.active.background = emoteDown;
        styleBtnEmote.onHover.background = emoteDown;
        styleBtnEmote.onActive.background = emoteDown;
        styleBtnEmote.onNormal.background = emoteDown;

        btnShowChatBox.make(chatBundle, "button_liaotian_zhankai");
        btnHideChatBox.make(chatBundle, "button_liaotian_shouqi");
        btnSend.make(chatBundle, "button_liaotian_fasong");
        btnluntan.make(chatBundle, "button_luntan");

        styleInputBG.normal.background = chatBundle.Load("ui_liaotian_bar") as Texture2D;
        // GUIStyle borders keep these edges unstretched when the background is scaled to a larger
        // rect.
        styleInputBG.border = new RectOffset(7, 7, 7, 7);
        styleChatBG.normal.background = chatBundle.Load("ui_liaotian_di") as Texture2D;
        styleChatBG.border = new RectOffset(10, 10, 10, 10);
        styleChannelDropbox.normal.background = chatBundle.Load("ui_liaotian_di02") as Texture2D;
        styleChannelDropbox.border = new RectOffset(10, 10, 10, 0);

        // Order matches send_channel_id; the normal background of the current entry is also used
        // as the icon on the channel toggle.
        styleChannelList[0].normal.background = chatBundle.Load("button_shijie1") as Texture2D;
        styleChannelList[1].normal.background = chatBundle.Load("button_tongmeng1") as Texture2D;
        styleChannelList[2].normal.background = chatBundle.Load("button_guozhan1") as Texture2D;
        styleChannelList[3].normal.background = chatBundle.Load("button_laba_normal") as Texture2D;
        styleChannelList[3].hover.background = chatBundle.Load("button_laba_hover") as Texture2D;
        styleChannelList[3].active.background = chatBundle.Load("button_laba_hover") as Texture2D;

        styleEmoteSelect.hover.background = chatBundle.Load("ui_biaoqing_kuang") as Texture2D;
        styleEmoteSelect.active.background = chatBundle.Load("ui_biaoqing_kuang") as Texture2D;
        styleEmoteSelect.border = new RectOffset(1, 1, 1, 1);

        input_style.alignment = TextAnchor.MiddleLeft;
        input_style.normal.textColor = Color.white;
        input_style.wordWrap = false;
        input_style.clipping = TextClipping.Clip;
        output_style.alignment = TextAnchor.MiddleLeft;
        output_style.normal.textColor = Color.blue;
        output_style.wordWrap = false;
        output_style.font = __BaseUI.GetFontCache().ChineseFont;

        AnnounceBehaviour announce = GetComponent<AnnounceBehaviour>();
        if (announce != null) {
            announce.Visible();
            announce.SetBg(chatBundle.Load("ui_gongdong") as Texture2D);
        }

        // Toggle order matches the initial channel_index order of 3, 2, 6, 1.
        string[] filterNames = new string[] { "button_shijie", "button_tongmeng", "button_guozhan", "button_xitong" };
        for (int i = 0; i < filterNames.Length; i++) {
            Texture2D filterDown = chatBundle.Load(filterNames[i] + "_down") as Texture2D;
            styleToggleFilter_Phone[i].normal.background = chatBundle.Load(filterNames[i] + "_normal") as Texture2D;
            styleToggleFilter_Phone[i].active.background = filterDown;
            styleToggleFilter_Phone[i].onHover.background = filterDown;
            styleToggleFilter_Phone[i].onNormal.background = filterDown;
            styleToggleFilter_Phone[i].onActive.background = filterDown;
        }

        channel_name_style.padding = new RectOffset(20, 10, 0, 0);
        channel_name_style.alignment = TextAnchor.MiddleCenter;
        // Two textures for each of the channel ids 1, 2, 3 and 6.
        channel_name_tex[1u] = new Texture2D[2];
        channel_name_tex[2u] = new Texture2D[2];
        channel_name_tex[3u] = new Texture2D[2];
        channel_name_tex[6u] = new Texture2D[2];
        channel_name_tex[1u][0] = chatBundle.Load("ui_zi_xt1") as Texture2D;
        channel_name_tex[1u][1] = chatBundle.Load("ui_zi_xt2") as Texture2D;
        channel_name_tex[2u][0] = chatBundle.Load("ui_zi_tm1") as Texture2D;
        channel_name_tex[2u][1] = chatBundle.Load("ui_zi_tm2") as Texture2D;
        channel_name_tex[3u][0] = chatBundle.Load("ui_zi_sj1") as Texture2D;
        channel_name_tex[3u][1] = chatBundle.Load("ui_zi_sj2") as Texture2D;
        channel_name_tex[6u][0] = chatBundle.Load("ui_zi_gz1") as Texture2D;
        channel_name_tex[6u][1] = chatBundle.Load("ui_zi_gz2") as Texture2D;

        chatSwitchBtn.make(chatBundle, "button_chat");
        ui_chat_newMessage = chatBundle.Load("ui_chat_newMessage") as Texture2D;
        ui_chatBG = chatBundle.Load("ui_chatBG") as Texture2D;

        AssetBundle messengerBundle = BaseAsset.was.GetAsset("ui_messenger");
        // Button index order matches the switch cases in DrawPlayerContext_Phone and
        // DrawPlayerContext.
        context_btn[0].make(messengerBundle, "button_chakan");
        context_btn[1].make(messengerBundle, "button_guanzhu");
        context_btn[2].make(messengerBundle, "button_siliao");
        context_btn[3].make(messengerBundle, "button_pingbi");
        context_btn[4].make(messengerBundle, "button_songhua");
        context_btn[5].make(messengerBundle, "button_songhua");

        Enable();
        Visible();
        // The announce component is enabled and shown again after the chat itself has become
        // visible.
        if (GetComponent<AnnounceBehaviour>() != null) {
            GetComponent<AnnounceBehaviour>().Enable();
            GetComponent<AnnounceBehaviour>().Visible();
        }
    }

    /// <summary>
    /// Layout is rebuilt before OnGUI runs; a change made by checkNationChannel sets rect_dirty and
    /// is laid out on the next frame.
    /// </summary>
    private void Update() {
        recalcChatSize();
        checkNationChannel();
        // After a send sets it to 5, sending becomes possible again once 5 seconds of frame time
        // have passed; the value keeps going below zero.
        send_cooldown -= Time.deltaTime;
    }

    /// <summary>
    /// Hit test for the chat area anchored to the bottom of the screen; e.g. with a 720 high
    /// screen, scale 1 and bottom_left at zero, the area spans x 0 to 362 and y 490 to 720.
    /// </summary>
    public static bool isMouseInChatBox() {
        if (instance == null || !instance.m_showChat) {
            return false;
        }
        Vector3 mouse = Input.mousePosition;
        // Input.mousePosition counts y from the bottom, GUI rects count from the top, so y is
        // flipped before the test.
        mouse.y = Screen.height - mouse.y;
        return new Rect(bottom_left.x * __BaseUI._screenScale,
                        Screen.height - (chat_whole_size.y + bottom_left.y) * __BaseUI._screenScale,
                        chat_whole_size.x * __BaseUI._screenScale,
                        chat_whole_size.y * __BaseUI._screenScale).Contains(mouse);
    }

    /// <summary>
    /// Scrolling version of the chat list; each row's height comes from its section, built earlier
    /// by recalcChatSize.
    /// </summary>
    private void drawChatWithBox_Phone(Rect rc) {
        __BaseUI.BeginGroup(rc);
        GUI.skin.customStyles = __BaseUI._vertScroll1;
        m_scroll_pos = GUIHacks.BeginScrollView(new Rect(0f, 10f, rc.width, rc.height - 20f), m_scroll_pos, m_listRect, false, true, __BaseUI.normalStyle, __BaseUI._vertScroll1[0], false);
        // Scroll offsets are truncated to whole units, and the vertical one is pinned at 0 when
        // the whole list fits.
        m_scroll_pos.x = (int)m_scroll_pos.x;
        if (m_listRect.height > rc.height) {
            m_scroll_pos.y = (int)m_scroll_pos.y;
        } else {
            m_scroll_pos.y = 0f;
        }
        Rect line = new Rect(0f, 2f, m_listRect.width, 0f);
        foreach (ChatSingleMsg chat in m_chat_msg) {
            if (chat.section != null) {
                line.height = chat.section.height;
                // Rows that end above the scroll offset are skipped; e.g. a row at y 100 with
                // height 30 is drawn at scroll 120 because it ends at 130, but skipped at scroll
                // 140.
                if (line.y + line.height - m_scroll_pos.y > 0f && line.y - m_scroll_pos.y < m_listRect.height) {
                    chat.section.draw(line.x + 1f, line.y + 1f, line.width, line.height, output_style, true);
                }
                // y advances for every row, drawn or not, so each row's position is the sum of all
                // earlier heights.
                line.y += line.height;
            }
        }
        GUIHacks.EndScrollView();
        __BaseUI.EndGroup();
    }

    /// <summary>
    /// Filter toggles, send button, input field, message list and channel selector for the phone
    /// layout, drawn in that order each GUI pass.
    /// </summary>
    public void UpdateChatPhone() {
        for (int i = 0; i < channel_index.Length; i++) {
            bool selected = GUI.Toggle(__BaseUI._rect(55 + i * 158, 541f, 142f, 60f), selectedFilter[i], string.Empty, styleToggleFilter_Phone[i]);
            if (selected != selectedFilter[i]) {
                // Changing a filter rebuilds the merged list and asks recalcChatSize to jump to
                // the newest line.
                selectedFilter[i] = selected;
                combine_msg_buffer();
                m_reset_chat_scroll = true;
            }
        }
        // The button is handled before the TextArea below, so it sends the text as it stood after
        // the previous GUI pass.
        if (btnSend.Button(true, __BaseUI._rect(705f, 533f, 200f, 66f), string.Empty)) {
            // Leading and trailing spaces, tabs and line breaks are removed; text that is empty
            // after this is not sent.
            m_user_input = m_user_input.TrimStart(" \r\n\t".ToCharArray());
            m_user_input = m_user_input.TrimEnd(" \r\n\t".ToCharArray());
            if (m_user_input.Length > 0) {
                SendChatMessage(send_channel_id[current_send_channel], m_user_input, null);
            }
        }
        GUI.Box(__BaseUI._rect(57f, 431f, 848f, 74f), string.Empty, styleInputBG);
        input_style.fontSize = 22;
        m_user_input = GUI.TextArea(__BaseUI._rect(162f, 456f, 485f, 24f), m_user_input, m_text_limit, input_style);
        // Line breaks and tabs, typed or pasted, are stripped on every pass so the input stays one
        // line.
        m_user_input = m_user_input.Replace("\r", string.Empty);
        m_user_input = m_user_input.Replace("\n", string.Empty);
        m_user_input = m_user_input.Replace("\t", string.Empty);
        drawChatWithBox_Phone(__BaseUI._rect(76f, 120f, 824f, 306f));
        // The toggle shows the icon of the channel currently used for sending.
        show_channel_list = GUI.Toggle(__BaseUI._rect(60f, 434f, 98f, 66f), show_channel_list, new GUIContent(styleChannelList[current_send_channel].normal.background), styleBtnChannel);
        if (show_channel_list) {
            DrawChannelSelect_Phone();
        }
    }

    /// <summary>
    /// Lists only the first three send channels; picking one selects it and closes the dropdown.
    /// Returns whether the mouse is over the dropdown, like the other popup draw methods.
    /// </summary>
    private bool DrawChannelSelect_Phone() {
        Rect box = __BaseUI._rect(69f, 205f, 79f, 240f);
        GUI.Box(box, string.Empty, styleChannelDropbox);
        for (int i = 0; i < 3; i++) {
            if (GUI.Button(__BaseUI._rect(70f, 208 + i * 74, 76f, 60f), string.Empty, styleChannelList[i])) {
                current_send_channel = i;
                show_channel_list = false;
            }
        }
        Vector3 mouse = Input.mousePosition;
        mouse.y = Screen.height - mouse.y;
        return box.Contains(mouse);
    }

    /// <summary>
    /// Popup callback registered by PlayerClick. Clicking one's own name offers only the first
    /// action; any other name offers five.
    /// </summary>
    private static bool DrawPlayerContext_Phone() {
        int count = player_clicked == Global.character_.name ? 1 : 5;
        // The box is placed above the anchor and clamped to the top edge; e.g. with the anchor at
        // y 300 and five actions it starts at y 50 and is 286 high.
        Rect box = __BaseUI._rect(chat_popup_lowerleft.x,
                                  chat_popup_lowerleft.y - (10 + 48 * count) > 0f ? chat_popup_lowerleft.y - (10 + 48 * count) : 0f,
                                  140f, 46 + 48 * count);
        GUI.BeginGroup(box);
        GUI.Box(__BaseUI._rect(0f, 0f, 140f, 46 + 48 * count), string.Empty, __BaseUI._tooltipStyle);
        for (int i = 0; i < count; i++) {
            // Each button gets Global.extern_enabled as its first argument.
            if (context_btn[i].Button(Global.extern_enabled, __BaseUI._rect(12f, 23 + 48 * i, 118f, 48f), string.Empty)) {
                switch (i) {
                case 0:
                    if (inspect_ui != null) {
                        inspect_ui.SubLoading(player_clicked, new Vector2(300f, 100f));
                    }
                    break;
                case 1:
                    BaseUI.GetRootUI().GetComponent<BuddyUI>().cs_buddy_add_buddy(player_clicked);
                    break;
                case 2:
                    if (messenger != null) {
                        isFromChannelChat = true;
                        Debug.Log("siliao");
                        BaseUI.GetRootUI().GetComponent<BuddyUI>().OpenSiliao(player_clicked);
                    }
                    break;
                case 3:
                    BaseUI.GetRootUI().GetComponent<BuddyUI>().cs_buddy_add_blacklist(player_clicked);
                    break;
                case 4:
                    BuddyFlowerUI flowerUI = GameObject.Find("/Root/RootUI").GetComponent<BuddyFlowerUI>();
                    // The flower screen opens only when MainUI.handle_sub_ui accepts it as the
                    // current sub UI.
                    if (MainUI.handle_sub_ui(flowerUI, "buddyflower")) {
                        MainUI.SetSubUI(flowerUI);
                        flowerUI.cs_buddy_flower_info(player_clicked);
                    }
                    break;
                }
                // Any action clears the target and closes the popup registered under "chat_popup".
                player_clicked = null;
                PopupUI.EndPopup("chat_popup");
            }
        }
        GUI.EndGroup();
        // Reports whether the mouse is inside the menu, flipped to GUI coordinates as in
        // isMouseInChatBox.
        Vector3 mouse = Input.mousePosition;
        mouse.y = Screen.height - mouse.y;
        return box.Contains(mouse);
    }

    protected override void Phone_OnGUI() {
        // Nothing is drawn while the building screen is shown or before Phone_Show has run.
        if (BuildingBuildUI.m_bBuildVisible) {
            return;
        }
        if (!m_bInit) {
            return;
        }
        GUI.depth = __BaseUI.UIDepth_Main2;
        Rect switchRect = __BaseUI._rectB_phone(5f, 97f, 90f, 93f);
        // The compact chat preview appears only when the extra button menu is closed and the
        // battle UI is disabled.
        if (!MainUI.showMoreBtn && !BaseUI.GetBattleUI().enabled) {
            __BaseUI.DrawTexture(__BaseUI._rectB(38f, 86f, 386f, 72f), ui_chatBG);
            drawChatWithoutBox(m_text_area_rect);
        }
        // Opening the social screen from this button clears the new-message indicator.
        if (chatSwitchBtn.Button(IsEnable(), switchRect, string.Empty)) {
            bReceivePrivateMessage = false;
            BuddyUI.isLoadFromChatButton = true;
            MainUI._social_friend();
        }
        if (bReceivePrivateMessage) {
            Vector2 pivot = new Vector2(switchRect.x + switchRect.width / 2f, switchRect.y + switchRect.height / 2f);
            // GUI.matrix is saved and restored so the rotation affects only the indicator texture.
            Matrix4x4 matrix = GUI.matrix;
            GUIUtility.RotateAroundPivot(ui_newMessageAngle, pivot);
            GUI.DrawTexture(switchRect, ui_chat_newMessage);
            GUI.matrix = matrix;
            ui_newMessageAngle -= 6f;
        }
    }

    /// <summary>
    /// Draws up to 24 emotes in a 6 by 4 grid; clicking one appends "#" and its Chinese code to the
    /// input and closes the "chat_emote" popup.
    /// </summary>
    private bool DrawEmoteBox() {
        // The offsets add up to -74, so the box's right edge sits at bottom_left.x plus 288 with
        // the default chat width of 362.
        Rect box = __BaseUI._rect(bottom_left.x + chat_whole_size.x - 70f - 28f + 24f - emote_box_size.x,
                                  Screen.height - bottom_left.y - 38f - emote_box_size.y,
                                  emote_box_size.x, emote_box_size.y);
        GUI.Box(new Rect(box.x - 5f, box.y - 5f, box.width + 10f, box.height + 10f), string.Empty, __BaseUI._boxnew10Style);
        GUI.BeginGroup(box);
        for (int row = 0; row < 4; row++) {
            for (int col = 0; col < 6; col++) {
                // Row-major index, e.g. row 2, column 3 is emote 15; cells past the last emote
                // stay empty.
                int index = row * 6 + col;
                if (index < emote_container.emotes.Length) {
                    // Each emote is centred horizontally and aligned to the bottom of its cell;
                    // e.g. a 20x20 emote in a 24x28 cell is offset by 2 and 8.
                    float x = col * emote_size.x + (emote_size.x - emote_container.emotes[index].size.x) / 2f;
                    float y = row * emote_size.y + (emote_size.y - emote_container.emotes[index].size.y);
                    float width = emote_container.emotes[index].size.x;
                    float height = emote_container.emotes[index].size.y;
                    emote_container.DrawIndex(index, __BaseUI._rect(x, y, width, height));
                    if (GUI.Button(__BaseUI._rect(col * emote_size.x, row * emote_size.y, emote_size.x, emote_size.y), string.Empty, styleEmoteSelect)) {
                        // The emote id selects the emote_code template; with no template nothing
                        // is appended, but the popup still closes.
                        Database._emote_code code = Global.getTemplate("emote_code", (uint)emote_container.emotes[index].id) as Database._emote_code;
                        if (code != null) {
                            m_user_input = m_user_input + "#" + code.codeChs;
                            GUI.FocusControl("chat input");
                        }
                        PopupUI.EndPopup("chat_emote");
                    }
                }
            }
        }
        GUI.EndGroup();
        Vector3 mouse = Input.mousePosition;
        mouse.y = Screen.height - mouse.y;
        return box.Contains(mouse);
    }

    private void CloseEmoteBox() {
        show_emote_box = false;
    }

    /// <summary>
    /// The dropdown height is 8 + 17 per channel, e.g. 76 for four channels, and it sits 38 units
    /// above the bottom anchor.
    /// </summary>
    private bool DrawChannelSelect() {
        Rect box = __BaseUI._rect(bottom_left.x + 12f, Screen.height - bottom_left.y - 38f - (8 + 17 * enableChannelNum), 50f, 8 + 17 * enableChannelNum);
        GUI.Box(box, string.Empty, styleChannelDropbox);
        for (int i = 0; i < enableChannelNum; i++) {
            // Entry i is placed 17 * (enableChannelNum - i) above a fixed baseline, so entry 0 is
            // at the top.
            if (GUI.Button(__BaseUI._rect(bottom_left.x + 10f + 5f, Screen.height - bottom_left.y - 38f - 4f - 17 * (enableChannelNum - i), 46f, 17f), string.Empty, styleChannelList[i])) {
                current_send_channel = i;
                PopupUI.EndPopup("chat_channel");
            }
        }
        Vector3 mouse = Input.mousePosition;
        mouse.y = Screen.height - mouse.y;
        return box.Contains(mouse);
    }

    private void CloseChannelSelect() {
        show_channel_list = false;
    }

    /// <summary>
    /// Same menu as DrawPlayerContext_Phone but with 22-unit rows in the box size, a sixth duel
    /// action and direct use of the messenger for case 2.
    /// </summary>
    private static bool DrawPlayerContext() {
        int count = player_clicked == Global.character_.name ? 1 : 6;
        Rect box = __BaseUI._rect(chat_popup_lowerleft.x, chat_popup_lowerleft.y - (10 + 22 * count), 75f, 10 + 22 * count);
        GUI.BeginGroup(box);
        GUI.Box(__BaseUI._rect(0f, 0f, 75f, 10 + 22 * count), string.Empty, __BaseUI._tooltipStyle);
        for (int i = 0; i < count; i++) {
            int action = i;
            if (context_btn[action].Button(Global.extern_enabled, __BaseUI._rect(5f, 5 + 48 * i, 65f, 48f), string.Empty)) {
                switch (action) {
                case 0:
                    if (inspect_ui != null) {
                        inspect_ui.SubLoading(player_clicked, new Vector2(300f, 100f));
                    }
                    break;
                case 1:
                    BaseUI.GetRootUI().GetComponent<BuddyUI>().cs_buddy_add_buddy(player_clicked);
                    break;
                case 2:
                    if (messenger != null) {
                        messenger.Open(player_clicked);
                    }
                    break;
                case 3:
                    BaseUI.GetRootUI().GetComponent<BuddyUI>().cs_buddy_add_blacklist(player_clicked);
                    break;
                case 4:
                    BuddyFlowerUI flowerUI = GameObject.Find("/Root/RootUI").GetComponent<BuddyFlowerUI>();
                    if (MainUI.handle_sub_ui(flowerUI, "buddyflower")) {
                        MainUI.SetSubUI(flowerUI);
                        flowerUI.cs_buddy_flower_info(player_clicked);
                    }
                    break;
                case 5:
                    // A duel is refused while either duel UI is busy or the nation UI is enabled,
                    // with message 21296.
                    if (SimpleDuelUI.GetInstance().isBusy() || PresetDuelUI.GetInstance().isBusy() || (nation_ui != null && nation_ui.enabled)) {
                        __BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.get_string(21296u), null);
                    } else if (MainUI.handle_sub_ui(duel_select_ui, "duel")) {
                        duel_select_ui.SubLoading(player_clicked);
                    }
                    break;
                }
                player_clicked = null;
                PopupUI.EndPopup("chat_popup");
            }
        }
        GUI.EndGroup();
        Vector3 mouse = Input.mousePosition;
        mouse.y = Screen.height - mouse.y;
        return box.Contains(mouse);
    }

    /// <summary>
    /// Needs at least three parameters; the third is parsed only when there are four or more,
    /// otherwise 0 is used. Parameters must be numeric strings, because the Parse calls throw
    /// otherwise.
    /// </summary>
    public static void ArtifactClick(ArrayList param, Vector2 lowerleft) {
        if (param.Count >= 3) {
            TooltipDraw_Artifact tooltip = new TooltipDraw_Artifact();
            tooltip.make(BaseAsset.was);
            tooltip.setArtifactByTemplate(byte.Parse((string)param[0]), short.Parse((string)param[1]), param.Count < 4 ? (byte)0 : byte.Parse((string)param[2]));
            s_tooltipdraw = tooltip;
            // The GUI-space point, which may be inside a scroll view or group, is converted to
            // screen space so the popup is placed correctly outside those groups.
            chat_popup_lowerleft = GUIUtility.GUIToScreenPoint(lowerleft);
            PopupUI.Register(new PopupUI.Draw(DrawContextTooltip), "chat_popup", instance);
        }
    }

    /// <summary>
    /// Expects ten parameters: a byte, a uint, three first stats, three second stats, a short, and
    /// a '|' separated string list passed as gems.
    /// </summary>
    public static void EquipClick(ArrayList param, Vector2 lowerleft) {
        if (param.Count >= 10) {
            TooltipDraw_Item tooltip = new TooltipDraw_Item();
            tooltip.make(BaseAsset.was);
            List<short> firstStats = new List<short>();
            firstStats.Add(short.Parse((string)param[2]));
            firstStats.Add(short.Parse((string)param[3]));
            firstStats.Add(short.Parse((string)param[4]));
            List<short> secondStats = new List<short>();
            secondStats.Add(short.Parse((string)param[5]));
            secondStats.Add(short.Parse((string)param[6]));
            secondStats.Add(short.Parse((string)param[7]));
            string[] gems = ((string)param[9]).Split(new char[] { '|' });
            tooltip.setEquipmentByTemplate(byte.Parse((string)param[0]), uint.Parse((string)param[1]), firstStats, secondStats, short.Parse((string)param[8]), gems);
            s_tooltipdraw = tooltip;
            chat_popup_lowerleft = GUIUtility.GUIToScreenPoint(lowerleft);
            PopupUI.Register(new PopupUI.Draw(DrawContextTooltip), "chat_popup", instance);
        }
    }

    /// <summary>
    /// Shows a general tooltip for the ushort id in the first parameter, without its click notice.
    /// </summary>
    public static void GeneralClick(ArrayList param, Vector2 lowerleft) {
        if (param.Count >= 1) {
            TooltipDraw_General_R tooltip = new TooltipDraw_General_R();
            tooltip.make(BaseAsset.was);
            tooltip.DrawClickNotice = false;
            tooltip.setGeneral(ushort.Parse((string)param[0]), null, false);
            s_tooltipdraw = tooltip;
            chat_popup_lowerleft = GUIUtility.GUIToScreenPoint(lowerleft);
            PopupUI.Register(new PopupUI.Draw(DrawContextTooltip), "chat_popup", instance);
        }
    }

    /// <summary>
    /// Joining is refused with message 20646 while a battle runs or either duel UI is busy;
    /// otherwise the first parameter is the ulong group id.
    /// </summary>
    public static void SealDevilClick(ArrayList param, Vector2 lowerleft) {
        if (BaseAsset.lds.IsBattling() || PresetDuelUI.GetInstance().isBusy() || SimpleDuelUI.GetInstance().isBusy()) {
            __BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.get_string(20646u), null);
            return;
        }
        if (param.Count >= 1) {
            ulong groupId = ulong.Parse((string)param[0]);
            BaseUI.GetRootUI().GetComponent<SealDevilGroupUI>().cs_join(groupId);
        }
    }

    /// <summary>
    /// Shows a skill tooltip for the ushort id in the first parameter.
    /// </summary>
    public static void SkillClick(ArrayList param, Vector2 lowerleft) {
        if (param.Count >= 1) {
            TooltipDraw_Skill tooltip = new TooltipDraw_Skill();
            tooltip.make(BaseAsset.was);
            tooltip.setSkill(ushort.Parse((string)param[0]), string.Empty, string.Empty);
            s_tooltipdraw = tooltip;
            chat_popup_lowerleft = GUIUtility.GUIToScreenPoint(lowerleft);
            PopupUI.Register(new PopupUI.Draw(DrawContextTooltip), "chat_popup", instance);
        }
    }

    /// <summary>
    /// Opens the guild screen and its tree view; while a battle or duel is active the click is
    /// ignored without a message.
    /// </summary>
    public static void GuildTreeClick(ArrayList param, Vector2 lowerleft) {
        if (!BaseAsset.lds.IsBattling() && !PresetDuelUI.GetInstance().isBusy() && !SimpleDuelUI.GetInstance().isBusy()) {
            MainUI._guild();
            GuildUI_3 guildUI = BaseUI.GetRootUI().GetComponent<GuildUI_3>();
            guildUI.cs_tree_openui();
        }
    }

    /// <summary>
    /// Plays the report whose ulong id is the first parameter, only while Global.extern_enabled is
    /// true.
    /// </summary>
    public static void BattleReportClick(ArrayList param, Vector2 lowerleft) {
        if (Global.extern_enabled) {
            ulong reportId = ulong.Parse((string)param[0]);
            BattleReportMgrUI reportUI = BaseUI.GetRootUI().GetComponent<BattleReportMgrUI>();
            if (reportUI != null) {
                reportUI.PlayBattleReport(reportId, false);
            }
        }
    }

    /// <summary>
    /// Shows the city given by the first parameter on the nation screen, entering it first if
    /// needed. Duel UI activity blocks this only while the nation screen is not yet enabled.
    /// </summary>
    public static void NationCityClick(ArrayList param, Vector2 lowerleft) {
        if (Global.character_.level >= nation_war_level_limit) {
            NationUI nationUI = GameObject.Find("/Nation/NationUI").GetComponent<NationUI>();
            if (BaseAsset.lds.IsBattling() || (!nationUI.enabled && (PresetDuelUI.GetInstance().isBusy() || SimpleDuelUI.GetInstance().isBusy()))) {
                __BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.get_string("warning_in_battle"), null);
            } else {
                if (nationUI != null) {
                    // The target city is stored before either branch below, so it is in place when
                    // the screen is entered or scrolled.
                    nationUI.rollto_idcity = int.Parse((string)param[0]);
                }
                BaseUI.GetRootUI().GetComponent<BuddyUI>().Hide();
                if (!nationUI.enabled) {
                    // The current UI is disabled while the enter request is pending;
                    // EnableAll_callback, passed as the close delegate, enables it again.
                    BaseAsset.lds.GetCurUI().ToDisable();
                    game.net.data.CtoS.CSCrossNationEnter_0x611 packet = new game.net.data.CtoS.CSCrossNationEnter_0x611();
                    RootUI.m_client.Send<game.net.data.CtoS.CSCrossNationEnter_0x611>(0x611, packet, new game.net.tcp_client.delegate_handler(NationUI.sc_crossnation_enter_0x611), new __BaseUI.delegate_OnClose(EnableAll_callback));
                } else {
                    nationUI.RollToTargetCity();
                }
            }
        } else {
            __BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(21022u, new object[] { nation_war_level_limit }), null);
        }
    }

    /// <summary>
    /// Same flow as NationCityClick, but it stores a pending summon id and applies it directly when
    /// the nation screen is already open.
    /// </summary>
    public static void NationSummonClick(ArrayList param, Vector2 lowerleft) {
        if (Global.character_.level >= nation_war_level_limit) {
            NationUI nationUI = GameObject.Find("/Nation/NationUI").GetComponent<NationUI>();
            if (BaseAsset.lds.IsBattling() || (!nationUI.enabled && (PresetDuelUI.GetInstance().isBusy() || SimpleDuelUI.GetInstance().isBusy()))) {
                __BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.get_string("warning_in_battle"), null);
            } else {
                BaseUI.GetRootUI().GetComponent<BuddyUI>().Hide();
                if (nationUI != null) {
                    nationUI.pending_summon = int.Parse((string)param[0]);
                }
                if (!nationUI.enabled) {
                    BaseAsset.lds.GetCurUI().ToDisable();
                    game.net.data.CtoS.CSCrossNationEnter_0x611 packet = new game.net.data.CtoS.CSCrossNationEnter_0x611();
                    RootUI.m_client.Send<game.net.data.CtoS.CSCrossNationEnter_0x611>(0x611, packet, new game.net.tcp_client.delegate_handler(NationUI.sc_crossnation_enter_0x611), new __BaseUI.delegate_OnClose(EnableAll_callback));
                } else {
                    nationUI.ApplyPendingSummon();
                }
            }
        } else {
            __BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(21022u, new object[] { nation_war_level_limit }), null);
        }
    }

    /// <summary>
    /// Enables the current UI again if there is one and sets __BaseUI.my_mouseclick.
    /// </summary>
    private static void EnableAll_callback() {
        if (BaseAsset.lds.GetCurUI() != null) {
            BaseAsset.lds.GetCurUI().ToEnable();
        }
        __BaseUI.my_mouseclick = true;
    }

    /// <summary>
    /// Draws the tooltip stored by the last click handler above its anchor, clamped to the top;
    /// e.g. anchor y 150 and height 200 put it at y 0. Returns false when there is no tooltip.
    /// </summary>
    private static bool DrawContextTooltip() {
        if (s_tooltipdraw != null) {
            Rect box = __BaseUI._rect(chat_popup_lowerleft.x, Mathf.Max(chat_popup_lowerleft.y - s_tooltipdraw.height, 0f), s_tooltipdraw.width, s_tooltipdraw.height);
            GUI.BeginGroup(box);
            GUI.Label(new Rect(0f, 0f, s_tooltipdraw.width, s_tooltipdraw.height), string.Empty, __BaseUI._bgTooltip);
            s_tooltipdraw.draw();
            GUI.EndGroup();
            Vector3 mouse = Input.mousePosition;
            mouse.y = Screen.height - mouse.y;
            return box.Contains(mouse);
        }
        return false;
    }

    private void drawChatWithBox(Rect rc) {
        // The rect grows 15 units to the left to make room for the scroll bar.
        rc.x -= 15f;
        rc.width += 15f;
        __BaseUI.BeginGroup(rc);
        GUI.skin.customStyles = __BaseUI._vertScroll1;
        if (m_listRect.height > rc.height) {
            m_scroll_pos = GUIHacks.BeginScrollView(new Rect(0f, 0f, rc.width, rc.height), m_scroll_pos, m_listRect, false, true, __BaseUI.normalStyle, __BaseUI._vertScroll1[0], true);
        } else {
            // When the list fits, an inner group aligns it to the bottom, e.g. an 80 high list in
            // a 200 high area starts at y 120.
            __BaseUI.BeginGroup(new Rect(15f, rc.height - m_listRect.height, rc.width - 15f, m_listRect.height));
        }
        m_scroll_pos.x = (int)m_scroll_pos.x;
        if (m_listRect.height > rc.height) {
            m_scroll_pos.y = (int)m_scroll_pos.y;
        } else {
            m_scroll_pos.y = 0f;
        }
        Rect line = new Rect(0f, 0f, m_listRect.width, 0f);
        foreach (ChatSingleMsg chat in m_chat_msg) {
            if (chat.section != null) {
                line.height = chat.section.height;
                if (line.y + line.height - m_scroll_pos.y > 0f && line.y - m_scroll_pos.y < m_listRect.height) {
                    chat.section.draw(line.x + 1f, line.y + 1f, line.width, line.height, output_style, true);
                }
                line.y += line.height;
            }
        }
        // The closing call must match whichever of the scroll view or inner group was opened
        // above.
        if (m_listRect.height > rc.height) {
            GUIHacks.EndScrollView();
        } else {
            __BaseUI.EndGroup();
        }
        __BaseUI.EndGroup();
    }

    /// <summary>
    /// Needs a server id and a name; a non-"0" id is appended, e.g. name "abc" with id "3" gives
    /// "abc.s3", and the phone context menu is registered.
    /// </summary>
    public static void PlayerClick(ArrayList param, Vector2 lowerleft) {
        if (param.Count >= 2) {
            if ((string)param[0] != "0") {
                player_clicked = (string)param[1] + ".s" + param[0];
            } else {
                player_clicked = (string)param[1];
            }
            chat_popup_lowerleft = GUIUtility.GUIToScreenPoint(lowerleft);
            PopupUI.Register(new PopupUI.Draw(DrawPlayerContext_Phone), "chat_popup", instance);
        }
    }

    /// <summary>
    /// Preview without scrolling: the list starts above the area by its excess height so the last
    /// rows line up with the bottom.
    /// </summary>
    private void drawChatWithoutBox(Rect rc) {
        __BaseUI.BeginGroup(rc);
        Rect line = new Rect(0f, 0f, m_listRect.width, 0f);
        // E.g. a 300 high list in an 80 high area starts at y -220, and a 30 high first row ending
        // at -190 is skipped.
        line.y -= m_listRect.height - m_text_area_rect.height;
        foreach (ChatSingleMsg chat in m_chat_msg) {
            if (chat.section != null) {
                line.height = chat.section.height;
                if (line.y + line.height > 0f) {
                    // Preview rows are drawn with a fixed font size of 16, passed by reference.
                    int fontSize = 16;
                    chat.section.draw(line.x + 1f, line.y + 1f, line.width, line.height, output_style, ref fontSize, false);
                }
                line.y += line.height;
            }
        }
        __BaseUI.EndGroup();
    }

    /// <summary>
    /// After each '#', the code grows one character at a time while hasEmote returns -1, stops at
    /// -2 and is accepted at 0. A '#' with no accepted code becomes "##" and the characters after
    /// it are copied as plain text, e.g. "hi#zz" is sent as "hi##zz" if no code matches.
    /// </summary>
    public void SendChatMessage(uint channel, string content, string receiver) {
        string text = string.Empty;
        int length = content.Length;
        int pos = 0;
        while (pos < length) {
            if (content[pos] == '#') {
                pos++;
                string code = string.Empty;
                bool matched = false;
                for (int end = pos; end < length; end++) {
                    code += content[end];
                    int result = EmoteContainer.Instance.hasEmote(code);
                    if (result == -1) {
                        continue;
                    }
                    if (result == -2) {
                        break;
                    }
                    if (result == 0) {
                        matched = true;
                        // pos already points past the '#', so it moves past the accepted code.
                        pos += code.Length;
                        text = text + "#" + code;
                        break;
                    }
                }
                if (!matched) {
                    text += "##";
                }
            } else {
                text += content[pos++];
            }
        }
        // The input is cleared before the checks below, so a refused message is not kept in the
        // field.
        m_user_input = string.Empty;
        if (channel != 4u) {
            // Private channel 4 skips both checks; otherwise a send during the cooldown or a
            // repeat of the last text produces a local notice on channel 5 instead.
            if (send_cooldown > 0f || last_chat_message == text) {
                game.net.data.StoC.SCChatMessage_0x220 notice = new game.net.data.StoC.SCChatMessage_0x220();
                notice.channel = 5u;
                notice.content = __BaseUI.load_str(20593u);
                notice.sender = string.Empty;
                notice.receiver = receiver;
                OnReceiveMessage(notice);
                return;
            }
        }
        game.net.data.CtoS.CSChatMessage_0x220 packet = new game.net.data.CtoS.CSChatMessage_0x220();
        packet.channel = channel;
        packet.content = text;
        if (receiver != null) {
            packet.receiver = receiver;
        }
        if (channel == 7u) {
            // Channel 7 waits for the cost confirmation; the packet travels to nation_broadcast
            // inside the object array.
            BaseUI.GetConsumeUI().setConsume(nationwar_broadcast_cost, 66, new __BaseUI.delegate_OnOK(nation_broadcast), new object[] { packet });
        } else {
            send_msg(packet);
        }
    }

    /// <summary>
    /// Checks the gold balance only after confirmation and calls Enable whether or not the player
    /// confirmed.
    /// </summary>
    private void nation_broadcast(bool bOK, object[] objs) {
        if (bOK) {
            if (Global.character_.gold < nationwar_broadcast_cost) {
                __BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(82u), rmg);
            } else {
                send_msg((game.net.data.CtoS.CSChatMessage_0x220)objs[0]);
            }
        }
        Enable();
    }

    private void send_msg(game.net.data.CtoS.CSChatMessage_0x220 pkt) {
        // The local echo is shown before sending, with the player's own name, server id and active
        // achievement.
        game.net.data.StoC.SCChatMessage_0x220 echo = new game.net.data.StoC.SCChatMessage_0x220();
        echo.channel = pkt.channel;
        echo.content = pkt.content;
        echo.sender = Global.character_.name;
        echo.server_sid = Global.character_.SID;
        echo.receiver = pkt.receiver;
        echo.achievement = (uint)Global.character_.active_achievement;
        OnReceiveMessage(echo);
        // Cooldown and duplicate tracking are updated even when the packet is then dropped below.
        if (pkt.channel != 4u) {
            send_cooldown = 5f;
            last_chat_message = pkt.content;
        }
        // Characters below level 30 with no VIP level are subject to the speech ban.
        if (Global.character_.level < 30 && Global.character_.VIPLEVEL < 1) {
            if (forbid_speech) {
                return;
            }
            // An abuse word in channel 3 sets the persistent ban and drops this message.
            if (pkt.channel == 3u && AbuseRegexFilter.hasAbuseWord(pkt.content)) {
                forbid_speech = true;
                PlayerPrefs.SetInt(forbid_speech_key, 1);
                return;
            }
        }
        RootUI.m_client.Send<game.net.data.CtoS.CSChatMessage_0x220>(0x220, pkt, null);
    }

    /// <summary>
    /// Handles both server messages and the local echoes from send_msg and SendChatMessage.
    /// </summary>
    public void OnReceiveMessage(game.net.data.StoC.SCChatMessage_0x220 pkt) {
        if (pkt.channel == 4u) {
            if (messenger != null) {
                messenger.SendMessage("ReceivePrivateMessage", pkt);
            }
            // The indicator is raised only for private messages from someone else, not for one's
            // own echo.
            if (pkt.sender != Global.character_.name) {
                bReceivePrivateMessage = true;
            }
        }
        string content = pkt.content;
        if (pkt.channel == 1u) {
            SendMessage("AddAnnounceMessage", content, SendMessageOptions.DontRequireReceiver);
        }
        // Channel 5 notices are shown as channel 1 after the announce check, so they do not reach
        // AddAnnounceMessage.
        if (pkt.channel == 5u) {
            pkt.channel = 1u;
        }
        ChatSingleMsg chat = new ChatSingleMsg(pkt.channel, pkt.content, pkt.sender, pkt.achievement, pkt.server_sid);
        uint bufferChannel = pkt.channel;
        if (bufferChannel == 7u) {
            bufferChannel = 6u;
        }
        if (!channel_buffer_msg.ContainsKey(bufferChannel)) {
            channel_buffer_msg[bufferChannel] = new List<ChatSingleMsg>();
        }
        channel_buffer_msg[bufferChannel].Add(chat);
        // Oldest entries are dropped, e.g. the 61st message removes the first one.
        if (channel_buffer_msg[bufferChannel].Count > 60) {
            channel_buffer_msg[bufferChannel].RemoveRange(0, channel_buffer_msg[bufferChannel].Count - 60);
        }
        // The message joins the displayed list only if its buffer channel has an active filter.
        for (int i = 0; i < channel_index.Length; i++) {
            if (selectedFilter[i] && channel_index[i] == bufferChannel) {
                m_chat_msg.Add(chat);
                if (m_chat_msg.Count > 60) {
                    m_chat_msg.RemoveRange(0, m_chat_msg.Count - 60);
                }
                rect_dirty = true;
                break;
            }
        }
        if (pkt.content.Contains("#sdgrp=")) {
            bReceivePrivateMessage = true;
        }
        // channel_index never contains 4, so private messages reach the displayed list only here
        // and drop out when combine_msg_buffer rebuilds it.
        if (pkt.channel == 4u) {
            // The timestamp is reset, which decides the message's position when combine_msg_buffer
            // sorts.
            chat.addTime = Time.realtimeSinceStartup;
            m_chat_msg.Add(chat);
            if (m_chat_msg.Count > 60) {
                m_chat_msg.RemoveRange(0, m_chat_msg.Count - 60);
            }
            rect_dirty = true;
        }
    }

    /// <summary>
    /// Rebuilds every section at the current width and totals their heights, then picks the scroll
    /// offset.
    /// </summary>
    private void recalcChatSize() {
        if (rect_dirty) {
            m_listRect.height = 0f;
            for (int i = 0; i < m_chat_msg.Count; i++) {
                // Sections are narrower, 60 less than the list width, while BuddyUI is visible,
                // and 1430 wide otherwise.
                if (myBuddyUI != null && myBuddyUI.IsVisible()) {
                    m_chat_msg[i].make((int)m_listRect.width - 60, output_style);
                } else {
                    m_chat_msg[i].make(1430, output_style);
                }
                m_listRect.height += m_chat_msg[i].section.height;
            }
            if (!m_showChat) {
                m_scroll_pos.y = m_listRect.height - m_text_area_rect.height;
            } else {
                if (m_reset_chat_scroll) {
                    m_scroll_pos.y = m_listRect.height - m_text_area_rect.height;
                    m_reset_chat_scroll = false;
                } else if (Mathf.Abs(m_bottom_scroll_pos.y - m_scroll_pos.y) < 5f) {
                    m_scroll_pos.y = m_listRect.height - m_text_area_rect.height;
                }
                m_bottom_scroll_pos.y = m_listRect.height - m_text_area_rect.height;
            }
            rect_dirty = false;
        }
    }

    /// <summary>
    /// Empties both the displayed list and all channel buffers.
    /// </summary>
    public void ClearMsg() {
        m_chat_msg.Clear();
        channel_buffer_msg.Clear();
    }

    /// <summary>
    /// Polled every frame; acts only when the nation check result changes.
    /// </summary>
    private void checkNationChannel() {
        bool nationOn = MainUI._nation_check(string.Empty);
        if (nationOn != nation_channel_on) {
            nation_channel_on = nationOn;
            if (nation_channel_on) {
                SetChannelIndex(new uint[] { 3u, 2u, 6u, 1u });
            } else {
                SetChannelIndex(new uint[] { 3u, 2u, 1u });
            }
            combine_msg_buffer();
            // The send channel goes back to the first entry and the dropdown length changes to
            // match.
            current_send_channel = 0;
            enableChannelNum = nation_channel_on ? 4 : 2;
        }
    }

    /// <summary>
    /// Keeps the filter state of channels present in both lists and turns new ones on; e.g.
    /// [3,2,6,1] with [on,off,on,on] changed to [3,2,1] gives [on,off,on].
    /// </summary>
    private void SetChannelIndex(uint[] channel_list) {
        bool[] filters = new bool[channel_list.Length];
        for (int i = 0; i < channel_list.Length; i++) {
            filters[i] = true;
            for (int j = 0; j < channel_index.Length; j++) {
                if (channel_index[j] == channel_list[i]) {
                    filters[i] = selectedFilter[j];
                    break;
                }
            }
        }
        channel_index = channel_list;
        selectedFilter = filters;
    }

    /// <summary>
    /// Joins the buffers of selected channels, sorts by addTime and keeps the 60 newest; e.g. three
    /// full buffers give 180 entries and the first 120 are removed.
    /// </summary>
    private void combine_msg_buffer() {
        m_chat_msg.Clear();
        for (int i = 0; i < selectedFilter.Length; i++) {
            if (selectedFilter[i]) {
                uint channel = channel_index[i];
                if (channel_buffer_msg.ContainsKey(channel)) {
                    m_chat_msg.AddRange(channel_buffer_msg[channel]);
                }
            }
        }
        InsertionSort<ChatSingleMsg>(m_chat_msg, ChatSingleMsg.Compare);
        if (m_chat_msg.Count > 60) {
            m_chat_msg.RemoveRange(0, m_chat_msg.Count - 60);
        }
        rect_dirty = true;
    }

    /// <summary>
    /// Stable insertion sort: an entry moves only past entries that compare strictly greater, so
    /// entries with equal timestamps keep their order.
    /// </summary>
    private static void InsertionSort<T>(List<T> list, System.Comparison<T> comparison) {
        if (list == null) {
            throw new System.ArgumentNullException("list");
        }
        if (comparison == null) {
            throw new System.ArgumentNullException("comparison");
        }
        int count = list.Count;
        for (int i = 1; i < count; i++) {
            T item = list[i];
            int j = i - 1;
            while (j >= 0 && comparison(list[j], item) > 0) {
                list[j + 1] = list[j];
                j--;
            }
            list[j + 1] = item;
        }
    }

    /// <summary>
    /// One chat line: a markup string built once in the constructor and a ScenarioSection rebuilt
    /// by make whenever the layout changes.
    /// </summary>
    private class ChatSingleMsg {
        public uint type;
        public string msg;
        public float addTime;
        public string sender;
        public ScenarioSection section;

        /// <summary>
        /// Builds the line as channel style and bracketed channel name, an optional achievement
        /// title, the sender, then "：#i=0" and the message text.
        /// </summary>
        public ChatSingleMsg(uint channel, string _msg, string _sender, uint achievement, uint sid) {
            type = channel;
            Database._chat_channel channelTemplate = Global.getTemplate("chat_channel", channel) as Database._chat_channel;
            if (channelTemplate != null) {
                // Bracket characters and style markup differ between the Unity 3.5 path and the
                // other path.
                if (__BaseUI._isunity3_5) {
                    msg = channelTemplate.style_u35 + "［" + channelTemplate.desc + "］";
                } else {
                    msg = channelTemplate.style_u4 + "【" + channelTemplate.desc + "】";
                }
            }
            sender = _sender;
            if (sender != null) {
                if (achievement != 0u) {
                    Database._achievement achievementTemplate = Global.getTemplate("achievement", (ushort)achievement) as Database._achievement;
                    if (achievementTemplate != null) {
                        msg = msg + __BaseUI.clrQualityString((uint)achievementTemplate.color) + achievementTemplate.name + "·" + (__BaseUI._isunity3_5 ? channelTemplate.style_u35 : channelTemplate.style_u4);
                    }
                }
                // Outside channels 6 and 7 the sender is written as a "#usrnm=" token with server
                // id and quoted name, which the click handler in slot 1 later receives.
                if (channel != 6u && channel != 7u) {
                    msg = msg + "#usrnm=" + sid + ":\"" + sender + "\"";
                } else {
                    msg += sender;
                }
            }
            msg += "：#i=0";
            msg += _msg;
            // Used by Compare to order merged messages.
            addTime = Time.realtimeSinceStartup;
        }

        /// <summary>
        /// Creates a new section each call with phone or non-phone layout parameters and lays out
        /// msg at width w.
        /// </summary>
        public void make(int w, GUIStyle style) {
            section = new ScenarioSection();
            if (BaseAsset._PHONEUI) {
                section.setParams(w, 800, 22, 20, !__BaseUI._isunity3_5);
            } else {
                section.setParams(w, 500, __BaseUI._fontSize, 8, !__BaseUI._isunity3_5);
            }
            section.makes_string(msg, style, true);
        }

        /// <summary>
        /// Orders by addTime; when either entry is null the result is 1.
        /// </summary>
        public static int Compare(ChatSingleMsg x, ChatSingleMsg y) {
            int result = 1;
            if (x != null && y != null) {
                result = x.addTime.CompareTo(y.addTime);
            }
            return result;
        }
    }
}
