/*
 * Handles the main screen's menu entries for social and system features: each entry opens a
 * feature screen, switches level, or starts a purchase, and many entries have companion methods
 * sharing its name stem that end in _check (a bool test) or _count (an int badge number). Most
 * screen openers fetch a component from GetRootUI(), pass it to handle_sub_ui with a key, and only
 * when that returns true register it with SetSubUI and call its loading method. Level switches
 * disable the current messenger and hand it to RootUI.LoadLevel. The two purchase flows disable
 * input, confirm through the consume dialog, send a request guarded by a busy flag, and apply the
 * server's reply to Global.character_.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;

public partial class MainUI : BaseUI
{
	/// <summary>
	/// Team fight status below 3 opens the sign-up screen; a status of 3 or more skips it and sends
	/// CSCrossTeamFightEnter_0x641 instead.
	/// </summary>
	public void _teamfight()
	{
		showAide = false;
		if (Global.teamfight_.status < 3)
		{
			TeamFightSignUI _dowhat = GetRootUI().GetComponent<TeamFightSignUI>();
            
            if (handle_sub_ui(_dowhat, "teamfight"))
            {
                SetSubUI(_dowhat);
                _dowhat.MyLoading();
            }

		}
		else
		{
			// rmg is disabled while the enter request is pending; base.EnableAll is handed to Send
			// as the close delegate, and TeamFightUI.sc_crossteamfight_enter_0x641 receives the
			// reply.
			rmg.ToDisable();
			CSCrossTeamFightEnter_0x641 _00 = new CSCrossTeamFightEnter_0x641();
			RootUI.m_client.Send<CSCrossTeamFightEnter_0x641>((ushort)ProtoIndexs.CS_CROSS_TEAMFIGHT_ENTER, _00, TeamFightUI.sc_crossteamfight_enter_0x641, new delegate_OnClose(base.EnableAll));
		}
	}

	/// <summary>
	/// Always true, so this check never hides the team fight entry; the name argument is ignored.
	/// </summary>
	public bool _teamfight_check(string name)
	{
		return true;
	}

	/// <summary>
	/// The highlight flag is cleared on every call, before the time test, so even a rejected open
	/// turns _daily_ranking_light_check false.
	/// </summary>
	public static void _daily_ranking()
	{
		DailyRankingUI.showLight = false;

		// Opens only once TimeUtil.Now is more than 18000 past TimeUtil.ThisDay; before that a
		// load_str(9032) message box is shown instead. With ThisDay at 1000000, Now 1017999 shows
		// the message and Now 1018001 refreshes the ranking.
		if (TimeUtil.Now > TimeUtil.ThisDay + 18000)
		{

			DailyRankingUI _dowhat = GetRootUI().GetComponent<DailyRankingUI>();
			
			if (handle_sub_ui(_dowhat, ""))
			{
				_dowhat.cs_daily_ranking_refresh();
			}
			
		}
		else
		{
			MessageBox msgBox = BaseUI.GetMessageBox();
			msgBox.setMessage("", load_str(9032), null);
		}		
	}

	/// <summary>
	/// True only when checkUI allows the entry and the ranking highlight has not yet been cleared
	/// by _daily_ranking.
	/// </summary>
	private bool _daily_ranking_light_check(string name)
	{
		return checkUI(name) && DailyRankingUI.showLight;
	}

	public static void _timelimit()
	{
        TimeLimitMessageUI _timelimit_ui = GetRootUI().GetComponent<TimeLimitMessageUI>();

        if (handle_sub_ui(_timelimit_ui, "timelimit"))
        {
            SetSubUI(_timelimit_ui);
            _timelimit_ui.cs_timelimitui_open_0x4E1();
        }
	}

	/// <summary>
	/// True when at least one time-limit or temporary-event message is active now; both lists use
	/// strict bounds, so a message counts as inactive at exactly its start_time or end_time.
	/// </summary>
	private bool _timelimit_check(string name)
	{

        if (Global.timelimit_messages.Count > -1)
        {
            foreach (Database.TimeLimitMessage msg in Global.timelimit_messages)
            {
                if (msg.start_time < TimeUtil.Now && msg.end_time > TimeUtil.Now)
                {
                    return true;
                }
            }
        }

        // Reached only when the first list held no active message, since any active one has
        // already returned true.
        if (Global.tempevent_messages.Count > 0)
        {
            foreach (Database.TempEventMessage msg in Global.tempevent_messages)
            {
                if (msg.start_time < TimeUtil.Now && msg.end_time > TimeUtil.Now)
                {
                    return true;
                }
            }
        }



        return false;
	}
	
	/// <summary>
	/// Level 40 is required; below it a message built from load_str(21022) with 40 filled in is
	/// shown with rmg. At or above it, nation status 2 opens the preview screen, 1 opens the fame
	/// hall, and any other value sends the enter request with rmg disabled and base.EnableAll as
	/// the close delegate.
	/// </summary>
	public void _nation()
	{
		if (Global.character_.level >= 40)
		{
			if (Global.nation_.status == 2)
			{
			    NationPreviewUI _dowhat = GetRootUI().GetComponent<NationPreviewUI>();

			    if (handle_sub_ui(_dowhat, "nation"))
			    {
			        _dowhat.MyLoading();
			    }
			}
			else if (Global.nation_.status == 1)
			{
			    FameHallUI _dowhat = GetRootUI().GetComponent<FameHallUI>();

			    if (handle_sub_ui(_dowhat, null))
			    {
			        _dowhat.MyLoading();
			    }	
			}
			else
			{
			    rmg.ToDisable();
			    CSCrossNationEnter_0x611 _00 = new CSCrossNationEnter_0x611();
			    RootUI.m_client.Send<CSCrossNationEnter_0x611>((ushort)ProtoIndexs.CS_CROSS_NATION_ENTER, _00, 
			        NationUI.sc_crossnation_enter_0x611, new delegate_OnClose(base.EnableAll));
			}
		}
		else
		{
		    MessageBox msgBox = BaseUI.GetMessageBox();
		    msgBox.setMessage("", load_str(21022, new object[]{40}), rmg);
		}
	}
	
	/// <summary>
	/// True only from nation status 1 upward and at level 40 or more, matching the level gate in
	/// _nation.
	/// </summary>
	public static bool _nation_check(string name)
	{
		return Global.nation_.status >= 1 && Global.character_.level >= 40;
	}

	/// <summary>
	/// showAide is cleared only when the enchant screen is actually accepted by handle_sub_ui.
	/// </summary>
	public static void _enchant()
	{
        EnchantUI _enchant_ui = GetRootUI().GetComponent<EnchantUI>();

        if (handle_sub_ui(_enchant_ui, "enchant"))
        {
		    showAide = false;
		    SetSubUI(_enchant_ui);
		    _enchant_ui.MyLoading();
		}
	}

	/// <summary>
	/// The enchant badge is the character's sliver_pick value.
	/// </summary>
	private int _enchant_count()
	{
		return Global.character_.sliver_pick;
	}

    public void _eightgraphic()
    {
        showAide = false;
        EightGraphicUI _eightgraphic_ui = GetRootUI().GetComponent<EightGraphicUI>();

        if (handle_sub_ui(_eightgraphic_ui, "eightgraphic"))
        {
            SetSubUI(_eightgraphic_ui);
            _eightgraphic_ui.MyLoading();
        }
    }

    /// <summary>
    /// The badge equals the remaining skytower challenge count.
    /// </summary>
    private int _eightgraphic_count()
    {
        return Global.character_.skytower.challengeLeftTimes;
    }

    /// <summary>
    /// True only when campaign 78 is present in campaigns_ and finished; ContainsKey guards the
    /// lookup, so a missing entry leaves false.
    /// </summary>
    private bool _eightgraphicOpen(string name)
    {
        bool bRet = false;

        if (Global.character_.campaigns_.ContainsKey((ushort)78))
        {
            bRet = Global.character_.campaigns_[(ushort)78].finished ? true : false;
        }

        return bRet;
    }

    public static void _chesttotem()
    {
        showAide = false;
        ChestTotemBaseUI _chesttotem_ui = GetRootUI().GetComponent<ChestTotemBaseUI>();

        if (handle_sub_ui(_chesttotem_ui, "chesttotem"))
        {
            SetSubUI(_chesttotem_ui);
            _chesttotem_ui.MyLoading();
        }
    }

    /// <summary>
    /// Unlike most openers, the building screen is fetched from this object rather than the root
    /// UI, and any current sub-screen is cleared with SetSubUI(null) instead of being replaced
    /// before the building screen loads.
    /// </summary>
    public void _build()
    {
        BuildingUI _build_ui = GetComponent<BuildingUI>();
        showAide = false;
        SetSubUI(null);
        _build_ui.MyLoading();
    }

    /// <summary>
    /// Counts building templates the character can build now: unlocked by level, prerequisite
    /// building owned, below its count limit, and neither resource nor trap type. The same filter
    /// forms the second pass of _capital_count.
    /// </summary>
    private int _build_count()
    {
        int iRet = 0;

        Hashtable tb_building = Global.getTemplates("building");
        foreach (DictionaryEntry tempType in tb_building)
        {
            Database._building tempValue = tempType.Value as Database._building;

            if (tempValue.open_level <= Global.character_.level &&
                Global.character_.hasBuilding(tempValue.prebuilding) &&
                Global.character_.limitBuildingCount(tempValue) &&
                tempValue.type != (int)Database.Building.TYPE.RESOURCE &&
                tempValue.type != (int)Database.Building.TYPE.TRAP)
            {
                iRet++;
            }
        }

        return iRet;
    }

    /// <summary>
    /// Yields the VIP template's puzzle_times minus puzzleshop.times when at least one puzzle is
    /// unfinished and the template exists, otherwise 0. With puzzle_times 5 and times 2 the result
    /// is 3; the value is assigned, not summed, so several unfinished puzzles still give 3.
    /// </summary>
    private int _chesttotem_count()
    {
        Database._vip_template vip_temp = Global.getTemplate("vip_template", Global.character_.VIPLEVEL) as Database._vip_template;

        int iRet = 0;

        foreach (Database.Puzzle temp in Global.character_.puzzles.Values)
        {
            if (temp.isfinish == false && vip_temp != null)
            {
                iRet = (int)(vip_temp.puzzle_times - Global.character_.puzzleshop.times);
            }
        }

        return iRet;
    }

    /// <summary>
    /// Returns true at the first puzzle template whose four gates all pass, else false. Each gate
    /// starts true, so a template only restricts what it checks: days since server open, level, a
    /// required campaign, and the treasure type.
    /// </summary>
    private bool _chesttotemOpen(string name)
    {
        Hashtable tb_puzzle = Global.getTemplates("puzzle_template");
        float server_open_days = Global.CalcServerOpenDays();
        int server_time = Global.character_.server_open_time;
        bool bRet = false;

        foreach (DictionaryEntry tempType in tb_puzzle)
        {
            Database._puzzle_template tempValue = tempType.Value as Database._puzzle_template;

            bool bDay = true;
            bool bLevel = true;
            bool bCampaign = true;
            bool bTreasure = true;


            if (tempValue != null)
            {
                bDay = server_open_days >= tempValue.require_days ? true : false;
                bLevel = Global.character_.level >= tempValue.require_level ? true : false;
                // The campaign gate applies only when the required campaign is in campaigns_; if
                // it is absent, bCampaign stays true.
                if (Global.character_.campaigns_.ContainsKey((ushort)tempValue.require_campaign))
                {
                    bCampaign = Global.character_.campaigns_[tempValue.require_campaign].finished ? true : false;
                }

                // Fate treasure templates need GetTreasureOpen; an artifact template fails once
                // the artifact keyed by param0 is already owned.
                if (tempValue.treasure_type == (int)Database.Card.TYPE.FATE_TREASURE)
                {
                    bTreasure = Global.character_.GetTreasureOpen() ? true : false;
                }

                if (tempValue.treasure_type == (int)Database.Card.TYPE.ARTIFACT && 
                    Global.character_.artifacts.ContainsKey((ushort)tempValue.param0))
                {
                    bTreasure = false;
                }

                if (bDay && bLevel && bCampaign && bTreasure)
                {
                    return true;
                }
            }

        }

        return bRet;
    }

    /// <summary>
    /// The close delegate is forwarded to the refine screen's MyLoading; the parameterless overload
    /// passes null.
    /// </summary>
    public static void _starRefine(delegate_OnClose _onclose)
    {
        ArmyStarRefineUI _star_refine = GetRootUI().GetComponent<ArmyStarRefineUI>();

        if (handle_sub_ui(_star_refine, "star_refine"))
        {
            showAide = false;

            _star_refine.MyLoading(_onclose);
        }       
    }

    public static void _starRefine()
    {
        _starRefine(null);
    }

    /// <summary>
    /// Remaining refines out of 10 after both exchange counters; practice_exchange 3 and
    /// practice_exchange_gold 2 give 5.
    /// </summary>
    private int _starRefine_count()
    {
        int ret = 10 - Global.character_.practice_exchange - Global.character_.practice_exchange_gold;

        return ret;
    }

    /// <summary>
    /// Static, so the messenger to disable comes from lds.GetCurUI(); it is disabled before
    /// cs_grave_load is called.
    /// </summary>
    public static void _grave()
    {
        GraveChooseUI _grave = GetRootUI().GetComponent<GraveChooseUI>();

        if (handle_sub_ui(_grave, "grave"))
        {
            showAide = false;

            lds.GetCurUI().ToDisable();

            _grave.cs_grave_load();
        }
    }

    private int _grave_count()
    {
        int ret = 0;

        return ret;
    }

    /// <summary>
    /// Opens the recruit screen for the given general id.
    /// </summary>
    public static void _divine_general(uint generalID)
    {
        DivineGeneralRecruitUI _divine_general = GetRootUI().GetComponent<DivineGeneralRecruitUI>();

        if (handle_sub_ui(_divine_general, "divine_general"))
        {
            showAide = false;
            _divine_general.MyLoading(generalID);
        }
    }

    /// <summary>
    /// More than one entry in quest_gens opens the selection screen; with zero or one it goes
    /// straight to the recruit screen with general id 212.
    /// </summary>
    public static void _divine_general()
    {
        if (Global.character_.quest_gens.Keys.Count > 1)
        {
            DivineGeneralSelect _divine_general = GetRootUI().GetComponent<DivineGeneralSelect>();

            if (handle_sub_ui(_divine_general, "divine_general"))
            {
                showAide = false;
                _divine_general.MyLoading();
            }
        }
        else
        {
            DivineGeneralRecruitUI _divine_general = GetRootUI().GetComponent<DivineGeneralRecruitUI>();

            if (handle_sub_ui(_divine_general, "divine_general"))
            {
                showAide = false;
                _divine_general.MyLoading(212); 
            }
        }
    }

    private int _divine_general_count()
    {
        int ret = 0;

        return ret;
    }

    public static void _firstorderbonus()
    {
        FirstOrderBonusUI _firstorderbonus = GetRootUI().GetComponent<FirstOrderBonusUI>();
        if (handle_sub_ui(_firstorderbonus, ""))
        {
            _firstorderbonus.MyLoading();
        }
    }

    /// <summary>
    /// Uses the fixed key "first_order_bonus" rather than name, and hides the entry once
    /// first_order_bonus equals 2.
    /// </summary>
    public bool _firstorderbonus_check(string name)
    {
        return checkUI("first_order_bonus") && Global.character_.first_order_bonus != 2;
    }

    /// <summary>
    /// The entry is handed straight to the root UI's sealmonster_enter, with no sub-screen handling
    /// here.
    /// </summary>
    public static void _seal_monster()
    {
        showAide = false;
        GetRootUI().sealmonster_enter();
    }

    public static void _reputation()
    {
        ReputationUI _reputation = GetRootUI().GetComponent<ReputationUI>();

        if (handle_sub_ui(_reputation, "reputation"))
        {
            showAide = false;
            SetSubUI(_reputation);
            _reputation.MyLoading();
        }
    }

    private void _salary()
    {
        AllBonusUI _allbonus_ui = GetRootUI().GetComponent<AllBonusUI>();

        if (handle_sub_ui(_allbonus_ui, "allbonus"))
        {
            SetSubUI(_allbonus_ui);
            _allbonus_ui.MyLoading();
        }
    }

    /// <summary>
    /// Shown when checkUI allows it and either the salary has not been collected or checkArenaToday
    /// returns something other than -1.
    /// </summary>
    private bool _salary_check(string name)
    {
        return (checkUI(name) && (!ReputationUI.gotSalary() || Global.character_.checkArenaToday() != -1));
    }

    private int _salary_count()
    {
        return 1;
    }

    /// <summary>
    /// Only sets the pullBack flag; its check always returns true.
    /// </summary>
    private void _pullBack()
    {
        pullBack = true;
    }

    private bool _pullBack_check(string name)
    {
        return true;
    }

    /// <summary>
    /// Looks up the reputation template for the next level; true when it exists and the current
    /// reputation has reached its threshold. At level 3 with the level-4 template needing 500,
    /// reputation 520 gives true and 480 false; when no next template is found the result is false.
    /// </summary>
    private bool _reputation_up()
    {
        Database._reputation repTemp = Global.getTemplate("reputation", (uint)Global.character_.reputation_level + 1) as Database._reputation;
        if (repTemp != null && repTemp.reputation <= Global.character_.reputation)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Collapses the arena badge to 0 or 1.
    /// </summary>
    private int _battle_count()
    {
        int iRet = 0;

        if (_battle_arena_count() > 0)
        {
            iRet++;
        }

        return iRet;
    }

    public static void _battle_arena()
    {
        ArenaSelectUI _arena_select_ui = GetRootUI().GetComponent<ArenaSelectUI>();

        if (handle_sub_ui(_arena_select_ui, "ArenaSelectUI"))
        {
            showAide = false;
            SetSubUI(_arena_select_ui);
            _arena_select_ui.MyLoading();
        }
    }

    /// <summary>
    /// Adds one for new arena entries beyond ArenaUI.oldCount and one for pending bonuses, so the
    /// result is 0, 1 or 2.
    /// </summary>
    private int _battle_arena_count()
    {
        int iRet = 0;

        if (Global.character_.arena.new_count > ArenaUI.oldCount)
        {
            iRet++;
        }

        if (Global.character_.arena.bonuses.Count > 0)
        {
            iRet++;
        }

		return iRet;
	}


    public void _general_book()
    {
        GeneralBookUI _generalbook_ui = GetRootUI().GetComponent<GeneralBookUI>();


        if (handle_sub_ui(_generalbook_ui, "generalbook"))
        {
            showAide = false;
            SetSubUI(_generalbook_ui);
            _generalbook_ui.MyLoading();
        }
	}

	private int _general_book_count()
	{
		return Global.character_.generalbookcount;
	}

    /// <summary>
    /// Ignores name and follows the "army_recruit" unlock instead.
    /// </summary>
    private bool _generalbook_check(string name)
    {
        if (Global.character_.checkUI("army_recruit"))
        {
            return true;
        }
        return false;
    }

    private bool _amulet_new()
    {
        return Global.character_.amulet_new;
    }

    public static void _amulet()
    {
        AmuletUI amu = GetRootUI().GetComponent<AmuletUI>();

        if (handle_sub_ui(amu, "amulet"))
        {
            amu.MyLoading();
        }
    }

    /// <summary>
    /// Counts the social sub-entries that have a badge, 0 to 2; _social_guild_count returns 0, so
    /// the result rests on the friend list.
    /// </summary>
    private int _social_count()
    {
        int iRet = 0;

        if (_social_guild_count() > 0)
        {
            iRet++;
        }

        if (_social_friend_count() > 0)
        {
            iRet++;
        }

        return iRet;
    }

    /// <summary>
    /// The guild screen is fetched by type name string and cast with as, and is opened with
    /// SubLoading rather than MyLoading.
    /// </summary>
    public static void _guild()
    {
        GuildUI_3 guildUI = GetRootUI().GetComponent("GuildUI_3") as GuildUI_3;

        if (handle_sub_ui(guildUI, "GuildUI"))
        {
            guildUI.SubLoading();
        }
    }

    private int _social_guild_count()
    {
        int iRet = 0;
        
        return iRet;
    }

    /// <summary>
    /// _social_guild, _GuildWar, ShowGuildWar and _alliance_raid all end in _guild.
    /// </summary>
    public void _social_guild()
    {
        _guild();
    }


    /// <summary>
    /// The BuddyUI lookup is dereferenced directly, so the component has to be present on the root
    /// UI.
    /// </summary>
    private int _social_friend_count()
    {
        BuddyUI _friend_ui = GetRootUI().GetComponent<BuddyUI>();

        return _friend_ui.getCount();
    }

    public static void _social_friend()
    {
        BuddyUI _friend_ui = GetRootUI().GetComponent<BuddyUI>();

        // This toggles nothing: when the friend screen is already the sub-screen, the click is
        // ignored. As the sub-screen it keeps the clicks off the level's buildings behind it.
        if (!IsSubUI(_friend_ui))
        {
            SetSubUI(_friend_ui);
            _friend_ui.MyLoading();
        }
    }

    public void _quest()
    {

	}
    
    /// <summary>
    /// act_click_record is cleared whether or not the activity screen was accepted.
    /// </summary>
    public void _quest_act()
    {
		ActivityUI _act_ui = GetRootUI().GetComponent<ActivityUI>();
        
		if (handle_sub_ui(_act_ui, "ActivityUI"))
        {
			_act_ui.SubLoading();
		}
        act_click_record = false;
    }

    /// <summary>
    /// The badge is the global Global._quest_act_num.
    /// </summary>
    private int _quest_act_count()
    {
        return Global._quest_act_num;
    }

    public void _main_char(string panel)
    {

    }

    /// <summary>
    /// The technology, train and building families share one shape: the base check is checkUI with
    /// the feature key, and the first and guide variants also require the matching Global flag.
    /// </summary>
    private bool _technology_check()
    {
        return Global.character_.checkUI("technology");
    }

    private bool _technology_first_check()
    {
        return _technology_check() && Global.getFirstCheck("technology");
    }

    private bool _technology_guide_check()
    {
        return _technology_check() && Global.getGuideCheck("technology");
    }

    private bool _train_check()
    {
        return Global.character_.checkUI("train");
    }

    private bool _train_first_check()
    {
        return _train_check() && Global.getFirstCheck("train");
    }

    private bool _train_guide_check()
    {
        return _train_check() && Global.getGuideCheck("train");
    }


    private void _building()
    {
        OpenBuildingUI();
    }


    private bool _building_check()
    {
        return Global.character_.checkUI("building");
    }

    private bool _building_first_check()
    {
        return _building_check() && Global.getFirstCheck("building");
    }

    private bool _building_guide_check()
    {
        return _building_check() && Global.getGuideCheck("building");
    }

    private void _patrol()
    {
    }

    /// <summary>
    /// Both flags are cleared on every call, even when Resource is already loaded; only the level
    /// load is skipped in that case.
    /// </summary>
    public void _resource()
    {
        Global.setGuideCheck("resource", false);
        Global.setFirstCheck("resource", false);

        if (rmg.LevelID != "Resource")
        {
            rmg.ToDisable();

            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Resource", rmg);
        }
    }

    /// <summary>
    /// Static, so the current messenger comes from lds.GetCurUI(). Unlike _resource, the flags are
    /// cleared only when a load actually happens; the debug log runs either way.
    /// </summary>
    public static void _capital()
    {
        RootMessenger _cur_ui = lds.GetCurUI();
        
        if (_cur_ui.LevelID != "Capital")
        {
            Global.setFirstCheck("capital", false);
            Global.setGuideCheck("capital", false);

            _cur_ui.ToDisable();

            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Capital", _cur_ui);
        }

        Debug.Log("capital");
    }

    /// <summary>
    /// Returns 1 when anything in the capital needs attention, else 0. The first pass counts
    /// non-automatic buildings that are ready; because &amp;&amp; binds tighter than ||, the
    /// condition is three alternatives: an idle resource building past both build_time and cd_time,
    /// or a producing building with data.automatic 1 or 2 whose start_time plus product.time has
    /// passed. The second pass adds the buildable templates counted by _build_count.
    /// </summary>
    private int _capital_count()
    {
        int iRet = 0;

        foreach (Database.Building building in Global.character_.buildings.Values)
        {
            if (building.automatic == false)
            {
                if (building.data.type == (int)Database.Building.TYPE.RESOURCE && building.product == null &&
                    building.build_time <= TimeUtil.Now && building.cd_time <= TimeUtil.Now ||
                    building.product != null && building.data.automatic == 1 && 
                    building.start_time + building.product.time <= TimeUtil.Now ||
                    building.product != null && building.data.automatic == 2 && 
                    building.start_time + building.product.time <= TimeUtil.Now)
                {
                    iRet++;
                }
            }
        }

        Hashtable tb_building = Global.getTemplates("building");
        foreach (DictionaryEntry tempType in tb_building)
        {
            Database._building tempValue = tempType.Value as Database._building;

            if (tempValue.open_level <= Global.character_.level &&
                Global.character_.hasBuilding(tempValue.prebuilding) &&
                Global.character_.limitBuildingCount(tempValue) &&
                tempValue.type != (int)Database.Building.TYPE.RESOURCE &&
                tempValue.type != (int)Database.Building.TYPE.TRAP)
            {
                iRet++;
            }
        }

        // Any positive total collapses to 1; two ready buildings and one buildable template still
        // give 1.
        if (iRet > 0)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// No same-level guard here; _campaign_check hides the entry while the Campaign level is
    /// loaded.
    /// </summary>
    private void _campaign()
    {
        Global.setFirstCheck("Campaign", false);
        Global.setGuideCheck("Campaign", false);

        rmg.ToDisable();

        GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Campaign", rmg);
    }

    /// <summary>
    /// Counts campaigns that are unlocked, still marked first, and have idcampaign_type 0.
    /// </summary>
    private int _campaign_count()
    {
        int iRet = 0;

        foreach (Database.Campaign temp in Global.character_.campaigns_.Values)
        {
            if (temp.unlocked == true && temp.first && temp.idcampaign_type == 0)
            {
                iRet++;
            }
        }

        return iRet;
    }

    /// <summary>
    /// _campaign_check and _chapter_check are complementary on LevelID: the campaign entry shows
    /// outside the Campaign level, the chapter entry only inside it, both also subject to checkUI.
    /// </summary>
    private bool _campaign_check(string name)
    {
        return rmg.LevelID != "Campaign" && checkUI(name);
    }

    /// <summary>
    /// The chapter screen is fetched from this object; rmg is disabled once handle_sub_ui accepts
    /// it, before SetCampaigns.
    /// </summary>
    private void _chapter()
    {
		CampaignChapterUI _chapterUI = GetComponent<CampaignChapterUI>();
        
        if (handle_sub_ui(_chapterUI, "Chapter"))
        {
            rmg.ToDisable();
            _chapterUI.SetCampaigns();
        }
	}

    private bool _chapter_check(string name)
    {
        return rmg.LevelID == "Campaign" && checkUI(name);
    }

    /// <summary>
    /// Found by scene path "Anecdote/AnecdoteUI" rather than from the root UI; the current
    /// messenger from lds is disabled before SetCampaigns.
    /// </summary>
    public static void _anecdote()
    {
        AnecdoteSelectUI _anecdoteUI = GameObject.Find("Anecdote/AnecdoteUI").GetComponent<AnecdoteSelectUI>();

        if (handle_sub_ui(_anecdoteUI, "Anecdote"))
        {
            lds.GetCurUI().ToDisable();
            _anecdoteUI.SetCampaigns();
        }
    }

    /// <summary>
    /// Counts campaigns that are real_unlocked, still first, and flagged anecdote.
    /// </summary>
    private int _anecdote_count()
    {
        int iRet = 0;

        foreach (Database.Campaign temp in Global.character_.campaigns_.Values)
        {
            if (temp.real_unlocked == true && temp.first && temp.anecdote)
            {
                iRet++;
            }
        }

        return iRet;
    }

    public void _fairy()
    {
        FairySelectUI _fairyUI = GameObject.Find("Fairy/FairyUI").GetComponent<FairySelectUI>();

        if (handle_sub_ui(_fairyUI, "Fairy"))
        {
            _fairyUI.MyLoading();
        }
    }

    /// <summary>
    /// Counts fairy campaigns that are still first, or locked with idcampaign_type 13 and their
    /// unlock_ui passing checkUI, or locked with type 14 and FairySelectUI.checkFestival passing.
    /// Non-fairy campaigns never count.
    /// </summary>
    private int _fairy_count()
    {
        int iRet = 0;

        foreach (Database.Campaign temp in Global.character_.campaigns_.Values)
        {
            if (temp.fairy)
            {
                if (temp.first || 
                    (temp.unlocked == false && temp.idcampaign_type == 13 && 
                    Global.character_.checkUI((uint)temp.unlock_ui)) ||
                    (temp.unlocked == false && temp.idcampaign_type == 14 && 
                    FairySelectUI.checkFestival(temp)))
                {
                    iRet++;
                }
            }

        }

        return iRet;
    }

    private bool _character_first_check()
    {
        return Global.getFirstCheck("character");
    }

    private bool _character_guide_check()
    {
        return Global.getGuideCheck("character");
    }

    /// <summary>
    /// _area and _world follow _capital: flags are cleared and the level loaded only when not
    /// already in that level.
    /// </summary>
    private void _area()
    {
        if (rmg.LevelID != "Area")
        {
            Global.setFirstCheck("area", false);
            Global.setGuideCheck("area", false);

            rmg.ToDisable();

            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Area", rmg);
        }
    }

    private void _world()
    {
        if (rmg.LevelID != "World")
        {
            Global.setFirstCheck("world", false);
            Global.setGuideCheck("world", false);

            rmg.ToDisable();

            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("World", rmg);
        }
    }

    private void _levelup()
    {
    }

    /// <summary>
    /// Clears both congzhi flags, disables rmg, and shows a load_str(20384) and load_str(20385)
    /// message with rmg passed along, using the MessageBox on Root/RootUI.
    /// </summary>
    private void _congzhi()
    {
        Global.setGuideCheck("congzhi", false);
        Global.setFirstCheck("congzhi", false);
        MessageBox msgBox = GameObject.Find("Root/RootUI").GetComponent<MessageBox>();
        rmg.ToDisable();
        msgBox.setMessage(load_str(20384), load_str(20385), rmg);

    }

    /// <summary>
    /// Acts as a toggle: if the gift screen is already the sub-screen it is closed with
    /// SetSubUI(null); otherwise it loads first and is then made the sub-screen.
    /// </summary>
    private void _gift()
    {
        GiftUI _gift_ui = GetComponent<GiftUI>();  
        if (m_subui == _gift_ui)
        {
            SetSubUI(null);
        }
        else
        {
            _gift_ui.MyLoading();
            SetSubUI(_gift_ui);            
        }
    }
    
    /// <summary>
    /// rmg is null-checked first, and &amp;&amp; stops before LevelID is read when it is null;
    /// _star_guide_check does the same.
    /// </summary>
    private bool _chapter_guide_check()
    {
        return rmg != null && rmg.LevelID == "Campaign" && Global.getGuideCheck("chapter");
    }

    private bool _star_guide_check()
    {
        return rmg != null && rmg.LevelID == "Campaign" && Global.getGuideCheck("campaign_star");
    }

    #region stamina

    /// <summary>
    /// Consume dialog callback. On confirm, m_bStaminaBuy is set before sending so _stamina ignores
    /// further calls until sc_stamina_buy_0x30 clears it; EnableAll runs whether the player
    /// confirmed or cancelled, undoing the DisableAll in _stamina.
    /// </summary>
    private void StaminaOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            m_bStaminaBuy = true;
            CSStaminaBuy_0x30 _00 = new CSStaminaBuy_0x30();
            RootUI.m_client.Send<CSStaminaBuy_0x30>(
                (ushort)(ProtoIndexs.CS_STAMINABUY), _00,
                sc_stamina_buy_0x30);
        }
        EnableAll();
    }

    /// <summary>
    /// The busy flag is cleared first, so even a null stream allows buying again.
    /// </summary>
    private void sc_stamina_buy_0x30(System.IO.MemoryStream stream, object arg)
    {
        m_bStaminaBuy = false;

        if (stream == null)
        {
            return;
        }

        SCStaminaBuy_0x30 response = JSProtoBuf.Serializer.Deserialize<SCStaminaBuy_0x30>(stream);

        // On result 0 the local state mirrors the purchase: one stamina, one more buy counted, and
        // gold reduced by the server-reported cost, so 100 gold with gold_consume 20 leaves 80.
        if (response.result == 0)
        {
            Global.character_.stamina += 1;
            ++Global.character_.stamina_buy_count;
            Global.character_.gold -= (int)response.gold_consume;
            drawStateBubble("gold-" + response.gold_consume);

            // stFight is a pending continuation run once after a successful buy and then cleared
            // so it cannot run again.
            if (stFight != null)
            {
                stFight();
                stFight = null;
            }
        }
    }

    public void _stamina()
    {
        _stamina(string.Empty);
    }

    /// <summary>
    /// Refuses while a purchase is pending. A stamina_buy_times of -1 means no cap; otherwise
    /// reaching the cap shows load_str(20386) with the cap. The price comes from the buy template
    /// for the next purchase number, so after two earlier buys template 3 is used.
    /// </summary>
    public void _stamina(string title)
    {
        if (m_bStaminaBuy)
            return;
        MessageBox msgBox = GetMessageBox();
        Database._vip_template vip_temp = Global.getTemplate("vip_template", Global.character_.VIPLEVEL) as Database._vip_template;
        if (vip_temp.stamina_buy_times != -1 && Global.character_.stamina_buy_count >= vip_temp.stamina_buy_times)
        {
            msgBox.setMessage(title, load_str(20386, vip_temp.stamina_buy_times), null);
            return;
        }
        // Input is disabled here and re-enabled in StaminaOK whichever answer the dialog returns.
        DisableAll();
        Database._buy_template buy_temp = Global.get_buy_template(Database._buy_template.TYPE.STAMINA, Global.character_.stamina_buy_count + 1);
        GetConsumeUI().setConsume(buy_temp.gold, (byte)ConsumeItemType.STAMINA, StaminaOK, string.Empty, title);
    }
    #endregion


    #region anecdote hero buy

    /// <summary>
    /// Same shape as StaminaOK, with m_bAnecdoteHeroBuy as the busy flag and
    /// sc_anecdote_hero_buy_0x35 as the reply handler.
    /// </summary>
    private void AnecdoteHeroBuyOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            m_bAnecdoteHeroBuy = true;
            CSAnecdoteHeroBuy_0x35 _00 = new CSAnecdoteHeroBuy_0x35();
            RootUI.m_client.Send<CSAnecdoteHeroBuy_0x35>(
                (ushort)(ProtoIndexs.CS_ANECDOTE_HERO_BUY), _00,
                sc_anecdote_hero_buy_0x35);
        }
        EnableAll();
    }

    private void sc_anecdote_hero_buy_0x35(System.IO.MemoryStream stream, object arg)
    {
        m_bAnecdoteHeroBuy = false;
        if (stream == null)
        {
            return;
        }

        SCAnecdoteHeroBuy_0x35 response = JSProtoBuf.Serializer.Deserialize<SCAnecdoteHeroBuy_0x35>(stream);

        // On success adds one try and one bought count, subtracts the reported gold, and runs
        // ahbFight once before clearing it.
        if (response.result == 0)
        {
            Global.character_.anecdote_hero_try += 1;
            ++Global.character_.anecdote_hero_buy;
            Global.character_.gold -= (int)response.gold_consume;
            drawStateBubble("gold-" + response.gold_consume);

            if (ahbFight != null)
            {
                ahbFight();
                ahbFight = null;
            }
        }
    }

    public void _anecdote_hero_buy()
    {
        _anecdote_hero_buy(string.Empty);
    }

    /// <summary>
    /// Buys are capped at 100 through anecdote_hero_buy; the amount passed to setConsume is a fixed
    /// 10 where _stamina uses buy_temp.gold.
    /// </summary>
    public void _anecdote_hero_buy(string title)
    {
        if (m_bAnecdoteHeroBuy)
            return;
        MessageBox msgBox = BaseUI.GetMessageBox();
        if (Global.character_.anecdote_hero_buy >= 100)
        {
            msgBox.setMessage(title, load_str(20386, 100), null);
            return;
        }
        DisableAll();

        GetConsumeUI().setConsume(10, (byte)ConsumeItemType.STAMINA,
                                    AnecdoteHeroBuyOK, string.Empty, title);
    }
    #endregion



	/// <summary>
	/// Settings are fetched from the server first; the options screen itself is shown in
	/// sc_player_setting.
	/// </summary>
	private void _system()
	{
		OptionUI option_ui = GetRootUI().GetComponent<OptionUI>();
        cs_player_setting();
	}

    /// <summary>
    /// Input stays disabled until sc_player_setting runs.
    /// </summary>
    private void cs_player_setting()
    {
        DisableAll();
        CSPlayerSettings_0x2F0 _00 = new CSPlayerSettings_0x2F0();
        RootUI.m_client.Send<CSPlayerSettings_0x2F0>((ushort)(ProtoIndexs.CS_PLAYERSETTINGS), _00,
            sc_player_setting);
    }

    /// <summary>
    /// EnableAll runs on every reply, including a null stream, in which case the options screen is
    /// not opened. On success the duel option from the response is set before SubLoading and
    /// SetSubUI.
    /// </summary>
    private void sc_player_setting(System.IO.MemoryStream stream, object arg)
    {
        if (stream != null)
        {
            SCPlayerSettings_0x2F0 response = JSProtoBuf.Serializer.Deserialize<SCPlayerSettings_0x2F0>(stream);

            OptionUI option_ui = GetRootUI().GetComponent<OptionUI>();
			option_ui.SelectedDuelOption = response.simple_duel_permission;
            
            option_ui.SubLoading();
            SetSubUI(option_ui);
        }
        EnableAll();
    }

    private int _battle_report_count()
    {
        return 0;
    }

    /// <summary>
    /// The same toggle as _gift, applied only when the component exists on the root UI; _mail
    /// follows it for the mail screen.
    /// </summary>
    private void _battle_report()
    {
		BattleReportMgrUI m_pBattleReportMgrUI = GetRootUI().GetComponent<BattleReportMgrUI>();

		if(m_pBattleReportMgrUI != null)
		{
			if( m_subui == m_pBattleReportMgrUI)
			{
				SetSubUI(null);
			}
			else
			{
				m_pBattleReportMgrUI.MyLoading();
				SetSubUI(m_pBattleReportMgrUI);
			}
		}
	}

    public static void _secret_shop()
    {
        SecretShopUI _secret_shop = GetRootUI().GetComponent<SecretShopUI>();

        if (handle_sub_ui(_secret_shop, "secret_shop"))
        {
			_secret_shop.MyLoading();
		}
	}

	/// <summary>
	/// The badge is the unread mail count cast to int.
	/// </summary>
	private int _mail_count()
	{
		return (int)Global.character_.UnreadMailNum;
	}

	private void _mail()
	{
		MailUI m_pMailUI = GetRootUI().GetComponent<MailUI>();
		
		if(m_pMailUI != null)
		{			
			if (m_subui == m_pMailUI)
			{
				SetSubUI(null);
			}
			else
			{
				m_pMailUI.MyLoading();
				SetSubUI(m_pMailUI);
			}
		}
	}

	/// <summary>
	/// Closes when the rank list is already the sub-screen; otherwise only SubLoading is called on
	/// it.
	/// </summary>
	private void _ranking()
	{
		RankListUI_2 m_pRankListUI = GetRootUI().GetComponent<RankListUI_2>();

		if (m_subui == m_pRankListUI)
		{
			SetSubUI(null);
		}
		else
		{
			m_pRankListUI.SubLoading();
		}	
	}


    /// <summary>
    /// Sets both background music and sound effect mute to true; _music_forbid sets both back to
    /// false.
    /// </summary>
    private void _music()
    {
		GameObject.Find("Root/RootUI").GetComponent<OptionUI>().setBGMMute(true);
		GameObject.Find("Root/RootUI").GetComponent<OptionUI>().setSEMute(true);
    }


    /// <summary>
    /// The two checks read BGMHandler.Instance.Mute with opposite sense, so exactly one of _music
    /// and _music_forbid is offered at a time.
    /// </summary>
    private bool _music_check(string name)
    {
        return !BGMHandler.Instance.Mute;
    }


    private void _music_forbid()
    {
		GameObject.Find("Root/RootUI").GetComponent<OptionUI>().setBGMMute(false);
		GameObject.Find("Root/RootUI").GetComponent<OptionUI>().setSEMute(false);
    }


    private bool _music_forbid_check(string name)
    {
        return BGMHandler.Instance.Mute;
    }

	/// <summary>
	/// Both battle value entries open BattleValueUI under the same key; only the mode string passed
	/// to SubLoading differs, "normal" here and "battle" for the failure case.
	/// </summary>
	public static void _battlevalue()
	{        
        BattleValueUI _battleValue_ui = GetRootUI().GetComponent<BattleValueUI>();
        
        if (handle_sub_ui(_battleValue_ui, "battle_value"))
        {
            _battleValue_ui.SubLoading("normal");
        }
	}

    public static void _battlevalue_failed()
    {
        BattleValueUI _battleValue_ui = GetRootUI().GetComponent<BattleValueUI>();

        if (handle_sub_ui(_battleValue_ui, "battle_value"))
        {
            _battleValue_ui.SubLoading("battle");
        }
    }

    private void _tutorial()
    {

	}

    private void _tutorial_quest(int questid)
    {

	}


	private void _baike()
	{

	}

    /// <summary>
    /// rmg is disabled and handed to setTreasure after BonusLoading, and the close callback is
    /// reset to null.
    /// </summary>
    private void _bonus()
    {
        BonusUI _bonusUI = GameObject.Find("/Root/RootUI").GetComponent<BonusUI>();
        rmg.ToDisable();
        _bonusUI.BonusLoading();
        _bonusUI.setTreasure(rmg);
        _bonusUI.setOnClose(null);
    }
    /// <summary>
    /// Shown only while treasure_count is positive.
    /// </summary>
    private bool _bonus_check(string name)
    {
        return Global.character_.treasure_count > 0;
    }

    private void _CampaignEntity()
    {
        rmg.ToDisable();
        GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("CampaignEntity", rmg);
    }

    /// <summary>
    /// Requires a nonzero campaign_entity_single and that the CampaignEntity level is not already
    /// loaded.
    /// </summary>
    private bool _CampaignEntity_check()
    {
        return Global.character_.campaign_entity_single != 0 && rmg.LevelID != "CampaignEntity";
    }

    private void _Siege()
    {
    }
    private void _GuildWar()
    {
        _guild();
    }

    public void ShowGuildWar()
    {
        _GuildWar();
    }
    public void _alliance_raid()
    {
        _guild();
    }
}
