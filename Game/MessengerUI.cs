/*
 * Drives private-message chat windows: conversations are kept per partner name, and some of them
 * are shown as draggable IMGUI windows keyed by an ever-increasing window id. Private messages are
 * filed into the partner's session. Activating a session gives it a window id, lays out its text
 * to get its scroll height, drops it from the pending list and asks the server for the partner's
 * icon. Phone_OnGUI draws ordinary sessions as windows, while buddy-mode sessions are drawn inside
 * the buddy screen through DrawSiliao_phone for BuddyUI's selected buddy. Start must run first,
 * since it caches sibling components, sizes the emote grid and sets the static instance.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;
using game.net;
using JSProtoBuf;

public class MessengerUI : BaseUI
{
    /// <summary>
    /// One chat line: who said it (isme), the raw text and a receive time, plus a rendered section
    /// built lazily by _CalcHeight the first time the owning session is active.
    /// </summary>
    class Message
    {
        /// <summary>
        /// Stays null until _CalcHeight lays out cont; both draw methods then add section.height to
        /// their running y position.
        /// </summary>
        public ScenarioSection section;
        public bool isme;
        public bool sex;

        public string cont = "";
        public string time = "";

        public Message()
        {
        }

        public void Messages()
        {
        }
    }

    /// <summary>
    /// Per-partner conversation state; it survives closing its window, so reopening keeps earlier
    /// messages and the typed input.
    /// </summary>
    class ChatSession
    {
        public string opname;
        public List<Message> messages = new List<Message>();
        public Texture2D icon;
        /// <summary>
        /// Total content height in pixels from _CalcHeight, used as the scroll view's inner height
        /// by the window draw methods.
        /// </summary>
        public int height;
        /// <summary>
        /// Vertical scroll offset carried between frames; each draw feeds it into the scroll view
        /// and stores the returned value back.
        /// </summary>
        public float scroll_pos;
        public Rect rc;
        /// <summary>
        /// Starts at -1, which is never a key of active_sessions (assigned ids start at 2), so a
        /// new session always counts as inactive.
        /// </summary>
        public int id_win = -1;
        public string input_string = "";
        /// <summary>
        /// When true, Phone_OnGUI skips the session as a window and it is drawn only through
        /// DrawSiliao_phone with the larger rectangle.
        /// </summary>
        public bool isBuddyChat;

        public ChatSession(string name)
        {
            this.opname = name;
        }
    }

    /// <summary>
    /// Caps how many pending entries are laid out; shown_pending_num is min(count, 6).
    /// </summary>
    const int max_show_pending = 6;
    /// <summary>
    /// Content height of the buddy chat scroll view, written at the end of each
    /// DrawHaoYouChat_Phone pass and read by the next one, so the scroll area lags one frame behind
    /// new messages.
    /// </summary>
    private int yResult = 382;
    /// <summary>
    /// A session waiting for attention, with a horizontal slot position that Update eases from
    /// current_pos toward target_pos.
    /// </summary>
    class PendingChatSession
    {
        public float target_pos;
        public float current_pos;
        public ChatSession session;

        public PendingChatSession(ChatSession s)
        {
            session = s;
        }
    }


    private ChatBehaviour chat_behaviour;
    private InspectUI inspect_ui;
    private EmoteContainer emote_container;
    /// <summary>
    /// Set at the end of Start; isMouseInChatBox returns false until then.
    /// </summary>
    private static MessengerUI instance;
    bool show_emote_box = false;
    private BuddyUI buddyUI;
    /// <summary>
    /// Window id to bring to front on the next Repaint; Phone_OnGUI resets it to -1 after focusing,
    /// so each activation focuses once.
    /// </summary>
    private int focuswid;
    /// <summary>
    /// The session whose input receives emote codes picked in the shared popup, recorded when the
    /// emote toggle opens it.
    /// </summary>
    private ChatSession session_using_emote;
    /// <summary>
    /// Width of the strip that pending slots are centred in; also the start position of new
    /// entries.
    /// </summary>
    private float pending_w = 500f;



    /// <summary>
    /// Tests the mouse against every active session's rectangle, buddy-mode ones included, so other
    /// input handling can tell whether the pointer is over a chat box.
    /// </summary>
    public static bool isMouseInChatBox()
    {
        if(!instance)
        {
            return false;
        }

        // Input.mousePosition has its origin at the bottom left and GUI rectangles at the top
        // left, so y is flipped before Contains.
        Vector3 mouse = Input.mousePosition;
        mouse.y = Screen.height - mouse.y;

        foreach (KeyValuePair<int, ChatSession> kv in instance.active_sessions)
        {
            if (kv.Value.rc.Contains(mouse))
            {
                return true;
            }
        }

        return false;

    }





    /// <summary>
    /// Caches the sibling ChatBehaviour, InspectUI and BuddyUI, then sizes the emote grid cells to
    /// the largest emote in each axis.
    /// </summary>
    public override void Start()
    {
        this.visible_count = false;
        base.Start();
        this.chat_behaviour = base.GetComponent<ChatBehaviour>();
        this.inspect_ui = base.GetComponent<InspectUI>();

        buddyUI = base.GetComponent<BuddyUI>();

        this.emote_container = EmoteContainer.Instance;

        if (this.emote_container != null)
        {
            this.emote_size.x = 0;
            this.emote_size.y = 0;

            // Width and height are maximised separately, e.g. emotes 32x20 and 24x28 give a 32x28
            // cell.
            for (int i = 0; i < this.emote_container.emotes.Length; i++)
            {
                Vector2 size = this.emote_container.emotes[i].size;

                if (size.x > this.emote_size.x)
                {
                    this.emote_size.x = size.x ;
                }
                if (size.y > this.emote_size.y)
                {
                    this.emote_size.y = size.y ;
                }
            }

            // The emote box is a 6 by 4 grid of those cells, matching the loops in DrawEmoteBox;
            // emotes past index 23 are not shown.
            this.emote_box_size.x = this.emote_size.x * 6;
            this.emote_box_size.y = this.emote_size.y * 4;
        }

        // Set last, so isMouseInChatBox stays false while setup is still running.
        instance = this;
    }


    private Vector2 emote_box_size = Vector2.zero;
    private Vector2 emote_size = Vector2.zero;

    /// <summary>
    /// Static, so window ids keep increasing across instances; pre-increment makes the first id 2.
    /// </summary>
    private static int id_win_auto_incr = 1;

    /// <summary>
    /// All known sessions by partner name, active or not; ReceivePrivateMessage and addSession
    /// create entries here.
    /// </summary>
    private Dictionary<string, ChatSession> sessions = new Dictionary<string, ChatSession>();
    
    /// <summary>
    /// Sessions that currently have a window, keyed by id_win; removing an entry closes the window
    /// but keeps the session in sessions.
    /// </summary>
    private Dictionary<int, ChatSession> active_sessions = new Dictionary<int, ChatSession>();
    /// <summary>
    /// Ordered list of sessions awaiting attention; only the first shown_pending_num entries get
    /// positions.
    /// </summary>
    private List<PendingChatSession> pending_sessions = new List<PendingChatSession>();
    

    /// <summary>
    /// Moves each laid-out pending slot up to 10 pixels per frame toward its target, so a slot 30
    /// pixels away arrives in three frames.
    /// </summary>
    private void Update()
    {
        if (pending_sessions.Count > 0)
        {
            for(int i = 0, end = this.shown_pending_num; i < end; i++)
            {
                pending_sessions[i].current_pos = Mathf.MoveTowards( pending_sessions[i].current_pos, pending_sessions[i].target_pos, 10);
            }

        }
    }




    /// <summary>
    /// Registers both asset bundles that Show and sc_user_icon load textures from, then starts
    /// loading.
    /// </summary>
    public void SubLoading()
    {
        this.AddAsset("ui_chat");
        this.AddAsset("ui_messenger");
        this.CollectingStart();
        this.StartLoading();
    }

    /// <summary>
    /// With two or more windows open, closes the one with the smallest id, which is the one
    /// activated earliest, e.g. ids 3 and 5 lose 3, before opening or focusing name.
    /// </summary>
    public void Open(string name)
    {
        if (this.active_sessions.Count >= 2)
        {
            float oldest_index = float.PositiveInfinity;

            foreach (KeyValuePair<int, ChatSession> s in this.active_sessions)
            {
                if (s.Key < oldest_index)
                {
                    oldest_index = s.Key;
                }
            }

            // The float minimum holds an integer key, so the cast back to int is exact.
            this.active_sessions.Remove((int)oldest_index);
        }



        this.addSession( name );
        this.activateSession( name );
    }

    /// <summary>
    /// Creates a session with the standard window rectangle only if the name is unknown; an
    /// existing session keeps its messages and rectangle.
    /// </summary>
    private void addSession(string name)
    {
        if (!this.sessions.ContainsKey(name))
        {
            ChatSession s = new ChatSession(name);

            s.scroll_pos = 0;
            // Design-space rectangle from _rect; isMouseInChatBox and the window draw both use rc.
            s.rc = _rect(270, 50, 600, 600);

            this.sessions.Add(name, s);
        }
    }

    /// <summary>
    /// Opens a window for a known session or just refocuses it if it is already open; unknown names
    /// are ignored.
    /// </summary>
    public void activateSession(string name)
    {
        if (this.sessions.ContainsKey(name))
        {
            // A closed session still holds its old id, which is no longer a key, so it gets a
            // fresh id here instead of reusing it.
            if (!this.active_sessions.ContainsKey(this.sessions[name].id_win))
            {
                // A new id each activation lets Open treat the smallest key as the oldest window.
                this.sessions[name].id_win = ++id_win_auto_incr;

                this.active_sessions[this.sessions[name].id_win] = this.sessions[name];

                _CalcHeight(name);

                // Removes the first pending entry for this partner and re-centres the rest, since
                // the session is now on screen.
                for(int i = 0; i < pending_sessions.Count; i++ )
                {   
                    if (this.pending_sessions[i].session.opname == name)
                    {
                        pending_sessions.RemoveAt(i);
                        this.recalc_pending_pos();
                        break;
                    }
                }

                // The icon is requested only once per session; sc_user_icon fills it in when the
                // reply arrives.
                if (this.sessions[name].icon == null)
                {
                    CSUserIcon_0x240 req = new CSUserIcon_0x240();
                    req.name = name;

                    RootUI.m_client.Send<CSUserIcon_0x240>(0x240, req, this.sc_user_icon);
                }
            }

            // Focus is requested on every activation, including for windows that were already
            // open.
            focuswid = this.sessions[name].id_win;
        }
    }

    /// <summary>
    /// Reply handler for the icon request; a null stream means no reply payload, and replies for
    /// names no longer in sessions are dropped.
    /// </summary>
    private void sc_user_icon(MemoryStream stream, object arg)
    {
        if (stream != null)
        {
            SCUserIcon_0x240 rep = Serializer.Deserialize<SCUserIcon_0x240>(stream);

            if (this.sessions.ContainsKey(rep.name))
            {
                AssetBundle a = BaseAsset.was.GetAsset("ui_messenger");

                // The texture name is a fixed prefix followed by the icon value from the reply.
                this.sessions[rep.name].icon = a.Load("ui_zhu_xitong" + rep.icon) as Texture2D;
            }
        }
    }


    GUIStyle msg_bg = new GUIStyle();
    GUIStyle icon_male = new GUIStyle();
    GUIStyle icon_female = new GUIStyle();

    GUIStyle styleInputBG = new GUIStyle();

    _ButtonStyle b_check = new _ButtonStyle();
    _ButtonStyle b_flower = new _ButtonStyle();
    _ButtonStyle b_follow = new _ButtonStyle();
    _ButtonStyle b_block = new _ButtonStyle();
    _ButtonStyle b_send = new _ButtonStyle();
    _ButtonStyle b_close = new _ButtonStyle();
    _ButtonStyle b_pending = new _ButtonStyle();
    _ButtonStyle b_clearpending = new _ButtonStyle();

    GUIStyle styleBtnEmote = new GUIStyle();
    GUIStyle styleEmoteSelect = new GUIStyle();

    GUIStyle t_wrap = new GUIStyle();
    GUIStyle outputStyle = new GUIStyle();

    /// <summary>
    /// Loads textures and button styles from both bundles registered by SubLoading, so it relies on
    /// those assets being loaded, then makes the UI visible and enabled.
    /// </summary>
    protected override void Show()
    {
        AssetBundle b = BaseAsset.was.GetAsset("ui_chat");

        this.styleBtnEmote.normal.background = b.Load("button_biaoqing_normal") as Texture2D;
        this.styleBtnEmote.hover.background = b.Load("button_biaoqing_hover") as Texture2D;
        this.styleBtnEmote.active.background = b.Load("button_biaoqing_down") as Texture2D;
        this.styleBtnEmote.onHover.background = b.Load("button_biaoqing_down") as Texture2D;
        this.styleBtnEmote.onActive.background = b.Load("button_biaoqing_down") as Texture2D;
        this.styleBtnEmote.onNormal.background = b.Load("button_biaoqing_down") as Texture2D;

        this.styleEmoteSelect.hover.background = b.Load("ui_biaoqing_kuang") as Texture2D;
        this.styleEmoteSelect.active.background = b.Load("ui_biaoqing_kuang") as Texture2D;
        this.styleEmoteSelect.border = new RectOffset(1, 1, 1, 1);

        this.styleInputBG.normal.background = b.Load("ui_liaotian_bar") as Texture2D;
        this.styleInputBG.border = new RectOffset(7, 7, 7, 7);
        

        AssetBundle a = BaseAsset.was.GetAsset("ui_messenger");

        this.msg_bg.normal.background = a.Load("ui_miliao_di1") as Texture2D;
        this.icon_female.normal.background = a.Load("ui_touxiang1") as Texture2D;
        this.icon_male.normal.background = a.Load("ui_touxiang2") as Texture2D;

        this.b_check.make(a, "button_chakan");
        this.b_flower.make(a, "button_songhua");
        this.b_follow.make(a, "button_guanzhu");
        this.b_block.make(a, "button_pingbi");
        this.b_send.make(a, "button_fasong");
        this.b_close.make(a, "button_guanbi");

        this.b_pending.make(a, "button_youjian");
        this.b_clearpending.make(a, "button_guanbi3");

        this.t_wrap.wordWrap = true;
        this.t_wrap.normal.textColor = _clrYellowLight;
       

        this.outputStyle.wordWrap = false;
        this.outputStyle.alignment = TextAnchor.UpperLeft;

        // Visibility and enabling are set only after every style is filled, so no frame draws with
        // empty styles.
        this.Visible();
        this.Enable();
    }






    /// <summary>
    /// Opens the named partner as a buddy-mode session drawn inside the buddy screen; a null name
    /// does nothing.
    /// </summary>
    public void OpenBuddyChat(string name)
    {
        if (name != null)
        {
            this.addSession_Phone(name);
            this.activateSession(name);
        }
    }

    /// <summary>
    /// Drops every session, ordinary and buddy alike, including their message history and open
    /// windows.
    /// </summary>
    public void ClearBuddyChat()
    {
        this.active_sessions.Clear();
        this.sessions.Clear();
    }

    /// <summary>
    /// Like addSession but flags the session as buddy mode with the larger rectangle, and converts
    /// an existing session in place so its history is kept.
    /// </summary>
    private void addSession_Phone(string name)
    {
        if (!this.sessions.ContainsKey(name))
        {
            ChatSession s = new ChatSession(name);
            s.isBuddyChat = true;
            s.scroll_pos = 0;
            s.rc = _rect(257, 79, 666, 525);

            this.sessions.Add(name, s);
        }
        else
        {

            // Converting an existing session also moves it out of Phone_OnGUI's window loop on the
            // next frame.
            this.sessions[name].isBuddyChat = true;
            this.sessions[name].rc = _rect(257, 79, 666, 525);
        }
    }

    /// <summary>
    /// Closes the buddy chat for BuddyUI's current tempbd, restoring ordinary mode and the standard
    /// rectangle so a later Open shows it as a normal window.
    /// </summary>
    public void CloseBuddyChat()
    {
        if (this.active_sessions.Count > 0 &&
            this.sessions.ContainsKey(this.buddyUI.tempbd.name))
        {

            if (this.active_sessions.ContainsKey(this.sessions[this.buddyUI.tempbd.name].id_win))
            {
                this.sessions[this.buddyUI.tempbd.name].isBuddyChat = false;
                this.sessions[this.buddyUI.tempbd.name].rc = _rect(270, 50, 600, 600);
                this.active_sessions.Remove(this.sessions[this.buddyUI.tempbd.name].id_win);
            }
            else
            {
                Debug.Log("active_sessions.ContainsKey(sessions [" + this.buddyUI.tempbd.name + "].id_win=false");
            }
        }
    }

    /// <summary>
    /// Closes the current buddy chat, selects the buddy whose name matches, then opens that one.
    /// </summary>
    public void SwitchSiliao_phone(string name)
    {
        CloseBuddyChat();
        foreach (Buddy tempbd in this.buddyUI.Buddys)
        {
            if (tempbd.name == name)
            {
                this.buddyUI.tempbd = tempbd;
                break;
            }
        }
        // If no buddy matches, tempbd is unchanged and the chat of the buddy selected before is
        // reopened.
        this.OpenBuddyChat(this.buddyUI.tempbd.name);
    }

    /// <summary>
    /// Called from the buddy screen; draws only when the selected buddy has a session that is
    /// currently active.
    /// </summary>
    public void DrawSiliao_phone()
    {
        if (this.buddyUI.tempbd != null)
        {
            if (this.buddyUI.tempbd.name != null)
            {
                if (this.sessions.ContainsKey(this.buddyUI.tempbd.name))
                {
                    if (this.active_sessions.ContainsKey(this.sessions[this.buddyUI.tempbd.name].id_win))
                    {
                        this.DrawHaoYouChat_Phone(this.sessions[this.buddyUI.tempbd.name].id_win);
                    }
                }
            }
        }
    }



    /// <summary>
    /// Draws a buddy-mode session: partner header, action buttons, input box, and a scrolling list
    /// of messages whose height comes from the previous frame's yResult.
    /// </summary>
    private void DrawHaoYouChat_Phone(int windowid)
    {
        ChatSession s = this.active_sessions[windowid];
        if (s == null)
            return;

        // The frame is drawn before BeginGroup, so it sits in the outer coordinate space while
        // everything after is relative to s.rc.
        Label(_rect(253, 67, 692, 558), string.Empty, ui_newkuang5_phone);
        BeginGroup(s.rc);
        Debug.Log("s.rc : " + s.rc);
        BuddyUI u = GetComponent<BuddyUI>();

        Label(_rect(27, 13, 632, 40), string.Empty, u.ui_newkuang6_phone);
        Label(_rect_container(42, 24, 250, 24), s.opname, _textLeft, Color.green, 22);

        if (u.btn_zengsongxianhua.Button(true, _rect_container(346, 58, 108, 50), string.Empty))
        {
            BuddyFlowerUI g = GameObject.Find("/Root/RootUI").GetComponent<BuddyFlowerUI>();
            if (MainUI.handle_sub_ui(g, "buddyflower"))
            {
                MainUI.SetSubUI(g);
                g.cs_buddy_flower_info(s.opname);
            }
        }
        if (u.btn_baifang.Button(IsEnable() && !BaseAsset.lds.IsBattling(), _rect(32, 58, 108, 50), string.Empty))
        {
            u.cs_friend_visit_0x4C0(u.tempbd);
        }
        if (u.btn_quxiaoguanzhu.Button(true, _rect(189, 58, 108, 50), string.Empty))
        {
            buddyUI.cs_buddy_del_buddy(u.tempbd.id);
        }
        if (u.btn_qiecuo.Button(u.tempbd.isonline, _rect(503, 58, 108, 50), string.Empty))
        {
            if (SimpleDuelUI.GetInstance().isBusy() || PresetDuelUI.GetInstance().isBusy())
            {
                GetMessageBox().setMessage(string.Empty, get_string(21296), rmg);
            }
            else
            {
                DuelSelectUI dui = GetComponent<DuelSelectUI>();
                if (MainUI.handle_sub_ui(dui, "duel"))
                {
                    dui.SubLoading(u.tempbd.name);
                }
            }
        }


        // Enter is read before the TextArea runs, since the text control can consume the key
        // event; key code 271 is accepted as well as Return.
        bool isEnter = Event.current.type == EventType.KeyDown && (Event.current.keyCode == KeyCode.Return || (int)Event.current.keyCode == 271);





        if (u.btn_fasong.Button(true, _rect(517, 460, 142, 60), string.Empty))
        {
            this._Say(s.opname, s.input_string);
            s.input_string = string.Empty;
        }
        Label(_rect(22, 455, 487, 66), string.Empty, styleInputBG);



        // The control name includes the window id so each window's text area can be told apart
        // when checking focus.
        string t_name = "privatechat" + windowid;
        GUI.SetNextControlName(t_name);



        t_wrap.fontSize = 20;
        // Input is limited to 50 characters.
        s.input_string = GUI.TextArea(_rect(39, 478, 480, 100), s.input_string, 50, t_wrap);

        if (isEnter && GUI.GetNameOfFocusedControl() == t_name)
        {
            this._Say(s.opname, s.input_string);
            s.input_string = string.Empty;
        }


        BeginGroup(_rect(18, 109, 649, 342));

        Label(_rect(0, 0, 649, 342), string.Empty, _boxnewStyle2);

        Vector2 scroll_pos = new Vector2(0f, s.scroll_pos);
        Rect rcOut = _rect(0, 12, 645, 324);

        // Inner height comes from yResult; with the starting 382 and a 324-high viewport, the
        // first frame can scroll 58 pixels before real content is measured.
        Rect rcIn = _rect(0, 0, 630, yResult);
        float nextY = 20;
        scroll_pos = GUIHacks.BeginScrollView(
                        rcOut,
                        scroll_pos,
                        rcIn,
                        false,
                        true, normalStyle, _vertScroll1[0]);

        // Each message takes 30 for name and time, its section height, then a 20 gap; e.g. two
        // 40-high sections end at 20+(30+40+20)*2 = 200.
        foreach (Message m in s.messages)
        {
            string tempName = m.isme ? ((Database._character)Global.character_).name : s.opname;

            Label(_rect_container(22, nextY, 128, 27), tempName, _textLeft, (m.isme ? _clrGreen : _clrGreen), 22);
            Label(_rect_container(_textLeft.CalcSize(new GUIContent(tempName)).x + 38, nextY, 120, 27), m.time, _numLeft, _clrGreen, 22);
            nextY += 30;

            if (m.section != null)
                m.section.draw(22 * _screenScale, nextY * _screenScale, 560 * _screenScale, m.section.height, outputStyle);

            nextY += m.section.height;
            nextY += 20;

        }
        // Stored for the next frame's inner rectangle.
        this.yResult = (int)nextY;
        GUIHacks.EndScrollView();
        // Scroll position is kept as a whole number of pixels.
        s.scroll_pos = (int)scroll_pos.y;
        EndGroup();

        EndGroup();
    }


    /// <summary>
    /// Phone-layout pass: ordinary sessions become windows, a pending focus is applied on Repaint,
    /// the clear-pending button is drawn when needed, then tooltips are handled.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        BeginGroup(_rect_beginGroup(0f, 0f, 960, 640));
        // set the GUI depth so the announcement interface is drawn on top of other UI elements
        GUI.depth = UIDepth_Announce;

        GUI.skin.customStyles = _vertScroll1;
        if (active_sessions != null)
        {
            foreach (KeyValuePair<int, ChatSession> kv in active_sessions)
            {
                // Buddy sessions are skipped here because DrawSiliao_phone draws them inside the
                // buddy screen.
                if (kv.Value.isBuddyChat)
                    continue;

                GUI.Window(kv.Value.id_win, _rectRCR_phone(kv.Value.rc), DrawChat_Phone, "", normalStyle);
            }
        }



        // Focusing only on Repaint, after the windows were declared this pass, makes the focus
        // apply to an existing window.
        if (Event.current.type == EventType.Repaint && focuswid > 0)
        {
            GUI.FocusWindow(this.focuswid);
            this.focuswid = -1;
        }

        // A 500x50 strip positioned through _rectCB; all pending controls are placed relative to
        // it.
        if (pending_sessions.Count > 0)
        {
            GUI.BeginGroup(_rectCB(pending_w / 2f, 150, pending_w, 50));

            int showableNum = this.shown_pending_num;
            if (showableNum < pending_sessions.Count)
            {
                // Slots are 57 wide and centred, so with 6 shown startX is (500-342)/2 = 79 and
                // the clear button sits at x = 421.
                float startX = (pending_w - 57 * showableNum) / 2;
				
                if (b_clearpending.Button(IsEnable(), _rect_container(startX + showableNum * 57, 12, 30, 23), new GUIContent("", load_str(20389))))
                {
                    pending_sessions.Clear();
                }

            }

            GUI.EndGroup();
        }







        // Resets the skin after replacing customStyles above.
        GUI.skin = null;
        EndGroup();

        DrawTooltip();
    }



    /// <summary>
    /// Window function for an ordinary session in phone layout: header, action buttons, emote
    /// toggle, remaining-character count, input and the message list.
    /// </summary>
    void DrawChat_Phone(int windowid)
    {
        Label(_rect_container(0, 0, 512, 564), string.Empty, msg_bg);

        // The id comes from GUI.Window, which uses the dictionary key, so the lookup matches the
        // session being drawn.
        ChatSession s = this.active_sessions[windowid];
        if (s.icon)
        {
            GUI.DrawTexture(_rect_container(13, 13, 74, 74), s.icon);
        }

        Label(_rect_container(110, 38, 250, 20), load_str(20390, s.opname), _textLeft, Color.white, 20);
        // Inspecting the partner also moves this window to a fixed place, half the screen width
        // minus 363 and y 104.
        if (b_check.Button_changeSize(true, _rect_container(152, 76, 82, 38), string.Empty))
        {
            if (this.inspect_ui != null)
            {
                this.inspect_ui.SubLoading(s.opname, new Vector2(Screen.width / 2, 100));
                s.rc.x = Screen.width / 2 - 363;
                s.rc.y = 104;
            }
        }
        if (b_flower.Button_changeSize(true, _rect_container(234, 76, 82, 38), string.Empty))
        {
            BuddyFlowerUI g = GameObject.Find("/Root/RootUI").GetComponent<BuddyFlowerUI>();
            if (MainUI.handle_sub_ui(g, "buddyflower"))
            {
                MainUI.SetSubUI(g);
                g.cs_buddy_flower_info(s.opname);
            }

        }
        if (b_follow.Button_changeSize(true, _rect_container(316, 76, 82, 38), string.Empty))
        {
            BuddyUI u = GetRootUI().GetComponent<BuddyUI>();
            u.cs_buddy_add_buddy(s.opname);
        }
        if (b_block.Button_changeSize(true, _rect_container(398, 76,  82, 38), string.Empty))
        {
            BuddyUI u = GetRootUI().GetComponent<BuddyUI>();
            u.cs_buddy_add_blacklist(s.opname);
        }
        if ( b_send.Button(true, _rect_container(365, 490, 108, 42), string.Empty))
        {
            this._Say(s.opname, s.input_string);
            s.input_string = string.Empty;
        }
        if (b_close.Button(true, _rect_container(250, 490, 108, 42), string.Empty))
        {
            this.active_sessions.Remove(windowid);
        }

        {
            if (emote_container != null)
            {
                // The toggle shows the popup's open state; turning it on records where the popup
                // goes and which session gets the emotes.
                if (GUI.Toggle(_rect_container(185, 489, 36, 36), this.show_emote_box, string.Empty, styleBtnEmote))
                {
                    if (!this.show_emote_box)
                    {
                        this.show_emote_box = true;
                        // Converted to screen coordinates because the popup draws outside this
                        // window's local space.
                        this.emote_box_pos = GUIUtility.GUIToScreenPoint(new Vector2(145 * _screenScale, 365 * _screenScale));
                        this.session_using_emote = s;
                        PopupUI.Register(DrawEmoteBox, CloseEmoteBox, "chat_emote", this as BaseUI);
                    }
                }
                else
                {
                    this.show_emote_box = false;
                }

            }
        }
        GUI.BeginGroup(_rect_container(47, 490, 100, 22));

        //wordcount
        ScenarioSection w_count = new ScenarioSection();
        w_count.font_size = 20;
        // Shows how many of the 50 allowed characters remain, e.g. 12 typed gives 38.
        w_count.makes_string(load_str(20391, (50 - s.input_string.Length).ToString()), _textNLeft);

        Rect rc_bg = new Rect(0, 2, w_count.width, 20);
        w_count.draw(rc_bg, _textLeft);
        GUI.EndGroup();

        // Captured before the TextArea for the same reason as in the buddy layout: the text
        // control may consume the Enter key.
        bool isEnter = Event.current.type == EventType.KeyDown && (Event.current.keyCode == KeyCode.Return || (int)Event.current.keyCode == 271);

        string t_name = "privatechat" + windowid;
        GUI.SetNextControlName( t_name);
        this.t_wrap.fontSize = 20;
        // Same 50-character cap as the remaining count above.
        s.input_string = GUI.TextArea(_rect(50, 402, 420, 74), s.input_string, 50, this.t_wrap);

        if (isEnter && GUI.GetNameOfFocusedControl() == t_name)
        {
            this._Say(s.opname, s.input_string);
            s.input_string = string.Empty;
        }

        Vector2 scroll_pos = new Vector2(0f, s.scroll_pos);

        Rect rcOut = _rect_container(50, 113, 637, 263);

        // Inner height is the session height from _CalcHeight, so the list only scrolls when that
        // exceeds the 263-high viewport.
        Rect rcIn = _rect_container(0, 0, 617, s.height);

        float nextY = 0;
        scroll_pos = GUIHacks.BeginScrollView(
                rcOut,
                scroll_pos,
                rcIn,
                false,
                true, normalStyle, _vertScroll1[0]);
        // Each message takes 27 for name and time, then its section height; own names are white,
        // the partner's green.
        foreach (Message m in s.messages)
        {
            string tempName = m.isme ? ((Database._character)Global.character_).name : s.opname;

            Label(_rect_container(0, nextY, 128, 27), tempName, _textLeft, m.isme ? _clrWhite : _clrGreen, 20);

            GUIContent aget = new GUIContent(tempName);
            Vector2 asize = _textLeft.CalcSize(aget);
            Label(_rect_container(asize.x + 38, nextY, 120, 27), m.time, _numLeft, _clrCyan, 20);
            nextY += 27;

            if (m.section != null)
                m.section.draw(18 * _screenScale, nextY * _screenScale, 560 * _screenScale, m.section.height, outputStyle);

            nextY += m.section.height;
        }

        GUIHacks.EndScrollView();
        s.scroll_pos = (int)scroll_pos.y;

        // Dragging is handled last so the controls above still get their clicks.
        GUI.DragWindow();
    }

    /// <summary>
    /// Hands GUI.tooltip to the shared tooltip UI, changing it only on Repaint when the text
    /// differs from the last one shown, so it is not re-sent every frame.
    /// </summary>
    void DrawTooltip()
    {
        TooltipUI tui = GetTooltipUI();

        // While the left mouse button is held, the tooltip is cleared, which hides it on the next
        // Repaint.
        if (Input.GetMouseButton(0))
        {
            GUI.tooltip = string.Empty;
        }

        if (Event.current.type == EventType.Repaint && GUI.tooltip != lastTooltip)
        {
            if (GUI.tooltip == string.Empty)
            {
                lastTooltip = string.Empty;
                tui.HideTooltip("MessengerUI");
            }
            else
            {
                tui.ShowTooltipCommon(GUI.tooltip, "MessengerUI");
                lastTooltip = GUI.tooltip;
            }
        }
    }

    /// <summary>
    /// Smaller-layout version of DrawChat_Phone with the same controls, using _rect sizes and
    /// default font sizes.
    /// </summary>
    void DrawChat(int windowid)
    {
        Label(_rect(0, 0, 362, 414), "", msg_bg);

        ChatSession s = this.active_sessions[windowid];
        if (s.icon)
        {
            GUI.DrawTexture(_rect(10, 10, 52, 52), s.icon);
        }

        Label(_rect(70, 30, 150, 20), load_str(20390, s.opname), _textLeft, Color.white);

        if (b_check.Button(true, _rect(66, 59, 65, 22), string.Empty))
        {
            if (this.inspect_ui != null)
            {
                this.inspect_ui.SubLoading(s.opname, new Vector2(Screen.width / 2, 100));
                s.rc.x = Screen.width / 2 - 363;
                s.rc.y = 104;
            }
        }
        if (b_flower.Button(true, _rect(134, 59, 65, 22), string.Empty))
        {
            BuddyFlowerUI g = GameObject.Find("/Root/RootUI").GetComponent<BuddyFlowerUI>();
            if (MainUI.handle_sub_ui(g, "buddyflower"))
            {
                MainUI.SetSubUI(g);
                g.cs_buddy_flower_info(s.opname);
            }

        }
        if (b_follow.Button(true, _rect(202, 59, 65, 22), string.Empty))
        {
            BuddyUI u = GetRootUI().GetComponent<BuddyUI>();
            u.cs_buddy_add_buddy(s.opname);
        }
        if (b_block.Button(true, _rect(270, 59, 65, 22), string.Empty))
        {
            BuddyUI u = GetRootUI().GetComponent<BuddyUI>();
            u.cs_buddy_add_blacklist(s.opname);
        }
        if ( b_send.Button(true, _rect(260, 370, 80, 22), string.Empty))
        {
            this._Say(s.opname, s.input_string);
            s.input_string = string.Empty;
        }
        if (b_close.Button(true, _rect(175, 370, 80, 22), string.Empty))
        {
            this.active_sessions.Remove(windowid);
        }

        {
            if (emote_container != null)
            {
                if (GUI.Toggle(_rect(145, 369, 24, 24), this.show_emote_box, string.Empty, styleBtnEmote))
                {
                    if (!this.show_emote_box)
                    {
                        this.show_emote_box = true;
                        this.emote_box_pos = GUIUtility.GUIToScreenPoint(new Vector2(145 * _screenScale, 365 * _screenScale));
                        this.session_using_emote = s;
                        PopupUI.Register(DrawEmoteBox, CloseEmoteBox, "chat_emote", this as BaseUI);
                    }
                }
                else
                {
                    this.show_emote_box = false;
                }

            }
        }
        GUI.BeginGroup(_rect(37, 370, 100, 22));

        //wordcount
        ScenarioSection w_count = new ScenarioSection();
        // Smaller font than the phone layout's 20 to fit the 22-high group.
        w_count.font_size = 14;
        w_count.makes_string(load_str(20391, (50 - s.input_string.Length).ToString()), _textNLeft);
        Rect rc_bg = new Rect(0, 2, w_count.width, 20);
        w_count.draw(rc_bg, _textLeft);
        GUI.EndGroup();

        bool isEnter = Event.current.type == EventType.KeyDown && (Event.current.keyCode == KeyCode.Return || (int)Event.current.keyCode == 271);

        string t_name = "privatechat" + windowid;
        GUI.SetNextControlName( t_name);
        s.input_string = GUI.TextArea(_rect(37, 292, 290, 54), s.input_string, 50, this.t_wrap);

        if (isEnter && GUI.GetNameOfFocusedControl() == t_name)
        {
            this._Say(s.opname, s.input_string);
            s.input_string = string.Empty;
        }

        Vector2 scroll_pos = new Vector2(0f, s.scroll_pos);

        // Its 187-high viewport matches the threshold _CalcHeight uses to scroll new content into
        // view.
        Rect rcOut = _rect(30, 85, 307, 187);

        Rect rcIn = _rect(0, 0, 290, s.height);

        float nextY = 0;
        scroll_pos = GUIHacks.BeginScrollView(
                rcOut,
                scroll_pos,
                rcIn,
                false,
                true, normalStyle, _vertScroll1[0]);
        foreach (Message m in s.messages)
        {
            string tempName = m.isme ? ((Database._character)Global.character_).name : s.opname;

            Label(_rect(0, nextY, 100, 27), tempName, _textLeft, m.isme ? _clrWhite : _clrGreen);

            GUIContent aget = new GUIContent(tempName);
            Vector2 asize = _textLeft.CalcSize(aget);
            Label(_rect(asize.x + 10, nextY, 120, 27), m.time, _numLeft, _clrCyan);
            nextY += 27;

            if (m.section != null)
                m.section.draw(18 * _screenScale, nextY * _screenScale, 242 * _screenScale, m.section.height, outputStyle);

            nextY += m.section.height;
        }

        GUIHacks.EndScrollView();
        s.scroll_pos = (int)scroll_pos.y;

        GUI.DragWindow();
    }

    /// <summary>
    /// Every line is sent on the private channel to the partner name; an empty input is passed on
    /// as is.
    /// </summary>
    private void _Say(string op_name, string msg)
    {
        this.chat_behaviour.SendChatMessage((uint)Database._chat_channel.TYPE.PRIVATE, msg, op_name);
    }

    /// <summary>
    /// Click handler for a pending entry; the argument is expected to be the partner name string.
    /// </summary>
    void callbackOnClickPending(object arg)
    {
        this.activateSession(arg as string);
    }

    /// <summary>
    /// Builds missing message sections, sums the session height, then scrolls to the bottom when
    /// content is taller than 187 scaled pixels; inactive or unknown sessions are left unchanged.
    /// </summary>
    void _CalcHeight(string op_name)
    {
        if (this.sessions.ContainsKey(op_name))
        {
            ChatSession s = this.sessions[op_name];

            if (this.active_sessions.ContainsKey(s.id_win))
            {
                float totalh = 0;
                foreach (Message m in s.messages)
                {
                    // Uses 27 per name line, the same step DrawChat and DrawChat_Phone add.
                    totalh += 27; //name&time
                    if (m.section == null)
                    {
                        m.section = new ScenarioSection();
                        // Sections are laid out once, at a width from 407 scaled pixels, with a
                        // different colour prefix for own and received lines; later scale changes
                        // do not reflow them.
                        m.section.setParams((int)(407 * _screenScale), 1000, 20);
                        m.section.makes_string(((m.isme ? "#c=FFFFCC" : "#c=FFFF00") + m.cont), outputStyle);
                    }
                    totalh += m.section.height;

                }

                s.height = (int)totalh;

                // Keeps the newest line visible, e.g. scale 1 and height 300 gives scroll_pos 113.
                if (s.height > _screenScale * 187)
                {
                    s.scroll_pos = s.height - (int)(_screenScale * 187);
                }
                else
                {
                    s.scroll_pos = 0;
                }
            }
        }
    }

    /// <summary>
    /// Files a chat packet under the other party: the receiver when this character sent it,
    /// otherwise the sender; empty content is ignored.
    /// </summary>
    private void ReceivePrivateMessage(SCChatMessage_0x220 pkt)
    {
        if (pkt.content == null || pkt.content.Length == 0)
        {
            return;
        }

        Message message = new Message();
        message.cont = pkt.content;
        DateTime s = DateTime.Now;
        // Time is local, without zero padding, so 9:05:03 is shown as 9:5:3.
        message.time = s.Hour + ":" + s.Minute + ":" + s.Second;

        string name = null;
        // Comparing the sender to this character's name catches the echo of a line this client
        // sent.
        if (pkt.sender == ((Database._character)Global.character_).name)
        {
            message.isme = true;
            name = pkt.receiver;
        }
        else
        {
            message.isme = false;
            name = pkt.sender;
        }

        // A new partner gets an ordinary session but no window; the message waits until it is
        // activated.
        if (!this.sessions.ContainsKey(name))
        {
            this.addSession(name);
        }

        this.sessions[name].messages.Add(message);
        // Height is recalculated only for open windows; activateSession does it for the others
        // when they open.
        if (this.active_sessions.ContainsKey(this.sessions[name].id_win))
        {
            _CalcHeight(name);
        }
    }

   


    /// <summary>
    /// Popup body: draws the 6 by 4 emote grid above the stored position and appends the picked
    /// emote code to the recorded session's input.
    /// </summary>
    bool DrawEmoteBox()
    {
        // emote_box_pos is the bottom-left corner, so the box extends upward by its height.
        Rect rc = _rect(emote_box_pos.x, emote_box_pos.y - emote_box_size.y, emote_box_size.x, emote_box_size.y);
        GUI.Box(new Rect(rc.x - 5, rc.y - 5, rc.width + 10, rc.height + 10), string.Empty, _boxnew10Style);
        GUI.BeginGroup(rc);
        for (int i = 0; i < 4; i++)
        {
            for (int j = 0; j < 6; j++)
            {
                int curr = i * 6 + j;

                if (curr < emote_container.emotes.Length)
                {
                    // Emotes are centred across the cell but bottom-aligned; a 30x20 emote in a
                    // 40x40 cell at row 1, column 1 goes to (45, 60).
                    float offsetX = j * emote_size.x + (emote_size.x - emote_container.emotes[curr].size.x) / 2;
                    float offsetY = i * emote_size.y + (emote_size.y - emote_container.emotes[curr].size.y);

                    float width = emote_container.emotes[curr].size.x;
                    float height = emote_container.emotes[curr].size.y;

                    emote_container.DrawIndex(curr, _rect(offsetX, offsetY, width, height));

                    if( GUI.Button( _rect( j * emote_size.x, i * emote_size.y, emote_size.x, emote_size.y),string.Empty, styleEmoteSelect) )
                    {

                        Database._emote_code emotetemp = Global.getTemplate("emote_code", (uint)emote_container.emotes[curr].id) as Database._emote_code;
                        if (emotetemp != null)
                        {
                            // Appends '#' plus the emote's code from the template table; ids with
                            // no template add nothing but still close the popup.
                            session_using_emote.input_string += "#" + emotetemp.codeChs;

                            GUI.FocusControl("chat input");
                        }
                        PopupUI.EndPopup("chat_emote");
                    }
                }
            }
        }
        GUI.EndGroup();

        Vector2 mouse = Input.mousePosition;
        mouse.y = Screen.height - mouse.y;

        // Reports whether the pointer is inside the box, using flipped GUI coordinates.
        return rc.Contains(mouse);
    }

    /// <summary>
    /// Called by the popup system when it closes, so the emote toggle shows as off again.
    /// </summary>
    void CloseEmoteBox()
    {
        this.show_emote_box = false;
    }

    /// <summary>
    /// Number of pending entries that get slots: min(count, max_show_pending).
    /// </summary>
    private int shown_pending_num
    {
        get
        {
            return pending_sessions.Count < max_show_pending ? pending_sessions.Count : max_show_pending;
        }
    }

    /// <summary>
    /// Queues a session as pending, starting it at the strip's right edge so Update slides it in,
    /// and adds a clickable entry to FlowerMessUI that activates the session.
    /// </summary>
    private void addPendingSession(ChatSession s, string tempname)
    {
        PendingChatSession ss = new PendingChatSession(s);

        // Starting at pending_w puts the entry past the last slot, so Update moves it left into
        // place.
        ss.current_pos = pending_w;

        this.pending_sessions.Add(ss);

        this.recalc_pending_pos();
        FlowerMessUI.FMUI fmui = new FlowerMessUI.FMUI(b_pending, tempname, callbackOnClickPending);

        BaseUI.GetRootUI().GetComponent<FlowerMessUI>().ADDFM(fmui);
    }

    /// <summary>
    /// Recomputes centred targets for the shown slots; entries beyond the cap keep their old
    /// targets.
    /// </summary>
    private void recalc_pending_pos()
    {
        int showableNum = this.shown_pending_num;
        // For 3 entries, startX = (500-171)/2 = 164.5, giving targets 164.5, 221.5 and 278.5.
        float startX = (pending_w - 57 * showableNum) / 2;

        for (int i = 0; i < showableNum; i++)
        {
            pending_sessions[i].target_pos = startX + i * 57;
        }
    }
	
	/// <summary>
	/// Screen-space bottom-left anchor of the emote popup, set when a chat window's emote toggle is
	/// turned on.
	/// </summary>
	private Vector2 emote_box_pos = Vector2.zero;
}
