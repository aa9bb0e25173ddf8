/*
 * Runs the arena screen. On load it asks the server for the player's rank and challenger list, and
 * when shown it loads the screen's textures. The phone layout draws the challenger bars with the
 * player's own bar placed by rank, the challenges left, the cooldown, the time to 20:00, and the
 * report, reward and bottom menu buttons. Picking a challenger runs a chain of dialog callbacks
 * (buying challenges, paying gold to clear the arena cooldown, confirming) before the challenge
 * request goes out; the reply updates m_arena, which is Global.character_.arena, and hands off to
 * the battle screen, whose close callback reloads the arena or opens a comparison screen. Reward
 * claims send the reward's time and drop the claimed entry from the shared list; CDType gives the
 * arena cooldown id used in every cooldown lookup.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using game.net.data.StoC;
using game.net.data.CtoS;
using JSProtoBuf;
using Database;
using Ionic.Zlib;


public partial class ArenaUI : BaseUI
{
    /// <summary>
    /// Points at Global.character_.arena after MyLoading, so rank, challenge counts, bonuses and
    /// money changed here land on the shared character data.
    /// </summary>
    private Database.Arena m_arena = null;
    /// <summary>
    /// The player's own entry, rebuilt in MyLoading from the character's current fields;
    /// drawTooltips shows it for the "self" tip.
    /// </summary>
    private Database.ArenaChallenger m_self = null;
    /// <summary>
    /// Snapshot of the arena's new_count taken on each MyLoading; static, so one value is shared by
    /// every instance.
    /// </summary>
    public static int oldCount = 0;
    /// <summary>
    /// Index into m_arena.challengers of the chosen opponent, or -1 when the list was empty on
    /// load; cs_arena_challenge_0x460 and the loss branch of BattleClose read the challenger at
    /// this index.
    /// </summary>
    private int m_challengeIdx = -1;
    bool m_bDrawReport = false;
    /// <summary>
    /// Set when the challenge reply carries rewards; BattleClose then opens the battle result
    /// screen and clears it.
    /// </summary>
    bool m_bBattleResult = false;
    /// <summary>
    /// Set when a challenge was asked for while the cooldown ran; ClearCD then passes WantChallenge
    /// along with the cooldown clear so the challenge follows it.
    /// </summary>
    bool m_bWantChallenge = false;
    /// <summary>
    /// Outcome of the last challenge reply; BattleClose uses it to choose between reloading the
    /// arena and opening the comparison screen.
    /// </summary>
    bool m_bBattleLose = false;

    Texture2D texChestFrame = null;
    Texture2D texTipFrame;
    Texture2D texWinCount;
    Texture2D texChallengeLeft;
    Texture2D texReport;
    Texture2D texChestView;
    Texture2D texChestHover;
    /// <summary>
    /// Icons handed out at random to challengers in Show.
    /// </summary>
    Texture2D[] texIcon = new Texture2D[3] { null, null, null };
    GUIStyle bgStyle = new GUIStyle();
    Texture2D texWin, texLost;
    Texture2D texAttack, texDefence;
    Texture2D texVS;
    Texture2D texBonus;
    _ButtonStyle btnReport = new _ButtonStyle();
    _ButtonStyle btnView = new _ButtonStyle();
    _ButtonStyle btnReturn = new _ButtonStyle();
    _ButtonStyle btnBonus = new _ButtonStyle();
    _ButtonStyle btnClose = new _ButtonStyle();
    public override void Start()
    {
        // The id returned by ScrollControl is kept in arena_scrollid.
        base.Start();
        arena_scrollid = ScrollControl.RegisterInfo();
    }

    Texture2D texTitle, texFrame, texMask;
    Texture2D texRemain, texWaitTime;
    _ButtonStyle btnHover = new _ButtonStyle();
    Texture2D[] texBars = new Texture2D[3] {null,null,null};
    Texture2D texCD;
    /// <summary>
    /// Refreshes the server data, disables input, queues the two asset bundles and starts loading.
    /// SubClose, BattleViewClose and BattleClose call it again, so each return to the arena
    /// rebuilds m_self and resets the selection.
    /// </summary>
    public void MyLoading()
    {
        // Its reply writes the rank and, when present, a new challenger list into the arena data.
        cs_arena_enter_0x463();
        DisableAll();
        AddAsset("ui_arena");
        AddAsset("ui_main");

        // Recomputes derived character stats before battle_init and battle_score are copied into
        // the self entry below.
        Global.character_.recalc_all_gen();
        m_arena = Global.character_.arena;

        // Database.ArenaChallenger is built from the network challenger type, so the player's own
        // data is first copied into one.
        game.net.data.StoC.ArenaChallenger od = new game.net.data.StoC.ArenaChallenger();
        od.name = Global.character_.name;
        od.level = (uint)Global.character_.level;
        od.rank = Global.character_.arena.rank;
        od.id = Global.character_.id;
        od.battle_initiative = (uint)Global.character_.battle_init;
        od.battle_score = Global.character_.battle_score;
        od.server_sid = Global.character_.SID;

        m_self = new Database.ArenaChallenger(od);

        // Preselects the first challenger when any exist.
        if (m_arena.challengers.Count > 0) {
            m_challengeIdx = 0;
        }
        else
        {
            m_challengeIdx = -1;
        }

        m_bDrawReport = false;
        oldCount = Global.character_.arena.new_count;

        base.CollectingStart(false);
        StartLoading();
    }
    Texture2D texGetBonus;
    Texture2D texDi2 = null;
    Texture2D ui_buttomdi = null;
    /// <summary>
    /// Hides the loading screen, re-enables input, marks the UI initialised and pulls every texture
    /// and button style from the ui_arena bundle.
    /// </summary>
    protected override void Show()
    {
        lds.Hide();
        EnableAll();
        Visible();

        m_bInit = true;
        AssetBundle ab = was.GetAsset("ui_arena");

        bgStyle.normal.background = ab.Load("ui_jingjichang_di") as Texture2D;
        // Only the top and bottom 10 px are borders, so the background stretches in height while
        // those edges keep their size.
        bgStyle.border = new RectOffset(0, 0, 10, 10);
        texChestFrame = ab.Load("ui_jingjichang_di2") as Texture2D;
        texTipFrame = ab.Load("ui_jingjichang_bar") as Texture2D;
        texWinCount = ab.Load("ui_jingjichang_zi1") as Texture2D;
        // texWaitTime is assigned again from another asset further down, and that later texture is
        // the one drawn.
        texWaitTime = ab.Load("ui_jingjichang_zi2") as Texture2D;
        texChallengeLeft = ab.Load("ui_jingjichang_zi3") as Texture2D;
        texReport = ab.Load("ui_jingjichang_zi4") as Texture2D;
        texIcon[0] = ab.Load("ui_jingjichang_icon1") as Texture2D;
        texIcon[1] = ab.Load("ui_jingjichang_icon2") as Texture2D;
        texIcon[2] = ab.Load("ui_jingjichang_icon3") as Texture2D;
        texChestHover = ab.Load("button_baoxiang9") as Texture2D;
        // Chest textures numbered 1 to 8 go into texChest[0] to texChest[7]; number 9 is the hover
        // frame loaded above.
        for (int idx = 0; idx < 8; idx++)
        {
            texChest[idx] = ab.Load("button_baoxiang" + (idx + 1).ToString()) as Texture2D;
        }
        texWin = ab.Load("ui_jingjichang_icon4") as Texture2D;
        texLost = ab.Load("ui_jingjichang_icon5") as Texture2D;
        texAttack = ab.Load("ui_jingjichang_icon7") as Texture2D;
        texDefence = ab.Load("ui_jingjichang_icon6") as Texture2D;
        texVS = ab.Load("ui_jingjichang_vs") as Texture2D;
        texBonus = ab.Load("button_lingjiang_zi") as Texture2D;
        btnReport.make(ab, "button_tiaozhanjilu");
        btnView.make(ab, "button_jingling_chakan");
        texChestView = ab.Load("ui_bar_normal") as Texture2D;
        btnReturn.make(ab, "button_jingling_fanhui");
        btnClose.make(ab, "button_tuichu");

        texTitle = ab.Load("ui_jingjichang") as Texture2D;
        texFrame = ab.Load("ui_di") as Texture2D;
        texBars[0] = ab.Load("ui_jjs_bar_normal") as Texture2D;
        texBars[1] = ab.Load("ui_nanzhujuedi") as Texture2D;
        texBars[2] = ab.Load("ui_nvzhujuedi") as Texture2D;
        texMask = ab.Load("ui_jjs_bar_mengban") as Texture2D;
        texRemain = ab.Load("ui_tzcs") as Texture2D;
        texWaitTime = ab.Load("ui_jsjl") as Texture2D;
        texCD = ab.Load("ui_zdcd") as Texture2D;
        texDi2 = ab.Load("ui_di2") as Texture2D;
        texGetBonus = ab.Load("ui_GetBonus") as Texture2D;
        ui_buttomdi = ab.Load("ui_bottom_di") as Texture2D;

        // Rebuilt on every Show; the list is cleared first, so its entries don't pile up.
        buildBtnBottomList();
        btnBonus.make(ab,"button_lingqu");
        btnHover.make_nonormal_1pic(ab, "ui_jjs_bar_hover");
        // The int overload of Random.Range excludes the upper bound, so each challenger gets
        // texIcon[0] or texIcon[1].
        foreach (Database.ArenaChallenger c in m_arena.challengers) {
            c.texIcon = texIcon[UnityEngine.Random.Range(0, 2)];
        }
        // Marks the current challenger list as seen now that each entry has an icon.
        Global.character_.arena.m_bChallengerChanged = false;
    }
    /// <summary>
    /// All bits set, so the first makeBonuses call recomputes for any real rank.
    /// </summary>
    uint old_rank = 0xffffffff;
    /// <summary>
    /// The three reward tiers shown side by side, filled by makeBonuses.
    /// </summary>
    _arena_bonus[] cur_bonuses = new _arena_bonus[3];
    /// <summary>
    /// Reward tier id for the current rank; keeps its previous value when no tier matches the rank.
    /// </summary>
    byte cur_bonus = 0;
    /// <summary>
    /// Picks three reward tiers around the player's current one, but only when the rank changed
    /// since the last call.
    /// </summary>
    void makeBonuses()
    {
        if (old_rank == m_arena.rank){
            return;
        }
        old_rank = m_arena.rank;

        // Tiers are keyed by uint, so each lookup casts its id to uint; a boxed int key would not
        // match in a Hashtable.
        Hashtable active = Global.getTemplates("arena_bonus");
        _arena_bonus cr = Database.Arena.getArenaBonus(m_arena.rank);
        if (cr != null) {
            cur_bonus = cr.id;
        }
        byte temp_id = cur_bonus;
        // An id of 0 is treated as 8 for the window: id 0 shows tiers 0, 7, 6.
        if (temp_id == 0)
        {
            temp_id = 8;
        }
        // Above 3 the window is the tier and the two below it, e.g. id 5 shows 5, 4, 3; any id of
        // 3 or less shows 3, 2, 1.
        if (temp_id > 3)
        {
            if (temp_id == 8)
            {
                cur_bonuses[0] = active[(uint)0] as _arena_bonus;
            }
            else
            {
                cur_bonuses[0] = active[(uint)temp_id] as _arena_bonus;
            }
            cur_bonuses[1] = active[(uint)(temp_id - 1)] as _arena_bonus;
            cur_bonuses[2] = active[(uint)(temp_id - 2)] as _arena_bonus;
        }
        else
        {
            cur_bonuses[0] = active[(uint)3] as _arena_bonus;
            cur_bonuses[1] = active[(uint)2] as _arena_bonus;
            cur_bonuses[2] = active[(uint)1] as _arena_bonus;
        }
    }
    void Update()
    {}
    /// <summary>
    /// Draws the three reward chests, the claim button, the time to 20:00, a 2-by-5 grid of
    /// challenger cards and the close button; clicking a card opens ArenaChallengeUI for that
    /// challenger with EnableAll as its return.
    /// </summary>
    void drawChallenge()
    {
        GUI.BeginGroup(_rect(190, 0, 429, 89));
        GUI.DrawTexture(_rect(0, 27, 429, 62), texChestFrame);
        // Recomputes only on a rank change, so calling it every frame costs little.
        makeBonuses();
        for (int i = 0; i < 3; i++)
        {
            _arena_bonus bonus = cur_bonuses[i];
            GUI.BeginGroup(_rect(70+i*98, 0, 78, 84));
            // The tooltip "arena_bonus" plus the tier id is parsed back by drawTooltips.
            Box(_rect(0, 0, 78, 84), new GUIContent(string.Empty,"arena_bonus"+bonus.id), texChestView);
            // Chest art runs backward from the tier id: id 1 uses texChest[7], id 7 uses
            // texChest[1], and id 0 uses texChest[0].
            if (bonus.id == 0)
            {
                GUI.DrawTexture(_rect(4, 5, 71, 64), texChest[0]);
            }
            else
            {
                GUI.DrawTexture(_rect(4, 5, 71, 64), texChest[8 - bonus.id]);
            }
            if (bonus.id == cur_bonus)
            {
                GUI.DrawTexture(_rect(4, 4, 73, 66), texChestHover);
            }
            string lvStr = string.Empty;
            // A single-level tier prints that level; a range prints only its upper bound.
            if (bonus.level_min == bonus.level_max)
            {
                lvStr = string.Format(load_str(20007), bonus.level_min);
            }
            else
            {
                lvStr = string.Format(load_str(20022), bonus.level_max);
            }
            OutlinedLabel(_rect(0, 63, 78, 20), lvStr, 1, _clrBlack, _numCenter, _clrYellowDark);
            GUI.EndGroup();
        }
        GUI.EndGroup();
        //领奖箱
        bool bBonus = false;
        if (m_arena.bonuses.Count > 0) {
            // Up to 20:00 the reward day is taken to have begun a day earlier: at 15:00 it began
            // yesterday, at 21:00 it began today.
            uint todaybegin = TimeUtil.ThisDay;
            if (TimeUtil.Now <= TimeUtil.ThisDay + 20*3600){
                todaybegin = TimeUtil.ThisDay - 86400;
            }
            // Rewards from before six days ahead of the reward day are skipped; a reward older
            // than the reward day sets bHasLast, which opens the chest screen instead of a direct
            // claim.
            uint lastweekbegin = todaybegin - 86400*6;
            bool bHasLast = false;
            // Starts at 1001, so the first counted reward with a lower rank replaces it.
            uint minrank = 1001;
            foreach (_character_arena_bonus bonus in m_arena.bonuses)
            {
                if (bonus.time < lastweekbegin)
                {
                    continue;// 跳过上周之前的
                }
                if (bonus.time < todaybegin)
                {
                    bHasLast = true;
                }
                bBonus = true;
                if (bonus.rank < minrank)
                {
                    minrank = bonus.rank;
                }
            }
            if (bBonus)
            {
                GUI.BeginGroup(_rect(620,30,74,74));
                if (btnBonus.Button(true,_rect(0, 0, 74, 74), string.Empty))
                {
                    if (bHasLast)
                    {
                        DisableAll();
                        ArenaChestUI _ui = GetComponent<ArenaChestUI>();
                        _ui.MyLoading(EnableAll);
                    }
                    else
                    {
                        // Claims the reward at index 0 of the list.
                        cs_arena_bonusget_0x462(false, 0, BonusGetClose);
                    }
                }
                _arena_bonus cr = Database.Arena.getArenaBonus(minrank);
                Rect rc = _rect(44, 0, 29, 29);
                // Forces a 29-by-29 badge whatever scaling _rect applied.
                rc.width = rc.height = 29;
                GUI.Label(rc, m_arena.bonuses.Count.ToString(), _markNumStyle);
                GUI.EndGroup();
            }
        }
        
        //间隔时间
        GUI.BeginGroup(_rect(205, 92, 402, 31));
		GUI.DrawTexture(_rect(0, 0, 402, 31), texTipFrame);
		uint wTime = 0;
        // Seconds to the next 20:00: at 18:30 it is 5400; at 21:00 it counts to tomorrow's 20:00,
        // giving 82800.
        if (TimeUtil.Now < TimeUtil.ThisDay + 20 * 3600)
        {
            wTime = TimeUtil.ThisDay + 20 * 3600 - TimeUtil.Now;
        }
        else
        {
            wTime = TimeUtil.NextDay + 20 * 3600 - TimeUtil.Now;
        }
		Label(_rect(130, 0, 32, 31), load_str(20023), _textLeft, _clrWhite);
		Label(_rect(168, 0, 60, 31), Global.getFormatTime((int)wTime), _numLeft, _clrGreen);
		Label(_rect(223, 0, 80, 31), load_str(20024), _textLeft, _clrWhite);
        GUI.EndGroup();
        for (int j = 0; j < 2; j++)
        {
            for (int i = 0; i < 5; i++)
            {
                // Ten slots, filled row by row; slots beyond the challenger count show only the
                // empty frame.
                int idx = j * 5 + i;
                GUI.BeginGroup(_rect(i * 110 + 180, j * 130 + 115, 140, 140));
                GUI.Label(_rect(15, 15, 105, 105),string.Empty,_icon4Style);
                if (idx < m_arena.challengers.Count)
                {
                    if (_hover3Radio.Button(true,_rect(18, 18, 99, 99), string.Empty))
                    {//选择挑战
                        m_challengeIdx = idx;
                        DisableAll();
                        ArenaChallengeUI _ui = GetComponent<ArenaChallengeUI>();
                        _ui.MyLoading(m_arena.challengers[idx], EnableAll);
                    }
                    Database.ArenaChallenger d = m_arena.challengers[idx];
                    Label(_rect(15, 20, 105, 20), d.name, _textCenter, _clrGreen);
                    if (d.texIcon != null)
                    {
                        GUI.DrawTexture(_rect(37, 40, 60, 60), d.texIcon);
                    }
                    Label(_rect(37, 75, 60, 20), "Lv." + d.level,_numCenter,Color.white);
                    GUI.Label(_rect(27, 103, 80, 22), string.Empty, _barStyle);
                    Label(_rect(27, 103, 80, 22), string.Format(load_str(20007), d.rank),_numCenter, Color.white);
                }
                GUI.EndGroup();
            }
        }
        Rect rc3 = _rect(700, 30, 70, 70);
        // Without a reward button, the close button moves 50 left into the space it leaves.
        if (!bBonus)
        {
            rc3.x -= 50;
        }
        if (btnClose.Button(true, rc3, string.Empty))
        {// 离开
            Hide();
            MainUI.SetSubUI(null);
        }
    }

    /// <summary>
    /// Runs when the battle screen closes after a challenge. If the fight wasn't lost the arena
    /// reloads; a pending reward result screen is then opened; after a loss the arena hides and the
    /// battle value comparison opens against the challenger at m_challengeIdx.
    /// </summary>
    void BattleClose()
    {
        if (!m_bBattleLose){
            MyLoading();
            MainUI.SetSubUI(this);
        }
        if (m_bBattleResult)
        {
            DisableAll();
            GetBattleResultUI().PrepareLoading("nocollecting");
            GetBattleResultUI().StartLoading();
            m_bBattleResult = false;
        }
        if (m_bBattleLose)
        {
            Hide();
            BattleValueCompareUI _ui = GetRootUI().GetComponent<BattleValueCompareUI>();
            _ui.SetOnClose_Arena();
            _ui.SubLoading(m_arena.challengers[m_challengeIdx].id);
            MainUI.SetSubUI(_ui);
        }
    }
    /// <summary>
    /// After a replay the arena is reloaded.
    /// </summary>
    void BattleViewClose()
    {
        MyLoading();
    }
    /// <summary>
    /// Message box callback for a missing or failed report; it only re-enables input.
    /// </summary>
    void BattleNotExist(bool bOK, object[] objs)
    {
        EnableAll();
    }
    /// <summary>
    /// Return callback for screens opened from the arena (reports, chest, formation): reloads and
    /// makes the arena the current sub UI again.
    /// </summary>
    void SubClose()
    {
        MyLoading();
        MainUI.SetSubUI(this);
    }
    /// <summary>
    /// Hands report bytes to the battle screen in replay mode, with the current UI as previous,
    /// enters battle mode and hides the arena; closing the replay returns through BattleViewClose.
    /// </summary>
    void battleView(byte[] report)
    {
        BattleUI _ui = GetBattleUI();
        _ui.setPrevUI(lds.GetCurUI());

        _ui.setReport(report, false);
        _ui.ViewType = enumBattleViewType.viewReport;
        _ui.setClose(BattleViewClose);

        GetRootUI().battle_enter();
        lds.SetBattling(true);
        Hide();
    }
    /// <summary>
    /// Coroutine that fetches a stored battle report by id from the web server, caches the bytes in
    /// Global.battle_reports and replays them; an empty answer, or an exception while handling it,
    /// shows a message whose callback re-enables input.
    /// </summary>
    private IEnumerator battle_view(ulong id)
    {
        WWWForm wf = new WWWForm();
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.WindowsEditor
            || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            wf.AddField("XDEBUG_SESSION_START", "netbeans-xdebug");
        }
        wf.AddField("idreport",id.ToString());
        WWW w = new WWW(ServerSetting.url_base + "battle_view_cmd.php", wf);
        // Waits for the request to finish before its bytes are read.
        yield return w;
        try
        {
            if (w.bytes != null && w.bytes.Length > 0)
            {
                Global.battle_reports[id] = w.bytes;
                battleView(w.bytes);
            }
            else
            {
                lds.Hide();
                GetMessageBox().setMessage(string.Empty, get_string("no_battle_report"), null, BattleNotExist, false);
            }
        }
        catch
        {
            lds.Hide();
            GetMessageBox().setMessage(string.Empty, get_string("view_battle_report_err"),null, BattleNotExist, false);
        }
    }


    /// <summary>
    /// The phone arena: the challenger bars with the player's own, the challenges left, the
    /// cooldown and the time to the 20:00 payout above them, the reports and reward buttons on the
    /// right, the bottom menu below.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        if (!BeginGUI_PHONE(UIDepth_Sub, bgStyle, texTitle)) return;

        DrawTexture(_rect_phone(108, 70, 700, 60), texDi2, false);
        GUI.DrawTexture(_rect_phone(120, 82, 100, 36), texRemain);
        // Remaining challenges over a day's total of 12 plus those bought: 2 bought and 15 used
        // gives max(0, 14 - 15) = 0, shown as "0/14".
        Label(_rect_phone(225, 82, 80, 36), Math.Max(0, 12 + (int)m_arena.challenge_buy - (int)m_arena.challenge_count) + "/" + (12 + m_arena.challenge_buy), _numLeft, _clrGreen, 22);
        Cooldown cd = Global.character_.getCooldown((byte)CDType.CDTYPE_ARENA);
        // Drawn only while the arena cooldown has time left.
        if (cd != null && cd.time > TimeUtil.Now)
        {
            GUI.DrawTexture(_rect_phone(320, 82, 100, 36), texCD);
            Label(_rect_phone(425, 82, 90, 36), Global.getFormatTime((int)(cd.time - TimeUtil.Now)), _numLeft, _clrYellow, 22);
        }
        // Same time-to-20:00 calculation as in drawChallenge.
        uint wTime = TimeUtil.Now < TimeUtil.ThisDay + 20 * 3600 ? TimeUtil.ThisDay + 20 * 3600 - TimeUtil.Now : TimeUtil.NextDay + 20 * 3600 - TimeUtil.Now;
        GUI.DrawTexture(_rect_phone(540, 82, 100, 36), texWaitTime);
        Label(_rect_phone(645, 82, 120, 36), Global.getFormatTime((int)wTime), _numLeft, _clrGreen, 22);

        DrawChallenge_phone();

        if (btnReport.Button(true, _rect_phone(860, 150, 74, 74), string.Empty))
        {
            GetComponent<ArenaReportUI>().MyLoading(SubClose);
        }
        // The reward of a day before the current reward day opens the chest screen; today's alone
        // is claimed at once, as the web arena does.
        uint todaybegin = TimeUtil.Now <= TimeUtil.ThisDay + 20 * 3600 ? TimeUtil.ThisDay - 86400 : TimeUtil.ThisDay;
        bool bHasLast = false;
        // Counts only rewards inside the six-day window; the badge shows this count, not the list
        // size.
        int count = 0;
        foreach (_character_arena_bonus bonus in m_arena.bonuses)
        {
            // Example: at 21:00 the reward day begins today, so rewards older than six days before
            // that are dropped and any from before today set bHasLast.
            if (bonus.time < todaybegin - 86400 * 6) continue;
            if (bonus.time < todaybegin) bHasLast = true;
            count++;
        }
        if (count > 0)
        {
            GUI.DrawTexture(_rect_phone(860, 240, 74, 30), texGetBonus);
            if (btnBonus.Button(true, _rect_phone(860, 270, 74, 74), string.Empty))
            {
                DisableAll();
                if (bHasLast)
                {
                    GetComponent<ArenaChestUI>().MyLoading(SubClose);
                }
                else
                {
                    cs_arena_bonusget_0x462(false, 0, BonusGetClose);
                }
            }
            GUI.Label(_rect_phone(905, 265, 29, 29), count.ToString(), _markNumStyle);
        }

        DrawButtonMain_phone();

        // When EndGUI_PHONE reports the screen closed, the arena stops being the current sub UI.
        if (EndGUI_PHONE())
        {
            MainUI.SetSubUI(null);
        }
    }

    /// <summary>
    /// Fills eight staggered slots, two columns of four, with up to seven challengers in list order
    /// plus the player's own bar. The own bar takes the first slot whose challenger has a rank
    /// number not below the player's, or the first slot after the list runs out; that challenger
    /// isn't consumed and moves on a slot. Example: own rank 50, challengers 10, 20, 30, 60 fill
    /// the slots as 10, 20, 30, self, 60 and three empty groups.
    /// </summary>
    void DrawChallenge_phone()
    {
        bool bSelf = false;
        int ci = 0;
        for (int j = 0 ; j < 2 ; j++){
            for (int i = 0 ; i < 4; i++){
                // Each row sits 12 right of the one above; the second column is 375 right and 21
                // lower.
                BeginGroup(_rect_container(108+j*375+i*12,145+i*95+j*21,400, 92));
                // ci counts challengers drawn, not slots, so the self slot doesn't use one up.
                if (ci < 7 && ci < m_arena.challengers.Count)
                {
                    Database.ArenaChallenger ac = m_arena.challengers[ci];
                    // After the own bar is placed, bSelf lets every remaining challenger through
                    // whatever its rank.
                    if (bSelf || ac.rank < m_arena.rank)
                    {
                        Box(_rect_container(0, 0, 330, 92), texBars[0]);
                        // The tooltip "challenger" plus ci is read back by drawTooltips as an
                        // index into the challenger list.
                        if (btnHover.Button(true,_rect_container(0, 0, 330, 92), new GUIContent(string.Empty, "challenger" + ci)))
                        {//选择挑战
                            m_challengeIdx = ci;
                            DisableAll();
                            // All challenges used: either the VIP buy limit is reached and a
                            // message shows, or the next purchase's price is offered in the
                            // consume dialog, whose OK goes on to ChallengeOK.
                            if (m_arena.challenge_count >= (12 + m_arena.challenge_buy))
                            {//挑战次数已用完,购买挑战次数
                                if (m_arena.challenge_buy >= Global.character_.vip_template.challenge_buy_times)
                                {//已达成
                                    GetMessageBox().setMessage(string.Empty, get_string(102), null, Enable);
                                }
                                else
                                {
                                    // Price of purchase number challenge_buy + 1, e.g. the third
                                    // purchase when two were bought.
                                    _buy_template bt = Global.getBuyTemplate(_buy_template.TYPE.ARENA, m_arena.challenge_buy + 1);
                                    int consume = bt.gold;
                                    GetConsumeUI().setConsume(consume, (byte)7, ChallengeBuyOK);
                                }
                            }
                            else
                            {
                                // Otherwise a confirm dialog names the opponent and leads to
                                // ChallengeOK.
                                GetMessageBox().setMessage(string.Empty, format(103, ac.name), null, ChallengeOK,true);
                            }
                        }

                        OutlinedLabel(_rect_container(114, 56, 60, 20), "Lv." + ac.level, _numCenter,Color.white,20);
                        Label(_rect_container(175, 55, 150, 24), ac.name, _textCenter, _clrGreen, 20);
                        // Bold is set only for the rank label and reset right after, since
                        // _numNRight is a shared style.
                        _numNRight.fontStyle = FontStyle.Bold;
                        Label(_rect_container(98, 16, 193, 38), ac.rank.ToString()+"　", _numNRight, _clrYellow, 38);
                        _numNRight.fontStyle = FontStyle.Normal;
                        GUI.DrawTexture(_rect_container(150, 20, 151, 38), texMask);
                        ci++;
                    }
                    else
                    {
                        bSelf = true;
                        drawSelf_phone();
                    }
                }
                else if (!bSelf)
                {
                    bSelf = true;
                    drawSelf_phone();
                }
                EndGroup();
            }
        }
    }
    /// <summary>
    /// The player's own bar in the challenger list, laid out like a challenger's, on the male or
    /// female bar.
    /// </summary>
    void drawSelf_phone()
    {
        Box(_rect_container(0, 0, 330, 92), texBars[Global.character_.sex ? 1 : 2]);
        OutlinedLabel(_rect_container(114, 56, 60, 20), "Lv." + Global.character_.level, _numCenter,Color.white,20);
        Label(_rect_container(175, 55, 150, 24), Global.character_.name, _textCenter, _clrGreen, 20);
        _numNRight.fontStyle = FontStyle.Bold;
        // Shows the arena rank rather than a list entry, and draws no button, so the own bar has
        // no click action or tooltip.
        Label(_rect_container(98, 16, 193, 38), m_arena.rank.ToString()+"　", _numNRight, _clrYellow, 38);
        _numNRight.fontStyle = FontStyle.Normal;
    }
    /// <summary>
    /// Bottom menu entries, built in Show from the ui_main bundle.
    /// </summary>
    List<_ButtonMain> btnBottom = new List<_ButtonMain>();
    /// <summary>
    /// Ten entries, each pairing an icon, a name, an open action and a checker;
    /// DrawButtonMain_phone shows only those whose checker passes. Formation uses this class's
    /// _formation so it returns to the arena.
    /// </summary>
    void buildBtnBottomList()
    {
        AssetBundle ab = was.GetAsset("ui_main");
        btnBottom.Clear();
        _ButtonMain bm = new _ButtonMain(ab, "icon_hufu", "amulet", 62, _iconMask, MainUI._amulet, MainUI.checkUI);
        btnBottom.Add(bm);
        bm = new _ButtonMain(ab, "icon_tongmeng", "social_guild", 62, _iconMask, GetMainUI()._social_guild, GetMainUI().checkBottomUI);
        btnBottom.Add(bm);
        bm = new _ButtonMain(ab, "icon_haoyou", "social_friend", 62, _iconMask, MainUI._social_friend, GetMainUI().checkBottomUI);
        btnBottom.Add(bm);
        bm = new _ButtonMain(ab, "icon_lingshou", "army_spirit", 62, _iconMask, MainUI._army_spirit, MainUI.checkSpirit);
        btnBottom.Add(bm);
        bm = new _ButtonMain(ab, "icon_lingshou", "spirit2", 62, _iconMask, MainUI._spirit2, MainUI.checkSpirit2);
        btnBottom.Add(bm);
        bm = new _ButtonMain(ab, "icon_zhaomu", "army_recruit", 62, _iconMask, MainUI._army_recruit, MainUI.checkUI);
        btnBottom.Add(bm);
        bm = new _ButtonMain(ab, "icon_xingling", "army_star", 62, _iconMask, MainUI._army_star, MainUI.checkStarTechUI);
        btnBottom.Add(bm);
        bm = new _ButtonMain(ab, "icon_tianfu", "genius_ui", 62, _iconMask, MainUI._genius_ui, MainUI.checkGeniusUI);
        btnBottom.Add(bm);
        bm = new _ButtonMain(ab, "icon_zhuangbei", "general_person", 62, _iconMask, MainUI._general_person, MainUI.checkUI);
        btnBottom.Add(bm);
        bm = new _ButtonMain(ab, "icon_buzhen", "formation", 62, _iconMask, _formation, MainUI.checkUI);
        btnBottom.Add(bm);
    }
    /// <summary>
    /// Opens the formation screen as a sub UI when MainUI.handle_sub_ui agrees, passing "Arena" as
    /// the caller and SubClose as the close callback, so leaving formation reloads the arena.
    /// </summary>
    void _formation()
    {
        Debug.Log(GetRootUI().gameObject.name);
        FormationUI _ui = GetRootUI().GetComponent<FormationUI>();
        if (MainUI.handle_sub_ui(_ui, "Formation"))
        {
            Hashtable hs = new Hashtable();
            hs["subui"] = "Arena";
            hs["OnClose"] = new delegate_OnClose(SubClose);
            _ui.SubLoading(hs);
        }
    }
    /// <summary>
    /// Each frame keeps the entries whose checker exists and passes, reverses them and centers them
    /// in 80-px steps across a 960-wide layout, with a background 80 wider on each side.
    /// </summary>
    void DrawButtonMain_phone()
    {
        List<_ButtonMain> btns = new List<_ButtonMain>();
        int _cnt = 0;
        foreach (_ButtonMain b in btnBottom)
        {
            if (b.checker != null && b.Check())
            {
                btns.Add(b);
                _cnt++;
            }
        }
        btns.Reverse();
        // Example: 6 entries give x = (960 - 480) / 2 = 240, a background from 160 with width 640,
        // and buttons at 240, 320, up to 640.
        float x = (960 - _cnt * 80)/2;
        Debug.Log(_cnt + "  " + btnBottom.Count);
        DrawTexture(_rect(x-80, 570, _cnt * 80+160, 58), ui_buttomdi, false);
        foreach (_ButtonMain btn in btns)
        {
            // Check runs a second time here, so an entry that fails it now is skipped without
            // moving x.
            if (btn.Check())
            {
                Debug.Log(btn.name);
                btn.Button(_rect_phone(x, 540, 74, 74));
                x += 80;
            }
        }
    }

    /// <summary>
    /// Maps the tooltip strings set while drawing: "self" for the own entry, "arena_bonus" plus a
    /// tier id, "challenger" plus a list index; any other string hides the tooltip. The
    /// "arena_bonus" test comes first, and the number after the prefix is parsed as a byte, so it
    /// must lie within 0 to 255.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        TooltipUI _sub = GetTooltipUI();
        if (tip == "self")
        {
            _sub.ShowTooltipArenaChallenger(m_self, string.Empty);
        }
        else if (tip.Contains("arena_bonus"))
        {
            byte idx = byte.Parse(tip.Replace("arena_bonus", string.Empty));
            _sub.ShowTooltipArenaBonus(string.Empty, idx);
        }
        else if (tip.Contains("challenger"))
        {
            byte idx = byte.Parse(tip.Replace("challenger", string.Empty));
            _sub.ShowTooltipArenaChallenger(m_arena.challengers[idx], string.Empty);
        }
        else
        {
            _sub.HideTooltip(string.Empty);
        }
    }
    /// <summary>
    /// Agreeing to the price goes straight on to ChallengeOK; the challenge reply's gold_consume is
    /// what raises challenge_buy and lowers gold.
    /// </summary>
    void ChallengeBuyOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            ChallengeOK(true, objs);
        }
        else
        {
            EnableAll();
        }
    }
    /// <summary>
    /// With the arena cooldown still running, the flag is set and the clear-cooldown price is
    /// offered first; otherwise the challenge request goes out. Declining re-enables input.
    /// </summary>
    void ChallengeOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            Cooldown cd = Global.character_.getCooldown((byte)CDType.CDTYPE_ARENA);
            if (cd != null && cd.time > TimeUtil.Now)
            {//有冷却
                m_bWantChallenge = true;
                WantClearCD(true, objs);
            }
            else
            {
                WantChallenge();
            }
        }
        else
        { 
            EnableAll(); 
        }
    }
    void WantChallenge()
    {
        Hideme();
        cs_arena_challenge_0x460();
    }
    void WantClearCD(bool bOK, object[] objs)
    {
        Enable();
        if (bOK)
        {
            Cooldown cd = Global.character_.getCooldown((byte)CDType.CDTYPE_ARENA);
            // If the cooldown has run out meanwhile, nothing further happens here.
            if (cd != null && cd.time > TimeUtil.Now)
            {//有冷却
                int sec = (int)(cd.time - TimeUtil.Now);
                // Part minutes count as whole ones: 130 s left and a gold_consume of 2 gives
                // ceil(130 / 60) = 3, so 6 gold.
                int gold = (int)(Math.Ceiling(sec / 60.0)*cd.Template.gold_consume);
                DisableAll();
                _cooldown ct = Global.getTemplate("cooldown", (byte)CDType.CDTYPE_ARENA) as _cooldown;
                GetConsumeUI().setConsume(gold, ct.idconsume_tip, ClearCD);
            }
 
        }
    }
    /// <summary>
    /// Sends the cooldown clear; when a challenge was waiting, WantChallenge goes along as its
    /// callback. The flag resets at once, so a later clear doesn't trigger a challenge.
    /// </summary>
    void ClearCD(bool bOK, object[] objs)
    {
        if (bOK)
        {
            RootUI.cs_cooldown_clear_0x20((byte)CDType.CDTYPE_ARENA,m_bWantChallenge?new delegate_OnClose(WantChallenge):null);
            m_bWantChallenge = false;
        }
        EnableAll();
    }

    /// <summary>
    /// Sends the rank and id of challengers[m_challengeIdx] and shows the loading indicator until
    /// the reply.
    /// </summary>
    public void cs_arena_challenge_0x460()
    {
        DisableAll();
        lds.Visible_sub();

        Database.ArenaChallenger ac = m_arena.challengers[m_challengeIdx];
        CSArenaChallenge_0x460 csp = new CSArenaChallenge_0x460();
        csp.rank = ac.rank;
        csp.idother = ac.id;
        RootUI.m_client.Send<CSArenaChallenge_0x460>((ushort)game.net.EnumProto.CMD_ARENA_CHALLENGE, csp, sc_arena_challenge_0x460);
    }
    void sc_arena_challenge_0x460(MemoryStream stream, object arg)
    {
        // With no stream there is nothing to read; input and the loading indicator are restored.
        if (stream == null)
        {
            EnableAll();
            lds.Hide();
            return;
        }
        SCArenaChallenge_0x460 sp = Serializer.Deserialize<SCArenaChallenge_0x460>(stream);
        if (sp.result == 0)
        {
            if (sp.challengers != null)//新前十名
            {
                m_arena.makeChallengers(sp.challengers, false);
            }
            if (sp.cooldown != null)
            {
                Global.character_.cooldowns[(byte)CDType.CDTYPE_ARENA] = new Cooldown(sp.cooldown);
            }
            if (sp.arena_report != null)
            {
                m_arena.reports.Add(new Database.ArenaReport(sp.arena_report));
            }
            if (sp.gold_consume > 0)
            {
                // A challenge that cost gold counts as one more bought challenge.
                m_arena.challenge_buy += 1;//已购买挑战次数加1
                Global.character_.gold -= (int)sp.gold_consume;
                BaseUI.drawStateBubble("gold-" + sp.gold_consume);
            }
            BattleUI _ui = GetBattleUI();
            _ui.setPrevUI(lds.GetCurUI());
            // The battle screen gets the report id and bytes in its default view and closes
            // through BattleClose.
            _ui.setReport(sp.idbattle_report, sp.report, false);
            _ui.ViewType = enumBattleViewType.viewDefault;
            _ui.setClose(BattleClose);

            List<_Treasure> ts = null;
            if (sp.bonuses != null)
            {
                ts = new List<_Treasure>();
                foreach (game.net.data.StoC.Treasure t in sp.bonuses.bonuses)
                {
                    _Treasure _t = new _Treasure();
                    _t.make(t);
                    ts.Add(_t);
                    // Arena money and reputation rewards are added here from param[1], cast down
                    // to ushort and byte.
                    if (t.idtreasure_type == (uint)_Treasure.TYPE.ARENAMONEY)
                    {
                        m_arena.money += (ushort)_t.param[1];
                    }
                    if (t.idtreasure_type == (uint)_Treasure.TYPE.REPUTATION)
                    {
                        m_arena.reputation += (byte)_t.param[1];
                    }
                }
            }
            string verdict = string.Empty;
            if (sp.iswin)
            {
                m_arena.winning_streak += 1;
                verdict = string.Format(load_str(20026), _ui.getDefenderName());
                // Compared before m_arena.rank is overwritten below, so a changed rank adds the
                // new rank to the text and an unchanged one adds the other line.
                if (m_arena.rank != sp.rank)
                {
                    verdict += string.Format(load_str(20027), sp.rank);
                }
                else
                { 
                    verdict += load_str(20028); 
                }
            }
            else
            {
                m_arena.winning_streak = 0;
                verdict = string.Format(load_str(20029), _ui.getDefenderName());
            }
            // Read by BattleClose to pick the reload or the comparison screen.
            m_bBattleLose = !sp.iswin;
            if (ts != null)
            {
                BattleResultUI _br = GetBattleResultUI();
                _br.Set(lds.GetCurUI(), _ui.getDefenderName(), verdict, _ui.getBattleLevel(), 0, ts, EnableAll);
                m_bBattleResult = true;
            }
            // Rank and challenge count change only after the verdict text is built.
            m_arena.rank = sp.rank;
            m_arena.challenge_count++;
            GetRootUI().battle_enter();
            lds.SetBattling(true);
            Hide();
        }
        else if (sp.result == 1)
        {//刷新了
            // Result 1 replaces the challenger list and leaves the player on the arena to pick
            // again.
            m_arena.makeChallengers(sp.challengers, true);

            EnableAll();
            lds.Hide();
        }
        else
        {
            // Any other result only restores input and hides the loading indicator.
            EnableAll();
            lds.Hide();
        }
    }
    /// <summary>
    /// Close callback of a direct reward claim.
    /// </summary>
    void BonusGetClose()
    {
        EnableAll();
        lds.Hide();
    }
    /// <summary>
    /// Names the reward by the time field of bonuses[idx]; onclose travels as the request's
    /// argument and comes back to the reply handler. Callers here pass idx 0 and bFindBack false.
    /// </summary>
    public void cs_arena_bonusget_0x462(bool bFindBack, int idx, delegate_OnClose onclose)
    {
        CSArenaBonusGet_0x462 csp = new CSArenaBonusGet_0x462();
        csp.time = Global.character_.arena.bonuses[idx].time;
        csp.find_back = bFindBack;
        RootUI.m_client.Send<CSArenaBonusGet_0x462>((ushort)game.net.EnumProto.CMD_ARENA_BONUSGET, csp, sc_arena_bonusget_0x462, onclose);
    }
    void sc_arena_bonusget_0x462(MemoryStream stream, object arg)
    {
        // The onclose given to cs_arena_bonusget_0x462 arrives here as arg.
        delegate_OnClose onclose = arg as delegate_OnClose;
        if (stream == null)
        {
            if (onclose != null)
            {
                onclose();
            }
            return;
        }
        SCArenaBonusGet_0x462 sp = Serializer.Deserialize<SCArenaBonusGet_0x462>(stream);
        if (sp.result == 0)
        {
            if (sp.gold_consume > 0)
            {
                Global.character_.gold -= (int)sp.gold_consume;
                BaseUI.drawStateBubble("gold-" + sp.gold_consume);
            }
            //显示奖励UI
            _arena_bonus bonus = null;
            // The claimed reward is matched by time; the tier for its rank decides whether a
            // result screen is shown.
            foreach (_character_arena_bonus c in Global.character_.arena.bonuses)
            {
                if (c.time == sp.time)
                {
                    bonus = Database.Arena.getArenaBonus(c.rank);
                    if (bonus != null)
                    {
                        List<_Treasure> ts = new List<_Treasure>();
                        _Treasure t = new _Treasure();
                        // Money and reputation are always listed; fruits only when above zero.
                        t.make((byte)_Treasure.TYPE.ARENAMONEY, 0, (int)sp.money);
                        ts.Add(t);
                        t = new _Treasure();
                        t.make((byte)_Treasure.TYPE.REPUTATION, 0, (int)sp.reputation);
                        ts.Add(t);
                        if (sp.fruit1 > 0)
                        {
                            t = new _Treasure();
                            t.make((byte)_Treasure.TYPE.FRUIT1, 0, (int)sp.fruit1);
                            ts.Add(t);
                        }
                        if (sp.fruit2 > 0)
                        {
                            t = new _Treasure();
                            t.make((byte)_Treasure.TYPE.FRUIT2, 0, (int)sp.fruit2);
                            ts.Add(t);
                        }
                        if (sp.fruit3 > 0)
                        {
                            t = new _Treasure();
                            t.make((byte)_Treasure.TYPE.FRUIT3, 0, (int)sp.fruit3);
                            ts.Add(t);
                        }
                        if (sp.fruit4 > 0)
                        {
                            t = new _Treasure();
                            t.make((byte)_Treasure.TYPE.FRUIT4, 0, (int)sp.fruit4);
                            ts.Add(t);
                        }
                        BattleResultUI _br = GetBattleResultUI();
                        // onclose runs when the result screen closes.
                        _br.Set(null, string.Empty, string.Empty, 0, 0, ts, onclose);
                        _br.MyLoading();
                    }
                    // The removal is followed by break, so the foreach doesn't go on over the
                    // changed list.
                    Global.character_.arena.bonuses.Remove(c);
                    break;
                }
            }
            // With no result screen shown, onclose runs at once.
            if (bonus == null && onclose != null)
            {
                onclose();
            }
            Global.character_.arena.got = 1;
        }
        else if (sp.result == 1)
        {
            // Result 1 also drops the matching reward, then shows a message that closes through
            // onclose.
            foreach (_character_arena_bonus c in Global.character_.arena.bonuses)
            {
                if (c.time == sp.time)
                {
                    Global.character_.arena.bonuses.Remove(c);
                    break;
                }
            }
            GetMessageBox().setMessage(string.Empty, load_str(20030), null, onclose);
        }
        else if (sp.result == 2)
        {
            // Result 2 keeps the reward and only shows a message.
            GetMessageBox().setMessage(string.Empty, load_str(20031), null, onclose);
        }
    }

    /// <summary>
    /// Enter request with no fields, sent at the start of MyLoading.
    /// </summary>
    public void cs_arena_enter_0x463()
    {
        game.net.data.CtoS.CSArenaEnter_0x463 csp = new game.net.data.CtoS.CSArenaEnter_0x463();
        RootUI.m_client.Send<game.net.data.CtoS.CSArenaEnter_0x463>((ushort)game.net.EnumProto.CMD_ARENA_ENTER, csp, sc_arena_enter_0x463);
    }
    /// <summary>
    /// Fills the rank and, when sent, the challenger list; a null stream leaves the data unchanged.
    /// </summary>
    void sc_arena_enter_0x463(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }
        game.net.data.StoC.SCArenaEnter_0x463 sp = Serializer.Deserialize<game.net.data.StoC.SCArenaEnter_0x463>(stream);
        m_arena.rank = sp.rank;
        if (sp.challengers != null)
        {
            m_arena.makeChallengers(sp.challengers, false);
        }
    }



    Vector2 scrollPos = new Vector2(0.0f, 0.0f);
    /// <summary>
    /// Chest textures in reverse tier order; drawChallenge indexes them as 8 minus the tier id.
    /// </summary>
    Texture2D[] texChest = new Texture2D[8];
    int arena_scrollid = 0;
}

/// <summary>
/// Cooldown ids (the cooldown table's idcooldown); the arena challenge cooldown is 3, as ArenaChallengeUI reads it.
/// </summary>
public enum CDType
{
    CDTYPE_ARENA = 3,
}
