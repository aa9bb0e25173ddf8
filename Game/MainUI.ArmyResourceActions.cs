/*
 * Menu-button handlers for MainUI. Each action opens a feature panel, usually only when
 * handle_sub_ui accepts it. The paired count, check and light-check methods build badge numbers or
 * visibility from Global.character_ and from templates read with Global.getTemplate.
 * _premium_count and _club_count refill the shared delegate tables checkAward/checkDay and
 * ClubcheckAward/ClubcheckDay from the live PremiumUI or ClubUI, so seven_target_count only sees
 * current delegates after _premium_count has run. The craft entries send a cross-server enter
 * request, then use the cached status to pick between entering the match and showing a calendar.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using game.net.data.CtoS;
using static game.net.tcp_client;
using game.net.data.StoC;
using static game.net.data.StoC.Cross;
using System;

public partial class MainUI : BaseUI
{
#region convoy
	/// <summary>
	/// Takes the time of day as TimeUtil.Now minus TimeUtil.ThisDay and tests it against two
	/// windows from convoy_param template 1, each stretched 1800 past its end time. Inside a window
	/// it disables the other UI and asks ConvoyUI to refresh. Outside, it re-enables the others and
	/// shows a message. Characters whose VIPLEVEL reaches auto_vip get the auto-convoy suffix and
	/// showAutoConvoy as the callback. Example: begin_time1 36000 and end_time1 39600 give an
	/// active range of 36000..41400.
	/// </summary>
	public void _convoy()
	{	
		uint current_time = TimeUtil.Now - TimeUtil.ThisDay;
		Database._convoy_param _param = Global.getTemplate("convoy_param",1) as Database._convoy_param;
        if (_param == null)
        {
            return;
        }
        // Cleared only after the template is found, so a missing template leaves showAide as it
        // was.
        showAide = false;
		if((current_time >= _param.begin_time1 && current_time <= _param.end_time1 + 1800) || (current_time >= _param.begin_time2 && current_time <= _param.end_time2 + 1800))
		{
			DisableAll();
            GameObject.Find("Convoy/ConvoyUI").GetComponent<ConvoyUI>().cs_convoy_refresh(true);
		}else{
                DelegateFunc.BaseUI_EnableOthers();  
                if (_param.auto_vip <= Global.character_.VIPLEVEL)
                {

                    // Past the stretched end of the second window no later window remains in the
                    // day, so the CONVOY_TIME string is chosen; earlier times, including the gap
                    // between windows, get CONVOY_TIME_QUESTION.
                    if (current_time > _param.end_time2 + 1800)
                    {
                        __BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str((uint)Language.id_str.CONVOY_TIME) + __BaseUI.load_str((uint)Language.id_str.CONVOY_TIME_AUTO), null, showAutoConvoy, true);
                    }
                    else
                    {
                        __BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str((uint)Language.id_str.CONVOY_TIME_QUESTION)+__BaseUI.load_str((uint)Language.id_str.CONVOY_TIME_AUTO), null, showAutoConvoy, true);
                    }



                }
                else
                {
                    if (current_time > _param.end_time2 + 1800)
                    {
                        __BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str((uint)Language.id_str.CONVOY_TIME), null);
                    }
                    else
                    {
                        __BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str((uint)Language.id_str.CONVOY_TIME_QUESTION), null);
                    }
                }
		}
	}	
    /// <summary>
    /// Message-box callback. Only a confirmed answer looks up ConvoyAutoUI on the root UI and loads
    /// it, and a missing component is skipped. showAide is cleared whether or not the player
    /// confirmed.
    /// </summary>
    static void showAutoConvoy(bool bOK, object[] arg)
    {
        if (bOK)
        {
            ConvoyAutoUI con = GetRootUI().GetComponent<ConvoyAutoUI>();
            if (con != null)
            {
               
                con.MyLoading();
                
            }
        }
        showAide = false;
    }
	
	/// <summary>
	/// Badge count of remaining convoy runs: convoy_times minus the character's convoy.times, but
	/// only inside the same stretched windows that _convoy uses; otherwise 0, and 0 with no
	/// template. Example: convoy_times 3 and times 1 give 2.
	/// </summary>
	int _convoy_count()
	{
		uint current_time = TimeUtil.Now - TimeUtil.ThisDay;
		Database._convoy_param _param = Global.getTemplate("convoy_param",1) as Database._convoy_param;
        if (_param == null)
        {
            return 0;
        }
		if((current_time >= _param.begin_time1 && current_time <= _param.end_time1 + 1800) || (current_time >= _param.begin_time2 && current_time <= _param.end_time2 + 1800))
		{
			return _param.convoy_times - Global.character_.convoy.times;
		}
		return 0;
	}
#endregion	
#region
	void _day_award()
	{
		
	} 
#endregion
#region trial maze
    public static void _trial_maze()
    {
        // The panel is loaded and recorded as the sub UI only when handle_sub_ui accepts it under
        // the key trail_maze_select.
        MazeSelectUI trial_maze = GetRootUI().GetComponent<MazeSelectUI>();
		if(handle_sub_ui(trial_maze, "trail_maze_select"))
		{
			trial_maze.MyLoading(true);
	        SetSubUI(trial_maze);
		}
    }

    /// <summary>
    /// Maze badge: the cached stamina value, or 0 while trial_maze_stamina has not been received.
    /// </summary>
    static int _trial_maze_stamina_count()
    {
        if (trial_maze_stamina == null)
        {
            return 0;
        }
        return trial_maze_stamina.stamina;
    }
#endregion
#region general
	/// <summary>
	/// Counts flags rather than adding counts, so the result is 0..3. _general_practice_count
	/// returns a constant 0, so that term never adds.
	/// </summary>
	int _general_count()
	{
		int count = 0;
		if(_general_person_up())
		{
			count++;
		}
		if(_general_practice_count() > 0)
		{
			count++;
		}
		if(_general_talisman_up())
		{
			count++;
		}
		return count;
	}
	public static void _general_person()
	{
		EquipmentUI equipment = GetRootUI().GetComponent<EquipmentUI>() as EquipmentUI;
		if(handle_sub_ui(equipment, "equipment"))
		{
			equipment.MyLoading();
		}
	}
	bool _general_person_up()
	{
        // Equipment upgrades are only signalled once the anecdote UI is unlocked for the
        // character.
        if (!Global.character_.checkUI("anecdote"))
		{
			return false;
		}
		
		// Stops at the first equipment whose canup is set.
		foreach(Database.Equipment e in Global.character_.equipments.Values)
		{
			if(e.canup)
			{
				return true;
			}
		}
		return false;
	}
	void _general_enchant()
	{
	}
	/// <summary>
	/// Constant 0, so the practice branch of _general_count never adds.
	/// </summary>
	int _general_practice_count()
	{
		return 0;
	}
	void _general_practice()
	{
	}
	int _general_talisman_count()
	{
		return 0;
	}
	/// <summary>
	/// Lit only when general_talisman is unlocked and artifact_remind is nonzero.
	/// </summary>
	bool _general_talisman_up()
	{
		if(checkUI("general_talisman"))
		{
			if(Global.character_.artifact_remind == 0)
			{
				return false;
			}
			return true;
		}
		return false;
	}
	public void _general_talisman()
	{
	}
	void _general_manage()
	{
	}
#endregion
#region army
	public static void _formation()
	{
		// Both the guide check and the first-time check for formation are set to false before the
		// panel opens.
		Global.setGuideCheck("formation", false);
		Global.setFirstCheck("formation", false);
		FormationUI formation = (BaseUI.GetRootUI().GetComponent<FormationUI>()) as FormationUI;
		if (handle_sub_ui(formation, "Formation"))
        {
            formation.FormSubLoading();
        }
	}
	/// <summary>
	/// Same pattern as _general_count: one point each for star upgrade ready, any recruitable
	/// general and spirit training available, giving 0..3.
	/// </summary>
	int _army_count()
	{
		int count = 0;
		if(_army_star_up())
		{
			count++;
		}
		if(_army_recruit_count() > 0)
		{
			count++;
		}
		if(_army_spirit_count() > 0)
		{
			count++;
		}
		return count;
	}
	private bool _army_star_up()
	{
        if (!checkUI("army_star"))
		{
			return false;
		}
		
		// Reads the template for the next level, star_tech + 1. A missing template, as at the top
		// level, means no upgrade. Example: star_tech 4 and practice 500 against a level-5
		// require_practice of 600 gives false.
		Database._star_tech info = Global.getTemplate("star_tech", (uint)(Global.character_.star_tech + 1)) as Database._star_tech;

		if(info == null || Global.character_.practice < info.require_practice)
		{
			return false;
		}

		return true;
	}
	public static void _army_star()
	{
		StarTechUI star_tech = GetRootUI().GetComponent<StarTechUI>();
		if(handle_sub_ui(star_tech, "army_star"))
		{
			// StarTechUI is told which sub view to show through the subui key of the Hashtable.
			Hashtable h = new Hashtable();
			h.Add("subui", "StarTechUI");			
			star_tech.SubLoading(h);
		}
	}
    public static void _genius_ui()//奇门天术
    {
        GeniusUI genius = GetRootUI().GetComponent<GeniusUI>();
        if (handle_sub_ui(genius, "genius_ui"))
        {
            genius.MyLoading();           
        }
    }       
    /// <summary>
    /// Scans army_star_start templates 1001..1004 as four tracks; a indexes level_star in step with
    /// n. A track's progress id comes from armystars, or 0 when absent. Its next template is start
    /// + id, capped at max. The track is marked not ready when character level is below reqlevel or
    /// id equals num * 10, where num is (max - start + 1) / 10. Example: start 100 and max 139 give
    /// num 4, so id 40 marks the track complete and its lookup is capped at 139. The result also
    /// needs army_star, practice of at least b, and any ready track.
    /// </summary>
    bool _genius_up()
    {
        if (!checkGeniusUI("genius_ui"))
        {
            return false;
        }
        int a = 0, b = 0;
        okorno = false;
        for (int n = 1001; n <= 1004; n++)
        {
            Database._army_star_start ss = Global.getTemplate("army_star_start", (uint)n) as Database._army_star_start;
            int start = ss.start_id;
            int max = ss.max_id;
            int num = (max - start + 1) / 10;
            int id = 0;
            if (ss != null)
            {
                // army_star is overwritten on each pass, so only the result for template 1004
                // reaches the return value.
                army_star = true;
                if (Global.character_.armystars.ContainsKey((ushort)n))
                {
                    id = Global.character_.armystars[(ushort)n];
                }

                Database._army_star info = Global.getTemplate("army_star", (uint)(id + start > max ? max : id + start)) as Database._army_star;
                if (Global.character_.level < info.reqlevel || id == num * 10)
                {
                    level_star[a] = false;
                }
                else
                {
                    level_star[a] = true;
                }
                // b keeps the largest practice cost over all four tracks, including tracks marked
                // not ready, so the final test needs the most expensive next step to be
                // affordable.
                b = b > info.practice? b :info.practice ;                

            }
            else
            {
                army_star = false;
            }
            a++;
        }
        // Any single ready track sets okorno.
        for (int i = 0; i < 4; i++)
        {
            if (level_star[i])
            {
                okorno = true;
                break;
            }
        }
        return army_star && Global.character_.practice >= b && okorno;
    }

    /// <summary>
    /// Counts generals in newgenid that can be recruited now: unlock_level at or below character
    /// level, plus a page test on sortid / 10. Color 3 pages must be in newpageid_blue, color 4
    /// pages in newpageid_purple, and other colors never count. Example: sortid 57 gives page 5.
    /// </summary>
    int _army_recruit_count()
	{
        if (!checkUI("army_recruit"))
		{
			return 0;
		}
		
        int count = 0;
		
        foreach (uint id in Global.character_.newgenid)
        {
            Database._general_template info = Global.getTemplate("general_template", id) as Database._general_template;
            if (info != null && info.unlock_level <= Global.character_.level)
            {
                if (info.color == 3 && Global.character_.newpageid_blue.Contains((uint)(info.sortid / 10)))
                {
                    count++;
                }
                else if (info.color == 4 && Global.character_.newpageid_purple.Contains((uint)(info.sortid / 10)))
                {
                    count++;
                }
            }     
        }
		return count;
	}
	/// <summary>
	/// Toggles without handle_sub_ui: pressing while GeneralRecruitUI is the current sub UI closes
	/// it by setting the sub UI to null; otherwise it loads and becomes the sub UI.
	/// </summary>
	public static void _army_recruit()
	{
		GeneralRecruitUI general_recruit = GetRootUI().GetComponent<GeneralRecruitUI>() as GeneralRecruitUI;
        if (m_subui == general_recruit)
        {
            SetSubUI(null);
        }
        else
        {

            general_recruit.SubLoading();

            SetSubUI(general_recruit);
        }
	}
	
	int _army_spirit_count()
	{
        if (!checkUI("army_spirit"))
		{
			return 0;
		}
		
        // At most 1: spirit level under 100, fewer than 20 fruit trainings, and some spirit_food
        // left.
        int count = Global.character_.spirit.level < 100 && Global.character_.spirit.fruit_training_count < 20 && Global.character_.spirit_food > 0 ? 1 : 0;
		
		return count;
	}
	public static void _general_upgrade()
	{
        GeneralUpgradeUI general_upgrade = GetRootUI().GetComponent<GeneralUpgradeUI>() as GeneralUpgradeUI;
        // Same toggle as _army_recruit: a second press closes the panel instead of reloading it.
        if(m_subui == general_upgrade)
        {
            SetSubUI(null);
            return;
        }
        general_upgrade.MyLoading();
        SetSubUI(general_upgrade);
	}
    /// <summary>
    /// Remaining challenges: the paid plus free allowance from general_star_param 1, minus both
    /// used counters; 0 with no template. Example: 5 paid and 3 free allowed, with 2 free and 1
    /// paid used, gives 5.
    /// </summary>
    static public int _general_upgrade_count() {
        Database._general_star_param p = Global.getTemplate("general_star_param", 1) as Database._general_star_param;
        if (p != null) {
            return p.challenge_times + p.challenge_free_times - (int)Global.character_.general_star_challenge_free_times - (int)Global.character_.general_star_challenge_times;
        }
        return 0;
    }
    /// <summary>
    /// Always visible; name is ignored.
    /// </summary>
    static public bool _general_upgrade_check(string name)
    {
        return true;
    }
	public static void _army_spirit() 
    {
        SpiritUI spirit = GetRootUI().GetComponent<SpiritUI>();
		if(handle_sub_ui(spirit, "army_spirit"))
		{
			spirit.MyLoading();
		}
    }
    public static void _spirit2()
    {
        SpiritUI_2 spirit2 = GetRootUI().GetComponent<SpiritUI_2>();
        if (handle_sub_ui(spirit2, "spirit2"))
        {
            spirit2.MyLoading();
        }
    }
    /// <summary>
    /// checkSpirit and checkSpirit2 split at spirit level 41: the first needs a level below 41, the
    /// second 41 or more, so for a given level only one of the two level tests passes. Both return
    /// false while spirit is null.
    /// </summary>
    public static bool checkSpirit(string name)
    {
        if (checkUI(name)&&Global.character_.spirit != null &&Global.character_.spirit.level < 41)
        {
            return true;
        }
        return false;
    }

    public static bool checkSpirit2(string name)
    {
        if (checkUI(name) && Global.character_.spirit != null && Global.character_.spirit.level >= 41)
        {
            return true;
        }
        return false;
    }
#endregion
#region resources
	/// <summary>
	/// Same flag-counting pattern, 0..3: new depot items, divinity bonus not yet taken, free soul
	/// gathers left.
	/// </summary>
	int _resource_count()
	{
		int count = 0;
		if(_resource_depot_up())
		{
			count++;
		}
		if(_resource_collect_count() > 0)
		{
			count++;
		}
		if(_resource_soul_count() > 0)
		{
			count++;
		}
		return count;
	}
	/// <summary>
	/// Sums free soul-gather attempts left over the blue, purple and orange modes, templates 1..3.
	/// Blue always counts. Purple counts when level reaches require_level or VIP reaches
	/// nolimit_viplevel, while orange needs both. Example: free_times 3/2/1 with 1/2/0 used, purple
	/// open and orange locked, gives 2 + 0 = 2.
	/// </summary>
	int _resource_soul_count()
	{
        if (!checkUI("resource_soul"))
		{
			return 0;
		}
		Database._general_soul_start_mode[] mode = new Database._general_soul_start_mode[3];
		mode[0] = Global.getTemplate("general_soul_start_mode",1) as Database._general_soul_start_mode;
		mode[1] = Global.getTemplate("general_soul_start_mode",2) as Database._general_soul_start_mode;
        mode[2] = Global.getTemplate("general_soul_start_mode",3) as Database._general_soul_start_mode;
		byte[] soul_times = new byte[3]{Global.character_.generalsoul_blue_times,Global.character_.generalsoul_purple_times,Global.character_.generalsoul_orange_times};
		int len = 0;
		// The guard keeps a used count above free_times from subtracting from len.
		if(Global.character_.generalsoul_blue_times < mode[0].free_times)
		{
			len += mode[0].free_times - Global.character_.generalsoul_blue_times;
		}
		if(Global.character_.level >= mode[1].require_level || Global.character_.VIPLEVEL >= mode[1].nolimit_viplevel)
		{
			if(Global.character_.generalsoul_purple_times < mode[1].free_times)
			{
				len += mode[1].free_times - Global.character_.generalsoul_purple_times;
			}
		}
        if (Global.character_.level >= mode[2].require_level && Global.character_.VIPLEVEL >= mode[2].nolimit_viplevel)
        {
            if (Global.character_.generalsoul_orange_times < mode[2].free_times)
            {
                len += mode[2].free_times - Global.character_.generalsoul_orange_times;
            }
        }
		return len;
	}
	public static void _resource_soul()
	{
		GeneralSoulGatherUI soul = GetRootUI().GetComponent<GeneralSoulGatherUI>() as GeneralSoulGatherUI;
		if(handle_sub_ui(soul, "resource_soul"))
		{
			// GeneralSoulGatherUI is opened on its SoulUI view through the subui key.
			Hashtable h = new Hashtable();
			h.Add("subui", "SoulUI");
			soul.SubLoading(h);
		}
	}
	int _resource_wealth_count()
	{
        if (checkUI("resource_wealth"))
        {
            // Badge equals the exchange's own count once resource_wealth is unlocked.
            return Global.character_.exchange.getCount();
        }    
		return 0;
	}
	/// <summary>
	/// The close callback is passed through to ExchangeUI.MyLoading; the parameterless overload
	/// below passes null.
	/// </summary>
	public static void _resource_wealth(__BaseUI.delegate_OnClose _onclose)
	{
		ExchangeUI wealth = GetRootUI().GetComponent<ExchangeUI>() as ExchangeUI;
		if(handle_sub_ui(wealth, "resource_wealth"))
		{
            showAide = false;
			wealth.MyLoading(_onclose);			
		}
	}
    public static void _resource_wealth()
    {
        _resource_wealth(null);
    }

    /// <summary>
    /// Unlike the other handlers, this uses the BuildingHarvestUI on this object rather than the
    /// root UI, and it does not go through handle_sub_ui.
    /// </summary>
    public void resource_partrol(Database.Building building)
    {
        BuildingHarvestUI res = GetComponent<BuildingHarvestUI>();
        res.MyLoading(building);
    }
    void _resource_patrol()//巡逻
    {
        // The patrol button always harvests from the character's capital building.
        resource_partrol(Global.character_.capital);        
    }
    public static void _resource_collect()
    {
        showAide = false;
        // The current UI from lds.GetCurUI is handed to cs_divinity_enter on the root UI.
        GetRootUI().cs_divinity_enter(lds.GetCurUI());
        
    }
    
	int _resource_collect_count()
	{
        // Shows a single badge while god_bonus_today is still 0.
        if (Global.character_.god_bonus_today == 0)
        {
            return 1;
        }        
		return 0;
	}
	
	void _resource_depot()//兵备
	{
		ShopSelectorUI shopSelector = GetRootUI().GetComponent<ShopSelectorUI>() as ShopSelectorUI;
        if (handle_sub_ui(shopSelector, "resource_depot"))
        {
            // The sub UI is set before SubLoading here, the reverse of the order used by most
            // other handlers.
            SetSubUI(shopSelector);
            shopSelector.SubLoading();
        }
	}
	
	
	/// <summary>
	/// Depot badge: any equipment with idgeneral_template equal to 65535 and temp_new set, or any
	/// material with temp_new set.
	/// </summary>
	bool _resource_depot_up()
	{
		foreach(Database.Equipment e in Global.character_.equipments.Values)
		{
			if(e.idgeneral_template == 65535 && e.temp_new)
			{
				return true;
			}
		}
		foreach(Database.Material m in Global.character_.materials.Values)
		{
			if(m.temp_new)
			{
				return true;
			}
		}
		return false;
	}
#endregion
#region bottom_right

	private void _meditation()
	{
		MeditationUI meditation = GetRootUI().GetComponent<MeditationUI>() as MeditationUI;
		// Calls StartMeditation directly, with no sub-UI handling.
		meditation.StartMeditation(true);
	}
	public void _aide()
	{
       // The only place in these handlers that sets showAide to true; several entries clear it.
       showAide = true;
       
	}
    /// <summary>
    /// Returns the screen rect of the first top-right phone button only when that button is named
    /// aide; otherwise a zero-sized rect at the origin, which callers receive instead of null.
    /// </summary>
    public Rect getAideRect()
    {
        if (btnTopRight_Phone.Count > 0 && btnTopRight_Phone[0].name == "aide")
        {
            return btnTopRight_Phone[0].getRect();
        }
        else
        {
            Rect _test = new Rect(0, 0, 0, 0);
            return _test;
        }
      

    }
	/// <summary>
	/// Opens the premium panel with id 0.
	/// </summary>
	public static void _premium()
    {
        _premium(0);
    }
    /// <summary>
    /// The id is forwarded to PremiumUI.MyLoading, the same ids used as slots in the check tables.
    /// </summary>
    public static void _premium(uint id)
    {
        PremiumUI premium = GetRootUI().GetComponent<PremiumUI>();
		if(handle_sub_ui(premium, "premium"))
		{
            SetSubUI(premium);
            premium.MyLoading(id);
        }
	}

    /// <summary>
    /// Rebinds both delegate tables from the live PremiumUI on every call, then counts slots where
    /// the day check and the award check both return true. Slots 0, 10, 12, 13 and 16 have a null
    /// award check, so they never count even though their day check is set. With no PremiumUI the
    /// tables are left untouched and the count stays 0. A nonzero count clears premuimEnter.
    /// </summary>
    public int _premium_count()
    {
        PremiumUI premium = GetRootUI().GetComponent<PremiumUI>();
        int count = 0;

        if (premium != null)
        {
            checkAward[0] = null;
            checkAward[1] = premium.checkZijiangAward;
            checkAward[2] = premium.checkJinbiAward;
            checkAward[3] = premium.checkChongjiAward;
            checkAward[4] = premium.checkYingxiongAward;
            checkAward[5] = premium.checkShenlongAward;
            checkAward[6] = premium.checkZhoumoAward;
            checkAward[7] = premium.checkJifenAward;
            checkAward[8] = premium.checkVipAward;
            checkAward[9] = premium.checkGuoguanAward;
            checkAward[10] = null;
            checkAward[11] = premium.checkJieriAward;
            checkAward[12] = null;
            checkAward[13] = null;
            checkAward[14] = premium.checkZhaoZiLongAward;
            checkAward[15] = premium.checkHequOnlineAward;
            checkAward[16] = null;
            checkAward[17] = premium.checkWanMeiShiLianAward;
            checkAward[18] = premium.checkZiJiangFangSongAward;
            checkAward[19] = premium.checkZiLongFaBaoAward;
            checkAward[20] = premium.checkZhouNianFanLiAward;
            checkAward[21] = premium.checkOneTargetAward;
            checkAward[22] = premium.checkTwoTargetAward;
            checkAward[23] = premium.checkThreeTargetAward;
            checkAward[24] = premium.checkFourTargetAward;
            checkAward[25] = premium.checkFiveTargetAward;
            checkAward[26] = premium.checkSixTargetAward;
            checkAward[27] = premium.checkSevenTargetAward;
            checkAward[28] = premium.checkRechargeActivityGoldAward;
            checkAward[29] = premium.checkRechargeActivitySingleAward;
            checkAward[30] = premium.checkRechargeActivityItemAward;


            checkDay[0] = premium.checkChongzhi;
            checkDay[1] = premium.checkZijiang;
            checkDay[2] = premium.checkJinbi;
            checkDay[3] = premium.checkChongji;
            checkDay[4] = premium.checkYingxiong;
            checkDay[5] = premium.checkShenlong;
            checkDay[6] = premium.checkZhoumo;
            checkDay[7] = premium.checkJifen;
            checkDay[8] = premium.checkVip;
            checkDay[9] = premium.checkGuoguan;
            checkDay[10] = premium.checkXinshouka;
            checkDay[11] = premium.checkJieri;
            checkDay[12] = premium.checkMingyue;
            checkDay[13] = premium.checkTiaozhan;
            checkDay[14] = premium.checkZhaoZiLong;
            checkDay[15] = premium.checkHequOnline;
            checkDay[16] = premium.checkHequChongzhi;
            checkDay[17] = premium.checkWanMeiShiLian;
            checkDay[18] = premium.checkZiJiangFangSong;
            checkDay[19] = premium.checkZiLongFaBao;
            checkDay[20] = premium.checkZhouNianFanLi;
            checkDay[21] = premium.checkOneTarget;
            checkDay[22] = premium.checkTwoTarget;
            checkDay[23] = premium.checkThreeTarget;
            checkDay[24] = premium.checkFourTarget;
            checkDay[25] = premium.checkFiveTarget;
            checkDay[26] = premium.checkSixTarget;
            checkDay[27] = premium.checkSevenTarget;
            checkDay[28] = premium.checkRechargeGold;
            checkDay[29] = premium.checkRechargeSingle;
            checkDay[30] = premium.checkRechargeItem;

            for (uint i = 0; i < 32; i++)        
            
            {
            

                // && short-circuits, so an award check runs only after its day check has passed.
                if ((checkDay[i] != null && checkDay[i].Invoke()) && (checkAward[i] != null && checkAward[i].Invoke()))
                { 
                    count ++;
                }
            }
        }
        if (count > 0) premuimEnter = false; 
        return count;

    }
    public static void _club()
    {
        ClubUI club = GetRootUI().GetComponent<ClubUI>();
        if (handle_sub_ui(club, "club"))
        {
            club.cs_groupon_refresh();
            SetSubUI(club);
        }
    }
    /// <summary>
    /// Same rebinding and counting as _premium_count, over three club slots: VIP, MingYue and
    /// BaoShi.
    /// </summary>
    public int _club_count()
    {

        ClubUI club = GetRootUI().GetComponent<ClubUI>();
        int count = 0;

        if (club != null)
        {
            ClubcheckAward[0] = club.CheckVipAward;
            ClubcheckAward[1] = club.CheckMingYueAward;
            ClubcheckAward[2] = club.CheckBaoShiAward;

            ClubcheckDay[0] = club.CheckVip;
            ClubcheckDay[1] = club.CheckMingYue;
            ClubcheckDay[2] = club.CheckBaoShi;



            for (uint i = 0; i < 3; i++)
            {


                if ((ClubcheckDay[i] != null && ClubcheckDay[i].Invoke()) && (ClubcheckAward[i] != null && ClubcheckAward[i].Invoke()))
                {
                    count++;
                }
            }
        }
        return count;

    }
    /// <summary>
    /// Visibility only needs one passing day check; award checks are not consulted, and only
    /// ClubcheckDay is refilled.
    /// </summary>
    bool _club_check(string name)
    {
        ClubUI club = GetRootUI().GetComponent<ClubUI>() as ClubUI;
        int count = 0;

        if (club != null)
        {

            ClubcheckDay[0] = club.CheckVip;
            ClubcheckDay[1] = club.CheckMingYue;
            ClubcheckDay[2] = club.CheckBaoShi;



            for (uint i = 0; i < 3; i++)
            {


                if ((ClubcheckDay[i] != null && ClubcheckDay[i].Invoke()) )
                {
                    return true;
                    
                }
            }
        }
        return false;        
    }
    bool _club_light_check(string name) 
    {
        // The light state is the same as the visibility test.
        return _club_check(name);
    }
    private void _signin()
    {
        SignInUI signin = GetRootUI().GetComponent<SignInUI>();
        if (handle_sub_ui(signin, "signin"))
        {
            signin.MyLoading();
        }
    }
    bool _signin_check(string name)
    {
        // Sign-in is always visible; name is ignored.
        return true;
    }
    bool _signin_light_check(string name)
    {
        // Lit while checkin_today is 0.
        return _signin_check(name)&&(Global.character_.checkin_today== 0);
    }

    private void _recharge_activity()
    {
        PremiumUI premium = GetRootUI().GetComponent<PremiumUI>();
        // handle_sub_ui runs before the open id is known, so when no recharge activity is open it
        // is still called but nothing loads.
        if (handle_sub_ui(premium, ""))
        {
            int id = get_recharge_activity_openid();
            if (id != -1)
            {
                premium.MyLoading(id);
            }
        }
    }

    bool _recharge_activity_check(string name)
    {
        int id = get_recharge_activity_openid();
        if (id != -1)
        {
            return true;
        }
        return false;
    }

    int recharge_activity_count()
    {
        return Global.character_.recharge_activity_haveReward;
    }
    /// <summary>
    /// Maps the first true entry among recharge_activity_open[0..2] to 28, 29 or 30, the slots
    /// _premium_count fills with the recharge checks. Returns -1 when none of the three is open.
    /// </summary>
    int get_recharge_activity_openid()
    {
        for (int i = 0; i < 3; i++)
        {

            if (Global.character_.recharge_activity_open[i])
            {              
                switch (i)
                {
                    case 0: 
                        return 28;                   
                    case 1:
                        return 29;                   
                    case 2:
                        return 30;                   
                }
            }
        }
        return -1;
    }
    void _artifact_forge()
    {
        ArtifactForgeUI artforge = GetRootUI().GetComponent<ArtifactForgeUI>();
        if (handle_sub_ui(artforge, ""))
        {
            artforge.MyLoading();
        }
    }
    bool _artifact_forge_check(string name)
    {
        // Example: a god_challenge_level of 200 gives 195 and shows the button; 199 gives 194 and
        // hides it.
        if (Global.character_.god_challenge_level - 5 >= 0 && Global.character_.god_challenge_level - 5 >= 195)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// When id_forging is nonzero the badge depends only on today_is_forged: 1 while it is 0, else
    /// 0. Otherwise the badge is 1 if any owned artifact whose template has max_forge_level above 0
    /// is still at forge_level 0. Artifacts without a template are skipped.
    /// </summary>
    int _artifact_forge_count()
    {
        if (Global.character_.id_forging != 0)
        {
            if (Global.character_.today_is_forged == 0)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
        foreach (KeyValuePair<ushort,Database.Artifact> c in Global.character_.artifacts)
        {
            Database._artifact_template tmp = Global.getTemplate("artifact_template", c.Key) as Database._artifact_template;
            if (tmp != null)
            {
                if (tmp.max_forge_level > 0)
                {
                    if (c.Value.forge_level == 0)
                    {
                        return 1;
                    }
                }
            }
        }   

        return 0;
    }
    /// <summary>
    /// Public static entry with the same body as _artifact_forge, using an empty handle_sub_ui key.
    /// </summary>
    public static void goto_ArtifactForgeUI()
    {
        ArtifactForgeUI artforge = GetRootUI().GetComponent<ArtifactForgeUI>();
        if (handle_sub_ui(artforge, ""))
        {
            artforge.MyLoading();
        }
    }
    /// <summary>
    /// Opens GeneralUpgradeUI through handle_sub_ui with an empty key, unlike the toggle in
    /// _general_upgrade.
    /// </summary>
    public static void goto_GeneralUpgradeUI()
    {
        GeneralUpgradeUI gral = GetRootUI().GetComponent<GeneralUpgradeUI>();
        if (handle_sub_ui(gral, ""))
        {
            gral.MyLoading();
        }
    }
    bool _maze_holiday_check(string name)
    {
        // Visible only while Now is within the start and end timestamps of trial_maze_schedule 46,
        // with the end excluded; false if that template is missing.
        Database._trial_maze_schedule trial_maze = Global.getTemplate("trial_maze_schedule", 46) as Database._trial_maze_schedule;
        if (trial_maze != null && TimeUtil.Now >= trial_maze.start_timestamp && TimeUtil.Now < trial_maze.end_timestamp)
        {
            return true;
        }
        
        return false;
    }
    /// <summary>
    /// Picks the first open entry of sevendaysopen and maps index 0..6 to premium ids 21..27, the
    /// target slots of the check tables. id stays 0 when nothing is open or the first open index is
    /// 7 or more. The panel still opens in either case.
    /// </summary>
    void seven_target_load()//战神争霸
    {        
        PremiumUI premium = GetRootUI().GetComponent<PremiumUI>();
        int id = 0;
        for (int i = 0; i < Global.character_.sevendaysopen.Count; i++)
        {
            if (Global.character_.sevendaysopen[i])
            {
                switch (i)
                {
                    case 0: id = 21;
                        break;
                    case 1: id = 22;
                        break;
                    case 2: id = 23;
                        break;
                    case 3: id = 24;
                        break;
                    case 4: id = 25;
                        break;
                    case 5: id = 26;
                        break;
                    case 6: id = 27;
                        break;
                }
                break;
            }
        }
        if (handle_sub_ui(premium, ""))
        {
            premium.MyLoading(id);
        }
    }
    /// <summary>
    /// Visible while any day in sevendaysopen is open.
    /// </summary>
    bool seven_target_check(string name)
    {
        for (int i = 0; i < Global.character_.sevendaysopen.Count; i++)
        {
            if (Global.character_.sevendaysopen[i])
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Reads slots 21..27 of the tables last filled by _premium_count; it does not rebind them
    /// itself.
    /// </summary>
    public int seven_target_count()
    {
        int count = 0;
        for (uint i = 21; i < 28; i++)
        {

            if ((checkDay[i] != null && checkDay[i].Invoke()) && (checkAward[i] != null && checkAward[i].Invoke()))
            {
                count++;
            }
        }      
        return count;
    }
    /// <summary>
    /// The light test is the same as seven_target_check.
    /// </summary>
    bool seven_target_light(string name)
    {
        for (int i = 0; i < Global.character_.sevendaysopen.Count; i++)
        {
            if (Global.character_.sevendaysopen[i])
            {
                return true;
            }
        }
        return false;
    }
#endregion
	void testcraft()
	{
		
	}
	
	public static void _craft()
	{

        // The normal match data is set into CraftUI before the enter request, so the reply handler
        // and later screens work on Global.craft_.
        CraftUI.setCraft(Global.craft_, MATCHTYPE.MATCHTYPE_NORMAL);
        showAide = false;
        CSCrossCraftEnter_0x602 param = new CSCrossCraftEnter_0x602();
        param.match_type = 1;
        // The request is sent and the branch below runs at once on the cached status, without
        // waiting for the reply.
        RootUI.m_client.Send<CSCrossCraftEnter_0x602>((ushort)(CMD.CSCrossCraftEnter), param, new delegate_handler(CraftUI.sc_crosscraft_enter_0x602));	
        // && binds tighter than ||, so this reads as two ranges: status 6..7 or 12..15 enters the
        // match scene; any other status opens the calendar.
        if (Global.craft_.status >= 6 && Global.craft_.status <= 7 || Global.craft_.status >= 12 && Global.craft_.status <= 15)
        {
            lds.GetCurUI().ToDisable();

            GetRootUI().craft_enter();
        }
        else
        {
            CraftCalendarUI craft = GetRootUI().GetComponent<CraftCalendarUI>() as CraftCalendarUI;
            if (handle_sub_ui(craft, "craft"))
            {
                SetSubUI(craft);
                craft.MyLoading();
            }
        }
	}
    /// <summary>
    /// Visible once the status is above 1 and the character is level 30 or more.
    /// </summary>
    public bool _craft_check(string name)
    {
        if (Global.craft_.status > 1 && Global.character_.level >= 30)
            return true;
        else
            return false;
    }
    public bool _craft_light_check(string name)
    {
        // Also lit unless the status is 7 or at least 14. Example: status 12 is visible and lit;
        // status 14 is visible but not lit.
        if (_craft_check(name) && Global.craft_.status != 7 && Global.craft_.status < 14)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 套装战斗
    /// </summary>
	public static void _craft_tactic()
	{

        // Same flow as _craft, but with Global.craft_tactic, the ZHENXING match type and
        // match_type 4 in the request.
        CraftUI.setCraft(Global.craft_tactic, MATCHTYPE.MATCHTYPE_ZHENXING);
        showAide = false;
        CSCrossCraftEnter_0x602 param = new CSCrossCraftEnter_0x602();
        param.match_type = 4;
        RootUI.m_client.Send<CSCrossCraftEnter_0x602>((ushort)(CMD.CSCrossCraftEnter), param, new delegate_handler(CraftUI.sc_crosscraft_enter_0x602));	
        if (Global.craft_tactic.status >= 6 && Global.craft_tactic.status <= 7 || Global.craft_tactic.status >= 12 && Global.craft_tactic.status <= 15)
        {
            lds.GetCurUI().ToDisable();
            GetRootUI().craft_enter();
        }
        else
        {
            CraftCalendarUI craft = GetRootUI().GetComponent<CraftCalendarUI>() as CraftCalendarUI;
            if (handle_sub_ui(craft, "craft"))
            {
                SetSubUI(craft);
                craft.MyLoading();
            }
        }

	}
    public bool _craft_tactic_check(string name)
    {
        // Same thresholds as _craft_check, applied to craft_tactic.
        if (Global.craft_tactic.status > 1 && Global.character_.level >= 30)
            return true;
        else
            return false;
    }
    public bool _craft_tactic_light_check(string name)
    {
        // Same exclusions as _craft_light_check: status 7 and 14 or higher are not lit.
        if (_craft_tactic_check(name) && Global.craft_tactic.status != 7 && Global.craft_tactic.status < 14)
        {
            return true;
        }
        return false;
    }

    //跨服 - 天下争霸  - 皇都争霸

    public static void _craft_world()
    {
        // Unlike the other craft entries, no CraftUI.setCraft call is made, and the request has no
        // match_type set.
        showAide = false;
        CSWorldCraftEnter_0x632 param = new CSWorldCraftEnter_0x632();
        RootUI.m_client.Send<CSWorldCraftEnter_0x632>((ushort)(CMD.CSWorldCraftEnter), param, new delegate_handler(CraftWorldUI.sc_worldcraft_enter_0x632));
        // Only statuses 12..15 enter the world match scene; any other status opens
        // CraftWorldCalendarUI.
        if (Global.craft_world.status >= 12 && Global.craft_world.status <= 15)
        {
            lds.GetCurUI().ToDisable();
            GetRootUI().craft_world_enter();

        }
        else
        {
            CraftWorldCalendarUI craft = GetRootUI().GetComponent<CraftWorldCalendarUI>() as CraftWorldCalendarUI;
            if (handle_sub_ui(craft, "craft_world"))
            {
                SetSubUI(craft);
                craft.MyLoading();
            }

        }
    }
    public bool _craft_world_check(string name)
    {
        // Visible once craft_world status is above 1 and the character is level 30 or more.
        if (Global.craft_world.status > 1 && Global.character_.level >= 30)
            return true;
        else
            return false;
    }


}
