/*
 * Runs the cross-server team fight map screen as a Unity IMGUI overlay on a 3D map. PrepareLoading
 * registers the command, change and move network handlers, queues bundles and walk models, and
 * starts loading. Show builds GUI styles, indexes the map's city scripts by id, colours cities and
 * centres the camera. Web_OnGUI then redraws each frame from Global.teamfight_. The static
 * handlers write server messages into Global.teamfight_, and the instance handlers also update
 * arrows, fire, walking models and win/lose banners. While the static specialCmd is nonzero, the
 * player is picking a target city for portal, rush or retreat: updateMyCity leaves the arrows
 * alone and the return button cancels the pick instead of leaving.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;
using Database;


/// <summary>
/// Screen class driven by BaseUI's loading cycle: PrepareLoading queues assets, Show builds the
/// scene once they are loaded, PostInit runs afterwards, and Web_OnGUI draws every frame.
/// </summary>
public class TeamFightUI: BaseUI
{
    /// <summary>
    /// The values double as indexes into warnid, warn_timer, warn_width, warn_alpha and ui_zhanbao.
    /// win (0) is used when a city changes to the player's side, lose (1) when it changes to any
    /// other side.
    /// </summary>
    public enum WARN_TYPE
    {
        win = 0,
        lose = 1,
    }

    /// <summary>
    /// Map instance created once in Show, parented under this object and destroyed in Destroy; city
    /// scripts, paths and the SphereRoll camera are all found beneath it.
    /// </summary>
    private GameObject m_rootObj = null;

    /// <summary>
    /// Set by the ATTACK reply. PostInit opens the battle result screen while it is true and then
    /// clears it, so the result is shown once per attack.
    /// </summary>
    private bool m_bBattleResult = false;

    private bool bopenCommand = false;

    /// <summary>
    /// Texture loaded in Show and handed to BattleResultUI.Set after an attack.
    /// </summary>
    private Texture2D ui_zi_gx = null;

    /// <summary>
    /// Checked and cleared in the change handler. When true and the player is no longer moving,
    /// descCityid is compared with the city actually reached to choose which message to show.
    /// </summary>
    private bool moved = false;
    private uint descCityid = 0;
    private float rotAngle = 0f;
    private static List<uint> path_id_list = null;

    /// <summary>
    /// Static, so it is shared by the command UI and this screen. Zero means normal display.
    /// PORTAL, RUSH or RETREAT means the player is picking a highlighted city. The OK handlers, the
    /// PORTAL reply and _return set it back to zero.
    /// </summary>
    public static TeamFightCommand.COMMAND specialCmd = 0;
    /// <summary>
    /// Target chosen by addCommands when a portal, rush or retreat target is already known from the
    /// clicked city. Zero makes portalCity, rushCity and retreatCity highlight candidate cities
    /// instead of sending at once.
    /// </summary>
    public static uint dest_city = 0;

    // ui style
    // black
    public static GUIStyle ui_black = new GUIStyle();
    // chengchi
    public static GUIStyle ui_di_chengchi = new GUIStyle();
    public static GUIStyle ui_di_chengchi1 = new GUIStyle();
    public static GUIStyle ui_di_chengchi2 = new GUIStyle();
    private GUIStyle bgStyle = new GUIStyle();
    private GUIStyle ui_zi_qxz = new GUIStyle();
    private GUIStyle ui_xuanzhuanguang = new GUIStyle();
    /// <summary>
    /// Buttons stacked at the bottom right; Show rebuilds this list on every call and puts only the
    /// return button in it.
    /// </summary>
    private List<_ButtonMain> btnRight = new List<_ButtonMain>();
    private GUIStyle ui_bar5 = new GUIStyle();
    private GUIStyle ui_flag1 = new GUIStyle();
    private GUIStyle ui_flag2 = new GUIStyle();

    private GUIStyle ui_bar_qianbi = new GUIStyle();
    private GUIStyle ui_bar_bingli = new GUIStyle();
    private _ButtonStyle btnCharge = new _ButtonStyle();
    private _ButtonStyle btnSaveFormation = new _ButtonStyle();
    private _ButtonStyle btnBattleReport = new _ButtonStyle(); 
    private _ButtonStyle btnAdd = new _ButtonStyle();
    private _ButtonStyle btnSpeedUp = new _ButtonStyle();
    private _ButtonStyle btnFindMe = new _ButtonStyle();
    private GUIStyle ui_bar_zhuangtai = new GUIStyle();
    private string myState = string.Empty;
    private string countdown = string.Empty;
    private _ButtonStyle btnSeeCard = new _ButtonStyle();

    /// <summary>
    /// Holds the laid-out player-state text. drawMyState rebuilds it only when the text returned by
    /// getMyState changes, not every frame.
    /// </summary>
    ScenarioSection ss = new ScenarioSection();

    public static GUIStyle ui_icon_fy = new GUIStyle();
    public static GUIStyle ui_icon_jz = new GUIStyle();
    public static GUIStyle ui_icon_qlbz = new GUIStyle();
    public static GUIStyle ui_icon_qlbz2 = new GUIStyle();
    private GUIStyle ui_bar_zhanju = new GUIStyle();
    private GUIStyle ui_zi_zhanyi = new GUIStyle();
    private GUIStyle ui_wofang_hong = new GUIStyle();
    private GUIStyle ui_wofang_lan = new GUIStyle();
    private GUIStyle ui_difang_hong = new GUIStyle();
    private GUIStyle ui_difang_lan = new GUIStyle();

    /// <summary>
    /// City id to scene script, rebuilt in Show from the map's children. Every arrow, fire and
    /// camera call looks cities up here, so ids missing from the scene are silently skipped.
    /// </summary>
    private Dictionary<uint, TeamFightCityScript> city_obj_dict = new Dictionary<uint, TeamFightCityScript>();
    /// <summary>
    /// User id to the walking model shown for that player. AssetLoaded replaces an entry, and a
    /// move message whose start and next city are the same removes it.
    /// </summary>
    private Dictionary<ulong, GameObject> player_moving_objects = new Dictionary<ulong, GameObject>();

    /// <summary>
    /// City to centre on when the screen is shown; -1 means none. Show falls back to the player's
    /// city when it is negative or unknown, and RollToTargetCity consumes it.
    /// </summary>
    public int rollto_idcity = -1;

    /// <summary>
    /// Five styles filled in Show from textures numbered 1 to 5.
    /// </summary>
    private GUIStyle[] ui_zi_jie = new GUIStyle[5];
    private float speed = 150f;

    private GUIStyle ui_fuhuo = new GUIStyle();
    private _ButtonStyle btnRelive = new _ButtonStyle();

    /// <summary>
    /// Four inactive and four lit buff icons, indexed by buff slot.
    /// </summary>
    private GUIStyle[] buffSty = new GUIStyle[4];
    private GUIStyle[] buffActiveSty = new GUIStyle[4];
    /// <summary>
    /// Six glow frames that cycle behind active buffs; anime_idx picks the current frame.
    /// </summary>
    private GUIStyle[] buffAnimeSty = new GUIStyle[6];
    /// <summary>
    /// Seconds per glow frame, so the six frames loop every 0.6 s.
    /// </summary>
    private float anime_timer = 0.1f;
    private DateTime anime_time = new DateTime();
    private int anime_idx = 0;
    private GUIStyle icon_debuff_1 = new GUIStyle();
    private GUIStyle icon_debuff_2 = new GUIStyle();

    /// <summary>
    /// City id shown in each banner slot, indexed by WARN_TYPE; -1 means the slot is idle and is
    /// not drawn.
    /// </summary>
    private int[] warnid = new int[2];
    /// <summary>
    /// Banner lifetime in seconds. drawWarn measures elapsed time from a literal 4, so both must
    /// agree for the opening phases to start at zero.
    /// </summary>
    private float warn_time = 4f;
    private GUIStyle[] ui_zhanbao = new GUIStyle[2];
    private GUIStyle ui_zhanbao3 = new GUIStyle();
    private GUIStyle ui_zhanbao4 = new GUIStyle();
    private GUIStyle ui_bar_cd = new GUIStyle();
    /// <summary>
    /// End time of each banner; drawWarn derives width and alpha from the time left until it.
    /// </summary>
    private DateTime[] warn_timer = new DateTime[2];
    private float[] warn_width = new float[2];
    private float[] warn_alpha = new float[2];

    /// <summary>
    /// Static flag that PostInit clears the first time it runs.
    /// </summary>
    public static bool showProfile = true;

    public override void Start()
    {
        // Set before base.Start so the base class sees the value during its own startup.
        visible_count = false;

        base.Start();
    }

    void Update()
    {
    }

    public override void Visible()
    {
        base.Visible();
    }

    public override void Hide()
    {
        base.Hide();
    }

    public override void Destroy()
    {
        // The base teardown runs first, then the separately instantiated map is destroyed, because
        // it is not created through the asset lists.
        base.Destroy();

        GameObject.Destroy(m_rootObj);
    }

    /// <summary>
    /// Handler for the return button. With no pick in progress it restores shadows, hides the
    /// screen, forgets the city scripts and loads the previous main level, or "Campaign" when there
    /// is none or it was the login level. During a pick it only cancels the pick.
    /// </summary>
    public void _return()
    {
        if (specialCmd == 0)
        {
            UnityEngine.QualitySettings.shadowDistance = old_shadow_distance;

            Hide();

            city_obj_dict.Clear();

            // Reads the previous UI before SetOldUI overwrites it with this screen's messenger.
            RootMessenger rmg_campaign = BaseAsset.lds.GetOldMainUI();
            BaseAsset.lds.SetOldUI(this.rmg);
            if (rmg_campaign == null || rmg_campaign.LevelID == "Login")
            {
                GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Campaign", this.rmg);
            }
            else
            {
                GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(rmg_campaign.LevelID, this.rmg);
            }

            // Fires the close callback only after the next level has been requested.
            if (OnClose != null)
            {
                OnClose();
            }
        }
        else
        {
            // specialCmd must be cleared first, because updateMyCity returns early while it is
            // set; afterwards the arrow goes back to the player's own city only.
            specialCmd = 0;
            updateMyCity();
        }
    }

    /// <summary>
    /// Binds the command, change and move message ids to this instance's handlers. It then queues
    /// the map, UI bundles, flags, fire and arrow assets, plus one walk model per player already
    /// moving, and starts loading.
    /// </summary>
    public override void PrepareLoading(string id)
    {
        RootUI.m_client.handler_add((ushort)TeamFightToS.TEAM_FIGHT_COMMAND, new tcp_client.delegate_handler(sc_crossteamfight_command_0x642), null);
        RootUI.m_client.handler_add((ushort)TeamFightToS.TEAM_FIGHT_CHANGE, new tcp_client.delegate_handler(sc_crossteamfight_change_0x644), null);
        RootUI.m_client.handler_add((ushort)TeamFightToS.TEAM_FIGHT_MOVE, new tcp_client.delegate_handler(sc_crossteamfight_move_0x646), null);

        AddAsset("ui_main");
        AddAsset("ui_nation");
        AddAsset("teamfight/teamfight_map");
        AddAsset("nation_war/flag_blue");
        AddAsset("nation_war/flag_red");
        AddAsset("nation_war/war_fire");
        AddAsset(green_arrow_asset);

        // Queues a walk model for each player in moving_players so that AssetLoaded can place them
        // once loaded.
        prepareMovingPlayerAsset();

        CollectingStart(true);
    }

    /// <summary>
    /// Runs after loading. It fills every GUI style from the "ui_nation" bundle, resets both banner
    /// slots, indexes the map's city scripts, refreshes colours, fire and arrows, centres the
    /// camera and raises the shadow distance.
    /// </summary>
    protected override void Show()
    {
        AssetBundle assets_nation = BaseAsset.was.GetAsset("ui_nation");

        // The map is created only on the first Show; later calls reuse it, so the city and path
        // components stay the same objects.
        if (m_rootObj == null)
        {
            m_rootObj = BaseAsset.Instantiate_mainAsset("teamfight/teamfight_map") as GameObject;
            m_rootObj.transform.parent = this.transform;
        }

        AssetBundle assets = BaseAsset.was.GetAsset("ui_main");

        ui_zi_qxz.normal.background = assets_nation.Load("ui_zi_qxz") as Texture2D;
        ui_black.normal.background = assets_nation.Load("ui_black") as Texture2D;


        btnRight.Clear();
        // The single right-bar button; 62 is its width and clicking it calls _return.
        btnRight.Add(new _ButtonMain(__BaseUI._texReturn, string.Empty, 62f, __BaseUI._iconMask2, this._return, null));

        ui_xuanzhuanguang.normal.background = assets_nation.Load("ui_xuanzhuanguang") as Texture2D;

        //-----

        ui_fuhuo.normal.background = assets_nation.Load("ui_fuhuo") as Texture2D;

        btnRelive.make(assets_nation, "button_lijiwancheng");

        //-----

        ui_bar5.normal.background = assets_nation.Load("ui_bar5") as Texture2D;

        ui_flag1.normal.background = assets_nation.Load("ui_flag1") as Texture2D;

        ui_flag2.normal.background = assets_nation.Load("ui_flag2") as Texture2D;

        ui_bar_qianbi.normal.background = assets_nation.Load("ui_bar_qianbi") as Texture2D;

        ui_bar_bingli.normal.background = assets_nation.Load("ui_bar_bingli") as Texture2D;

        btnCharge.make(assets_nation, "button_chongzhi");

        btnSaveFormation.make(assets_nation, "button_baocunzhenxing");

        btnBattleReport.make(assets_nation, "button_zhanji");

        btnAdd.make(assets_nation, "button_jia");

        btnSpeedUp.make(assets_nation, "button_jiasu");

        btnFindMe.make(assets_nation, "button_dingwei");

        ui_bar_zhuangtai.normal.background = assets_nation.Load("ui_bar_zhuangtai") as Texture2D;

        btnSeeCard.make(assets_nation, "button_kapai");

        //-----

        ui_bar_zhanju.normal.background = assets_nation.Load("ui_bar_zhanju") as Texture2D;

        // The battle title texture depends on the map id, e.g. idmap 2 loads "ui_zi_zhanyi2".
        ui_zi_zhanyi.normal.background = assets_nation.Load("ui_zi_zhanyi"+Global.teamfight_.idmap) as Texture2D;

        ui_wofang_hong.normal.background = assets_nation.Load("ui_wofang_hong") as Texture2D;

        ui_wofang_lan.normal.background = assets_nation.Load("ui_wofang_lan") as Texture2D;

        ui_difang_hong.normal.background = assets_nation.Load("ui_difang_hong") as Texture2D;

        ui_difang_lan.normal.background = assets_nation.Load("ui_difang_lan") as Texture2D;

        // Names are 1-based: index 0 loads "ui_zi_jie_1" and index 4 loads "ui_zi_jie_5".
        for (int i = 0; i < 5; ++i)
        {
            ui_zi_jie[i] = new GUIStyle();
            ui_zi_jie[i].normal.background = assets_nation.Load("ui_zi_jie_" + (i + 1)) as Texture2D;
        }

        for (int i = 0; i < 4; i++)
        {
            buffSty[i] = new GUIStyle();
            buffSty[i].normal.background = assets_nation.Load("icon_buff_" + (i + 1)) as Texture2D;
            buffActiveSty[i] = new GUIStyle();
            buffActiveSty[i].normal.background = assets_nation.Load("icon_buff_light_" + (i + 1)) as Texture2D;
        }

        for (int i = 0; i < 6; i++)
        {
            buffAnimeSty[i] = new GUIStyle();
            buffAnimeSty[i].normal.background = assets_nation.Load("ui_icon_light" + (i + 1)) as Texture2D;
        }

        icon_debuff_1.normal.background = assets_nation.Load("icon_debuff_1") as Texture2D;

        icon_debuff_2.normal.background = assets_nation.Load("icon_debuff_2") as Texture2D;

        ui_bar_cd.normal.background = assets_nation.Load("ui_bar_cd") as Texture2D;

        ui_di_chengchi.normal.background = assets_nation.Load("ui_di_chengchi") as Texture2D;

        ui_di_chengchi1.normal.background = assets_nation.Load("ui_di_chengchi1") as Texture2D;

        ui_di_chengchi2.normal.background = assets_nation.Load("ui_di_chengchi2") as Texture2D;

        ui_icon_fy.normal.background = assets_nation.Load("ui_icon_fy") as Texture2D;

        ui_icon_jz.normal.background = assets_nation.Load("ui_icon_jz") as Texture2D;

        ui_icon_qlbz.normal.background = assets_nation.Load("ui_icon_qlbz") as Texture2D;

        ui_icon_qlbz2.normal.background = assets_nation.Load("ui_icon_qlbz2") as Texture2D;

        // Clearing warnid here hides any banner left pending from an earlier visit to this screen.
        for (int i = 0; i < 2; ++i)
        {
            warnid[i] = -1;
            warn_width[i] = 0f;
            warn_alpha[i] = 0f;
            ui_zhanbao[i] = new GUIStyle();
            ui_zhanbao[i].normal.background = assets_nation.Load("ui_zhanbao" + (i + 1)) as Texture2D;
        }

        ui_zhanbao3.normal.background = assets_nation.Load("ui_zhanbao3") as Texture2D;

        ui_zhanbao4.normal.background = assets_nation.Load("ui_zhanbao4") as Texture2D;

        ui_zi_gx = assets_nation.Load("ui_zi_gx") as Texture2D;

        // Only children carrying TeamFightCityScript are indexed. If two share an idcity, the
        // later one in the array wins.
        TeamFightCityScript[] city_objs = m_rootObj.GetComponentsInChildren<TeamFightCityScript>();
        city_obj_dict.Clear();
        for (int i = 0; i < city_objs.Length; ++i)
        {
            city_obj_dict[(uint)city_objs[i].idcity] = city_objs[i];
        }

        // Must run after the dictionary is filled, since colour, fire and arrow updates look
        // cities up in it.
        updateCityDisplay();

        // A negative rollto_idcity, or one not present in Global.teamfight_.citys, falls back to
        // the player's current city; the move is instant in both cases.
        if (rollto_idcity < 0 || !Global.teamfight_.citys.ContainsKey((uint)rollto_idcity))
        {
            RollToCity((uint)Global.teamfight_.me.city, true);
        }
        else
        {
            RollToCity((uint)rollto_idcity, true);
        }

        // The old value is kept in a static field so _return can restore it; 200 applies only
        // while this map is open.
        old_shadow_distance = UnityEngine.QualitySettings.shadowDistance;
        UnityEngine.QualitySettings.shadowDistance = 200f;
    }

    /// <summary>
    /// Static, so a saved value survives between instances; 20000 is what _return restores if Show
    /// has never run.
    /// </summary>
    private static float old_shadow_distance = 20000f;

    /// <summary>
    /// Runs after Show. After an attack it disables this screen's messenger and loads the battle
    /// result UI without collecting, then clears the flag.
    /// </summary>
    protected override void PostInit()
    {
        if (showProfile)
        {
            showProfile = false;
        }

        if (m_bBattleResult)
        {
            rmg.ToDisable();
            BaseUI.GetBattleResultUI().PrepareLoading("nocollecting");
            BaseUI.GetBattleResultUI().StartLoading();
            m_bBattleResult = false;
        }
    }

    /// <summary>
    /// Called for each loaded asset. For walk models it looks at every moving player whose model is
    /// not built yet and destroys any object already stored for them. It builds a new one only when
    /// the loaded asset is the one that player needs.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        if (AssetName.StartsWith("char_model/"))
        {
            foreach (Database.TeamFightPlayer player in Global.teamfight_.moving_players.Values)
            {
                if (player.AssetLoaded)
                {
                    continue;
                }

                if (player_moving_objects.ContainsKey(player.iduser))
                {
                    Destroy(player_moving_objects[player.iduser]);
                }

                for (int j = 0; j < char_armyid_list.Length; j++)
                {
                    // armyid 0 matches the first entry. For example, armyid 1002 sits at index 2
                    // of char_armyid_list, so a male player needs "char_model/hero3_walk". The
                    // loop stops at the first match whether or not this asset is the one.
                    if (player.armyid == 0 || char_armyid_list[j] == player.armyid)
                    {
                        if (AssetName == (player.sex ? male_move_asset[j] : female_move_asset[j]))
                        {
                            create_player_moving_object(player, AssetName);
                        }
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// The three arrays are parallel: index j of char_armyid_list selects index j in both
    /// walk-model lists.
    /// </summary>
    private static ushort[] char_armyid_list = new ushort[]{ 1001, 1003, 1002, 1004 };
    private static string[] male_move_asset = new string[]{"char_model/hero1_walk", "char_model/hero2_walk", "char_model/hero3_walk", "char_model/hero4_walk"};
    private static string[] female_move_asset = new string[] { "char_model/heroine1_walk", "char_model/heroine2_walk", "char_model/heroine3_walk", "char_model/heroine4_walk" };
    private static string green_arrow_asset = "campaign/arrow_green";

    /// <summary>
    /// Places a walking model on the map path that links the player's start and next city, starting
    /// at the fraction of the trip already done. Only the first matching path is used.
    /// </summary>
    private void create_player_moving_object(Database.TeamFightPlayer player, string asset_name)
    {
        NationWarPath[] paths = m_rootObj.GetComponentsInChildren<NationWarPath>();
        for (int i = 0; i < paths.Length; i++)
        {
            if (paths[i].isCityIdOK(player.start_city, player.next_city))
            {
                uint path_time = Global.teamfight_.getCity(player.start_city).getNeighborTime(player.next_city);
                // Progress is 1 minus the share of the trip time still left, clamped to 0..1. For
                // example, path_time 60 and 15 remaining gives 1 - 0.25 = 0.75.
                float percent = 1f - Mathf.Clamp01((float)(player.next_city_time - TimeUtil.Now) / (float)path_time);
                GameObject obj = BaseAsset.Instantiate_mainAsset(asset_name) as GameObject;
                if (obj != null)
                {
                    player_moving_objects[player.iduser] = obj;
                    // Only the local player's model gets the green arrow, raised 2 units above it.
                    if (player.iduser == Global.character_.id)
                    {
                        GameObject arrow_obj = BaseAsset.Instantiate_mainAsset(green_arrow_asset) as GameObject;
                        if (arrow_obj != null)
                        {
                            arrow_obj.transform.parent = obj.transform;
                            arrow_obj.transform.localPosition = new Vector3(0f, 2f, 0f);
                        }
                    }
                    // Parenting to the path keeps the model in the path's local space while the
                    // walk behaviour moves it.
                    obj.transform.parent = paths[i].transform;
                    NationWarWalkBehaviour walk = obj.AddComponent<NationWarWalkBehaviour>();
                    // The direction flag is true when the trip starts at the path's idcity0. Speed
                    // is the path's total length divided by the trip time, so the model arrives
                    // when the trip ends.
                    walk.Init(percent, player.start_city == paths[i].idcity0, paths[i].WayPoints.TotalLength / (float)path_time);
                    TeamFightPlayerScript player_scr = obj.AddComponent<TeamFightPlayerScript>();
                    player_scr.SetPlayer(player);
                    // Marks the player so later AssetLoaded calls skip them.
                    player.AssetLoaded = true;
                }
                // Stops after the first matching path even if the model failed to instantiate.
                break;
            }
        }
    }

    /// <summary>
    /// Per-frame drawing. The right bar is always drawn; during a city pick only a hint label
    /// replaces the panels. The preparation countdown is drawn in every mode, and tooltips are
    /// drawn after the group is closed.
    /// </summary>
    protected override void Web_OnGUI()
    {
        __BaseUI.BeginGroup(new Rect(0, 0, Screen.width, Screen.height));
        GUI.depth = UIDepth_Main;

        draw_right_bar();
        if (specialCmd == 0)
        {
            draw_top_bar();

            drawCharacterBar();

            drawMyState();

            drawTeamFightInfos();

            drawBuffs();

            // Each slot is drawn only while it holds a city id; drawWarn clears the slot when its
            // time runs out.
            for (int i = 0; i < 2; ++i)
            {
                if (warnid[i] != -1)
                {
                    drawWarn(warnid[i], (WARN_TYPE)i);
                }
            }
        }
        else
        {
            Label(_rectC(111, 12f, 223f, 24f), string.Empty, ui_zi_qxz);
        }

        if (Global.teamfight_.status == TeamFightStatus.PREPARE)
        {
            int countdown = 0;
            // The countdown stays at zero once prepare_time has passed, so it never goes negative.
            if (Global.teamfight_.prepare_time > TimeUtil.Now)
            {
                countdown = (int)(Global.teamfight_.prepare_time - TimeUtil.Now);
            }
            Label(_rectC(200, 15f, 400f, 30f), "距离战斗开始还有" + Global.getFormatTime(countdown), _textCenter, _clrRed, 20);
        }



        __BaseUI.EndGroup();


        // Drawn outside the screen group so the tooltip is not clipped to it.
        drawTooltips();
    }


    /// <summary>
    /// Shows the tooltip UI with a 500-wide box only when there is tooltip text.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        if (tip != null)
        {
            __BaseUI.GetTooltipUI().ShowTooltipContent(string.Empty, tip, 500, _fontSize);
        }
    }

    /// <summary>
    /// Each button gets a 75x75 group anchored from the bottom right at 83 + count * 62 (0x53 and
    /// 0x3e). With count at 0 the group sits 83 up.
    /// </summary>
    private void draw_right_bar()
    {
        int count = 0;
        foreach (_ButtonMain item in this.btnRight)
        {
            BeginGroup(_rectRB(78f, (float)(0x53 + (count * 0x3e)), 75f, 75f));
            if (item.Button(_rect(8f, 7f, 59f, 59f)))
            {
                count++;
            }
            EndGroup();
        }
    }

    private void draw_top_bar()
    {
        int idx = (int)(Screen.width - 590f * _screenScale) / 70;
        int jdx = 0;
    }



    /// <summary>
    /// Top-left panel: money and gold, charge button, side flag, level, name, soldier bar, courage
    /// count, and the report, save-formation and reform buttons.
    /// </summary>
    private void drawCharacterBar()
    {

        BeginGroup(_rect(0, 0, 317f, 132f));
        Box(_rect(0, 0, 317f, 132f), normalStyle.normal.background);

        Label(_rect(72f, 17f, 175f, 16f), string.Empty, ui_bar_qianbi);
        Label(_rect(80f, 17f, 18f, 16f), string.Empty, _moneyIcon);
        Label(_rect(156f, 17f, 18f, 16f), string.Empty, _goldIcon);

        string mymoney = string.Empty;
        // From 100000 up, money is shown divided by 10000 with string 20387 appended; below that
        // the exact value is shown.
        if (Global.character_.money >= 100000)
        {
            mymoney = Global.character_.money / 10000 + load_str(20387);
        }
        else
        {
            mymoney = Global.character_.money.ToString();
        }

        Label(_rect(100f, 17f, 55f, 16f), mymoney, _textCenter, new Color(1, 1, 0.8f), _fontSize);
        ShadowLabel(_rect(176f, 16f, 65f, 16f), Global.character_.gold.ToString(), _numCenter, _clrYellowDark, _fontSize);

        if (btnCharge.Button(true, _rect(243f, 16f, 45f, 19f), string.Empty))
        {
            VipUI ui = BaseUI.GetRootUI().GetComponent<VipUI>();
            if (MainUI.handle_sub_ui(ui, "vip"))
            {
                ui.MyLoading();
            }
        }

        Label(_rect(27f, 40f, 290f, 92f), string.Empty, ui_bar5);
        // Side 2 shows ui_flag1 and side 3 shows ui_flag2; any other side shows no flag.
        if (Global.teamfight_.me.side == 2)
        {
            Label(_rect(17f, 28f, 104f, 88f), string.Empty, ui_flag1);
        }
        else if (Global.teamfight_.me.side == 3)
        {
            Label(_rect(17f, 28f, 104f, 88f), string.Empty, ui_flag2);
        }

        Label(_rect(111f, 49f, 40f, 20f), load_str(20088, Global.character_.level), _textRight, new Color(1f, 1f, 0.8f), _fontSize);
        Label(_rect(155f, 49f, 100f, 20f), Global.character_.name, _textCenter, _clrYellow, _fontSize);

        float soldier_ratio = 0;
        // A max_soldier of zero keeps the ratio at 0 instead of dividing by zero. For example, 450
        // of 600 gives 0.75: a 92.25-wide green bar out of 123, labelled 75.
        if (Global.teamfight_.me.max_soldier != 0)
        {
            soldier_ratio = (float)Global.teamfight_.me.soldier / (float)Global.teamfight_.me.max_soldier;
        }

        float percent = 123f * soldier_ratio;
        Box(_rect(162f, 72f, percent, 10f), _barGreenTex);
        Label(_rect(160f, 70f, 127f, 14f), string.Empty, ui_bar_bingli);
        OutlinedLabel(_rect(160f, 70f, 127f, 14f), load_str(21239, (int)(soldier_ratio * 100)), _numNCenter, _clrWhite, 12);

        string message_tips = load_str(21003, Global.teamfight_.me.soldier, Global.teamfight_.me.max_soldier, (int)(soldier_ratio * 100f));
        // An empty label over the bar that exists only to carry the soldier tooltip.
        Label(_rect(117f, 70f, 168f, 14f), new GUIContent(string.Empty, message_tips), normalStyle, GUI.color);
        OutlinedLabel(_rect(160f, 90f, 127f, 14f), Global.teamfight_.me.courage_count.ToString(), _numNCenter, _clrYellow, 12);

        if (btnBattleReport.Button(base.IsEnable(), _rect(257, 50, 30, 15f), new GUIContent(string.Empty, load_str(21201))))
        {
            _teamfight_battle_report();
        }

        Database._vip_template vip = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;


        EndGroup();


        // These two buttons sit outside the panel group, below it. The save request has no fields,
        // and its reply goes to sc_crossteamfight_legion_0x645, which re-enables the UI.
        if (btnSaveFormation.Button(base.IsEnable(), _rect(37f, 110, 58f, 16f), new GUIContent(string.Empty)))
        {
            CSCrossTeamFightLegion_0x645 cs645 = new CSCrossTeamFightLegion_0x645();
            RootUI.m_client.Send<CSCrossTeamFightLegion_0x645>((ushort)TeamFightToS.TEAM_FIGHT_LEGION, cs645, sc_crossteamfight_legion_0x645);
        }
        // Opens a confirmation box first; reform receives the choice.
        if (GUI.Button(_rect(37f, 130, 58f, 16f), "重整旗鼓"))
        {
            string message = "你确定要重整旗鼓么?";
            __BaseUI.GetMessageBox().setMessage(string.Empty, message, null, reform, true);
        }
    }

    /// <summary>
    /// On confirmation, sends the REFORM command. The reply handler then replaces the player's data
    /// and sets soldier to 0.
    /// </summary>
    private void reform(bool bOK, object[] objs)
    {
        if (bOK)
        {
            CSCrossTeamFightCommand_0x642 cc642 = new CSCrossTeamFightCommand_0x642();
            cc642.command = (uint)TeamFightCommand.COMMAND.REFORM;
            RootUI.m_client.Send<CSCrossTeamFightCommand_0x642>((ushort)TeamFightToS.TEAM_FIGHT_COMMAND, cc642, sc_crossteamfight_command_0x642);
        }
    }

    /// <summary>
    /// State box below the character panel: the state text centred in a 135-wide area starting at x
    /// 42, an optional countdown, and a find-me button just right of the text. While reviving it
    /// also draws a centred revive panel.
    /// </summary>
    public void drawMyState()
    {
        BeginGroup(_rect(20f, 150f, 213f, 56f));
        Box(_rect(0, 0, 213f, 56f), normalStyle.normal.background);
        Label(_rect(0, 4f, 213f, 47f), string.Empty, ui_bar_zhuangtai);
        // The text is laid out again only when getMyState returns something new, at width
        // parameter 300.
        if (this.myState == null || (this.myState != Global.teamfight_.getMyState()))
        {
            this.myState = Global.teamfight_.getMyState();
            this.ss.setParams(300);
            this.ss.makes_string(this.myState, _textNLeft);
        }

        // Default button position, to the right of the centred text; each branch below recomputes
        // it for its own text height.
        Rect rect4 = _rect(42f + ((135f - this.ss.width) / 2f) + this.ss.width + 5f, 16f, 23f, 23f);
        if (this.ss != null)
        {

            // Moving counts down to dest_city_time, and the states in the next branch count down
            // to status_time. Both clamp at zero and push the text up to make room for the
            // countdown on a second line.
            if (Global.teamfight_.me.status == (byte)Database.TeamFightPlayer.STATUS.MOVING)
            {
                this.ss.draw(_rect(42f + ((135f - this.ss.width) / 2f), 10f, (float)this.ss.width, (float)this.ss.height), __BaseUI._textNLeft);
                int num2 = (int)(Global.teamfight_.me.dest_city_time - TimeUtil.Now);
                if (num2 < 0)
                {
                    num2 = 0;
                }
                countdown = Global.getFormatTime(num2);
                UnityEngine.Vector2 vector2 = _numNLeft.CalcSize(new GUIContent("(" + countdown + ")"));
                Label(_rect(42f + ((135f - vector2.x) / 2f), 29f, vector2.x, vector2.y), "(" + countdown + ")", _numNLeft, _clrRed);
                rect4 = _rect((42f + ((135f - this.ss.width) / 2f)) + this.ss.width + 5f, 6f, 23f, 23f);
            }
            else if (Global.teamfight_.me.status == (byte)Database.TeamFightPlayer.STATUS.RELIVING || Global.teamfight_.me.status == 5 || Global.teamfight_.me.status == 4)
            {
                this.ss.draw(_rect(42f + ((135f - this.ss.width) / 2f), 10f, (float)this.ss.width, (float)this.ss.height), _textNLeft);
                int num3 = (int)(Global.teamfight_.me.status_time - TimeUtil.Now);
                if (num3 < 0)
                {
                    num3 = 0;
                }
                countdown = Global.getFormatTime(num3);
                Vector2 vector3 = _numNLeft.CalcSize(new GUIContent("(" + countdown + ")"));
                Label(_rect(42f + ((135f - vector3.x) / 2f), 29f, vector3.x, vector3.y), "(" + countdown + ")", _numNLeft, _clrRed);
                rect4 = _rect((42f + ((135f - this.ss.width) / 2f)) + this.ss.width + 5f, 6f, 23f, 23f);
            }
            else
            {
                this.ss.draw(_rect(42f + ((135f - this.ss.width) / 2f), (56f - this.ss.height) / 2f, (float)this.ss.width, (float)this.ss.height), _textNLeft);
                rect4 = _rect((42f + ((135f - this.ss.width) / 2f)) + this.ss.width + 5f, 16f, 23f, 23f);
            }
            // While moving, the camera centres on the player's walking model if it exists;
            // otherwise it animates to the player's city.
            if (btnFindMe.Button(base.IsEnable(), rect4, new GUIContent(string.Empty, load_str(20974))))
            {
                if (Global.teamfight_.me.status == (byte)Database.TeamFightPlayer.STATUS.MOVING)
                {
                    SphereRoll roller = m_rootObj.GetComponentInChildren<SphereRoll>();
                    if (roller != null && player_moving_objects.ContainsKey(Global.character_.id))
                    {
                        roller.RollToCenter(player_moving_objects[Global.character_.id].transform.position, false);
                    }
                }
                else
                {
                    RollToCity((uint)Global.teamfight_.me.city);
                }
            }
        }
        EndGroup();


        // fuhuo
        if (Global.teamfight_.me.status == (byte)Database.TeamFightPlayer.STATUS.RELIVING)
        {
            // Revive panel 635x119, horizontally centred and placed 119 above the vertical middle;
            // the timer sits at offset 288,91 inside it.
            Label(_rectCT(317, (Screen.height - 119) / 2 - 119, 635, 119), string.Empty, ui_fuhuo);
            int countdown = (int)(Global.teamfight_.me.status_time - TimeUtil.Now);
            if (countdown < 0)
            {
                countdown = 0;
            }
            Label(_rect((Screen.width - 635) / 2 + 288, (Screen.height - 119) / 2 - 119 + 91, 100f, 13), Global.getFormatTime(countdown), _textNLeft, _clrRed, 13);
        }
    }

    /// <summary>
    /// Top-right scoreboard: city count, base soldiers and resources for side 2 (red) and side 3
    /// (blue).
    /// </summary>
    public void drawTeamFightInfos()
    {
        BeginGroup(_rectR(258f, 25f, 228f, 200f));
        Box(_rect(0, 0, 228f, 200f), normalStyle.normal.background);
        Label(_rect(0, 0, 228f, 76f), string.Empty, ui_bar_zhanju);

        Label(_rect(25f, 0, 99f, 34f), string.Empty,ui_zi_zhanyi);



        // Home bases of sides 2 and 3; their soldier rows are drawn only when the base is
        // non-null.
        Database.TeamFightCity city_red = Global.teamfight_.basecamp_citys[2];
        Database.TeamFightCity city_blue = Global.teamfight_.basecamp_citys[3];

        Rect b_rect = new Rect();
        Rect a_rect = new Rect();
        GUIStyle color_b = null;
        GUIStyle bg_a = null;
        GUIStyle num_a = null;
        GUIStyle num_b = null;

        // The player's own side always takes the left column at x 40 with right-aligned numbers,
        // and the enemy takes x 135. The red column's badge depends on whether the viewer is side
        // 2. For any other side the rects stay empty and the styles null.
        if (Global.teamfight_.me.side == 2)
        {
            b_rect = _rect(135f, 38f, 200f, 80f);
            a_rect = _rect(40f, 38f, 200f, 80f);
            bg_a = ui_wofang_hong;
            color_b = ui_difang_lan;

            num_a = _numRight;
            num_b = _numLeft;
        }
        else if (Global.teamfight_.me.side == 3)
        {
            b_rect = _rect(40f, 38f, 200f, 80f);
            a_rect = _rect(135f, 38f, 200f, 80f);
            bg_a = ui_difang_hong;
            color_b = ui_wofang_lan;

            num_a = _numLeft;
            num_b = _numRight;
        }

        Label(_rect(2f, 55f, 36f, 13f), "城池:", _textLeft, _clrCyan);
        Label(_rect(2f, 70f, 36f, 13f), "兵力:", _textLeft, _clrCyan);
        Label(_rect(2f, 85f, 36f, 13f), "资源:", _textLeft, _clrCyan);

        // Group a always shows side 2 figures in red and group b side 3 figures in blue; only
        // their positions swap.
        BeginGroup(a_rect);
        Label(_rect(15f, 0, 36f, 13f), string.Empty, bg_a);
        Label(_rect(0, 18f, 60f, 13f), Global.teamfight_.getOneSideCity((byte)2).ToString(), num_a, _clrRed, 13);
        if (city_red != null)
        {
            Label(_rect(0, 33f, 60f, 13f), city_red.soldier.ToString(), num_a, _clrRed, 13);
        }
        Label(_rect(0, 48f, 60f, 13f), Global.teamfight_.resource_red_count.ToString(), num_a, _clrRed, 13);    
        EndGroup();

        BeginGroup(b_rect);
        Label(_rect(15f, 0, 36f, 13f), string.Empty, color_b);
        Label(_rect(0, 18f, 60f, 13f), Global.teamfight_.getOneSideCity((byte)3).ToString(), num_b, _clrBlue, 13);    
        if (city_blue != null)
        {
            Label(_rect(0, 33f, 60f, 13f), city_blue.soldier.ToString(), num_b, _clrBlue, 13);
        }
        Label(_rect(0, 48f, 60f, 13f), Global.teamfight_.resource_blue_count.ToString(), num_b, _clrBlue, 13);
        EndGroup();

        EndGroup();
    }

    /// <summary>
    /// Buff strip: courage is always shown, resources are always shown (lit or dim), and the
    /// territory buff only while active. Each slot is 40 px apart.
    /// </summary>
    void drawBuffs()
    {
        BeginGroup(_rectR(221f, 130f, 228f, 34f));
        Box(_rect(0, 0, 228f, 34f), normalStyle.normal.background);

        // animation
        if (System.DateTime.Now >= anime_time)
        {
            anime_idx = (anime_idx + 1) % 6;
            anime_time = System.DateTime.Now.AddSeconds(anime_timer);
        }

        // buff
        int index = 0;
        string msg_tips = "";

        Database._teamfight_buffer template_courage = Global.getTemplate("teamfight_buffer", (uint)TeamFightBuffId.COURAGE_INDEX) as Database._teamfight_buffer;
        int courage_num = Global.teamfight_.me.courage_count;
        // Treated as at least one stack so the tooltip shows one stack's values even with no
        // courage; with courage 3 and rank_attack 5 the tooltip shows 15.
        if (courage_num == 0)
        {
            courage_num = 1;
        }
        msg_tips = string.Format(template_courage.desc, template_courage.rank_attack * courage_num, template_courage.rank_defence * courage_num, template_courage.fixeddamage * courage_num, template_courage.fixedprotection * courage_num);

        // With courage, the glow frame is drawn under the lit icon and the icon is labelled "x"
        // plus the stack count.
        if (Global.teamfight_.me.courage_count > 0)
        {
            Label(_rect(40 * index, 0, 34, 34), string.Empty, buffAnimeSty[anime_idx]);
            Label(_rect(40 * index, 0, 34, 34), new GUIContent("x"+courage_num, _clrQualityStrings[2]+msg_tips), buffActiveSty[0], GUI.color);
        }
        else
        {
            Label(_rect(40 * index, 0, 34, 34), new GUIContent(string.Empty, msg_tips), buffSty[0], GUI.color);
        }
        index++;


        // resources
        Database._teamfight_buffer template_resources = Global.teamfight_.getResourceBuffer();
        // An active resource buffer shows lit with its own text. Otherwise the generic RESOURCE
        // template supplies only the dim tooltip.
        if (template_resources != null)
        {
            msg_tips = template_resources.desc;
            Label(_rect(40 * index, 0, 34, 34), string.Empty, buffAnimeSty[anime_idx]);
            Label(_rect(40 * index, 0, 34, 34), new GUIContent(string.Empty, _clrQualityStrings[2] + msg_tips), buffActiveSty[1], GUI.color);
        }
        else
        {
            template_resources = Global.getTemplate("teamfight_buffer", (uint)TeamFightBuffId.RESOURCE) as Database._teamfight_buffer;
            msg_tips = template_resources.desc;
            Label(_rect(40 * index, 0, 34, 34), new GUIContent(string.Empty, msg_tips), buffSty[1], GUI.color);
        }
        index++;


        // territory
        Database._teamfight_buffer template_city = Global.teamfight_.getCityBuffer();
        // The territory icon takes a slot only while a city buffer is active.
        if (template_city != null)
        {
            msg_tips = template_city.desc;
            Label(_rect(40 * index, 0, 34, 34), string.Empty, buffAnimeSty[anime_idx]);
            Label(_rect(40 * index, 0, 34, 34), new GUIContent(string.Empty, _clrQualityStrings[2] + msg_tips), buffActiveSty[2], GUI.color);
            index++;
        }


        EndGroup();
    }

    /// <summary>
    /// Animates one banner over warn_time seconds, timed by the seconds left until warn_timer.
    /// Widths are doubled pixel sizes, so full width is 322.
    /// </summary>
    void drawWarn(int id, WARN_TYPE t)
    {
        Database.TeamFightCity city = Global.teamfight_.getCity((uint)id);
        // A city that no longer exists frees the slot immediately.
        if (city == null)
        {
            warnid[(int)t] = -1;
            return;
        }

        if (warn_timer[(int)t] >= System.DateTime.Now)
        {
            // open  0 - 0.1s
            TimeSpan ts = warn_timer[(int)t] - System.DateTime.Now;
            // First 0.1 s: width grows 0 to 161 and alpha 0 to 1. For example, with 3.95 s left,
            // 0.05 s has passed, so the width is 80.5 and alpha 0.5.
            if (ts.TotalSeconds >= warn_time - 0.1f)
            {
                float  oftime = 4 - (float)(warn_timer[(int)t] - System.DateTime.Now).TotalSeconds;
                float  percent = (oftime) / 0.1f;
                warn_width[(int)t] = (161f * percent);
                warn_alpha[(int)t] = percent;
            }
            else if (ts.TotalSeconds >= (warn_time - 0.5))
            {
                // show 0.1 - 0.5s
                float  oftime = 4 - (float)(warn_timer[(int)t] - System.DateTime.Now).TotalSeconds - 0.1f;
                float  percent = (oftime)/ 0.4f;
                warn_width[(int)t] = 161f + (161f * percent);
                oftime = 4 - (float)(warn_timer[(int)t] - System.DateTime.Now).TotalSeconds;
                percent = (oftime) / 0.1f;
                warn_alpha[(int)t] = percent;
            }
            else
            {
                TimeSpan ts2 = warn_timer[(int)t] - System.DateTime.Now;
                // Full size until the last 0.5 s, then width and alpha shrink together; with 0.25
                // s left both are at half.
                if (ts2.TotalSeconds >= 0.5)
                {
                    warn_width[(int)t] = 322f;
                    warn_alpha[(int)t] = 1f;
                }
                else
                {
                    // close   0 - 0.5s
                    float  percent = (float)(warn_timer[(int)t] - System.DateTime.Now).TotalSeconds / 0.5f;
                    warn_width[(int)t] = 322f * percent;
                    warn_alpha[(int)t] = percent;
                }
            }
        }
        else
        {
            // Expired banners free the slot and reset their width and alpha.
            warnid[(int)t] = -1;
            warn_width[(int)t] = warn_alpha[(int)t] = 0f;
            return;
        }



        // The win banner sits above the screen centre with a side-2 or side-3 emblem on its left;
        // the lose banner sits below the centre. Both show the city name in red.
        switch (t)
        {
            case WARN_TYPE.win:
                __BaseUI.BeginGroup(__BaseUI._rectCT(80.5f * 2f, (float)((Screen.height - 75) / 2 - 69), warn_width[(int)t], 75f));
                Color bg = GUI.backgroundColor;
                // Fading is done through the background alpha, which is restored before the group
                // closes so later controls are unaffected.
                GUI.backgroundColor = new Color(GUI.backgroundColor.r, GUI.backgroundColor.g, GUI.backgroundColor.b, warn_alpha[(int)t]);

                Label(_rect(0.0f, 19f, 161f * 2f, 22f * 2f), string.Empty, ui_zhanbao[(int)t]);

                Label(_rect(92.5f * 2f, 19f, 39f * 2f, 22f * 2f), city.data.name, __BaseUI._textNCenter, __BaseUI._clrRed, 20);

                if (city.side == 2)
                {
                    Label(_rect(7.5f * 2f, 0f, 44.5f * 2f, 75f), string.Empty, ui_zhanbao3);
                }
                else if (city.side == 3)
                {
                    Label(_rect(7.5f * 2f, 0f, 44.5f * 2f, 75f), string.Empty, ui_zhanbao4);
                }

                GUI.backgroundColor = bg;
                __BaseUI.EndGroup();
                break;
            case WARN_TYPE.lose:
                __BaseUI.BeginGroup(__BaseUI._rectCT(80.5f * 2f, (float)((Screen.height - 44) / 2 + (25 * 2)), warn_width[(int)t], 44f));
                Color bg1 = GUI.backgroundColor;
                GUI.backgroundColor = new Color(GUI.backgroundColor.r, GUI.backgroundColor.g, GUI.backgroundColor.b, warn_alpha[(int)t]);

                Label(_rect(0, 0, 161f * 2f, 22f * 2f), string.Empty, ui_zhanbao[(int)t]);

                Label(_rect(42.5f * 2f, 0f, 39f * 2f, 22f * 2f), city.data.name, __BaseUI._textNCenter, __BaseUI._clrRed, 20);

                GUI.backgroundColor = bg1;
                __BaseUI.EndGroup();
                break;
        }
    }
    /// <summary>
    /// Finds the command UI component on the scene object "TeamFight/TeamFightUI".
    /// </summary>
    public static TeamFightCommandUI GetCommandUI()
    {
        return GameObject.Find("TeamFight/TeamFightUI").GetComponent<TeamFightCommandUI>();
    }

    /// <summary>
    /// Builds the command buttons for a clicked city and opens the command UI. Only the first
    /// matching case applies: king battle, moving and reviving open an empty list; another city
    /// offers move and maybe portal or rush/retreat; the player's own city offers actions by city
    /// type; a contested city offers combat actions.
    /// </summary>
    public static void addCommands(uint idcity)
    {
        Database.TeamFightCity city = Global.teamfight_.getCity(idcity);
        if (city == null)
        {
            return;
        }
        // Reset on every call so a target from a previously clicked city is never reused.
        dest_city = 0;
        if (Global.teamfight_.team_status == TeamFightStatus.BATTLE_KING || Global.teamfight_.team_status == TeamFightStatus.BATTLE_KING_END)
        {
            TeamFightCommandUI ui = GetCommandUI();
            ui.commands.Clear();
            ui.gold_commands.Clear();
            ui.MyLoading(city.idcity);
        }
        else if (Global.teamfight_.me.status == (byte)Database.TeamFightPlayer.STATUS.MOVING)
        {
            TeamFightCommandUI ui = GetCommandUI();
            ui.commands.Clear();
            ui.gold_commands.Clear();
            ui.MyLoading(city.idcity);
        }
        else if (Global.teamfight_.me.status == (byte)Database.TeamFightPlayer.STATUS.RELIVING)
        {
            TeamFightCommandUI ui = GetCommandUI();
            ui.commands.Clear();
            ui.gold_commands.Clear();
            ui.MyLoading(city.idcity);
        }
        else if (Global.teamfight_.me.city != city.idcity)
        {
            TeamFightCommandUI ui = GetCommandUI();
            ui.commands.Clear();
            ui.gold_commands.Clear();
            ui.commands.Add(TeamFightCommand.COMMAND.MOVE);
            // The player's current city is looked up by key, so it is expected to be in citys.
            Database.TeamFightCity my_city = Global.teamfight_.citys[(uint)Global.teamfight_.me.city];
            // teleport
            if (city.data.type == 6 && city.side == Global.teamfight_.me.side && my_city.data.type == 6)
            {
                ui.commands.Add(TeamFightCommand.COMMAND.PORTAL);
                dest_city = city.idcity;
            }

            // urgent rush
            if (my_city.isbattle && my_city.isNeighbor(city.idcity))
            {
                if (city.side != Global.teamfight_.me.side)
                {
                    // rush
                    ui.commands.Add(TeamFightCommand.COMMAND.RUSH);
                }
                else
                {
                    // retreat
                    ui.commands.Add(TeamFightCommand.COMMAND.RETREAT);
                }
                dest_city = city.idcity;
            }

            ui.MyLoading(city.idcity);
            List<uint> path = null;
            // The found path is prefixed with the current city so drawPath gets consecutive pairs.
            // For example, standing at 3 with path [5, 8] gives [3, 5, 8], which draws 3 to 5 and
            // 5 to 8.
            if (Global.teamfight_.findPath((uint)Global.teamfight_.me.city, city.idcity, ref path))
            {
                List<uint> path2 = new List<uint>();
                path2.Add((uint)Global.teamfight_.me.city);
                path2.AddRange(path);
                // Static method, so the screen instance is found by its scene path to draw the
                // route.
                TeamFightUI ui2 = GameObject.Find("/TeamFight/TeamFightUI").GetComponent<TeamFightUI>();
                ui2.drawPath(path2);
            }
        }
        else if (Global.teamfight_.me.side == city.side)
        {
            TeamFightCommandUI ui = GetCommandUI();
            ui.commands.Clear();
            ui.gold_commands.Clear();
            // Own-side city under the player: PORTAL for type 6 and RUSH while a battle is on.
            // Then one of MINE for type 4, SMITH for type 5, or ATTACK when enemy players are
            // listed for the player's side.
            if (city.data.type == 6)
            {
                ui.commands.Add(TeamFightCommand.COMMAND.PORTAL);
            }
            if (city.isbattle)
            {
                ui.commands.Add(TeamFightCommand.COMMAND.RUSH);
            }
            if (city.data.type == 4)
            {
                ui.commands.Add(TeamFightCommand.COMMAND.MINE);
            }
            else if (city.data.type == 5)
            {
                ui.commands.Add(TeamFightCommand.COMMAND.SMITH);
            }
            else if ((Global.teamfight_.me.side == 3 && city.red_players.Count > 0) || (Global.teamfight_.me.side == 2 && city.blue_players.Count > 0))
            {
                ui.commands.Add(TeamFightCommand.COMMAND.ATTACK);
            }
            ui.MyLoading(city.idcity);
        }
        else
        {
            TeamFightCommandUI ui = GetCommandUI();
            ui.commands.Clear();
            ui.gold_commands.Clear();
            ui.commands.Add(TeamFightCommand.COMMAND.RUSH);
            ui.commands.Add(TeamFightCommand.COMMAND.RETREAT);
            // Enemy city under the player: RUSH and RETREAT are always offered. ATTACK is offered
            // for type 1 or when enemy units are counted; otherwise OCCUPY is offered unless the
            // city is type 2.
            if (city.data.type == 1)
            {
                ui.commands.Add(TeamFightCommand.COMMAND.ATTACK);
            }
            else if ((Global.teamfight_.me.side == 3 && city.red_count > 0) || (Global.teamfight_.me.side == 2 && city.blue_count > 0))
            {
                ui.commands.Add(TeamFightCommand.COMMAND.ATTACK);
            }
            else if (city.data.type != 2)
            {
                ui.commands.Add(TeamFightCommand.COMMAND.OCCUPY);
            }
            ui.MyLoading(city.idcity);
        }
    }

    /// <summary>
    /// Asks for confirmation before a portal to the city; the target must be on the player's side,
    /// not the current city, and type 6. Any other case shows message 21225.
    /// </summary>
    public void goPortal(uint idcity)
    {
        Database.TeamFightCity city = Global.teamfight_.getCity(idcity);
        if (Global.teamfight_.me.side == city.side && Global.teamfight_.me.city != city.idcity && city.data.type == 6)
        {
            string msg_tips = load_str(21223, new object[] { city.data.name });
            // The city id rides along as objs[0] and comes back to PortalOK.
            __BaseUI.GetMessageBox().setMessage(string.Empty, msg_tips, rmg, PortalOK, true, new object[] { idcity });
        }
        else
        {
            __BaseUI.GetMessageBox().setMessage(string.Empty, load_str(21225), rmg);
        }
    }

    /// <summary>
    /// On OK it closes the sub UI, sends a PORTAL command for the city from objs (0 when objs is
    /// null) with no reply callback, and ends any city pick.
    /// </summary>
    private void PortalOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            uint idcity = 0;
            if (objs != null)
            {
                // The element is unboxed as uint, so callers must box a uint; dest_city and the
                // idcity parameter both are.
                idcity = (uint)objs[0];
            }
            MainUI.SetSubUI(null);
            CSCrossTeamFightCommand_0x642 cc642 = new CSCrossTeamFightCommand_0x642();
            cc642.command = (uint)TeamFightCommand.COMMAND.PORTAL;
            cc642.idcity = idcity;
            RootUI.m_client.Send<CSCrossTeamFightCommand_0x642>((ushort)TeamFightToS.TEAM_FIGHT_COMMAND, cc642, null);
            specialCmd = 0;
        }
    }

    /// <summary>
    /// Same confirmation flow for RUSH; the only check is that the target is not the player's
    /// current city.
    /// </summary>
    public void goRush(uint idcity)
    {
        Database.TeamFightCity city = Global.teamfight_.getCity(idcity);
        if (Global.teamfight_.me.city != city.idcity)
        {
            string msg_tips = load_str(21223, new object[] { city.data.name });
            __BaseUI.GetMessageBox().setMessage(string.Empty, msg_tips, rmg, RushOK, true, new object[] { idcity });
        }
        else
        {
            __BaseUI.GetMessageBox().setMessage(string.Empty, load_str(21225), rmg);
        }
    }

    /// <summary>
    /// Sends RUSH for the city in objs[0] after confirmation, closes the sub UI and ends any city
    /// pick.
    /// </summary>
    private void RushOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            uint idcity = 0;
            if (objs != null)
            {
                idcity = (uint)objs[0];
            }
            MainUI.SetSubUI(null);
            CSCrossTeamFightCommand_0x642 cc642 = new CSCrossTeamFightCommand_0x642();
            cc642.command = (uint)TeamFightCommand.COMMAND.RUSH;
            cc642.idcity = idcity;
            RootUI.m_client.Send<CSCrossTeamFightCommand_0x642>((ushort)TeamFightToS.TEAM_FIGHT_COMMAND, cc642, null);
            specialCmd = 0;
        }
    }

    /// <summary>
    /// Confirmation flow for RETREAT; the target must be on the player's side and not the current
    /// city.
    /// </summary>
    public void goRetreat(uint idcity)
    {
        Database.TeamFightCity city = Global.teamfight_.getCity(idcity);
        if (Global.teamfight_.me.side == city.side && Global.teamfight_.me.city != city.idcity)
        {
            string msg_tips = load_str(21223, new object[] { city.data.name });
            __BaseUI.GetMessageBox().setMessage(string.Empty, msg_tips, rmg, RetreatOK, true, new object[] { idcity });
        }
        else
        {
            __BaseUI.GetMessageBox().setMessage(string.Empty, load_str(21225), rmg);
        }
    }

    /// <summary>
    /// Sends RETREAT for the city in objs[0] after confirmation, closes the sub UI and ends any
    /// city pick.
    /// </summary>
    private void RetreatOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            uint idcity = 0;
            if (objs != null)
            {
                idcity = (uint)objs[0];
            }
            MainUI.SetSubUI(null);
            CSCrossTeamFightCommand_0x642 cc642 = new CSCrossTeamFightCommand_0x642();
            cc642.command = (uint)TeamFightCommand.COMMAND.RETREAT;
            cc642.idcity = idcity;
            RootUI.m_client.Send<CSCrossTeamFightCommand_0x642>((ushort)TeamFightToS.TEAM_FIGHT_COMMAND, cc642, null);
            specialCmd = 0;
        }
    }

    /// <summary>
    /// Clears every drawn path, then for each consecutive city pair draws the first map path
    /// joining them. A list of fewer than two cities draws nothing.
    /// </summary>
    public void drawPath(List<uint> path)
    {
        NationWarPath[] paths = GetComponentsInChildren<NationWarPath>();
        for (int i = 0; i < paths.Length; ++i)
        {
            paths[i].StopDraw();
        }
        for (int i = 0; i < path.Count - 1; ++i)
        {
            for (int j = 0; j < paths.Length; ++j)
            {
                NationWarPath p = paths[j];
                if (p.isCityIdOK(path[i], path[i + 1]))
                {
                    // The flag is true when the segment runs from the path's idcity1 end, which
                    // gives the drawing direction.
                    p.StartDraw(path[i] == p.idcity1);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Stops drawing every path under this object.
    /// </summary>
    public void stopDrawPath()
    {
        NationWarPath[] paths = GetComponentsInChildren<NationWarPath>();
        for (int i = 0; i < paths.Length; ++i)
        {
            paths[i].StopDraw();
        }
    }

    /// <summary>
    /// Centres instantly on rollto_idcity once and then resets it to -1, so later calls do nothing
    /// until it is set again.
    /// </summary>
    public void RollToTargetCity()
    {
        if (this.rollto_idcity >= 0)
        {
            RollToCity((uint)this.rollto_idcity, true);
        }

        this.rollto_idcity = -1;
    }

    /// <summary>
    /// Does nothing without a SphereRoll under the map or without a scene script for the city.
    /// </summary>
    public void RollToCity(uint idcity, bool instant)
    {
        SphereRoll roller = m_rootObj.GetComponentInChildren<SphereRoll>();
        if ((roller != null) && city_obj_dict.ContainsKey(idcity))
        {
            roller.RollToCenter(city_obj_dict[idcity].transform.position, instant);
        }
    }

    /// <summary>
    /// Animated version used for player-triggered moves.
    /// </summary>
    private void RollToCity(uint idcity)
    {
        RollToCity(idcity, false);
    }

    /// <summary>
    /// Refreshes colour and fire for every indexed city, then the own-city arrow.
    /// </summary>
    private void updateCityDisplay()
    {
        foreach (int idx in city_obj_dict.Keys)
        {
            updateCityColor((uint)idx);
            updateCityFire((uint)idx);
        }
        updateMyCity();
    }

    /// <summary>
    /// Portal step. A known dest_city is sent straight away through PortalOK with no dialog.
    /// Otherwise every other own-side type 6 city gets an arrow and pick mode starts. With no
    /// candidate, a message is shown and the arrows are reset.
    /// </summary>
    public void portalCity()
    {
        if (dest_city == 0)
        {
            bool exist = false;
            foreach (TeamFightCityScript city_script in city_obj_dict.Values)
            {
                Database.TeamFightCity city = Global.teamfight_.getCity((uint)city_script.idcity);
                if (Global.teamfight_.me.side == city.side && Global.teamfight_.me.city != city.idcity && city.data.type == 6)
                {
                    city_script.AddArrow(green_arrow_asset);
                    exist = true;
                }
                else
                {
                    city_script.RemArrow();
                }
            }
            if (!exist)
            {
                __BaseUI.GetMessageBox().setMessage(string.Empty, "没有可以传送的渡口", null);
                // specialCmd is still zero here, so updateMyCity puts the arrow back on the
                // player's city.
                updateMyCity();  
            }
            else
            {
                // Set after the arrows are placed; from now on updateMyCity leaves them alone
                // until the pick ends.
                specialCmd = TeamFightCommand.COMMAND.PORTAL;
            }
        }
        else
        {
            PortalOK(true, new object[] { dest_city });
        }
    }

    /// <summary>
    /// Rush step: the candidates are enemy-side cities adjacent to the player's city, otherwise it
    /// follows the portalCity flow.
    /// </summary>
    public void rushCity()
    {
        if (dest_city == 0)
        {
            bool exist = false;
            foreach (TeamFightCityScript city_script in city_obj_dict.Values)
            {
                Database.TeamFightCity city = Global.teamfight_.getCity((uint)city_script.idcity);
                if (Global.teamfight_.me.side != city.side && city.isNeighbor((uint)Global.teamfight_.me.city))
                {
                    city_script.AddArrow(green_arrow_asset);
                    exist = true;
                }
                else
                {
                    city_script.RemArrow();
                }
            }
            if (!exist)
            {
                __BaseUI.GetMessageBox().setMessage(string.Empty, "不可突击", null);
                updateMyCity(); 
            }
            else
            {
                specialCmd = TeamFightCommand.COMMAND.RUSH;
            }
        }
        else
        {
            RushOK(true, new object[] { dest_city });
        }
    }

    /// <summary>
    /// Retreat step: the candidates are own-side cities adjacent to the player's city, otherwise it
    /// follows the portalCity flow.
    /// </summary>
    public void retreatCity()
    {
        if (dest_city == 0)
        {
            bool exist = false;
            foreach (TeamFightCityScript city_script in city_obj_dict.Values)
            {
                Database.TeamFightCity city = Global.teamfight_.getCity((uint)city_script.idcity);
                if (Global.teamfight_.me.side == city.side && city.isNeighbor((uint)Global.teamfight_.me.city))
                {
                    city_script.AddArrow(green_arrow_asset);
                    exist = true;
                }
                else
                {
                    city_script.RemArrow();
                }
            }
            if (!exist)
            {
                __BaseUI.GetMessageBox().setMessage(string.Empty, "无法撤退", null);
                updateMyCity(); 
            }
            else
            {
                specialCmd = TeamFightCommand.COMMAND.RETREAT;
            }
        }
        else
        {
            RetreatOK(true, new object[] { dest_city });
        }
    }

    /// <summary>
    /// Adds or removes the green arrow on every indexed city.
    /// </summary>
    private void showArrowAllCity(bool show_arrow)
    {
        foreach (TeamFightCityScript city_script in city_obj_dict.Values)
        {
            if (show_arrow)
            {
                city_script.AddArrow(green_arrow_asset);
            }
            else
            {
                city_script.RemArrow();
            }
        }
    }

    /// <summary>
    /// Outside pick mode, the arrow marks only the player's city, and no city while the player is
    /// moving.
    /// </summary>
    private void updateMyCity()
    {
        if (specialCmd != 0)
        {
            return;
        }
        foreach (TeamFightCityScript city_script in city_obj_dict.Values)
        {
            if (Global.teamfight_.me.status != (byte)Database.TeamFightPlayer.STATUS.MOVING &&
                city_script.idcity == Global.teamfight_.me.city)
            {
                city_script.AddArrow(green_arrow_asset);
            }
            else
            {
                city_script.RemArrow();
            }
        }
    }

    /// <summary>
    /// Cities missing from either the data or the scene are skipped; battle adds fire, peace
    /// removes it.
    /// </summary>
    private void updateCityFire(uint idcity)
    {
        if (Global.teamfight_.citys.ContainsKey(idcity) && city_obj_dict.ContainsKey(idcity))
        {
            if (Global.teamfight_.citys[idcity].isbattle)
            {
                city_obj_dict[idcity].AddFire();
            }
            else
            {
                city_obj_dict[idcity].RemFire();
            }
        }
    }

    /// <summary>
    /// Pushes the city's side to the profile component and refreshes its colours, only while that
    /// component exists and is enabled.
    /// </summary>
    private void updateCityColor(uint idcity)
    {
        if (Global.teamfight_.citys.ContainsKey(idcity))
        {
            Database.TeamFightCity city = Global.teamfight_.citys[idcity];
            TeamFightProfileUI gameProfile = base.GetComponent<TeamFightProfileUI>();
            if ((gameProfile != null) && gameProfile.enabled)
            {
                gameProfile.SetCitySide(idcity, city.side);
                gameProfile.RefreshColor();
            }
        }
    }

    /// <summary>
    /// Queues a walk model for each player in moving_players.
    /// </summary>
    private void prepareMovingPlayerAsset()
    {
        foreach (Database.TeamFightPlayer player in Global.teamfight_.moving_players.Values)
        {
            prepareOnePlayerAsset(player);
        }
    }

    /// <summary>
    /// Uses the same army-id rule as AssetLoaded, so the queued name is exactly the one AssetLoaded
    /// looks for.
    /// </summary>
    private void prepareOnePlayerAsset(Database.TeamFightPlayer player)
    {
        for (int j = 0; j < char_armyid_list.Length; j++)
        {
            if (player.armyid == 0 || char_armyid_list[j] == player.armyid)
            {
                AddAssetSub(player.sex ? male_move_asset[j] : female_move_asset[j]);
                break;
            }
        }
    }


    /// <summary>
    /// Opens the battle report screen as a sub UI when MainUI accepts it.
    /// </summary>
    public void _teamfight_battle_report()
    {
        TeamFightBattltReportUI tfUI = base.GetComponent<TeamFightBattltReportUI>();
        if (MainUI.handle_sub_ui(tfUI, null))
        {
            tfUI.MyLoading();
        }
    }

    //---------------------------------------------------------------------
    // for proto

    public static void sc_crossteamfight_0x64F(MemoryStream stream, object arg)
    {
        // Static handler for the schedule message; a null stream changes nothing.
        if (stream == null)
        {
            return;
        }

        SCCrossTeamFight_0x64F sc64F = JSProtoBuf.Serializer.Deserialize<SCCrossTeamFight_0x64F>(stream);
        Global.teamfight_.status = sc64F.status;
        Global.teamfight_.start_time = sc64F.start_time;
        Global.teamfight_.sign_time = sc64F.sign_time;
        Global.teamfight_.prepare_time = sc64F.prepare_time;
        Global.teamfight_.result_time = sc64F.result_time;
        // A reported sign-up sets issign; a missing one clears it only during SIGN status, so
        // other statuses keep the earlier value.
        if (sc64F.issign)
        {
            Global.teamfight_.issign = true;
        }
        else if (Global.teamfight_.status == TeamFightStatus.SIGN)
        {
            Global.teamfight_.issign = false;
        }

        // Once preparation starts, a visible sign-up screen is disabled and an enter request is
        // sent. Its EnableAll is passed as the argument so the enter handler can re-enable it on
        // failure.
        if (Global.teamfight_.status == TeamFightStatus.PREPARE)
        {
            TeamFightSignUI my_signUI = GameObject.Find("Root/RootUI").GetComponent<TeamFightSignUI>();
            if (my_signUI != null && my_signUI.IsVisible())
            {
                my_signUI.DisableAll();
                CSCrossTeamFightEnter_0x641 cc641 = new CSCrossTeamFightEnter_0x641();
                RootUI.m_client.Send<CSCrossTeamFightEnter_0x641>((ushort)TeamFightToS.TEAM_FIGHT_ENTER, cc641, sc_crossteamfight_enter_0x641, new __BaseUI.delegate_OnClose(my_signUI.EnableAll));
            }
        }
    }

    /// <summary>
    /// infos holds a second serialized TeamFight, so the message is decoded in two steps before
    /// being stored.
    /// </summary>
    public static void sc_crossteamfight_info_0x640(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }

        SCCrossTeamFightInfo_0x640 sc640 = JSProtoBuf.Serializer.Deserialize<SCCrossTeamFightInfo_0x640>(stream);
        MemoryStream stream2 = new MemoryStream(sc640.infos);
        game.net.data.StoC.TeamFight teamFight = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.TeamFight>(stream2);
        Global.teamfight_.setTeamFight(teamFight);
    }

    public static void sc_crossteamsign_0x651(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }

        SCCrossTeamFightSign_0x651 sc651 = JSProtoBuf.Serializer.Deserialize<SCCrossTeamFightSign_0x651>(stream);
        // Codes 1 and 9 both mark the player as signed up; 8, 10 and 2 show messages; any other
        // code is ignored.
        if (sc651.result == 1)
        {
            // success
            Global.teamfight_.issign = true;
        }
        else if (sc651.result == 9)
        {
            // already
            Global.teamfight_.issign = true;
        }
        else if (sc651.result == 8)
        {
            __BaseUI.GetMessageBox().setMessage(string.Empty, "未到报名时间", null);
        }
        else if (sc651.result == 10)
        {
            // lost
            __BaseUI.GetMessageBox().setMessage(string.Empty, "未连接到中心服务器", null);
        }
        else if (sc651.result == 2)
        {
            __BaseUI.GetMessageBox().setMessage(string.Empty, "报名失败", null);
        }
    }

    /// <summary>
    /// Stores the overall team fight status and winning side.
    /// </summary>
    public static void sc_crossteamfightstatus_0x649(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }

        SCCrossTeamFightStatus_0x649 sc649 = JSProtoBuf.Serializer.Deserialize<SCCrossTeamFightStatus_0x649>(stream);
        Global.teamfight_.team_status = sc649.status;
        Global.teamfight_.win_side = sc649.win_side;
    }

    /// <summary>
    /// Enter reply. Success replaces the player, cities, reports, moving players and fight data,
    /// then enters the team fight. Failure, or a null stream, calls the re-enable callback from
    /// arg.
    /// </summary>
    public static void sc_crossteamfight_enter_0x641(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            if (arg != null)
            {
                (arg as __BaseUI.delegate_OnClose)();
            }
            return;
        }

        SCCrossTeamFightEnter_0x641 sc641 = JSProtoBuf.Serializer.Deserialize<SCCrossTeamFightEnter_0x641>(stream);
        if (sc641.result == 1)
        {
            MemoryStream stream2 = new MemoryStream(sc641.me);
            game.net.data.StoC.TeamFightMe player = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.TeamFightMe>(stream2);
            Global.teamfight_.SetME(player.me);
            Global.teamfight_.me.soldier = player.soldier;
            Global.teamfight_.me.max_soldier = player.max_soldier;

            // Cities, reports and moving players are cleared before refilling, so the snapshot
            // fully replaces earlier state even when a list is absent.
            Global.teamfight_.citys.Clear();
            if (player.citys != null)
            {
                foreach (game.net.data.StoC.TeamFightCity city in player.citys.citys)
                {
                    Global.teamfight_.addCity(city);
                }
            }

            Global.teamfight_.reports.Clear();
            if (player.reports != null)
            {
                foreach (game.net.data.StoC.TeamFightReport report in player.reports.reports)
                {
                    Global.teamfight_.addReport(report);
                }

                // Newest report first; reports with equal times compare as 0, and List.Sort does
                // not keep their order.
                Global.teamfight_.reports.Sort(delegate(Database.TeamFightReport a, Database.TeamFightReport b)
                {
                    if (b.time != a.time)
                    {
                        return b.time.CompareTo(a.time);
                    }
                    else
                    {
                        return 0;
                    }
                }
                );
            }

            Global.teamfight_.moving_players.Clear();
            if (player.moving_players != null)
            {
                foreach (game.net.data.StoC.TeamFightPlayer moving_player in player.moving_players.players)
                {
                    Global.teamfight_.addMovingPlayer(moving_player);
                }
            }

            if (player.team_fight != null)
            {
                Global.teamfight_.setTeamFight(player.team_fight);
            }
        }
        else
        {
            if (sc641.result == 11)
            {
                __BaseUI.GetMessageBox().setMessage(string.Empty, "未报名", null);
            }
            else if (sc641.result == 7)
            {
                __BaseUI.GetMessageBox().setMessage(string.Empty, "未连接跨服", null);
            }
            if (arg != null)
            {
                (arg as __BaseUI.delegate_OnClose)();
            }
            return;
        }

        // Reached only on success, after all state has been stored.
        BaseUI.GetRootUI().teamfight_enter();
    }

    /// <summary>
    /// Replaces a known city's unit counts and player lists from a successful reply; unknown cities
    /// and failed results are ignored.
    /// </summary>
    public static void sc_crossteamfight_cityinfo_0x64D(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }

        SCCrossTeamFightCityInfo_0x64D sc64D = JSProtoBuf.Serializer.Deserialize<SCCrossTeamFightCityInfo_0x64D>(stream);
        if (sc64D.result == 1)
        {
            Database.TeamFightCity city = Global.teamfight_.getCity(sc64D.idcity);
            if (city != null)
            {
                // Both lists are emptied before decoding, so a side whose payload is null ends up
                // empty rather than stale.
                city.blue_players.Clear();
                city.red_players.Clear();

                city.blue_count = sc64D.blue_count;
                city.red_count = sc64D.red_count;

                if (sc64D.blue_players != null)
                {
                    MemoryStream stream2 = new MemoryStream(sc64D.blue_players);
                    TeamFightPlayers tfPlayers = JSProtoBuf.Serializer.Deserialize<TeamFightPlayers>(stream2);
                    foreach (game.net.data.StoC.TeamFightPlayer player in tfPlayers.players)
                    {
                        city.blue_players.Add(new Database.TeamFightPlayer(player));
                    }
                }

                if (sc64D.red_players != null)
                {
                    MemoryStream stream2 = new MemoryStream(sc64D.red_players);
                    TeamFightPlayers tfPlayers = JSProtoBuf.Serializer.Deserialize<TeamFightPlayers>(stream2);
                    foreach (game.net.data.StoC.TeamFightPlayer player in tfPlayers.players)
                    {
                        city.red_players.Add(new Database.TeamFightPlayer(player));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Reply to this screen's commands. A null stream only re-enables the UI. On success it applies
    /// the effect of the command. On failure it re-enables the UI and shows messages for codes 13
    /// to 15. The own-city arrow is refreshed in every case except the null stream.
    /// </summary>
    public void sc_crossteamfight_command_0x642(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            EnableAll();
            return;
        }
        SCCrossTeamFightCommand_0x642 sc642 = JSProtoBuf.Serializer.Deserialize<SCCrossTeamFightCommand_0x642>(stream);
        if (sc642.result == 1)
        {
            MemoryStream stream2 = new MemoryStream(sc642.cmd_msg);
            TeamFightCommand cmd_msg = JSProtoBuf.Serializer.Deserialize<TeamFightCommand>(stream2);
            if (sc642.command == (uint)TeamFightCommand.COMMAND.MOVE)
            {
                // move
                Global.teamfight_.me.status = (byte)Database.TeamFightPlayer.STATUS.MOVING;
                Global.teamfight_.SetME(cmd_msg.me);
            }
            else if (sc642.command == (uint)TeamFightCommand.COMMAND.ATTACK)
            {
                // attack
                BaseAsset.lds.Visible_sub();
                DisableAll();
                Global.teamfight_.addReport(cmd_msg.report);
                if (cmd_msg.me != null)
                {
                    Global.teamfight_.SetME(cmd_msg.me);
                    Global.teamfight_.me.soldier = cmd_msg.soldier;
                    Global.teamfight_.me.max_soldier = cmd_msg.max_soldier;
                }

                BattleUI battleUI = BaseUI.GetBattleUI();
                battleUI.setPrevUI(this.rmg);
                battleUI.setReport(cmd_msg.battle_report, false, false, this, false);
                battleUI.SetResultFunc(battleUI.GetComponent<BattleTeamFightResultUI>().PrepareOpen);
                battleUI.ViewType = enumBattleViewType.viewDefault;

                BaseUI.GetRootUI().battle_enter(false);

                BaseAsset.lds.SetBattling(true);

                List<_Treasure> loots = new List<_Treasure>();
                this.m_bBattleResult = true;
                BattleResultUI battleResultUI = BaseUI.GetBattleResultUI();
                string tips = string.Empty;
                // The killed and not-killed outcomes use different message strings, both built
                // from the defender's name.
                if (cmd_msg.iskill)
                {
                    tips = load_str(21228, battleUI.getDefenderName());
                }
                else
                {
                    tips = load_str(21229, battleUI.getDefenderName(), battleUI.getDefenderName());
                }

                battleResultUI.Set(this.rmg, battleUI.getDefenderName(), string.Empty, battleUI.getBattleLevel(), 0, loots, null, ui_zi_gx, tips, new Vector2(211f, 37f),true);
            }
            else if (sc642.command == (uint)TeamFightCommand.COMMAND.REFORM)
            {
                if (cmd_msg.me != null)
                {
                    Global.teamfight_.SetME(cmd_msg.me);
                    // After a reform the player's soldier count is set to zero.
                    Global.teamfight_.me.soldier = 0;
                }
            }
            else if (sc642.command == (uint)TeamFightCommand.COMMAND.PORTAL)
            {
                Global.teamfight_.SetME(cmd_msg.me);
                specialCmd = 0;
            }
            else if (sc642.command == (uint)TeamFightCommand.COMMAND.OCCUPY)
            {
                // Status 5 and its end time give drawMyState a countdown for occupying.
                Global.teamfight_.me.status = 5;
                Global.teamfight_.me.status_time = cmd_msg.status_time;
            }
            else if (sc642.command == (uint)TeamFightCommand.COMMAND.RUSH)
            {
            }
            else if (sc642.command == (uint)TeamFightCommand.COMMAND.RETREAT)
            {
            }
            else if (sc642.command == (uint)TeamFightCommand.COMMAND.MINE)
            {
                // Status 4 and its end time give drawMyState a countdown for mining.
                Global.teamfight_.me.status = 4;
                Global.teamfight_.me.status_time = cmd_msg.status_time;
            }
            else if (sc642.command == (uint)TeamFightCommand.COMMAND.SMITH)
            {
                // Smithing clears both of the player's mine counts and adds the returned resource
                // to the player's side total: blue for side 3, red otherwise.
                Global.teamfight_.me.mine_blue_count = 0;
                Global.teamfight_.me.mine_red_count = 0;
                if (Global.teamfight_.me.side == 3)
                {
                    Global.teamfight_.resource_blue_count += cmd_msg.resource;
                }
                else
                {
                    Global.teamfight_.resource_red_count += cmd_msg.resource;
                }
            }
        }
        else
        {
            EnableAll();
            if (sc642.result == 13)
            {
                __BaseUI.GetMessageBox().setMessage(string.Empty, "same city", null);
            }
            else if (sc642.result == 14)
            {
                __BaseUI.GetMessageBox().setMessage(string.Empty, "mine full", null);
            }
            else if (sc642.result == 15)
            {
                __BaseUI.GetMessageBox().setMessage(string.Empty, "no mine ", null);
            }
        }
        updateMyCity();
    }

    /// <summary>
    /// City the player was in before the latest change message, used to detect that the city just
    /// left has changed hands.
    /// </summary>
    uint myOldCityID = 0;

    /// <summary>
    /// Server push of changes: player data, changed cities, new reports, fight data and moving
    /// players, ending with an arrow refresh. A change of side on a city recolours it, may rebuild
    /// the open command list, and starts a banner.
    /// </summary>
    public void sc_crossteamfight_change_0x644(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }

        SCCrossTeamFightChange_0x644 sc644 = JSProtoBuf.Serializer.Deserialize<SCCrossTeamFightChange_0x644>(stream);
        MemoryStream stream2 = new MemoryStream(sc644.me);
        game.net.data.StoC.TeamFightMe tfMe = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.TeamFightMe>(stream2);
        if (tfMe.me != null)
        {
            stream2 = new MemoryStream(tfMe.me);
            db_teamfight_player db_teamfight = JSProtoBuf.Serializer.Deserialize<db_teamfight_player>(stream2);
            Database.TeamFightMe my_target = Global.teamfight_.me;
            // Saved before Set overwrites the player's city.
            myOldCityID = (uint)my_target.city;
            my_target.Set(db_teamfight);
            my_target.soldier = tfMe.soldier;
            my_target.max_soldier = tfMe.max_soldier;
            if (my_target.status != (byte)Database.TeamFightPlayer.STATUS.MOVING && moved)
            {
                moved = false;
                if (my_target.city != descCityid)
                {
                    Database.TeamFightCity from_city = Global.teamfight_.getCity((uint)my_target.city);
                    if (from_city != null)
                    {
                        // When the expected destination was not reached, a battle at the current
                        // city shows message 20896, while being stationed shows 20897 with both
                        // city names. Either way the camera animates to the current city.
                        if (my_target.status == (byte)Database.TeamFightPlayer.STATUS.BATTLING || from_city.isbattle)
                        {
                            __BaseUI.GetMessageBox().setMessage(string.Empty, load_str(20896, from_city.data.name), rmg, null);
                            RollToCity((uint)my_target.city);
                        }
                        else if (my_target.status == (byte)Database.TeamFightPlayer.STATUS.STATION)
                        {
                            Database.TeamFightCity to_city = Global.teamfight_.getCity(descCityid);
                            if (to_city != null)
                            {
                                __BaseUI.GetMessageBox().setMessage(string.Empty, load_str(20897, to_city.data.name, from_city.data.name), rmg, null);
                            }
                            RollToCity((uint)my_target.city);
                        }
                    }
                }
            }
            // Shown on every change message that arrives while the player is reviving.
            if (my_target.status == (byte)Database.TeamFightPlayer.STATUS.RELIVING)
            {
                __BaseUI.GetMessageBox().setMessage(string.Empty, load_str(21011, System.String.Empty), rmg, null);
            }
        }
        if (tfMe.citys != null)
        {
            foreach (game.net.data.StoC.TeamFightCity citychange in tfMe.citys.citys)
            {
                Database.TeamFightCity oncity = Global.teamfight_.getCity(citychange.idcity);
                if (oncity == null)
                {
                    continue;
                }
                // oncity is never null here, so oldside is always the city's previous side.
                int oldside = (oncity == null) ? -1 : (int)oncity.side;
                Global.teamfight_.addCity(citychange);
                if (oldside != citychange.side)
                {
                    updateCityColor(citychange.idcity);
                    TeamFightCommandUI ui = base.GetComponent<TeamFightCommandUI>();
                    // The command list is rebuilt only when the command UI is the open sub UI and
                    // shows this city.
                    if (MainUI.IsSubUI(ui))
                    {
                        if (TeamFightCommandUI.idcity == citychange.idcity)
                        {
                            addCommands(citychange.idcity);
                        }
                    }

                    if (myOldCityID != 0)
                    {
                        // Message 21010 appears once when the city the player just left changes
                        // side; myOldCityID is then cleared.
                        if (myOldCityID == citychange.idcity && Global.teamfight_.me.city != citychange.idcity)
                        {
                            __BaseUI.GetMessageBox().setMessage(string.Empty, load_str(21010), rmg, null);
                            myOldCityID = 0;
                        }
                    }
                    // warn
                    if (citychange.side == Global.teamfight_.me.side)
                    {
                        warnid[0] = (int)citychange.idcity;
                        warn_timer[0] = System.DateTime.Now.AddSeconds(warn_time);
                    }
                    else if (citychange.side != Global.teamfight_.me.side)
                    {
                        warnid[1] = (int)citychange.idcity;
                        warn_timer[1] = System.DateTime.Now.AddSeconds(warn_time);
                    }
                }

                // Fire is refreshed for every listed city, whether or not its side changed.
                updateCityFire(citychange.idcity);
            }
        }

        if (tfMe.reports != null)
        {
            foreach (game.net.data.StoC.TeamFightReport report in tfMe.reports.reports)
            {
                Global.teamfight_.addReport(report);
            }
        }

        if (tfMe.team_fight != null)
        {
            Global.teamfight_.setTeamFight(tfMe.team_fight);
        }

        // Called even when moving_players is absent from the message.
        Global.teamfight_.checkMovingPlayers(tfMe.moving_players);

        updateMyCity();
    }

    /// <summary>
    /// The UI is re-enabled before anything else, including when the stream is null; result 1 shows
    /// message 20912 and anything else 20913.
    /// </summary>
    public void sc_crossteamfight_legion_0x645(MemoryStream stream, object arg)
    {
        EnableAll();
        if (stream == null)
        {
            return;
        }
        SCCrossTeamFightLegion_0x645 sc645 = JSProtoBuf.Serializer.Deserialize<SCCrossTeamFightLegion_0x645>(stream);
        if (sc645.result == 1)
        {
            __BaseUI.GetMessageBox().setMessage(string.Empty, load_str(20912), null);
        }
        else
        {
            __BaseUI.GetMessageBox().setMessage(string.Empty, load_str(20913), null);
        }
    }

    /// <summary>
    /// A player whose start city equals the next city has stopped, so their data and walking model
    /// are removed. Otherwise the player is stored and, while this component is enabled, their walk
    /// model is queued and loaded, and AssetLoaded then places it.
    /// </summary>
    public void sc_crossteamfight_move_0x646(MemoryStream stream, object arg)
    {
        if (stream == null)
        {
            return;
        }

        SCCrossTeamFightMove_0x646 sc646 = JSProtoBuf.Serializer.Deserialize<SCCrossTeamFightMove_0x646>(stream);
        MemoryStream stream2 = new MemoryStream(sc646.player);
        game.net.data.StoC.TeamFightPlayer player = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.TeamFightPlayer>(stream2);
        if (player.start_city == player.next_city)
        {
            Global.teamfight_.remMovingPlayer(player.iduser);
            if (player_moving_objects.ContainsKey(player.iduser))
            {
                GameObject.Destroy(player_moving_objects[player.iduser]);
                player_moving_objects.Remove(player.iduser);
            }
        }
        else
        {
            Global.teamfight_.addMovingPlayer(player);

            if (enabled)
            {
                // Reads back the entry that addMovingPlayer stored under the player's user id.
                prepareOnePlayerAsset(Global.teamfight_.moving_players[player.iduser]);

                StartLoadingSub();
            }
        }
    }
}
