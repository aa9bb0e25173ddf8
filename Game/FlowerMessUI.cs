/*
 * Shows a row of up to five notification icons near the bottom centre of the screen. Convoy
 * robbery reports come first, and unread flower events fill the remaining slots, but flowers
 * appear only in the Capital level. Show rebuilds both lists from Global.character_. Update slides
 * each icon from x 500 toward the slot target that Web_OnGUI assigns every frame. Web_OnGUI
 * handles clicks, the ignore button and the two detail popups, and RobMsgs is kept index-aligned
 * with convoy.convoyReports.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;

using JSProtoBuf;
using static game.net.tcp_client;
using game.net.data.CtoS;
using game.net.data.StoC;

public class FlowerMessUI : BaseUI
{
    public FlowerMessUI() {}
    public static bool need_show = false;

    public void ADDFM(FMUI f)
    {
        Fm.Add(f);
    }
    public void addRobMsg(RobMsg rm)
    {
        RobMsgs.Add(rm);
    }
    /// <summary>
    /// One flower-event icon. cpos is its current x inside the group and targetpos is the slot x it
    /// moves toward. arg is passed to func on click and shown in tooltips, num is the flower count,
    /// and id is the event id sent to the server.
    /// </summary>
    public class FMUI
    {
        public _ButtonStyle btn_style;
        public object arg;
        public callbackOnBtn func;
        public float cpos;
        public float targetpos;
        public int num;
        public int id;
        public FMUI(_ButtonStyle bs,int count, object a, callbackOnBtn f, int idx)
        {
            arg = a;
            num = count;
            // Starting at 500 makes a new icon slide in from the right; at 30 units per Update it
            // reaches slot 0 (x 10) after 17 frames.
            cpos = 500f;
            func = f;
            btn_style = bs;
            id = idx;
        }
        /// <summary>
        /// num and id stay 0 with this constructor.
        /// </summary>
        public FMUI(_ButtonStyle bs, object a, callbackOnBtn f)
        {
            btn_style = bs;
            arg = a;
            func = f;
            cpos = 500f;
        }
    }
    /// <summary>
    /// One convoy robbery report icon, moved from curPosX toward targetPosX the same way as FMUI;
    /// func is null for reports built in Show.
    /// </summary>
    public class RobMsg
    {
        public ConvoyReport convoyReport;
        public callbackOnBtn func;
        public float curPosX = 500f;
        public float targetPosX;
        public RobMsg(ConvoyReport _cr, callbackOnBtn f)
        {
            convoyReport = _cr;
            func = f;
        }
    }
    public override void Start()
    {
        base.Start();
        visible_count = false;
    }
    /// <summary>
    /// Queues the two asset bundles this UI draws from and starts loading them.
    /// </summary>
    public void Prep(string id)
    {
        AddAsset("ui_flowermess");
        AddAsset("zhucheng_huaban");
        CollectingStart();
        StartLoading();
    }
    protected override void Show()
    {
        base.Show();
        UnityEngine.AssetBundle _ui = BaseAsset.was.GetAsset("ui_flowermess");
        btn_flower.make(_ui, "button_xianhua");
        btn_hulue.make(_ui, "button_hulue");
        btn_ok.make(_ui, "button_queding_new");
        init_lable(_ui, "ui_xianhua1",ref xianhua1);
        init_lable(_ui, "ui_xianhua2",ref xianhua2);
        init_lable(_ui, "ui_xianhua3",ref xianhua3);
        init_lable(_ui, "ui_di",ref ui_frame);
        ui_frame.border = new RectOffset(50, 50, 50, 50);
        tex1 = _ui.Load("button_xianhua_normal") as Texture2D;
        tex2 = _ui.Load("button_youjian_normal") as Texture2D;
        btn_rob.make(_ui, "button_zhandou");
        tex3 = _ui.Load("button_zhandou_normal") as Texture2D;
        // The list is rebuilt from scratch. Only FlowerEvents not yet marked read get an icon,
        // with param as the count, name as the tooltip argument and id as the server event id.
        Fm.Clear();
        for (int i = 0; i < Global.character_.FlowerEvents.Count; i++)
        {
            if (!Global.character_.FlowerEvents[i].isread)
            {
                FMUI f = new FMUI(getbtn(), (int)Global.character_.FlowerEvents[i].param, Global.character_.FlowerEvents[i].name, CallbackOnClickPending, (int)Global.character_.FlowerEvents[i].id);
                ADDFM(f);
            }

        }
        // showFM stays false until a Capital frame draws flower icons, and it decides which
        // ignore-button branch Web_OnGUI takes.
        showFM = false;
        RobMsgs.Clear();
        // Reports are added in list order, so index i in RobMsgs matches index i in
        // convoy.convoyReports, which every later removal relies on.
        foreach (ConvoyReport cr in Global.character_.convoy.convoyReports)
        {
            RobMsg rm = new RobMsg(cr, null);
            addRobMsg(rm);
        }
        replayBtn.make(_ui, "button_chongbo");
        closeBtn.make(_ui, "button_guanbi");
        Enable();
        Visible();
    }
    /// <summary>
    /// Tooltip strings carry the icon index after a prefix, e.g. "flowermess:2" describes the third
    /// Fm entry. Flower-style icons show the sender and count, and other icons show only their
    /// argument.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        TooltipUI tooltip = GetTooltipUI();
        if(tip.StartsWith("flowermess:"))
        {
            string count = tip.Substring("flowermess:".Length);
            int i = int.Parse(count);
            if (i < Fm.Count)
            {
                if(Fm[i].btn_style == btn_flower)
                {
                    string content = load_str(20242, Fm[i].arg.ToString(), Fm[i].num);
                    tooltip.ShowTooltipContent(string.Empty, content, 250, _fontSize);
                }
                else
                {
                    string content = load_str(20243, Fm[i].arg.ToString());
                    tooltip.ShowTooltipContent(string.Empty, content, 250, _fontSize);
                }
            }
        }
        else if(tip.StartsWith("robMsg:"))
        {
            int i = int.Parse(tip.Replace("robMsg:", string.Empty));
            tooltip.ShowTooltipContent(string.Empty, load_str(20846, RobMsgs[i].convoyReport.other_name), 250, _fontSize);
        }
    }
    void Update()
    {
        if (Fm.Count > 0)
        {
            for (int i = 0; i < Fm.Count; i++) {
                // Moves at most 30 units per frame, so a change of slot animates over several
                // frames instead of jumping.
                Fm[i].cpos = Mathf.MoveTowards(Fm[i].cpos, Fm[i].targetpos, 30);
            }
        }
        for (int i = 0; i < RobMsgs.Count; i++)
        {
            RobMsgs[i].curPosX = Mathf.MoveTowards(RobMsgs[i].curPosX,RobMsgs[i].targetPosX,30);
        }
    }
    protected override void Web_OnGUI()
    {
        GUI.depth = UIDepth_Main2;
        my_enabled = IsEnable();
        // Example: on a 1280x720 screen the group starts at x 520 and y 520, or at y 420 in the
        // Convoy level where setpos_add is 100.
        int xadd = Screen.width / 2 - 120;
        int setpos_add = 0;
        if (BaseAsset.lds.GetCurUI() != null)
        {
            if (BaseAsset.lds.GetCurUI().LevelID == "Convoy")
            {
                setpos_add = 100;
            }
        }
        int yadd = Screen.height - (200 + setpos_add);
        if (BaseAsset.lds != null && BaseAsset.lds.GetCurUI() != null)
            if (BaseAsset.lds.IsBattling() || BaseAsset.lds.GetCurUI().LevelID == "SealDevil")  //战斗中或者封魔中都不显示提示菜单
                return;

        BeginGroup(_rect(xadd, yadd, Screen.width, 150));
        // Rob reports take the first slots, capped at five; slot i aims for x i*55+10, i.e. 10,
        // 65, 120 and so on.
        for (int i = 0; i < Math.Min(5, RobMsgs.Count); i++)
        {
            RobMsgs[i].targetPosX = i * 55 + 10;
            if (btn_rob.Button(IsEnable(), _rect(RobMsgs[i].curPosX, 45, 48, 48), new GUIContent(string.Empty, "robMsg:" + i.ToString())))
            {
                // The server delete is sent at once, but the local entry stays until the popup
                // opened through rm and idx is closed.
                idx = i;
                rm = true;
                List<UInt64> lists = new List<ulong>();
                lists.Add(RobMsgs[i].convoyReport.idbattle_report);
                cs_convoy_del_report(lists);
                BaseUI.GetRootUI()._drawBubble(_rect(xadd + RobMsgs[i].curPosX, yadd + 20, 55, 55), tex3, 0.5f);
            }
        }
        // Free slots left for flowers: with 2 reports remain is 3, and with 5 or more it is 0.
        remain = 5 - RobMsgs.Count > 0 ? 5 - RobMsgs.Count : 0;
        if (BaseAsset.lds.GetCurUI() != null && BaseAsset.lds.GetCurUI().LevelID == "Capital" && Fm.Count > 0)
        {
            showFM = true;
            for (int i = 0; i < Math.Min(Fm.Count,remain); i++)
            {
                // Flowers continue after the reports, so with remain 3 they target slots 2, 3 and
                // 4, at x 120, 175 and 230.
                Fm[i].targetpos = (5 - remain + i) * 55 + 10;
                if (Fm[i].btn_style.Button(IsEnable(), _rect(Fm[i].cpos, 45, 48, 48), new GUIContent(string.Empty, "flowermess:" + i.ToString())))
                {
                    Fm[i].func(Fm[i].arg);
                    if ((Fm[i].btn_style == btn_flower))//点击的是鲜花图标
                    {
                        temps = Fm[i].arg.ToString();
                        fc = true;
                        tempa = Fm[i].num;
                        // The icon is not removed here; sc_buddy_click_flower removes it and marks
                        // the event read only when the server answers OK.
                        cs_buddy_click_flower((uint)Fm[i].id);
                        BaseUI.GetRootUI()._drawBubble(_rect(xadd + Fm[i].cpos, yadd + 20, 55, 55), tex1, 0.5f);
                    }
                    else
                    {
                        BaseUI.GetRootUI()._drawBubble(_rect(xadd + Fm[i].cpos, yadd + 20, 55, 55), tex2, 0.5f);
                        // Icons with any other style are dropped immediately, with no server call.
                        Fm.Remove(Fm[i]);
                    }
                }
            }
            
        }
        // Once showFM is set, the ignore button clears every report and the visible flowers. It is
        // offered only when at least two icons exist in total.
        if (showFM && RobMsgs.Count<5)
        {
            if (Fm.Count + RobMsgs.Count > 1 && btn_hulue.Button(IsEnable(),_rect(10, 20, 80, 22), string.Empty))
            {
                List<UInt64> lists = new List<ulong>();
                for (int i = 0; i < RobMsgs.Count; i++)
                {
                    lists.Add(RobMsgs[i].convoyReport.idbattle_report);
                }
                cs_convoy_del_report(lists);
                RobMsgs.RemoveRange(0, RobMsgs.Count);
                Global.character_.convoy.convoyReports.RemoveRange(0, Global.character_.convoy.convoyReports.Count);
                rm = false;
                // Only the flowers that had a visible slot are removed, and their matching
                // FlowerEvents are marked read.
                int count = Math.Min(remain, Fm.Count);
                for (int i = 0; i < count; i++)
                {
                    foreach (EventTimeline etc in Global.character_.FlowerEvents)
                    {
                        if (etc.id == (uint)Fm[i].id)
                        {
                            etc.isread = true;
                            break;
                        }
                    }
                }
                Fm.RemoveRange(0, count);
                SCBuddyIgnoreAll_0x35A scbi = new SCBuddyIgnoreAll_0x35A();
                RootUI.m_client.Send((ushort)game.net.opc.CLY_BUDDY_IGNORE_ALL, scbi);
            }
        }
        else if (RobMsgs.Count > 1 && btn_hulue.Button(IsEnable(), _rect(10, 20, 80, 22), string.Empty))
        {
            int max = RobMsgs.Count > 5 ? 5 : RobMsgs.Count;
            List<UInt64> lists = new List<ulong>();
            for (int i = 0; i < max; i++)
            {
                lists.Add(RobMsgs[i].convoyReport.idbattle_report);
            }
            cs_convoy_del_report(lists);
            RobMsgs.RemoveRange(0, max);
            Global.character_.convoy.convoyReports.RemoveRange(0, max);
            rm = false;
        }
        EndGroup();
        // Drawn after EndGroup, once every icon click of this frame has updated fc, temps, rm and
        // idx.
        DrawClickFlower(temps);
        if (rm)
        {
            DrawClickRob(idx);
        }
        my_enabled = true;
        //remove
        foreach (int idx in removeList.Values)
        {
            RobMsgs.RemoveAt(idx);
            Global.character_.convoy.convoyReports.RemoveAt(idx);
        }
        removeList.Clear();
        drawTooltips();
    }


    /// <summary>
    /// Draws the flower popup while fc is set: the sender name in green, with the count text placed
    /// right after the name's measured width. Counts 1, 9 and 99 pick xianhua1, xianhua2 and
    /// xianhua3, and any other count shows only the name. OK clears fc.
    /// </summary>
    void DrawClickFlower(string name)
    {
        if (fc)
        {
            BeginGroup(_rectC(169, 68, 338, 136));
            Label(_rect(0, 0, 338, 136), string.Empty, ui_frame);
            Vector2 v = _textLeft.CalcSize(new GUIContent(name));
            Label(_rect(143, 45, v.x, 15), name,
                _textLeft, _clrGreen);
            switch (tempa)
            {
                case 1:
                    Label(_rect(10, 10, 132, 132), string.Empty, xianhua1);
                    Label(_rect(143 + v.x, 45, 162, 15), load_str(20244, tempa), _textLeft, _clrWhite);
                    break;
                case 9:
                    Label(_rect(10, 10, 132, 132), string.Empty, xianhua2);
                    Label(_rect(143 + v.x, 45, 162, 15), load_str(20244, tempa), _textLeft, _clrWhite);
                    break;
                case 99:
                    Label(_rect(10, 10, 132, 132), string.Empty, xianhua3);
                    Label(_rect(143 + v.x, 45, 162, 15), load_str(20244, tempa), _textLeft, _clrWhite);
                    break;
            }
            if (btn_ok.Button(IsEnable(), _rect(176, 80, 98, 30), string.Empty))
            {
                fc = false;
            }
            EndGroup();
        }
    }
    /// <summary>
    /// Shows the report at RobMsgs[idx] with the other player's name and money. Replay hands the
    /// report to the ConvoyUI component found at /Convoy/ConvoyUI. Both buttons queue idx in
    /// removeList and close the popup.
    /// </summary>
    public void DrawClickRob(int idx)
    {
        if (rm)
        {
            ss.setParams(200, 200, _fontSize);
            ss.makes_string(load_str(20827, RobMsgs[idx].convoyReport.other_name, RobMsgs[idx].convoyReport.money), _textNLeft);
            BeginGroup(_rectC(150, 80, 300, 160));
            GUI.Box(_rect(0, 0, 300, 160), string.Empty, normalStyle);
            Label(_rect(0, 0, 300, 160), string.Empty, ui_frame);
            ss.draw(_rect(80, 50, 200, 200),_textNLeft);
            if (replayBtn.Button(true, _rect(40,110,98,30), string.Empty))
            {
                GameObject.Find("/Convoy/ConvoyUI").GetComponent<ConvoyUI>().CheckReport(RobMsgs[idx].convoyReport);
                removeList.Add(idx, idx);
                rm = false;
            }
            if (closeBtn.Button(true, _rect(160,110,98,30), string.Empty))
            {
                removeList.Add(idx, idx);
                rm = false;
            }
            EndGroup();
        }
    }

    /// <summary>
    /// The event id is passed as the callback argument so the reply handler knows which event it
    /// answers.
    /// </summary>
    public void cs_buddy_click_flower(uint id)
    {
        CSBuddyClickFlower_0x359 cmp = new CSBuddyClickFlower_0x359();
        cmp.eventid = id;
        RootUI.m_client.Send((ushort)game.net.opc.CLY_BUDDY_CLICK_FLOWER, cmp, sc_buddy_click_flower, id);
    }
    /// <summary>
    /// All ids go in a single request.
    /// </summary>
    public void cs_convoy_del_report(List<UInt64> idlist)
    {
        CSConvoyDelReport_0x375 cmp = new CSConvoyDelReport_0x375();
        foreach (UInt64 id in idlist)
            cmp.idlist.Add(id);
        RootUI.m_client.Send((ushort)game.net.opc.CLY_CONVOY_DEL_REPORT, cmp);
    }
    /// <summary>
    /// A null stream changes nothing. An OK reply marks the matching FlowerEvents entry read and
    /// removes the first icon with that id. Any other result leaves the icon in place.
    /// </summary>
    public void sc_buddy_click_flower(MemoryStream stream, object arg)
    {
        if (stream == null)
            return;
        uint id = (uint)arg;
        SCBuddyClickFlower_0x359 scbc = Serializer.Deserialize<SCBuddyClickFlower_0x359>(stream);
        if (scbc.operate == SCBuddyClickFlower_0x359.Operate.OK)
        {
            foreach (EventTimeline etc in Global.character_.FlowerEvents)
            {
                if (etc.id == id)
                {
                    etc.isread = true;
                    break;
                }
            }
            for (int i = 0; i < Fm.Count; i++)
            {
                if (Fm[i].id == id)
                {
                    Fm.Remove(Fm[i]);
                    break;
                }
            }
        }
    }
    public delegate void callbackOnBtn(object arg);
    /// <summary>
    /// Click callback given to every flower icon built in Show; arg is the sender name.
    /// </summary>
    public void CallbackOnClickPending(object arg)
    {
        DrawClickFlower((string)arg);
    }
    /// <summary>
    /// Name and count of the last clicked flower, kept across frames for the popup.
    /// </summary>
    string temps = string.Empty;
    int tempa;


    /// <summary>
    /// Icons for unread flower events in display order; only the first remain entries are drawn.
    /// </summary>
    List<FMUI> Fm = new List<FMUI>();
    public List<RobMsg> RobMsgs = new List<RobMsg>();
    /// <summary>
    /// Indices of reports to drop after the current OnGUI pass, applied and cleared at its end.
    /// </summary>
    Dictionary<int, int> removeList = new Dictionary<int, int>();
    bool showFM;
    Texture2D tex1;
    Texture2D tex2;
    Texture2D tex3;

    bool fc = false;
    GUIStyle xianhua1 = new GUIStyle();
    GUIStyle xianhua2 = new GUIStyle();
    GUIStyle xianhua3 = new GUIStyle();
    GUIStyle ui_frame = new GUIStyle();
    _ButtonStyle btn_hulue = new _ButtonStyle();
    _ButtonStyle btn_flower = new _ButtonStyle();
    _ButtonStyle btn_rob = new _ButtonStyle();
    _ButtonStyle btn_ok = new _ButtonStyle();
    int idx;
    /// <summary>
    /// Slots left for flowers after rob reports, recomputed each OnGUI frame.
    /// </summary>
    int remain = 5;
    /// <summary>
    /// While set, the rob popup for report idx is drawn.
    /// </summary>
    bool rm;
    _ButtonStyle replayBtn = new _ButtonStyle();
    _ButtonStyle closeBtn = new _ButtonStyle();
    ScenarioSection ss = new ScenarioSection();
    /// <summary>
    /// Returns the style that marks an icon as a flower; drawTooltips and Web_OnGUI compare icon
    /// styles against it by reference.
    /// </summary>
    public _ButtonStyle getbtn()
    {
        return btn_flower;
    }
};
