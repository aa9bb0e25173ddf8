/*
 * Shows a panel for one of three nation events. MyLoading sends a CSCrossNationEvent_0x61C
 * request, records which event to show and queues the ui_nationevent bundle. Show then pulls its
 * textures from that bundle and builds the kill-threshold lists from nation_event_bonus templates.
 * Phone_OnGUI redraws every frame from Global.nation_ state: the countdown bar, the section chosen
 * by eventid, and the personal kill progress section shared by all three events. The kaijiangkuotu
 * section calls setBonus each frame, so the per-phase and final reward fields follow the current
 * phases.
 */
using UnityEngine;
using game.net.data.StoC;
using System.Collections.Generic;
using game.net;

public class NationEventUI : BaseUI {

    /// <summary>
    /// Event number set by MyLoading. It picks the title texture, the description style and the
    /// section drawn, so it must be 1 to 3 to index the three-entry arrays.
    /// </summary>
    private int eventid;

    /// <summary>
    /// Titles ui_biaoti_1 to ui_biaoti_3, one per event, indexed by eventid - 1.
    /// </summary>
    private Texture2D[] texTitle = new Texture2D[3];

    private GUIStyle[] ui_shuoming = new GUIStyle[3];
    private GUIStyle ui_zi_shengyushijian = new GUIStyle();
    private GUIStyle ui_huodongshijian = new GUIStyle();
    private GUIStyle ui_zi_gerengongxian = new GUIStyle();
    private GUIStyle ui_jindutiao1 = new GUIStyle();
    private GUIStyle ui_jindutiao2 = new GUIStyle();
    private GUIStyle ui_jindutiao3 = new GUIStyle();
    private GUIStyle ui_zi_shadishu = new GUIStyle();
    private GUIStyle ui_zi_zhangong = new GUIStyle();
    private GUIStyle ui_zi_huodongweikaishi = new GUIStyle();
    private GUIStyle ui_zi_huodongyijieshu = new GUIStyle();
    private GUIStyle ui_bg_gongshouchengchi = new GUIStyle();
    private GUIStyle ui_yizhanling = new GUIStyle();
    private GUIStyle ui_weizhanling = new GUIStyle();
    private GUIStyle ui_jiaozhanzhong = new GUIStyle();
    private GUIStyle ui_icon_jiaozhan = new GUIStyle();
    private GUIStyle ui_weidacheng = new GUIStyle();
    private GUIStyle ui_yidacheng = new GUIStyle();
    private _ButtonStyle btnFindCity = new _ButtonStyle();

    private GUIStyle ui_bg_kaijiangkuotu1 = new GUIStyle();
    private GUIStyle ui_bg_kaijiangkuotu12 = new GUIStyle();
    /// <summary>
    /// Phase labels ui_zi_1jieduan to ui_zi_4jieduan, indexed directly by event_phase, so the phase
    /// is expected to be 0 to 3.
    /// </summary>
    private GUIStyle[] stepSty = new GUIStyle[4];
    private GUIStyle ui_zi_jinxingzhong = new GUIStyle();
    private GUIStyle ui_zi_weikaishi = new GUIStyle();
    private GUIStyle ui_zi_zhanli = new GUIStyle();
    private GUIStyle ui_bg_zhanshadijun = new GUIStyle();
    private GUIStyle ui_jindutiao4 = new GUIStyle();
    private GUIStyle ui_jindutiao5 = new GUIStyle();

    /// <summary>
    /// Personal kill thresholds from templates 7 to 14, scaled only by level_fix. The bar code
    /// treats them as ascending segment ends.
    /// </summary>
    List<uint> personal_kill_list = new List<uint>();
    /// <summary>
    /// Nation kill thresholds from templates 1 to 6, scaled by level_fix and the nation's
    /// soldier_ratio. drawzhansha_phone uses them as the six segment ends of the nation bar.
    /// </summary>
    List<uint> nation_kill_list = new List<uint>();

    /// <summary>
    /// Multiplier on every kill threshold, recomputed in Show from the nation level.
    /// </summary>
    float level_fix = 1.0f;
    /// <summary>
    /// Horizontal spacing between the four phase columns in the kaijiangkuotu section.
    /// </summary>
    int gap = 218;
    /// <summary>
    /// Full width of the nation bar, split into equal integer segments: 720 / 6 = 120 per
    /// threshold.
    /// </summary>
    int lengthProgress = 720;
    /// <summary>
    /// X offset of the second city panel from the first.
    /// </summary>
    int gapgongshouchengchi = 425;
    /// <summary>
    /// Full width of the personal bar: 760 / 8 = 95 per threshold, the same step as the personal
    /// tick marks.
    /// </summary>
    int lengthPersonalProgress = 760;

    /// <summary>
    /// Per-phase rewards filled by setBonus. Entries for the current and later phases are zeroed.
    /// </summary>
    uint[] bonus_contribution = new uint[4];
    uint[] bonus_reputation = new uint[4];

    /// <summary>
    /// Reward for finishing, taken from template 16 + win streak. It keeps its previous value when
    /// that template is missing.
    /// </summary>
    uint finish_bonus_contribution, finish_bonus_reputation;

    public override void Start() {
        base.Start();
    }
    void Update() {

    }
    /// <summary>
    /// Sends the event request, shows the sub loading indicator and calls DisableAll, which Show
    /// later undoes with EnableAll. eventid is stored before StartLoading, so it is in place by the
    /// time drawing can begin.
    /// </summary>
    public void MyLoading(int id)
    {
        game.net.data.CtoS.CSCrossNationEvent_0x61C cs = new game.net.data.CtoS.CSCrossNationEvent_0x61C();
        RootUI.m_client.Send((ushort)game.net.MsgID.CtoS_CSCrossNationEvent_0x61C, cs, null);

        BaseAsset.lds.Visible_sub();
        DisableAll();
        eventid = id;

        AddAsset("ui_nationevent");
        CollectingStart(false);

        StartLoading();
    }
    protected override void Show() {
        base.Show();

        // Every texture comes from the bundle MyLoading queued. The as cast leaves a background
        // null for a missing or non-texture asset.
        AssetBundle ta = BaseAsset.was.GetAsset("ui_nationevent");
        for (int i = 0; i < 3; ++i) {
            texTitle[i] = ta.Load("ui_biaoti_" + (i + 1)) as Texture2D;
            ui_shuoming[i] = new GUIStyle();
            ui_shuoming[i].normal.background = ta.Load("ui_shuoming_" + (i + 1)) as Texture2D;
        }
        ui_zi_shengyushijian.normal.background = ta.Load("ui_zi_shengyushijian") as Texture2D;
        ui_huodongshijian.normal.background = ta.Load("ui_huodongshijian") as Texture2D;
        ui_zi_gerengongxian.normal.background = ta.Load("ui_zi_gerengongxian") as Texture2D;
        ui_jindutiao1.normal.background = ta.Load("ui_jindutiao1") as Texture2D;
        ui_jindutiao2.normal.background = ta.Load("ui_jindutiao2") as Texture2D;
        ui_jindutiao3.normal.background = ta.Load("ui_jindutiao3") as Texture2D;
        ui_zi_shadishu.normal.background = ta.Load("ui_zi_shadishu") as Texture2D;
        ui_zi_zhangong.normal.background = ta.Load("ui_zi_zhangong") as Texture2D;
        ui_zi_huodongweikaishi.normal.background = ta.Load("ui_zi_huodongweikaishi") as Texture2D;
        ui_zi_huodongyijieshu.normal.background = ta.Load("ui_zi_huodongyijieshu") as Texture2D;
        ui_bg_gongshouchengchi.normal.background = ta.Load("ui_bg_gongshouchengchi") as Texture2D;
        ui_yizhanling.normal.background = ta.Load("ui_yizhanling") as Texture2D;
        ui_weizhanling.normal.background = ta.Load("ui_weizhanling") as Texture2D;
        ui_jiaozhanzhong.normal.background = ta.Load("ui_jiaozhanzhong") as Texture2D;
        ui_icon_jiaozhan.normal.background = ta.Load("ui_icon_jiaozhan") as Texture2D;
        ui_weidacheng.normal.background = ta.Load("ui_weidacheng") as Texture2D;
        ui_yidacheng.normal.background = ta.Load("ui_yidacheng") as Texture2D;
        // One button style serves both city locate buttons in the third event.
        btnFindCity.make(ta, "button_chakan");

        ui_bg_kaijiangkuotu1.normal.background = ta.Load("ui_bg_kaijiangkuotu1") as Texture2D;
        ui_bg_kaijiangkuotu12.normal.background = ta.Load("ui_bg_kaijiangkuotu12") as Texture2D;
        for (int i = 0; i < 4; ++i) {
            stepSty[i] = new GUIStyle();
            stepSty[i].normal.background = ta.Load("ui_zi_" + (i + 1) + "jieduan") as Texture2D;
        }
        ui_zi_jinxingzhong.normal.background = ta.Load("ui_zi_jinxingzhong") as Texture2D;
        ui_zi_weikaishi.normal.background = ta.Load("ui_zi_weikaishi") as Texture2D;
        ui_zi_zhanli.normal.background = ta.Load("ui_zi_zhanli") as Texture2D;

        ui_bg_zhanshadijun.normal.background = ta.Load("ui_bg_zhanshadijun") as Texture2D;
        ui_jindutiao4.normal.background = ta.Load("ui_jindutiao4") as Texture2D;
        ui_jindutiao5.normal.background = ta.Load("ui_jindutiao5") as Texture2D;

        // The integer division happens before the float assignment. Level 95 gives 95 / 10 - 8 =
        // 1, then 1 * 0.05 + 1 = 1.05. Level 85 gives 1.0 and level 70 gives 0.95.
        level_fix = (int)Global.nation_.level / 10 - 8;
        level_fix = level_fix * 0.05f + 1;

        // The lists are cleared first so reopening the panel does not append a second set. A
        // missing template is skipped, which shortens its list and shifts later entries down.
        personal_kill_list.Clear();
        nation_kill_list.Clear();
        for (int i = 0; i < 14; ++i) {
            Database._nation_event_bonus bonus = Global.getTemplate("nation_event_bonus", (uint)i + 1) as Database._nation_event_bonus;
            if (bonus == null) continue;
            if (i < 6) { // 前六条为全国信息
                // The float product is truncated by the uint cast: param0 1000, level_fix 1.05 and
                // soldier_ratio 1.5 give 1575.
                nation_kill_list.Add((uint)(bonus.param0 * level_fix * Global.nation_.soldier_ratio));
            } else { // 后八条为个人信息
                personal_kill_list.Add((uint)(bonus.param0 * level_fix));
            }
        }

        // Hides the loading indicator and re-enables what MyLoading disabled before the panel
        // becomes visible.
        BaseAsset.lds.Hide();

        EnableAll();
        Visible();
    }
    protected override void Phone_OnGUI() {
        // When BeginGUI_PHONE returns false nothing is drawn this frame. The title texture is
        // picked by eventid - 1.
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, texTitle[eventid - 1]))
            return;
        BeginGroup(_rect_beginGroup(0, 0, 960, 640));
        //------------其他总背景
        Label(_rectCT(468, 53, 937, 576), string.Empty, _boxnew4Style);


        // 顶部倒计时
        if (TimeUtil.Now - TimeUtil.ThisDay < 72900) {
            // Before offset 72900 from ThisDay the not-started label shows. The same two bounds
            // are printed as the activity time in the event sections.
            Label(_rectCT(146, 3, 292, 54), string.Empty, _box15Style);
            Label(_rectCT(51, 18, 102, 24), string.Empty, ui_zi_huodongweikaishi);
        }
        else if (TimeUtil.Now - TimeUtil.ThisDay > 80100) {
            // Past offset 80100 the ended label shows instead of a countdown.
            Label(_rectCT(146, 3, 292, 54), string.Empty, _box15Style);
            Label(_rectCT(51, 18, 102, 24), string.Empty, ui_zi_huodongyijieshu);
        } else {
            // 顶部的倒计时
            uint time = (int)(80100 + TimeUtil.ThisDay - TimeUtil.Now) > 0 ? 80100 + TimeUtil.ThisDay - TimeUtil.Now : 0;
            // The remaining time is 80100 + ThisDay - Now. The int cast above tests its sign, so
            // an unsigned result that wrapped below zero shows as 0. For example, offset 79000
            // leaves 1100.
            DrawTopBar(ui_zi_shengyushijian.normal.background, Global.getFormatTime((int)time));
        }

        // eventid selects the section. Any other value draws only the countdown and personal
        // parts.
        switch (eventid) {
            case 1:
                drawkaijiangkuotu_phone();
                break;
            case 2:
                drawzhansha_phone();
                break;
            case 3:
                drawgongshouchengchi_phone();
                break;
            default:
                break;
        }

        // 画个人贡献排行信息
        drawPersonalContribution_phone();
        EndGroup();
        // A true result closes the panel by clearing MainUI's sub UI.
        if (EndGUI_PHONE())
            MainUI.SetSubUI(null);
    }

    // 开疆扩土
    private void drawkaijiangkuotu_phone() {
        Label(_rectCT(414, 89, 828, 130), string.Empty, ui_bg_kaijiangkuotu1);
        Label(_rectCT(414, 243, 828, 96), string.Empty, ui_bg_kaijiangkuotu12);

        // The stage label follows the current event_phase.
        Label(_rect(156, 108, 178, 90), string.Empty, stepSty[Global.nation_.nation_event.event_phase]);

        // The current phase's parameters can be null. Then only the backgrounds and the phase
        // label are drawn this frame.
        NationEvent1Param event1_param = Global.nation_.nation_event.event1_param[(int)Global.nation_.nation_event.event_phase];
        if (event1_param == null)
            return;
        // Side 2 reads the red fields, side 3 the blue fields, and any other side gets 0.
        uint want = Global.nation_.me.side == 2 ? event1_param.city_count_red_want : Global.nation_.me.side == 3 ? event1_param.city_count_blue_want : 0;
        uint count = Global.nation_.me.side == 2 ? event1_param.city_count_red : Global.nation_.me.side == 3 ? event1_param.city_count_blue : 0;
        Label(_rect(531, 115, 150, 20), load_str(20944, want), _textNLeft, new Color(0.2f, 1, 0), 20);
        // The current count comes from getOneSideCity, not from event1_param. It turns green once
        // it reaches the target: with want 5, five cities show green and four show white.
        Color c = Global.nation_.getOneSideCity(Global.nation_.me.side) >= want ? new Color(0.2f, 1, 0) : _clrWhite;
        Label(_rect(735, 115, 150, 20), load_str(20944, Global.nation_.getOneSideCity(Global.nation_.me.side)), _textNLeft, c, 20);

        // Runs every frame before the reward text and the column loop below read its fields.
        setBonus();
        Label(_rect(526, 164, 110, 20), finish_bonus_reputation + load_str(20919), _textNRight, new Color(0.8f, 0.8f, 0.6f), 20);
        Label(_rect(680, 164, 110, 20), finish_bonus_contribution + load_str(20943), _textNRight, new Color(0.8f, 0.8f, 0.6f), 20);

        // For each of the four columns, earlier phases show an achieved or failed stamp plus their
        // rewards, the current phase shows in progress, and later phases show not started. A null
        // param compares 0 >= 0 and shows achieved.
        for (int i = 0; i < 4; ++i) {
            if (i < Global.nation_.nation_event.event_phase) {
                NationEvent1Param param = Global.nation_.nation_event.event1_param[i];
                uint w = 0, cnt = 0;
                if (param != null) {
                    w = Global.nation_.me.side == 2 ? param.city_count_red_want : Global.nation_.me.side == 3 ? param.city_count_blue_want : 0;
                    cnt = Global.nation_.me.side == 2 ? param.city_count_red : Global.nation_.me.side == 3 ? param.city_count_blue : 0;
                }

                if (cnt >= w)
                    Label(_rect(96 + gap * i, 259, 126, 62), string.Empty, ui_yidacheng);
                else
                    Label(_rect(96 + gap * i, 259, 126, 62), string.Empty, ui_weidacheng);

                Label(_rect(76 + gap * i, 298, 128, 22), string.Empty, ui_zi_zhanli);
                Label(_rect(124 + gap * i, 299, 32, 20), bonus_contribution[i].ToString(), _numNCenter, 20, _clrWhite);
                Label(_rect(210 + gap * i, 299, 32, 20), bonus_reputation[i].ToString(), _numNCenter, 20, _clrWhite);
            } else if (i == Global.nation_.nation_event.event_phase)
                Label(_rect(102 + gap * i, 298, 110, 26), string.Empty, ui_zi_jinxingzhong);
            else
                Label(_rect(102 + gap * i, 298, 110, 26), string.Empty, ui_zi_weikaishi);
        }

    }

    private void drawzhansha_phone() {
        // Kill-race section for the second event.
        Label(_rectCT(454, 67, 908, 294), string.Empty, ui_bg_zhanshadijun);
        Label(_rectCT(177, 63, 354, 38), string.Empty, ui_huodongshijian);
        // The activity window text uses the same bounds as the countdown checks.
        Label(_rect(466, 74, 250, 20), Global.getFormatTime(72900) + " - " + Global.getFormatTime(80100), _textNLeft, _clrWhite, 20);
        // My side's total kills, using the same side-to-field rule as the city counts.
        uint kill = Global.nation_.me.side == 2 ? Global.nation_.kill_count_red : Global.nation_.me.side == 3 ? Global.nation_.kill_count_blue : 0;
        //进度条
        float length = 0;
        // Scans from the highest threshold down for the last one the kill total exceeds. Exceeding
        // the top fills the bar; otherwise it fills i + 1 segments plus the fraction of the next
        // gap. With thresholds 100 to 600 in steps of 100, each segment is 120: kill 350 stops at
        // i = 2 with ratio 0.5, giving 360 + 60 = 420. Kill 50 falls to the i == 0 branch: 50 /
        // 100 × 120 = 60.
        for (int i = nation_kill_list.Count - 1; i >= 0; i--) {
            if (kill > nation_kill_list[i]) {
                if (i == nation_kill_list.Count - 1) {
                    length = lengthProgress;
                } else {
                    float ratio = 0;
                    // A zero-width gap leaves ratio at 0 instead of dividing by zero.
                    if (nation_kill_list[i + 1] - nation_kill_list[i] != 0)
                        ratio = (float)(kill - nation_kill_list[i]) / (float)(nation_kill_list[i + 1] - nation_kill_list[i]);
                    length = lengthProgress / nation_kill_list.Count * (i + 1) + ratio * (lengthProgress / nation_kill_list.Count);
                }
                break;
            } else if (i == 0) {
                float ratio = 0;
                if (nation_kill_list[i] != 0)
                    ratio = (float)kill / (float)nation_kill_list[i];
                length = ratio * (lengthProgress / nation_kill_list.Count);
            }
        } // 进度条
        Label(_rect(126, 195, length, 16), string.Empty, ui_jindutiao4);
        // Totals under 10000 show as is; larger totals show whole tens of thousands followed by
        // string 20387, so 25000 shows "2" and that string.
        string progress = kill < 10000 ? kill.ToString() : (kill / 10000) + load_str(20387);
        // An invisible label over the full bar width carries the tooltip text that drawTooltips
        // displays.
        Label(_rect(126, 195, lengthProgress, 16), new GUIContent(string.Empty, load_str(20953) + (progress)), normalStyle, GUI.color);
        //分点
        for (int i = 0; i < 6; ++i) {
            // Five dividers sit between six labels. Each label shows a threshold / 10000 through
            // string 20930 and reads six list entries.
            if (i < 5)
                Label(_rect(230 + 123 * i, 190, 11, 26), string.Empty, ui_jindutiao5);
            Label(_rect(230 + 123 * i, 157, 100, 20), load_str(20930, nation_kill_list[i] / 10000), _textNLeft, _clrWhite, 20);	
        }
    }

    private void drawgongshouchengchi_phone() {
        // Two-city section for the third event.
        Label(_rectCT(454, 67, 908, 294), string.Empty, ui_bg_gongshouchengchi);
        Label(_rectCT(177, 63, 354, 38), string.Empty, ui_huodongshijian);
        Label(_rect(466, 74, 250, 20), Global.getFormatTime(72900) + " - " + Global.getFormatTime(80100), _textNLeft, _clrWhite, 20);

        // With no parameters only the backgrounds and the time text are drawn.
        NationEvent3Param event3_param = Global.nation_.nation_event.event3_param;
        if (event3_param == null)
            return;

        // 本方争夺的城市
        uint city_ours = Global.nation_.me.side == 2 ? event3_param.city_red : Global.nation_.me.side == 3 ? event3_param.city_blue : 0;
        // When isnetural is set, both panels use my side's city id. Otherwise the second panel
        // shows the opposing side's city.
        uint city_theirs = 0;
        if (event3_param.isnetural)
            city_theirs = city_ours;
        else {
            city_theirs = Global.nation_.me.side == 2 ? event3_param.city_blue : Global.nation_.me.side == 3 ? event3_param.city_red : 0;
        }


        // A city id that getCity cannot resolve skips that whole panel.
        Database.NationCity city1 = Global.nation_.getCity(city_ours);
        if (city1 != null) {
            OutlinedLabel(_rect(291, 150, 100, 20), city1.data.name, _textLeft, new Color(1f, 0.2f, 0f), 20);
            // The locate button calls RollToCity on the scene's NationUI, then passes the same id
            // to NationUI.addCommands.
            if (btnFindCity.Button(IsEnable(), _rect(331, 138, 48, 48), string.Empty)) {
                RollToCity(city_ours);
                NationUI.addCommands(city_ours);
            }
            // While isbattle is set the fighting icon shows. Otherwise the occupied state depends
            // on whether the city's side equals mine.
            if (city1.isbattle) {
                Label(_rect(276, 201, 37, 31), string.Empty, ui_icon_jiaozhan);
                Label(_rect(318, 208, 62, 22), string.Empty, ui_jiaozhanzhong);
            } else {
                if (Global.nation_.me.side != city1.side)
                    Label(_rect(298, 205, 62, 22), string.Empty, ui_weizhanling);
                else
                    Label(_rect(298, 205, 62, 22), string.Empty, ui_yizhanling);

                if (Global.nation_.me.side != city1.side)
                    Label(_rect(323, 288, 126, 62), string.Empty, ui_weidacheng);
                else
                    Label(_rect(323, 288, 126, 62), string.Empty, ui_yidacheng);
            }
            if (Global.nation_.me.side != city1.side)
                Label(_rect(323, 288, 126, 62), string.Empty, ui_weidacheng);
            else
                Label(_rect(323, 288, 126, 62), string.Empty, ui_yidacheng);
            // Fixed reward texts: 1200 for the first panel.
            Label(_rect(274, 250, 110, 20), "1200" + load_str(20919), _textNRight, new Color(0.8f, 0.8f, 0.6f), 20);
            Label(_rect(274, 275, 110, 20), "1200" + load_str(20943), _textNRight, new Color(0.8f, 0.8f, 0.6f), 20);

        }

        Database.NationCity city2 = Global.nation_.getCity(city_theirs);
        if (city2 != null) {
            OutlinedLabel(_rect(291 + gapgongshouchengchi, 150, 100, 20), city2.data.name, _textLeft, new Color(0, 0.8f, 0.6f), _fontSize);
            if (btnFindCity.Button(IsEnable(), _rect(331 + gapgongshouchengchi, 138, 48, 48), string.Empty)) {
                RollToCity(city_theirs);
                NationUI.addCommands(city_theirs);
            }
            if (city2.isbattle) {
                Label(_rect(276 + gapgongshouchengchi, 201, 37, 31), string.Empty, ui_icon_jiaozhan);
                Label(_rect(318 + gapgongshouchengchi, 208, 62, 22), string.Empty, ui_jiaozhanzhong);
            } else {
                if (Global.nation_.me.side != city2.side)
                    Label(_rect(298 + gapgongshouchengchi, 205, 62, 22), string.Empty, ui_weizhanling);
                else
                    Label(_rect(298 + gapgongshouchengchi, 205, 62, 22), string.Empty, ui_yizhanling);

                if (Global.nation_.me.side != city2.side)
                    Label(_rect(323 + gapgongshouchengchi, 288, 126, 62), string.Empty, ui_weidacheng);
                else
                    Label(_rect(323 + gapgongshouchengchi, 288, 126, 62), string.Empty, ui_yidacheng);
            }
            if (Global.nation_.me.side != city2.side)
                Label(_rect(323 + gapgongshouchengchi, 288, 126, 62), string.Empty, ui_weidacheng);
            else
                Label(_rect(323 + gapgongshouchengchi, 288, 126, 62), string.Empty, ui_yidacheng);
            // The second panel shows fixed 800 rewards in a smaller font size of 13.
            Label(_rect(274 + gapgongshouchengchi, 250, 110, 20), "800" + load_str(20919), _textNRight, new Color(0.8f, 0.8f, 0.6f), 13);
            Label(_rect(274 + gapgongshouchengchi, 275, 110, 20), "800" + load_str(20943), _textNRight, new Color(0.8f, 0.8f, 0.6f), 13);

        }

    }

    /// <summary>
    /// Uses the same bar algorithm as drawzhansha_phone, on me.kill_count_event and
    /// personal_kill_list. With 8 thresholds, each segment is 95, so being halfway past the third
    /// threshold gives 3 × 95 + 47.5 = 332.5.
    /// </summary>
    private void drawPersonalContribution_phone() {
        Label(_rectCT(443, 362, 886, 189), string.Empty, _boxnew11Style);
        Label(_rectCT(60, 381, 120, 26), string.Empty, ui_zi_gerengongxian);

        Label(_rectCT(386, 459, 772, 33), string.Empty, ui_jindutiao1);
        Label(_rect(62, 429, 68, 26), string.Empty, ui_zi_shadishu);
        Label(_rect(85, 498, 45, 25), string.Empty, ui_zi_zhangong);
        float length = 0;
        for (int i = personal_kill_list.Count - 1; i >= 0; i--) {
            if (Global.nation_.me.kill_count_event > personal_kill_list[i]) {
                if (i == personal_kill_list.Count - 1) {
                    length = lengthPersonalProgress;
                } else {
                    float ratio = 0;
                    if (personal_kill_list[i + 1] - personal_kill_list[i] != 0)
                        ratio = (float)(Global.nation_.me.kill_count_event - personal_kill_list[i]) / (float)(personal_kill_list[i + 1] - personal_kill_list[i]);
                    length = lengthPersonalProgress / personal_kill_list.Count * (i + 1) + ratio * (lengthPersonalProgress / personal_kill_list.Count);
                }
                break;
            } else if (i == 0) {
                float ratio = 0;
                if (personal_kill_list[i] != 0)
                    ratio = (float)Global.nation_.me.kill_count_event / (float)personal_kill_list[i];
                length = ratio * (lengthPersonalProgress / personal_kill_list.Count);
            }
        } // 进度条
        Label(_rect(107, 465, length, 21), string.Empty, ui_jindutiao2);
        string progress = Global.nation_.me.kill_count_event < 10000 ? Global.nation_.me.kill_count_event.ToString() : (Global.nation_.me.kill_count_event / 10000) + load_str(20387);
        // A full-width invisible label supplies the personal tooltip through string 20952.
        Label(_rect(107, 465, lengthPersonalProgress, 21), new GUIContent(string.Empty, load_str(20952) + (progress)), normalStyle, GUI.color);

        //分点
        for (int i = 0; i < 8; ++i) {
            // Seven dividers separate eight segments, using the same bar texture as the fill.
            if (i < 7)
                Label(_rect(201 + 95 * i, 465, 2, 23), string.Empty, ui_jindutiao2);

            // Templates 7 to 14 supply the contribution shown under each tick. The threshold label
            // reads personal_kill_list[i], which lines up with template i + 7 only when Show
            // skipped no personal template.
            Database._nation_event_bonus bonus = Global.getTemplate("nation_event_bonus", (uint)i + 7) as Database._nation_event_bonus;
            if (bonus == null)
                continue;
            Label(_rect(179 + 95 * i, 433, 100, 20), load_str(20930, personal_kill_list[i] / 10000), _textNLeft, new Color(0.8f, 0.8f, 0.6f), 20);
            Label(_rect(192 + 95 * i, 502, 100, 20), bonus.contribution.ToString(), _textNLeft, new Color(0.8f, 0.8f, 0.6f), 20);
        }
        // The description strip for the current event sits at the bottom.
        Label(_rectCT(436, 572, 872, 44), string.Empty, ui_shuoming[eventid - 1]);
    }

    private void RollToCity(uint idcity) {
        // Looks up the NationUI component on the object at path /Nation/NationUI and forwards the
        // city id with false.
        NationUI nation_ui = GameObject.Find("/Nation/NationUI").GetComponent<NationUI>();
        nation_ui.RollToCity(idcity, false);
    }

    /// <summary>
    /// A null tip shows nothing. Any other tip opens the tooltip UI at width 500.
    /// </summary>
    public override void drawTooltips(string tip) {
        if (tip != null)
            GetTooltipUI().ShowTooltipContent(string.Empty, tip, 500, _fontSize);

    }

    /// <summary>
    /// Rewards for each finished phase depend on a streak of consecutive achieved phases, plus a
    /// per-city bonus for cities taken beyond the target.
    /// </summary>
    private void setBonus() {
        int win_counter = 0;
        // 开疆扩土
        for (int i = 0; i < 4; ++i) {
            if (i < Global.nation_.nation_event.event_phase) {
                NationEvent1Param param = Global.nation_.nation_event.event1_param[i];
                if (param != null) {
                    uint w = Global.nation_.me.side == 2 ? param.city_count_red_want : Global.nation_.me.side == 3 ? param.city_count_blue_want : 0;
                    uint count = Global.nation_.me.side == 2 ? param.city_count_red : Global.nation_.me.side == 3 ? param.city_count_blue : 0;

                    // win_counter counts consecutive achieved phases, and a failed phase resets it
                    // to 0.
                    if (count >= w)
                        win_counter++;
                    else win_counter = 0;

                    // Template 15 + streak gives the base reward, and template 20 gives the amount
                    // per extra city. Example: want 5, count 7, streak 1 uses template 16 plus 2 ×
                    // template 20.
                    Database._nation_event_bonus first = Global.getTemplate("nation_event_bonus", (uint)win_counter + 15) as Database._nation_event_bonus;
                    Database._nation_event_bonus next = Global.getTemplate("nation_event_bonus", 20) as Database._nation_event_bonus;
                    uint add_city = count > w ? count - w : 0;
                    // If either template is missing, that phase keeps its previous values.
                    if (first != null && next != null) {
                        bonus_contribution[i] = first.contribution + next.contribution * add_city;
                        bonus_reputation[i] = first.reputation + next.reputation * add_city;
                    }
                }
            } else {
                // The current and later phases earn nothing yet.
                bonus_contribution[i] = 0;
                bonus_reputation[i] = 0;
            }
        }
        // 最终奖励
        Database._nation_event_bonus end_bonus = Global.getTemplate("nation_event_bonus", (uint)win_counter + 1 + 15) as Database._nation_event_bonus;
        if (end_bonus != null) {
            finish_bonus_contribution = end_bonus.contribution;
            finish_bonus_reputation = end_bonus.reputation;
        }
    }
}
