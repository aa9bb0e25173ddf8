/*
 * Loads the main screen's textures and builds its button lists from the "ui_main" asset bundle
 * each time the screen is shown. Phone_Show fills texture fields one by one, then clears and
 * refills each button list, so a list's order is the order of its Add calls. Layout turns on
 * BaseAsset.isipad: phones get a "phone_" icon prefix, and on iPad many of the same _ButtonMain
 * objects are appended to btnTop as well as btnTopRight_Phone, so one instance sits in two lists.
 * The current level ID picks the friend's or the own character's icon and decides whether the
 * bottom-right list is rebuilt. At the end it seeds the battle value when unset, references an
 * extra asset above level 30 and flags the flower message screen to show.
 */
using System;
using System.Collections;
using UnityEngine;

public partial class MainUI : BaseUI
{

    protected override void Phone_Show()
    {
        // Every texture and button below is read from this one bundle; the `as Texture2D` casts
        // yield null for an asset that is absent or of another type, so a bad name leaves its
        // field null instead of throwing at the cast.
        AssetBundle ta = BaseAsset.was.GetAsset("ui_main");
        // Empty on iPad and "phone_" otherwise, and prepended to most top-bar names, e.g.
        // "icon_jingji" loads as "phone_icon_jingji" on a phone. Names used without it (aide, the
        // top-right row, the bottom bars) load the same asset on both devices.
        string prefix = string.Empty;
        if (!BaseAsset.isipad)
        {
            prefix = "phone_";
        }

        // In the CapitalFriend level the visited friend's icon is loaded instead of the own one,
        // e.g. an icon value of 3 loads "ui_zhu_xitong3"; the own character's two icons are loaded
        // only outside that level.
        if (rmg.LevelID == "CapitalFriend")
        {
            CapitalFriendUI.myfriend.texIcon = ta.Load("ui_zhu_xitong" + CapitalFriendUI.myfriend.icon) as Texture2D;
        }

        texCharacter = ta.Load("ui_zhu_namebar") as Texture2D;

        if (rmg.LevelID != "CapitalFriend")
        {
            Global.character_.texIcon = ta.Load("ui_zhu_xitong" + Global.character_.icon) as Texture2D;
            // The second icon comes through BaseAsset.LoadTexture rather than the ui_main bundle,
            // with a "face" prefix on the same icon value.
            Global.character_.texIcon2 = BaseAsset.LoadTexture("face" + Global.character_.icon);
        }
        

        texLevelBar = ta.Load("ui_zhu_level") as Texture2D;
        texExpBar = ta.Load("ui_exp") as Texture2D;

        texExpMask = ta.Load("ui_zhu_jingyan") as Texture2D;

        Phone_Show_NewSystemTip(ta);

        // The flame frames are rebuilt unless first_order_bonus equals 2; when it is 2 the list is
        // left exactly as it was.
        if (Global.character_.first_order_bonus != 2)
        {
            // Clearing first keeps a repeated show from appending another 15 styles after the old
            // ones.
            firstOrderLightStys.Clear();

            for (Int32 i = 0; i < 15; i++)
            {
                GUIStyle sty = new GUIStyle();

                // Frame names count from 1: i = 0 loads "ui_huoyan1" and i = 14 loads
                // "ui_huoyan15".
                sty.normal.background = ta.Load("ui_huoyan" + (i + 1)) as Texture2D;

                firstOrderLightStys.Add(sty);
            }
        }

        btnVip.make(ta, "button_chongzhi", false);
        btnGift.make(ta, "ui_liwu", false);
        btnAntiAddict.make(ta, "button_fang", false);

        texBattleCD = ta.Load("ui_zhu_cd") as Texture2D;

        texFriend = ta.Load("ui_zhu_namebar2") as Texture2D;
        texVisit = ta.Load("ui_zhu_baifang") as Texture2D;

        btnSwitchBtnT = ta.Load("icon_addBtn_x") as Texture2D;
        btnSwitchBtn.make(ta, "icon_addBtn", false);

        title = ta.Load("ui_xiaozhushou_biaoti") as Texture2D;

        zhandouliBG = ta.Load("ui_zhandouliBG") as Texture2D;
        zhandouliT = ta.Load("ui_zhandouliT") as Texture2D;

        lingqiT = ta.Load("ui_lingqiT") as Texture2D;

        btnTopTarget.make(ta, "button_qianwang", false);
        
        

        dividingLine = ta.Load("ui_dividingLine") as Texture2D;

        //统计典籍的总数
        System.Collections.Hashtable tGeneralbookTemplates = Global.getTemplates("general_book_template");
        // The tally restarts from zero on every show so it reflects only templates that pass the
        // check now, not a value left from an earlier call.
        Global.character_.generalbookcount = 0;
        foreach (System.Collections.DictionaryEntry entry in tGeneralbookTemplates)
        {
            Database._general_book_template generalbook = entry.Value as Database._general_book_template;
            // addParam is called with 1 once for each template that passes CheckGeneralbook; e.g.
            // with three passing templates it runs three times after the reset.
            if (GeneralBookFormationUI.CheckGeneralbook(generalbook.id))
            {
                Global.character_.addParam("generalbookcount", 0, 1);
            }
        }

        // btnTop is rebuilt from scratch; its final order follows the Add calls below, including
        // the iPad-only additions made after MainMenuChangePhone.
        btnTop.Clear();
        // Two identical event buttons are made: bm reaches btnTop only on iPad and alone gets the
        // count mark, while bm2 joins btnTopRight_Phone later without one, so the two lists hold
        // separate instances.
        _ButtonMain bm = new _ButtonMain(ta, prefix + "icon_huodong", "huodong", 62, __BaseUI._iconMask2, _huodong, _huodong_check);
        _ButtonMain bm2 = new _ButtonMain(ta, prefix + "icon_huodong", "huodong", 62, __BaseUI._iconMask2, _huodong, _huodong_check);
        bm.setMarkNum(_huodong_count, __BaseUI._markNumStyle);
        if(BaseAsset.isipad){
             btnTop.Add(bm);
        }
        
        // Each top-bar entry pairs an icon, a key, a click handler and a visibility check; most
        // attach a count through setMarkNum and use the shared checkUI, while a few pass their own
        // check.
        bm = new _ButtonMain(ta, prefix + "icon_jingji", "battle_arena", 62, __BaseUI._iconMask2, _battle_arena, checkUI);
        bm.setMarkNum(_battle_arena_count, __BaseUI._markNumStyle);
        btnTop.Add(bm);
        
        
        
        bm = new _ButtonMain(ta, prefix + "icon_liangong", "training", 62, __BaseUI._iconMask2, _training, checkUI);
        bm.setMarkNum(_training_count, __BaseUI._markNumStyle);
        btnTop.Add(bm);
        
        bm = new _ButtonMain(ta, prefix + "icon_xunyou", "trial_maze", 62, __BaseUI._iconMask2, _trial_maze, checkUI);
        bm.setMarkNum(_trial_maze_stamina_count, __BaseUI._markNumStyle);
        btnTop.Add(bm);
        
        
        
        bm = new _ButtonMain(ta, prefix + "icon_xunlian", "seal_monster", 62, __BaseUI._iconMask2, _seal_monster, checkUI);
        bm.setMarkNum(_sealmonster_count, __BaseUI._markNumStyle);
        btnTop.Add(bm);
        
        

        

        

        bm = new _ButtonMain(ta, prefix + "icon_muren", "wood_war", 62, __BaseUI._iconMask2, _muren, checkUI);
        bm.setMarkNum(_muren_count, __BaseUI._markNumStyle);
        btnTop.Add(bm);
        
        bm = new _ButtonMain(ta, prefix + "icon_zhaocai", "resource_wealth", 62, __BaseUI._iconMask2, _resource_wealth, checkUI);
        bm.setMarkNum(_resource_wealth_count, __BaseUI._markNumStyle);
        btnTop.Add(bm);
        
        bm = new _ButtonMain(ta, prefix + "icon_caishi", "enchant_dig", 62, __BaseUI._iconMask2, _enchant, checkUI);
        bm.setMarkNum(_enchant_count, __BaseUI._markNumStyle);
        btnTop.Add(bm);
        
        bm = new _ButtonMain(ta, prefix + "icon_bagua", "eightgraphic", 62, __BaseUI._iconMask2, _eightgraphic, checkUI);
        bm.setMarkNum(_eightgraphic_count, __BaseUI._markNumStyle);
        btnTop.Add(bm);
        
        bm = new _ButtonMain(ta, prefix + "icon_shenjianglu", "generalbook", 62, __BaseUI._iconMask2, _general_book, _generalbook_check);
        bm.setMarkNum(_general_book_count, __BaseUI._markNumStyle);
        btnTop.Add(bm);
        
        bm = new _ButtonMain(ta, prefix + "icon_lianhun", "star_refine", 62, __BaseUI._iconMask2, _starRefine, checkUI);
        bm.setMarkNum(_starRefine_count, __BaseUI._markNumStyle);
        btnTop.Add(bm);
        
        bm = new _ButtonMain(ta, prefix + "icon_mingshi", "resource_collect", 62, __BaseUI._iconMask2, _resource_collect, checkUI);
        bm.setMarkNum(_resource_collect_count, __BaseUI._markNumStyle);
        btnTop.Add(bm);
        
        bm = new _ButtonMain(ta, prefix + "icon_tanbao", "grave", 62, __BaseUI._iconMask2, _grave, checkUI);
        bm.setMarkNum(_grave_count, __BaseUI._markNumStyle);
        btnTop.Add(bm);

        bm = new _ButtonMain(ta, prefix + "icon_husong", "convoy", 62, __BaseUI._iconMask2, _convoy, checkUI);
        bm.setMarkNum(_convoy_count, __BaseUI._markNumStyle);
        // The convoy entry is the only button in this method given extra text through
        // SetAdditionalContent.
        bm.SetAdditionalContent("护送", "商人护送，相互竞争，争夺名次");
        btnTop.Add(bm);


        bm = new _ButtonMain(ta, prefix + "icon_shenjiang", "divine_general", 62, __BaseUI._iconMask2, _divine_general, checkUI);
        bm.setMarkNum(_divine_general_count, __BaseUI._markNumStyle);
        btnTop.Add(bm);
        
        
        bm = new _ButtonMain(ta, prefix + "button_shengwang", "reputation", 62, __BaseUI._iconMask2, _reputation, checkUI);
        // Reputation shows an up mark through setMarkUp and _markUpStyle instead of a number.
        bm.setMarkUp(_reputation_up, __BaseUI._markUpStyle);
        btnTop.Add(bm);
        
        
        
        
        
        // The three contest entries share the "icon_zhengba" texture but differ in key, handler
        // and check, and none gets a mark.
        bm = new _ButtonMain(ta, prefix + "icon_zhengba", "craft", 62, __BaseUI._iconMask2, _craft, _craft_check);
        btnTop.Add(bm);
        bm = new _ButtonMain(ta, prefix + "icon_zhengba", "craft_world", 62, __BaseUI._iconMask2, _craft_world, _craft_world_check);
        btnTop.Add(bm);
        bm = new _ButtonMain(ta, prefix + "icon_zhengba", "teamfight", 62, __BaseUI._iconMask2, _teamfight, _teamfight_check);
        btnTop.Add(bm);
        

        bm = new _ButtonMain(ta, prefix + "icon_tujian", "chesttotem", 62, __BaseUI._iconMask2, _chesttotem, _chesttotemOpen);
        bm.setMarkNum(_chesttotem_count, __BaseUI._markNumStyle);
        btnTop.Add(bm);

        
        bm = new _ButtonMain(ta, prefix + "icon_ribang", "daily_ranking", 67, __BaseUI._iconMask2, _daily_ranking, checkUI);
        btnTop.Add(bm);
        
        
        // The build entry exists only on phones, and its check argument is null, unlike the
        // entries above.
        if (!BaseAsset.isipad)
        {
            bm = new _ButtonMain(ta, prefix + "icon_jianzao", "jianzao", 62, __BaseUI._iconMask2, _build, null);
            bm.setMarkNum(_build_count, __BaseUI._markNumStyle);
            btnTop.Add(bm);
        }

        wanFaNeiRong_tex = ta.Load("wanFaNeiRong_tex") as Texture2D;
        huoQuZiYuan_tex = ta.Load("huoQuZiYuan_tex") as Texture2D;
        qiTaXiTong_tex = ta.Load("qiTaXiTong_tex") as Texture2D;
        fenGeXian_tex = ta.Load("fenGeXian_tex") as Texture2D;

        // At this call btnTop holds only the entries added so far; the iPad branches below append
        // more to it afterwards.
        MainMenuChangePhone(btnTop);

        // btnTopRight_Phone is rebuilt on both devices; on iPad many of its entries are the same
        // objects also appended to btnTop, so a mark or state change on one shows in both lists.
        btnTopRight_Phone.Clear();
        
        // The aide icon is loaded without the device prefix and with no mask style.
        bm = new _ButtonMain(ta, "icon_xiaozhushou", "aide", 62, null, _aide, _aide_check);
        btnTopRight_Phone.Add(bm);
        
        bm = new _ButtonMain(ta, prefix + "icon_richang", "quest_act", 62, __BaseUI._iconMask2, _quest_act, checkUI);
        bm.setMarkNum(_quest_act_count, __BaseUI._markNumStyle);
        btnTopRight_Phone.Add(bm);
        if (BaseAsset.isipad)
        {
            btnTop.Add(bm);
        }
        // bm2, the second event button made near the top, joins the phone list on both devices;
        // only the first copy can reach btnTop.
        btnTopRight_Phone.Add(bm2);
        
        bm = new _ButtonMain(ta, prefix + "icon_jingcai", "premium", 62, null, _premium, _premium_check);
        bm.setMarkNum(_premium_count, __BaseUI._markNumStyle);
        btnTopRight_Phone.Add(bm);
        if (BaseAsset.isipad)
        {
            btnTop.Add(bm);
        }
        
        bm = new _ButtonMain(ta, prefix + "icon_julebu", "club", 62, null, _club, _club_check);
        bm.setMarkNum(_club_count, __BaseUI._markNumStyle);
        btnTopRight_Phone.Add(bm);
        if (BaseAsset.isipad)
        {
            btnTop.Add(bm);
        }
        
        bm = new _ButtonMain(ta, prefix + "icon_mubiao", "seven_target", 62, null, seven_target_load, seven_target_check);
        bm.setMarkNum(seven_target_count, __BaseUI._markNumStyle);
        btnTopRight_Phone.Add(bm);
        if (BaseAsset.isipad)
        {
            btnTop.Add(bm);
        }
        

        
        bm = new _ButtonMain(ta, prefix + "icon_chongzhihuodong", "recharge_activity", 62, null, _recharge_activity, _recharge_activity_check);
        bm.setMarkNum(recharge_activity_count, __BaseUI._markNumStyle);
        btnTopRight_Phone.Add(bm);
        if (BaseAsset.isipad)
        {
            btnTop.Add(bm);
        }
        

        
        bm = new _ButtonMain(ta, prefix + "icon_ronglian", "artifact_forge", 62, __BaseUI._iconMask2, _artifact_forge, _artifact_forge_check);
        bm.setMarkNum(_artifact_forge_count, __BaseUI._markNumStyle);
        btnTopRight_Phone.Add(bm);
        
        if (BaseAsset.isipad)
        {
            btnTop.Add(bm);
        }
        
        
        bm = new _ButtonMain(ta, prefix + "icon_shouchong", "first_order_bonus", 62, __BaseUI._iconMask2, _firstorderbonus, _firstorderbonus_check);
        btnTopRight_Phone.Add(bm);
        if (BaseAsset.isipad)
        {
            btnTop.Add(bm);
        }
        

        
        bm = new _ButtonMain(ta, prefix + "icon_qiandao", "signin", 62, __BaseUI._iconMask2, _signin, _signin_check);
        btnTopRight_Phone.Add(bm);
        if (BaseAsset.isipad)
        {
            btnTop.Add(bm);
        }
        
        //国庆
        bm = new _ButtonMain(ta, prefix + "button_qingdian", "festivalnationlottery", 62, null, _festivalnationlottery, checkfestivallottery);
        // The festival, anniversary and weekend entries go to exactly one list, btnTop on iPad and
        // btnTopRight_Phone otherwise, unlike their neighbours that always join the phone list.
        if (BaseAsset.isipad)
        {
            btnTop.Add(bm);
        }
        else
        {
            btnTopRight_Phone.Add(bm);
        }
        //周年
        bm = new _ButtonMain(ta, prefix + "button_zhounian", "anniversarylottery", 62, null, _anniversarylottery, checkanniversarylottery);
        if (BaseAsset.isipad)
        {
            btnTop.Add(bm);
        }
        else
        {
            btnTopRight_Phone.Add(bm);
        }
        
        bm = new _ButtonMain(ta, prefix + "icon_fuli", "weekendlottery", 62, __BaseUI._iconMask2, _weekendlottery, checkweekendlottery);
        if (BaseAsset.isipad)
        {
            btnTop.Add(bm);
        }
        else
        {
            btnTopRight_Phone.Add(bm);
        }
        

        
        bm = new _ButtonMain(ta, prefix + "icon_xianshi", "timelimit", 62, null, _timelimit, _timelimit_check);
        btnTopRight_Phone.Add(bm);
        if (BaseAsset.isipad)
        {
            btnTop.Add(bm);
        }
        
        bm = new _ButtonMain(ta, prefix + "icon_lingfeng", "salary", 62, __BaseUI._iconMask2, _salary, _salary_check);
        bm.setMarkNum(_salary_count, __BaseUI._markNumStyle);
        btnTopRight_Phone.Add(bm);
        if (BaseAsset.isipad)
        {
            btnTop.Add(bm);
        }

        // The online gift (the pad bar draws its countdown) and the pending chests of a battle.
        bm = new _ButtonMain(ta, prefix + "icon_zaixian", "online", 62, __BaseUI._iconMask2, _online_reward, _online_check);
        btnTopRight_Phone.Add(bm);
        if (BaseAsset.isipad)
        {
            btnTop.Add(bm);
        }

        bm = new _ButtonMain(ta, prefix + "icon_jiangli", "bonus", 62, __BaseUI._iconMask2, _bonus, _bonus_check);
        btnTopRight_Phone.Add(bm);
        if (BaseAsset.isipad)
        {
            btnTop.Add(bm);
        }
        
        btnShrink.make(ta, "button_shouqi");
        btnExpand.make(ta, "button_zhankai");

        texTopRightFrame = ta.Load("ui_zhu_xitong") as Texture2D;

        // The top-right row is rebuilt without the prefix; mail and battle report carry small
        // count marks through setMarkNum_small, while ranking and system have neither mark nor
        // check.
        btnTopRight.Clear();
        bm = new _ButtonMain(ta, "icon_youjian", "", 50, null, _mail, null);
        bm.setMarkNum_small(_mail_count, __BaseUI._markNumStyle_small);
        btnTopRight.Add(bm);
        btnTopRight.Add(new _ButtonMain(ta, "icon_paihang", "", 32, null, _ranking, null));
        bm = new _ButtonMain(ta, "icon_zhanbao", "", 50, null, _battle_report, null);
        bm.setMarkNum_small(_battle_report_count, __BaseUI._markNumStyle_small);
        btnTopRight.Add(bm);
        btnTopRight.Add(new _ButtonMain(ta, "icon_xitong", "", 32, null, _system, null));
        // Push and pull share the _topRight handler; top_right_btn starts as the pull button.
        btnTopRightPush = new _ButtonMain(ta, "ui_toprighttuijin", "", 50, null, _topRight, null);
        btnTopRightPull = new _ButtonMain(ta, "ui_toprighttuichu", "", 50, null, _topRight, null);

        ui_toprightdi = ta.Load("ui_toprightdi") as Texture2D;
        ui_toprightMarkNum = ta.Load("icon_mark4") as Texture2D;

        top_right_btn = btnTopRightPull;

      
        GUIStyle sty_focus = new GUIStyle();
        sty_focus.normal.background = ta.Load("ui_battlevalue_focus") as Texture2D;
        // The battle value button passes its focus style where other entries pass a mask, and has
        // no check.
        btnBattleValue = new _ButtonMain(ta, "ui_battlevalue", "", 0, sty_focus, _battlevalue, null);

        texBottomFrame = ta.Load("ui_zhu_bar3") as Texture2D;
        bottomSubFrame.normal.background = ta.Load("ui_zhu_bar2") as Texture2D;
        // With top and bottom borders of 10, those edges of the bar2 background are kept from
        // stretching when the frame is resized.
        bottomSubFrame.border = new RectOffset(0, 0, 10, 10);
        // Outside the Nation level the shared bottom-right list, reached through __BaseUI, is
        // cleared and refilled; inside it whatever the list already held stays.
        if (rmg.LevelID != "Nation")
        {
            __BaseUI.btnBottomRight.Clear();
            bm = new _ButtonMain(ta, "icon_zhucheng", "Capital", 62, __BaseUI._iconMask2, _capital, checkUI);
            bm.setMarkNum(_capital_count, __BaseUI._markNumStyle);
            __BaseUI.btnBottomRight.Add(bm);
            bm = new _ButtonMain(ta, "icon_zhengzhan", "Campaign", 62, __BaseUI._iconMask2, _campaign, _campaign_check);
            bm.setMarkNum(_campaign_count, __BaseUI._markNumStyle);
            __BaseUI.btnBottomRight.Add(bm); bm = new _ButtonMain(ta, "icon_guanka", "chapter", 62, __BaseUI._iconMask2, _chapter, _chapter_check);
            bm.setMarkNum(_campaign_count, __BaseUI._markNumStyle);
            __BaseUI.btnBottomRight.Add(bm);            
            bm = new _ButtonMain(ta, "icon_tiaozhan", "anecdote", 62, __BaseUI._iconMask2, _anecdote, checkUI);
            bm.setMarkNum(_anecdote_count, __BaseUI._markNumStyle);
            __BaseUI.btnBottomRight.Add(bm);
            bm = new _ButtonMain(ta, "icon_huanjing", "fairy", 62, __BaseUI._iconMask2, _fairy, checkUI);
            bm.setMarkNum(_fairy_count, __BaseUI._markNumStyle);
            __BaseUI.btnBottomRight.Add(bm);
            if (rmg.LevelID != "Nation")
            {
                bm = new _ButtonMain(ta, "icon_guozhan", "nation", 62, __BaseUI._iconMask2, _nation, _nation_check);
                __BaseUI.btnBottomRight.Add(bm);
            }
        }
        
        // bottom_x restarts from bottom_bar_x on every show.
        bottom_x = bottom_bar_x;

        btnBottom.Clear();
        // A disabled placeholder with no texture, handler or check takes the first slot of
        // btnBottom, so the real entries start at index 1.
        bm = new _ButtonMain(ta, "", "empty", 62, null, null, null);
        bm.enable = false;
        btnBottom.Add(bm);
        // Bottom entries use _iconMask instead of _iconMask2 and no prefix; the amulet shows a new
        // mark through _markNewStyle rather than a count.
        bm = new _ButtonMain(ta, "icon_hufu", "amulet", 62, __BaseUI._iconMask, _amulet, checkUI);
        bm.setMarkUp(_amulet_new, __BaseUI._markNewStyle);
        btnBottom.Add(bm);
        // The guild and friend entries are checked by checkBottomUI rather than checkUI.
        bm = new _ButtonMain(ta, "icon_tongmeng", "social_guild", 62, __BaseUI._iconMask, _social_guild, checkBottomUI);
        bm.setMarkNum(_social_guild_count, __BaseUI._markNumStyle);
        btnBottom.Add(bm);
        bm = new _ButtonMain(ta, "icon_haoyou", "social_friend", 62, __BaseUI._iconMask, _social_friend, checkBottomUI);
        bm.setMarkNum(_social_friend_count, __BaseUI._markNumStyle);
        btnBottom.Add(bm);
        bm = new _ButtonMain(ta, "icon_lingshou", "army_spirit", 62, __BaseUI._iconMask, _army_spirit, checkSpirit);
        bm.setMarkNum(_army_spirit_count, __BaseUI._markNumStyle);
        btnBottom.Add(bm);
        bm = new _ButtonMain(ta, "icon_lingshou", "spirit2", 62, __BaseUI._iconMask, _spirit2, checkSpirit2);
        bm.setMarkNum(_army_spirit_count, __BaseUI._markNumStyle);
        btnBottom.Add(bm);
        bm = new _ButtonMain(ta, "icon_zhaomu", "army_recruit", 62, __BaseUI._iconMask, _army_recruit, checkUI);
        bm.setMarkNum(_army_recruit_count, __BaseUI._markNumStyle);
        btnBottom.Add(bm);
        bm = new _ButtonMain(ta, "icon_jiangxinglu", "general_upgrade", 62, __BaseUI._iconMask, _general_upgrade, checkUI);
        bm.setMarkNum(_general_upgrade_count, __BaseUI._markNumStyle);
        btnBottom.Add(bm);
        bm = new _ButtonMain(ta, "icon_xingling", "army_star", 62, __BaseUI._iconMask, _army_star, checkStarTechUI);
        bm.setMarkUp(_army_star_up, __BaseUI._markUpStyle);
        btnBottom.Add(bm);
        bm = new _ButtonMain(ta, "icon_tianfu", "genius_ui", 62, __BaseUI._iconMask, _genius_ui, checkGeniusUI);
        bm.setMarkUp(_genius_up, __BaseUI._markUpStyle);
        btnBottom.Add(bm);
        bm = new _ButtonMain(ta, "icon_zhuangbei", "general_person", 62, __BaseUI._iconMask, _general_person, checkUI);
        btnBottom.Add(bm);
        bm = new _ButtonMain(ta, "icon_buzhen", "formation", 62, __BaseUI._iconMask, _formation, checkUI);
        btnBottom.Add(bm);

        m_tutorial_button.make(ta, "button_zhu_tishi", false);

        // 答题积分领取特效。
        tga_dianjilingqu.normal.background = ta.Load("tga_dianjilingqu") as Texture2D;
        tga_guang.normal.background = ta.Load("tga_guang") as Texture2D;

        tga_bangzhukuang.normal.background = ta.Load("tga_bangzhukuang") as Texture2D;
        tga_bangzhukuang02.normal.background = ta.Load("tga_bangzhukuang02") as Texture2D;
        tga_guang3.normal.background = ta.Load("tga_guang3") as Texture2D;
        //问卷奖励特效
        ui_zi_znq.normal.background = ta.Load("ui_zi_znq") as Texture2D;

        b_trace_tbc.make(ta, "ui_trace_tbc");
        b_trace_complete.make(ta, "ui_trace_complete");
        b_traceweb.make(ta, "ui_traceweb");
        traceweb_tbc.normal.background = ta.Load("ui_traceweb_weijie") as Texture2D;
        traceweb_complete.normal.background = ta.Load("ui_traceweb_wanchang") as Texture2D;
        trace_name.normal.textColor = new Color(1, 1, 0);//黄色
        trace_name.alignment = TextAnchor.MiddleCenter;

        event_anim_light = ta.Load("icon_huodong_light") as Texture2D;
        act_anim_light = ta.Load("icon_richang_light") as Texture2D;
        favorite_anim_light = ta.Load("icon_soucang_light") as Texture2D;
        // m_bInit is raised here, before the light styles, animation maps and tooltips in the
        // following lines are set up.
        m_bInit = true;

        // Only the jingcai light takes the device prefix; the other two load the same name on both
        // devices.
        jingcai_light.normal.background = ta.Load(prefix + "icon_jingcai_light") as Texture2D;
        richang_light.normal.background = ta.Load("icon_richang_light") as Texture2D;
        timelimit_light.normal.background = ta.Load("icon_xianshi_light") as Texture2D;

        add_anmi_maps();
        init_tooltip();
        
        // 战斗力 初始为空
        // 角色属性没有更新的话 这里可能需要
        if (Database.Character.cur_bv_value == 0 && Database.Character.target_bv_value == 0)
        {
            // When current and target battle values are both still 0, the score is computed once
            // and copied into both, so display and target start equal; e.g. a computed 5200 sets
            // both to 5200. If either is nonzero, both are left alone.
            Global.character_.calc_battlescore_form();
            uint work_bv = Global.character_.battlescore_form;

            Database.Character.target_bv_value = (int)work_bv;
            Database.Character.cur_bv_value    = (int)work_bv;
        }
        
        // 战斗力 绿底 遮罩 
        texBattleValueBar = ta.Load("ui_battlevalue_bar") as Texture2D;
        // The mask, light and black labels are filled by ref through init_lable from the same
        // bundle.
        __BaseUI.init_lable(ta, "ui_battlevalue_mask",  ref battlevalue_mask);
        __BaseUI.init_lable(ta, "ui_battlevalue_light", ref battlevalue_light);
        __BaseUI.init_lable(ta, "ui_battlevalue_black", ref battlevalue_black);


        // Only levels above 30 (31 and up, not 30) register the loading30 asset, and the sub-asset
        // and its reference count are added together on each such show.
        if (Global.character_.level > 30)
        {
            AddAssetSub("loading30");
            BaseAsset.IncrAssetRef("loading30");
        }

        checkCameraGUI();

        // The flower message screen is flagged to show as the last step, after every texture and
        // list is ready.
        FlowerMessUI.need_show = true;
    }
}
