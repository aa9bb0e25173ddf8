using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using game.net.data.StoC;
using game.net.data.CtoS;
using Database;

/// <summary>
/// The piece of PremiumUI the other pieces call: the seven goals' time left, the
/// pages of the server-merge gifts, the perfect trial, the free purple general, the Zhao Zilong
/// treasure, the anniversary rebate, the three recharge activities and the New Year offer, and
/// the replies of the Zhao Yun quest.
/// </summary>
public partial class PremiumUI : BaseUI
{
    /// <summary>
    /// The goal pages write their font sizes as "size % FONT_NUM". Every size they use is below
    /// it, so each size passes unchanged.
    /// </summary>
    const int FONT_NUM = 100;

    /// <summary>
    /// The three recharge activities in the order of recharge_activity_open, which are pages 28,
    /// 29 and 30.
    /// </summary>
    public enum Type_Recharge_Activity
    {
        Gold_Recharge = 0,
        Recharge_Rebate = 1,
        Exchange_gift = 2,
    }

    /// <summary>
    /// One reward tier of recharge_activity_item: every row with the same requirement.
    /// </summary>
    public class RAItemInfo
    {
        public int idchest;
        public int requirement;
        public List<_Treasure> treasure = new List<_Treasure>();
    }

    private DateTime getDateTime(long time)
    {
        return TimeUtil.ServerTime((uint)time);
    }

    #region 七日目标
    /// <summary>
    /// Goal idx runs from its startday for its days, counted in refresh days from the day of
    /// registration (day 0), as MainUI.CheckDayAward counts them. 0 when the goal has no row.
    /// </summary>
    uint getTargetEndTime(uint idx)
    {
        Database._register_award _ra = Global.getTemplate("register_award", idx) as Database._register_award;
        if (_ra == null)
        {
            return 0;
        }
        return MainUI.get_Last_RefreshTime(Global.character_.register_time) + (uint)((_ra.startday + _ra.days) * 24 * 60 * 60);
    }

    /// <summary>
    /// The time left until goal idx ends, drawn in the page's rect.
    /// </summary>
    void DrawTime(int idx, Rect rc)
    {
        OutlinedLabel(_rect(rc.x, rc.y, rc.width, rc.height), Global.getStringTimeIntervalAfter(getTargetEndTime((uint)idx)), _textNLeft, _clrWhite, 13 % FONT_NUM);
    }
    #endregion

    /// <summary>
    /// A reward icon on its frame with the amount in the corner, as the purple general page
    /// draws its reward.
    /// </summary>
    void DrawTreasureIcon(Rect rc, _Treasure t)
    {
        Label(rc, string.Empty, _iconDi);
        if (t.texIcon == null)
        {
            t.texIcon = BaseAsset.LoadTexture(t.name);
        }
        Rect rcIcon = new Rect(rc.x + rc.width * 0.14f, rc.y + rc.height * 0.14f, rc.width * 0.72f, rc.height * 0.72f);
        if (t.texIcon != null)
        {
            GUI.Label(rcIcon, new GUIContent(t.texIcon, t.desc), normalStyle);
        }
        TextAnchor _tmp = _textRight.alignment;
        _textRight.alignment = TextAnchor.LowerRight;
        OutlinedLabel(rcIcon, "+" + t.param[1], _textRight, _clrWhite, 20);
        _textRight.alignment = _tmp;
    }

    #region 和区豪礼
    /// <summary>
    /// The server-merge online gift is the bonus_template rows of type HEQU_ONLINE, claimed once
    /// with CSBonusGet; hequ_online_gift 0 means not yet claimed.
    /// </summary>
    List<_bonus_template> getHequOnlineBonus()
    {
        List<_bonus_template> rows = new List<_bonus_template>();
        foreach (object o in Global.getTemplates("bonus_template").Values)
        {
            _bonus_template bt = o as _bonus_template;
            if (bt != null && bt.type == (byte)_bonus_template.TYPE.HEQU_ONLINE)
            {
                rows.Add(bt);
            }
        }
        rows.Sort(delegate (_bonus_template a, _bonus_template b) { return a.id.CompareTo(b.id); });
        return rows;
    }

    private void DrawHequOnline_phone()
    {
        List<_bonus_template> rows = getHequOnlineBonus();
        Box(_rect_container(449, 260, 460, 130), texHequBonus);
        for (int i = 0; i < rows.Count; i++)
        {
            _Treasure t = new _Treasure();
            t.make(rows[i].idtreasure_type, rows[i].param0, rows[i].param1);
            DrawTreasureIcon(_rect_container(470 + i * 85, 285, 70, 70), t);
        }
        if (Global.character_.hequ_online_gift == 0)
        {
            Box(_rect_container(560, 420, 40, 40), texHequArrow);
            if (btnHequGet.Button(IsEnable(), _rect_container(540, 470, 242, 66), string.Empty))
            {
                cs_hequ_online_gift(rows.Count > 0 ? rows[0].sub_type : string.Empty);
            }
        }
        else
        {
            Label(_rect_container(600, 480, 104, 38), string.Empty, ui_yiling);
        }
    }

    public void cs_hequ_online_gift(string sub_type)
    {
        if (!sended)
        {
            sended = true;
            CSBonusGet_0x4E0 cs = new CSBonusGet_0x4E0();
            cs.type = (uint)_bonus_template.TYPE.HEQU_ONLINE;
            cs.param = sub_type;
            RootUI.m_client.Send<CSBonusGet_0x4E0>((ushort)0x4E0, cs, sc_hequ_online_gift);
        }
    }

    public void sc_hequ_online_gift(MemoryStream stream, object arg)
    {
        sended = false;
        if (stream == null)
            return;
        SCBonusGet_0x4E0 sc = JSProtoBuf.Serializer.Deserialize<SCBonusGet_0x4E0>(stream);
        if (sc.result == (uint)SCBonusGet_0x4E0.RESULT.OK)
        {
            Global.character_.hequ_online_gift = 1;
            List<_Treasure> bonus = new List<_Treasure>();
            if (sc.bonuses != null)
            {
                foreach (Treasure tr in sc.bonuses.bonuses)
                {
                    _Treasure tmp = new _Treasure();
                    tmp.make(tr);
                    bonus.Add(tmp);
                }
            }
            if (bonus.Count > 0)
            {
                BattleResultUI bui = GetBattleResultUI();
                bui.Set(rmg, string.Empty, string.Empty, 0, 0, bonus, ResumeUI);
                bui.MyLoading();
            }
        }
    }

    private void DrawHequChongzhi_phone()
    {
        if (btnHequChongzhi.Button(IsEnable(), _rect_container(540, 524, 242, 66), string.Empty))
        {
            RootUI.Coin();
        }
    }
    #endregion

    #region 完美试炼
    /// <summary>
    /// One row per day of server_open_trial_award. A day whose trial is finished (1) is claimed
    /// here; a claimed day (2) shows the mark; a past day left unfinished can be taken back with
    /// gold; today's unfinished trial leads to the trial screen; later days are locked.
    /// </summary>
    private void DrawWanMeiShiLian_phone()
    {
        List<_server_open_trial_award> rows = new List<_server_open_trial_award>();
        foreach (object o in Global.getTemplates("server_open_trial_award").Values)
        {
            if (o is _server_open_trial_award)
            {
                rows.Add((_server_open_trial_award)o);
            }
        }
        rows.Sort(delegate (_server_open_trial_award a, _server_open_trial_award b) { return a.day.CompareTo(b.day); });
        int today = MainUI.CalcServerOpenRefreshDays();

        int height = System.Math.Max(4, rows.Count) * 82;
        scrollPos_zijiang = ScrollControl.infos[scroll_index_zijiang].scrollpos;
        scrollPos_zijiang = GUIHacks.BeginScrollView(_rect(531, 180, 374, 309), scrollPos_zijiang, _rect(0, 0, 374, height), false, true, new GUIStyle(), _vertScroll1[0], 82, 0, scroll_index_zijiang);
        ScrollControl.infos[scroll_index_zijiang].scrollpos = scrollPos_zijiang;
        for (int i = 0; i < rows.Count; i++)
        {
            byte day = (byte)rows[i].day;
            Box(_rect(0, i * 82, 336, 61), ui_bar28);
            Label(_rect(14, 9 + i * 82, 60, 20), day.ToString(), _numLeft, _clrWhite, 13 % FONT_NUM);
            Box(_rect(124, 21 + i * 82, 23, 23), new GUIContent(string.Empty, string.Empty), _iconExp);
            Label(_rect(148, 21 + i * 82, 100, 20), load_str(21069, rows[i].exp), _numLeft, _clrCyan, 13 % FONT_NUM);

            byte finished = Global.character_.trialawards.ContainsKey(day) ? Global.character_.trialawards[day].finished : (byte)0;
            if (finished == 2)
            {
                Box(_rect(215, i * 82, 117, 59), finishget);
                Box(_rect(0, -1 + i * 82, 336, 61), finishbar);
            }
            else if (finished == 1)
            {
                if (btnlingqu.Button(IsEnable(), _rect(227, 6 + i * 82, 108, 50)))
                {
                    cs_premium_trial_award(day, false);
                }
            }
            else if (day < today)
            {
                if (btnBonusTakeBack.Button(IsEnable(), _rect(227, 6 + i * 82, 108, 50)))
                {
                    cs_premium_trial_award(day, true);
                }
            }
            else if (day == today)
            {
                if (btnGoTrial.Button(IsEnable(), _rect(227, 6 + i * 82, 108, 50)))
                {
                    MainUI._training();
                }
            }
            else
            {
                Box(_rect(227, i * 82, 106, 53), ui_wanmeishilian_x.normal.background);
            }
        }
        GUIHacks.EndScrollView();
    }

    public void cs_premium_trial_award(byte day, bool isgold)
    {
        if (!sended)
        {
            sended = true;
            CSPremiumTrialAward_0x38F cs = new CSPremiumTrialAward_0x38F();
            cs.day = day;
            cs.isgold = isgold;
            // The day goes with the request so the reply knows which entry to mark.
            RootUI.m_client.Send<CSPremiumTrialAward_0x38F>((ushort)0x38F, cs, sc_premium_trial_award, day);
        }
    }

    public void sc_premium_trial_award(MemoryStream stream, object arg)
    {
        sended = false;
        if (stream == null)
            return;
        byte day = (byte)arg;
        SCPremiumTrialAward_0x38F sc = JSProtoBuf.Serializer.Deserialize<SCPremiumTrialAward_0x38F>(stream);
        // Result 1 is success, as for the other premium claims of this series (0x393).
        if (sc.result == 1)
        {
            if (!Global.character_.trialawards.ContainsKey(day))
            {
                ServerOpenTrialAward award = new ServerOpenTrialAward();
                award.day = day;
                Global.character_.trialawards.Add(day, award);
            }
            Global.character_.trialawards[day].finished = 2;
            if (sc.cost > 0)
            {
                Global.character_.gold -= (int)sc.cost;
                BaseUI.drawStateBubble("gold-" + sc.cost);
            }
            BaseUI.drawStateBubble("exp" + sc.exp);
        }
    }
    #endregion

    #region 紫将放送
    /// <summary>
    /// The free purple generals of purple_gen_free. From the third login day one of them is taken
    /// (purple_gen_free then becomes 1 and the page leaves the list).
    /// </summary>
    private void DrawZiJiangFangSong_phone()
    {
        Label(_rect_container(470, 225, 200, 40), string.Empty, ui_zijiangfangsong_1);
        OutlinedLabel(_rect_container(600, 232, 60, 26), Math.Min(Global.character_.login_days, 3u) + "/3", _numCenter, _clrWhite, 20);
        int i = 0;
        foreach (object o in Global.getTemplates("purple_gen_free").Values)
        {
            _purple_gen_free free = o as _purple_gen_free;
            if (free == null)
                continue;
            _general_template gt = Global.getTemplate("general_template", (uint)free.idgeneral_template) as _general_template;
            if (gt == null)
                continue;
            float x = 300 + i * 150;
            Label(_rect_container(x, 280, 130, 230), string.Empty, ui_zijiangfangsong_2);
            if (purpleGenSty.ContainsKey((int)gt.icon))
            {
                GUI.Label(_rect_container(x + 15, 295, 100, 100), new GUIContent(string.Empty, "generalR_noclick" + gt.id), purpleGenSty[(int)gt.icon]);
            }
            Label(_rect_container(x, 405, 130, 24), gt.name, _textNCenter, _clrQualitys[gt.color], 16);
            if (doHaveGeneral(free.idgeneral_template))
            {
                Label(_rect_container(x + 13, 440, 104, 38), string.Empty, ui_yizhaomu);
            }
            else
            {
                Label(_rect_container(x + 5, 436, 120, 56), string.Empty, ui_zijiangfangsong_3);
                if (btnCharge.Button(IsEnable() && checkZiJiangFangSongAward(), _rect_container(x + 11, 440, 108, 42)))
                {
                    cs_purple_gen_free(free.origin);
                }
            }
            i++;
        }
    }

    public void cs_purple_gen_free(uint origin)
    {
        if (!sended)
        {
            sended = true;
            CSPremuimPurpleGenFree_0x390 cs = new CSPremuimPurpleGenFree_0x390();
            cs.gen = true;
            cs.origin = origin;
            RootUI.m_client.Send<CSPremuimPurpleGenFree_0x390>((ushort)0x390, cs, sc_purple_gen_free);
        }
    }

    public void sc_purple_gen_free(MemoryStream stream, object arg)
    {
        sended = false;
        if (stream == null)
            return;
        SCPremuimPurpleGenFree_0x390 sc = JSProtoBuf.Serializer.Deserialize<SCPremuimPurpleGenFree_0x390>(stream);
        if (sc.result == 1)
        {
            Global.character_.purple_gen_free = 1;
            if (sc.bonus != null)
            {
                // Type 0 is a general, whose id is param0, as the Mingyue quest rewards it.
                if (sc.bonus.idtreasure_type == 0)
                {
                    GetRootUI().GetComponent<SpecialGetUI>().ShowSPGet_General((uint)sc.bonus.param0);
                }
                else
                {
                    _Treasure t = new _Treasure();
                    t.make(sc.bonus);
                    List<_Treasure> bonus = new List<_Treasure>();
                    bonus.Add(t);
                    BattleResultUI bui = GetBattleResultUI();
                    bui.Set(rmg, string.Empty, string.Empty, 0, 0, bonus, ResumeUI);
                    bui.MyLoading();
                }
            }
        }
    }
    #endregion

    #region 子龙法宝
    /// <summary>
    /// After the Zhao Yun quest chain Zhao Zilong's treasure is offered from VIP 7; below it the
    /// page leads to the recharge screen.
    /// </summary>
    private void DrawZiLongFaBao_phone()
    {
        GUI.Label(_rect_container(445, 90, 463, 400), new GUIContent(string.Empty, "generalR_noclick234"), normalStyle);
        Label(_rect_container(705, 500, 100, 20), "VIP" + Global.character_.VIPLEVEL, _numCenter, _clrYellowDark, 18);
        if (!checkZiLongFaBaoAward())
        {
            if (chargeBtn.Button(IsEnable(), _rect_container(540, 524, 242, 66)))
            {
                RootUI.Coin();
            }
        }
    }
    #endregion

    #region 周年返利
    /// <summary>
    /// The anniversary rebate, drawn as the festival page is: one red packet hangs on each rope
    /// for a day of the 15 before the anniversary that has a consume entry not yet collected.
    /// The tooltip tells the day's rebate; after the anniversary each packet is claimed.
    /// </summary>
    private void DrawZhouNianFanLi()
    {
        int anniversary = Global.character_.isInAnniersary();
        if (anniversary == 0)
        {
            anniversary = Global.character_.isAfterAnniersary();
        }
        int firstday = anniversary + 18000 - 24 * 60 * 60 * 15;
        for (int i = 0; i < ropePos.Length; i++)
        {
            Label(_rect_container(ropePos[i].x, ropePos[i].y, 10, 40), string.Empty, ui_zhounian_shengzi);
        }
        foreach (FestivalConsume _fc in Global.character_.festivalconsumes.Values)
        {
            if (_fc.isgot)
                continue;
            int day = (_fc.day - firstday) / 24 / 60 / 60;
            if (day < 0 || day >= redPacketPos.Length)
                continue;
            Rect rc = _rect_container(redPacketPos[day].x, redPacketPos[day].y, 60, 72);
            GUI.Label(rc, new GUIContent(string.Empty, "anniversarystore" + _fc.day), ui_zhounian_hongbao);
            if (Global.character_.isAfterAnniersary() != 0 && btn_fanli_hover.Button(IsEnable(), rc, string.Empty))
            {
                cs_festival_reward_get(_fc.day);
            }
        }
    }
    #endregion

    #region 充值活动
    /// <summary>
    /// The recharge activity state is asked for each time the screen opens. mMsgIsBack lets one
    /// request be pending at a time.
    /// </summary>
    public void cs_recharge_activity_refresh_all_0x803()
    {
        if (!mMsgIsBack)
            return;
        mMsgIsBack = false;
        CSRechargeActivityRefreshAll_0x803 cs = new CSRechargeActivityRefreshAll_0x803();
        RootUI.m_client.Send<CSRechargeActivityRefreshAll_0x803>((ushort)0x803, cs, sc_recharge_activity_refresh_all_0x803);
    }

    /// <summary>
    /// The reply, which the server also sends on its own (RootUI registers it): the whole state
    /// replaces the character's.
    /// </summary>
    public void sc_recharge_activity_refresh_all_0x803(MemoryStream stream, object arg)
    {
        mMsgIsBack = true;
        if (stream == null)
            return;
        SCRechargeActivityRefreshAll_0x803 sc = JSProtoBuf.Serializer.Deserialize<SCRechargeActivityRefreshAll_0x803>(stream);
        game.net.data.StoC.RechargeActivity ra = sc.recharge_activity;
        Global.character_.recharge_activity.setData(ra.gold, ra.item, ra.cangetcount, ra.alreadygetcount, ra.totalrecharge, ra.starttime, sc.last_refresh_time);
        Global.character_.recharge_activity.recharge_start_time = sc.recharge_start_time;
    }

    /// <summary>
    /// The dates and total the three recharge pages share.
    /// </summary>
    void DrawRechargeHead()
    {
        Label(_rect_container(480, 170, 200, 22), load_str(20598, mStartTime.Month, mStartTime.Day), _textNLeft, _clrYellow, 16);
        Label(_rect_container(680, 170, 200, 22), Global.character_.recharge_activity.totalrecharge.ToString(), _numLeft, _clrWhite, 16);
        Label(_rect_container(655, 168, 25, 19), string.Empty, ui_cz_jinbi);
        if (btnKuaiChong.Button(IsEnable(), _rect_container(540, 530, 160, 60)))
        {
            RootUI.Coin();
        }
    }

    /// <summary>
    /// Accumulated recharge: one row per recharge_activity_gold row, by requirement; gbonus of
    /// the row's place is 1 when it can be claimed and 2 once claimed.
    /// </summary>
    private void DrawRechargeGold()
    {
        Database.RechargeActivity ra = Global.character_.recharge_activity;
        List<_recharge_activity_gold> rows = new List<_recharge_activity_gold>();
        foreach (object o in Global.getTemplates("recharge_activity_gold").Values)
        {
            if (o is _recharge_activity_gold)
            {
                rows.Add((_recharge_activity_gold)o);
            }
        }
        rows.Sort(delegate (_recharge_activity_gold a, _recharge_activity_gold b) { return a.requirement.CompareTo(b.requirement); });
        DrawRechargeHead();

        int count = Math.Min(rows.Count, ra.gbonus.Length);
        int height = Math.Max(4, count) * 82;
        // The page's own scroll, apart from the page list's scrollPosition.
        Vector2 scrollPos = ScrollControl.infos[scroll_index_RechargeActivity].scrollpos;
        scrollPos = GUIHacks.BeginScrollView(_rect(480, 200, 420, 309), scrollPos, _rect(0, 0, 420, height), false, true, new GUIStyle(), _vertScroll1[0], 82, 0, scroll_index_RechargeActivity);
        ScrollControl.infos[scroll_index_RechargeActivity].scrollpos = scrollPos;
        for (int i = 0; i < count; i++)
        {
            Label(_rect(0, i * 82, 380, 61), string.Empty, ui_cz_tiao);
            float ratio = rows[i].requirement > 0 ? Math.Min(1f, (float)ra.totalrecharge / rows[i].requirement) : 1f;
            Label(_rect(10, 40 + i * 82, 220 * ratio, 12), string.Empty, ui_cz_jindutiao);
            OutlinedLabel(_rect(10, 36 + i * 82, 220, 20), Math.Min(ra.totalrecharge, rows[i].requirement) + "/" + rows[i].requirement, _numCenter, _clrWhite, 13 % FONT_NUM);
            Label(_rect(14, 9 + i * 82, 25, 19), string.Empty, ui_cz_jinbi);
            Label(_rect(42, 9 + i * 82, 150, 20), load_str(21069, rows[i].bonus), _numLeft, _clrYellow, 14 % FONT_NUM);
            if (ra.gbonus[i] == 2)
            {
                Box(_rect(250, i * 82, 117, 59), finishget);
            }
            else if (ra.gbonus[i] == 1)
            {
                if (btnCZLingjiang.Button(IsEnable(), _rect(262, 6 + i * 82, 108, 50)))
                {
                    cs_recharge_activity_gold((uint)i);
                }
            }
            else
            {
                Label(_rect(262, 6 + i * 82, 108, 50), string.Empty, ui_lingqu_unableS);
            }
        }
        GUIHacks.EndScrollView();
    }

    public void cs_recharge_activity_gold(uint id)
    {
        if (!sended)
        {
            sended = true;
            CSRechargeActivityGold_0x800 cs = new CSRechargeActivityGold_0x800();
            cs.id = id;
            RootUI.m_client.Send<CSRechargeActivityGold_0x800>((ushort)0x800, cs, sc_recharge_activity_gold);
        }
    }

    public void sc_recharge_activity_gold(MemoryStream stream, object arg)
    {
        sended = false;
        if (stream == null)
            return;
        SCRechargeActivityGold_0x800 sc = JSProtoBuf.Serializer.Deserialize<SCRechargeActivityGold_0x800>(stream);
        Database.RechargeActivity ra = Global.character_.recharge_activity;
        if (sc.id < ra.gbonus.Length)
        {
            ra.gbonus[sc.id] = 2;
            ra.copyBack();
        }
        Global.character_.gold += (int)sc.gold_add;
        BaseUI.drawStateBubble("gold" + sc.gold_add);
    }

    /// <summary>
    /// Recharge rebate: every recharge of the fixed amount earns one chest of the
    /// recharge_activity_single rows (its tooltip lists them); cangetcount chests wait.
    /// </summary>
    private void DrawRechargeSingle()
    {
        Database.RechargeActivity ra = Global.character_.recharge_activity;
        DrawRechargeHead();
        Label(_rect_container(470, 200, 420, 60), string.Empty, ui_cz_fanhuai);
        Rect rcChest = _rect_container(580, 270, 200, 180);
        if (ra.cangetcount > 0 && mLightAnimList.Count > 0)
        {
            // The flames run at 15 frames a second.
            Label(rcChest, string.Empty, mLightAnimList[(int)(Time.time * 15) % mLightAnimList.Count]);
        }
        GUI.Label(rcChest, new GUIContent(string.Empty, "recharge_activity_baoxiang"), ui_cz_baoxiang);
        OutlinedLabel(_rect_container(580, 455, 200, 24), ra.cangetcount + " / " + (ra.cangetcount + ra.alreadygetcount), _numCenter, _clrWhite, 18);
        if (ra.cangetcount > 0)
        {
            if (btnCZLingjiang.Button(IsEnable(), _rect_container(626, 480, 108, 50)))
            {
                cs_recharge_activity_single();
            }
        }
        else
        {
            Label(_rect_container(626, 480, 108, 50), string.Empty, ui_lingqu_unableB);
        }
    }

    public void cs_recharge_activity_single()
    {
        if (!sended)
        {
            sended = true;
            CSRechargeActivitySingle_0x802 cs = new CSRechargeActivitySingle_0x802();
            RootUI.m_client.Send<CSRechargeActivitySingle_0x802>((ushort)0x802, cs, sc_recharge_activity_single);
        }
    }

    public void sc_recharge_activity_single(MemoryStream stream, object arg)
    {
        sended = false;
        if (stream == null)
            return;
        SCRechargeActivitySingle_0x802 sc = JSProtoBuf.Serializer.Deserialize<SCRechargeActivitySingle_0x802>(stream);
        Database.RechargeActivity ra = Global.character_.recharge_activity;
        // The chests collected move from waiting to collected.
        ra.cangetcount -= (int)sc.alreadygetcount - ra.alreadygetcount;
        ra.alreadygetcount = (int)sc.alreadygetcount;
        List<_Treasure> bonus = new List<_Treasure>();
        foreach (Treasure tr in sc.bonus)
        {
            _Treasure tmp = new _Treasure();
            tmp.make(tr);
            bonus.Add(tmp);
        }
        if (bonus.Count > 0)
        {
            BattleResultUI bui = GetBattleResultUI();
            bui.Set(rmg, string.Empty, string.Empty, 0, 0, bonus, ResumeUI);
            bui.MyLoading();
        }
    }

    /// <summary>
    /// Exchange gift: one row per tier of mRAItem, by requirement; ibonus of the tier's place is
    /// 1 when it can be claimed and 2 once claimed. The icons' tooltips name the tier and item
    /// ("recharge_activity_bonus" tier,item).
    /// </summary>
    private void DrawRechargeItem()
    {
        Database.RechargeActivity ra = Global.character_.recharge_activity;
        mRAItem.Sort(delegate (RAItemInfo a, RAItemInfo b) { return a.requirement.CompareTo(b.requirement); });
        DrawRechargeHead();

        int count = Math.Min(mRAItem.Count, ra.ibonus.Length);
        int height = Math.Max(4, count) * 82;
        // The page's own scroll, apart from the page list's scrollPosition.
        Vector2 scrollPos = ScrollControl.infos[scroll_index_RechargeActivity].scrollpos;
        scrollPos = GUIHacks.BeginScrollView(_rect(480, 200, 420, 309), scrollPos, _rect(0, 0, 420, height), false, true, new GUIStyle(), _vertScroll1[0], 82, 0, scroll_index_RechargeActivity);
        ScrollControl.infos[scroll_index_RechargeActivity].scrollpos = scrollPos;
        for (int i = 0; i < count; i++)
        {
            RAItemInfo info = mRAItem[i];
            Label(_rect(0, i * 82, 380, 61), string.Empty, ui_cz_tiao);
            Label(_rect(14, 4 + i * 82, 25, 19), string.Empty, ui_cz_jinbi);
            Label(_rect(42, 4 + i * 82, 80, 20), info.requirement.ToString(), _numLeft, _clrYellow, 14 % FONT_NUM);
            for (int j = 0; j < info.treasure.Count; j++)
            {
                _Treasure t = info.treasure[j];
                if (t.texIcon == null)
                {
                    t.setTexIcon(BaseAsset.LoadTexture(t.getIconName()));
                }
                GUI.Label(_rect(14 + j * 40, 24 + i * 82, 34, 34), new GUIContent(t.texIcon, "recharge_activity_bonus" + i + "," + j), ui_icon_style);
                GUI.Label(_rect(14 + j * 40, 24 + i * 82, 34, 34), t.param[1].ToString(), ui_icon_style);
            }
            if (ra.ibonus[i] == 2)
            {
                Box(_rect(250, i * 82, 117, 59), finishget);
            }
            else if (ra.ibonus[i] == 1)
            {
                if (btnCZLingjiang.Button(IsEnable(), _rect(262, 6 + i * 82, 108, 50)))
                {
                    cs_recharge_activity_item((uint)i);
                }
            }
            else
            {
                Label(_rect(262, 6 + i * 82, 108, 50), string.Empty, ui_lingqu_unableS);
            }
        }
        GUIHacks.EndScrollView();
    }

    public void cs_recharge_activity_item(uint id)
    {
        if (!sended)
        {
            sended = true;
            CSRechargeActivityItem_0x801 cs = new CSRechargeActivityItem_0x801();
            cs.id = id;
            RootUI.m_client.Send<CSRechargeActivityItem_0x801>((ushort)0x801, cs, sc_recharge_activity_item);
        }
    }

    public void sc_recharge_activity_item(MemoryStream stream, object arg)
    {
        sended = false;
        if (stream == null)
            return;
        SCRechargeActivityItem_0x801 sc = JSProtoBuf.Serializer.Deserialize<SCRechargeActivityItem_0x801>(stream);
        Database.RechargeActivity ra = Global.character_.recharge_activity;
        if (sc.id < ra.ibonus.Length)
        {
            ra.ibonus[sc.id] = 2;
            ra.copyBack();
        }
        List<_Treasure> bonus = new List<_Treasure>();
        foreach (Treasure tr in sc.bonus)
        {
            _Treasure tmp = new _Treasure();
            tmp.make(tr);
            bonus.Add(tmp);
        }
        if (bonus.Count > 0)
        {
            BattleResultUI bui = GetBattleResultUI();
            bui.Set(rmg, string.Empty, string.Empty, 0, 0, bonus, ResumeUI);
            bui.MyLoading();
        }
    }
    #endregion

    #region 新春特惠
    /// <summary>
    /// The New Year offer of sp_general_event_setting row 1 (RootUI sets its times from the game
    /// event): during the lottery time the player draws an event type, whose desc tells the
    /// offer, and then buys the setting's general on it.
    /// </summary>
    public bool checkXinChunTeHui()
    {
        _sp_general_event_setting setting = Global.getTemplate("sp_general_event_setting", 1) as _sp_general_event_setting;
        return setting != null && TimeUtil.Now >= setting.start_timestamp && TimeUtil.Now < setting.end_timestamp;
    }

    /// <summary>
    /// The event types of sp_general_event_type_chance by id, in the order the highlight runs.
    /// </summary>
    List<_sp_general_event_type_chance> getEventTypes()
    {
        List<_sp_general_event_type_chance> types = new List<_sp_general_event_type_chance>();
        foreach (object o in Global.getTemplates("sp_general_event_type_chance").Values)
        {
            if (o is _sp_general_event_type_chance)
            {
                types.Add((_sp_general_event_type_chance)o);
            }
        }
        types.Sort(delegate (_sp_general_event_type_chance a, _sp_general_event_type_chance b) { return a.id_event_type.CompareTo(b.id_event_type); });
        return types;
    }

    private void DrawXinChunTeHui_phone()
    {
        _sp_general_event_setting setting = Global.getTemplate("sp_general_event_setting", 1) as _sp_general_event_setting;
        if (setting == null)
            return;
        GUI.Label(_rect_container(280, 100, 300, 480), new GUIContent(string.Empty, "generalR_noclick" + setting.generalid), normalStyle);
        if (!lotting && Global.character_.sp_general_event_type != 0)
        {
            curEventType = Global.character_.sp_general_event_type;
        }

        List<_sp_general_event_type_chance> types = getEventTypes();
        for (int i = 0; i < types.Count; i++)
        {
            Rect rc = _rect_container(600, 180 + i * 62, 300, 56);
            bool lit = curEventType == (int)types[i].id_event_type;
            Label(rc, string.Empty, lit ? ui_xcthguang_1 : ui_xcthmengban_1);
            Label(rc, types[i].desc, _textNCenter, lit ? _clrYellow : _clrWhite, 16);
        }

        OutlinedLabel(_rect_container(600, 490, 300, 24), Global.getStringTimeIntervalAfter(setting.end_timestamp), _textNCenter, _clrWhite, 16);
        if (Global.character_.sp_general_event_type == 0)
        {
            if (TimeUtil.Now >= setting.lottery_startTime && TimeUtil.Now < setting.lottery_endTime)
            {
                if (btnGetEventType.Button(IsEnable() && !lotting, _rect_container(640, 520, 242, 66)))
                {
                    cs_get_random_sp_general_event_type();
                }
            }
            else if (TimeUtil.Now >= setting.lottery_endTime)
            {
                Label(_rect_container(640, 520, 242, 66), string.Empty, ui_hdguoqi);
            }
        }
        else if (!lotting)
        {
            if (btnGetBonusGlod.Button(IsEnable(), _rect_container(640, 520, 242, 66)))
            {
                cs_buy_huangyueying();
            }
        }
    }

    public void cs_get_random_sp_general_event_type()
    {
        if (!sended)
        {
            sended = true;
            DisableAll();
            CSGetRandomSpGeneralEventType_0x704 cs = new CSGetRandomSpGeneralEventType_0x704();
            RootUI.m_client.Send<CSGetRandomSpGeneralEventType_0x704>((ushort)0x704, cs, sc_get_random_sp_general_event_type);
        }
    }

    /// <summary>
    /// The drawn type starts the highlight; updatelotty stops it on that type and then records
    /// it.
    /// </summary>
    public void sc_get_random_sp_general_event_type(MemoryStream stream, object arg)
    {
        sended = false;
        if (stream == null)
        {
            EnableAll();
            return;
        }
        SCGetRandomSpGeneralEventType_0x704 sc = JSProtoBuf.Serializer.Deserialize<SCGetRandomSpGeneralEventType_0x704>(stream);
        List<_sp_general_event_type_chance> types = getEventTypes();
        int index = types.FindIndex(delegate (_sp_general_event_type_chance t) { return t.id_event_type == sc.event_type; });
        if (sc.operate != SCGetRandomSpGeneralEventType_0x704.Operate.OK || index < 0)
        {
            EnableAll();
            return;
        }
        targetEventtype = (int)sc.event_type;
        // The highlight runs countdown whole rounds and stops in the middle of the drawn type:
        // from speed v0 it covers that distance s when it slows by v0 * v0 / (2 * s).
        double distance = countdown * types.Count + index + 0.5;
        dacc = v0 * v0 / (2 * distance);
        lottystep = 0;
        lottime = 0;
        lotend = false;
        lotting = true;
    }

    /// <summary>
    /// Runs every frame from Update. While a draw runs, the highlight steps through the event
    /// types at a speed falling from v0 steps a second by dacc each second.
    /// </summary>
    private void updatelotty()
    {
        if (!lotting)
            return;
        List<_sp_general_event_type_chance> types = getEventTypes();
        lottime += Time.deltaTime;
        double speed = v0 - dacc * lottime;
        if (speed <= 0 || types.Count == 0)
        {
            lotting = false;
            lotend = true;
            curEventType = targetEventtype;
            Global.character_.sp_general_event_type = (byte)targetEventtype;
            EnableAll();
            return;
        }
        lottystep += speed * Time.deltaTime;
        curEventType = (int)types[(int)lottystep % types.Count].id_event_type;
    }

    public void cs_buy_huangyueying()
    {
        if (!sended)
        {
            sended = true;
            CSBuyHuangyueying_0x705 cs = new CSBuyHuangyueying_0x705();
            RootUI.m_client.Send<CSBuyHuangyueying_0x705>((ushort)0x705, cs, sc_buy_huangyueying);
        }
    }

    public void sc_buy_huangyueying(MemoryStream stream, object arg)
    {
        sended = false;
        if (stream == null)
            return;
        SCBuyHuangyueying_0x705 sc = JSProtoBuf.Serializer.Deserialize<SCBuyHuangyueying_0x705>(stream);
        if (sc.operate == SCBuyHuangyueying_0x705.Operate.OK)
        {
            if (sc.useGold > 0)
            {
                Global.character_.gold -= (int)sc.useGold;
                BaseUI.drawStateBubble("gold-" + sc.useGold);
            }
            _sp_general_event_setting setting = Global.getTemplate("sp_general_event_setting", 1) as _sp_general_event_setting;
            if (setting != null)
            {
                GetRootUI().GetComponent<SpecialGetUI>().ShowSPGet_General(setting.generalid);
            }
        }
    }
    #endregion

    #region 赵云任务
    void ZhaoyunGoldOK(bool bOK, object[] objs)
    {
        // As GoldQuestOK: the screen comes back either way, the request only on confirmation.
        EnableAll();
        if (bOK)
            cs_zhaoyun_quest_gold();
    }

    public void cs_zhaoyun_quest_gold()
    {
        if (!sended)
        {
            sended = true;
            CSZhaoyunQuestGold_0x377 cs = new CSZhaoyunQuestGold_0x377();
            RootUI.m_client.Send<CSZhaoyunQuestGold_0x377>((ushort)0x377, cs, sc_zhaoyun_quest_gold);
        }
    }

    public void sc_zhaoyun_quest(MemoryStream stream, object arg)
    {
        sended = false;
        if (null == stream)
            return;
        SCZhaoyunQuest_0x376 result = JSProtoBuf.Serializer.Deserialize<SCZhaoyunQuest_0x376>(stream);
        if (result.operate == SCZhaoyunQuest_0x376.Operate.OK)
        {
            zhaoyunStepDone(result.step, false);
        }
    }

    public void sc_zhaoyun_quest_gold(MemoryStream stream, object arg)
    {
        sended = false;
        if (null == stream)
            return;
        SCZhaoyunQuestGold_0x377 result = JSProtoBuf.Serializer.Deserialize<SCZhaoyunQuestGold_0x377>(stream);
        if (result.operate == SCZhaoyunQuestGold_0x377.Operate.OK)
        {
            zhaoyunStepDone(result.step, true);
        }
    }

    /// <summary>
    /// As the Mingyue quest replies: the server's step becomes quest69, the step just done (the
    /// row quest_startid + the old quest69) is paid locally in items or in gold, and its reward
    /// is shown. The last step recruits Zhao Yun (general 234, as the page shows him).
    /// </summary>
    void zhaoyunStepDone(uint step, bool gold)
    {
        int done = Global.character_.quest69;
        Global.character_.quest69 = (byte)step;
        Database._premium_general_quest quest = Global.getTemplate("premium_general_quest", 69) as Database._premium_general_quest;
        Database._premium_quest item = null;
        if (quest != null)
        {
            item = Global.getTemplate("premium_quest", (uint)(done + quest.quest_startid)) as Database._premium_quest;
        }
        if (item == null)
        {
            if (step == 5)
            {
                GetRootUI().GetComponent<SpecialGetUI>().ShowSPGet_General(234);
            }
            return;
        }
        _Treasure st = new _Treasure();
        if (gold)
        {
            Global.character_.gold -= item.gold_cost;
            BaseUI.drawStateBubble("gold-" + item.gold_cost);
        }
        else if (item.need_amount > 0)
        {
            st.make((byte)item.need_treasure, 0, item.need_amount);
            Global.character_.remParam(st.name, st.param[1]);
        }
        st.make((byte)item.award_treasure, item.award_param, item.award_amount);
        if (item.award_treasure != 0)
        {
            List<_Treasure> rewards = new List<_Treasure>();
            rewards.Add(st);
            GetBattleResultUI().Set(rmg, string.Empty, string.Empty, 0, 0, rewards, EnableAll);
            GetBattleResultUI().MyLoading();
        }
        else
        {
            GetRootUI().GetComponent<SpecialGetUI>().ShowSPGet_General((uint)st.param[0]);
        }
    }
    #endregion
}
