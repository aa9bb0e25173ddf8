/*
 * Runs a twelve-slot festival prize wheel for one lottery id. MyLoading records the id and queues
 * the bundle, and Show loads the styles and builds the item list from the character's lottery
 * state. Web_OnGUI draws the slots and the draw and refresh buttons, and sends draw or refresh
 * requests, each guarded by the shared send flag. When a draw reply arrives,
 * sc_festival_nation_lottery_draw either starts the spin animation that Update advances frame by
 * frame, or shows the prize at once if it was the last item. When the spin stops, Update sets
 * m_lotend, and the next Web_OnGUI shows the prize and commits the new state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using UnityEngine;
using Database;
using game.net.data.StoC;
using static game.net.tcp_client;
using game.net.data.CtoS;

public class FestivalLotteryUI : BaseUI
{
    GUIStyle ui_choujiang_di1 = new GUIStyle();
    GUIStyle ui_choujiang_icondi1 = new GUIStyle();
    _ButtonStyle button_guanbi = new _ButtonStyle();
    _ButtonStyle button_choujiang = new _ButtonStyle();
    GUIStyle ui_choujiang_zi = new GUIStyle();
    GUIStyle ui_choujiang_50 = new GUIStyle();
    GUIStyle ui_choujiang_icondi2 = new GUIStyle();
    _ButtonStyle button_shuaxin = new _ButtonStyle();
    GUIStyle ui_choujiang_icondi_lan = new GUIStyle();
    GUIStyle ui_choujiang_icondi_lv = new GUIStyle();
    GUIStyle ui_choujiang_icondi_zi = new GUIStyle();
    GUIStyle ui_choujiang_icondi_huoqu = new GUIStyle();
    GUIStyle ui_choujiang_icondi_cheng = new GUIStyle();
    GUIStyle ui_choujiang_icondi_light = new GUIStyle();

    /// <summary>
    /// Top spin speed in slots per second. It drives both the fixed-speed run-in and the start of
    /// the deceleration.
    /// </summary>
    const float v0 = 20f;
    const float rotspeed = 100;
    bool m_lotting;
    float m_lottime;
    int m_targetItem;
    float m_dacc;
    bool m_lotend;
    float m_rotAngle;
    /// <summary>
    /// Screen offsets of the 12 slots, laid out clockwise in a circle around the wheel centre. A
    /// slot index here matches the index into state.item and m_itemlist.
    /// </summary>
    static Vector2[] arrPos = new Vector2[]{new Vector2(161,6.0f),
        new Vector2(239,28.0f),
        new Vector2(296,85.0f),
        new Vector2(317,163.0f),
        new Vector2(296,241.0f),
        new Vector2(239,298.0f),
        new Vector2(161,319.0f),
        new Vector2(83,298.0f),
        new Vector2(26,241.0f),
        new Vector2(5,163.0f),
        new Vector2(26,85.0f),
        new Vector2(83,28.0f)
    };



    /// <summary>
    /// Index of the highlighted slot; -1 means no highlight.
    /// </summary>
    int m_curItem = -1;

    /// <summary>
    /// Distance in slots of the first, fixed-speed phase of a spin, i.e. two full laps. It is reset
    /// to 24 when a spin ends.
    /// </summary>
    double m_countdown = 24;

    string start_end_time_str = string.Empty;

    void Update()
    {
        // Rotates the glow behind quality-5 items at 100 degrees per second, whether or not a spin
        // is running.
        m_rotAngle -= rotspeed * Time.deltaTime;

        if (m_lotting)
        {
            if (m_countdown > 0)
            {
                // m_countdown never exceeds 24, so 24.0 / m_countdown is at least 1 and the cap
                // keeps v at v0. The run-in therefore covers 24 slots in 1.2 seconds.
                double v = 24.0 / m_countdown * v0;
                if (v > v0)
                    v = v0;
                m_countdown -= v * Time.deltaTime;
                if (m_countdown > 0)
                    m_curItem = (int)(24.0 - m_countdown) % 12;
                else
                    m_curItem = 0;

            }
            else {
                // Second phase: uniform deceleration from v0 by m_dacc, with m_lottime reset to 0
                // when the draw reply started the spin.
                m_lottime += Time.deltaTime;
                double v = (v0 - m_dacc * m_lottime);
                if (v < 0)
                {
                    // When speed drops below zero, the total braking distance is v0²/(2·m_dacc).
                    // m_dacc was chosen so that this equals the value ac from the draw reply, so
                    // the wheel stops on the server's chosen slot.
                    double d = (v0 * v0 / 2.0f / m_dacc);
                    m_curItem = (int)d % 12;
                    m_lotting = false;
                    m_lotend = true;

                    m_countdown = 24;
                }
                else
                {
                    // Distance travelled under constant deceleration: the mean of the start and
                    // current speeds times the elapsed time.
                    double _d = ((v0 + v) / 2) * m_lottime;
                    m_curItem = (int)_d % 12;
                }
            }
        }
    }

    UInt32 lottery_id;
    public void MyLoading(UInt32 id)
    {
        lottery_id = id;
        // Shows the sub loading indicator; Show hides it again once the bundle is available.
        BaseAsset.lds.Visible_sub();
        AddAsset("ui_festivallottery");
        CollectingStart();
        StartLoading();
    }
    bool send = false;
    protected override void Show()
    {
        AssetBundle ab = BaseAsset.was.GetAsset("ui_festivallottery");
        if (ab == null)
            return;
        // Tells other components to stop handling mouse-down while this window is open.
        // DontRequireReceiver avoids an error when no listener exists.
        BroadcastMessage("DisableMouseDown", SendMessageOptions.DontRequireReceiver);
        base.Show();
        rmg.ToEnable();
        GUI.enabled = true;
        BaseAsset.lds.Hide();


        ui_choujiang_di1.normal.background = ab.Load("ui_choujiang_di1") as Texture2D;
        ui_choujiang_icondi1.normal.background = ab.Load("ui_choujiang_icondi1") as Texture2D;
        button_guanbi.make(ab, "button_guanbi");
        button_choujiang.make(ab, "button_choujiang");
        ui_choujiang_zi.normal.background = ab.Load("ui_choujiang_zi1") as Texture2D;
        ui_choujiang_zi.active.background = ab.Load("ui_choujiang_zi2") as Texture2D;
        ui_choujiang_50.normal.background = ab.Load("ui_choujiang_50") as Texture2D;
        button_shuaxin.make(ab, "button_shuaxin");
        ui_choujiang_icondi2.normal.background = ab.Load("ui_choujiang_icondi2") as Texture2D;

        ui_choujiang_icondi_lan.normal.background = ab.Load("ui_choujiang_icondi_lan") as Texture2D;
        ui_choujiang_icondi_lv.normal.background = ab.Load("ui_choujiang_icondi_lv") as Texture2D;
        ui_choujiang_icondi_zi.normal.background = ab.Load("ui_choujiang_icondi_zi") as Texture2D;
        ui_choujiang_icondi_cheng.normal.background = ab.Load("ui_choujiang_icondi_cheng") as Texture2D;
        ui_choujiang_icondi_huoqu.normal.background = ab.Load("ui_choujiang_icondi_huoqu") as Texture2D;
        ui_choujiang_icondi_light.normal.background = ab.Load("ui_choujiang_icondi_light") as Texture2D;

        // Clears any pending result and the request guard each time the window is shown.
        m_lotend = false;
        send = false;
        Visible();
        makeItemList();
    }

    List<_Treasure> m_itemlist = new List<_Treasure>();
    /// <summary>
    /// Rebuilds m_itemlist from the current state for lottery_id and queues each item's icon.
    /// AssetLoaded fills the textures in later. It also builds the start and end time text using
    /// format string 21406 inside message 21405. With no state, the list is left empty.
    /// </summary>
    private void makeItemList()
    {
        FestivalLotteryState state = Global.character_.festival_lottery.getFestivalLotteryState(lottery_id);
        m_itemlist.Clear();
        if (state != null)
        {
            for (int i = 0; i < state.item.Count; i++)
            {
                _Treasure tc = new _Treasure();
                tc.make(state.item[i].item);

                AddAssetSub(tc.getIconName());
                m_itemlist.Add(tc);
            }
            StartLoadingSub();

            string fmt = load_str(21406);
            start_end_time_str = format(21405, TimeUtil.Timestamp2DateTimeString(state.start_timestamp, fmt), TimeUtil.Timestamp2DateTimeString(state.end_timestamp, fmt));
        }
    }

    _Treasure m_tempTreasure = new _Treasure();
    FestivalLotteryState m_tempstate;
    UInt32 m_result;

    protected override void Web_OnGUI()
    {

        FestivalLotteryState state = Global.character_.festival_lottery.getFestivalLotteryState(lottery_id);
        // The lottery can disappear while the window is open, so the sub UI is closed instead of
        // drawing.
        if (state == null) { MainUI.SetSubUI(null); return; }



        BeginGUI(767, 418, UIDepth_Sub);

        Label(_rect(0, 0, 767, 418), string.Empty, ui_choujiang_di1);

        // Stays true only while no untaken slot has been seen. It ends up false when at least one
        // prize remains, and this enables the draw button.
        bool bouble = true;
        for (int i = 0; i < arrPos.Length; i++)
        {
            Vector2 pos = arrPos[i];
            Label(_rect(pos.x, pos.y, 92, 92), string.Empty, ui_choujiang_icondi1);

            if (i < m_itemlist.Count)
            {
                if (m_itemlist[i].texIcon != null)
                {
                    GUI.DrawTexture(_rect(pos.x + 23, pos.y + 23, 46, 46), m_itemlist[i].texIcon);
                }

                // An invisible label that carries the tooltip key "item<i>". drawTooltips parses
                // the index back out of it.
                GUI.Label(_rect(pos.x + 23, pos.y + 23, 46, 46), new GUIContent(string.Empty, "item" + i), normalStyle);

                GUIStyle st = null;

                // The quality picks the frame: 2, 3, 4 and 5 each have their own style, and any
                // other value draws no frame.
                switch (state.item[i].quality)
                {
                    case 2:
                        {
                            st = ui_choujiang_icondi_lv;
                        }
                        break;
                    case 3:
                        {
                            st = ui_choujiang_icondi_lan;
                        }
                        break;

                    case 4:
                        {
                            st = ui_choujiang_icondi_zi;
                        }
                        break;
                    case 5:
                        {
                            st = ui_choujiang_icondi_cheng;
                        }
                        break;

                };

                if (st != null)
                    Label(_rect(pos.x + 23, pos.y + 23, 46, 46), string.Empty, st);




                if (state.item[i].quality == 5) // 橙色
                {
                    Rect r = _rect(pos.x, pos.y, 92, 92);
                    Matrix4x4 m = GUI.matrix;
                    // Rotation is applied through GUI.matrix around the slot centre. The matrix is
                    // saved first and restored after the label, so later controls are not rotated.
                    GUIUtility.RotateAroundPivot(m_rotAngle, new Vector2(r.x + r.width / 2.0f, r.y + r.height / 2.0f));
                    Label(_rect(r.x, r.y, r.width, r.height), string.Empty, ui_choujiang_icondi_light);

                    GUI.matrix = m;
                }



            }

            // This check reads state.item[i] for every one of the 12 positions, not only those in
            // m_itemlist.
            if (state.item[i].taken)
            {
                Label(_rect(pos.x + 19, pos.y + 24, 54, 43), string.Empty, ui_choujiang_icondi_huoqu);
            }
            else
            {
                if (bouble) bouble = false;

                // The highlight is drawn only on untaken slots, so during a spin it is hidden
                // while passing over slots already won.
                if (i == m_curItem)
                    Label(_rect(pos.x - 10, pos.y - 10, 112, 112), string.Empty, ui_choujiang_icondi2);
            }


        }


        // Enabled only when a prize remains and no spin is running or waiting to be shown.
        if (button_choujiang.Button(!bouble && !m_lotting && !m_lotend, _rect(420, 260, 158, 40), string.Empty))
        {
            int counter = 0;
            for (int i = 0; i < state.item.Count; i++) if (!state.item[i].taken) counter++;

            if (counter > 0)
            {

                // When draw_times is 0 the draw is free and goes straight to the server. Otherwise
                // the window is disabled and the consume dialog asks for 50. GoldOK then either
                // sends the draw or re-enables the window.
                if (Global.character_.festival_lottery.lottery_dict[lottery_id].draw_times == 0)
                {
                    cs_festival_nation_lottery_draw();
                }
                else
                {
                    Disable();
                    GetConsumeUI().setConsume(50, (byte)67, GoldOK);
                }
            }
            else
            {
                // With nothing left to draw, the message depends on whether a refresh is still
                // available.
                if (state.refresh_times_left > 0)
                    GetMessageBox().setMessage(string.Empty, load_str(21236), rmg);
                else
                    GetMessageBox().setMessage(string.Empty, load_str(21237), rmg);
            }
        }

        if (button_shuaxin.Button(!m_lotting && !m_lotend, _rect(146, 227, 116, 40), string.Empty))
        {
            if (state.refresh_times_left > 0)
            {
                cs_festival_nation_lottery_refresh();
            }
            else
            {
                GetMessageBox().setMessage(string.Empty, load_str(21237), rmg);
            }
        }

        Label(_rect(170, 203, 70, 22), load_str(470, Global.character_.festival_lottery.lottery_dict[lottery_id].refresh_times_left), _textCenter, _clrWhite);


        OutlinedLabel(_rect(409, 199, 189, 18), start_end_time_str, _textCenter, _clrWhite);

        if (Global.character_.festival_lottery.lottery_dict[lottery_id].draw_times == 0)
        {
            // The returned click of these GUI.Button calls is ignored; they only draw the label
            // art. It is shifted right when the cost icon sits beside it.
            GUI.Button(_rect(454, 267, 89, 28), string.Empty, ui_choujiang_zi);
            OutlinedLabel(_rect(415, 314, 144, 18), load_str(21235), _textCenter, _clrCyanDark);
        }
        else
        {
            Label(_rect(430, 271, 38, 21), string.Empty, ui_choujiang_50);
            GUI.Button(_rect(465, 267, 89, 28), string.Empty, ui_choujiang_zi);
        }

        // m_lotend is consumed once here after Update stops the wheel. The new state is stored
        // only now, so the won slot does not show as taken while the wheel is still spinning.
        if (m_lotend)
        {
            m_lotend = false;
            List<_Treasure> _bonus = new List<_Treasure>();
            _bonus.Add(m_tempTreasure);
            // Result 1 shows the won item in the result window, and its callback ResumeUI clears
            // the highlight and unlocks the UI. Result 5 only shows message 21242.
            if (m_result == 1)
            {
                BattleResultUI brui = GetBattleResultUI();
                brui.Set(rmg, string.Empty, string.Empty, 0, 0, _bonus, ResumeUI);
                brui.MyLoading();
            }
            else if (m_result == 5)
            {
                GetMessageBox().setMessage(string.Empty, load_str(21242), rmg);
            }
            Global.character_.festival_lottery.lottery_dict[lottery_id] = m_tempstate;
        }



        if (button_guanbi.Button(true, _rect(705, 61, 27, 32), string.Empty))
        {
            MainUI.SetSubUI(null);
        }


        EndGUI();



    }

    void GoldOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            cs_festival_nation_lottery_draw();
        }
        else
        {
            Enable();
        }
    }

    void ResumeUI()
    {
        // Clears the highlight left on the winning slot before unlocking the UI.
        m_curItem = -1;
        EnableAll();//resume
    }

    protected override void AssetLoaded(string AssetName)
    {
        // Every item whose icon name matches gets the texture, so items sharing an icon are all
        // filled by one load.
        foreach (var tc in m_itemlist)
        {
            if (AssetName == tc.getIconName())
            {
                tc.setTexIcon(LoadTexture(AssetName));
            }
        }
    }

    public void cs_festival_nation_lottery_draw()
    {
        // send blocks a second draw or refresh request until a reply, or a null stream, resets it.
        if (!send)
        {
            send = true;
            CSFestivalLotteryDraw_0x291 cs = new CSFestivalLotteryDraw_0x291();
            cs.id = lottery_id;
            RootUI.m_client.Send((UInt16)0x291, cs, sc_festival_nation_lottery_draw);
        }
    }
    public void sc_festival_nation_lottery_draw(MemoryStream stream, System.Object arg)
    {
        send = false;
        // A null stream means no usable reply. The window is re-enabled, undoing any Disable from
        // the paid-draw path.
        if (stream == null) { Enable(); return; }

        SCFestivalLotteryDraw_0x291 sc = JSProtoBuf.Serializer.Deserialize<SCFestivalLotteryDraw_0x291>(stream);

        if (sc.result == 1 || sc.result == 5)
        {
            Global.character_.gold -= sc.gold_cost;
            drawStateBubble("gold-" + sc.gold_cost);

            //check if last item

            int counter = 0;
            var tc = Global.character_.festival_lottery.lottery_dict[lottery_id];
            for (int i = 0; i < tc.item.Count; i++)
            {

                if (!tc.item[i].taken) counter++;
            }


            m_result = sc.result;

            if (counter > 1)
            {
                m_tempstate = sc.new_state;

                m_targetItem = (int)sc.draw_index[0];
                if (sc.result == 1)
                {
                    m_tempTreasure.make(sc.bonuses.bonuses[0]);
                    // Clears the previous icon so the old texture is not shown for the new prize.
                    m_tempTreasure.setTexIcon(null);
                }


                System.Random rd = new System.Random();
                // rd.Next(0,1) always returns 0, so ac is 72 + target plus a fraction below 1,
                // i.e. six laps plus the target slot. For example, target 7 with fraction 0.4
                // gives ac 79.4, m_dacc ≈ 2.52 and a stop after about 7.9 s at (int)79.4 % 12 = 7.
                float ac = (float)rd.NextDouble() + (rd.Next(0,1) + 6) * 12 + m_targetItem;
                m_dacc = (v0 * v0 / 2.0f) / ac;
                m_curItem = 0;
                m_lottime = 0;
                m_lotting = true;
            }
            else
            {
                if (sc.result == 1)
                {
                    List<_Treasure> _bonus = new List<_Treasure>();
                    _Treasure treasure = new _Treasure();
                    treasure.make(sc.bonuses.bonuses[0]);
                    _bonus.Add(treasure);
                    BattleResultUI brui = GetBattleResultUI();
                    brui.Set(rmg, string.Empty, string.Empty, 0, 0, _bonus, ResumeUI);
                    brui.MyLoading();
                }
                else if (sc.result == 5)
                {
                    GetMessageBox().setMessage(string.Empty, load_str(21242), rmg);
                }
                // With no spin, the new state is committed immediately rather than through
                // m_lotend.
                Global.character_.festival_lottery.lottery_dict[lottery_id] = sc.new_state;
            }

        }
        else
        {
            Enable();
        }
    }


    public void cs_festival_nation_lottery_refresh()
    {

        if (!send)
        {
            send = true;
            CSFestivalLotteryRefresh_0x292 cs = new CSFestivalLotteryRefresh_0x292();
            cs.id = lottery_id;
            RootUI.m_client.Send((UInt16)0x292, cs, sc_festival_nation_lottery_refresh);
        }


    }

    public void sc_festival_nation_lottery_refresh(MemoryStream stream, System.Object arg)
    {
        send = false;
        // No Disable precedes a refresh, so a null reply only has to clear the guard.
        if (stream == null) return;

        SCFestivalLotteryRefresh_0x292 sc = JSProtoBuf.Serializer.Deserialize<SCFestivalLotteryRefresh_0x292>(stream);
        if (sc.result == 1)
        {
            Global.character_.festival_lottery.lottery_dict[lottery_id] = sc.new_state;
            // Rebuilding the list picks up the new items and queues their icons.
            makeItemList();
        }
    }

    public override void drawTooltips(string tip)
    {
        TooltipUI tt = GetTooltipUI();

        if (tip.Contains("item"))
        {
            string hash = tip.Replace("item", string.Empty);
            int idx = int.Parse(hash);
            _Treasure tc = m_itemlist[idx];
            tc.PrepTooltip();
            return;
        }
    }
}
