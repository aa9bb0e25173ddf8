/*
 * Runs the phone screen for the wood war dummy challenge. It asks the server for challenge status,
 * stores it on the global character, and draws the player's progress, a top-ten ranking, a
 * countdown and reward tooltips. Buttons send fight, fast-complete and reward-claim requests. Each
 * request blocks input, and its response handler either unblocks it or hands off to another
 * screen. A fight response with battle reports is played one report at a time through the battle
 * UI, with NextFight chained as each result callback. After the last report, the result screen
 * opens, and closing it reopens this window and fetches the status again.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using game.net.data.CtoS;
using game.net.data.StoC;
using JSProtoBuf;
using Database;


/// <summary>
/// Every drawing and tooltip path reads Global.character_.dummy_challenge_status directly. The
/// loading path in sc_dummy_challenge_info is only started after a non-null status has been stored
/// there.
/// </summary>
public class WoodWarUI : BaseUI
{
    /// <summary>
    /// Which lower panel and which buttons are drawn: init when the player has no rank yet, no when
    /// ranked without a claimable reward, ok when the reward can be taken.
    /// </summary>
    public enum PlayState
    {
        init,
        no,
        ok
    }

    /// <summary>
    /// Holds the finish_timestamp from the info response, truncated to int, and is compared with
    /// TimeUtil.Now to get the seconds left.
    /// </summary>
    private int temptime; //倒计时

    /// <summary>
    /// Phone_OnGUI overwrites this on every frame from the stored status, so values set by the
    /// response handlers only last until the next draw.
    /// </summary>
    private PlayState PS_state;

    private GUIStyle bgframe = new GUIStyle();
    private GUIStyle bar2 = new GUIStyle();
    private GUIStyle bar3 = new GUIStyle();
    private GUIStyle zi1 = new GUIStyle();
    private GUIStyle zi2 = new GUIStyle();
    private GUIStyle zi3 = new GUIStyle();
    private GUIStyle zi4 = new GUIStyle();
    private GUIStyle zi5 = new GUIStyle();
    private GUIStyle zi8 = new GUIStyle();
    private GUIStyle zi9 = new GUIStyle();
    /// <summary>
    /// These button styles are built from the asset bundle in Show, so they are empty until the
    /// window has been shown once.
    /// </summary>
    private _ButtonStyle btn_start = new _ButtonStyle();
    private _ButtonStyle btn_help = new _ButtonStyle();
    private _ButtonStyle btn_xiangxi = new _ButtonStyle();
    private GUIStyle btn_lingqu = new GUIStyle();
    private _ButtonStyle btn_lingqu2 = new _ButtonStyle();
    private _ButtonStyle btn_kuaisu = new _ButtonStyle();
    private GUIStyle loseNumStyle = new GUIStyle();
    private GUIStyle killnumstyle = new GUIStyle();

    private Texture2D textitle;
    private Texture2D zi10;

    /// <summary>
    /// The scroll slot is registered once in Start, and the scroll offset goes back to the top each
    /// time the window is shown.
    /// </summary>
    private int scroll_index_paihang;
    private Vector2 scrollpaihang = new Vector2(0f, 0f);

    /// <summary>
    /// Fetched once in Start. The fight and fast-complete paths read its result and top components.
    /// </summary>
    BattleUI m_battleUI;

    public WoodWarUI()
    {
    }

    /// <summary>
    /// Registration and the battle UI lookup happen here rather than in Show, so they run once and
    /// are not repeated on every reopen.
    /// </summary>
    public override void Start()
    {
        base.Start();
        scroll_index_paihang = ScrollControl.RegisterInfo();

        m_battleUI = BaseUI.GetBattleUI();
    }

    /// <summary>
    /// Loads every texture from the ui_woodwar bundle. The bundle must already be loaded, which
    /// sc_dummy_challenge_info arranges through AddAsset before StartLoading.
    /// </summary>
    protected override void Show()
    {
        base.Show();

        AssetBundle asset_ = BaseAsset.was.GetAsset("ui_woodwar");
        scrollpaihang.y = 0f;

        textitle = asset_.Load("ui_biaoti1") as Texture2D;

        init_lable(asset_, "ui_di1", ref bgframe);
        init_lable(asset_, "ui_bar2", ref bar2);

        init_lable(asset_, "ui_zi1", ref zi1);
        init_lable(asset_, "ui_zi2", ref zi2);
        init_lable(asset_, "ui_zi3", ref zi3);
        init_lable(asset_, "ui_zi4", ref zi4);
        init_lable(asset_, "ui_zi5", ref zi5);
        init_lable(asset_, "ui_zi8", ref zi8);
        init_lable(asset_, "ui_zi9", ref zi9);

        init_lable(asset_, "ui_bar3", ref bar3);

        init_lable(asset_, "button_lingqu_normal", ref btn_lingqu);

        zi10 = asset_.Load("ui_zi10") as Texture2D;

        btn_start.make(asset_, "button_kaishi");
        btn_help.make(asset_, "button_bangzhu");
        btn_xiangxi.make(asset_, "button_xiangxi");
        btn_lingqu2.make(asset_, "button_lingqu2");
        btn_kuaisu.make(asset_, "button_kuaisu");

        // Both number styles use the shared number font. Lost numbers are drawn at size 25 and
        // centred; the kill count is drawn at size 40 and right-aligned.
        loseNumStyle.font = GetFontCache().NumFont;
        loseNumStyle.fontSize = 25;
        loseNumStyle.alignment = TextAnchor.MiddleCenter;

        killnumstyle.font = GetFontCache().NumFont;
        killnumstyle.fontSize = 40;
        killnumstyle.alignment = TextAnchor.MiddleRight;

        // The loading overlay raised by the info request is cleared only here, once the window is
        // ready.
        BaseAsset.lds.Hide();
        EnableAll();
        Visible();
    }

    /// <summary>
    /// Opening the window always starts with a fresh status request; drawing starts only when the
    /// response arrives.
    /// </summary>
    public void MyLoading()
    {
        cs_dummy_challenge_info();
    }

    void cs_dummy_challenge_info()
    {
        // The loading overlay and disabled input stay in place until sc_dummy_challenge_info
        // either starts loading the window or re-enables everything.
        BaseAsset.lds.Visible_sub();
        DisableAll();

        CSDummyChallengeInfo_0x264 cs = new CSDummyChallengeInfo_0x264();

        RootUI.m_client.Send(CSDummyChallengeInfo_0x264.ID, cs, sc_dummy_challenge_info);
    }

    /// <summary>
    /// Unlike the other handlers, a null stream, a failed parse or a null status all end in the
    /// same path: the overlay is hidden and input is enabled again.
    /// </summary>
    void sc_dummy_challenge_info(MemoryStream stream, object arg)
    {
        if (stream != null)
        {
            SCDummyChallengeInfo_0x264 res = Serializer.Deserialize<SCDummyChallengeInfo_0x264>(stream);
            if (res != null)
            {
                Global.character_.dummy_challenge_status = res.status;
                temptime = (int)res.finish_timestamp;
                // The window is loaded only when it is not already enabled. If it is already open,
                // refreshing the stored status is enough, because drawing reads it every frame.
                if (Global.character_.dummy_challenge_status != null && !this.enabled)
                {
                    AddAsset("ui_woodwar");
                    CollectingStart(false);
                    StartLoading();
                    return;
                }
            }
        }
        BaseAsset.lds.Hide();
        EnableAll();
    }

    /// <summary>
    /// Requests a real fight. Input stays disabled until sc_dummy_challenge_fight re-enables it or
    /// switches to the battle view.
    /// </summary>
    void cs_dummy_challenge_fight()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();

        CSDummyChallengeFight_0x265 cs = new CSDummyChallengeFight_0x265();

        RootUI.m_client.Send(CSDummyChallengeFight_0x265.ID, cs, sc_dummy_challenge_fight);
    }

    /// <summary>
    /// There are three outcomes. With reports, the battle is played and this window hides. With a
    /// claimable reward status and no reports, the status is stored. Otherwise the window is only
    /// re-enabled.
    /// </summary>
    void sc_dummy_challenge_fight(MemoryStream stream, object arg)
    {
        if (stream != null)
        {
            SCDummyChallengeFight_0x265 res = Serializer.Deserialize<SCDummyChallengeFight_0x265>(stream);
            OK_fight = res;

            if (res != null)
            {
                // Replay needs both a non-empty report list and the battle UI found in Start;
                // otherwise the reward branch is tried.
                if (res.report != null && res.report.Count > 0 && m_battleUI != null)
                {
                    // The report and turn lists are read by index in step. _turn_index must have
                    // at least as many entries as _report_list.
                    _report_list = res.report;
                    _turn_index = res.start_turn_index;
                    current_report_index = 0;
                    current_turn_index = 0;
                    display_turn_index = 0;
                    start_total_troop_num = 0;

                    // The current UI is recorded as the battle UI's previous screen before the
                    // battle view takes over.
                    m_battleUI.setPrevUI(BaseAsset.lds.GetCurUI());
                    m_battleUI.SetTopMode(BattleUI.TopUIMode.Woodwar);
                    m_battleUI.GetComponent<BattleWoodwarTopUI>().ResetKillCount();

                    // NextFight must run before Hide, because it sets the battle UI's callbacks
                    // and enters the battle while this window's state is still in place.
                    NextFight();

                    Hide();
                    return;
                }
                else
                {
                    // A reward status is stored only when its player can take the reward; any
                    // other reward status is ignored.
                    if (res.reward_status != null)
                    {
                        if (res.reward_status.player.can_take)
                        {
                            Global.character_.dummy_challenge_status = res.reward_status;
                            PS_state = PlayState.ok;
                        }
                    }
                }
            }
        }
        BaseAsset.lds.Hide();
        EnableAll();
    }

    /// <summary>
    /// Holds the last fight response. Only the assignment in sc_dummy_challenge_fight touches it.
    /// </summary>
    SCDummyChallengeFight_0x265 OK_fight;

    List<byte[]> _report_list;
    List<int> _turn_index;

    /// <summary>
    /// current_report_index counts the reports already started. NextFight reads the report at this
    /// index and then increments it.
    /// </summary>
    int current_report_index = 0;
    int current_turn_index = 0;
    int display_turn_index = 0;

    /// <summary>
    /// Plays the report at current_report_index. Every report except the last sets NextFight itself
    /// as the result callback, so the reports run back to back. For example, with three reports,
    /// reports 0 and 1 chain to NextFight, and report 2 opens the wood war result screen. Once the
    /// index reaches the list count, the method does nothing.
    /// </summary>
    void NextFight()
    {
        if (current_report_index < _report_list.Count)
        {
            // The turn counter is seeded with the server's starting turn for this report.
            // _on_new_turn advances it from there.
            current_turn_index = _turn_index[current_report_index];
            // The next new-turn callback then only clears this flag, so the first turn of each
            // report does not advance the counter.
            is_init_turn = true;

            // Reports other than the last get the longer setReport call with extra arguments; the
            // last report uses the shorter form.
            if (current_report_index < _report_list.Count - 1)
            {
                m_battleUI.setReport(_report_list[current_report_index], true, false, null, false);
            }
            else
            {
                m_battleUI.setReport(_report_list[current_report_index], true, false);
            }
            // The troop total is captured only from the first report, so losses are measured
            // across the whole run.
            if (current_report_index == 0)
            {
                start_total_troop_num = m_battleUI.getArmyTotalNum(0);
            }

            m_battleUI.SetTopMode(BattleUI.TopUIMode.Woodwar);
            m_battleUI.SetNewTurnCallback(_on_new_turn);
            // Every dead action in the report feeds the kill counter on the wood war top bar,
            // which was reset in sc_dummy_challenge_fight.
            m_battleUI.SetHandleCallback(game.net.data.StoC.BattleReport.GameTurn.Action.ActionType.dead, m_battleUI.GetComponent<BattleWoodwarTopUI>().update_enemy_kill_count);

            m_battleUI.ViewType = enumBattleViewType.viewFull;

            if (current_report_index < _report_list.Count - 1)
            {
                m_battleUI.SetResultFunc(NextFight);
            }
            else
            {
                // Total lost equals the starting troops minus the troops still standing after the
                // last report. For example, starting with 1000, then total 600 and lost 150 at the
                // end, gives 1000 - (600 - 150) = 550.
                m_battleUI.GetComponent<BattleWoodwarResultUI>().total_lose_num = start_total_troop_num - (m_battleUI.getArmyTotalNum(0) - m_battleUI.getArmyLoseNum(0));
                // Closing the battle goes to _woodwar_battle_close, and closing the result screen
                // exits the battle.
                m_battleUI.setClose(_woodwar_battle_close);
                m_battleUI.GetComponent<BattleWoodwarResultUI>().SetClose(m_battleUI.battle_exit);
                m_battleUI.SetResultFunc(m_battleUI.GetComponent<BattleWoodwarResultUI>().PrepareOpen);
            }

            // The increment happens before battle_enter, so CurrentReportIndex counts the reports
            // started, including the one now playing.
            current_report_index++;

            BaseUI.GetRootUI().battle_enter(false);
        }
    }

    /// <summary>
    /// Puts this window back as the sub UI and fetches fresh status through MyLoading.
    /// </summary>
    void reshow_window()
    {
        MainUI.SetSubUI(this);
        MyLoading();
    }

    /// <summary>
    /// Tooltip keys are plain names or prefixed strings. help and baoxiang are fixed keys, xiangxi:
    /// carries a ranking index, and common: carries the text to show.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        TooltipUI _ToolTipUI = BaseUI.GetTooltipUI();

        if (tip == "help")
        {
            _ToolTipUI.ShowTooltipCommonH();
        }
        else if (tip.StartsWith("xiangxi:"))
        {
            // The text after the prefix is parsed as an index into first_10. For example,
            // xiangxi:2 reads the third ranked entry.
            string substr = tip.Substring("xiangxi:".Length);

            int index = int.Parse(substr);

            List<CharacterDummyChallenge> rank_list = Global.character_.dummy_challenge_status.first_10;

            string tempstr = string.Format(load_str(20546)
                , (int)rank_list[index].level
                , (int)calcChallengeUILevel(rank_list[index].challenge_level)
                , (int)rank_list[index].challenge_level
                , (int)rank_list[index].enemy_count
                , (int)rank_list[index].total_damage);

            _ToolTipUI.ShowTooltipContent(null, rank_list[index].name + tempstr, 300, _fontSize);

        }
        else if (tip == "baoxiang")
        {
            // The reward tooltip depends on how many bonuses the player has. With two or three, it
            // shows two lines plus a total through string 20585. With four or more, it adds a rank
            // line and a total line.
            CharacterDummyChallenge TSCDummyplayer = Global.character_.dummy_challenge_status.player;

            // The total adds param1 of bonus 0 and bonus 1, plus bonus 2 when there are at least
            // four. For example, param1 values 10, 20, 30, 40 give 60, while only 10 and 20 give
            // 30.
            int temp = 0;

            if (TSCDummyplayer.bonuses.Count >= 2)
            {
                temp += TSCDummyplayer.bonuses[0].param1 + TSCDummyplayer.bonuses[1].param1;
            }

            if (TSCDummyplayer.bonuses.Count >= 4)
            {
                temp += TSCDummyplayer.bonuses[2].param1;
            }

            string tempstr = string.Empty;

            if (TSCDummyplayer.bonuses.Count >= 2)
            {
                tempstr += string.Format(load_str(20582), (int)calcChallengeUILevel(TSCDummyplayer.challenge_level), TSCDummyplayer.bonuses[0].param1);
                tempstr += string.Format(load_str(20583), (int)TSCDummyplayer.wave_count, TSCDummyplayer.bonuses[1].param1);
            }

            if (TSCDummyplayer.bonuses.Count >= 4)
            {
                tempstr += string.Format(load_str(20581), (int)TSCDummyplayer.rank, TSCDummyplayer.bonuses[2].param1, TSCDummyplayer.bonuses[3].param1);
                tempstr += string.Format(load_str(20584), temp, TSCDummyplayer.bonuses[3].param1);
            }
            else
            {
                tempstr += string.Format(load_str(20585), temp);
            }

            _ToolTipUI.ShowTooltipContent(null, tempstr, 300, _fontSize);
        }
        else if (tip.StartsWith("common:"))
        {
            // Removes the common: prefix and shows the remaining text as a common tooltip.
            _ToolTipUI.ShowTooltipCommon(tip.Replace("common:", string.Empty), "woodwar");
        }
    }

    void Update()
    {

    }

    /// <summary>
    /// Draws the whole screen on every GUI pass: frames, a panel for the current state, the
    /// ranking, and the action buttons.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        if (!this.BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, textitle))
        {
            return;
        }

        BeginGroup(_rect_beginGroup(0, 0, 960f, 640f));

        Label(_rectCT(468, 53f, 937f, 576f), string.Empty, _boxnew4Style);

        // Seconds left, clamped at zero. For example, a finish timestamp of 1000 with Now at 1200
        // gives 0, not a wrapped unsigned value.
        uint lefttime = 0;

        if (temptime > (long)TimeUtil.Now)
        {
            lefttime = (uint)(temptime - (long)TimeUtil.Now);
        }

        // The state is derived fresh each frame from rank and can_take, with can_take taking
        // priority. For example, rank 0 with can_take set gives ok.
        if (Global.character_.dummy_challenge_status.player.rank == 0)
        {
            PS_state = PlayState.init;
        }
        else
        {
            PS_state = PlayState.no;
        }
        if (Global.character_.dummy_challenge_status.player.can_take)
        {
            PS_state = PlayState.ok;
        }

        Label(_rect_container(34f, 81f, 893f, 302f), string.Empty, _box3Style);
        Label(_rect_container(34f, 101f, 658f, 262f), string.Empty, bgframe);

        Label(_rect_container(301f, 16f, 254f, 24f), string.Empty, zi9);

        Debug.Log("PS_state : " + PS_state);

        switch (PS_state)
        {
            case PlayState.init:
                DrawInit_phone();
                break;
            case PlayState.no:
                DrawNO_phone();
                Label(_rect_container(571f, 17f, 100f, 20f), Global.getFormatTime((int)lefttime), _numLeft, _clrRed, 22);
                break;
            case PlayState.ok:
                DrawOK_phone();
                break;
            default:
                break;
        }

        Drawpaihang_phone();

        // The init and no states offer fighting; the ok state offers only the reward claim.
        if (PS_state == PlayState.no || PS_state == PlayState.init)
        {
            // Fast completion is offered only from VIP level 3. In that case the start button
            // moves left so two buttons fit.
            if (Global.character_.VIPLEVEL >= 3)
            {
                if (btn_start.Button(IsEnable(), _rect(226, 550f, 242f, 66f), string.Empty))
                {
                    cs_dummy_challenge_fight();
                }
                
                // The fast button is enabled only while fast runs remain. Its tooltip is prefixed
                // common: so drawTooltips sends it to the common tooltip.
                bool fast_challenge_left = Global.character_.dummy_challenge_status.player.fast_challenge_left_times != 0;

                string tooltip = string.Empty;
                if (fast_challenge_left)
                {
                    tooltip = "common:" + get_string(20643);
                }
                else if (Global.character_.VIPLEVEL < 3)
                {
                    Hashtable settings = Global.getTemplates("dummy_challenge_setting");
                    if (settings != null)
                    {
                        foreach (DictionaryEntry kv in settings)
                        {
                            _dummy_challenge_setting DCS = (_dummy_challenge_setting)kv.Value;
                            tooltip = "common:" + format(20635, DCS.fast_challenge_vip, DCS.fast_challenge_times);
                            break;
                        }
                    }
                }
                else
                {
                    tooltip = "common:" + get_string(20636);
                }

                if (btn_kuaisu.Button(IsEnable() && fast_challenge_left, _rect(492f, 550f, 242f, 66f), new GUIContent(string.Empty, tooltip)))
                {
                    cs_dummy_challenge_fast_complete();
                }                    
            }
            else
            {
                // Below VIP level 3, only the start button is shown, centred in the layout.
                if (btn_start.Button(IsEnable(), _rectCT(121f, 550f, 242f, 66f), string.Empty))
                {
                    cs_dummy_challenge_fight();
                }
            }
        }
        else
        {
            // The claim button's tooltip key baoxiang makes drawTooltips list the pending bonuses.
            if (btn_lingqu2.Button(IsEnable(), _rectCT(121f, 540f, 242f, 66f), new GUIContent(string.Empty, "baoxiang")))
            {
                cs_dummy_challenge_get_reward();
            }
        }
        // Clicking the help button does nothing itself; only its help tooltip key is used.
        btn_help.Button(IsEnable(), _rect_container(40f, 98f, 38f, 57f), new GUIContent(string.Empty, "help"));
     
        EndGroup();

        // When EndGUI_PHONE reports a close, the sub UI slot is cleared.
        if (EndGUI_PHONE())
        {
            MainUI.SetSubUI(null);
        }
    }

    /// <summary>
    /// Panel for a claimable reward: the final kill count and damage, plus rank.
    /// </summary>
    private void DrawOK_phone()
    {
        BeginGroup(_rectCT(245f, 401f, 490f, 118f));

	    Label(_rect_container(0, 0, 490f, 118f), string.Empty, bar3);

	    int total_damage = (int)Global.character_.dummy_challenge_status.player.total_damage;

	    // Damage from 100000 upward is shown in units of ten thousand, using integer division. For
	    // example, 1234567 shows as 123.
	    if(total_damage >= 100000)
	    {
            total_damage = total_damage / 10000;
            ShadowLabel(_rect_container(120.00f + 0.00f, 54f + 4f + 14f, 227.00f + 0.00f, 20.00f), Global.character_.dummy_challenge_status.player.enemy_count.ToString() + "斩" + "(" + total_damage.ToString() + "万伤害)", _textCenter, new Color(1.00f, 1.00f, 0.80f), 20, new Vector2(2f, 2f));
	    }
        else
        {
            ShadowLabel(_rect_container(120.00f + 0.00f, 54f + 4f + 14f, 227.00f + 0.00f, 20.00f), Global.character_.dummy_challenge_status.player.enemy_count.ToString() + "斩" + "(" + Global.character_.dummy_challenge_status.player.total_damage.ToString() + "伤害)",  _textCenter, new Color(1.00f, 1.00f, 0.80f), 20, new Vector2(2f, 2f));
        }
        
        ShadowLabel(_rect_container(118.00f + 280.00f, 54f + 4f + 14f, 58.00f + 0.00f, 20.00f), Global.character_.dummy_challenge_status.player.rank.ToString() + "位", _textLeft, new Color(1.00f, 1.00f, 0.80f), 20, new Vector2(2f, 2f));
	    
        EndGroup();
    }

    /// <summary>
    /// Rows are placed by each entry's rank, not by list order, so an unsorted list still draws
    /// each name on its rank's row.
    /// </summary>
    void Drawpaihang_phone()
    {
        List<CharacterDummyChallenge> rank_list = Global.character_.dummy_challenge_status.first_10;

        BeginGroup(_rect_container(520, 100, 430.00f, 240));

        if (rank_list.Count > 0)
        {
            for (int i = 0; i < rank_list.Count; i++)
            {
                // The row index is rank minus one. For example, rank 3 is drawn at y = 24 × 2 + 5
                // = 53 inside the group.
                Drawpaihang_phone(rank_list[i], (int)rank_list[i].rank - 1);
            }
        }
      
        EndGroup();
    }

    /// <summary>
    /// Draws one ranking row: rank, name, UI floor from calcChallengeUILevel, and kill count.
    /// </summary>
    void Drawpaihang_phone(CharacterDummyChallenge Tempplayer, int num)
    {
        Label(_rect_container(13.00f, 24.00f * num + 5, 35.00f, 18.00f), Tempplayer.rank.ToString(), _textLeft, new Color(0.80f, 1.00f, 1.00f), 20);
        Label(_rect_container(50.00f, 24.00f * num + 3, 135.00f, 20.00f), Tempplayer.name, _textCenter, new Color(0.60f, 1.00f, 0.00f), 20);
        Label(_rect_container(230.00f, 24.00f * num + 5, 75.00f, 18.00f), "第" + calcChallengeUILevel(Tempplayer.challenge_level).ToString() + "层", _textLeft, new Color(0.80f, 1.00f, 1.00f), 20);
        Label(_rect_container(310.00f, 24.00f * num + 5, 79.00f, 18.00f), Tempplayer.enemy_count.ToString() + "斩", _textRight, _clrWhite, 20);
    }

    /// <summary>
    /// Panel for a player who has never been ranked: a static image on the left and the next
    /// challenge level on the right.
    /// </summary>
    void DrawInit_phone()
    {
        BeginGroup(_rect_container(38f, 400f, 430f, 124f));

        Label(_rect_container(0, 0, 430f, 124f), string.Empty, _boxnew6Style);
        Label(_rect_container(36f, 23f, 334f, 76f), string.Empty, zi8);

        EndGroup();

        BeginGroup(_rect_container(492f, 400f, 430f, 124f));

        Label(_rect_container(0, 0, 430f, 124f), string.Empty, _boxnew6Style);
        Label(_rect_container(18f, 26f, 128f, 72f), string.Empty, zi2);
        ShadowLabel(_rect_container(150f, 26f, 148f, 20f), "第" + calcChallengeUILevel(Global.character_.dummy_challenge_status.player.next_challenge_level).ToString() + "层" + "(" + Global.character_.dummy_challenge_status.player.next_challenge_level.ToString() + "级)", _textLeft, new Color(1.00f, 1.00f, 0.80f), 20, new Vector2(2f, 2f));
        ShadowLabel(_rect_container(150f, 74f, 440f, 20f), "挑战后可参与排名", _textLeft, new Color(1.00f, 1.00f, 0.80f), 20, new Vector2(2f, 2f));
        
        EndGroup();
    }

    /// <summary>
    /// Panel for a ranked player. The left side shows kills, damage and current level. The right
    /// side shows the next level, rank, a reward chest with the bonus tooltip, and the countdown.
    /// </summary>
    void DrawNO_phone()
    {
        BeginGroup(_rect_container(38f, 400f, 430f, 124f));

        Label(_rect_container(0, 0, 430f, 124f), string.Empty, _boxnew6Style);
        Label(_rect_container(19f, 26f, 128f, 24f), string.Empty, zi1);
        Label(_rect_container(318f, -5f, 78f, 80f), string.Empty, zi4);

        ShadowLabel(_rect_container(216f, 14f, 102f, 50f), Global.character_.dummy_challenge_status.player.enemy_count.ToString(), killnumstyle, new Color(1.00f, 1.00f, 0.80f), 50, new Vector2(2f, 2f));

        int total_damage = (int)Global.character_.dummy_challenge_status.player.total_damage;

        if (total_damage >= 100000)
        {
            total_damage = total_damage / 10000;
            ShadowLabel(_rect_container(262f, 80f, 73f, 26f), total_damage.ToString() + "万", loseNumStyle, new Color(1f, 0f, 0f), 26, new Vector2(2f, 2f));
        }
        else
        {
            ShadowLabel(_rect_container(262f, 80f, 73f, 26f), Global.character_.dummy_challenge_status.player.total_damage.ToString(), loseNumStyle, new Color(1f, 0f, 0f), 26, new Vector2(2f, 2f));
        }

        ShadowLabel(_rect_container(20f, 77f, 150f, 20f), "第" + calcChallengeUILevel(Global.character_.dummy_challenge_status.player.challenge_level).ToString() + "层" + "(" + Global.character_.dummy_challenge_status.player.challenge_level.ToString() + "级)", _textLeft, new Color(1.00f, 1.00f, 0.80f), 20, new Vector2(2f, 2f));

        Label(_rect_container(189f, 78f, 216f, 26f), string.Empty, zi5);
       
        EndGroup();

        BeginGroup(_rect_container(492f, 400f, 430f, 124f));

        Label(_rect_container(0, 0, 430f, 124f), string.Empty, _boxnew6Style);
        Label(_rect_container(18f, 26f, 128f, 72f), string.Empty, zi2);
        ShadowLabel(_rect_container(150f, 26f, 148f, 20f), "第" + calcChallengeUILevel(Global.character_.dummy_challenge_status.player.next_challenge_level).ToString() + "层" + "(" + Global.character_.dummy_challenge_status.player.next_challenge_level.ToString() + "级)", _textLeft, new Color(1.00f, 1.00f, 0.80f), 20, new Vector2(2f, 2f));
      
        // Ranks above 50 are shown with an outside-the-listed-places suffix instead of a numbered
        // place.
        if (Global.character_.dummy_challenge_status.player.rank > 50)
        {
            ShadowLabel(_rect_container(150f, 74f, 100f, 20f), Global.character_.dummy_challenge_status.player.rank.ToString() + "名以外", _textLeft, new Color(1.00f, 1.00f, 0.80f), 20, new Vector2(2f, 2f));
        }
        else
        {
            ShadowLabel(_rect_container(150f, 74f, 100f, 20f), "第" + Global.character_.dummy_challenge_status.player.rank.ToString() + "名", _textLeft, new Color(1.00f, 1.00f, 0.80f), 20, new Vector2(2f, 2f));
        }

        // The chest is a plain label, not a button, so it only supplies the baoxiang tooltip.
        UnityEngine.GUI.Label(_rect_container(322f, 20f, 86f, 86f), new GUIContent(string.Empty, "baoxiang"), btn_lingqu);

        uint lefttime = 0;
        if (temptime > (long)TimeUtil.Now)
        {
            lefttime = (uint)(temptime - (long)TimeUtil.Now);
        }

        Label(_rect_container(326f, 79f, 100f, 20f), Global.getFormatTime((int)lefttime), _numLeft, _clrRed, 20);
        
        EndGroup();
    }

    /// <summary>
    /// Only Disable is called here, not the loading overlay; the response path decides what runs
    /// next.
    /// </summary>
    void cs_dummy_challenge_get_reward()
    {
        Disable();

        CSDummyChallengeGetReward_0x266 cs = new CSDummyChallengeGetReward_0x266();

        RootUI.m_client.Send(CSDummyChallengeGetReward_0x266.ID, cs, sc_dummy_challenge_get_reward);
    }

    /// <summary>
    /// With bonuses, the result screen opens, and its close calls closeRewardResult, which
    /// refetches status. A null stream refetches straight away.
    /// </summary>
    void sc_dummy_challenge_get_reward(MemoryStream stream, object arg)
    {
        if (stream != null)
        {
            SCDummyChallengeGetReward_0x266 res = Serializer.Deserialize<SCDummyChallengeGetReward_0x266>(stream);
            if (res != null && res.bonuses.Count > 0)
            {
                List<_Treasure> items = new List<_Treasure>();
                for (int i = 0; i< res.bonuses.Count; i++)
                {
                    _Treasure temp = new _Treasure();
                    temp.make(res.bonuses[i]);
                    items.Add(temp);
                }
                // The shared battle result screen is reused with no battle data, only the reward
                // items, and closeRewardResult as its close callback.
                GetBattleResultUI().Set(null, string.Empty, string.Empty, 0, 0, items, closeRewardResult);
                GetBattleResultUI().MyLoading();
            }
        }
        else
        {
            closeRewardResult();
        }
    }

    /// <summary>
    /// Requests a fast completion. The response either shows a failure message, switches to the
    /// claim state, or opens the result screen.
    /// </summary>
    void cs_dummy_challenge_fast_complete()
    {
        Disable();

        CSDummyChallengeFastComplete_0x268 cs = new CSDummyChallengeFastComplete_0x268();

        RootUI.m_client.Send(CSDummyChallengeFastComplete_0x268.ID, cs, sc_dummy_challenge_fast_complete);
    }

    void sc_dummy_challenge_fast_complete(MemoryStream stream, object arg)
    {
        if (stream != null)
        {
            SCDummyChallengeFastComplete_0x268 res = Serializer.Deserialize<SCDummyChallengeFastComplete_0x268>(stream);
            if (res != null)
            {
                // FAILED only shows a message. Closing it enables the screen again through rmg.
                if (res.state == SCDummyChallengeFastComplete_0x268.State.FAILED)
                {
                    GetMessageBox().setMessage(string.Empty, get_string(20641), rmg);
                }
                else
                {
                    // REWARD only sets the claim state. Any other state opens the result
                    // screen with the fast-run numbers.
                    Global.character_.dummy_challenge_status = res.status;
                    if (res.state == SCDummyChallengeFastComplete_0x268.State.REWARD)
                    {
                        PS_state = PlayState.ok;
                        Enable();
                    }
                    else
                    {
                        // Fills the wood war result screen from the fast response instead of a
                        // replayed battle, then opens it directly.
                        BattleWoodwarResultUI resultUI = m_battleUI.GetComponent<BattleWoodwarResultUI>();
                        resultUI.resultStatus = res.result;
                        resultUI.resultChallengeLevelFinished = res.level_finished;
                        resultUI.used_all_turns = res.used_all_turns;
                        resultUI.total_lose_num = res.lose_num;
                        resultUI.SetClose(_fast_finish_close);
                        resultUI.PrepareOpen();
                    }
                }
            }
        }
        else
        {
            Enable();
        }
    }

    /// <summary>
    /// Closing the reward result refreshes status, so the drawn state follows the server after a
    /// claim.
    /// </summary>
    void closeRewardResult()
    {
        cs_dummy_challenge_info();
    }

    /// <summary>
    /// Maps a raw challenge level to a floor number using the first entry the settings table
    /// yields. Levels below start_level give 0. Otherwise the floor is (level − start) / increase +
    /// 1. For example, with start 10 and increase 5, level 10 gives 1, level 14 gives 1, level 15
    /// gives 2 and level 9 gives 0. An empty table gives 0.
    /// </summary>
    public static uint calcChallengeUILevel(uint clevel)
    {
        Hashtable settings = Global.getTemplates("dummy_challenge_setting");
        foreach (DictionaryEntry kv in settings)
        {
            _dummy_challenge_setting DCS = (_dummy_challenge_setting)kv.Value;
            if (clevel < DCS.start_level)
            {
                return 0;
            }
            else
            {
                return (clevel - DCS.start_level) / DCS.level_increase + 1;
            }
        }
        return 0;
    }

    /// <summary>
    /// Number of reports started so far in the current replay.
    /// </summary>
    public int CurrentReportIndex
    {
        get { return current_report_index; }
    }

    /// <summary>
    /// The turn number last published by _on_new_turn.
    /// </summary>
    public int DisplayTurnIndex
    {
        get { return display_turn_index; }
    }

    /// <summary>
    /// The troop total read from the first report of a fight. NextFight uses it to compute total
    /// losses.
    /// </summary>
    int start_total_troop_num = 0;

    /// <summary>
    /// Runs when the replayed battle closes. It restores the normal top bar, then reopens this
    /// window either directly or after a message.
    /// </summary>
    void _woodwar_battle_close()
    {
        m_battleUI.SetTopMode(BattleUI.TopUIMode.Normal);

        BattleWoodwarResultUI resultUI = m_battleUI.GetComponent<BattleWoodwarResultUI>();

        // When a level was finished and the current level equals the next one, a no-more-troops
        // message is shown; otherwise the image message zi10 is shown. Either way, closing the
        // message calls reshow_window.
        if (resultUI.resultChallengeLevelFinished)
        {
            if (resultUI.resultStatus.challenge_level == resultUI.resultStatus.next_challenge_level)
            {
                GetMessageBox().setMessage(string.Empty, get_string("no_dummy_troop"), rmg, reshow_window);
            }
            else
            {
                GetMessageBox().setMessage(true, zi10, new Rect(28f, 55f, 299f, 64f), null, new Rect(0f, 0f, 0.0f, 0.0f), null, rmg, reshow_window);
            }
        }
        else
        {
            reshow_window();
        }
    }

    /// <summary>
    /// Close handler for the fast-complete result. The top bar is not touched, since no battle view
    /// was entered.
    /// </summary>
    void _fast_finish_close()
    {
        BattleWoodwarResultUI resultUI = m_battleUI.GetComponent<BattleWoodwarResultUI>();
        if (resultUI.resultChallengeLevelFinished)
        {
            if (resultUI.resultStatus.challenge_level == resultUI.resultStatus.next_challenge_level)
            {
                // With no level left, as the normal close does, the window is reopened and its
                // status fetched again.
                GetMessageBox().setMessage(string.Empty, get_string("no_dummy_troop"), null, reshow_window);
            }
            else
            {
                GetMessageBox().setMessage(true, zi10, new Rect(28f, 55f, 299f, 64f), null, new Rect(0f, 0f, 0.0f, 0.0f), null, rmg, null);
            }
        }
        else
        {
            // When no level was finished, the window stays as it was and only input is re-enabled.
            Enable();
        }
    }

    /// <summary>
    /// Called for each new turn of the playing report. The first call after NextFight only clears
    /// is_init_turn. Each later call publishes the counter and then advances it. For example, with
    /// a start turn of 5, calls two, three and four publish 5, 6 and 7.
    /// </summary>
    void _on_new_turn()
    {
        if (is_init_turn)
        {
            is_init_turn = false;
        }
        else
        {
            display_turn_index = current_turn_index++;
        }
    }

    /// <summary>
    /// NextFight sets this flag again for every report, so each report skips exactly one turn
    /// callback.
    /// </summary>
    bool is_init_turn = true;
}
