/*
 * Premium-screen panels draw their content with immediate-mode GUI each frame, send requests for
 * the player's actions and apply the server's replies to the shared character state in
 * Global.character_. Request methods and reply handlers work in pairs through one shared flag,
 * sended: each cs_ method sends only while it is false and sets it, and the matching sc_ handler
 * clears it. Gift-code redemption uses its own flag, xinshoukasent, in the same way. The quest
 * panels read a step counter from the character, quest22 or quest69, to pick which row is current,
 * done or still locked. The check methods are plain predicates over character and server-day
 * values and change no state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
using game.net.data.StoC;
using game.net.data.CtoS;
using JSProtoBuf;
using System;

public partial class PremiumUI : BaseUI
{

    #region 通关奖励

    /// <summary>
    /// Reply handler for the VIP reward claim. It records the claimed ids, splits the returned
    /// items into displayable rewards and a formation-slot count, then shows the reward dialog, the
    /// slot dialog or a "no reward" message.
    /// </summary>
    public void sc_vip_get_reward(System.IO.MemoryStream stream, object arg)
    {
        // Cleared before the null check, so a failed or empty reply still lets the next request go
        // out.
        sended = false;
        if (null == stream)
            return;
        game.net.data.StoC.SCVipGetReward_0x356 result = Serializer.Deserialize<game.net.data.StoC.SCVipGetReward_0x356>(stream);
        if (result.operate == game.net.data.StoC.SCVipGetReward_0x356.Operate.OK)
        {
            uint slotCount = 0;
            List<_Treasure> awards = new List<_Treasure>();
            // Each id is added only if absent, so replaying the same reply leaves viprewards
            // without duplicates.
            foreach (uint vipid in result.ids)
            {
                if (!Global.character_.viprewards.Contains(vipid))
                    Global.character_.viprewards.Add(vipid);
            }
            foreach (var treaItem in result.reward)
            {
                // Items of treasure type 44 are not listed as rewards. Only the largest param1
                // among them is kept; for example, param1 values 3 and 5 give a slotCount of 5.
                if (treaItem.idtreasure_type != 44)
                {
                    _Treasure reward = new _Treasure();
                    reward.make(treaItem);
                    awards.Add(reward);
                }
                else
                {
                    if (slotCount < treaItem.param1)
                        slotCount = (uint)treaItem.param1;
                }
            }
            if (awards.Count > 0)
            {
                // The BattleResultUI is given ResumeUI as its close callback, so this panel
                // resumes when the player dismisses the reward list.
                BattleResultUI brui = GetBattleResultUI();
                brui.Set(rmg, string.Empty, string.Empty, 0, 0, awards, ResumeUI);
                brui.MyLoading();
            }
            if (slotCount > 0)
            {
                bool none = true;
                // The search stops at the first available formation whose spotnum is at least
                // slotCount. A slotCount of 5 is met by a formation with 6 spots but not by one
                // with 4.
                foreach (var item in Global.character_.formations_.Values)
                {
                    if (item.availability && item.spotnum >= slotCount)
                    {
                        none = false;
                        break;
                    }
                }
                if (none)
                {
                    SpecialGetUI spget = GetRootUI().GetComponent<SpecialGetUI>();
                    spget.ShowSPGet_Spot(slotCount);
                    MainUI.SetSubUI(spget);
                }
                else
                {
                    // The message text has its ":num:" placeholder replaced with the slot count,
                    // for example "5".
                    GetMessageBox().setMessage(string.Empty, get_string("vip_noformslot").Replace(":num:", slotCount.ToString()), rmg, ResumeUI);
                }
            }
            // Shown only when the reply carried neither listable items nor any type-44 item with a
            // positive param1.
            if (awards.Count == 0 && slotCount == 0)
            {
                GetMessageBox().setMessage(string.Empty, get_string("vip_noreward"), rmg);
            }
        }
    }

    /// <summary>
    /// Draws the troop list three entries per page, with page arrows and a button that opens the
    /// anecdote selector. Entry i belongs to page i / 3.
    /// </summary>
    private void DrawTongguan_phone()
    {
        BeginGroup(_rect_container(333, 0, 523, h));
        // The inner group shifts back by the outer group's 333 offset, so the troop entries keep
        // full-container coordinates while the outer group clips them to the 523-wide strip.
        BeginGroup(_rect_container(0 - 333, 0, w, h));
        for (int i = 0; i < m_arlist.Count; i++)
        {
            // For half a second after a page change, the page just left (one higher after paging
            // down, one lower after paging up) is still drawn beside the current one.
            if (leftTimer > System.DateTime.Now && i / 3 == m_troopPage + 1)
                DrawTroop_phone(i);
            if (rightTimer > System.DateTime.Now && i / 3 == m_troopPage - 1)
                DrawTroop_phone(i);
            if (i / 3 == m_troopPage)
                DrawTroop_phone(i);
        }
        EndGroup();
        EndGroup();
        // With 7 entries, pages is 7 / 3 = 2; entries 0–2 are page 0, 3–5 page 1 and 6 page 2, so
        // the up arrow shows while m_troopPage is below 2.
        int pages = m_arlist.Count / 3;
        if (m_troopPage > 0)
            if (_btnPageDown5.Button(true, _rect_container(282, 308, 48, 61)))
            {
                m_troopPage--;
                leftTimer = System.DateTime.Now.AddSeconds(0.5);
            }
        if (m_troopPage < pages)
            if (_btnPageUp5.Button(true, _rect_container(857, 308, 48, 61)))
            {
                m_troopPage++;
                rightTimer = System.DateTime.Now.AddSeconds(0.5);
            }

        // If the anecdote UI is unlocked, a button opens AnecdoteSelectUI; otherwise a static
        // label is drawn in its place.
        if (Global.character_.checkUI("anecdote"))
        {
            if (ui_qianwang.Button(true, _rect_container(477, 519, 242, 66)))
            {
                AnecdoteSelectUI au = GameObject.Find("Anecdote/AnecdoteUI").GetComponent<AnecdoteSelectUI>();

                // The main view is disabled and the campaigns are loaded only when handle_sub_ui
                // reports that the sub UI was opened.
                if (MainUI.handle_sub_ui(au, "Anecdote"))
                {
                    rmg.ToDisable();
                    au.SetCampaigns();
                }
            }
        }
        else
        {
            Label(_rect_container(464, 520, 248, 54), string.Empty, ui_tiaozhaninfo);
        }
    }
    #endregion

    #region 新手卡

    /// <summary>
    /// Draws the gift-code entry box and, on OK, sends either the newbie-gift request or a
    /// cash-gift request carrying the typed code.
    /// </summary>
    private void DrawXinshouka_phone()
    {
        Rect rect = _rect_container(500, 361, 305, 20);
        strCode = GUI.TextArea(rect,strCode,256,_textCenter);
        // Trimming and newline removal run every frame on the text-area value, so the stored code
        // never keeps surrounding whitespace or line breaks.
        strCode = strCode.Trim().Replace("\n", string.Empty);
        // The button is evaluated before xinshoukasent, so it is still drawn while a request is
        // pending, but clicks do nothing until the reply clears the flag.
        if (_btnOK.Button(true, _rect_container(627, 416, 112, 38)) && !xinshoukasent)
        {
			if(strCode.Length == 0)
			{
				strResult = load_str(485);
				GetMessageBox().setMessage(string.Empty, strResult, rmg);
			}
			else if(strCode.ToLower() == LoginUI.getNewbieCode())
			{
                // Reached when the lowercased input equals LoginUI.getNewbieCode(); this request
                // carries no code field.
                CSNewbieGift_0x32 cs = new CSNewbieGift_0x32();
				RootUI.m_client.Send<CSNewbieGift_0x32>((ushort)0x32, cs, sc_newbie_gift);
				xinshoukasent = true;
			}
			else
			{
                // Any other non-empty input is sent as a cash-gift code exactly as typed, without
                // lowercasing.
                CSCashGift_0x230 cs = new CSCashGift_0x230();
				cs.code = strCode;
                RootUI.m_client.Send<CSCashGift_0x230>(CSCashGift_0x230.OpCode, cs, sc_cash_gift);
				xinshoukasent = true;
			}
        }
    }

	/// <summary>
	/// Reply to the newbie-gift request: on result 0 it marks the gift taken, clears the input and
	/// confirms; result 1 shows a different message; any other value shows nothing.
	/// </summary>
	void sc_newbie_gift(System.IO.MemoryStream stream, object arg)
	{
		xinshoukasent = false;

        // rmg is re-enabled before the null check, so the view is usable again even when no reply
        // arrives.
        rmg.ToEnable();
        if (null == stream)
            return;
        SCNewbieGift_0x32 result = Serializer.Deserialize<SCNewbieGift_0x32>(stream);
        if (result.result == 0)
		{
            Global.character_.newbie_gift = true;
			strCode = string.Empty;
            GetMessageBox().setMessage(string.Empty, load_str(486), rmg);
        }
        else if (result.result == 1)
        { 
			GetMessageBox().setMessage(string.Empty, load_str(495), rmg);
		}
	}

	/// <summary>
	/// Reply to the cash-gift request. It maps each result type to a message, and on success it
	/// also clears the input and copies the server's newbie_gift flag.
	/// </summary>
	void sc_cash_gift(System.IO.MemoryStream stream, object arg)
	{
		xinshoukasent = false;
		
		rmg.ToEnable();
		if (null == stream)
			return;
		SCCashGiftResult_0x230 result = Serializer.Deserialize<SCCashGiftResult_0x230>(stream);
		switch(result.result)
		{
		case SCCashGiftResult_0x230.ResultType.Success:
			strCode = string.Empty;
			strResult = load_str(21364, result.gift_name);
			Global.character_.newbie_gift = result.newbie_gift;
			break;
		case SCCashGiftResult_0x230.ResultType.Error:
			strResult = load_str(21365);
			break;
		case SCCashGiftResult_0x230.ResultType.Used:
            strResult = load_str(21366);
			break;
		case SCCashGiftResult_0x230.ResultType.Expired:
            strResult = load_str(21367);
			break;
		case SCCashGiftResult_0x230.ResultType.USED_GIFT:
            strResult = load_str(21368);
			break;
		case SCCashGiftResult_0x230.ResultType.ERR_NAME:
            strResult = load_str(21369);
			break;
		// An unlisted result leaves strResult as it was, so the box below shows whatever text
		// strResult already held.
		default:
			break;
		}
		GetMessageBox().setMessage(string.Empty, strResult, rmg);
	}

	#endregion

	#region 明月送礼

	/// <summary>
	/// Returns whether the character holds enough of the quest's required resource. Only money,
	/// enchant stones and purple or orange general souls are checked; a missing template or any
	/// other treasure type gives false.
	/// </summary>
	bool checkQuestNeed(int questID)
	{
		Database._premium_quest questItem = Global.getTemplate("premium_quest", (uint)questID) as Database._premium_quest;
		if (questItem != null)
		{
			switch (questItem.need_treasure)
			{
				case (int)_Treasure.EType.Game_money:
					return Global.character_.money >= questItem.need_amount;
				case (int)_Treasure.EType.EnchantStone:
					return Global.character_.enchant_stone >= questItem.need_amount;
				case (int)_Treasure.EType.generalsoulpurple:
					return Global.character_.generalsoul_purple >= questItem.need_amount;
				case (int)_Treasure.EType.generalsoulorange:
					return Global.character_.generalsoul_orange >= questItem.need_amount;
			}
		}
		return false;
	}

	/// <summary>
	/// Toggles the general detail view: if the recruit UI is already the sub UI it is closed,
	/// otherwise it is loaded for genid and shown.
	/// </summary>
	void seeGenDetail(uint genid)
	{
        GeneralRecruitUI genui = GetRootUI().GetComponent<GeneralRecruitUI>();
        if (MainUI.IsSubUI(genui))
            MainUI.SetSubUI(null);
        else
        {
            genui.SubLoading(genid, MainUI._premium);
            MainUI.SetSubUI(genui);
        }
	}

	/// <summary>
	/// Returns true if the player owns the general genid or any later form of it, whether in a
	/// formation or outside the squad.
	/// </summary>
	bool doHaveGeneral(uint genid)
	{
		Database._general_origin genOrigin = Global.getTemplate("general_origin", genid) as Database._general_origin;
		List<ushort> gens = new List<ushort>();
		if (genOrigin != null)
		{
			Hashtable genOrigins = Global.getTemplates("general_origin");
			foreach (DictionaryEntry item in genOrigins)
			{
				Database._general_origin go = item.Value as Database._general_origin;
				// Later forms share the same origin and have a higher form value. If genid has
				// form 1, templates of that origin with forms 2 and 3 are added.
				if (go.origin == genOrigin.origin && go.form > genOrigin.form)
					gens.Add(go.idgeneral_template);
			}
		}
		// genid itself is always added, so ownership is still checked when it has no
		// general_origin template.
		gens.Add((ushort)genid);
		foreach (var item in Global.character_.form_generals_)
		{
			if (gens.Contains(item.Value.idgeneral_template))
				return true;
		}
		foreach (var item in Global.character_.GeneralsOutSquad)
		{
			if (gens.Contains((ushort)item.idtemplate))
				return true;
		}
		return false;
	}

	/// <summary>
	/// Draws the friendship panel: a general portrait button, the friendship bar and three quest
	/// rows read from premium_quest ids 1 to 3.
	/// </summary>
	void DrawMingyue_phone()
	{
		if (GUI.Button(_rect_container(275, 285, 322, 229), new GUIContent(string.Empty, "generalR211"), mingyueHover))
		{
            GeneralRecruitUI genui = GetRootUI().GetComponent<GeneralRecruitUI>();
            if (MainUI.IsSubUI(genui))
                MainUI.SetSubUI(null);
            else
            {
                genui.SubLoading(211, MainUI._premium);
                MainUI.SetSubUI(genui);
            }
		}
		Label(_rect_container(315, 374, 43, 31), string.Empty, ui_xin1);
		Label(_rect_container(520, 374, 43, 31), string.Empty, ui_xin2);

		// The bar is drawn curBarWidth wide. Full friendship corresponds to 231, the width the
		// reply handlers compute as friendShip / 100 * 231.
		Label(_rect_container(324, 537, curBarWidth, 27), string.Empty, ui_haogan);

		// Below full width, a percentage label is shown; at full width a different label replaces
		// it.
		if (curBarWidth < 231)
		{
			Label(_rect_container(372, 534, 80, 40), string.Empty, ui_zi_hgd);
			Label(_rect_container(450, 536, 75, 34), friendShip.ToString() + "%", _numLeft,
								  _clrWhite, 25, FontStyle.Italic);
		}
		else
		{
			Label(_rect_container(393, 545, 69, 19), string.Empty, ui_zi_ysj);

		}
		BeginGroup(_rect_container(120, 100, 1000, 1000));//因为下面_rect_container的参数需要相对坐标
		for (int i = 0; i < 3; i++)
		{
			Database._premium_quest quest = Global.getTemplate("premium_quest", (uint)(i + 1)) as Database._premium_quest;
			if (quest != null)
			{
				Database._treasure_type need = Global.getTemplate("treasure_type", quest.need_treasure) as Database._treasure_type;
				Database._treasure_type award = Global.getTemplate("treasure_type", quest.award_treasure) as Database._treasure_type;
				// quest22 is the index of the current row. Rows with a lower index are drawn as
				// completed, and rows with a higher index are drawn dimmed with an overlay.
				if (i == Global.character_.quest22)
				{
					Label(_rect_container(457, 182 + 100 * i, 329, 85), string.Empty, ui_haoganbar1);
					Label(_rect_container(489, 191 + 100 * i, 235, 21), string.Empty, ui_zi_quest[i]);
					Label(_rect_container(488, 234 + 100 * i, 200, 16), load_str(20629) + quest.need_amount + need.desc,
						_textNLeft, _clrCyan, 12);
					// The third quest's award is a general: its name comes from the
					// general_template named by award_param and is coloured by that general's
					// quality.
					if (i == 2)
					{
						Label(_rect_container(488, 211 + 100 * i, 200, 16), load_str(20633),
							_textNLeft, _clrGreen, 12);
						Database._general_template g = Global.getTemplate("general_template", (uint)quest.award_param) as Database._general_template;
						if (g != null)
							Label(_rect_container(548, 211 + 100 * i, 200, 16), g.name,
								_textNLeft, _clrQualitys[g.color], 12);
					}
					else
					{
						Label(_rect_container(488, 211 + 100 * i, 200, 16), load_str(20633) + quest.award_amount + award.desc,
							_textNLeft, _clrGreen, 12);
					}
					// The pay button appears only if the resource is held; otherwise a gold-pay
					// button is shown, enabled only from VIP level 3.
					bool need_enough = checkQuestNeed(i + 1);
					if (need_enough)
					{
						if (btnPay.Button(true, _rect_container(671, 214 + 100 * i, 108, 42)))
						{
							cs_mingyue_quest();
						}
					}
					else
					{
						if (btnGoldPay.Button(Global.character_.VIPLEVEL >= 3, _rect_container(666, 218 + 100 * i, 80, 22), new GUIContent(string.Empty, "MingYueGoldPay")))
						{
                            GetConsumeUI().setConsume(quest.gold_cost, 45, GoldQuestOK);
						}
					}
				}
				else if (i < Global.character_.quest22)
				{
					// Completed rows show only the title, the completed text and a done mark.
					Label(_rect_container(457, 182 + 100 * i, 329, 85), string.Empty, ui_haoganbar2);
					Label(_rect_container(489, 191 + 100 * i, 235, 21), string.Empty, ui_zi_quest[i]);
					Label(_rect_container(488, 215 + 100 * i, 200, 16), load_str(20624) + load_str(20628), _textNLeft, _clrGreen, 12);
					Label(_rect_container(702, 187 + 100 * i, 58, 60), string.Empty, ui_zi_wc);

				}
				else
				{
					Label(_rect_container(457, 182 + 100 * i, 329, 85), string.Empty, ui_haoganbar2);
					Label(_rect_container(489, 191 + 100 * i, 235, 21), string.Empty, ui_zi_quest[i]);
					if (i == 2)
					{
						Label(_rect_container(488, 215 + 100 * i, 200, 16), load_str(20633),
							_textNLeft, _clrGreen, 12);
						Database._general_template g = Global.getTemplate("general_template", (uint)quest.award_param) as Database._general_template;
						if (g != null)
							Label(_rect_container(548, 215 + 100 * i, 200, 16), g.name,
								_textNLeft, _clrQualitys[g.color], 12);
					}
					else
					{
						Label(_rect_container(488, 215 + 100 * i, 200, 16), load_str(20633) + quest.award_amount + award.desc,
							_textNLeft, _clrGreen, 12);
					}
					// This overlay is drawn after the row's labels, so it lies over them and marks
					// the row as not yet reachable.
					Label(_rect_container(457, 182 + 100 * i, 329, 85), string.Empty, ui_haoganbar3);
				}
			}
		}
		EndGroup();
	}

	/// <summary>
	/// Sends the friendship-quest request, which has no fields. It is guarded by sended, so
	/// repeated clicks before the reply send only once.
	/// </summary>
	public void cs_mingyue_quest()
	{
		if (!sended)
		{
			sended = true;
            CSMingyueQuest_0x365 cs = new CSMingyueQuest_0x365();
			RootUI.m_client.Send<CSMingyueQuest_0x365>(CSMingyueQuest_0x365.OpCode, cs, sc_mingyue_quest);
		}
	}
	/// <summary>
	/// Reply to the friendship quest. On OK it stores the new step, adds the quest's friendship,
	/// applies the cost locally and shows the award.
	/// </summary>
	public void sc_mingyue_quest(System.IO.MemoryStream stream, object arg)
	{
		sended = false;
		if (null == stream)
			return;
        SCMingyueQuest_0x365 result = Serializer.Deserialize<SCMingyueQuest_0x365>(stream);
        switch (result.operate)
        {
            case SCMingyueQuest_0x365.Operate.OK:
                Global.character_.quest22 = (byte)result.step;
                // The template is looked up by the new step value. Because the panel shows
                // template i + 1 as row i, a new step of 1 selects the quest that was drawn at row
                // 0.
                Database._premium_quest item = Global.getTemplate("premium_quest", (uint)Global.character_.quest22) as Database._premium_quest;
                if (item != null)
                {
                    friendShip += item.friendship;
                    // Example: a friendShip of 50 gives a newBarWidth of 50 / 100 * 231 = 115.5.
                    newBarWidth = friendShip / 100f * 231;

                    _Treasure st = new _Treasure();
                    // The cost treasure is built from need_treasure and need_amount and passed to
                    // remParam, so the character's resource is reduced on the client.
                    st.make((byte)item.need_treasure, 0, item.need_amount);
                    Global.character_.remParam(st.name, st.param[1]);

                    st.make((byte)item.award_treasure, item.award_param, item.award_amount);

                    List<_Treasure> rewards = new List<_Treasure>();
                    rewards.Add(st);
                    // A nonzero award type goes to the reward list. Type 0 instead opens the
                    // special-get screen for the general id in param[0].
                    if (item.award_treasure != 0)
                    {
                        GetBattleResultUI().Set(rmg, string.Empty, string.Empty, 0, 0, rewards, EnableAll);
                        GetBattleResultUI().MyLoading();
                    }
                    else
                    {
                        GetRootUI().GetComponent<SpecialGetUI>().ShowSPGet_General((uint)st.param[0]);
                    }
                }
                break;
            case SCMingyueQuest_0x365.Operate.Error:
                break;
            default:
                break;
        }
	}

	/// <summary>
	/// EnableAll runs before bOK is checked, so the panel is re-enabled whether the gold payment
	/// was confirmed or cancelled.
	/// </summary>
	void GoldQuestOK(bool bOK, object[] objs)
	{
		EnableAll();
		if (bOK)
			cs_mingyue_quest_gold();
	}

	public void cs_mingyue_quest_gold()
	{
		if (!sended)
		{
			sended = true;
            CSMingyueQuestGold_0x367 cs = new CSMingyueQuestGold_0x367();
			RootUI.m_client.Send<CSMingyueQuestGold_0x367>(CSMingyueQuestGold_0x367.OpCode, cs, sc_mingyue_quest_gold);
		}
	}
	/// <summary>
	/// Gold-paid version of the friendship reply. It deducts gold_cost from gold instead of the
	/// required resource, then awards the same way.
	/// </summary>
	public void sc_mingyue_quest_gold(System.IO.MemoryStream stream, object arg)
	{
		sended = false;
		if (null == stream)
			return;
        SCMingyueQuestGold_0x367 result = Serializer.Deserialize<SCMingyueQuestGold_0x367>(stream);
        switch (result.operate)
        {
            case SCMingyueQuestGold_0x367.Operate.OK:
                Global.character_.quest22 = (byte)result.step;
                Database._premium_quest item = Global.getTemplate("premium_quest", (uint)Global.character_.quest22) as Database._premium_quest;
                if (item != null)
                {
                    _Treasure st = new _Treasure();
                    Global.character_.gold -= item.gold_cost;
                    // Shows a floating "gold-" bubble with the amount just deducted.
                    BaseUI.drawStateBubble("gold-" + item.gold_cost);
                    
                    friendShip += item.friendship;
                    newBarWidth = friendShip / 100f * 231;

                    st.make((byte)item.award_treasure, item.award_param, item.award_amount);
                    List<_Treasure> rewards = new List<_Treasure>();
                    rewards.Add(st);
                    if (item.award_treasure != 0)
                    {
                        GetBattleResultUI().Set(rmg, string.Empty, string.Empty, 0, 0, rewards, EnableAll);
                        GetBattleResultUI().MyLoading();
                    }
                    else
                    {
                        GetRootUI().GetComponent<SpecialGetUI>().ShowSPGet_General((uint)st.param[0]);
                    }
                }
                break;
            case SCMingyueQuestGold_0x367.Operate.Error:
                break;
            default:
                break;
        }
	}
	#endregion

	#region 高级界面条件判定call

	/// <summary>
	/// Draws the challenge panel: a static icon and a button that opens the anecdote selector
	/// through the same route as the troop list.
	/// </summary>
	void DrawTiaozhan_phone()
	{
		GUI.Label(_rect_container(343, 332, 108, 107), new GUIContent(string.Empty, "artifact27"), normalStyle);
		if (ui_qianwang.Button(true, _rect_container(468, 502, 242, 66)))
		{
			AnecdoteSelectUI au = GameObject.Find("Anecdote/AnecdoteUI").GetComponent<AnecdoteSelectUI>();

			if (MainUI.handle_sub_ui(au, "Anecdote"))
			{
				rmg.ToDisable();
				au.SetCampaigns();
			}
		}
	}

    /// <summary>
    /// Visibility test: hidden when the new premium layout is active and the premium_zhaozilong UI
    /// is locked, or once quest69 reaches 5 or more.
    /// </summary>
    public bool checkZhaoZiLong()
    {
        if (Global.is_premium_new() && !MainUI.checkUI("premium_zhaozilong"))
        {
            return false;
        }
        if (Global.character_.quest69 >= 5)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Step 4 is the final claim step drawn by DrawZhaoZiLong_phone.
    /// </summary>
    public bool checkZhaoZiLongAward()
    {
        return Global.character_.quest69 == 4;
    }

    /// <summary>
    /// Visible only for characters of level 40 or higher within 3 days of the server merge; day 3
    /// still counts, day 4 does not.
    /// </summary>
    public bool checkHequOnline()
	{
		if (Global.character_.level < 40 || MainUI.CalcServerHequDays() > 3)
            return false;
		return true; 
	}

    public bool checkHequOnlineAward()
	{
		return Global.character_.hequ_online_gift == 0 ? true : false; 
	}
    public bool checkHequChongzhi()
	{
        return false;
	}

    public bool checkHequChongzhiAward()
    {
        return true;
    }

    /// <summary>
    /// Hidden in the new premium layout and after server-open refresh day 14.
    /// </summary>
    public bool checkWanMeiShiLian()
    {
        if (Global.is_premium_new())
        {
            return false;
        }
        if (MainUI.CalcServerOpenRefreshDays() > 14)
        {
            return false;
        }
        return true;
    }

    public bool checkWanMeiShiLianAward()
    {
        // ContainsKey is checked first so the indexer is reached only for an existing entry; the
        // same day value is used for both the lookup and the index.
        if (Global.character_.trialawards.ContainsKey((byte)MainUI.CalcServerOpenRefreshDays())
            && Global.character_.trialawards[(byte)MainUI.CalcServerOpenRefreshDays()].finished == 1)
            return true;
        return false;
    }

    public bool checkZiJiangFangSong()
    {
        // Visible while purple_gen_free is not 1; the award is flagged only when it is 0 and the
        // player has logged in on at least 3 days.
        if (Global.character_.purple_gen_free == 1)
        {
            return false;
        }
        return true;
    }

    public bool checkZiJiangFangSongAward()
    {
        return Global.character_.purple_gen_free == 0 && Global.character_.login_days >= 3;
    }

    /// <summary>
    /// Step 5 follows the last ZhaoZiLong step, so this panel appears only after checkZhaoZiLong
    /// stops returning true.
    /// </summary>
    public bool checkZiLongFaBao()
    {
        if (Global.is_premium_new())
        {
            return false;
        }
        return Global.character_.quest69 == 5;
    }

    public bool checkZiLongFaBaoAward()
    {
        return Global.character_.VIPLEVEL >= 7;
    }
    #endregion

    #region 周年返利

    public bool checkZhouNianFanLi()
    {
        return Global.character_.is_zhounianfanli_open;
    }

    /// <summary>
    /// True only after the anniversary check passes and at least one festival consume entry is
    /// still unclaimed; an empty collection gives false.
    /// </summary>
    public bool checkZhouNianFanLiAward()
    {
        if (Global.character_.isAfterAnniersary() != 0 && Global.character_.festivalconsumes.Count > 0)
        {
            foreach (var e in Global.character_.festivalconsumes.Values)
            {
                if (!e.isgot)
                    return true;
            }
            return false;
        }
        else
            return false;
    }

    #endregion
    
    /// <summary>
    /// Draws the quest69 chain: a portrait button, then either a locked banner, the single
    /// final-claim button at step 4, or one row per questDescs entry with the current step's
    /// action.
    /// </summary>
    private void DrawZhaoZiLong_phone()
    {
        Label(_rect_container(451, 87, 468, 518), string.Empty, ui_di_zhaozilong);
        Rect areaVisible = _rect_container(621, 90, 463, 510);
        areaVisible = GUITOScreen(areaVisible);
        // Input.mousePosition counts y from the bottom of the screen while GUI rects count from
        // the top, so y is flipped before the hit test. The portrait button is drawn only while
        // the pointer is inside the visible area.
        if (areaVisible.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)))
        {
            if (GUI.Button(_rect_container(445, 90, 463, 510), new GUIContent(string.Empty, "generalR234"), zilongHover))
            {
                GeneralRecruitUI genui = GetRootUI().GetComponent<GeneralRecruitUI>();
                if (MainUI.IsSubUI(genui))
                    MainUI.SetSubUI(null);
                else
                {
                    genui.SubLoading(234, MainUI._premium);
                    MainUI.SetSubUI(genui);
                }
            }
        }

        // Until the army_recruit UI is unlocked, only the locked banner is drawn.
        if (!MainUI.checkUI("army_recruit"))
        {
            Label(_rect_container(475, 516, 291, 50), string.Empty, ui_bar_4);
            Label(_rect_container(475, 516, 252, 72), string.Empty, ui_zi_zm);
        }
        else
        {
            Database._premium_general_quest quest = Global.getTemplate("premium_general_quest", 69) as Database._premium_general_quest;
            if (quest == null)
                return;
            if (Global.character_.quest69 == 4)
            {
                Label(_rect_container(306, 419, 275, 88), string.Empty, ui_bar_5);
                if (recruitBtn.Button(IsEnable(), _rect_container(423, 457, 108, 42)))
                {
                    cs_zhaoyun_quest();
                }
            }
            else
            {
                for (int i = 0; i < questDescs.Length; i++)
                {
                    // Row i reads premium_quest id i + quest_startid. With a quest_startid of 10,
                    // rows 0 to 3 read ids 10 to 13, and at quest69 = 2 both this row and
                    // checkQuestNeed use id 12.
                    Database._premium_quest q = Global.getTemplate("premium_quest", (uint)(i + quest.quest_startid)) as Database._premium_quest;
                    if (q == null)
                        return;
                    if (i == Global.character_.quest69)
                    {
                        Label(_rect_container(414, 293 + step * i, 291, 28), string.Empty, ui_bar_3);//所有可领取的条幅
                        Label(_rect_container(440, 293 + step * i, 50, 28), load_str(20854) + (i + 1).ToString(), _textLeft,
                            _clrWhite, _fontSize);
                        questDescs[i].draw(_rect_container(500, 296 + step * i, 150, 28), _textNLeft);
                        // Step 0 can be claimed freely from level 70. Below that, only a gold-pay
                        // button is shown, enabled from VIP level 5.
                        if (Global.character_.quest69 == 0)
                        {
                            if (Global.character_.level >= 70)
                            {
                                if (ui_lingqu2.Button(IsEnable(), _rect_container(297, 288 + step * i, 114, 50)))
                                {
                                    cs_zhaoyun_quest();
                                }
                            }
                            else
                            {
                                if (btnGoldPay.Button(Global.character_.VIPLEVEL >= 5, _rect_container(297, 288 + step * i, 122, 40), new GUIContent(string.Empty, "goldzhaozilong")))
                                {
                                    ZhaoyunGoldCost();
                                }
                            }
                        }
                        else if (Global.character_.quest69 == 1)
                        {
                            // Step 1 needs ownership of general 69 or a later form of it, as
                            // decided by doHaveGeneral.
                            if (doHaveGeneral(69))
                            {
                                if (ui_lingqu2.Button(IsEnable(), _rect_container(297, 288 + step * i, 114, 50)))
                                {
                                    cs_zhaoyun_quest();
                                }
                            }
                            else
                            {
                                if (btnGoldPay.Button(Global.character_.VIPLEVEL >= 5, _rect_container(297, 288 + step * i, 122, 40), new GUIContent(string.Empty, "goldzhaozilong")))
                                {
                                    ZhaoyunGoldCost();
                                }
                            }
                        }
                        else if (Global.character_.quest69 == 2 || Global.character_.quest69 == 3)
                        {
                            // Steps 2 and 3 need the row's resource cost; otherwise the gold route
                            // is offered.
                            if (checkQuestNeed(Global.character_.quest69 + quest.quest_startid))
                            {
                                if (btnPay.Button(IsEnable(), _rect_container(297, 288 + step * i, 108, 42)))
                                {
                                    cs_zhaoyun_quest();
                                }
                            }
                            else
                            {
                                if (btnGoldPay.Button(Global.character_.VIPLEVEL >= 5, _rect_container(297, 288 + step * i, 122, 40), new GUIContent(string.Empty, "goldzhaozilong")))
                                {
                                    ZhaoyunGoldCost();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Non-current rows show the title and description under a plain bar, with
                        // no button.
                        Label(_rect_container(440, 293 + step * i, 50, 28), load_str(20854) + (i + 1).ToString(), _textLeft,
                            _clrWhite, _fontSize);
                        questDescs[i].draw(_rect_container(500, 296 + step * i, 150, 28), _textNLeft);
                        Label(_rect_container(414, 293 + step * i, 291, 28), string.Empty, ui_bar_4);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Opens the gold confirmation for the current quest69 step, using the same premium_quest id as
    /// the current row, with ZhaoyunGoldOK as the result callback. Nothing opens if either template
    /// is missing.
    /// </summary>
    void ZhaoyunGoldCost()
    {
        Database._premium_general_quest quest = Global.getTemplate("premium_general_quest", 69) as Database._premium_general_quest;
        if (quest != null)
        {
            Database._premium_quest q = Global.getTemplate("premium_quest", (uint)(Global.character_.quest69 + quest.quest_startid)) as Database._premium_quest;
            if (q != null)
            {
                GetConsumeUI().setConsume(q.gold_cost, 54, ZhaoyunGoldOK);
            }
        }
    }

    /// <summary>
    /// Sends the quest69 step request, guarded by the shared sended flag like the other cs_
    /// methods.
    /// </summary>
    public void cs_zhaoyun_quest()
    {
        if (!sended)
        {
            sended = true;
            CSZhaoyunQuest_0x376 cs = new CSZhaoyunQuest_0x376();
            RootUI.m_client.Send<CSZhaoyunQuest_0x376>(CSZhaoyunQuest_0x376.OpCode, cs, sc_zhaoyun_quest);
        }
    }
}
