/*
 * Draws the phone-layout pages for several premium reward panels and exchanges their claim
 * requests with the server: a VIP artifact, spirit beast milestones, troop reward cards, a weekend
 * lottery, a gold-spend lottery and VIP gift rows. The drawing uses Unity's immediate-mode GUI, so
 * each pass re-reads the cached character data and recomputes layout, button states and animation
 * offsets. A button calls a cs_ method, which sends a packet and registers the matching sc_ method
 * as the reply callback. Every cs_ method checks and sets the same sended flag, and every handler
 * clears it first, so only one request of any kind is in flight at a time. On success the handlers
 * update the cached character (artifacts, award counters, finish states), and the next draw
 * reflects the claim without a refresh from the server.
 */
using UnityEngine;
using System;
using game.net.data.StoC;
using game.net.data.CtoS;
using Database;
using System.Collections.Generic;
using JSProtoBuf;
using System.IO;
using game.net;
using game;

public partial class PremiumUI : BaseUI
{
    #region Yingxiong Dian
    /// <summary>
    /// Draws the artifact 26 page. The item counts as already obtained when the character owns it
    /// or when it sits in the shop buyback list. The claim button depends on a UI unlock, then on
    /// VIP level or character level.
    /// </summary>
    private void DrawYingxiong_phone()
    {
        bool haveart = false;
        // An artifact that was sold still shows up in shop_buyback as treasure type 36 with param0
        // 26. Treating it as owned stops the player from claiming a second copy while it can still
        // be bought back.
        foreach (Treasure t in Global.character_.shop_buyback)
        {
            if (t.idtreasure_type == 36 && t.param0 == 26)
            {
                haveart = true;
                break;
            }
        }

        GUI.Label(_rect_container(575, 280, 97, 97), new GUIContent(string.Empty, "artifact26"), normalStyle);
        if (Global.character_.artifacts.ContainsKey(26) || haveart)
            Label(_rect_container(480, 261, 104, 38), string.Empty, ui_yiling);
        // With UI 13 locked, the page shows only an informational label and offers no button.
        if (Global.character_.checkUI(13u))
        {
            // Either condition is enough. For example, a VIP 0 character at level 60 qualifies,
            // and so does a VIP 3 character at level 1.
            if (Global.character_.VIPLEVEL >= 3 || ((_character)Global.character_).level >= 60)
            {
                // The button stays visible after a claim but is disabled, because both ownership
                // checks turn true once the handler adds the artifact.
                if (ui_lingqu.Button(IsEnable() && !Global.character_.artifacts.ContainsKey(26) && !haveart, _rect(513, 460, 242, 66), string.Empty))
                    cs_get_vip_artifact();
            }
            else
            {
                // Characters who don't qualify get a button that opens the recharge flow through
                // RootUI.Coin instead of the claim.
                if (ui_lingqu4.Button(IsEnable(), _rect_container(509, 477, 205, 50), string.Empty))
                {
                    RootUI.Coin();
                }
            }
        }
        else
            Label(_rect_container(480, 475, 303, 30), string.Empty, ui_zi_fbxit);
    }

    public void cs_get_vip_artifact()
    {
        if (!sended)
        {
            // sended guards against a second request before a reply arrives. The handlers clear it
            // when the reply, or a null stream, arrives.
            sended = true;
            CSGetVipArtifact_0x349 cs = new CSGetVipArtifact_0x349();
            RootUI.m_client.Send<CSGetVipArtifact_0x349>((ushort)PacketId.ID_CS_GET_VIP_ARTIFACT, cs, sc_get_vip_artifact);
        }
    }

    /// <summary>
    /// On OK, shows the special "obtained" popup and adds artifact 26 to the cached artifacts. That
    /// makes the ownership check in DrawYingxiong_phone disable the claim button on the next draw.
    /// Error and other results change nothing.
    /// </summary>
    public void sc_get_vip_artifact(MemoryStream stream, object arg)
    {
        sended = false;
        if (stream == null)
            return;
        SCGetVipArtifact_0x349 sc = Serializer.Deserialize<SCGetVipArtifact_0x349>(stream);
        switch (sc.operate)
        {
            case SCGetVipArtifact_0x349.Operate.OK:
                ushort artifact_id = 26;
                SpecialGetUI ui = GetRootUI().GetComponent<SpecialGetUI>();
                ui.ShowSPGet_Artifact(artifact_id);
                Database.Artifact artifact = new Database.Artifact(artifact_id);
                Global.character_.artifacts.Add(artifact_id, artifact);
                break;
            case SCGetVipArtifact_0x349.Operate.Error:
                break;
            default:
                break;
        }
    }
    #endregion
    #region Shenlong Dian
    /// <summary>
    /// Draws four spirit beast milestone columns for award levels 2 to 5, 152 units apart. A column
    /// is in one of three states: already claimed, claimable, or locked.
    /// newbieinfo.spirit_beast_award holds the highest level claimed so far.
    /// </summary>
    private void DrawShenlong_phone()
    {
        for (int i = 2; i <= 5; i++)
        {
            string fmt = string.Empty;
            _spirit_beast_award sba = Global.getTemplate("spirit_beast_award", (uint)i) as _spirit_beast_award;
            // The tooltip text comes from the milestone template. When the template is missing,
            // fmt stays empty and the column still draws.
            if (sba != null) fmt = string.Format(load_str(471), sba.money, sba.reputation, sba.enchant_stone);
            Label(_rect(287 + 152 * (i - 2), 273, 152, 170), new GUIContent(string.Empty, fmt), ui_jiangli[i - 2], GUI.color);
            // Only the single next level can be claimed, and only if the spirit beast has reached
            // it. Example: award 2 and idspirit_beast 4 gives column 2 claimed, column 3
            // claimable, and columns 4 and 5 locked. With award 0 the next level would be 1, which
            // is outside the loop, so no column offers a button.
            if (i <= Global.character_.newbieinfo.spirit_beast_award)
                Label(_rect_container(350 + 130 * (i - 2), 380, 71, 49), string.Empty, ui_ling);
            else if (i == Global.character_.newbieinfo.spirit_beast_award + 1 && ((_character_spirit)Global.character_.spirit).idspirit_beast >= i)
            {
                if (ui_lingqu2.Button(IsEnable(), _rect_container(310 + 152 * (i - 2), 450, 114, 50), string.Empty))
                    cs_get_spirit_award();
                Color bc = GUI.backgroundColor;
                // Only the alpha changes, set to light_alpha, for the glow overlay. The previous
                // background colour is saved in bc and restored after the label, so later GUI
                // calls aren't tinted.
                GUI.backgroundColor = new Color(GUI.backgroundColor.r, GUI.backgroundColor.g, GUI.backgroundColor.b, light_alpha);
                // The glow's vertical position already drops by 6 per column. lusun adds an extra
                // -6 for column 4 and -18 for column 5, so column 5 sits at 343 - 18 - 18 = 307.
                float lusun = 0;
                if (i == 4)
                    lusun = -6;
                else if (i == 5)
                    lusun = -18;
                Label(_rect_container(339 + 140 * (i - 2), 343 - 6 * (i - 2) + lusun, 98, 40), string.Empty, ui_lingqu_light);
                GUI.backgroundColor = bc;
            }
            else
                GUI.Label(_rect_container(289 + 152 * (i - 2), 431, 140, 57), new GUIContent(string.Empty, fmt), ui_long[i - 2]);
        }

        // The shortcut opens the spirit screen that matches the spirit's level. Below level 41 it
        // opens SpiritUI, and from 41 up it opens SpiritUI_2. If the character has no spirit, the
        // button does nothing.
        if (Global.character_.checkUI("army_spirit") || Global.character_.checkUI("spirit2"))
        {
            if (ui_qianwang2.Button(true, _rect_container(600, 525, 202, 29), string.Empty))
            {
                if (Global.character_.spirit != null && ((_character_spirit)Global.character_.spirit).level < 41)
                {
                    SpiritUI sui = GetRootUI().GetComponent<SpiritUI>();
                    if (MainUI.handle_sub_ui(sui, "army_spirit"))
                        sui.MyLoading();
                }
                else if (Global.character_.spirit != null && ((_character_spirit)Global.character_.spirit).level >= 41)
                {
                    SpiritUI_2 sui = GetRootUI().GetComponent<SpiritUI_2>();
                    if (MainUI.handle_sub_ui(sui, "spirit2"))
                        sui.MyLoading();
                }
            }
        }
    }

    public void cs_get_spirit_award()
    {
        if (!sended)
        {
            sended = true;
            CSGetSpiritAward_0x34A cs = new CSGetSpiritAward_0x34A();
            RootUI.m_client.Send<CSGetSpiritAward_0x34A>((ushort)PacketId.ID_CS_GET_SPIRIT_AWARD, cs, sc_get_spirit_award);
        }
    }

    /// <summary>
    /// The award level is not in the reply. It is derived as one above the cached counter, which
    /// matches the only column DrawShenlong_phone lets the player claim.
    /// </summary>
    public void sc_get_spirit_award(MemoryStream stream, object arg)
    {
        sended = false;
        if (stream == null)
            return;
        SCGetSpiritAward_0x34A sc = Serializer.Deserialize<SCGetSpiritAward_0x34A>(stream);
        switch (sc.operate)
        {
            case SCGetSpiritAward_0x34A.Operate.OK:
                // Example: with spirit_beast_award 3, this looks up template 4 and, on success,
                // sets the counter to 4.
                byte level = (byte)(Global.character_.newbieinfo.spirit_beast_award + 1);
                _spirit_beast_award sba = Global.getTemplate("spirit_beast_award", level) as _spirit_beast_award;
                // The bonus popup appears and the counter advances only when the template for that
                // level exists. If it is missing, the OK reply leaves the cached counter
                // unchanged.
                if (sba != null)
                {
                    List<_Treasure> bonus = new List<_Treasure>();
                    foreach (Treasure tr in sc.bonus)
                    {
                        _Treasure tmp = new _Treasure();
                        tmp.make(tr);
                        bonus.Add(tmp);
                    }
                    BattleResultUI bui = GetBattleResultUI();
                    // closeBonus is passed as the callback the result window runs when it is
                    // dismissed.
                    bui.Set(null, string.Empty, string.Empty, 0, 0, bonus, closeBonus);
                    bui.MyLoading();

                    Global.character_.newbieinfo.spirit_beast_award = level;
                }
                break;
            case SCGetSpiritAward_0x34A.Operate.Error:
                break;
            default:
                break;
        }
    }
    #endregion
    #region youjiangke
    /// <summary>
    /// The weekend lottery panel applies only outside the new premium mode and for the first 28
    /// days after the server opened. On day 29 it returns false.
    /// </summary>
    public bool checkZhoumo()
    {
        if (Global.is_premium_new()) return false;
        if (Global.CalcServerOpenDays() > 28) return false;
        return true;
    }

    /// <summary>
    /// True only when the panel applies, at least one weekend draw is left, the day is Saturday or
    /// Sunday, and the current time falls 36000 to 43200 or 64800 to 72000 seconds after
    /// TimeUtil.ThisDay, which is 10 to 12 or 18 to 20 hours in. Both window ends are inclusive,
    /// and &amp;&amp; binds tighter than ||, so each pair forms one window.
    /// </summary>
    public bool checkZhoumoAward()
    {
        if (checkZhoumo())
            if (Global.character_.newbieinfo.weekend_award >= 1)
                if (TimeUtil.Now >= (TimeUtil.ThisDay + 36000) && TimeUtil.Now <= (TimeUtil.ThisDay + 43200) ||
                    TimeUtil.Now >= (TimeUtil.ThisDay + 64800) && TimeUtil.Now <= (TimeUtil.ThisDay + 72000))
                    if (TimeUtil.WeekDay == DayOfWeek.Sunday || TimeUtil.WeekDay == DayOfWeek.Saturday)
                        return true;
        return false;
    }

    /// <summary>
    /// Uses the same premium-mode and 28-day limits as the weekend lottery.
    /// </summary>
    public bool checkJifen()
    {
        if (Global.is_premium_new()) return false;
        if (Global.CalcServerOpenDays() > 28) return false;
        return true;
    }

    /// <summary>
    /// A gold lottery draw is pending when the draws earned from gold spent exceed the draws
    /// already used, which is gold_consume_award.
    /// </summary>
    public bool checkJifenAward()
    {
        if (checkJifen())
            if (calcGoldLotteryTimes() > Global.character_.newbieinfo.gold_consume_award)
                return true;
        return false;
    }

    /// <summary>
    /// The VIP panel has no availability limit, so checkVipAward depends only on the reward
    /// templates.
    /// </summary>
    public bool checkVip()
    {
        return true;
    }

    /// <summary>
    /// True as soon as any VIP reward template at or below the character's VIP level has an id
    /// missing from viprewards. For example, VIP 3 with rewards for levels 1 and 2 claimed but 3
    /// not claimed returns true.
    /// </summary>
    public bool checkVipAward()
    {
        if (checkVip())
        {
            foreach (object o in Global.getTemplates("vip_rewards").Values)
            {
                _vip_rewards vr = (_vip_rewards)o;
                if (vr.vip_level <= Global.character_.VIPLEVEL && !Global.character_.viprewards.Contains(vr.id))
                    return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The troop reward panel applies for the first 16 days after the server opened, a shorter
    /// window than the two lotteries.
    /// </summary>
    public bool checkGuoguan()
    {
        if (Global.is_premium_new()) return false;
        if (Global.CalcServerOpenDays() > 16) return false;
        return true;
    }

    /// <summary>
    /// Only anecdote rewards 128, 99 and 186 are checked. State 1 from checkTroop is the claimable
    /// state, so state 2 (claimed) and state 0 don't count.
    /// </summary>
    public bool checkGuoguanAward()
    {
        if (checkGuoguan())
        {
            if (checkTroop(128) == 1 || checkTroop(99) == 1 || checkTroop(186) == 1)
                return true;
        }
        return false;
    }

    /// <summary>
    /// The gift card check stays true until the character's newbie_gift flag is set.
    /// </summary>
    public bool checkXinshouka()
    {
        if (((_character)Global.character_).newbie_gift) return false;
        return true;
    }

    /// <summary>
    /// quest22 equal to 3 hides the item even when general 22 is owned. Otherwise the result
    /// depends only on owning general 22.
    /// </summary>
    public bool checkMingyue()
    {
        if (((_character)Global.character_).quest22 == 3) return false;
        if (doHaveGeneral(22u))
            return true;
        return false;
    }

    public bool checkTiaozhan()
    {
        return isFKserver;
    }
    #endregion
    #region shijianxuyuan
    /// <summary>
    /// Returns the finish state of one anecdote reward. The drawing code treats 0 as not reached, 1
    /// as claimable and 2 as claimed. It returns 0 when the template is missing or the character
    /// has no entry for the id.
    /// </summary>
    int checkTroop(ushort id)
    {
        _anecdote_reward ar = Global.getTemplate("anecdote_reward", id) as _anecdote_reward;
        if (ar != null && Global.character_.anecdoterewards.ContainsKey(id))
        {
            AnecdoteReward realar = Global.character_.anecdoterewards[id];
            return ((_character_anecdote_reward)realar).finish;
        }
        return 0;
    }

    /// <summary>
    /// Number of troop cards shown per page. It is also used to pick one of the card backgrounds
    /// and to size the page-slide distance.
    /// </summary>
    const int TROOP_PAGE_NUM = 3;
    /// <summary>
    /// Draws one troop reward card, in the phone layout, at its slot on the current page. It
    /// returns at once when index is past the list. Face textures load on demand, and the card
    /// content depends on the checkTroop state.
    /// </summary>
    void DrawTroop_phone(int index)
    {
        if (m_arlist.Count > index)
        {
            float offset_x = 0;

            // Page-slide animation lasting half a second. While leftTimer is ahead, the offset is
            // sin(-remaining/0.5 * π/2) * 498. At 0.5 s remaining that gives -498, and it eases to
            // 0 when the timer passes. rightTimer mirrors this from +498. If both timers are
            // ahead, the right offset is assigned last and wins.
            if (leftTimer > DateTime.Now)
            {
                TimeSpan tspan = leftTimer - DateTime.Now;
                offset_x = (float)System.Math.Sin(tspan.TotalSeconds / 0.5 * -1 * System.Math.PI / 2) * 166 * TROOP_PAGE_NUM;
            }
            if (rightTimer > DateTime.Now)
            {
                TimeSpan tspan = rightTimer - DateTime.Now;
                offset_x = (float)System.Math.Sin(tspan.TotalSeconds / 0.5 * System.Math.PI / 2) * 166 * TROOP_PAGE_NUM;
            }

            // Slot within the visible page. Example: page 1 and index 4 give drawid 1, so the
            // card's left edge is at 332 + 179 + offset_x. Cards from other pages get slots
            // outside 0 to 2 and are drawn off to the side, which is what lets them slide in.
            int drawid = index - m_troopPage * TROOP_PAGE_NUM;
            _anecdote_reward ar = m_arlist[index];
            int reward = checkTroop(ar.id);


            bool drawFaceTex = false;
            if (m_faceiddic.ContainsKey(ar.id))
            {
                uint id = m_faceiddic[ar.id];
                if (m_facedic.ContainsKey(id))
                {
                    Texture2D head_face = m_facedic[id];
                    if (head_face != null)
                    {
                        GUI.DrawTexture(_rect_container(365 + drawid * 179 + offset_x, 267, 96, 96), head_face);
                        drawFaceTex = true;
                    }
                }
            }
            // When the face texture is not cached yet, it queues the "face" asset for that id and
            // starts loading. This repeats on each draw until m_facedic has a texture, and the
            // card draws without a face meanwhile.
            if (!drawFaceTex)
            {
                if (m_faceiddic.ContainsKey(ar.id))
                {
                    AddAssetSub("face" + m_faceiddic[ar.id]);
                    StartLoadingSub();
                }
            }
            // index % 3 cycles through three card backgrounds, so neighbouring cards differ on
            // every page.
            Label(_rect_container(332 + drawid * 179 + offset_x, 195, 165, 261), string.Empty, ui_di11_bars[index % TROOP_PAGE_NUM]);

            _campaign camp = Global.getTemplate("campaign", ar.id) as _campaign;
            if (camp != null)
                Label(_rect_container(362 + drawid * 179 + offset_x, 362, 100, 20), camp.name, _textCenter, _clrYellow);

            // Shows the two reached markers plus a stamp.
            if (reward == 2)    // 已经领过了
            {
                Label(_rect_container(367 + drawid * 179 + offset_x, 244, 88, 20), load_str(483), _textCenter, _clrGreen);
                Label(_rect_container(383 + drawid * 179 + offset_x, 283, 58, 60), string.Empty, ui_zi112);
                Label(_rect_container(372 + drawid * 179 + offset_x, 399, 90, 25), string.Empty, ui_zi113);
            }
            else if (reward == 1)
            {
                Label(_rect_container(367 + drawid * 179 + offset_x, 244, 88, 20), load_str(483), _textCenter, _clrGreen);
                Label(_rect_container(383 + drawid * 179 + offset_x, 283, 58, 60), string.Empty, ui_zi112);

                // The claim button passes the card's id, and cs_anecdote_get_reward sends it along
                // so the reply handler knows which card to mark.
                if (ui_lingqu2.Button(true, _rect_container(360 + drawid * 179 + offset_x, 450, 80, 22), string.Empty))
                    cs_anecdote_get_reward(ar.id);
                if (m_uiawards.ContainsKey(ar.award_pic))
                    Label(_rect_container(350 + drawid * 179 + offset_x, 380, 127, 49), string.Empty, m_uiawards[ar.award_pic]);
            }
            else if (reward == 0)
            {
                // Before the unlock day, the label shows the days left as ar.days minus the
                // refreshed server days minus 1. For example, ar.days 5 on refresh day 2 shows 2.
                // From the unlock day on, with the reward still unearned, it shows the red text
                // instead.
                if (MainUI.CalcServerOpenRefreshDays() < ar.days)
                    Label(_rect_container(367 + drawid * 179 + offset_x, 244, 88, 20), string.Format(load_str(484), ar.days - MainUI.CalcServerOpenRefreshDays() - 1), _textCenter, _clrWhite);
                else
                    Label(_rect_container(367 + drawid * 179 + offset_x, 244, 88, 20), load_str(482), _textCenter, _clrRed);
                if (m_uiawards.ContainsKey(ar.award_pic))
                    Label(_rect_container(350 + drawid * 179 + offset_x, 380, 127, 49), string.Empty, m_uiawards[ar.award_pic]);
            }
        }
    }

    /// <summary>
    /// Draws the same troop card as DrawTroop_phone in the non-phone layout. The card spacing here
    /// is 166, which equals the slide distance per card used in offset_x. The state logic, face
    /// loading and labels match the phone version.
    /// </summary>
    void DrawTroop(int index)
    {
        if (m_arlist.Count > index)
        {
            float offset_x = 0;

            if (leftTimer > DateTime.Now)
            {
                TimeSpan tspan = leftTimer - DateTime.Now;
                offset_x = (float)System.Math.Sin(tspan.TotalSeconds / 0.5 * -1 * System.Math.PI / 2) * 166 * TROOP_PAGE_NUM;
            }
            if (rightTimer > DateTime.Now)
            {
                TimeSpan tspan = rightTimer - DateTime.Now;
                offset_x = (float)System.Math.Sin(tspan.TotalSeconds / 0.5 * System.Math.PI / 2) * 166 * TROOP_PAGE_NUM;
            }

            int drawid = index - m_troopPage * TROOP_PAGE_NUM;
            _anecdote_reward ar = m_arlist[index];
            int reward = checkTroop(ar.id);


            bool drawFaceTex = false;
            if (m_faceiddic.ContainsKey(ar.id))
            {
                uint id = m_faceiddic[ar.id];
                if (m_facedic.ContainsKey(id))
                {
                    Texture2D head_face = m_facedic[id];
                    if (head_face != null)
                    {
                        GUI.DrawTexture(_rect(253 + drawid * 166 + offset_x, 180, 96, 96), head_face);
                        drawFaceTex = true;
                    }
                }
            }
            if (!drawFaceTex)
            {
                if (m_faceiddic.ContainsKey(ar.id))
                {
                    AddAssetSub("face" + m_faceiddic[ar.id]);
                    StartLoadingSub();
                }
            }
            Label(_rect(226 + drawid * 166 + offset_x, 120, 153, 242), string.Empty, ui_di11_bars[index % TROOP_PAGE_NUM]);

            _campaign camp = Global.getTemplate("campaign", ar.id) as _campaign;
            if (camp != null)
                Label(_rect(252 + drawid * 166 + offset_x, 274, 100, 22), camp.name, _textCenter, _clrYellow);

            if (reward == 2)    // 已经领过了
            {
                Label(_rect(256 + drawid * 166 + offset_x, 166, 88, 18), load_str(483), _textCenter, _clrGreen);
                Label(_rect(272 + drawid * 166 + offset_x, 208, 66, 66), string.Empty, ui_zi112);
                Label(_rect(240 + drawid * 166 + offset_x, 298, 127, 49), string.Empty, ui_zi113);
            }
            else if (reward == 1)
            {
                Label(_rect(256 + drawid * 166 + offset_x, 165, 88, 18), load_str(483), _textCenter, _clrGreen);
                Label(_rect(272 + drawid * 166 + offset_x, 208, 66, 66), string.Empty, ui_zi112);

                if (ui_lingqu2.Button(true, _rect(265 + drawid * 166 + offset_x, 363, 80, 22), string.Empty))
                    cs_anecdote_get_reward(ar.id);
                if (m_uiawards.ContainsKey(ar.award_pic))
                    Label(_rect(239 + drawid * 166 + offset_x, 295, 127, 49), string.Empty, m_uiawards[ar.award_pic]);
            }
            else if (reward == 0)
            {
                if (MainUI.CalcServerOpenRefreshDays() < ar.days)
                    Label(_rect(256 + drawid * 166 + offset_x, 165, 88, 18), string.Format(load_str(484), ar.days - MainUI.CalcServerOpenRefreshDays() - 1), _textCenter, _clrWhite);
                else
                    Label(_rect(256 + drawid * 166 + offset_x, 165, 88, 18), load_str(482), _textCenter, _clrRed);
                if (m_uiawards.ContainsKey(ar.award_pic))
                    Label(_rect(239 + drawid * 166 + offset_x, 295, 127, 49), string.Empty, m_uiawards[ar.award_pic]);
            }
        }
    }

    /// <summary>
    /// The id is passed as the send argument, so the reply callback gets it back as arg.
    /// </summary>
    public void cs_anecdote_get_reward(ushort id)
    {
        if (!sended)
        {
            sended = true;
            CSAnecdoteGetReward_0x357 cs = new CSAnecdoteGetReward_0x357();
            cs.id = id;
            RootUI.m_client.Send<CSAnecdoteGetReward_0x357>((ushort)PacketId.ID_CS_ANECDOTE_GET_REWARD, cs, sc_anecdote_get_reward, id);
        }
    }

    /// <summary>
    /// On OK, shows any returned items in the battle result window and marks the card as claimed in
    /// the cached anecdote rewards. That moves the card to state 2 and removes its claim button.
    /// </summary>
    public void sc_anecdote_get_reward(MemoryStream stream, object arg)
    {
        sended = false;
        if (stream == null)
            return;
        // The unbox works because cs_anecdote_get_reward boxes a ushort. Passing any other type
        // there would make this cast throw InvalidCastException.
        ushort id = (ushort)arg;
        SCAnecdoteGetReward_0x357 sc = Serializer.Deserialize<SCAnecdoteGetReward_0x357>(stream);
        switch (sc.operate)
        {
            case SCAnecdoteGetReward_0x357.Operate.OK:
                List<_Treasure> bonus = new List<_Treasure>();
                foreach (Treasure tr in sc.reward)
                {
                    _Treasure tmp = new _Treasure();
                    tmp.make(tr);
                    bonus.Add(tmp);
                }
                // An OK reply with no items skips the result window but still marks the card as
                // claimed below. In that case rmg and ResumeUI are never handed over.
                if (bonus.Count > 0)
                {
                    BattleResultUI bui = GetBattleResultUI();
                    bui.Set(rmg, string.Empty, string.Empty, 0, 0, bonus, ResumeUI);
                    bui.MyLoading();
                }
                if (Global.character_.anecdoterewards.ContainsKey(id))
                    ((_character_anecdote_reward)Global.character_.anecdoterewards[id]).finish = (byte)2;
                break;
            case SCAnecdoteGetReward_0x357.Operate.Error:
                break;
            default:
                break;
        }
    }
    #endregion
    #region zhoumoshejidezhuanpan
    /// <summary>
    /// Shows the remaining weekend draws, then either the grid of bags or the draw result
    /// animation. All eight bags send the same request, because the packet carries no choice.
    /// </summary>
    private void DrawZhoumo_phone()
    {
        OutlinedLabel(_rect_container(650, 531, 25, 20), Global.character_.newbieinfo.weekend_award.ToString(), _numLeft, _clrWhite, 20);
        if (!showResult)
        {
            if (Global.character_.newbieinfo.weekend_award >= 1)
                for (int j = 0; j < 8; j++)
                {
                    // Eight bags fill a 4 x 2 grid. For example, j = 5 gives column 1 and row 1,
                    // at (484, 396).
                    int x = j % 4;
                    int y = j / 4;
                    Rect rt = _rect_container(371 + x * 113, 287 + y * 109, 102, 110);
                    if (ui_fudai.Button(IsEnable(), rt, string.Empty))
                        cs_weekend_lottery();
                }
        }
        else
        {
            DrawResult_phone();
        }
    }

    /// <summary>
    /// Result animation shared by the weekend and gold lotteries. It is driven by weekendTimer,
    /// which both handlers set to 0.7 s ahead. From 0.7 to 0.5 s the bags fade out, from 0.5 to 0 s
    /// the result panel grows, and after that the prize and an OK button stay up.
    /// </summary>
    private void DrawResult_phone()
    {
        // Fixed shift applied to every rectangle in this method, which places the result layout on
        // the phone page.
        float robot_srceen_x = 104;

        float robot_srceen_y = 70;

        TimeSpan tspan = weekendTimer - DateTime.Now;
        if (tspan.TotalSeconds > 0.5)
        {
            // Alpha falls from 1 at 0.7 s remaining to 0 at 0.5 s. At 0.6 s it is 0.5.
            float alpha = (float)((tspan.TotalSeconds - 0.5) / 0.2);
            Color ntmp = new Color(1.0f, 1.0f, 1.0f, alpha);
            Color tmp = GUI.backgroundColor;
            GUI.backgroundColor = ntmp;
            for (int j = 0; j < 8; j++)
            {
                int x = j % 4;
                int y = j / 4;
                Rect rt = _rect_container(275 + x * 101 + robot_srceen_x, 200 + y * 85 + robot_srceen_y, 101, 85); Label(rt, string.Empty, ui_fudai.btnStyle);

            }
            GUI.backgroundColor = tmp;


        }
        else if (tspan.TotalSeconds > 0)
        {
            // The panel grows from its centre. With 0.25 s left, percent is 0.5, so width 108,
            // height 102, x 359 + 54 and y 201 + 51, before the robot_srceen offsets are added.
            double percent = 1 - tspan.TotalSeconds / 0.5;
            int width = (int)(217 * percent);
            int height = (int)(204 * percent);
            int x = 359 + (217 - width) / 2;
            int y = 201 + (204 - height) / 2;
            Label(_rect_container(x + robot_srceen_x, y + robot_srceen_y, width, height), string.Empty, ui_fudai_di);
        }
        else
        {
            // Final state. The full-size panel, the prize icon and the count param[1] stay until
            // OK is pressed. A missing icon is queued for loading, and the panel is redrawn
            // without it until it arrives.
            Label(_rect_container(359 + robot_srceen_x, 201 + robot_srceen_y, 217, 204), string.Empty, ui_fudai_di);
            if (m_treasure != null)
            {
                if (m_treasure.texIcon != null)
                    GUI.Label(_rect_container(441 + robot_srceen_x, 251 + robot_srceen_y, 50, 50), new GUIContent(m_treasure.texIcon, "treasure"), normalStyle);
                else
                {
                    AddAssetSub(m_treasure.getIconName());
                    StartLoadingSub();
                }
                OutlinedLabel(_rect_container(403 + robot_srceen_x, 321 + robot_srceen_y, 118, 20), 'x' + m_treasure.param[1].ToString(), _numCenter, _clrWhite, 18);

            }
            if (_btnnewOK.Button(IsEnable(), _rect_container(411 + robot_srceen_x, 352 + robot_srceen_y, 98, 30), string.Empty))
            {
                // Clearing both fields returns the page to the bag grid. m_treasure being null
                // also stops the prize from drawing if the result is reopened.
                showResult = false;
                m_treasure = null;
            }


        }
    }

    public void cs_weekend_lottery()
    {
        if (!sended)
        {
            sended = true;
            CSWeekendLottery_0x34B cs = new CSWeekendLottery_0x34B();
            RootUI.m_client.Send<CSWeekendLottery_0x34B>((ushort)PacketId.ID_CS_WEEKEND_LOTTERY, cs, sc_weekend_lottery);
        }
    }

    /// <summary>
    /// On OK, applies the prize to the cached character, stores it for DrawResult_phone, uses up
    /// one weekend draw and starts the 0.7 s result animation. Error shows a message box, and other
    /// results are ignored.
    /// </summary>
    public void sc_weekend_lottery(MemoryStream stream, object arg)
    {
        sended = false;
        if (stream == null)
            return;

        SCWeekendLottery_0x34B sc = Serializer.Deserialize<SCWeekendLottery_0x34B>(stream);
        switch (sc.operate)
        {
            case SCWeekendLottery_0x34B.Operate.OK:
                List<_Treasure> bonus = new List<_Treasure>();
                _Treasure tmp = new _Treasure();
                tmp.make(sc.treasure);
                bonus.Add(tmp);

                // The prize is applied locally with its name, param[0] and param[1], so the
                // character reflects it without waiting for another update.
                Global.character_.addParam(tmp.name, tmp.param[0], tmp.param[1]);
                m_treasure = tmp;
                // Uses up one weekend draw. DrawZhoumo_phone hides the bags once the count drops
                // below 1.
                Global.character_.newbieinfo.weekend_award--;
                showResult = true;
                weekendTimer = DateTime.Now.AddSeconds(0.7);
                BaseUI.drawStateBubble(tmp.name + tmp.param[1]);
                break;
            case SCWeekendLottery_0x34B.Operate.Error:
                GetMessageBox().setMessage(string.Empty, load_str(480), rmg);
                break;
            default:
                break;
        }
    }
    #endregion
    #region jinbishejidezhuanpan
    /// <summary>
    /// Shows the gold lottery draws still unused and a progress bar toward the next earned draw.
    /// Then it shows the bag grid while a draw is pending, or the shared result animation.
    /// </summary>
    private void DrawJifen_phone()
    {
        int needgold = 0;
        int allgold = 0;
        calcGoldLotteryTimes(out needgold, out allgold);
        {
            if (calcGoldLotteryTimes() > Global.character_.newbieinfo.gold_consume_award)
            {
                // The label is clamped at 0, so a used count above the earned count never shows a
                // negative number.
                OutlinedLabel(_rect_container(615, 530, 100, 23), (calcGoldLotteryTimes() - Global.character_.newbieinfo.gold_consume_award).ToString(), _numCenter, _clrWhite);
            }
            else
            {
                OutlinedLabel(_rect_container(615, 530, 100, 23), (0).ToString(), _numCenter, _clrWhite);
            }

            Rect rt = _CalcRect(487, 538, 69, 10, 539, 573);
            // allgold is always at least 50, so the division is safe. Example: 130 gold spent
            // gives allgold 100 and needgold 95, so the bar is 5/100 of 160, which rounds to 8
            // units, and the label reads 5/100.
            int width = (int)(((float)(allgold - needgold) / (float)allgold) * 160);

            GUI.DrawTexture(_rect_container(492, 533, width, 15), _barBlueTex);
            OutlinedLabel(_rect_container(520, 530, 100, 23), (allgold - needgold) + "/" + allgold, _numCenter, _clrWhite);           
        }




        if (!showResult)
        {
            if (calcGoldLotteryTimes() > Global.character_.newbieinfo.gold_consume_award)
            {
                for (int j = 0; j < 8; j++)
                {
                    int x = j % 4;
                    int y = j / 4;
                    Rect rt = _rect_container(360 + x * 121, 280 + y * 95, 101, 85);
                    if (ui_fudai.Button(IsEnable(), rt, string.Empty))
                        cs_gold_lottery();
                }
            }
        }
        else
        {
            DrawResult_phone();
        }
    }

    /// <summary>
    /// Overload for callers that need only the number of draws earned.
    /// </summary>
    private int calcGoldLotteryTimes()
    {
        int needgold = 0;
        int allgold = 0;
        return calcGoldLotteryTimes(out needgold, out allgold);
    }
    /// <summary>
    /// Converts total gold spent into draws earned, using rising thresholds. It also returns the
    /// step size toward the next draw (allgold) and how much of that step is still missing
    /// (needgold).
    /// </summary>
    private int calcGoldLotteryTimes(out int needgold, out int allgold)
    {
        int goldconsume = (int)((_character)Global.character_).gold_consume;
        int gottimes = 0;
        // The first draw needs 50 gold. Each further draw needs 75, then 100, then 150, then 200
        // apiece, so draws are earned at 50, 125, 225, 375, 575, 775 and so on. With 0 spent, the
        // loop is skipped and it returns 0 with 50 of 50 still needed.
        goldconsume -= 50;
        needgold = 50;
        allgold = 50;
        while (goldconsume >= 0)
        {
            gottimes++;
            switch (gottimes)
            {
                case 1:
                    allgold = 75;
                    break;
                case 2:
                    allgold = 100;
                    break;
                case 3:
                    allgold = 150;
                    break;
                default:
                    allgold = 200;
                    break;
            }
            goldconsume -= allgold;
        }
        // After the loop, goldconsume is minus the shortfall inside the current step. For example,
        // 130 spent ends at -95 with a step of 100, so 95 is needed and 5 has been made.
        needgold = goldconsume * -1;
        return gottimes;
    }


    public void cs_gold_lottery()
    {
        if (!sended)
        {
            sended = true;
            CSGoldLottery_0x34C cs = new CSGoldLottery_0x34C();
            RootUI.m_client.Send<CSGoldLottery_0x34C>((ushort)PacketId.ID_CS_GOLD_LOTTERY, cs, sc_gold_lottery);
        }
    }

    /// <summary>
    /// Mirrors sc_weekend_lottery. The only differences are that the used-draw counter counts up
    /// here, compared against calcGoldLotteryTimes, and that an Error reply shows no message.
    /// </summary>
    public void sc_gold_lottery(MemoryStream stream, object arg)
    {
        sended = false;
        if (stream == null)
            return;

        SCGoldLottery_0x34C sc = Serializer.Deserialize<SCGoldLottery_0x34C>(stream);
        switch (sc.operate)
        {
            case SCGoldLottery_0x34C.Operate.OK:
                List<_Treasure> bonus = new List<_Treasure>();
                _Treasure tmp = new _Treasure();
                tmp.make(sc.treasure);
                bonus.Add(tmp);

                Global.character_.addParam(tmp.name, tmp.param[0], tmp.param[1]);
                m_treasure = tmp;
                // Counting one more used draw lowers the pending count by one, since that count is
                // draws earned minus gold_consume_award.
                Global.character_.newbieinfo.gold_consume_award++;
                showResult = true;
                weekendTimer = DateTime.Now.AddSeconds(0.7);
                BaseUI.drawStateBubble(tmp.name + tmp.param[1]);
                break;
            case SCGoldLottery_0x34C.Operate.Error:
                break;
            default:
                break;
        }
    }
    #endregion
    #region VIP libao
    /// <summary>
    /// Shows the VIP level and a recharge button, then one row for each VIP level from 1 to 10 up
    /// to the current one. Each row has a claim button while a reward for that exact level is
    /// unclaimed, and a tick otherwise.
    /// </summary>
    void DrawVipLibao_phone()
    {
        Label(_rect_container(705, 110, 100, 20), "VIP" + Global.character_.VIPLEVEL, _numCenter, _clrYellowDark, 18);

        if (ui_chongzhi3.Button(true, _rect_container(784, 94, 122, 48), new GUIContent()))
            RootUI.Coin();
        // Levels above the current VIP level get no row, so their rewards can't be requested from
        // here. Rows are 45 units apart, so level 3's button sits at y 232.
        for (uint level = 1; level <= 10; level++)
        {
            if (level <= Global.character_.VIPLEVEL)
            {
                if (checkVipLevel(level))
                {
                    if (ui_lingqu2.Button(true, _rect_container(796, 142 + 45 * (level - 1), 114, 50), string.Empty))
                        cs_vip_get_reward(level);
                }
                else
                    Label(_rect_container(836, 149 + 45 * (level - 1), 28, 28), string.Empty, ui_gou);
            }
        }
    }
    /// <summary>
    /// Matches the level exactly, unlike checkVipAward, which accepts any level at or below the
    /// current one. It returns false when no template exists for the level.
    /// </summary>
    bool checkVipLevel(uint level)
    {
        foreach (_vip_rewards vr in Global.getTemplates("vip_rewards").Values)
            if (vr.vip_level == level && !Global.character_.viprewards.Contains(vr.id))
                return true;
        return false;
    }


    /// <summary>
    /// Sends the chosen VIP level. The reply goes to sc_vip_get_reward, and the send is skipped
    /// while any other request from these panels is still waiting for a reply.
    /// </summary>
    public void cs_vip_get_reward(uint level)
    {
        if (!sended)
        {
            sended = true;
            CSVipGetReward_0x356 cs = new CSVipGetReward_0x356();
            cs.level = level;
            RootUI.m_client.Send<CSVipGetReward_0x356>((ushort)PacketId.ID_CS_VIP_GET_REWARD, cs, sc_vip_get_reward);
        }
    }


    #endregion
}
