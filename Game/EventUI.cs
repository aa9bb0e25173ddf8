/*
 * Shows the phone-layout list of timed game events and handles the requests behind its buttons.
 * SubLoading sends the event request, and sc_event sorts the reply into four lists (in progress,
 * regular, limited-time, ended), queues the "ui_event" bundle and disables input. Show then loads
 * textures and each listed event's icon and counts the entries, so it depends on the lists being
 * filled first. Phone_OnGUI draws the lists every frame through DrawOneEvent_phone, plus the Brawl
 * auto-join popup when subwindow is set. Each request disables input, and its reply handler
 * enables it again, including on a null stream.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using game.net;
using game.net.data;
using game.net.data.StoC;

public class EventUI : BaseUI
{
    // events
    string subwindow = string.Empty;
    /// <summary>
    /// Sum of the four list sizes, set in Show; it sets the scroll content height as STEP *
    /// total_count and decides whether a scrollbar is shown.
    /// </summary>
    int total_count;
    /// <summary>
    /// Events the server marks as running (state true) whose template type is not 1; drawn first
    /// and with the in-progress highlight.
    /// </summary>
    List<EventState> cur_events = new List<EventState>( );
    /// <summary>
    /// Type-1 events that run today, whether or not state is true.
    /// </summary>
    List<EventState> common_events = new List<EventState>( );
    /// <summary>
    /// Today's events of any type other than 1 that are not running.
    /// </summary>
    List<EventState> limit_events = new List<EventState>( );
    /// <summary>
    /// Events with today false, except those already taken as running with a type other than 1.
    /// </summary>
    List<EventState> end_events = new List<EventState>( );
    /// <summary>
    /// Every event from the replies, keyed by id; sc_event overwrites entries by id but never
    /// clears them. Brawl's autolevel is read and written here.
    /// </summary>
    Dictionary<uint, EventState> all_events = new Dictionary<uint, EventState>( );

    //
    int event_scrollid;
    // The screen's buttons take clicks while the screen is enabled.
    bool _canClick { get { return IsEnable(); } }
    void Update()
    {
    }

    protected override void Phone_OnGUI()
    {
        // Saved before the list is greyed out so it can be restored for the popup, which must
        // still take input.
        bool new_enable = IsEnable();

        // When BeginGUI_PHONE returns false, nothing is drawn this frame.
        if(!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, l_title))
            return;

        GUI.BeginGroup(_rect_beginGroup(0 , 0 , 960, 640));

        // While a popup is open, the list behind it is drawn disabled, so only the popup reacts to
        // clicks.
        if (subwindow != string.Empty)
        {
            GUI.enabled = false;
        }

        // events
        int STEP = 195;
        const int COUNT_PER_PAGE = 3;
        // Three cards of 195 give a 585-pixel view.
        int view_height = STEP * COUNT_PER_PAGE;  //增加的话要改进下拉滑动条
        Rect scroll_rect;
        Rect scroll_real_rect;
        Vector2 scroll_pos;
        scroll_rect = _rect(34, 81, 960, view_height);
        // Example: five events give 975 pixels of content, so 390 pixels scroll below the view.
        scroll_real_rect = _rect(0, 0, 960, STEP * total_count);
        
        scroll_pos = ScrollControl.infos[event_scrollid].scrollpos;
        // The vertical scrollbar is requested only when there are more than three events.
        scroll_pos = GUIHacks.BeginScrollView(scroll_rect, scroll_pos, scroll_real_rect, false,
            (total_count > COUNT_PER_PAGE), new GUIStyle(), _vertScroll1[0], STEP, 0, event_scrollid);

        // Written back so the next frame starts from the moved position.
        ScrollControl.infos[event_scrollid].scrollpos = scroll_pos;

        // i is the y offset of the next card. It grows by STEP only when a card is actually drawn,
        // so hidden events leave no gap. The four loops fix the order: running, regular,
        // limited-time, ended.
        int i = 0;
        foreach (EventState one in cur_events)
        {
            if (DrawOneEvent_phone(one, true, i))
                i += STEP;
        }

        foreach (EventState one in common_events)
        {
            if (DrawOneEvent_phone(one, false, i))
                i += STEP;
        }

        foreach (EventState one in limit_events)
        {
            if (DrawOneEvent_phone(one, false, i))
                i += STEP;
        }

        foreach (EventState one in end_events)
        {
            if (DrawOneEvent_phone(one, false, i))
                i += STEP;
        }

        GUIHacks.EndScrollView();

        // Pads the page with empty placeholder cards up to three. Example: two visible cards give
        // i = 390, so ii starts at 2 and one placeholder is drawn. With three or more cards the
        // loop does not run.
        for (int ii = i / STEP; ii < COUNT_PER_PAGE; ii++)
        {
            Label(_rect(30,  i + 75, 900, 150), string.Empty, _boxnew11Style);
            Label(_rect(140, 125 + i, 47, 42), string.Empty, l_empty);
            i += STEP;
        }

        GUI.enabled = new_enable;
        // "auto_brawl" is the only popup; any other value draws nothing.
        switch (subwindow)
        {
            case "auto_brawl":
                DrawAutoBrawl_Phone();
                break;
        }


        GUI.EndGroup();

        // A true result from EndGUI_PHONE closes the screen by clearing the sub UI.
        if (EndGUI_PHONE())
            MainUI.SetSubUI(null);
    }

    /// <summary>
    /// Centered 489x296 popup for choosing Brawl's auto level in brawl_autolevel: 0 (off), 1 or 2.
    /// The two checkboxes exclude each other, and clicking the selected one turns it off. Example:
    /// level 1, click the first box and it becomes 0; click the second and it becomes 2. OK sends
    /// the choice only if it differs from the stored Brawl autolevel; otherwise it just closes. In
    /// the sending case the popup stays open until sc_auto closes it. Cancel closes without
    /// sending.
    /// </summary>
    void DrawAutoBrawl_Phone()
    {
        const int w = 489;
        const int h = 296;
        BeginGroup(_rect((_rcCur.width - w) / 2, (_rcCur.height - h) / 2, w, h));
        Label(_rect(0, 0, w, h), string.Empty, _boxmsgStyle);

        Label(_rect(64, 38, 376, 34), string.Empty, brawl_auto_desc);

        if (_chknewStyle.Button(_canClick, brawl_autolevel != 1, _rect(44, 108, 29, 29), string.Empty))
        {
            if (brawl_autolevel == 1)
                brawl_autolevel = 0;
            else
                brawl_autolevel = 1;
        }
        Label(_rect(56, 111, 100, 26), "10" + get_string("event_gold"), _textNRight, _clrYellow, 20);
        Label(_rect(160, 111, 180, 26), string.Empty, brawl_auto1);

        if (_chknewStyle.Button(_canClick, brawl_autolevel != 2, _rect(44, 179, 29, 29), string.Empty))
        {
            if (brawl_autolevel == 2)
                brawl_autolevel = 0;
            else
                brawl_autolevel = 2;
        }
        Label(_rect(56, 181, 100, 26), "160" + get_string("event_gold"), _textNRight, _clrYellow, 20);
        Label(_rect(160, 181, 308, 26), string.Empty, brawl_auto2);

        if (_btnnewOK.Button(_canClick, _rect(121, 235, 98, 30), string.Empty))
        {
            if (brawl_autolevel != all_events[(uint)EventID.Brawl].autolevel)
            {
                Disable();
                cs_auto((uint)EventID.Brawl, brawl_autolevel);
            }
            else
            {
                subwindow = string.Empty;
            }
        }

        if (_btnnewCancel.Button(_canClick, _rect(262, 235, 98, 30), string.Empty))
        {
            subwindow = string.Empty;
        }

        EndGroup();
    }

    /// <summary>
    /// Only a hashtable whose "subui" entry is "EventUI" triggers the event request; anything else
    /// is ignored.
    /// </summary>
    public void SubLoading(Hashtable param)
    {
        if (!param.ContainsKey("subui"))
            return;
        if (param["subui"].ToString() != "EventUI")
            return;

        cs_event();
    }

    /// <summary>
    /// Reads every texture from the "ui_event" bundle that sc_event queued. Icons are set only for
    /// events already in the lists, and total_count is fixed here, so the lists must be filled
    /// before this runs.
    /// </summary>
    protected override void Show()
    {
        base.Show();
        #region 初始化资源
        AssetBundle ad = BaseAsset.was.GetAsset("ui_event");
        l_title = ad.Load("ui_biaoti") as Texture2D;
        l_curbg.normal.background = ad.Load("ui_bar1") as Texture2D;
        l_curbg.border = new RectOffset(15, 15, 15, 15);
        l_bg.normal.background = ad.Load("ui_bar2") as Texture2D;
        l_bg.border = new RectOffset(15, 15, 15, 15);
        l_now.normal.background = ad.Load("ui_zi") as Texture2D;
        l_end.normal.background = ad.Load("ui_zi2") as Texture2D;
        l_before.normal.background = ad.Load("ui_zi3") as Texture2D;
        init_lable(ad, "ui_zi7", ref l_empty);
        init_lable(ad, "ui_zi4", ref brawl_auto1);
        init_lable(ad, "ui_zi5", ref brawl_auto2);
        init_lable(ad, "ui_zi8", ref brawl_auto1_state);
        init_lable(ad, "ui_zi9", ref brawl_auto2_state);
        init_lable(ad, "ui_zi_zd", ref brawl_auto_desc);
        init_lable(ad, "ui_di", ref cur_event_bg);
        init_lable(ad, "ui_zi10", ref quiz_ended);
        b_join.make(ad, "button_canjia");
        b_auto.make(ad, "button_zidong");
        b_miss.make(ad, "button_zhaohui");
        b_check.make(ad, "button_chakan");
        b_brawl_autojoin.make(ad, "button_zidong");
        b_brawl_autoboost.make(ad, "button_guwu");
        foreach (EventState one in cur_events)
        {
            one.icon = ad.Load(one.temp.pic) as Texture2D;
        }
        foreach (EventState one in end_events)
        {
            one.icon = ad.Load(one.temp.pic) as Texture2D;
        }
        foreach (EventState one in common_events)
        {
            one.icon = ad.Load(one.temp.pic) as Texture2D;
        }
        foreach (EventState one in limit_events)
        {
            one.icon = ad.Load(one.temp.pic) as Texture2D;
        }
        total_count = cur_events.Count + end_events.Count + common_events.Count + limit_events.Count;

        t_desc.wordWrap = true;
        t_desc.normal.textColor = _clrCyan;
        t_desc.fontSize = _fontSize;
        // Each showing starts the list at the top.
        ScrollControl.infos[event_scrollid].SetStartPos(new Vector2(0f, 0f));

        OnClose = new delegate_OnClose(CloseUI);
        // Hides the BaseAsset.lds display that sc_event made visible, then enables input, which
        // sc_event had disabled.
        BaseAsset.lds.Hide();
        #endregion

        Visible( );
        EnableAll( );
    }

    /// <summary>
    /// Clearing subwindow keeps the popup from reappearing the next time the screen opens.
    /// </summary>
    void CloseUI()
    {
        subwindow = string.Empty;
        MainUI.SetSubUI(null);
    }

    #region net
    /// <summary>
    /// Sends an empty request; the reply is handled by sc_event.
    /// </summary>
    void cs_event(){
        game.net.data.CtoS.CSEvent_0x14e cs = new game.net.data.CtoS.CSEvent_0x14e();
        RootUI.m_client.Send<game.net.data.CtoS.CSEvent_0x14e>((ushort)ProtoIndexes.CS_EVENT, cs, sc_event);
    }

    void sc_event(System.IO.MemoryStream stream, object arg){
        // A null stream leaves the lists and the screen unchanged.
        if (null == stream)
            return;

        // Cleared so that refreshing the screen does not duplicate entries.
        cur_events.Clear();
        end_events.Clear();
        common_events.Clear();
        limit_events.Clear();
        //-------生成活动列表
        SCEvent_0x14e ss = JSProtoBuf.Serializer.Deserialize<SCEvent_0x14e>(stream);
        foreach (var one in ss.events)
        {
             var temp_event = Global.getTemplate("event_desc", one.id) as Database._event_desc;
             EventState new_one = new EventState(one);
             new_one.temp = temp_event;
             // Sorting examples: state true, type 2 goes to cur_events. State true, type 1, today
             // true goes to common_events. State false, today false goes to end_events. State
             // false, today true, type 3 goes to limit_events.
             if (one.state && temp_event.type != 1)
             {
                 cur_events.Add(new_one);
             }
             else if (!one.today)
             {
                 end_events.Add(new_one);//已经结束
             }
             else
             {
                 switch (temp_event.type)
                 {
                     case 1:
                         common_events.Add(new_one);//常规
                         break;
                     default:
                         limit_events.Add(new_one);//限时
                         break;
                 }
             }
             all_events[new_one.id] = new_one;
        }

        // Queues the bundle, shows the loading display and disables all input; input stays off
        // until EnableAll runs, as it does in Show.
        AddAsset("ui_event");

        BaseAsset.lds.Visible_sub();
        DisableAll();
        StartLoading();
        CollectingStart(false);
    }

    /// <summary>
    /// Draws one event card at y = starty. It returns false, drawing nothing, when ids 1 to 4 fail
    /// their character check (UI unlocks, or guild membership for id 3). The caller advances its
    /// offset only on true.
    /// </summary>
    bool DrawOneEvent_phone(EventState one, bool inprocess, int starty)
    {
        //隐藏
        switch (one.id)
        {
            case 1:
                if (!Global.character_.checkUI("quiz"))
                    return false;
                break;
            case 2:
                if (!Global.character_.checkUI("brawl"))
                    return false;
                break;
            case 3:
                if (Global.character_.idguild == 0)
                    return false;
                break;
            case 4:
                if (!Global.character_.checkUI("Capital"))
                    return false;
                break;
        }

        Label(_rect_container(1, starty - 1, 894, 152), string.Empty, _boxnew2Style);
        if (inprocess)
        {
            Label(_rect_container(13, 11 + starty, 204, 130), string.Empty, cur_event_bg);
        }
        GUI.DrawTexture(_rect_container(55, 15 + starty, 140, 126), one.icon);

        Label(_rect_container(240,32 + starty, 419, 33),string.Empty, _barStyle);
        Label(_rect_container(254, 32 + starty, 372, 33), one.temp.name, _textLeft, _clrYellow, 22);
        Label(_rect_container(420, 32 + starty, 228, 33), one.temp.time, _textRight, Color.white, 22);

        Label(_rect_container(254, 80 + starty, 372, 53), one.temp.desc, t_desc, Color.green, 22);


        // Type-1 events get buttons only for EventID.Battle: a check button once the character's
        // quiz has ended, otherwise a join button while state is true. Both open QuizUI through
        // its SubLoading.
        if (one.temp.type == 1)
        {
            switch (one.id)
            {
                case (uint)EventID.Battle:
                    if (Global.character_.quiz.end)
                    {
                        if (b_check.Button(_canClick, _rect_container(695, 100 + starty + 5 - 30, 148, 56), string.Empty))
                        {
                            RootUI rui = BaseUI.GetRootUI();
                            QuizUI qui = rui.GetComponent<QuizUI>();
                            qui.SubLoading();
                            Label(_rect_container(170, 90 + starty, 174, 18), string.Empty, quiz_ended);
                        }
                    }
                    else
                    {
                        if (one.state && b_join.Button(_canClick, _rect_container(701, 100 + starty + 5 - 30, 148, 56), string.Empty))
                        {
                            RootUI rui = BaseUI.GetRootUI();
                            QuizUI qui = rui.GetComponent<QuizUI>();
                            qui.SubLoading();

                            if (!Global.character_.quiz.end && Global.character_.getDailyEventState())
                            {
                                Label(_rect_container(465, 47 + starty, 29, 29),
                                    "1", _markNumStyle);
                            }
                        }
                    }
                    break;
            }
        }
        else
        {
            // Running events of other types show the l_now marker and a join button. Brawl enters
            // through the root UI and hides this screen, Seal_Devil switches to SealDevilGroupUI
            // when present, and Capital clears the sub UI before opening the capital screen.
            if (inprocess)
            {
                Label(_rect_container(22, 33 + starty, 74, 18), string.Empty, l_now);
                if (b_join.Button(_canClick, _rect_container(701, 100 + starty + 5 - 30, 148, 56), string.Empty))
                {
                    switch (one.id)
                    {
                        case (uint)EventID.Brawl:
                            BaseUI.GetRootUI().brawl_enter();
                            Hide();
                            break;
                        case (uint)EventID.Seal_Devil:
                            {
                                SealDevilGroupUI g = BaseUI.GetRootUI().GetComponent<SealDevilGroupUI>();
                                if (g != null)
                                {
                                    MainUI.SetSubUI(g);
                                    g.SubLoading();
                                }
                                // Reads the current character's own guild member entry; a positive
                                // sealdevil_flag is drawn as a number badge.
                                int unhandled_tips_count = ((Database._character_guild)Global.character_.members[((Database._character)Global.character_).id]).sealdevil_flag;
                                if (unhandled_tips_count > 0)
                                {
                                    Label(_rect_container(435, 47 + starty - 30, 29, 29),
                                        unhandled_tips_count.ToString(), _markNumStyle);
                                }
                            }
                            break;
                        case (uint)EventID.Capital:
                            MainUI.SetSubUI(null);
                            MainUI._capital();
                            break;
                    }
                }
            }
            else
            {
                // Cards that are not running show one of two status textures, chosen by whether
                // today is set.
                if (one.today)
                {
                    GUI.DrawTexture(_rect_container(695, 94 + starty, 166, 28), l_before.normal.background);
                }
                else
                {
                    GUI.DrawTexture(_rect_container(695, 94 + starty, 166, 28), l_end.normal.background);
                }
            }
        }
// vip
        if (Global.character_.VIPLEVEL < (int)Global.VIP.brawl_auto)
            return true;
        // Reached only when VIPLEVEL is at least Global.VIP.brawl_auto; below that the card ends
        // after its basic content.
        switch (one.id)
        {
            case (uint)EventID.Battle:
                break;
            case (uint)EventID.Brawl:
                //自动按钮(VIP大于等于指定等级显示)
                if (b_auto.Button(_canClick, _rect_container(701, 100 + starty + 5 - 85, 148, 56), string.Empty))
                {
                    // Opens the popup with the selection set to the stored Brawl level, so an
                    // earlier cancelled choice is discarded.
                    subwindow = "auto_brawl";
                    brawl_autolevel = all_events[(uint)EventID.Brawl].autolevel;
                }

                // Levels 1 and 2 draw their own state label; 0 and any other value draw none.
                switch (one.autolevel)
                {
                    case 0:
                        break;
                    case 1:
                        Label(_rect_container(345, 110 + starty, 174, 18), string.Empty, brawl_auto1_state);
                        break;
                    case 2:
                        Label(_rect_container(345, 110 + starty, 174, 18), string.Empty, brawl_auto2_state);
                        break;
                }
                break;
        }
            // Brawl alone gets a button for recovering a missed event when miss is set. miss_event
            // keeps the card so sc_getmiss can clear its flag.
            if (one.miss)
            {
                switch (one.id)
                {
                    case (uint)EventID.Battle:
                        break;
                    case (uint)EventID.Brawl:
                        if (b_miss.Button(_canClick, _rect_container(0, 90 + starty, 68, 68), string.Empty))
                        {
                            cs_miss(one.id);
                            miss_event = one;
                        }
                        break;
                }
            }

        return true;
    }

    //--------------------
    void cs_auto(uint eventid, uint level)
    {
        // The reply carries no event id, so the requested id and level are kept in fields for
        // sc_auto.
        Disable();
        game.net.data.CtoS.CSAuto_0x14f cs = new game.net.data.CtoS.CSAuto_0x14f();
        cs.eventid = eventid;
        cs.autolevel = level;

        auto_eventid = eventid;
        auto_level = level;
        RootUI.m_client.Send<game.net.data.CtoS.CSAuto_0x14f>((ushort)ProtoIndexes.CS_AUTO, cs, sc_auto);
    }
    uint auto_eventid;
    uint auto_level;
    /// <summary>
    /// A null stream only enables input and leaves the popup open. A reply with state false closes
    /// the popup without changing anything. On success the stored autolevel is updated, which the
    /// card shows on the next frame.
    /// </summary>
    void sc_auto(System.IO.MemoryStream stream, object arg)
    {
        if (null == stream)
        {
            Enable();
            return;
        }
        SCAuto_0x14f ss = JSProtoBuf.Serializer.Deserialize<SCAuto_0x14f>(stream);
        if (ss.state)
        {
            all_events[auto_eventid].autolevel = auto_level;
        }
        subwindow = string.Empty;
        Enable();
    }
    //--------------------
    void cs_miss(uint eventid)
    {
        Disable();
        game.net.data.CtoS.CSEventMiss_0x150 cs = new game.net.data.CtoS.CSEventMiss_0x150();
        cs.eventid = eventid;
        miss_eventid = eventid;
        RootUI.m_client.Send<game.net.data.CtoS.CSEventMiss_0x150>((ushort)ProtoIndexes.CS_EVENT_MISS, cs, sc_miss);
    }
    /// <summary>
    /// Event of the pending recovery, sent in the claim request and passed back to sc_getmiss as
    /// its arg.
    /// </summary>
    uint miss_eventid;
    EventState miss_event;
    void sc_miss(System.IO.MemoryStream stream, object arg)
    {
        if (null == stream)
        {
            Enable();
            return;
        }
        SCEventMiss_0x150 ss = JSProtoBuf.Serializer.Deserialize<SCEventMiss_0x150>(stream);
        if (ss.state)
        {
            // The description is the loaded base text followed by param1 and the type description
            // for each bonus. Example: two bonuses append two amount and name pairs.
            string desc = BaseUI.load_str(20238);
            foreach (var one in ss.bonus)
            {
                var tempType = Global.getTreasureTypeTemplate(one.idtreasure_type);
                desc += one.param1 + tempType.desc;
            }
            ConsumeUI cui = BaseUI.GetConsumeUI();
            // Confirming or declining routes to cs_getmiss; input stays disabled while the dialog
            // is open.
            cui.setConsume(150, (byte)ConsumeItemType.UI, new delegate_OnOK(cs_getmiss), desc, string.Empty);
        }
        else
        {
            Enable();
        }
    }
    /// <summary>
    /// When confirmed, sends the claim with miss_eventid as the callback arg; when declined,
    /// enables input again.
    /// </summary>
    void cs_getmiss(bool bOK, object[] objs)
    {
        if (bOK)
        {
            game.net.data.CtoS.CSEventGetMiss_0x151 cs = new game.net.data.CtoS.CSEventGetMiss_0x151();
            cs.eventid = miss_eventid;
            RootUI.m_client.Send<game.net.data.CtoS.CSEventGetMiss_0x151>((ushort)ProtoIndexes.CS_EVENT_GET_MISS, cs, sc_getmiss, miss_eventid);
        }
        else
        {
            Enable();
        }
    }
    void sc_getmiss(System.IO.MemoryStream stream, object arg)
    {
        if (null == stream)
        {
            Enable();
            return;
        }
        SCEventGetMiss_0x151 ss = JSProtoBuf.Serializer.Deserialize<SCEventGetMiss_0x151>(stream);
        if (ss.state)
        {
            // The miss flag is cleared only if the remembered card has the id that was sent.
            uint eventid = (uint)arg;
            if (miss_event.id == eventid)
                miss_event.miss = false;

            List<_Treasure> treasures = new List<_Treasure>(  );
            _Treasure tr = new _Treasure();
            // Subtracts the reported cost from gold; example: cost 50 adds -50.
            Global.character_.addParam("gold", 0, -(int)ss.cost);
            foreach (var one in ss.bonus)
            {
                tr = new _Treasure();
                tr.make((byte)one.idtreasure_type, one.param0, one.param1);
                treasures.Add(tr);
            }
            BattleResultUI rui = BaseUI.GetBattleResultUI();
            // Shows the rewards; ResumeUI is passed as the callback that enables this screen
            // again.
            rui.Set(rmg, string.Empty, string.Empty, 0, 0, treasures, ResumeUI);
            rui.MyLoading();
        }
        else
        {
            Enable();
        }
    }

    #endregion

    #region ResumeUI
    void ResumeUI()
    {
        EnableAll();
    }
    #endregion

    #region helper class
    /// <summary>
    /// Client copy of one event from the server. temp and icon are filled later, in sc_event and
    /// Show, and autolevel and miss change locally after successful requests.
    /// </summary>
    public class EventState
    {
        public uint id;
        public uint nexttime;
        public bool state;
        public bool today;
        public Database._event_desc temp;
        public Texture2D icon;

        public uint autolevel;
        public bool miss;

        public EventState(SCEvent_0x14e.EventState d)
        {
            this.id = d.id;
            this.nexttime = d.nexttime;
            this.state = d.state;
            this.today = d.today;

            this.autolevel = d.autolevel;
            this.miss = d.miss;
        }
    }
    #endregion
    #region 类成员区

    GUIStyle l_curbg = new GUIStyle();
    GUIStyle l_bg = new GUIStyle();
    Texture2D l_title;
    GUIStyle l_now = new GUIStyle();
    GUIStyle l_end = new GUIStyle();
    GUIStyle l_before = new GUIStyle();
    GUIStyle l_empty;
    GUIStyle brawl_auto1;
    GUIStyle brawl_auto2;
    GUIStyle brawl_auto1_state;
    GUIStyle brawl_auto2_state;
    GUIStyle brawl_auto_desc;
    GUIStyle cur_event_bg;
    GUIStyle quiz_ended;
    /// <summary>
    /// Word wrap, color and font size are set in Show.
    /// </summary>
    GUIStyle t_desc = new GUIStyle(  );
    _ButtonStyle b_join = new _ButtonStyle(  );
    _ButtonStyle b_auto = new _ButtonStyle(  );
    _ButtonStyle b_miss = new _ButtonStyle(  );
    _ButtonStyle b_check = new _ButtonStyle(  );
    _ButtonStyle b_brawl_autojoin = new _ButtonStyle(  );
    _ButtonStyle b_brawl_autoboost = new _ButtonStyle(  );

    #endregion
    #region various

    public EventUI() : base( ) {}

    Vector2 pos = new Vector2(0 , 0);
    /// <summary>
    /// Choice being edited in the auto popup: 0, 1 or 2.
    /// </summary>
    uint brawl_autolevel = 0;
    static Dictionary<string, int> eo = null;

    #endregion

    /// <summary>
    /// Registers the scroll slot; event_scrollid is 0 until this runs.
    /// </summary>
    public override void Start( )
    {
        base.Start( );
        event_scrollid = ScrollControl.RegisterInfo( );
    }
}
