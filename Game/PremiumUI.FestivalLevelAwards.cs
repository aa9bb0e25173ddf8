/*
 * Runs the premium rewards panel's festival, recharge, purple-general, daily-gold and level-award
 * tabs. drawTooltips turns tooltip strings into tooltip calls, and AssetLoaded/AssetUnloaded keep
 * texture styles in the face and background caches. The check* predicates decide whether a tab
 * shows and whether it has something to claim, and the Draw*_phone methods render the tabs and
 * send claims from their buttons. Each cs_ method sends a request with its sc_ partner as the
 * reply callback, and replies write back into Global.character_. The gold, festival and level
 * claims share the sended flag, and m_fclist holds the festival days still to draw.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Ionic.Zlib;
using UnityEngine;
using game;
using Database;

public partial class PremiumUI : BaseUI
{
    /// <summary>
    /// Branches are tested in order, so prefixes that contain other keywords must come first:
    /// "anniversarystore" is checked before "store", and "generalR_noclick" before "generalR". Any
    /// tip containing "artifact" or "treasure" goes to those branches whatever else it holds. An
    /// unmatched non-empty tip is shown as plain text, and an empty tip clears the tooltip. Calling
    /// Contains on a null tip throws.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        TooltipUI _tui = GetTooltipUI();

        if (tip.Contains("artifact"))
        {
            // Everything left after removing "artifact" must parse as a ushort id; for example
            // "artifact12" gives 12, and any other leftover text makes Parse throw.
            ushort _ = ushort.Parse(tip.Replace("artifact", string.Empty));
            _tui.ShowTooltipArtifacTemplate(string.Empty, _);
        }
        else if (tip.StartsWith("recharge_activity_bonus"))
        {
            // The expected form is "recharge_activity_bonus<i>,<j>". For example
            // "recharge_activity_bonus2,0" shows treasure 0 of mRAItem[2], and both indexes must
            // be in range.
            string[] _ = tip.Replace("recharge_activity_bonus", string.Empty).Split(new char[] { ',' });
            int _ind1 = int.Parse(_[0]);
            int _ind2 = int.Parse(_[1]);
            mRAItem[_ind1].treasure[_ind2].PrepTooltip();
        }
        else if (tip.StartsWith("recharge_activity_baoxiang"))
        {
            // Every recharge_activity_single template becomes one entry, in Hashtable enumeration
            // order, which is unspecified. The list tooltip is skipped when there are no
            // templates.
            List<_Treasure> l_t = new List<_Treasure>();
            Hashtable _1 = Global.getTemplates("recharge_activity_single");
            foreach (DictionaryEntry se in _1)
            {
                _recharge_activity_single _2 = se.Value as _recharge_activity_single;
                _Treasure _3 = new _Treasure();
                _3.make((byte)_2.treasure_type, _2.param0, _2.param1);

                l_t.Add(_3);
            }
            if (l_t.Count > 0)
            {
                _tui.ShowTooltipJxBonusList("recharge_activity_baoxiang", 120, l_t);
            }
        }
        else if (tip.Contains("treasure"))
        {
            // If no treasure is currently selected, the tip produces no tooltip at all.
            if (m_treasure != null)
            {
                m_treasure.PrepTooltip();
            }
        }
        else if (tip.Contains("id:"))
        {
            // The expected form is "id:<a>|<b>". For example "id:7|100" calls make with 7 as the
            // byte type, 0, and 100 as the third argument.
            string[] ss = tip.Replace("id:", string.Empty).Split("|".ToCharArray());
            int ss0 = int.Parse(ss[0]);
            int ss1 = int.Parse(ss[1]);
            _Treasure _tre = new _Treasure();
            _tre.make((byte)ss0, 0, ss1);
            _tre.PrepTooltip();
        }
        else if (tip.Contains("storing"))
        {
            // TimeUtil.Now is taken as seconds since 1970 and is not shifted by server_time_zone,
            // unlike the store branches below.
            DateTime _d = new DateTime(1970, 1, 1).AddSeconds(TimeUtil.Now);
            string _Str = load_str(20599, load_str(20598, _d.Month, _d.Day));
            _Str += load_str(20602);
            _tui.ShowTooltipCommon2(_Str, string.Empty, 150);
        }
        else if (tip.Contains("anniversarystore"))
        {
            // The number after the keyword is a day timestamp in seconds. It serves both as the
            // key into festivalconsumes and as the value compared with the last refresh time.
            int day = int.Parse(tip.Replace("anniversarystore", string.Empty));
            string _str0 = string.Empty;
            DateTime _date0 = new DateTime(1970, 1, 1).AddSeconds(day - TimeUtil.server_time_zone);
            _str0 = load_str(20599, load_str(20598, _date0.Month, _date0.Day));

            if (Global.character_.festivalconsumes.ContainsKey(day))
            {
                FestivalConsume _fcm = Global.character_.festivalconsumes[day];
                if (_fcm.gold > 0)
                {
                    // This variant shows 15% of the day's spend, rounded up: gold 100 gives 15,
                    // and gold 7 gives 1.05, which becomes 2. Money is appended after a space only
                    // when gold is also present; otherwise it stands alone.
                    _str0 += (load_str(20600, Math.Ceiling(_fcm.gold * 0.15)));
                    if (_fcm.money > 0)
                    {
                        _str0 += " " + load_str(20601, Math.Ceiling(_fcm.money * 0.15));
                    }
                }
                else if (_fcm.money > 0)
                {
                    _str0 += (load_str(20601, Math.Ceiling(_fcm.money * 0.15)));
                }
            }

            // The extra line is added only while a festival is running and the day is at or after
            // the most recent refresh boundary, that is, today or later.
            if (Global.character_.isInFestival() != 0 &&
                day >= MainUI.get_Last_RefreshTime(TimeUtil.Now))
            {
                _str0 += load_str(20602);
            }

            _tui.ShowTooltipCommon2(_str0, string.Empty, 150);
        }
        else if (tip.Contains("store"))
        {
            int day = int.Parse(tip.Replace("store", string.Empty));
            string _str0 = string.Empty;
            DateTime _date0 = new DateTime(1970, 1, 1).AddSeconds(day - TimeUtil.server_time_zone);
            _str0 = load_str(20599, load_str(20598, _date0.Month, _date0.Day));

            if (Global.character_.festivalconsumes.ContainsKey(day))
            {
                FestivalConsume _fcm = Global.character_.festivalconsumes[day];
                if (_fcm.gold > 0)
                {
                    // The plain store variant shows a tenth of the spend, rounded up: gold 25
                    // gives 2.5, which becomes 3.
                    _str0 += (load_str(20600, Math.Ceiling(_fcm.gold / 10.0)));
                    if (_fcm.money > 0)
                    {
                        _str0 += " " + load_str(20601, Math.Ceiling(_fcm.money / 10.0));
                    }
                }
                else if (_fcm.money > 0)
                {
                    _str0 += (load_str(20601, Math.Ceiling(_fcm.money / 10.0)));
                }
            }

            if (Global.character_.isInFestival() != 0 &&
                day >= MainUI.get_Last_RefreshTime(TimeUtil.Now))
            {
                _str0 += load_str(20602);
            }

            _tui.ShowTooltipCommon2(_str0, string.Empty, 150);
        }
        else if (tip == "MingYueGoldPay")
        {
            // Below VIP 3, the message shows the required level. Otherwise it shows the gold cost
            // of the next premium_quest, whose key is the current quest22 progress plus one.
            if (Global.character_.VIPLEVEL < 3)
            {
                _tui.ShowTooltipContent(string.Empty, load_str(20630, 3), 200, 13);
            }
            else
            {
                _premium_quest _quest =
                    Global.getTemplate("premium_quest", Global.character_.quest22 + 1u) as _premium_quest;
                if (_quest != null)
                {
                    _tui.ShowTooltipContent(string.Empty, load_str(20631, _quest.gold_cost), 200, 13);
                }
            }
        }
        else if (tip == "goldzhaozilong")
        {
            if (Global.character_.VIPLEVEL < 5)
            {
                _tui.ShowTooltipContent(string.Empty, load_str(20630, 5), 200, 13);
            }
            else
            {
                // Template 69 supplies quest_startid. The quest key is that start id plus the
                // quest69 progress, so progress 0 shows the first quest in the chain.
                _premium_general_quest _pgq = Global.getTemplate("premium_general_quest", 69) as _premium_general_quest;
                if (_pgq != null)
                {
                    _premium_quest _quest =
                        Global.getTemplate("premium_quest", (uint)(Global.character_.quest69 + _pgq.quest_startid)) as
                        _premium_quest;
                    if (_quest != null)
                    {
                        _tui.ShowTooltipContent(string.Empty, load_str(20631, _quest.gold_cost), 200, 13);
                    } 
                }
            }
        }
        else if (tip.Contains("generalR_noclick"))
        {
            // This branch matches the same prefix as the generalR branch below, but passes an
            // extra false argument.
            int _id = int.Parse(tip.Replace("generalR_noclick", string.Empty));
            GetTooltipUI().ShowTooltipGR(tt_owner, (uint)_id, null, false, false);
        }
        else if (tip.Contains("generalR"))
        {
            int _id = int.Parse(tip.Replace("generalR", string.Empty));
            GetTooltipUI().ShowTooltipGR(tt_owner, (uint)_id, null, false);
        }
        else if (tip != string.Empty)
        {
            _tui.ShowTooltipCommon2(tip, string.Empty, 150);
        }
        else if (tip == string.Empty)
        {
            // An empty tip clears this panel's tooltip instead of showing an empty box.
            TooltipUI.setTooltip(this, string.Empty);
        }
    }

    /// <summary>
    /// This drops the cached face style when its texture is unloaded, so AssetLoaded rebuilds it on
    /// the next load. The name must be "face" followed only by digits, or Parse throws.
    /// </summary>
    protected override void AssetUnloaded(string AssetName)
    {
        base.AssetUnloaded(AssetName);

        if (AssetName.Contains("face"))
        {
            int index = int.Parse(AssetName.Replace("face", string.Empty));
            if (purpleGenSty.ContainsKey(index))
            {
                purpleGenSty.Remove(index);
            }
        }
    }

    /// <summary>
    /// The face check is a separate if rather than an else-if. A face asset is therefore processed
    /// even when one of the first two branches has already matched.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        if (m_treasure != null && m_treasure.getIconName() == AssetName)
        {
            m_treasure.setTexIcon(BaseAsset.LoadTexture(AssetName));
        }
        else if (AssetName.Contains("premium/ui_di"))
        {
            Logger.Log(AssetName);
            // The trailing number picks a 1-based slot. "premium/ui_di3" fills ui_di[2] from the
            // sub-asset "ui_di3", so the number must be between 1 and the array length.
            int type = int.Parse(AssetName.Replace("premium/ui_di", string.Empty));
            if (ui_di[type - 1] == null)
            {
                ui_di[type - 1] = new GUIStyle();
            }
            ui_di[type - 1].normal.background = BaseAsset.was.GetAsset(AssetName).Load("ui_di" + type) as Texture2D;
        }
        if (AssetName.Contains("face"))
        {
            int index = int.Parse(AssetName.Replace("face", string.Empty));
            // An existing style for this index is kept, so loading the same face twice does not
            // throw on a duplicate key.
            if (!purpleGenSty.ContainsKey(index))
            {
                GUIStyle sty = new GUIStyle();
                sty.normal.background = BaseAsset.LoadTexture(AssetName);
                purpleGenSty.Add(index, sty);
            }

            // Every value in m_faceiddic that equals this index writes the same key in m_facedic,
            // so repeated matches only overwrite one entry.
            foreach (uint _v in m_faceiddic.Values)
            {
                if (_v == index)
                {
                    m_facedic[(uint)index] = BaseAsset.LoadTexture(AssetName);
                }
            }
        }
    }

    public void cs_premuim_get_gold()
    {
        // sended blocks duplicate claim requests until the reply, or a null stream, arrives.
        if (!sended)
        {
            sended = true;
            game.net.data.CtoS.CSPremuimGetGold_0x352 csp =
                new game.net.data.CtoS.CSPremuimGetGold_0x352();
            RootUI.m_client.Send(850, csp, sc_premuim_get_gold);
        }
    }

    /// <summary>
    /// sended is cleared before the null check, so a failed request with a null stream still
    /// unlocks later claims.
    /// </summary>
    public void sc_premuim_get_gold(MemoryStream stream, object arg)
    {
        sended = false;
        if (stream == null)
        {
            return;
        }

        game.net.data.StoC.SCPremuimGetGold_0x352 scp =
            (game.net.data.StoC.SCPremuimGetGold_0x352)
            JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCPremuimGetGold_0x352>(stream);

        // The server's gold total replaces the local gold_consume value outright.
        Global.character_.gold_consume = scp.gold;
    }

    /// <summary>
    /// Returns true when the level is at or below the player's VIP level and at least one
    /// vip_rewards template of that level has an id missing from viprewards. A level with no
    /// templates returns false.
    /// </summary>
    private bool checkVipLevelRewards(int level)
    {
        if (level > Global.character_.VIPLEVEL)
        {
            return false;
        }
        Hashtable _vip_rewards = Global.getTemplates("vip_rewards");
        foreach (_vip_rewards vip in _vip_rewards.Values)
        {
            if (vip.vip_level == level)
            {
                if (!Global.character_.viprewards.Contains(vip.id))
                {
                    return true;
                }
            }
        }
        return false;
    }


    /// <summary>
    /// Passed as the close callback to the battle result screen after a festival claim, so closing
    /// the results re-enables the panel.
    /// </summary>
    private new void ResumeUI()
    {
        EnableAll();
    }

    /// <summary>
    /// The festival tab shows both during a festival and after it ends, while rewards are
    /// collected.
    /// </summary>
    public bool checkJieri()
    {
        if (Global.character_.isInFestival() != 0 ||
            Global.character_.isAfterFestival() != 0)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Claimable only after the festival ends and while any consumption record exists. The count
    /// includes records already marked isgot.
    /// </summary>
    public bool checkJieriAward()
    {
        if (Global.character_.isAfterFestival() != 0 )
        {
            if (Global.character_.festivalconsumes.Count > 0)
            {
                return true;
            }
        }

        return false;
    }


    /// <summary>
    /// Hidden for new-premium players and once the server has been open more than 3 days; exactly
    /// 3.0 days still shows the tab.
    /// </summary>
    public bool checkChongzhi()
    {
        if (Global.is_premium_new())
        {
            return false;
        }
        if (Global.CalcServerOpenDays() > 3f)
        {
            return false;
        }
        return true;
    }

    public bool checkZijiang()
    {
        if (Global.is_premium_new())
        {
            return false;
        }
        if (Global.CalcServerOpenDays() > 3f)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Counts generals with colour above 3 in the formation, skipping slots whose template id is 0,
    /// and among generals outside the squad. For example, with 2 such generals and purple_gen_award
    /// at 1 the check is true, and once the award count reaches 3 it is always false.
    /// </summary>
    public bool checkZijiangAward()
    {
        if (checkZijiang())
        {
            int purple_gen = 0;
            foreach (FormGeneral _general in Global.character_.form_generals_.Values)
            {
                if (_general.idgeneral_template != 0 && _general.template.color > 3)
                {
                    purple_gen++;
                }
            }
            foreach (GeneralsSimple _general in Global.character_.GeneralsOutSquad)
            {
                if (_general.template.color > 3)
                {
                    purple_gen++;
                }
            }

            if (Global.character_.purple_gen_award < 3 &&
                purple_gen > Global.character_.purple_gen_award)
            {
                return true;
            }
        }
        return false;
    }


    /// <summary>
    /// The age is the gap between the refresh boundaries of now and of registration, converted from
    /// seconds to days. 7.0 days still shows the tab, and anything past 7 hides it.
    /// </summary>
    public bool checkJinbi()
    {
        if (Global.is_premium_new())
        {
            return false;
        }
        float dayevent = (float)(MainUI.get_Last_RefreshTime(TimeUtil.Now) -
            MainUI.get_Last_RefreshTime(Global.character_.register_time)) / 60f / 60f / 24f;
        if (dayevent > 7f)
        {
            return false;
        }
        return true;
    }

    public bool checkJinbiAward()
    {
        return MainUI.CheckDayAward();
    }


    /// <summary>
    /// Returns true while some level_award template has a level above the claimed award_level. If
    /// no templates exist, or every template is at or below award_level, the tab is hidden.
    /// </summary>
    public bool checkChongji()
    {
        if (Global.is_premium_new())
        {
            return false;
        }
        bool _bbb = true;
        foreach (_level_award _la in Global.getTemplates("level_award").Values)
        {
            if (_la.level > Global.character_.newbieinfo.award_level)
            {
                _bbb = false;
                break;
            }
        }
        if (_bbb)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Looks up templates keyed by level number for each level from award_level+1 to the current
    /// level. For example, award_level 10 and level 15 check keys 11 to 15, and the first hit makes
    /// the tab claimable.
    /// </summary>
    public bool checkChongjiAward()
    {
        if (checkChongji())
        {
            if (Global.character_.level > Global.character_.newbieinfo.award_level)
            {
                for (int i = Global.character_.newbieinfo.award_level + 1; 
                    i <= Global.character_.level;i++ )
                {
                    _level_award _la = Global.getTemplate("level_award", (uint)i) as _level_award;
                    if (_la != null)
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }

    public bool checkYingxiong()
    {
        if (Global.is_premium_new())
        {
            return false;
        }
        bool _func_banner = false;
        // A buyback entry of treasure type 36 with param0 26 counts the same as owning artifact
        // 26; either one hides the tab.
        foreach (game.net.data.StoC.Treasure _tre in Global.character_.shop_buyback)
        {
            if (_tre.idtreasure_type == 36 && _tre.param0 == 26)
            {
                _func_banner = true;
                break;
            }
        }
        if (!Global.character_.artifacts.ContainsKey(26) && !_func_banner)
        {
            return true;
        }
        return false;
    }

    public bool checkYingxiongAward()
    {
        if (checkYingxiong())
        {
            // Needs VIP 3 or level 60, plus a true result from checkUI(13).
            if (Global.character_.VIPLEVEL >= 3 || Global.character_.level >= 60)
            {
                if (Global.character_.checkUI(13))
                {
                    return true;
                }
            }
        }

        return false;
    }

    public bool checkShenlong()
    {
        if (Global.is_premium_new())
        {
            return false;
        }

        if (Global.CalcServerOpenDays() > 7f)
        {
            return false;
        }

        return true;
    }

    public bool checkShenlongAward()
    {
        if (checkShenlong())
        {
            // Claimable while the claimed counter is below the current spirit beast id and below
            // 5, so at most five claims pass this check.
            if (Global.character_.newbieinfo.spirit_beast_award <
                Global.character_.spirit.idspirit_beast &&
                Global.character_.newbieinfo.spirit_beast_award < 5)
            {
                return true;
            }
        }
        return false;
    }


    /// <summary>
    /// festival is the timestamp returned by isInFestival or isAfterFestival; zero means neither
    /// applies. Unclaimed days are laid out in a five-column grid, with 87 px between columns and
    /// 85 px between rows.
    /// </summary>
    private void DrawJieri_phone()
    {
        int draw_num = 0;
        bool ishadtodayaw = false;
        int festival = 0;
        if (Global.character_.isInFestival() > 0)
        {
            festival = Global.character_.isInFestival();
        }
        else if (Global.character_.isAfterFestival() > 0)
        {
            festival = Global.character_.isAfterFestival();
        }

        for (int i12 = 0; i12 < m_fclist.Count; i12++)
        {
            FestivalConsume _fc = m_fclist[i12];
            if (_fc.isgot)
            {
                continue;
            }
            // This converts the record's timestamp into a zero-based day index counted from
            // festival + 18000 minus fifteen days. Index 2 lands in column 2 of row 0, and index 7
            // lands in column 2 of row 1.
            int day = (_fc.day - (festival + 18000 - 24 * 60 * 60 * 15)) / 24 / 60 / 60;

            int move_k = day % 5;
            int move_j = day / 5;

            GUIStyle _style = ui_hongbao2;
            // Records for today or later use the first red-packet style while the festival runs.
            // Drawing one also suppresses the "storing" placeholder below.
            if (Global.character_.isInFestival() != 0 &&
                _fc.day >= MainUI.get_Last_RefreshTime(TimeUtil.Now))
            {
                _style = ui_hongbao1;
                ishadtodayaw = true;
            }

            // The tooltip string "store" plus the day timestamp is handled by the store branch of
            // drawTooltips.
            GUI.Label(_rect_container(456 + move_k * 87, 206 + move_j * 85, 80, 80),
                new GUIContent(string.Empty, "store" + _fc.day), _style);
            // Claim buttons appear only after the festival ends, and each one sends that record's
            // day timestamp.
            if (Global.character_.isAfterFestival() != 0 &&
                ui_lingqu3.Button(true, _rect(456 + move_k * 87, 206 + move_j * 85, 80, 80), string.Empty))
            {
                cs_festival_reward_get(_fc.day);
            }
            draw_num++;
        }

        festival = 0;
        if (Global.character_.isInFestival() > 0)
        {
            festival = Global.character_.isInFestival();
            // If no record for today was drawn, a placeholder cell with the "storing" tooltip
            // marks today's grid position instead.
            if (!ishadtodayaw)
            {
                int day = (int)((long)MainUI.get_Last_RefreshTime(TimeUtil.Now) - (festival + 18000 - 24 * 60 * 60 * 15)) / 24 / 60 / 60;
                int move_k = day % 5;
                int move_j = day / 5;

                GUI.Label(_rect_container(456 + move_k * 87, 206 + move_j * 85, 78, 78),
                  new GUIContent(string.Empty, "storing"), ui_hongbao1);
            }

            DateTime _d = new DateTime(1970, 1, 1).AddSeconds(
                festival - TimeUtil.server_time_zone + 18000);
            string _Str = load_str(20598, _d.Month, _d.Day);
            // The remaining days are rounded up: 1.2 days left displays as 2. The label is drawn
            // only while the festival end is still in the future.
            int _day = (int)Math.Ceiling(((double)festival - (double)TimeUtil.server_time_zone - TimeUtil.Now) / 24 / 3600);
            if (festival - TimeUtil.server_time_zone
                - (long)TimeUtil.Now > 0)
            {
                Label(_rect_container(488, 563, 380, 35), load_str(20597, _Str, _day), _textLeft, _clrGreen, 20);
            }
        }
        else if (Global.character_.isAfterFestival() > 0)
        {
            festival = Global.character_.isAfterFestival();
        }

        // The range text runs from fifteen days before the festival timestamp to one day before
        // it, both adjusted by the server time zone. If neither festival state applies, festival
        // stays 0 and both dates come from values near the epoch.
        DateTime _d0 = new DateTime(1970, 1, 1).AddSeconds(
            festival - 15 * 24 * 60 * 60 - TimeUtil.server_time_zone);
        string _Str0 = load_str(20598, _d0.Month, _d0.Day);
        DateTime _d1 = new DateTime(1970, 1, 1).AddSeconds(
            festival - TimeUtil.server_time_zone - 24 * 3600 + 8 * 3600);
        string _Str1 = load_str(20598, _d1.Month, _d1.Day);
        ScenarioSection _section = new ScenarioSection();
        _section.setParams(380, 80, 20);
        _section.makes_string(
            load_str(20596, _Str0, _Str1)
                 , _textNLeft);
        _section.draw(_rect_container(478, 476, 380, 43), _textNLeft);
    }

    /// <summary>
    /// The day timestamp is passed as the callback argument, so the reply knows which record to
    /// mark as claimed.
    /// </summary>
    public void cs_festival_reward_get(int id)
    {
        if (!sended)
        {
            sended = true;
            game.net.data.CtoS.CSFestivalRewardGet_0x362 csp =
                new game.net.data.CtoS.CSFestivalRewardGet_0x362();
            csp.day = (uint)id;

            RootUI.m_client.Send(866, csp, sc_festival_reward_get, id);
        }
    }

    public void sc_festival_reward_get(MemoryStream stream, object arg)
    {
        sended = false;
        if (stream == null)
        {
            return;
        }

        int index = (int)arg;
        game.net.data.StoC.SCFestivalRewardGet_0x362 scp =
            (game.net.data.StoC.SCFestivalRewardGet_0x362)
            JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCFestivalRewardGet_0x362>(stream);

        // On OK, any bonuses go to the battle result screen, whose close callback ResumeUI
        // re-enables the panel. The record is marked isgot and its first m_fclist match is removed
        // even when there were no bonuses, so it stops drawing. An error reply changes nothing.
        if (scp.operate == game.net.data.StoC.SCFestivalRewardGet_0x362.Operate.OK)
        {
            List<_Treasure> l_t = new List<_Treasure>();

            foreach (game.net.data.StoC.Treasure tr in scp.bonuses)
            {
                _Treasure t = new _Treasure();
                t.make(tr);
                l_t.Add(t);
            }
            if (l_t.Count > 0)
            {
                GetBattleResultUI().Set(rmg, string.Empty, string.Empty, 0, 0, l_t, ResumeUI);
                BaseUI.GetBattleResultUI().MyLoading();
            }

            if (Global.character_.festivalconsumes.ContainsKey(index))
            {
                Global.character_.festivalconsumes[index].isgot = true;
            }

            for (int i = 0; i < m_fclist.Count; i++)
            {
                if (m_fclist[i].day == index)
                {
                    m_fclist.RemoveAt(i);
                    break;
                }
            }
        }
    }



    private void DrawChongzhi_phone()
    {
        BeginGroup(_rect_container(449, 233, 520, 273));
        // The scroll position lives in ScrollControl.infos under this tab's index, so it survives
        // between frames. The scrollable height comes from m_ss.height.
        scrollPos_chongzhi = ScrollControl.infos[scroll_index_chongzhi].scrollpos;
        scrollPos_chongzhi = GUIHacks.BeginScrollView(_rect(0, 0, 475, 280), scrollPos_chongzhi,
            _rect(0, 0, 510, m_ss.height),
            false, true, new GUIStyle(), _vertScroll1[0], 40, 0, scroll_index_chongzhi);

        ScrollControl.infos[scroll_index_chongzhi].scrollpos = scrollPos_chongzhi;

        GUIStyle _gsty0 = new GUIStyle();
        _gsty0.fontSize = 20;
        _gsty0.alignment = TextAnchor.MiddleLeft;
        foreach (ContentText _ct in m_ss.texts)
        {
            _gsty0.fontStyle = _ct.bBold ? FontStyle.Bold : FontStyle.Normal;
            // Each text row is moved down 3 px and widened by 170 px. Bold is set per row on the
            // one shared style.
            Label(new Rect(_ct.x, _ct.y + 3, _ct.width + 170, 16), _ct.text, _gsty0, _ct.clr);
        }
        GUIHacks.EndScrollView();

        EndGroup();

        if (ui_chongzhi.Button(IsEnable(), _rect_container(540, 524, 242, 66), string.Empty))
        {
            RootUI.Coin();
        }
    }

    private void DrawZijiang_phone()
    {
        BeginGroup(_rect_container(492, 235, 402, 260));
        GUIStyle _gsty0 = new GUIStyle();
        _gsty0.fontSize = 20;
        _gsty0.alignment = TextAnchor.MiddleLeft;
        foreach (ContentText _ct in m_ss2.texts)
        {
            _gsty0.fontStyle = _ct.bBold ? FontStyle.Bold : FontStyle.Normal;
            Label(new Rect(_ct.x, _ct.y, _ct.width, 20), _ct.text, _gsty0, _ct.clr);
        }
        EndGroup();

        // Below 3 claims, the next reward comes from premium_purple_gen template award+1, which is
        // 1 to 3, and the caption sprite is indexed by the current count, 0 to 2. The template
        // must exist because _ppt is dereferenced without a check.
        if (Global.character_.purple_gen_award < 3)
        {
            if (ui_lingqu.Button(IsEnable(), _rect_container(581, 514, 242, 66), string.Empty))
            {
                cs_premium_gen();
            }
            Label(_rect_container(275, 466, 193, 21), string.Empty,
                      ui_zijiang_zi[Global.character_.purple_gen_award]);

            _premium_purple_gen _ppt = Global.getTemplate("premium_purple_gen",
                Global.character_.purple_gen_award + 1u) as _premium_purple_gen;
            _Treasure _t = new _Treasure();
            _t.make((byte)_ppt.type, 0, _ppt.amount);
            Label(_rect_container(340, 505, 70, 70), string.Empty, _iconDi);
            _t.texIcon = BaseAsset.LoadTexture(_t.name);
            if (_t.texIcon != null)
            {
                GUI.Label(_rect_container(350, 515, 50, 50), new GUIContent(_t.texIcon, _t.desc), normalStyle);
            }
            // _textRight is shared with other drawing code, so its alignment is saved and restored
            // around the amount label.
            TextAnchor _tmp = _textRight.alignment;
            _textRight.alignment = TextAnchor.LowerRight;
            OutlinedLabel(_rect_container(350, 515, 50, 50), "+" + _ppt.amount, _textRight, _clrWhite, 20);
            _textRight.alignment = _tmp;
        }
        else if (Global.character_.purple_gen_award == 3)
        {
            ui_lingqu.Button(false, _rect_container(577, 531, 205, 50), string.Empty);
            Label(_rect_container(275, 466, 193, 21), string.Empty,
                      ui_zijiang_zi[2]);

            _premium_purple_gen _ppt = Global.getTemplate("premium_purple_gen", 3) as _premium_purple_gen;
            _Treasure _t = new _Treasure();
            _t.make((byte)_ppt.type, 0, _ppt.amount);
            Label(_rect_container(351, 503, 70, 70), string.Empty, _iconDi);
            _t.texIcon = BaseAsset.LoadTexture(_t.name);
            if (_t.texIcon != null)
            {
                GUI.Label(_rect_container(362, 513, 50, 50), new GUIContent(_t.texIcon, _t.desc), normalStyle);
            }
            else
            {
                _t.texIcon = BaseAsset.LoadTexture(_t.name);
            }
            TextAnchor _tmp = _textRight.alignment;
            _textRight.alignment = TextAnchor.LowerRight;
            OutlinedLabel(_rect_container(362, 513, 50, 50), "+" + _ppt.amount, _textRight, _clrWhite);
            _textRight.alignment = _tmp;

            Label(_rect_container(350, 514, 71, 49), string.Empty, this.ui_ling);
        }
    }

    /// <summary>
    /// Counts only formation generals, unlike checkZijiangAward, which also counts generals outside
    /// the squad. The request is sent only when that count exceeds the claimed count; otherwise
    /// message 431 is shown. This request has no sended guard.
    /// </summary>
    public void cs_premium_gen()
    {
        int purple_gen = 0;
        foreach (FormGeneral _general in Global.character_.form_generals_.Values)
        {
            if (_general.template.color >= 4 && _general.idgeneral_template != 0)
            {
                purple_gen++;
            }
        }
        if (purple_gen > Global.character_.purple_gen_award)
        {
            game.net.data.CtoS.CSPremiumGen_0x338 csp =
                            new game.net.data.CtoS.CSPremiumGen_0x338();
            RootUI.m_client.Send(824, csp, sc_premium_gen);
        }
        else
        {
            GetMessageBox().setMessage(string.Empty, load_str(431), rmg);
        }
    }

    public void sc_premium_gen(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }

        game.net.data.StoC.SCPremiumGen_0x338 scp =
            (game.net.data.StoC.SCPremiumGen_0x338)
            JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCPremiumGen_0x338>(stream);
        switch (scp.operate)
        {
            case game.net.data.StoC.SCPremiumGen_0x338.Operate.OK:
                {
                    List<_Treasure> l_t = new List<_Treasure>();
                    _Treasure t = new _Treasure();
                    t.make((byte)scp.type, 0, (int)scp.amount);
                    l_t.Add(t);
                    GetBattleResultUI().Set(rmg, string.Empty, string.Empty, 0, 0, l_t, EnableAll);
                    BaseUI.GetBattleResultUI().PrepareLoading("nocollecting");
                    BaseUI.GetBattleResultUI().StartLoading();

                    // The local counter is bumped only on OK, which moves DrawZijiang_phone on to
                    // the next template.
                    Global.character_.purple_gen_award++;
                    break;
                }
            case game.net.data.StoC.SCPremiumGen_0x338.Operate.Error:
                break;
        }
    }


    private void DrawJinbi_phone()
    {
        // Draws one check mark per counted day, capped at 7 rows spaced 54 px apart.
        int dayConsume = MainUI.CheckDayAwardNum();
        if (dayConsume >= 1)
        {
            for (int j = 0; j < Math.Min(dayConsume, 7); j++)
            {
                Label(_rect_container(824, 205 + j * 54, 28, 28), string.Empty, ui_gou);
            }
        }
        // The button is enabled only while MainUI.CheckDayAward reports a claim is available.
        if (ui_lingqu.Button(IsEnable() && MainUI.CheckDayAward(),
            _rect_container(294, 486, 242, 66), string.Empty))
        {
            cs_day_award();
        }
    }

    public void cs_day_award()
    {
        game.net.data.CtoS.CSDayAwardsGet_0x32E csp =
            new game.net.data.CtoS.CSDayAwardsGet_0x32E();
        RootUI.m_client.Send(814, csp, sc_day_award);
    }

    public void sc_day_award(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }

        game.net.data.StoC.SCDayAwardsGet_0x32E scp =
            (game.net.data.StoC.SCDayAwardsGet_0x32E)
            JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCDayAwardsGet_0x32E>(stream);

        switch (scp.operate)
        {
            case game.net.data.StoC.SCDayAwardsGet_0x32E.Operate.OK:
                {
                    // On OK, the reply's pay and VIP level replace the local values, the gold is
                    // shown as a treasure of type 7, and day_award_time is stamped with now.
                    Global.character_.pay = scp.pay;
                    Global.character_.vip_level = (byte)scp.vip_level;
                    uint _gold = scp.gold;
                    List<_Treasure> l_t = new List<_Treasure>();
                    _Treasure t = new _Treasure();
                    t.make(7, 0, ((int)_gold));
                    l_t.Add(t);
                    BaseUI.drawStateBubble(t.name + _gold);
                    GetBattleResultUI().Set(rmg, string.Empty, string.Empty, 0, 0, l_t, EnableAll);
                    GetBattleResultUI().MyLoading();
                    Global.character_.newbieinfo.day_award_time = TimeUtil.Now;
                    break;
                }
            case game.net.data.StoC.SCDayAwardsGet_0x32E.Operate.Error:
                break;
        }
    }


    private void DrawChongji_phone()
    {
        Hashtable _level_awards = Global.getTemplates("level_award");
        // The keys are sorted ascending so that the claimed rows form a prefix. The foreach
        // unboxes each key as uint, so the template keys must be uints.
        ArrayList _List = new ArrayList(_level_awards.Keys);
        _List.Sort(); ;
        int draw_num = 0;
        // Counts leading keys at or below award_level and stops at the first key above it. With
        // keys 10, 20, 30 and award_level 20, draw_num is 2 and the next key is 30.
        foreach (uint l_key in _List)
        {
            uint key = l_key;
            if (Global.character_.newbieinfo.award_level >= key)
            {
                draw_num++;
                continue;
            }
            else
            {
                break;
            }
        }
        for (int i = 0; i < draw_num; i++)
        {
            Label(_rect_container(808, 251 + i * 51, 38, 38), string.Empty, ui_gou_Chongji);
        }

        // When every key is claimed, no button is drawn. Otherwise the button sits on the next row
        // and is enabled once the player's level reaches that key.
        if (draw_num < _List.Count)
        {
            uint next_key = (uint)_List[draw_num];
            if (ui_lingqu2.Button(IsEnable() && (int)next_key <= Global.character_.level,
              _rect_container(776, 250 + draw_num * 51, 114, 50), string.Empty))
            {
                cs_level_award();
            }
        }
    }

    public void cs_level_award()
    {
        if (!sended)
        {
            sended = true;
            game.net.data.CtoS.CSLevelAwardGet_0x32F csp =
                new game.net.data.CtoS.CSLevelAwardGet_0x32F();
            RootUI.m_client.Send(815, csp, sc_level_award);
        }
    }

    public void sc_level_award(MemoryStream stream, object arg)
    {
        sended = false;
        if (stream == null)
        {
            return;
        }

        game.net.data.StoC.SCLevelAwardGet_0x32F scp =
            (game.net.data.StoC.SCLevelAwardGet_0x32F)
            JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCLevelAwardGet_0x32F>(stream);

        switch (scp.operate)
        {
            case game.net.data.StoC.SCLevelAwardGet_0x32F.Operate.OK:
                {
                    // The server names the level it awarded, and that level's template must exist
                    // because _la is dereferenced without a check. Each positive money, mana or
                    // reputation value adds one treasure, but only money and mana show state
                    // bubbles.
                    uint award_level = scp.level;
                    _level_award _la = Global.getTemplate("level_award", award_level) as _level_award;
                    List<_Treasure> l_t = new List<_Treasure>();
                    _Treasure t = new _Treasure();
                    if (_la.money > 0)
                    {
                        t.make(4, 0, (int)_la.money);
                        l_t.Add(t);
                        BaseUI.drawStateBubble("money" + _la.money);
                    }
                    if (_la.mana > 0)
                    {

                        t = new _Treasure();
                        t.make(5, 0, (int)_la.mana);
                        l_t.Add(t);
                        BaseUI.drawStateBubble("mana" + _la.mana);
                    }
                    if (_la.reputation > 0)
                    {
                        t = new _Treasure();
                        t.make(18, 0, (int)_la.reputation);
                        l_t.Add(t);
                    }
                    BattleResultUI _bui = BaseUI.GetBattleResultUI();
                    _bui.Set(null, string.Empty, string.Empty, 0, 0, l_t, closeBonus);
                    _bui.MyLoading();
                    // Storing the awarded level moves DrawChongji_phone's check marks and button
                    // on to the next key.
                    Global.character_.newbieinfo.award_level = (short)award_level;

                    break;
                }
            case game.net.data.StoC.SCLevelAwardGet_0x32F.Operate.Error:
                break;
        }
    }
}
