/*
 * Runs the cross-nation war screen: a Unity IMGUI overlay drawn over a 3D map of cities, plus the
 * handlers for the war's server messages. PrepareLoading registers the reply handlers and queues
 * assets. Phone_Show builds the map, the button lists and the GUI styles. Each frame, Update moves
 * the off-screen direction arrow and the sliding top panel, and Phone_OnGUI draws the bars, buffs
 * and battle banners. Server replies write into the shared Global.nation_ state and then refresh
 * city flags, fires, arrows and walking player models, kept in dictionaries keyed by city id and
 * user id. Most outgoing CSCrossNationCommand_0x612 requests come from message-box or
 * consume-dialog callbacks, and those send only when the first argument is true.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using System.IO;

using JSProtoBuf;

using static game.net.tcp_client;
using game.net.data;
using game.net.data.StoC;
using game.net.data.CtoS;

/// <summary>
/// Per-show state (button lists, map objects, timers) lives on the component. doPortal, flying,
/// showProfile, day and several GUIStyles are static, so they outlive a single show and can be read
/// by the static handlers below.
/// </summary>
public class NationUI : BaseUI
{
    /// <summary>
    /// The enum values double as indexes into warnid, warn_timer, warn_width, warn_alpha and
    /// ui_zhanbao. win is slot 0, filled when a city passes to the player's side; lose is slot 1,
    /// filled when a city passes to any other side.
    /// </summary>
    public enum WARN_TYPE
    {
        win,
        lose
    }

    /// <summary>
    /// eventBegin and eventEnd bound the value TimeUtil.Now - TimeUtil.ThisDay, inclusively at both
    /// ends, inside which isEventBegin can report true. Both are in the same units as that
    /// difference.
    /// </summary>
    public const int eventBegin = 72900;
    public const int eventEnd = 80100;
    private const uint nationContributeMax = 500u;

    private _ButtonStyle btnNationSummons = new _ButtonStyle();
    private GUIStyle nationSummonsLight = new GUIStyle();

    private _ButtonStyle btnNationPhantomArmy = new _ButtonStyle();

    /// <summary>
    /// The ATTACK reply sets this flag. The next PostInit then starts the battle result screen
    /// instead of the opponent flow, and clears the flag.
    /// </summary>
    private bool m_bBattleResult = false;
    /// <summary>
    /// openCommand does anything only while this is true, and clears it before opening the command
    /// list for the player's current city.
    /// </summary>
    private bool bopenCommand = false;
    /// <summary>
    /// The ATTACK reply sets this together with m_bBattleResult. openOpponentUI consumes it after
    /// the result screen closes, possibly sending another WANTATTACK request for the same city.
    /// </summary>
    private bool bopenOpponent = false;
    /// <summary>
    /// While true, the next PostInit opens the profile panel and clears the flag. _return sets it
    /// back to true, so each entry into the war screen starts on the profile once.
    /// </summary>
    public static bool showProfile = true;

    private static BaseUI m_subui;
    /// <summary>
    /// Hide destroys this listener if one has been assigned and nulls the field, so a repeated Hide
    /// does nothing.
    /// </summary>
    private AudioListener listener;

    #region 纹理
    Texture2D texTitle;
    readonly List<_ButtonMain> btnRight = new List<_ButtonMain>();
    readonly List<_ButtonNation> btnTop = new List<_ButtonNation>();
    readonly _ButtonStyle topMainButton = new _ButtonStyle();
    readonly GUIStyle topAdd = new GUIStyle();
    /// <summary>
    /// Cell size of the top button grid. It also sets the toggle button's group and the slide
    /// limits computed in Phone_Show.
    /// </summary>
    private int topLineWidth = 91;
    private int topLineHeight = 91;
    /// <summary>
    /// topSpeed is the slide speed in pixels per second. topRotAngle is the rotation in degrees
    /// that the toggle overlay reaches when the panel is fully open; Update interpolates toward it
    /// in proportion to the slide.
    /// </summary>
    private float topSpeed = 1500.0f;
    private float topRotAngle = -315f;
    GUIStyle ui_zi_qxz = new GUIStyle();
    Texture2D ui_zi_gx;
    GUIStyle ui_xuanzhuanguang = new GUIStyle();

    /// <summary>
    /// -1 means no target. Phone_Show rolls to this city when the id is valid and otherwise to the
    /// player's own city. RollToTargetCity rolls to it once and resets it to -1.
    /// </summary>
    public int rollto_idcity = -1;

    public static GUIStyle ui_black = new GUIStyle();
    public static GUIStyle ui_icon_fy = new GUIStyle();
    public static GUIStyle ui_icon_jz = new GUIStyle();
    public static GUIStyle ui_icon_qlbz = new GUIStyle();
    public static GUIStyle ui_icon_qlbz2 = new GUIStyle();

    GUIStyle ui_bar_cd = new GUIStyle();
    public static GUIStyle ui_di_chengchi = new GUIStyle();
    public static GUIStyle ui_di_chengchi1 = new GUIStyle();
    public static GUIStyle ui_di_chengchi2 = new GUIStyle();
    GUIStyle ui_bar5 = new GUIStyle();
    GUIStyle ui_flag1 = new GUIStyle();
    GUIStyle ui_flag2 = new GUIStyle();
    GUIStyle ui_bar_qianbi = new GUIStyle();
    GUIStyle ui_bar_bingli = new GUIStyle();
    readonly _ButtonStyle btnCharge = new _ButtonStyle();
    readonly _ButtonStyle btnSaveFormation = new _ButtonStyle();
    readonly _ButtonStyle btnBattleReport = new _ButtonStyle();
    readonly _ButtonStyle btnAdd = new _ButtonStyle();
    readonly _ButtonStyle btnSpeedUp = new _ButtonStyle();
    readonly _ButtonStyle btnFindMe = new _ButtonStyle();
    /// <summary>
    /// Caches the last status text so that ss is laid out again only when Global.nation_.getMyState
    /// returns a different string.
    /// </summary>
    string myState = string.Empty;
    string countdown = string.Empty;
    GUIStyle ui_bar_zhuangtai = new GUIStyle();
    readonly _ButtonStyle btnSeeCard = new _ButtonStyle();

    /// <summary>
    /// Lays out myState at width 300 and reports width and height. drawMyState_phone uses those to
    /// size the status bar and place the countdown and buttons after the text.
    /// </summary>
    ScenarioSection ss = new ScenarioSection();
    GUIStyle ui_bar_zhanju = new GUIStyle();
    GUIStyle ui_zi_zhanyi = new GUIStyle();
    GUIStyle ui_wofang_hong = new GUIStyle();
    GUIStyle ui_wofang_lan = new GUIStyle();
    GUIStyle ui_difang_hong = new GUIStyle();
    GUIStyle ui_difang_lan = new GUIStyle();
    /// <summary>
    /// Five styles, indexed by Global.nation_.status - LEVEL.WHOLE_5 in drawNationInfos, so they
    /// cover statuses WHOLE_5 through WHOLE_9.
    /// </summary>
    GUIStyle[] ui_zi_jie = new GUIStyle[5];

    GUIStyle ui_fuhuo = new GUIStyle();
    readonly _ButtonStyle btnRelive = new _ButtonStyle();

    /// <summary>
    /// buffSty and buffActiveSty each hold four icons; index i matches card template id 1000 + i.
    /// buffAnimeSty holds six frames that anime_idx cycles through behind an active buff.
    /// </summary>
    GUIStyle[] buffSty = new GUIStyle[4];
    GUIStyle[] buffActiveSty = new GUIStyle[4];
    GUIStyle[] buffAnimeSty = new GUIStyle[6];
    GUIStyle icon_debuff_1 = new GUIStyle();
    GUIStyle icon_debuff_2 = new GUIStyle();

    /// <summary>
    /// Holds one city id per WARN_TYPE slot. -1 means no banner; Phone_OnGUI calls drawWarn only
    /// for slots that are not -1.
    /// </summary>
    int[] warnid = new int[2];
    GUIStyle[] ui_zhanbao = new GUIStyle[2];
    GUIStyle ui_zhanbao3 = new GUIStyle();
    GUIStyle ui_zhanbao4 = new GUIStyle();

    readonly GUIStyle bgStyle = new GUIStyle();
    #endregion

    #region 地图
    GameObject m_rootObj;
    public static bool flying = false;

    /// <summary>
    /// Maps city id to its scene script. Phone_Show rebuilds it from the map's children. Lookups
    /// test ContainsKey first, because a city known to the server may have no object in the scene.
    /// </summary>
    Dictionary<uint, NationCityScript> city_obj_dict = new Dictionary<uint, NationCityScript>();

    /// <summary>
    /// Added to the map root once in Phone_Show. Update passes it visibility, angle and distance
    /// every frame.
    /// </summary>
    NationCityDirectionIndicator dir_indicator;

    private static List<uint> path_id_list;
    #endregion

    #region 玩家移动
    /// <summary>
    /// Parallel arrays: the index of a matching army id in char_armyid_list selects the walk asset
    /// at the same index in the male or female list. An armyid of 0 always resolves to index 0.
    /// </summary>
    static ushort[] char_armyid_list = new ushort[] { 1001, 1003, 1002, 1004 };
    static string[] male_move_asset = new string[] { "char_model/hero1_walk", "char_model/hero2_walk", "char_model/hero3_walk", "char_model/hero4_walk" };
    static string[] female_move_asset = new string[] { "char_model/heroine1_walk", "char_model/heroine2_walk", "char_model/heroine3_walk", "char_model/heroine4_walk" };

    /// <summary>
    /// Walking models keyed by user id; the player's own model is keyed by Global.character_.id.
    /// Update destroys and removes an entry once its NationWarWalkBehaviour reports standby.
    /// sc_crossnation_move_0x616 removes entries on arrival.
    /// </summary>
    Dictionary<ulong, GameObject> player_moving_objects = new Dictionary<ulong, GameObject>();

    static string green_arrow_asset = "campaign/arrow_green";
    #endregion

    //active task
    public static int day = 0;

    #region springUI

    /// <summary>
    /// topPosition slides between topPositionMin (panel open) and topPositionMax (panel parked,
    /// with its cells pushed past the clipped right edge).
    /// </summary>
    private float topPositionMax;
    private float topPositionMin;
    private float topPosition;
    private float topWidth;
    private float topCurRotAngle = 0.0f;
    private float rotAngle = 0.0f;
    private float speed = 150f;

    private bool topFlag = false;

    /// <summary>
    /// Index of the current frame of buffAnimeSty. It advances once each anime_timer seconds,
    /// measured against the wall-clock deadline anime_time.
    /// </summary>
    private int anime_idx;
    private float anime_timer = 0.1f;
    private DateTime anime_time = default(DateTime);

    /// <summary>
    /// Number of summons when the summons panel was last opened. While Global.nation_.summons.Count
    /// exceeds it, a pulsing glow is drawn behind the summons button.
    /// </summary>
    private int summonsCount;
    /// <summary>
    /// Pulse direction: 0 fades newsummons_alpha down to 0.1, and 1 fades it back up to 1.
    /// </summary>
    private int newsummons_anim;
    private float newsummons_alpha = 1f;

    /// <summary>
    /// Banner lifetime in seconds. drawWarn's phase boundaries use a fixed 4-second total, so the
    /// two must stay equal.
    /// </summary>
    private float warn_time = 4;
    private DateTime[] warn_timer = new DateTime[2];
    private float[] warn_width = new float[2];
    private float[] warn_alpha = new float[2];

    #endregion

    /// <summary>
    /// While true, Phone_OnGUI draws only the selection label and updateMyCity leaves the portal
    /// arrows alone. _return then leaves portal mode instead of the screen. The PORTAL reply or
    /// _return clears it.
    /// </summary>
    public static bool doPortal = false;
    /// <summary>
    /// Update sets moved and copies me.dest_city into descCityid while me.status is 1. Replies that
    /// may end the journey compare the arrival city with descCityid, then clear moved so the
    /// outcome message shows once.
    /// </summary>
    private bool moved = false;
    private uint descCityid;

    /// <summary>
    /// Static, so the value saved in Phone_Show survives until _return restores it.
    /// </summary>
    static float old_shadow_distance = 20000.0f;

    /// <summary>
    /// The city the player was in before the last pushed 0x614 update. It lets the handler report
    /// that the city just left has changed side.
    /// </summary>
    uint myOldCityID = 0;

    public override void Start()
    {
        this.visible_count = false;
        base.Start();
    }

    /// <summary>
    /// Hides the base Update with new. Advances the shared nation state first, so everything below
    /// reads this frame's values.
    /// </summary>
    new void Update()
    {
        Global.nation_.run();
        if (Global.nation_.me.status == 1)
        {
            moved = true;
            descCityid = Global.nation_.me.dest_city;
        }

        //remove the finished object
        List<ulong> finish_id = new List<ulong>();
        foreach (ulong keyid in player_moving_objects.Keys)
        {
            if (player_moving_objects[keyid].GetComponent<NationWarWalkBehaviour>().IsStandby())
            {
                finish_id.Add(keyid);
                GameObject.Destroy(player_moving_objects[keyid]);
            }
        }
        for (int i = 0; i < finish_id.Count; ++i)
        { player_moving_objects.Remove(finish_id[i]); }

        // One-based war day. For example, 90000 seconds after start_time gives 90000 / 86400 = 1,
        // so day is 2; the first 86400 seconds are day 1.
        day = (int)(TimeUtil.Now - Global.nation_.start_time) / 86400 + 1;

        bool isDirectionShow = false;
        float directionAngle = 0;
        float directionDistance = 0;
        Vector3 dirOnScreenPos = Vector3.zero;
        bool hasTarget = false;
        // The arrow tracks the player's own city when me.status is not 1, and the player's own
        // walking model when it is. If neither object exists, hasTarget stays false and the
        // indicator is hidden.
        if (Global.nation_.me.status != 1)
        {
            uint idmycity = Global.nation_.me.city;
            if (city_obj_dict.ContainsKey(idmycity))
            {
                hasTarget = true;
                dirOnScreenPos = city_obj_dict[idmycity].transform.position;
            }
        }
        else
        {
            if (player_moving_objects.ContainsKey(Global.character_.id))
            {
                hasTarget = true;
                dirOnScreenPos = player_moving_objects[Global.character_.id].transform.position;
            }
        }

        if (hasTarget && Camera.main != null)
        {
            // Unity's camera space looks down negative z, so z greater than -near means the point
            // is behind the camera or inside the near plane. Moving it to just past the near plane
            // keeps WorldToScreenPoint from returning a mirrored position.
            Vector3 v = Camera.main.worldToCameraMatrix.MultiplyPoint3x4(dirOnScreenPos);
            if (v.z > -Camera.main.nearClipPlane)
            {
                v.z = -Camera.main.nearClipPlane - 0.01f;
                dirOnScreenPos = Camera.main.cameraToWorldMatrix.MultiplyPoint3x4(v);
            }
            Vector3 screenpos = Camera.main.WorldToScreenPoint(dirOnScreenPos);
            // Moves the origin to the screen centre with y growing downward. With a 1280x720
            // screen, a point at screen position (1180, 260) becomes (540, 100).
            Vector2 screen = new Vector2(screenpos.x - Screen.width * 0.5f, Screen.height - screenpos.y - Screen.height * 0.5f);
            isDirectionShow = false;
            // The arrow appears when the target is past the left or right edge, within 50 pixels
            // of the top edge or above it, or more than 30 pixels below the bottom edge.
            if (Mathf.Abs(screen.x) > Screen.width * 0.5f || 
                (screen.y < 0 && (screen.y < -(Screen.height * 0.5 - 50))) ||
                (screen.y >= 0 && screen.y > Screen.height * 0.5 + 30))
            {
                isDirectionShow = true;
            }
            directionAngle = 0;
            directionDistance = 0;
            if (isDirectionShow)
            {
                float angle = Mathf.Atan2(screen.y, screen.x);
                directionAngle = angle * Mathf.Rad2Deg;
                // Picks the screen edge the ray from the centre meets first. On 1280x720, (900,
                // 100) gives 100/900*1280 ≈ 142, which is not above 720, so the side edge is used:
                // angle ≈ 6.3° and distance = 640/cos ≈ 644. (100, -500) gives 6400 > 720, so the
                // top edge is used: distance = 360/0.98 ≈ 367.
                if (Mathf.Abs(screen.y / screen.x * Screen.width) > Screen.height)
                    directionDistance = Mathf.Abs((Screen.height * 0.5f) / Mathf.Sin(angle));
                else
                    directionDistance = Mathf.Abs(Screen.width * 0.5f / Mathf.Cos(angle));
            }
        }
        dir_indicator.SetDirection(isDirectionShow, directionAngle, directionDistance);

        // The spin angle grows by 150 degrees per second. draw_top_bar_phone uses it to rotate the
        // glow on buttons with lighting set.
        rotAngle += speed * Time.deltaTime;
        // Slides the panel at topSpeed and interpolates the overlay rotation. With 12 buttons on a
        // 1280-pixel screen, the panel travels 1137.5 pixels in about 0.76 s. At the midpoint the
        // rotation is -315 * 0.5 = -157.5 degrees.
        if (topFlag && topPosition > topPositionMin)
        {
            topPosition = Mathf.Clamp(topPosition - topSpeed * Time.deltaTime, topPositionMin, topPositionMax);
            topCurRotAngle = topRotAngle * (1 - (topPosition - topPositionMin) / (topPositionMax - topPositionMin));
        }
        else if (!topFlag && topPosition < topPositionMax)
        {
            topPosition = Mathf.Clamp(topPosition + topSpeed * Time.deltaTime, topPositionMin, topPositionMax);
            topCurRotAngle = topRotAngle * (1 - (topPosition - topPositionMin) / (topPositionMax - topPositionMin));
        }
    }

    public override void PrepareLoading(string id)
    {
        // Registers the instance handlers for the replies and pushes this screen processes, so
        // they must be in place before any command is sent from it.
        RootUI.m_client.handler_add((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_COMMAND, sc_crossnation_command_0x612);
        RootUI.m_client.handler_add((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_CHANGE, sc_crossnation_change_0x614);
        RootUI.m_client.handler_add((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_MOVE, sc_crossnation_move_0x616);
        RootUI.m_client.handler_add((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_TOKENBUY, sc_crossnation_tokenbuy_0x617);
        RootUI.m_client.handler_add((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_RESOURCEBUY, sc_crossnation_resourcebuy_0x618);

        AddAsset("ui_nation");
        AddAsset("ui_main");

        AddAsset("nation_war/nation_war_map");
        AddAsset("nation_war/flag_blue");
        AddAsset("nation_war/flag_red");
        AddAsset("nation_war/war_fire");
        AddAsset(green_arrow_asset);
        // Queues a walk model for every player already moving when the screen loads. AssetLoaded
        // turns each loaded model into a scene object.
        prepareMovingPlayerAsset();

        CollectingStart(true);
    }

    protected override void Phone_Show()
    {
        // The first lookup is replaced a few lines below by the ui_nation bundle. Every texture in
        // the rest of this method is loaded from ui_nation.
        var bundle = BaseAsset.was.GetAsset("ui_main");

        // The map is instantiated only once and parented to this object. Later shows reuse it
        // until Destroy removes it, while the textures and buttons are rebuilt on every show.
        if (m_rootObj == null)
        {
            m_rootObj = BaseAsset.Instantiate_mainAsset("nation_war/nation_war_map") as GameObject;
            m_rootObj.transform.parent = transform;
            CloseGlobalFog(m_rootObj);

            dir_indicator = m_rootObj.AddComponent<NationCityDirectionIndicator>();
        }
        bundle = BaseAsset.was.GetAsset("ui_nation");
        if (dir_indicator != null)
            dir_indicator.SetTexture(bundle.Load("jiantou2") as Texture2D);

        ui_zi_qxz.normal.background = bundle.Load("ui_zi_qxz") as Texture2D;
        ui_black.normal.background = bundle.Load("ui_black") as Texture2D;

        btnRight.Clear();
        btnRight.Add(new _ButtonMain(_texReturn, string.Empty, 62, _iconMask2, _return));

        #region button top
        // The top button list is rebuilt on each show. Each button's checker decides every frame
        // whether it is drawn, and the last constructor argument turns on the rotating glow.
        btnTop.Clear();

        //event button
        btnTop.Add(new _ButtonNation(bundle, "button_shuoming", _nation_illustration, null, false));
        btnTop.Add(new _ButtonNation(bundle, "button_gaikuang", _nation_profile, null, false));
        btnTop.Add(new _ButtonNation(bundle, "button_rongyu", _fame_hall, null, false));
        btnTop.Add(new _ButtonNation(bundle, "button_richang", _nation_daily_quest, checkUI, false));
        btnTop.Add(new _ButtonNation(bundle, "button_zgtj", _nation_report, checkUI, false));

        btnTop.Add(new _ButtonNation(bundle, "button_kaijiangkuotu", _nation_event, checkKaijingkuotu, true));
        btnTop.Add(new _ButtonNation(bundle, "button_zhanshadijun", _nation_event, checkZhanshadijun, true));
        btnTop.Add(new _ButtonNation(bundle, "button_gongshouchengchi", _nation_event, checkGongshouchengchi, true));

        btnTop.Add(new _ButtonNation(bundle, "button_srpz", _nation_special_event, checkShirupozhu, true));
        btnTop.Add(new _ButtonNation(bundle, "button_jdfj", _nation_special_event, checkJuedifanji, true));

        btnTop.Add(new _ButtonNation(bundle, "button_yitong", _nation_unify, checknationunify, true));

        //points or gold
        if (Global.nation_.isfirst)
            btnTop.Add(new _ButtonNation(bundle, "button_jinbifanhuai", _nation_gold, null, true));
        else
            btnTop.Add(new _ButtonNation(bundle, "button_zhanshenzaishi", _nation_points, null, true));

        // After reversing, the last button added is drawn first, in the rightmost cell of the top
        // panel.
        btnTop.Reverse();

        topMainButton.make(bundle, "button_topmain");
        topAdd.normal.background = bundle.Load("button_topMain_add") as Texture2D;

        // With 12 buttons and a 1280-pixel screen: topWidth = 1092, topPositionMax = 1234.5 and
        // topPositionMin = 1280 - 13*91 = 97. The panel starts parked and closed.
        topWidth = btnTop.Count * topLineWidth;
        topPositionMax = Screen.width - topLineWidth * 0.5f;
        topPositionMin = Screen.width - (btnTop.Count + 1) * topLineWidth;
        topPosition = topPositionMax;
        topFlag = false;
        ui_xuanzhuanguang.normal.background = bundle.Load("ui_xuanzhuanguang") as Texture2D;

        #endregion

        ui_bar5.normal.background = bundle.Load("ui_bar5") as Texture2D;
        ui_flag1.normal.background = bundle.Load("ui_flag1") as Texture2D;
        ui_flag2.normal.background = bundle.Load("ui_flag2") as Texture2D;
        ui_bar_qianbi.normal.background = bundle.Load("ui_bar_qianbi") as Texture2D;
        ui_bar_bingli.normal.background = bundle.Load("ui_bar_bingli") as Texture2D;
        btnCharge.make(bundle, "button_chongzhi");
        btnSaveFormation.make(bundle, "button_baocunzhenxing");
        btnBattleReport.make(bundle, "button_zhanji");
        btnAdd.make(bundle, "button_jia");

        btnSpeedUp.make(bundle, "button_jiasu");
        btnFindMe.make(bundle, "button_dingwei");
        ui_bar_zhuangtai.normal.background = bundle.Load("ui_bar_zhuangtai") as Texture2D;
        btnSeeCard.make(bundle, "button_kapai");
        ui_bar_zhanju.normal.background = bundle.Load("ui_bar_zhanju") as Texture2D;
        // The title texture is chosen by map id, so each map needs a matching texture in the
        // bundle.
        ui_zi_zhanyi.normal.background = bundle.Load("ui_zi_zhanyi" + Global.nation_.idmap) as Texture2D;
        ui_wofang_hong.normal.background = bundle.Load("ui_wofang_hong") as Texture2D;
        ui_wofang_lan.normal.background = bundle.Load("ui_wofang_lan") as Texture2D;
        ui_difang_hong.normal.background = bundle.Load("ui_difang_hong") as Texture2D;
        ui_difang_lan.normal.background = bundle.Load("ui_difang_lan") as Texture2D;
        for (int i = 0; i < 5; ++i)
        {
            ui_zi_jie[i] = new GUIStyle();
            ui_zi_jie[i].normal.background = bundle.Load("ui_zi_jie_" + (i + 1)) as Texture2D;
        }

        ui_fuhuo.normal.background = bundle.Load("ui_fuhuo") as Texture2D;
        btnRelive.make(bundle, "button_lijiwancheng");

        for (int i = 0; i < 4; ++i)
        {
            buffSty[i] = new GUIStyle();
            buffSty[i].normal.background = bundle.Load("icon_buff_" + (i + 1)) as Texture2D;
            buffActiveSty[i] = new GUIStyle();
            buffActiveSty[i].normal.background = bundle.Load("icon_buff_light_" + (i + 1)) as Texture2D;
        }
        for (int i = 0; i < 6; ++i)
        {
            buffAnimeSty[i] = new GUIStyle();
            buffAnimeSty[i].normal.background = bundle.Load("ui_icon_light" + (i + 1)) as Texture2D;
        }
        icon_debuff_1.normal.background = bundle.Load("icon_debuff_1") as Texture2D;
        icon_debuff_2.normal.background = bundle.Load("icon_debuff_2") as Texture2D;
        btnNationSummons.make(bundle, "button_zhaojiling");
        nationSummonsLight.normal.background = bundle.Load("button_zhaojiling_light") as Texture2D;

        btnNationPhantomArmy.make(bundle, "button_huanyingbudui");

        ui_bar_cd.normal.background = bundle.Load("ui_bar_cd") as Texture2D;

        ui_di_chengchi.normal.background = bundle.Load("ui_di_chengchi") as Texture2D;
        ui_di_chengchi1.normal.background = bundle.Load("ui_di_chengchi1") as Texture2D;
        ui_di_chengchi2.normal.background = bundle.Load("ui_di_chengchi2") as Texture2D;
        ui_icon_fy.normal.background = bundle.Load("ui_icon_fy") as Texture2D;
        ui_icon_jz.normal.background = bundle.Load("ui_icon_jz") as Texture2D;
        ui_icon_qlbz.normal.background = bundle.Load("ui_icon_qlbz") as Texture2D;
        ui_icon_qlbz2.normal.background = bundle.Load("ui_icon_qlbz2") as Texture2D;


        // Clears both banner slots on each show, so a banner left from an earlier visit is not
        // drawn again.
        for (int i = 0; i < 2; ++i)
        {
            warnid[i] = -1;
            warn_width[i] = 0;
            warn_alpha[i] = 0;
            ui_zhanbao[i] = new GUIStyle();
            ui_zhanbao[i].normal.background = bundle.Load("ui_zhanbao" + (i + 1)) as Texture2D;
        }
        ui_zhanbao3.normal.background = bundle.Load("ui_zhanbao3") as Texture2D;
        ui_zhanbao4.normal.background = bundle.Load("ui_zhanbao4") as Texture2D;

        ui_zi_gx = bundle.Load("ui_zi_gx") as Texture2D;

        // Rebuilds the city lookup from scripts in the map. When two scripts share an idcity, the
        // later one overwrites the earlier.
        NationCityScript[] scripts = m_rootObj.GetComponentsInChildren<NationCityScript>();
        city_obj_dict.Clear();
        for (int i = 0; i < scripts.Length; i++)
        {
            city_obj_dict[(uint)scripts[i].idcity] = scripts[i];
        }

        // Must come after the lookup rebuild, because updateCityDisplay iterates city_obj_dict.
        updateCityDisplay();

        // Jumps the camera with instant set to true. It goes to rollto_idcity only when that id is
        // set and exists in Global.nation_.citys, and otherwise to the player's city.
        if (rollto_idcity < 0 || !Global.nation_.citys.ContainsKey((uint)rollto_idcity))
            RollToCity((uint)Global.nation_.me.city, true);
        else
            RollToCity((uint)rollto_idcity, true);

        // Applies a summon queued in pending_summon once the map exists, then clears the queue.
        ApplyPendingSummon();

        // Saves the current shadow distance and lowers it to 200 while this screen is shown.
        // _return restores the saved value.
        old_shadow_distance = QualitySettings.shadowDistance;
        QualitySettings.shadowDistance = 200;

        MainUI.showMoreBtn = false;
    }

    /// <summary>
    /// Refreshes the side colour and the battle fire of every scene city. It then calls
    /// updateMyCity last, so the arrow ends up only on the player's city unless portal mode is on.
    /// </summary>
    private void updateCityDisplay()
    {
        foreach (int idcity in city_obj_dict.Keys)
        {
            updateCityColor((uint)idcity);
            updateCityFire((uint)idcity);
        }

        updateMyCity();
    }

    /// <summary>
    /// Portal selection: puts a green arrow on every scene city whose city.data.side equals the
    /// player's side, other than the current city, and removes arrows elsewhere. getCity's result
    /// is dereferenced without a null test.
    /// </summary>
    public void portalCity()
    {
        foreach (NationCityScript script in city_obj_dict.Values)
        {
            Database.NationCity city = Global.nation_.getCity((uint)script.idcity);
            if (Global.nation_.me.side == city.data.side && Global.nation_.me.city != city.idcity)
            {
                script.AddArrow(green_arrow_asset);
            }
            else
            {
                script.RemArrow();
            }
        }
    }

    /// <summary>
    /// Adds or removes the green arrow on every scene city in one pass.
    /// </summary>
    private void showArrowAllCity(bool show_arrow)
    {
        foreach (NationCityScript script in city_obj_dict.Values)
        {
            if (show_arrow)
                script.AddArrow(green_arrow_asset);
            else
                script.RemArrow();
        }
    }

    /// <summary>
    /// Portal mode returns at once, so the arrows set by portalCity stay. Otherwise only the
    /// player's current city keeps an arrow, and none is shown while me.status is 1.
    /// </summary>
    private void updateMyCity()
    {
        if (doPortal)
            return;
        foreach (NationCityScript script in city_obj_dict.Values)
        {
            if (Global.nation_.me.status != 1 && script.idcity == Global.nation_.me.city)
            {
                script.AddArrow(green_arrow_asset);
            }
            else
            {
                script.RemArrow();
            }
        }
    }

    /// <summary>
    /// Needs both the server city and its scene object. A city whose isbattle is true gets the fire
    /// effect; otherwise the fire is removed.
    /// </summary>
    private void updateCityFire(uint idcity)
    {
        if (Global.nation_.citys.ContainsKey(idcity) && city_obj_dict.ContainsKey(idcity))
        {
            if (Global.nation_.citys[idcity].isbattle)
                city_obj_dict[idcity].AddFire();
            else
                city_obj_dict[idcity].RemFire();
        }
    }

    /// <summary>
    /// Refreshes the profile panel's colours only if that component is enabled. Flags are rebuilt
    /// only for cities where isFortress() is true and that have a child named flag.
    /// </summary>
    private void updateCityColor(uint idcity)
    {
        if (Global.nation_.citys.ContainsKey(idcity))
        {
            Database.NationCity city = Global.nation_.citys[idcity];
            NationProfileUI profile_ui = GetComponent<NationProfileUI>();
            if (profile_ui != null && profile_ui.enabled)
            {
                profile_ui.SetCitySide(idcity, city.side);
                profile_ui.RefreshColor();
            }
            if (city_obj_dict.ContainsKey(idcity) && city.isFortress())
            {
                NationCityScript script = city_obj_dict[idcity];
                Transform tflag = script.transform.Find("flag");
                if (tflag != null)
                {
                    // Clears the old flag objects. Unity's Destroy takes effect at the end of the
                    // frame, so the new flag briefly coexists with the old ones.
                    foreach (Transform objflag in tflag)
                    {
                        Destroy(objflag.gameObject);
                    }

                    GameObject objprefab = null;
                    // Side 2 gets the flag_red prefab and side 3 the flag_blue prefab. Any other
                    // side leaves the flag transform empty.
                    switch (city.side)
                    {
                        case 2:
                            objprefab = BaseAsset.Instantiate_mainAsset("nation_war/flag_red") as GameObject;
                            break;
                        case 3:
                            objprefab = BaseAsset.Instantiate_mainAsset("nation_war/flag_blue") as GameObject;
                            break;
                    }
                    if (objprefab != null)
                    {
                        objprefab.transform.parent = tflag;
                        objprefab.transform.localPosition = Vector3.zero;
                        objprefab.transform.localRotation = Quaternion.identity;
                    }
                }
            }
        }
    }

    private void prepareMovingPlayerAsset()
    {
        foreach (Database.NationPlayer player in Global.nation_.moving_players.Values)
        {
            prepareOnePlayerAsset(player);
        }
    }
    //preparePlayerAsset to load the movie
    private void prepareOnePlayerAsset(Database.NationPlayer player)
    {
        for (int i = 0; i < char_armyid_list.Length; ++i)
        {
            if (player.armyid == 0 || char_armyid_list[i] == player.armyid)
            {
                AddAssetSub(player.sex ? male_move_asset[i] : female_move_asset[i]);
                break;
            }
        }
    }

    protected override void PostInit()
    {
        // On first entry this opens the profile. Later entries open the opponent list for the
        // current city, but only when opponents are already known.
        if (showProfile)
        {
            NationProfileUI profile_ui = GetComponent<NationProfileUI>();
            profile_ui.MyLoading();
            showProfile = false;
        }
        else if (Global.nation_.opponents.Count > 0)
        {
            NationOpponentUI opponent_ui = GetComponent<NationOpponentUI>();
            opponent_ui.MyLoading(Global.nation_.me.city);
        }

        // After an attack, hands control to the battle result screen and consumes the flag. Its
        // close callback openOpponentUI re-enables the screen.
        if (m_bBattleResult)
        {
            rmg.ToDisable();
            BaseUI.GetBattleResultUI().PrepareLoading("nocollecting");
            BaseUI.GetBattleResultUI().StartLoading();
            m_bBattleResult = false;
        }
        else
        {
            openOpponentUI();
        }
    }

    /// <summary>
    /// Consumes bopenCommand and rebuilds the command list for the player's current city.
    /// </summary>
    private void openCommand()
    {
        if (bopenCommand)
        {
            bopenCommand = false;
            addCommands((uint)Global.nation_.me.city);
        }
    }

    /// <summary>
    /// Sends WANTATTACK for the current city only when it is held by the other side, isbattle is
    /// true and the player has at least one token. EnableAll runs in every case, ending the
    /// disabled state started by the ATTACK reply.
    /// </summary>
    private void openOpponentUI()
    {
        if (bopenOpponent)
        {
            bopenOpponent = false;
            Database.NationCity city = Global.nation_.getCity((uint)Global.nation_.me.city);
            if (city != null && city.side != Global.nation_.me.side && city.isbattle && Global.nation_.me.token > 0)
            {
                CSCrossNationCommand_0x612 sd = new CSCrossNationCommand_0x612();
                sd.command = (uint)game.net.data.StoC.Nation.COMMAND.WANTATTACK;
                sd.idcity = city.idcity;
                RootUI.m_client.Send((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_COMMAND, sd);
            }
        }

        EnableAll();
    }

    protected override void Phone_OnGUI()
    {
        BeginGroup(new Rect(0, 0, Screen.width, Screen.height));


        GUI.depth = UIDepth_Main;

        // Portal mode hides every bar and panel and shows only the selection label, so the player
        // can only pick a city.
        if (!doPortal)
        {
            draw_top_bar_phone();
            // The character bar, state and buffs are drawn only while the top panel is closed and
            // fully parked, because the open panel covers the same area.
            if (!topFlag && topPosition >= topPositionMax)
            {
                drawCharacterBar_phone();
                drawMyState_phone();
                drawBuffs_phone();
            }
            drawEventFunctions_phone();
            draw_right_bar_phone();
            // Draws each banner slot that holds a city id. drawWarn clears the slot when its time
            // runs out.
            for (int i = 0; i < 2; ++i)
            {
                if (warnid[i] != -1)
                    drawWarn(warnid[i], (WARN_TYPE)i);
            }
        }
        else
        {
            Label(_rectC(111, 12, 223, 24), string.Empty, ui_zi_qxz);
        }


        // The debug buttons are shown only when Global.character_.gm is true. The second one fills
        // both banner slots with city id 10 for warn_time seconds.
        if (Global.character_.gm)
        {
            if (GUI.Button(_rectRB(140, 100, 80, 30), "GM调到下一天"))
            {
                CSCrossNationDebugNext_0x620 data = new CSCrossNationDebugNext_0x620();
                RootUI.m_client.Send((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_DEBUGNEXT, data);
            }
            if (GUI.Button(_rectRB(140, 140, 80, 30), "调试:战报"))
            {
                for (int i = 0; i < 2; i++)
                {
                    warnid[i] = 10;
                    warn_timer[i] = DateTime.Now.AddSeconds(warn_time);
                }
            }
        }





        EndGroup();

        // Tooltips are drawn after the group ends, so they are positioned in full-screen
        // coordinates.
        drawTooltips();
    }

    /// <summary>
    /// Draws the right-edge buttons from the bottom-right corner. Phone_Show adds only the return
    /// button.
    /// </summary>
    private void draw_right_bar_phone()
    {
        int i = 0;
        foreach (_ButtonMain btn in btnRight)
        {
            BeginGroup(_rectRB(85, 85 + i * 85 - 8, 90, 90));
            if (btn.Button(_rect(0, 0, 74, 74)))
                i++;
            EndGroup();
        }
    }

    void draw_top_bar_phone()
    {
        BeginGroup(_rect(0, 0, Screen.width - topLineWidth * 0.5f, Screen.height));
        // Number of cells per row. With a 1280-pixel screen and _screenScale 1 this is 1189 / 91 =
        // 13, so all 12 buttons fit on one row.
        int maxLinecount = (int)(Screen.width - topLineWidth * _screenScale) / topLineWidth;
        int idx = 0;

        foreach (_ButtonNation btn in btnTop)
        {
            // Cells fill right to left, then wrap to the next row. With 13 per row, idx 13 lands
            // at column 0 of row 1.
            int x = idx % maxLinecount;
            int y = idx / maxLinecount;

            // Column 0 sits at topPosition + topWidth - 91. Open, with topPosition at 97, that is
            // 1098; parked at 1234.5 it is 2235.5, outside the group that clips at 1234.5.
            BeginGroup(_rect(topPosition + topWidth - topLineWidth - x * topLineWidth, 16 + y * topLineHeight, topLineWidth, topLineHeight));
            // Button returns true when the button's checker lets it show, not when it is clicked.
            // The click runs its handler inside Button.
            if (btn.Button(_rect(0, 0, 74, 68)))
            {
                // The glow rotates about the icon centre. GUI.matrix is restored afterwards so the
                // rotation does not leak into later controls.
                if (btn.lighting == true)
                {
                    Rect rc = _rect(3, 4, 57, 57);
                    Matrix4x4 m = GUI.matrix;
                    GUIUtility.RotateAroundPivot(rotAngle, new Vector2(rc.x + rc.width / 2, rc.y + rc.height / 2));
                    Label(_rect(rc.x, rc.y, rc.width, rc.height), string.Empty, ui_xuanzhuanguang);
                    GUI.matrix = m;
                }
                // Only shown buttons take a grid slot, so hidden buttons leave no gaps.
                ++idx;
            }
            EndGroup();
        }
        EndGroup();

        BeginGroup(_rectR(topLineWidth, 16, topLineWidth, topLineHeight));
        // Toggles the panel. Update then slides topPosition toward the matching limit.
        if (topMainButton.Button(IsEnable(), _rect(8, 0, 74, 74), string.Empty))
        {
            topFlag = !topFlag;
            Debug.Log(topFlag);
        }

        Rect rect = _rect(8, 0, 74, 74);
        Matrix4x4 maxtrix = GUI.matrix;
        // The overlay rotates by the slide-driven angle, reaching topRotAngle only when the panel
        // is fully open.
        GUIUtility.RotateAroundPivot(topCurRotAngle, new Vector2(rect.x + rect.width / 2, rect.y + rect.height / 2));
        Label(_rect(rect.x, rect.y, rect.width, rect.height), string.Empty, topAdd);
        GUI.matrix = maxtrix;

        EndGroup();
    }

    private void drawCharacterBar_phone()
    {
        BeginGroup(_rect(0, 0, 780, 90));
        Box(_rect(0, 0, 780, 90), normalStyle.normal.background);
        BeginGroup(_rect(13, 26, 752, 50));
        Label(_rect(0, 0, 752, 50), string.Empty, ui_bar5);

        ShadowLabel(_rect(619, 15, 65, 20), Global.character_.gold.ToString(), _numCenter, _clrYellowDark, 20);
        if (btnCharge.Button(true, _rect(672, -7, 78, 62), string.Empty))
        {
            VipUI ui = BaseUI.GetRootUI().GetComponent<VipUI>();
            if (MainUI.handle_sub_ui(ui, "vip"))
                ui.MyLoading();
        }

        if (Global.nation_.me.side == 2)
        {
            Label(_rect(100, 4, 30, 36), string.Empty, ui_flag1);
        }
        else if (Global.nation_.me.side == 3)
        {
            Label(_rect(100, 4, 30, 36), string.Empty, ui_flag2);
        }
        // A max_soldier of 0 leaves the ratio at 0. For 450 of 600 soldiers the ratio is 0.75, so
        // the bar is 57.75 of 77 wide and the number shown is 75.
        float bingliPercent = 0;
        if (Global.nation_.me.max_soldier != 0)
            bingliPercent = (float)Global.nation_.me.soldier / (float)Global.nation_.me.max_soldier;
        float width_bg = 77 * bingliPercent;

        Box(_rect(196, 19, width_bg, 10), _barGreenTex);
        OutlinedLabel(_rect(196, 15, 77, 20), load_str(21239, (int)(bingliPercent * 100)), _numNCenter, _clrWhite, 20);
        string tipbing = load_str(21003, Global.nation_.me.soldier, Global.nation_.me.max_soldier, (int)(bingliPercent * 100));
        // An empty label over the bar carries only the tooltip text, so hovering shows the exact
        // soldier counts.
        Label(_rect(196, 19, 77, 10), new GUIContent(string.Empty, tipbing), normalStyle, GUI.color);

        Label(_rect(354, 15, 70, 20), Global.nation_.me.resource.ToString(), _numNCenter, _clrWhite, 20);
        Label(_rect(354, 15, 70, 20), new GUIContent(string.Empty, load_str(20987u)), normalStyle, GUI.color);
        Label(_rect(505, 15, 40, 20), Global.nation_.me.token.ToString(), _numNCenter, _clrWhite, 20);
        Label(_rect(505, 15, 40, 20), new GUIContent(string.Empty, load_str(20985u)), normalStyle, GUI.color);

        if (btnBattleReport.Button(IsEnable(), _rect(267, -4, 60, 60), new GUIContent(string.Empty, load_str(21201u))))
        {
            _nation_battle_report();
        }

        // The template for the player's current VIP level. When it is missing, the resource and
        // token tooltips stay empty.
        Database._vip_template me = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;

        string tipadd = string.Empty;
        if (me != null)
        {
            // Remaining buys = template allowance - buys used; 5 allowed with 2 used shows 3. With
            // none left, the tooltip names the first higher VIP level that allows more buys, or a
            // fixed text at VIP.MAXLEVEL.
            if (me.resource_buy_times > Global.nation_.me.resource_buy_times)
            {
                tipadd = load_str(21019u, me.resource_buy_times - Global.nation_.me.resource_buy_times);
            }
            else
            {
                if (Global.character_.VIPLEVEL == (uint)VIP.MAXLEVEL)
                {
                    tipadd = load_str(21021);
                }
                else
                {
                    int vip_more = 0;
                    // Scans upward for the lowest VIP level whose resource_buy_times exceeds the
                    // current one. If none does, vip_more stays 0.
                    for (uint level = (uint)Global.character_.VIPLEVEL + 1; level <= (uint)VIP.MAXLEVEL; level++)
                    {
                        Database._vip_template vip = Global.getTemplate("vip_template", level) as Database._vip_template;
                        if (vip != null && vip.resource_buy_times > me.resource_buy_times)
                        {
                            vip_more = (int)level;
                            break;
                        }
                    }
                    tipadd = load_str(21020u, vip_more);
                }
            }
        }
        if (btnAdd.Button(IsEnable(), _rect(420, -4, 60, 60), new GUIContent(string.Empty, tipadd)))
        {
            NationExchangeUI ui = GetComponent<NationExchangeUI>();
            if (ui != null)
            {
                // The token price grows with use: after 3 token buys it is 3 + 2 = 5 tokens. The
                // money price is always 100000. The last argument is the number of money buys
                // left.
                ui.setParam("ui_bar_ziyuan", load_str(21069u, Global.nation_.me.resource_token_times + 2), addResourceByToken, load_str(21069u, 100000), addResourceByMoney, true, me.resource_buy_times - Global.nation_.me.resource_buy_times);
            }
            if (MainUI.handle_sub_ui(ui, string.Empty))
                ui.MyLoading();
        }


        // Price tier = buys used + 1. Under nation status 5, buys used are halved first, so 4 used
        // looks up the template for 3.
        int nbuytime = Global.nation_.me.token_buy_times;
        if (Global.nation_.status == 5)
            nbuytime = Global.nation_.me.token_buy_times / 2;
        Database._buy_template template = Global.get_buy_template(Database._buy_template.TYPE.NATION_TOKEN_BUY, nbuytime + 1);

        string strtip1 = string.Empty;
        int ngoldtoken = 0;
        if (template != null)
        {
            ngoldtoken = template.gold;
        }
        int nbuytimes = 0;
        if (me != null)
        {
            nbuytimes = me.token_buy_times;
        }
        // Under status 5 the gold price is halved and the allowance doubled. The allowance comes
        // from the VIP template, and me is dereferenced here without a null test.
        if (Global.nation_.status == 5)
        {
            if (template != null)
            {
                ngoldtoken = template.gold / 2;
            }
            nbuytimes = me.token_buy_times * 2;
        }

        if (me != null)
        {
            if (nbuytimes > Global.nation_.me.token_buy_times)
            {
                if (template != null)
                {
                    strtip1 = load_str(21016u, ngoldtoken, nbuytimes - Global.nation_.me.token_buy_times);
                }
            }
            else
            {
                if (Global.character_.VIPLEVEL == (uint)VIP.MAXLEVEL)
                {
                    strtip1 = load_str(21018);
                }
                else
                {
                    int vip_more = 0;
                    for (uint level = (uint)Global.character_.VIPLEVEL + 1; level <= (uint)VIP.MAXLEVEL; level++)
                    {
                        Database._vip_template vip = Global.getTemplate("vip_template", level) as Database._vip_template;
                        if (vip != null && vip.token_buy_times > me.token_buy_times)
                        {
                            vip_more = (int)level;
                            break;
                        }
                    }
                    strtip1 = load_str(21017, vip_more);
                }
            }
        }
        if (btnAdd.Button(IsEnable(), _rect(538, -4, 60, 60), new GUIContent(string.Empty, strtip1)))
        {
            // At exactly 100 tokens only a message is shown. Otherwise the consume dialog opens
            // when buys remain and a price template exists, and TokenBuy sends the request on
            // confirm.
            if (Global.nation_.me.token == 100)
                GetMessageBox().setMessage(string.Empty, load_str(21024u), rmg);
            else if (me != null && nbuytimes > Global.nation_.me.token_buy_times)
            {
                if (template != null)
                {
                    GetConsumeUI().setConsume(ngoldtoken, (byte)ConsumeItemType.NATION_TOKEN_BUY, TokenBuy);
                }
            }
            else if (me == null)
                GetMessageBox().setMessage(string.Empty, load_str(20916u) + "......", rmg);
            else
                GetMessageBox().setMessage(string.Empty, load_str(20916u), rmg);
        }

        // The tooltip shows the saved battle score and the time since the last save. The reply
        // sc_crossnation_legion_0x615 re-enables the screen and updates both values.
        if (btnSaveFormation.Button(IsEnable(), _rect(6, -6, 88, 60), new GUIContent(string.Empty, load_str(20967u, new object[] { Global.nation_.me.battle_score.ToString() + "(" + Global.getStringTimeIntervalBefore(Global.nation_.me.last_legion_time) + ")" }))))
        {
            CSCrossNationLegion_0x615 data = new CSCrossNationLegion_0x615();
            RootUI.m_client.Send((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_LEGION, data, sc_crossnation_legion_0x615);
        }
        EndGroup();
        EndGroup();
    }

    public void drawMyState_phone()
    {
        BeginGroup(_rect(15, 86, 600, 64));
        Box(_rect(0, 0, 400, 64), normalStyle.normal.background);

        // Saves a font size and sets _textNLeft to 20 for the status text. The saved value is
        // written back to _textNLeft at the end.
        int oldSize = _textLeft.fontSize;
        _textNLeft.fontSize = 20;
        // Lays out the state text again only when the string returned by getMyState has changed.
        if (myState == null || myState != Global.nation_.getMyState())
        {
            myState = Global.nation_.getMyState();
            ss.setParams(300);
            ss.makes_string(myState, _textNLeft);
        }
        float cur_x = 68;
        Rect rc = _rect(68 + ((135 - ss.width) / 2) + ss.width + 5, 21, 23, 23);
        if (ss != null)
        {
            // While travelling, shows the remaining time to dest_city_time, clamped at 0, followed
            // by a speed-up button.
            if (Global.nation_.me.status == (uint)NationStatus.GOTO)
            {
                int ti = (int)(Global.nation_.me.dest_city_time - TimeUtil.Now);
                ti = ti > 0 ? ti : 0;
                countdown = Global.getFormatTime(ti);
                var size = _numNLeft.CalcSize(new GUIContent("(" + countdown + ")"));
                Label(_rect(9, 11, ss.width + size.x + 200, 42), string.Empty, ui_bar_zhuangtai);

                ss.draw(_rect(cur_x, 21, ss.width, ss.height), _textNLeft);
                cur_x += ss.width + 60;
                Label(_rect(cur_x, 21, size.x, size.y), "(" + countdown + ")", _numNLeft);
                cur_x += size.x;
                if (btnSpeedUp.Button(IsEnable(), _rect(cur_x, 3, 60, 60), new GUIContent(string.Empty, load_str(20976u))))
                {
                    NationExchangeUI ui = GetComponent<NationExchangeUI>();
                    if (ui != null)
                    {
                        // Prices are per started minute: 61 seconds left gives (61+59)/60 = 2, so
                        // 4000 resource or 20 gold. At 0 seconds both prices are 0.
                        ui.setParam("ui_bar_shenxing", load_str(21069u, (ti + 59) / 60 * 2000), shenxingByResource, load_str(21069u, (ti + 59) / 60 * 10), shenxingByGold);
                    }
                    if (MainUI.handle_sub_ui(ui, string.Empty))
                        ui.MyLoading();
                }
                // Steps cur_x back over the countdown, so the find-me button sits right after the
                // state text, as in the plain branch.
                cur_x -= size.x + 60;
                rc = _rect(cur_x, 3, 60, 60);
            }
            else if (Global.nation_.me.status == (uint)NationStatus.RELIVE)
            {
                int ti = (int)(Global.nation_.me.relive_time - TimeUtil.Now);
                ti = ti > 0 ? ti : 0;
                countdown = Global.getFormatTime(ti);
                var size = _numNLeft.CalcSize(new GUIContent("(" + countdown + ")"));
                Label(_rect(9, 11, ss.width + size.x + 200, 42), string.Empty, ui_bar_zhuangtai);

                ss.draw(_rect(cur_x, 21, ss.width, ss.height), _textNLeft);
                cur_x += ss.width + 60;
                Label(_rect(cur_x, 21, size.x, size.y), "(" + countdown + ")", _numNLeft);
                cur_x += size.x;
                if (btnSpeedUp.Button(IsEnable(), _rect(293, 3, 60, 60), new GUIContent(string.Empty, load_str(20980u))))
                {
                    NationExchangeUI ui = GetComponent<NationExchangeUI>();
                    if (ui != null)
                    {
                        // Revive price: 130 seconds left gives (130+59)/60 = 3 minutes, so
                        // resource 1000 + 3*300 = 1900 and gold ceil(5 + 3*1.5) = 10. The integer
                        // division runs before the 1.5 factor.
                        int timei1 = (int)(Global.nation_.me.relive_time - TimeUtil.Now);
                        timei1 = timei1 > 0 ? timei1 : 0;
                        int imi = 1000 + (timei1 + 59) / 60 * 300;
                        int igi = (int)Math.Ceiling(5 + (ti + 59) / 60 * 1.5);
                        ui.setParam("ui_bar_fusu", load_str(21069u, imi), fusuByResource, load_str(21069u, igi), fusuByGold);
                    }
                    if (MainUI.handle_sub_ui(ui, string.Empty))
                        ui.MyLoading();
                }
                cur_x -= size.x + 60;
                rc = _rect(cur_x, 3, 60, 60);
            }
            else
            {
                Label(_rect(9, 11, ss.width + 70 + 60, 42), string.Empty, ui_bar_zhuangtai);
                ss.draw(_rect(cur_x, 21, ss.width, ss.height), _textNLeft);
                cur_x += ss.width;
                rc = _rect(cur_x, 3, 60, 60);
            }

            // While travelling, centres the camera on the player's own walking model if it exists.
            // Otherwise the camera rolls to the player's current city.
            if (btnFindMe.Button(IsEnable(), rc, new GUIContent(string.Empty, load_str(20974u))))
            {
                if (Global.nation_.me.status == (uint)NationStatus.GOTO)
                {
                    SphereRoll roll = m_rootObj.GetComponentInChildren<SphereRoll>();
                    if (roll != null && player_moving_objects.ContainsKey(Global.character_.id))
                    {
                        roll.RollToCenter(player_moving_objects[Global.character_.id].transform.position, false);
                    }
                }
                else
                {
                    RollToCity((uint)Global.nation_.me.city);
                }
            }
        }

        if (btnSeeCard.Button(IsEnable(), _rect(0, 0, 62, 64), new GUIContent(string.Empty, load_str(20988u))))
        {
            NationCardUI ui = GetComponent<NationCardUI>();
            if (MainUI.handle_sub_ui(ui, null))
                ui.MyLoading();
        }
        // Shows the number of cards held over a fixed 60.
        Label(_rect(0, 40, 62, 20), Global.nation_.cards.Count.ToString() + "/60", _numCenter, _clrWhite, 20);

        EndGroup();

        // While reviving, a centred panel repeats the countdown and offers the same revive
        // purchase as the status bar.
        if (Global.nation_.me.status == (uint)NationStatus.RELIVE)
        {
            BeginGroup(_rectC(257, 62, 514, 124));
            Label(_rect(0, 0, 514, 124), string.Empty, ui_fuhuo);
            int ti = (int)(Global.nation_.me.relive_time - TimeUtil.Now);
            ti = ti > 0 ? ti : 0;
            Label(_rect(182, 88, 100, 20), Global.getFormatTime(ti), _textNLeft, _clrRed, 20);
            if (btnRelive.Button(IsEnable(), _rect(300, 78, 108, 50), new GUIContent(string.Empty, load_str(20980u))))
            {
                NationExchangeUI ui = GetComponent<NationExchangeUI>();
                if (ui != null)
                {
                    int timei = (int)(Global.nation_.me.relive_time - TimeUtil.Now);
                    timei = timei > 0 ? timei : 0;
                    int imi = 1000 + (timei + 59) / 60 * 300;
                    int igi = (int)Math.Ceiling(5 + (ti + 59) / 60 * 1.5);
                    ui.setParam("ui_bar_fusu", load_str(21069u, imi), fusuByResource, load_str(21069u, igi), fusuByGold);
                }
                if (MainUI.handle_sub_ui(ui, string.Empty))
                    ui.MyLoading();
            }
            EndGroup();
        }
        _textNLeft.fontSize = oldSize;
    }

    public void drawNationInfos()
    {
        BeginGroup(_rectR(258, 25, 228, 76));
        Box(_rect(0, 0, 228, 76), normalStyle.normal.background);
        Label(_rect(0, 0, 228, 76), string.Empty, ui_bar_zhanju);
        Label(_rect(25, 0, 99, 34), string.Empty, ui_zi_zhanyi);
        // The stage label appears only for statuses WHOLE_5 through WHOLE_9; status WHOLE_7 picks
        // the third of the five textures.
        if (Global.nation_.status >= (uint)LEVEL.WHOLE_5 && Global.nation_.status <= (uint)LEVEL.WHOLE_9)
        {
            Label(_rect(135, 10, 62, 18), string.Empty, ui_zi_jie[Global.nation_.status - (uint)LEVEL.WHOLE_5]);
        }
        // The player's side is always shown on the left. Side 2 uses red numbers and side 3 light
        // blue, and city counts come from getOneSideCity.
        if (Global.nation_.me.side == 2)
        {
            Label(_rect(36, 38, 36, 13), string.Empty, ui_wofang_hong);
            Label(_rectR(63, 38, 36, 13), string.Empty, ui_difang_lan);
            Label(_rect(71, 35, 30, 20), Global.nation_.getOneSideCity((byte)2).ToString(), _numRight, _clrRed, 16);
            Label(_rect(135, 35, 30, 20), Global.nation_.getOneSideCity((byte)3).ToString(), _numLeft, new Color(0.4f, 0.8f, 1f), 16);
        }
        else if (Global.nation_.me.side == 3)
        {
            Label(_rect(36, 38, 36, 13), string.Empty, ui_wofang_lan);
            Label(_rectR(63, 38, 36, 13), string.Empty, ui_difang_hong);
            Label(_rect(71, 35, 30, 20), Global.nation_.getOneSideCity((byte)3).ToString(), _numRight, new Color(0.4f, 0.8f, 1f), 16);
            Label(_rect(135, 35, 30, 20), Global.nation_.getOneSideCity((byte)2).ToString(), _numLeft, _clrRed, 16);
        }

        EndGroup();
    }

    private void drawBuffs_phone()
    {
        // At most one debuff icon is shown, and the active debuff takes precedence over the
        // recovering one.
        bool isfooddebuff = Global.nation_.isFoodDebuff();
        bool isfooddebuffrcv = Global.nation_.isFoodDebuffRecovering();

        if (isfooddebuff == true)
        {
            Box(_rect(22, 160, 50, 50), normalStyle.normal.background);
            Label(_rect(22, 160, 50, 50), new GUIContent(string.Empty, load_str(20939u)), icon_debuff_1, GUI.color);
        }
        else if (isfooddebuffrcv == true)
        {
            // The recovery timer reads the debuff time of the player's side: 2 reads the red value
            // and 3 the blue. Other sides show a fixed zero time.
            string timer = Global.nation_.me.side == 2 ? Global.getStringTimeIntervalAfter(Global.nation_.food_debuff_time_red) : Global.nation_.me.side == 3 ? Global.getStringTimeIntervalAfter(Global.nation_.food_debuff_time_blue) : "00:00:00";
            Box(_rect(22, 160, 50, 50), normalStyle.normal.background);
            Label(_rect(22, 160, 50, 50), new GUIContent(string.Empty, load_str(20940u, timer)), icon_debuff_2, GUI.color);
        }

        BeginGroup(_rect(22, 216, 50, 224));
        Box(_rect(0, 0, 50, 224), normalStyle.normal.background);
        // Advances the glow frame at most once per call after the deadline passes, wrapping after
        // six frames, so the speed does not depend on frame rate.
        if (DateTime.Now >= anime_time)
        {
            anime_idx = (anime_idx + 1) % 6;
            anime_time = DateTime.Now.AddSeconds(anime_timer);
        }
        for (int i = 0; i < 4; ++i)
        {
            // Buff i is described by card template 1000 + i. A missing template leaves the tooltip
            // empty.
            Database._nation_card_template template = Global.getTemplate("nation_card_template", (uint)(i + 1000)) as Database._nation_card_template;
            string strbuff = string.Empty;
            if (template != null)
            {
                strbuff = template.desc;
            }
            // An active buff gets the animated glow plus its lit icon, and its tooltip is prefixed
            // with the quality colour at index 2.
            if (Database.CrossNation.isBuffActive(i + 1000) == true)
            {
                Label(_rect(0, i * 56, 50, 50), string.Empty, buffAnimeSty[anime_idx]);
                Label(_rect(0, i * 56, 50, 50), new GUIContent(string.Empty, _clrQualityStrings[2] + strbuff), buffActiveSty[i], GUI.color);
            }
            else
            {
                Label(_rect(0, i * 56, 50, 50), new GUIContent(string.Empty, strbuff), buffSty[i], GUI.color);
            }
        }
        EndGroup();
    }

    private void drawEventFunctions_phone()
    {
        float y = 112f;
        float x = 138f;
        // The phantom button is shown only while phantoms exist. The badge shows getPhantomBody()
        // only when it is above 0.
        if (Global.nation_.phantoms.Count > 0)
        {
            if (btnNationPhantomArmy.Button(IsEnable(), _rectR(x, y, 66, 66), string.Empty))
            {
                NationPhantomUI ui = GetComponent<NationPhantomUI>();
                if (MainUI.handle_sub_ui(ui, null))
                    ui.MyLoading();
            }
            if (Global.nation_.getPhantomBody() > 0)
            {
                Label(_rectR(x, y, 29, 29), Global.nation_.getPhantomBody(), _markNumStyle);
            }

            if (Global.nation_.me.next_phantom_time > TimeUtil.Now)
            {
                // The cooldown text turns red while more than 600 seconds remain, and white below
                // that.
                Color color = (Global.nation_.me.next_phantom_time - TimeUtil.Now) > 600 ? _clrRed : _clrWhite;
                Label(_rectR(x + 40f, y + 60f, 148, 20), string.Empty, ui_bar_cd);
                Label(_rectR(x + 40f - 45f, y + 60f, 80, 20), Global.getFormatTime((int)(Global.nation_.me.next_phantom_time - TimeUtil.Now)), _numNLeft, 20, color);
            }
            // Shifts the summons button down when the phantom button takes the first slot.
            y += 120f;
        }

        // Outside the event window nothing below is drawn, so the summons button disappears.
        if (!isEventBegin())
            return;

        // The glow alpha falls by 1 per second to 0.1, then rises back to 1. Each half takes about
        // 0.9 s, giving a steady pulse.
        if (newsummons_anim == 0)
        {
            newsummons_alpha -= Time.deltaTime;
            if (newsummons_alpha < 0.1f)
            {
                newsummons_alpha = 0.1f;
                newsummons_anim = 1;
            }
        }
        else if (newsummons_anim == 1)
        {
            newsummons_alpha += Time.deltaTime;
            if (newsummons_alpha > 1f)
            {
                newsummons_alpha = 1f;
                newsummons_anim = 0;
            }
        }
        if (Global.nation_.summons.Count > 0)
        {
            // A glow appears only when more summons exist than when the panel was last opened.
            if (summonsCount < Global.nation_.summons.Count)
            {
                Color cOri = GUI.backgroundColor;
                GUI.backgroundColor = new Color(GUI.backgroundColor.r, GUI.backgroundColor.g, GUI.backgroundColor.b, newsummons_alpha);
                Label(_rectR(x + 10f, y - 12.5f, 86, 91), string.Empty, nationSummonsLight);
                GUI.backgroundColor = cOri;
            }
            if (btnNationSummons.Button(IsEnable(), _rectR(x, y, 66, 66), string.Empty))
            {
                NationSummonsUI ui = GetComponent<NationSummonsUI>();
                if (MainUI.handle_sub_ui(ui, null))
                {
                    ui.MyLoading();
                    // The seen count is updated only when the panel actually opens, so the glow
                    // stays if handle_sub_ui refuses.
                    summonsCount = Global.nation_.summons.Count;
                }
            }
        }
    }

    private void drawWarn(int id, WARN_TYPE t)
    {
        // A city that no longer exists clears its slot and draws nothing.
        Database.NationCity city = Global.nation_.getCity((uint)id);
        if (city == null)
        {
            warnid[(int)t] = -1;
            return;
        }
        // Phases, measured as time remaining out of 4 s: grow to half width, grow to full width,
        // hold, then shrink. At 3.95 s left the width is 80.5, at 3.7 s it is 241.5, and at 0.25 s
        // it is 161.
        if (warn_timer[(int)t] >= DateTime.Now)
        {
            if ((warn_timer[(int)t] - DateTime.Now).TotalSeconds >= 3.9f)
            {
                float totaltime = 4f;
                float step = 0.1f;
                float startTime = (float)(warn_timer[(int)t] - DateTime.Now).TotalSeconds;

                float w = ((totaltime - startTime) / step);
                warn_width[(int)t] = 161 * w;
                warn_alpha[(int)t] = w;
            }
            else if ((warn_timer[(int)t] - DateTime.Now).TotalSeconds >= 3.5)
            {
                float totaltime = 4f;
                float startTime = (float)(warn_timer[(int)t] - DateTime.Now).TotalSeconds;

                // In the second phase w runs from 0 to 1, taking the width from 161 to 322. Alpha
                // is (4 - remaining)/0.1, which is 1 at the start of this phase.
                float w = (totaltime - startTime - 0.1f) / 0.4f;
                warn_width[(int)t] = 161 + 161 * w;
                startTime = (float)(warn_timer[(int)t] - DateTime.Now).TotalSeconds;
                warn_alpha[(int)t] = (totaltime - startTime) / 0.1f;
            }
            else if ((warn_timer[(int)t] - DateTime.Now).TotalSeconds >= 0.5f)
            {
                warn_width[(int)t] = 322;
                warn_alpha[(int)t] = 1f;
            }
            else
            {
                float w = (float)(warn_timer[(int)t] - DateTime.Now).TotalSeconds / 0.5f;
                warn_width[(int)t] = 322 * w;
                warn_alpha[(int)t] = w;
            }
        }
        else
        {
            // Once the deadline passes, the slot is cleared and the sizes reset. The switch below
            // still draws once with zero width.
            warnid[(int)t] = -1;
            warn_width[(int)t] = warn_alpha[(int)t] = 0;
        }

        switch (t)
        {
            case WARN_TYPE.win:
                // The win banner sits above the vertical centre and the lose banner below it. The
                // groups grow with warn_width, so the 322-pixel art is clipped while it expands.
                BeginGroup(_rectCT(161, (Screen.height - 75) / 2 - 69, warn_width[0], 75));
                Color cOri_0 = GUI.backgroundColor;
                GUI.backgroundColor = new Color(GUI.backgroundColor.r, GUI.backgroundColor.g, GUI.backgroundColor.b, warn_alpha[(int)t]);
                Label(_rect(0, 19, 322, 44), string.Empty, ui_zhanbao[(int)t]);
                Label(_rect(185, 19, 78, 44), city.data.name, _textNCenter, _clrRed, 20);
                // The win banner adds a side emblem: side 2 gets ui_zhanbao3 and side 3 gets
                // ui_zhanbao4.
                if (city.side == 2)
                {
                    Label(_rect(15, 0, 89, 75), string.Empty, ui_zhanbao3);
                }
                else if (city.side == 3)
                {
                    Label(_rect(15, 0, 89, 75), string.Empty, ui_zhanbao4);
                }
                GUI.backgroundColor = cOri_0;
                EndGroup();
                break;
            case WARN_TYPE.lose:
                BeginGroup(_rectCT(161, (Screen.height - 44) / 2 + 50, warn_width[1], 44));
                Color cOri = GUI.backgroundColor;
                GUI.backgroundColor = new Color(GUI.backgroundColor.r, GUI.backgroundColor.g, GUI.backgroundColor.b, warn_alpha[(int)t]);
                Label(_rect(0, 0, 322, 44), string.Empty, ui_zhanbao[(int)t]);
                Label(_rect(85, 0, 78, 44), city.data.name, _textNCenter, _clrRed, 20);
                GUI.backgroundColor = cOri;
                EndGroup();
                break;
        }
    }

    protected override void AssetLoaded(string AssetName)
    {
        // Only character walk models matter here. Any player not yet spawned whose selected asset
        // equals the one just loaded gets a walking object.
        if (AssetName.StartsWith("char_model/"))
        {
            foreach (Database.NationPlayer player in Global.nation_.moving_players.Values)
            {
                if (player.AssetLoaded)
                    continue;

                //update the keyplayer create it again
                if (player_moving_objects.ContainsKey(player.iduser))
                {
                    // Destroys a stale object for this user before the replacement is created. The
                    // entry stays in the dictionary until create_player_moving_object overwrites
                    // it.
                    Destroy(player_moving_objects[player.iduser]);
                }

                for (int i = 0; i < char_armyid_list.Length; ++i)
                {
                    if (player.armyid == 0 || char_armyid_list[i] == player.armyid)
                    {
                        // Spawning happens only when this asset is the one selected for the
                        // player. The break keeps later list entries from being tried.
                        if (AssetName == (player.sex ? male_move_asset[i] : female_move_asset[i]))
                        {
                            create_player_moving_object(player, AssetName);
                        }
                        break;
                    }
                }
            }
        }
    }

    public static void addCommands(uint idcity)
    {
        // Unknown city ids open nothing. The checks below run in order, and the first state that
        // matches decides the command lists.
        Database.NationCity city = Global.nation_.getCity(idcity);
        if (city == null)
        {
            return;
        }

        // During COUNTDOWN or FEAST, and while travelling, the panel opens with no commands at
        // all.
        if (Global.nation_.status == (uint)NATION_STATUS.COUNTDOWN || Global.nation_.status == (uint)NATION_STATUS.FEAST)
        {
            NationCommandUI ui = NationUI.GetCommandUI();
            ui.commands.Clear();
            ui.gold_commands.Clear();
            ui.MyLoading(city.idcity);
        }
        else if (Global.nation_.me.status == (uint)NationStatus.GOTO)
        {
            NationCommandUI ui = NationUI.GetCommandUI();
            ui.commands.Clear();
            ui.gold_commands.Clear();
            ui.MyLoading(city.idcity);
        }
        else if (Global.nation_.me.status == (uint)NationStatus.RELIVE)
        {
            NationCommandUI ui = NationUI.GetCommandUI();
            ui.commands.Clear();
            ui.gold_commands.Clear();
            // While reviving, the only command is AID, and only for the player's own city.
            if (Global.nation_.me.city == city.idcity)
            {
                ui.commands.Add(game.net.data.StoC.Nation.COMMAND.AID);
            }
            ui.MyLoading(city.idcity);
        }
        else if (Global.nation_.me.city != city.idcity)
        {
            NationCommandUI ui = NationUI.GetCommandUI();
            ui.commands.Clear();
            ui.gold_commands.Clear();
            // For another city: MOVE always. PORTAL needs the event window and VIP 8. RAPID_MOVE
            // needs VIP 9 and a city on the player's side.
            ui.commands.Add(game.net.data.StoC.Nation.COMMAND.MOVE);

            //可以传送
            if (isEventBegin() && Global.character_.VIPLEVEL >= 8)
                ui.gold_commands.Add(game.net.data.StoC.Nation.COMMAND.PORTAL);

            if (Global.character_.VIPLEVEL >= 9 && Global.nation_.me.side == city.side)
                ui.gold_commands.Add(game.net.data.StoC.Nation.COMMAND.RAPID_MOVE);

            ui.MyLoading(city.idcity);

            List<uint> path = null;
            // When a route exists, the path is drawn starting from the current city. findPath's
            // list is assumed not to include the start city, which is why it is prepended.
            if (Global.nation_.findPath((uint)Global.nation_.me.city, city.idcity, ref path))
            {
                List<uint> pathnew = new List<uint>();
                pathnew.Add((uint)Global.nation_.me.city);
                pathnew.AddRange(path);
                // Called from a static method, so the screen instance is found by its scene path.
                NationUI nation_ui = GameObject.Find("/Nation/NationUI").GetComponent<NationUI>();
                nation_ui.drawPath(pathnew);
            }
        }
        else
        {
            if (Global.nation_.me.side == city.side)
            {
                NationCommandUI ui = NationUI.GetCommandUI();
                ui.commands.Clear();
                ui.gold_commands.Clear();
                //nation card cmd
                Hashtable ht = Global.getTemplates("nation_card_set");
                foreach (DictionaryEntry de in ht)
                {
                    Database._nation_card_set template = de.Value as Database._nation_card_set;
                    if (template.idset == city.data.idcard_set)
                    {
                        ui.commands.Add(game.net.data.StoC.Nation.COMMAND.CARDMAKE);
                        break;
                    }
                }

                // STATION depends on city.data.side rather than city.side, and only on CHARACTER,
                // TERRITORY, RELIVE and GUARDIAN cities.
                if (city.data.side == Global.nation_.me.side)
                {
                    if (city.data.type == (int)Database.NATION_CITY_TYPE.CHARACTER || city.data.type == (int)Database.NATION_CITY_TYPE.TERRITORY
                        || city.data.type == (int)Database.NATION_CITY_TYPE.RELIVE || city.data.type == (int)Database.NATION_CITY_TYPE.GUARDIAN)
                        ui.commands.Add(game.net.data.StoC.Nation.COMMAND.STATION);
                }

                if (city.isbattle)
                {
                    ui.commands.Add(game.net.data.StoC.Nation.COMMAND.WANTATTACK);
                }

                if (Global.character_.VIPLEVEL >= 9)
                    ui.gold_commands.Add(game.net.data.StoC.Nation.COMMAND.RAPID_MOVE);

                if (isEventBegin())
                {
                    if (Global.character_.VIPLEVEL >= 8)
                    {
                        ui.gold_commands.Add(game.net.data.StoC.Nation.COMMAND.PORTAL);
                    }
                    if (Global.character_.VIPLEVEL >= 7)
                    {
                        ui.gold_commands.Add(game.net.data.StoC.Nation.COMMAND.CALLPHANTOM);
                    }
                }
                ui.MyLoading(city.idcity);
            }
            else
            {
                NationCommandUI ui = NationUI.GetCommandUI();
                ui.commands.Clear();
                ui.gold_commands.Clear();
                // In an enemy-held city the player always gets WANTATTACK and ATTACK. Portal and
                // phantom commands follow the same event and VIP gates as in the player's own
                // cities.
                ui.commands.Add(game.net.data.StoC.Nation.COMMAND.WANTATTACK);
                ui.commands.Add(game.net.data.StoC.Nation.COMMAND.ATTACK);

                if (isEventBegin())
                {
                    if (Global.character_.VIPLEVEL >= 8)
                    {
                        ui.gold_commands.Add(game.net.data.StoC.Nation.COMMAND.PORTAL);
                    }
                    if (Global.character_.VIPLEVEL >= 7)
                    {
                        ui.gold_commands.Add(game.net.data.StoC.Nation.COMMAND.CALLPHANTOM);
                    }
                }

                ui.MyLoading(city.idcity);
            }
        }
    }

    public void goPortal(uint idcity)
    {
        Database.NationCity city = Global.nation_.getCity(idcity);

        // Confirms only when the target's city.data.side matches the player's and it is not the
        // current city. The city id rides along as the dialog's extra argument, which PortalOK
        // reads back. city is dereferenced without a null test.
        if (Global.nation_.me.side == city.data.side && Global.nation_.me.city != city.idcity)
        {
            GetMessageBox().setMessage(string.Empty, load_str(21223u, city.data.name), rmg, PortalOK, true, idcity);
        }
        else
        {
            GetMessageBox().setMessage(string.Empty, load_str(21225u), rmg);
        }
    }

    public void shenxingByResource()
    {
        int ti = (int)(Global.nation_.me.dest_city_time - TimeUtil.Now);
        ti = ti > 0 ? ti : 0;
        // Same per-minute price as the speed-up dialog: 61 seconds left costs 4000 resource. The
        // resource check is local, and the server reply applies the result.
        int diamond = (int)((ti + 59) / 60) * 2000;
        if (Global.nation_.me.resource >= diamond)
        {
            CSCrossNationCommand_0x612 cs = new CSCrossNationCommand_0x612();
            cs.command = (uint)game.net.data.StoC.Nation.COMMAND.RAPID_MOVE;
            cs.isgold = false;
            RootUI.m_client.Send((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_COMMAND, cs);
        }
        else
        {
            GetMessageBox().setMessage(string.Empty, load_str(20864u), rmg);
        }
    }

    public void shenxingByGold()
    {
        int ti = (int)(Global.nation_.me.dest_city_time - TimeUtil.Now);
        ti = ti > 0 ? ti : 0;

        // 10 gold per started minute. The consume dialog calls GOldShenxingOK with the player's
        // answer.
        int diamond = (int)((ti + 59) / 60) * 10;
        GetConsumeUI().setConsume(diamond, (byte)ConsumeItemType.NATION_RAPID_MOVE, GOldShenxingOK);
    }

    public void fusuByResource()
    {
        int ti = (int)(Global.nation_.me.relive_time - TimeUtil.Now);
        ti = ti > 0 ? ti : 0;
        // 1000 plus 300 per started minute; 130 seconds left costs 1900. With too little resource,
        // a message is shown and nothing is sent.
        int diamond = 1000 + (ti + 59) / 60 * 300;
        if (Global.nation_.me.resource >= diamond)
        {
            CSCrossNationCommand_0x612 cs = new CSCrossNationCommand_0x612();
            cs.command = (uint)game.net.data.StoC.Nation.COMMAND.RELIVE;
            cs.isgold = false;
            RootUI.m_client.Send((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_COMMAND, cs);
        }
        else
        {
            GetMessageBox().setMessage(string.Empty, load_str(20864u), rmg);
        }
    }

    public void fusuByGold()
    {
        int ti = (int)(Global.nation_.me.relive_time - TimeUtil.Now);
        ti = ti > 0 ? ti : 0;
        // ceil(5 + minutes * 1.5): 0 seconds costs 5 gold, and 3 minutes costs 10.
        int diamond = (int)Math.Ceiling(5 + (ti + 59) / 60 * 1.5);
        GetConsumeUI().setConsume(diamond, (byte)ConsumeItemType.NATION_RESPAWN, GoldFusuOK);
    }

    public void addResourceByToken()
    {
        // The player needs strictly more tokens than the price: after 3 buys the price is 5, so at
        // least 6 tokens. The dialog shows the price and a fixed 20000.
        if (Global.nation_.me.token > Global.nation_.me.resource_token_times + 2)
        {
            int value = Global.nation_.me.resource_token_times + 2;
            GetMessageBox().setMessage(string.Empty, load_str(21070, value, 20000), rmg, ResourceBuyByToken, true);
        }
        else
            GetMessageBox().setMessage(string.Empty, load_str(20955u), rmg);
    }

    public void addResourceByMoney()
    {
        Database._vip_template me = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;
        // Needs buys left for the current VIP level and at least 100000 money. Too little money
        // offers OnNoMoney, which opens the wealth screen on confirm.
        if (me != null && me.resource_buy_times > Global.nation_.me.resource_buy_times)
        {
            if (Global.character_.money >= 100000)
                GetMessageBox().setMessage(string.Empty, load_str(20928, 100000, 20000), rmg, ResourceBuy, true);
            else
                GetMessageBox().setMessage(string.Empty, load_str(424u), rmg, OnNoMoney, true);
        }
        else
        {
            GetMessageBox().setMessage(string.Empty, load_str(21021), rmg);
        }
    }

    /// <summary>
    /// Runs from the consume dialog. It sends the gold revive only when the player confirmed, and
    /// the RELIVE reply applies the result.
    /// </summary>
    public static void GoldFusuOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            CSCrossNationCommand_0x612 cs = new CSCrossNationCommand_0x612();
            cs.command = (uint)game.net.data.StoC.Nation.COMMAND.RELIVE;
            cs.isgold = true;
            RootUI.m_client.Send((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_COMMAND, cs);
        }
    }

    /// <summary>
    /// Runs from the consume dialog. It sends the gold speed-up only on confirm, and the RAPID_MOVE
    /// reply applies the cost and movement.
    /// </summary>
    public static void GOldShenxingOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            CSCrossNationCommand_0x612 cs = new CSCrossNationCommand_0x612();
            cs.command = (uint)game.net.data.StoC.Nation.COMMAND.RAPID_MOVE;
            cs.isgold = true;
            RootUI.m_client.Send((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_COMMAND, cs);
        }
    }

    /// <summary>
    /// Sends the token purchase only on confirm. sc_crossnation_tokenbuy_0x617 adds the token and
    /// records the buy.
    /// </summary>
    private void TokenBuy(bool bOK, object[] objs)
    {
        if (bOK)
        {
            var req = new CSCrossNationTokenBuy_0x617();
            RootUI.m_client.Send((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_TOKENBUY, req);
        }
    }

    /// <summary>
    /// istoken false selects the money purchase, and sc_crossnation_resourcebuy_0x618 applies it
    /// from its else branch.
    /// </summary>
    private void ResourceBuy(bool bOK, object[] objs)
    {
        if (bOK)
        {
            var req = new CSCrossNationResourceBuy_0x618();
            req.istoken = false;
            RootUI.m_client.Send((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_RESOURCEBUY, req);
        }
    }

    /// <summary>
    /// istoken true selects the token purchase, matched by the istoken branch of the reply handler.
    /// </summary>
    private void ResourceBuyByToken(bool bOK, object[] objs)
    {
        if (bOK)
        {
            var req = new CSCrossNationResourceBuy_0x618();
            req.istoken = true;
            RootUI.m_client.Send((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_RESOURCEBUY, req);
        }
    }

    private void PortalOK(bool bOK, object[] objs)
    {
        // Clears the open sub UI before sending. The city id falls back to 0 when the dialog
        // supplied no extra arguments.
        if (bOK)
        {
            uint idcity = 0;
            if (objs != null)
            {
                idcity = (uint)objs[0];
            }
            MainUI.SetSubUI(null);
            CSCrossNationCommand_0x612 cs = new CSCrossNationCommand_0x612();
            cs.command = (uint)game.net.data.StoC.Nation.COMMAND.PORTAL;
            cs.idcity = idcity;
            RootUI.m_client.Send((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_COMMAND, cs);
        }
    }


    void create_player_moving_object(Database.NationPlayer player, string asset_name)
    {
        // Finds the first path segment joining the player's start and next cities. When none
        // matches, nothing is created and AssetLoaded stays false.
        NationWarPath[] paths = m_rootObj.GetComponentsInChildren<NationWarPath>();
        for (int i = 0; i < paths.Length; i++)
        {
            if (paths[i].isCityIdOK(player.start_city, player.next_city))
            {
                uint total_time = Global.nation_.getCity(player.start_city).getNeighborTime(player.next_city);
                // Fraction already walked: with a 300-second leg and 120 seconds left, delta = 1 -
                // 0.4 = 0.6. Time left beyond the leg clamps delta to 0, and an arrival time
                // already past clamps it to 1.
                float delta = 1 - Mathf.Clamp01((float)(player.next_city_time - TimeUtil.Now) / total_time);
                GameObject obj = BaseAsset.Instantiate_mainAsset(asset_name) as GameObject;
                if (obj != null)
                {
                    player_moving_objects[player.iduser] = obj;
                    if (player.iduser == Global.character_.id)
                    {
                        // Only the player's own model gets the green arrow, placed 2 units above
                        // it.
                        GameObject objarr = BaseAsset.Instantiate_mainAsset(green_arrow_asset) as GameObject;
                        if (objarr != null)
                        {
                            objarr.transform.parent = obj.transform;
                            objarr.transform.localPosition = new Vector3(0, 2, 0);
                        }
                    }

                    obj.transform.parent = paths[i].transform;
                    NationWarWalkBehaviour behaviour = obj.AddComponent<NationWarWalkBehaviour>();
                    // The walk direction flag is true when the player starts at the segment's
                    // idcity0. Speed is segment length divided by leg time, so the model reaches
                    // the end when next_city_time arrives.
                    behaviour.Init(delta, player.start_city == paths[i].idcity0, paths[i].WayPoints.TotalLength / total_time);

                    NationPlayerScript script = obj.AddComponent<NationPlayerScript>();
                    script.SetPlayer(player);
                    // Marks the player as spawned, so later asset loads skip this player.
                    player.AssetLoaded = true;
                }
                break;
            }
        }
    }

    public override void Visible()
    {
        base.Visible();
    }

    public override void Hide()
    {
        base.Hide();
        if (listener != null)
        {
            GameObject.Destroy(listener);
            listener = null;
        }
    }

    public override void Destroy()
    {
        // Stops the camera roll before destroying the map, so it does not act on objects that are
        // being removed.
        base.Destroy();
        //stop roll camera
        SphereRoll roll = m_rootObj.GetComponentInChildren<SphereRoll>();
        if (roll != null)
        {
            roll.enabled = false;
        }
        GameObject.Destroy(m_rootObj);

        city_obj_dict.Clear();
        player_moving_objects.Clear();
    }


    public void _return()
    {
        // In portal mode, return only leaves portal selection and restores the normal arrow.
        // Otherwise the screen is left.
        if (!doPortal)
        {
            // Restores the shadow distance, then loads the previous level. It falls back to
            // Campaign when no previous level exists or it was Login.
            QualitySettings.shadowDistance = old_shadow_distance;
            Hide();
            RootMessenger oldUI = BaseAsset.lds.GetOldMainUI();
            BaseAsset.lds.SetOldUI(rmg);

            if (oldUI == null || oldUI.LevelID == "Login")
                GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Campaign", rmg);
            else
                GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(oldUI.LevelID, rmg);

            // Clears the shared nation data and re-arms the profile and banners for the next
            // entry, before OnClose runs.
            Global.nation_.Clear();
            showProfile = true;
            for (int i = 0; i < 2; ++i)
                warnid[i] = -1;
            if (OnClose != null)
                OnClose();
        }
        else
        {
            doPortal = false;
            updateMyCity();
        }
    }

    public void _nation_profile()
    {
        NationProfileUI ui = GetComponent<NationProfileUI>();
        if (MainUI.handle_sub_ui(ui, null))
            ui.MyLoading();
    }

    public static void _fame_hall()
    {
        FameHallUI au = BaseUI.GetRootUI().GetComponent<FameHallUI>();
        if (MainUI.handle_sub_ui(au, null))
            au.MyLoading();
    }

    public static void _nation_illustration()
    {
        // Static, so the screen instance is found by its scene path before its illustration
        // component is opened.
        NationUI au = GameObject.Find("/Nation/NationUI").GetComponent<NationUI>();
        NationIllustrationUI ui = au.GetComponent<NationIllustrationUI>();
        if (MainUI.handle_sub_ui(ui, null))
            ui.MyLoading();
    }

    //日常任务
    public void _nation_daily_quest()
    {
        // Opens only when handle_sub_ui accepts the panel. The top-bar checker checkUI hides this
        // button during COUNTDOWN and FEAST.
        NationDailyQuestUI ui = GetComponent<NationDailyQuestUI>();
        if (MainUI.handle_sub_ui(ui, null))
            ui.MyLoading();
    }

    public void _nation_event()
    {
        // All three event buttons open the same panel with the current event id. Their checkers
        // ensure that only the button matching that id shows.
        NationEventUI ui = GetComponent<NationEventUI>();
        if (MainUI.handle_sub_ui(ui, null))
            ui.MyLoading((int)Global.nation_.nation_event.idevent);
    }
    public void _nation_special_event()
    {
        // Both special-event buttons open this panel with the signed level. checkShirupozhu and
        // checkJuedifanji show one of them by its sign.
        NationSpecialEventUI ui = GetComponent<NationSpecialEventUI>();
        if (MainUI.handle_sub_ui(ui, null))
            ui.MyLoading(Global.nation_.getEventSpecial().level);
    }

    public void _nation_unify()
    {
        NationUnifyUI ui = GetComponent<NationUnifyUI>();
        if (MainUI.handle_sub_ui(ui, null))
            ui.MyLoading();
    }

    public bool checknationunify()
    {
        // The unify button shows only once whole_land is set. The ATTACK reply sets it, and only
        // to true.
        return Global.nation_.whole_land;
    }

    //战神再世
    public void _nation_points()
    {
        // Identical request to _nation_gold. The reply handler picks the points or gold panel from
        // Global.nation_.isfirst.
        CSCrossNationGold_0x621 data = new CSCrossNationGold_0x621();
        RootUI.m_client.Send((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_GOLD, data, sc_crossnation_gold_0x621);
    }

    //金币返还
    public void _nation_gold()
    {
        // Shares sc_crossnation_gold_0x621 with _nation_points. Only one of the two buttons exists
        // on any show.
        CSCrossNationGold_0x621 data = new CSCrossNationGold_0x621();
        RootUI.m_client.Send((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_GOLD, data, sc_crossnation_gold_0x621);
    }

    public void _nation_battle_report()
    {
        // Opens the battle report panel when handle_sub_ui accepts it.
        NationBattltReportUI ui = GetComponent<NationBattltReportUI>();
        if (MainUI.handle_sub_ui(ui, null))
            ui.MyLoading();
    }

    public void _nation_report()
    {
        NationSummaryUI ui = GetComponent<NationSummaryUI>();
        if (MainUI.handle_sub_ui(ui, null))
        {
            // The summary request goes out only when the panel opens. sc_crossnation_summary_0x61E
            // then refills Global.nation_.summarys.
            CSCrossNationSummary_0x61E data = new CSCrossNationSummary_0x61E();
            RootUI.m_client.Send((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_SUMMARY, data, sc_crossnation_summary_0x61E);
            ui.MyLoading();
        }
    }

    /// <summary>
    /// Hides the daily and report buttons during COUNTDOWN and FEAST.
    /// </summary>
    public bool checkUI()
    {
        if (Global.nation_.status == (uint)NATION_STATUS.COUNTDOWN || Global.nation_.status == (uint)NATION_STATUS.FEAST)
            return false;
        else
            return true;
    }

    /// <summary>
    /// Like checkUI, and it also requires the current event to be ENLARGE. The next two checkers
    /// test TRIP and GUARDIAN, so at most one of the three buttons shows.
    /// </summary>
    public bool checkKaijingkuotu()
    {
        if (Global.nation_.status == (uint)NATION_STATUS.COUNTDOWN || Global.nation_.status == (uint)NATION_STATUS.FEAST)
            return false;
        else if (Global.nation_.nation_event.idevent == (uint)NATION_EVENT.ENLARGE)
            return true;
        else
            return false;
    }

    public bool checkZhanshadijun()
    {
        if (Global.nation_.status == (uint)NATION_STATUS.COUNTDOWN || Global.nation_.status == (uint)NATION_STATUS.FEAST)
            return false;
        else if (Global.nation_.nation_event.idevent == (uint)NATION_EVENT.TRIP)
            return true;
        else
            return false;
    }
    public bool checkGongshouchengchi()
    {
        if (Global.nation_.status == (uint)NATION_STATUS.COUNTDOWN || Global.nation_.status == (uint)NATION_STATUS.FEAST)
            return false;
        else if (Global.nation_.nation_event.idevent == (uint)NATION_EVENT.GUARDIAN)
            return true;
        else
            return false;
    }
    public bool checkShirupozhu()
    {
        // A positive level shows this button, a negative one the other special button, and 0 shows
        // neither.
        return Global.nation_.getEventSpecial().level > 0 ? true : false;
    }

    public bool checkJuedifanji()
    {
        return Global.nation_.getEventSpecial().level < 0 ? true : false;
    }

    private void _toggle_chat()
    {
        // Flips the chat panel's visibility when the root UI has one.
        ChatBehaviour ui = BaseUI.GetRootUI().GetComponent<ChatBehaviour>();
        if (ui != null)
        {
            if (ui.IsVisible())
                ui.Hide();
            else
                ui.Visible();
        }
    }

    public static bool isEventBegin()
    {
        // Needs a current event id other than 0 and the time-of-day offset inside the inclusive
        // window. The phantom, portal and summons features check this.
        if (Global.nation_.nation_event.idevent != 0)
        {
            if (TimeUtil.Now - TimeUtil.ThisDay >= eventBegin && TimeUtil.Now - TimeUtil.ThisDay <= eventEnd)
                return true;
            else
                return false;
        }
        return false;
    }

    public override void drawTooltips(string tip)
    {
        // A tip containing mysoldier is replaced with the live soldier counts. Any other tip is
        // shown as given.
        if (tip.Contains("mysoldier"))
        {
            GetTooltipUI().ShowTooltipContent(string.Empty, load_str(20900u) + Global.nation_.me.soldier.ToString() + " / " + Global.nation_.me.max_soldier.ToString(), 500, _fontSize);
        }
        else if (tip != null)
            GetTooltipUI().ShowTooltipContent(string.Empty, tip, 500, _fontSize);
    }

    private void AttackCity(bool bOK, object[] objs)
    {
        // Sends WANTATTACK for the player's current city on confirm.
        if (bOK)
        {
            CSCrossNationCommand_0x612 cs = new CSCrossNationCommand_0x612();
            cs.command = (uint)game.net.data.StoC.Nation.COMMAND.WANTATTACK;
            cs.idcity = (uint)Global.nation_.me.city;
            RootUI.m_client.Send((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_COMMAND, cs);
        }
    }

    /// <summary>
    /// Closes the open sub UI, then sends RETREAT for the current city. The RETREAT reply clears
    /// opponents and rolls the camera.
    /// </summary>
    public static void retreatOK(bool b_ok, object[] objs)
    {
        if (b_ok)
        {
            MainUI.SetSubUI(null);
            CSCrossNationCommand_0x612 cs = new CSCrossNationCommand_0x612();
            cs.command = (uint)game.net.data.StoC.Nation.COMMAND.RETREAT;
            cs.idcity = (uint)Global.nation_.me.city;
            RootUI.m_client.Send((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_COMMAND, cs);
        }
    }

    public static void useCardOK(bool b_ok, object[] objs)
    {
        // The card id comes from the dialog's first extra argument and is read before the confirm
        // check.
        uint idcard = (uint)objs[0];
        if (b_ok)
        {
            CSCrossNationCommand_0x612 cs = new CSCrossNationCommand_0x612();
            cs.command = (uint)game.net.data.StoC.Nation.COMMAND.CARDUSE;
            cs.idcard = idcard;
            RootUI.m_client.Send((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_COMMAND, cs);
        }
    }
    /// <summary>
    /// Sends AID for the current city on confirm. The AID reply shows the stamina spent.
    /// </summary>
    public static void cityAidOK(bool b_ok, object[] objs)
    {
        if (b_ok)
        {
            CSCrossNationCommand_0x612 cs = new CSCrossNationCommand_0x612();
            cs.command = (uint)game.net.data.StoC.Nation.COMMAND.AID;
            cs.idcity = (uint)Global.nation_.me.city;
            RootUI.m_client.Send((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_COMMAND, cs);
        }
    }

    public static void CallPhantomOK(bool bOK, object[] arg)
    {
        if (bOK)
        {
            uint idcity = 0;
            // The city id comes from the dialog's extra argument and is 0 when none was passed.
            if (arg != null)
                idcity = (uint)arg[0];
            CSCrossNationCommand_0x612 cs = new CSCrossNationCommand_0x612();
            cs.command = (uint)game.net.data.StoC.Nation.COMMAND.CALLPHANTOM;
            cs.idcity = idcity;
            RootUI.m_client.Send((ushort)ENetwork_Protocol.COMMAND_REQUEST_CROSSNATION_COMMAND, cs);
        }
    }

    public static void OnNoMoney(bool b_ok, object[] objs)
    {
        if (b_ok)
            MainUI._resource_wealth();
    }

    public static NationCommandUI GetCommandUI()
    {
        // Looks the screen up by scene path each call, so it works from static code.
        return GameObject.Find("Nation/NationUI").GetComponent<NationCommandUI>();
    }
    //protocol funcs
    public static void sc_crossnation_info_0x610(MemoryStream stream, object arg)
    {
        // Deserializes the outer message, then the nested Nation blob, and copies the war's timing
        // and status fields into the shared state.
        if (stream == null)
            return;
        SCCrossNationInfo_0x610 data = Serializer.Deserialize<SCCrossNationInfo_0x610>(stream);

        MemoryStream stream_nation = new MemoryStream(data.infos);
        Nation nation = Serializer.Deserialize<Nation>(stream_nation);
        Global.nation_.idwar = nation.idwar;
        Global.nation_.idmap = nation.idmap;
        Global.nation_.level = nation.level;
        Global.nation_.status = nation.status;
        Global.nation_.start_time = nation.start_time;
        Global.nation_.prepare_time = nation.prepare_time;
        Global.nation_.playing_1_time = nation.playing_1_time;
        Global.nation_.playing_2_time = nation.playing_2_time;
        Global.nation_.playing_3_time = nation.playing_3_time;
        Global.nation_.end_time = nation.end_time;
        Global.nation_.isfirst = data.isfirst;
        Global.nation_.points_gold_ratio = data.ares_gold_ratio;
        Global.nation_.points_kill_ratio = data.ares_kill_ratio;
        // The server list is always cleared but refilled only when the message carries one.
        Global.nation_.servers.Clear();
        if (nation.servers != null)
        {
            MemoryStream stream_servers = new MemoryStream(nation.servers);
            NationServers servers = Serializer.Deserialize<NationServers>(stream_servers);
            foreach (NationServer server in servers.servers)
            {
                Global.nation_.addServer(server);
            }
        }
    }

    //进入
    public static void sc_crossnation_enter_0x611(MemoryStream stream, object arg)
    {
        // With no stream, the caller's argument, when not null, is invoked as a delegate_OnClose,
        // and the screen is not entered.
        if (stream == null)
        {
            if (arg != null)
                ((delegate_OnClose)arg)();
            return;
        }
        SCCrossNationEnter_0x611 data = Serializer.Deserialize<SCCrossNationEnter_0x611>(stream);

        // On success, every collection is cleared and rebuilt from the nested blobs. A blob that
        // is missing leaves its collection empty rather than stale.
        if (data.result == 1)
        {
            MemoryStream stream_me = new MemoryStream(data.me);
            NationMe nationme = Serializer.Deserialize<NationMe>(stream_me);

            Global.nation_.SetME(nationme.me);
            Global.nation_.next_refresh_time = nationme.next_refresh_time;
            Global.nation_.next_bonus_time = nationme.next_bonus_time;

            Global.nation_.citys.Clear();
            if (nationme.citys != null)
            {
                foreach (NationCity dbcity in nationme.citys.citys)
                {
                    Global.nation_.addCity(dbcity);
                }
            }

            Global.nation_.reports.Clear();
            if (nationme.reports != null)
            {
                foreach (NationReport dbreport in nationme.reports.reports)
                {
                    Global.nation_.addReport(dbreport);
                }

                // Sorts reports newest first by comparing b to a.
                Global.nation_.reports.Sort(delegate(Database.NationReport a, Database.NationReport b)
                                      {
                                          return b.time.CompareTo(a.time);
                                      });
            }

            Global.nation_.opponents.Clear();
            if (nationme.opponents != null)
            {
                foreach (NationPlayer opponent in nationme.opponents.players)
                {
                    Global.nation_.addOpponent(opponent);
                }
            }

            Global.nation_.cards.Clear();
            if (nationme.cards != null)
            {
                foreach (NationCard card in nationme.cards.cards)
                {
                    Global.nation_.addCard(card);
                }
            }

            Global.nation_.moving_players.Clear();
            if (nationme.moving_players != null)
            {
                foreach (NationPlayer player in nationme.moving_players.players)
                {
                    Global.nation_.addMovingPlayer(player);
                }
            }

            if (nationme.nation != null)
                Global.nation_.setNation(nationme.nation);

            Global.nation_.summons.Clear();
            if (nationme.summons != null)
            {
                foreach (NationSummon summon in nationme.summons.summons)
                {
                    Global.nation_.addSummon(summon);
                }
            }

            Global.nation_.phantoms.Clear();
            if (nationme.phantoms != null)
            {
                foreach (NationPhantom phantom in nationme.phantoms.phantoms)
                {
                    Global.nation_.addPhantom(phantom);
                }
            }

            if (nationme.nation_event != null)
                Global.nation_.nation_event = new Database.NationEvent(nationme.nation_event);

            if (nationme.event_special != null)
            {
                Global.nation_.special_event_red = nationme.event_special.special_event_red;
                Global.nation_.special_event_blue = nationme.event_special.special_event_blue;
            }
        }
        else
        {
            // When entry is refused, the fame hall opens instead, and nation_enter is skipped by
            // the early return.
            FameHallUI ui = BaseUI.GetRootUI().GetComponent<FameHallUI>();
            if (MainUI.handle_sub_ui(ui, null))
                ui.MyLoading();
            return;
        }

        // The root UI enters the war screen only after all state has been filled in.
        BaseUI.GetRootUI().nation_enter();
    }

    public void sc_crossnation_command_0x612(MemoryStream stream, object arg)
    {
        // With no stream, the screen is re-enabled and nothing else changes.
        if (stream == null)
        {
            EnableAll();
            return;
        }

        SCCrossNationCommand_0x612 data = Serializer.Deserialize<SCCrossNationCommand_0x612>(stream);
        if (data.result == 1)
        {
            MemoryStream stream_msg = new MemoryStream(data.cmd_msg);
            NationCommand nationmsg = Serializer.Deserialize<NationCommand>(stream_msg);

            if (data.command == (uint)game.net.data.StoC.Nation.COMMAND.MOVE)
            {
                // Marks the player as travelling, then applies the server's copy of the player.
                Global.nation_.me.status = (int)NationStatus.GOTO;
                Global.nation_.SetME(nationmsg.me);
            }
            else if (data.command == (uint)game.net.data.StoC.Nation.COMMAND.WANTATTACK)
            {
                Global.nation_.opponents.Clear();
                // WANTATTACK replaces the opponent list and opens it for the current city. Later
                // card and formation replies fill in formations for these opponents.
                foreach (NationPlayer opponent in nationmsg.opponents.players)
                {
                    Global.nation_.addOpponent(opponent);
                }
                NationOpponentUI ui = GetComponent<NationOpponentUI>();
                ui.MyLoading(Global.nation_.me.city);
            }
            else if (data.command == (uint)game.net.data.StoC.Nation.COMMAND.ATTACK)
            {
                // Disables the screen while switching to the battle view. Cards consumed by the
                // attack, the new report and the updated player are applied first.
                BaseAsset.lds.Visible_sub();
                DisableAll();
                foreach (uint idcard in nationmsg.used_cards)
                {
                    Global.nation_.remCard(idcard);
                }
                Global.nation_.addReport(nationmsg.report);
                Global.nation_.SetME(nationmsg.me);

                BattleUI battleUI = BaseUI.GetBattleUI();
                battleUI.setPrevUI(rmg);
                battleUI.setReport(nationmsg.battle_report, false, false, this, false);
                battleUI.SetResultFunc(battleUI.GetComponent<BattleNationResultUI>().PrepareOpen);
                battleUI.ViewType = enumBattleViewType.viewDefault;
                BaseUI.GetRootUI().battle_enter(true);
                BaseAsset.lds.SetBattling(true);

                Global.nation_.opponents.Clear();
                GetComponent<NationOpponentUI>().Hide();

                // Contribution is always listed as a reward, and resource only when above 0.
                List<_Treasure> treasurelist = new List<_Treasure>();
                _Treasure tremp = new _Treasure();
                tremp.make((byte)TREASURE.NATION_CONTRIBUTION, 0, (int)nationmsg.contribution);
                treasurelist.Add(tremp);
                if (nationmsg.resource > 0)
                {
                    tremp = new _Treasure();
                    tremp.make((byte)TREASURE.RESOURCE, 0, (int)nationmsg.resource);
                    treasurelist.Add(tremp);
                }

                // Together these make the next PostInit show the result screen and then reopen the
                // opponent flow.
                m_bBattleResult = true;
                bopenOpponent = true;
                var battleResultUI = BaseUI.GetBattleResultUI();
                string strdesc = string.Empty;
                // The result text takes one of three forms: protected, kill, or not a kill. The
                // kill form names the defender once and the other form twice.
                if (Global.nation_.protected_time)
                {
                    strdesc = load_str(21306u);
                }
                else
                {
                    strdesc = nationmsg.iskill ? load_str(21228u, battleUI.getDefenderName())
                                                 : load_str(21229u, battleUI.getDefenderName(), battleUI.getDefenderName());
                }
                battleResultUI.Set(rmg, battleUI.getDefenderName(), string.Empty, battleUI.getBattleLevel(), 0, treasurelist, openOpponentUI, ui_zi_gx, strdesc, new Vector2(211, 37), true);

                // Each food debuff time is overwritten only by a positive value, and whole_land
                // only when true, so values of 0 or false leave the old state.
                if (nationmsg.food_debuff_time_red > 0)
                {
                    Global.nation_.food_debuff_time_red = nationmsg.food_debuff_time_red;
                }
                if (nationmsg.food_debuff_time_blue > 0)
                {
                    Global.nation_.food_debuff_time_blue = nationmsg.food_debuff_time_blue;
                }
                if (nationmsg.whole_land)
                {
                    Global.nation_.whole_land = nationmsg.whole_land;
                }
            }
            else if (data.command == (uint)game.net.data.StoC.Nation.COMMAND.AID)
            {
                // Stamina spent is the old value minus the server's new value: 10 before and 7
                // after shows -3.
                int cost = (Global.nation_.me.stamina - (int)nationmsg.stamina);
                Global.nation_.me.stamina = (ushort)nationmsg.stamina;
                Global.nation_.me.last_stamina_time = nationmsg.last_stamina_time;
                GetRootUI()._drawBubble(-cost, _rect(99, 170, 100, 100));
                // The updated city is merged into an existing entry or added as a new one.
                if (nationmsg.city != null)
                {
                    if (Global.nation_.citys.ContainsKey(nationmsg.city.idcity))
                    {
                        Global.nation_.citys[nationmsg.city.idcity].Set(nationmsg.city);
                    }
                    else
                        Global.nation_.addCity(nationmsg.city);
                }
            }
            else if (data.command == (uint)game.net.data.StoC.Nation.COMMAND.RETREAT)
            {
                // Applies the player and opponent reset. The city is added and not merged, and
                // then the camera rolls to the player's city.
                Global.nation_.SetME(nationmsg.me);
                Global.nation_.opponents.Clear();

                if (nationmsg.city != null)
                    Global.nation_.addCity(nationmsg.city);
                RollToCity((uint)Global.nation_.me.city);
            }
            else if (data.command == (uint)game.net.data.StoC.Nation.COMMAND.CARDMAKE)
            {
                // New cards are added before the fly effects are queued. flying and DisableAll
                // keep the screen locked while the effects run.
                foreach (NationCard card in nationmsg.cards_make)
                {
                    Global.nation_.addCard(card);
                }
                DisableAll();
                flying = true;

                int idx = 0;
                foreach (NationCard temp in nationmsg.cards_make)
                {
                    // Each effect targets the card's index minus the number of effects queued
                    // before it, and flies from the fixed point 68, 84.
                    NationCardMakeUI.FlyEffect item = new NationCardMakeUI.FlyEffect((int)temp.id, (int)temp.idcard, Global.nation_.getCardIdx((int)temp.idcard) - idx, new Vector2(68, 84));
                    GameObject.Find("Nation/NationUI").GetComponent<NationCardMakeUI>().addFlyEffect(item);
                    idx++;
                }

                Global.nation_.SetME(nationmsg.me);
                GetRootUI()._drawBubble(-(int)nationmsg.resource_consume, _rect(162, 87, 123, 40));
                GetRootUI()._drawBubble(-(int)nationmsg.resource_consume, _rect(Screen.width / 2, Screen.height / 2 - 216 + 24, 100, 100));
            }
            else if (data.command == (uint)game.net.data.StoC.Nation.COMMAND.CARDUSE)
            {
                // Unknown card ids are ignored. A known card is handled by type and then removed
                // from the list.
                Database.NationCard dbcard = Global.nation_.getCard(nationmsg.idcard);
                if (dbcard != null)
                {
                    if (dbcard.idcard == (uint)CARD.NORMAL_MOVE)
                    {
                        Global.nation_.SetME(nationmsg.me);
                        Global.nation_.checkMovingPlayers(nationmsg.moving_players);
                        // A move card rolls toward the destination recorded in Update, then
                        // reports when the player stopped somewhere else.
                        RollToCity(descCityid);

                        // Runs once per journey: moved is cleared here. A stop elsewhere shows a
                        // message for DEFEATED or for NORMAL.
                        if (Global.nation_.me.status != (uint)NationStatus.GOTO && moved)
                        {
                            moved = false;
                            if (Global.nation_.me.city != descCityid)
                            {
                                if (Global.nation_.me.status == (uint)NationStatus.DEFEATED)
                                {
                                    Database.NationCity mycity = Global.nation_.getCity((uint)Global.nation_.me.city);
                                    if (mycity != null)
                                    {
                                        GetMessageBox().setMessage(string.Empty, load_str(20896u, mycity.data.name), rmg);
                                    }
                                }
                                else if (Global.nation_.me.status == (uint)NationStatus.NORMAL)
                                {
                                    Database.NationCity mycity = Global.nation_.getCity((uint)Global.nation_.me.city);
                                    if (mycity != null)
                                    {
                                        Database.NationCity city = Global.nation_.getCity((uint)descCityid);
                                        if (city != null)
                                        {
                                            GetMessageBox().setMessage(string.Empty, load_str(20897u, city.data.name, mycity.data.name), rmg);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (dbcard.idcard == (uint)CARD.PEEK_FORMATION)
                    {
                        Global.nation_.SetME(nationmsg.me);
                    }
                    else if (dbcard.idcard == (uint)CARD.PEEK_ENEMY)
                    {
                        // Fills in formations only for opponents already in the list; others in
                        // the reply are skipped.
                        if (nationmsg.opponents != null)
                        {
                            foreach (NationPlayer opponent in nationmsg.opponents.players)
                            {
                                Database.NationPlayer player = Global.nation_.getOpponent(opponent.iduser);
                                if (player != null)
                                {
                                    player.SetLegion(opponent.legion);
                                    GetComponent<NationOpponentUI>().BattleFormation(player);
                                }
                            }
                        }
                    }

                    Global.nation_.cards.Remove(dbcard);
                }
            }
            else if (data.command == (uint)game.net.data.StoC.Nation.COMMAND.DUELTIME)
            {
                // Gold is deducted locally from the reported cost, and the reward dialog
                // re-enables the screen when closed.
                Global.character_.gold -= (int)nationmsg.gold_consume;
                Global.nation_.me.duel_count++;
                GetRootUI()._drawBubble(-(int)nationmsg.gold_consume, _rect(176, 26, 65, 40));
                List<_Treasure> treasurelist = new List<_Treasure>();
                _Treasure treasure1 = new _Treasure();
                treasure1.make((byte)TREASURE.NATION_CONTRIBUTION, 0, (int)nationmsg.contribution);
                treasurelist.Add(treasure1);
                _Treasure treasure2 = new _Treasure();
                treasure2.make((byte)TREASURE.CHARACTER_REPUTATION, 0, (int)nationmsg.reputation);
                treasurelist.Add(treasure2);
                BattleResultUI battleResultUI = BaseUI.GetBattleResultUI();
                battleResultUI.Set(rmg, string.Empty, string.Empty, 0, 0, treasurelist, EnableAll);
                battleResultUI.MyLoading();
            }
            else if (data.command == (uint)game.net.data.StoC.Nation.COMMAND.SUMMON)
            {
                Global.nation_.me.summon_count++;
                Global.character_.gold -= (int)nationmsg.gold_consume;
                GetRootUI()._drawBubble(-(int)nationmsg.gold_consume, _rect(176, 26, 65, 40));
                List<_Treasure> treasurelist = new List<_Treasure>();
                _Treasure treasure1 = new _Treasure();
                treasure1.make((byte)TREASURE.NATION_CONTRIBUTION, 0, (int)nationmsg.contribution);
                treasurelist.Add(treasure1);
                _Treasure treasure2 = new _Treasure();
                treasure2.make((byte)TREASURE.CHARACTER_REPUTATION, 0, (int)nationmsg.reputation);
                treasurelist.Add(treasure2);
                BattleResultUI battleResultUI = BaseUI.GetBattleResultUI();
                battleResultUI.Set(rmg, string.Empty, string.Empty, 0, 0, treasurelist, EnableAll);
                battleResultUI.MyLoading();
            }
            else if (data.command == (uint)game.net.data.StoC.Nation.COMMAND.CALLPHANTOM)
            {
                // A new phantom is added and its body at that city is removed. The cooldown and
                // use count then come from the server.
                Global.character_.gold -= (int)nationmsg.gold_consume;
                if (nationmsg.phantom != null)
                {
                    Global.nation_.addPhantom(nationmsg.phantom);
                    Global.nation_.deletePhantomBody(nationmsg.phantom.idcity);
                }
                Global.nation_.me.next_phantom_time = nationmsg.next_phantom_time;
                Global.nation_.me.phantom_times = (byte)nationmsg.phantom_times;
                GetRootUI()._drawBubble(-(int)nationmsg.gold_consume, _rect(176, 26, 65, 40));
                List<_Treasure> treasurelist = new List<_Treasure>();
                _Treasure treasure1 = new _Treasure();
                treasure1.make((byte)TREASURE.NATION_CONTRIBUTION, 0, (int)nationmsg.contribution);
                treasurelist.Add(treasure1);
                _Treasure treasure2 = new _Treasure();
                treasure2.make((byte)TREASURE.CHARACTER_REPUTATION, 0, (int)nationmsg.reputation);
                treasurelist.Add(treasure2);
                BattleResultUI battleResultUI = BaseUI.GetBattleResultUI();
                battleResultUI.Set(rmg, string.Empty, string.Empty, 0, 0, treasurelist, EnableAll);
                battleResultUI.MyLoading();
            }
            else if (data.command == (uint)game.net.data.StoC.Nation.COMMAND.APPLY_SUMMON)
            {
                // Applies the player and movers, drops the used summon and shows only the
                // contribution reward.
                Global.nation_.SetME(nationmsg.me);
                Global.nation_.checkMovingPlayers(nationmsg.moving_players);
                Global.nation_.remSummon(nationmsg.idsummon);
                List<_Treasure> treasurelist = new List<_Treasure>();
                _Treasure treasure1 = new _Treasure();
                treasure1.make((byte)TREASURE.NATION_CONTRIBUTION, 0, (int)nationmsg.contribution);
                treasurelist.Add(treasure1);
                BattleResultUI battleResultUI = BaseUI.GetBattleResultUI();
                battleResultUI.Set(rmg, string.Empty, string.Empty, 0, 0, treasurelist, EnableAll);
                battleResultUI.MyLoading();
            }
            else if (data.command == (uint)game.net.data.StoC.Nation.COMMAND.RAPID_MOVE)
            {
                // The cost bubble shows gold when gold was spent, and resource otherwise.
                Global.nation_.SetME(nationmsg.me);
                Global.nation_.checkMovingPlayers(nationmsg.moving_players);
                if (nationmsg.gold_consume > 0)
                {
                    Global.character_.gold -= (int)nationmsg.gold_consume;
                    GetRootUI()._drawBubble(-(int)nationmsg.gold_consume, _rect(176, 26, 65, 40));
                }
                else if (nationmsg.resource_consume > 0)
                {
                    GetRootUI()._drawBubble(-(int)nationmsg.resource_consume, _rect(162, 87, 123, 40));
                }
                // If the rapid move ended the journey in another city, a message is shown and the
                // camera rolls there. Reaching the planned city just rolls to it.
                if (Global.nation_.me.status != (uint)NationStatus.GOTO && moved)
                {
                    moved = false;
                    if (Global.nation_.me.city != descCityid)
                    {
                        Database.NationCity mycity = Global.nation_.getCity((uint)Global.nation_.me.city);
                        if (mycity != null)
                        {
                            // Being DEFEATED, or landing in a city where isbattle is true, shows
                            // one message. A NORMAL stop elsewhere names both the planned and the
                            // actual city.
                            if (Global.nation_.me.status == (uint)NationStatus.DEFEATED || mycity.isbattle)
                            {
                                GetMessageBox().setMessage(string.Empty, load_str(20896u, mycity.data.name), rmg);
                                RollToCity((uint)Global.nation_.me.city);
                            }
                            else if (Global.nation_.me.status == (uint)NationStatus.NORMAL)
                            {
                                Database.NationCity city = Global.nation_.getCity((uint)descCityid);
                                if (city != null)
                                {
                                    GetMessageBox().setMessage(string.Empty, load_str(20897u, city.data.name, mycity.data.name), rmg);
                                }
                                RollToCity((uint)Global.nation_.me.city);
                            }
                        }
                    }
                    else
                    {
                        RollToCity((uint)descCityid);
                    }
                }
            }
            else if (data.command == (uint)game.net.data.StoC.Nation.COMMAND.RELIVE)
            {
                // Applies the revived player and shows whichever cost was paid.
                Global.nation_.SetME(nationmsg.me);
                if (nationmsg.gold_consume > 0)
                {
                    Global.character_.gold -= (int)nationmsg.gold_consume;
                    GetRootUI()._drawBubble(-(int)nationmsg.gold_consume, _rect(176, 26, 65, 40));
                }
                else if (nationmsg.resource_consume > 0)
                {
                    GetRootUI()._drawBubble(-(int)nationmsg.resource_consume, _rect(162, 87, 123, 40));
                }
            }
            else if (data.command == (uint)game.net.data.StoC.Nation.COMMAND.FORMATION_SEE)
            {
                // Buying a formation view deducts gold and fills formations for opponents already
                // known.
                Global.character_.gold -= (int)nationmsg.gold_consume;
                GetRootUI()._drawBubble(-(int)nationmsg.gold_consume, _rect(176, 26, 65, 40));

                if (nationmsg.opponents != null)
                {
                    foreach (NationPlayer opponent in nationmsg.opponents.players)
                    {
                        Database.NationPlayer player = Global.nation_.getOpponent(opponent.iduser);
                        if (player != null)
                        {
                            player.SetLegion(opponent.legion);
                            GetComponent<NationOpponentUI>().BattleFormation(player);
                        }
                    }
                }
            }
            else if (data.command == (uint)game.net.data.StoC.Nation.COMMAND.PORTAL)
            {
                // A portal lands instantly, so the camera rolls to the new city and portal mode
                // ends.
                Global.nation_.SetME(nationmsg.me);
                RollToCity((uint)Global.nation_.me.city);
                doPortal = false;
            }
        }
        else
        {
            // Every failure re-enables the screen. Three result codes add a message, and NOPHANTOM
            // also clears the attack state.
            EnableAll();
            if (data.result == (uint)NationCommand.RESULT.CANTMOVE)
            {
                GetMessageBox().setMessage(string.Empty, load_str(20894u), rmg);
            }
            else if (data.result == (uint)NationCommand.RESULT.NOPHANTOM)
            {
                Global.nation_.opponents.Clear();
                Global.nation_.me.attacking = false;
                GetMessageBox().setMessage(string.Empty, "no phantom", null);
            }
            else if (data.result == (uint)NationCommand.RESULT.SAMECITY)
            {
                GetMessageBox().setMessage(string.Empty, "same city", null);
            }
        }
        // Runs after any reply with a stream, so the own-city arrow follows the latest state.
        updateMyCity();
    }

    public void sc_crossnation_change_0x614(MemoryStream stream, object arg)
    {
        // Server push: the player, changed cities and lists arrive as nested blobs inside the
        // nationme field.
        if (stream == null)
            return;

        SCCrossNationChange_0x614 data = Serializer.Deserialize<SCCrossNationChange_0x614>(stream);

        MemoryStream stream_nationme = new MemoryStream(data.me);
        NationMe nationme = Serializer.Deserialize<NationMe>(stream_nationme);
        if (nationme.me != null)
        {
            MemoryStream stream_me = new MemoryStream(nationme.me);
            db_nation_character me = Serializer.Deserialize<db_nation_character>(stream_me);
            // Records the city before the update, so a later side change of that city can be
            // reported once the player has left it.
            myOldCityID = Global.nation_.me.city;
            Global.nation_.me.Set(me);


            // Same end-of-journey report as the RAPID_MOVE reply, driven by pushed movement.
            if (Global.nation_.me.status != (uint)NationStatus.GOTO && moved)
            {
                moved = false;
                if (Global.nation_.me.city != descCityid)
                {
                    Database.NationCity mycity = Global.nation_.getCity((uint)Global.nation_.me.city);
                    if (mycity != null)
                    {
                        if (Global.nation_.me.status == (uint)NationStatus.DEFEATED || mycity.isbattle)
                        {
                            GetMessageBox().setMessage(string.Empty, load_str(20896u, mycity.data.name), rmg);
                            RollToCity((uint)Global.nation_.me.city);
                        }
                        else if (Global.nation_.me.status == (uint)NationStatus.NORMAL)
                        {
                            Database.NationCity city = Global.nation_.getCity((uint)descCityid);
                            if (city != null)
                            {
                                GetMessageBox().setMessage(string.Empty, load_str(20897u, city.data.name, mycity.data.name), rmg);
                            }
                            RollToCity((uint)Global.nation_.me.city);
                        }
                    }
                }
            }
            // Entering the revive state always shows a message.
            if (Global.nation_.me.status == (uint)NationStatus.RELIVE)
            {
                GetMessageBox().setMessage(string.Empty, load_str(21011u, string.Empty), rmg);
            }
        }
        if (nationme.citys != null)
        {
            foreach (NationCity city in nationme.citys.citys)
            {
                // Cities not already known are skipped, so only existing cities are updated.
                Database.NationCity old_city = Global.nation_.getCity(city.idcity);
                if (old_city == null)
                {
                    continue;
                }

                int old_side = old_city != null ? (int)old_city.side : -1;

                Global.nation_.addCity(city);


                // A change of side recolours the city, refreshes an open command panel for that
                // city and raises a banner: slot 0 for the player's side, slot 1 otherwise.
                if (old_side != city.side)
                {
                    updateCityColor(city.idcity);
                    NationCommandUI ui = GetComponent<NationCommandUI>();
                    if (MainUI.IsSubUI(ui) && NationCommandUI.idcity == city.idcity)
                    {
                        addCommands(city.idcity);
                    }
                    // Reported once: myOldCityID is set to 0 afterwards, so the message is not
                    // repeated for later flips.
                    if (myOldCityID != 0 && myOldCityID == city.idcity && Global.nation_.me.city != city.idcity)
                    {
                        GetMessageBox().setMessage(string.Empty, load_str(21010u), rmg);
                        myOldCityID = 0;
                    }

                    if (city.side == Global.nation_.me.side)
                    {
                        warnid[0] = (int)city.idcity;
                        warn_timer[0] = DateTime.Now.AddSeconds(warn_time);
                    }
                    else if (city.side != Global.nation_.me.side)
                    {
                        warnid[1] = (int)city.idcity;
                        warn_timer[1] = DateTime.Now.AddSeconds(warn_time);
                    }
                }

                // Fire is updated for every listed city, whether or not its side changed.
                updateCityFire(city.idcity);
            }
        }

        if (nationme.reports != null)
        {
            foreach (NationReport dbreport in nationme.reports.reports)
            {
                Global.nation_.addReport(dbreport);
            }
        }
        if (nationme.nation != null)
            Global.nation_.setNation(nationme.nation);

        if (nationme.event_special != null)
        {
            Global.nation_.special_event_red = nationme.event_special.special_event_red;
            Global.nation_.special_event_blue = nationme.event_special.special_event_blue;
        }
        if (nationme.summons != null)
        {
            foreach (NationSummon summon in nationme.summons.summons)
            {
                Global.nation_.addSummon(summon);
            }
        }
        if (nationme.phantoms != null)
        {
            foreach (NationPhantom phantom in nationme.phantoms.phantoms)
            {
                Global.nation_.addPhantom(phantom);
            }
        }
        if (nationme.nation_event != null)
            Global.nation_.nation_event = new Database.NationEvent(nationme.nation_event);
        // When the server clears opponents, an open opponent panel is hidden and released as the
        // sub UI.
        if (nationme.clear_opponent)
        {
            Global.nation_.opponents.Clear();
            NationOpponentUI ui = GetComponent<NationOpponentUI>();
            if (MainUI.IsSubUI(ui))
            {
                ui.Hide();
                MainUI.SetSubUI(null);
            }
        }

        // Movers and the arrow are refreshed last, after the player and city data are applied.
        Global.nation_.checkMovingPlayers(nationme.moving_players);
        updateMyCity();
    }

    //切换阵型
    public void sc_crossnation_legion_0x615(MemoryStream stream, object arg)
    {
        // Re-enables first, so the screen unlocks even when the reply has no stream.
        EnableAll();
        if (stream == null)
            return;

        SCCrossNationLegion_0x615 data = Serializer.Deserialize<SCCrossNationLegion_0x615>(stream);
        if (data.result == 1)
        {
            GetMessageBox().setMessage(string.Empty, load_str(20912u), null);
            Global.nation_.me.last_legion_time = data.last_legion_time;
            Global.nation_.me.battle_score = (int)data.battle_score;
        }
        else
        {
            GetMessageBox().setMessage(string.Empty, load_str(20913u), null);
        }
    }

    public void sc_crossnation_move_0x616(MemoryStream stream, object arg)
    {
        if (stream == null)
            return;

        SCCrossNationMove_0x616 data = Serializer.Deserialize<SCCrossNationMove_0x616>(stream);

        MemoryStream stream_me = new MemoryStream(data.player);
        NationPlayer player = Serializer.Deserialize<NationPlayer>(stream_me);

        // Equal start and next cities mean the player has arrived. The record and any walking
        // model are removed.
        if (player.start_city == player.next_city)
        {
            Global.nation_.remMovingPlayer(player.iduser);
            if (player_moving_objects.ContainsKey(player.iduser))
            {
                Destroy(player_moving_objects[player.iduser]);
                player_moving_objects.Remove(player.iduser);
            }
        }
        else
        {
            Global.nation_.addMovingPlayer(player);

            // New movers get their model queued only while the screen is enabled. AssetLoaded then
            // spawns it.
            if (this.enabled)
            {
                prepareOnePlayerAsset(Global.nation_.moving_players[player.iduser]);
                StartLoadingSub();
            }
        }
    }

    public void sc_crossnation_tokenbuy_0x617(MemoryStream stream, object arg)
    {
        if (stream == null)
            return;

        SCCrossNationTokenBuy_0x617 data = Serializer.Deserialize<SCCrossNationTokenBuy_0x617>(stream);
        // Each successful purchase adds one token and one buy. Gold is set from the server's
        // total, not deducted locally.
        if (data.result == 1)
        {
            Global.nation_.me.token += 1;
            Global.character_.gold = data.gold;
            Global.nation_.me.token_buy_times += 1;
            GetRootUI()._drawBubble(-(int)data.gold_consume, _rect(176, 26, 65, 40));
            GetRootUI()._drawBubble(1, _rect(162, 105, 100, 40));
        }
    }

    public void sc_crossnation_resourcebuy_0x618(MemoryStream stream, object arg)
    {
        if (stream == null)
            return;

        SCCrossNationResourceBuy_0x618 data = Serializer.Deserialize<SCCrossNationResourceBuy_0x618>(stream);
        if (data.result == 1)
        {
            // Both kinds of purchase set resource from the server. Only the matching currency and
            // buy counter change.
            if (data.istoken)
            {
                Global.nation_.me.resource = data.resource;
                Global.nation_.me.token = (byte)data.token;
                Global.nation_.me.resource_token_times += 1;
                GetRootUI()._drawBubble(-(int)data.token_consume, _rect(162, 105, 100, 40));
                GetRootUI()._drawBubble((int)data.resource_add, _rect(162, 87, 123, 40));
            }
            else
            {
                Global.nation_.me.resource = data.resource;
                Global.character_.money = data.money;
                Global.nation_.me.resource_buy_times += 1;
                GetRootUI()._drawBubble(-(int)data.money_consume, _rect(100, 27, 100, 40));
                GetRootUI()._drawBubble((int)data.resource_add, _rect(162, 87, 123, 40));
            }
        }
    }

    public static void sc_crossnation_status_0x619(MemoryStream stream, object arg)
    {
        if (stream == null)
            return;

        SCCrossNationStatus_0x619 data = Serializer.Deserialize<SCCrossNationStatus_0x619>(stream);
        // The new status is stored first. Entering FORMAL or WHOLE cuts caps on RELIVE or GUARDIAN
        // cities respectively.
        Global.nation_.status = data.status;
        if (data.status == (uint)NationStatus.FORMAL)
        {
            foreach (Database.NationCity city in Global.nation_.citys.Values)
            {
                if (city.data.type != (int)Database.NATION_CITY_TYPE.RELIVE)
                    continue;

                // Caps become a tenth of the template values, using integer division: soldier 5000
                // gives a cap of 500, a current 800 is cut to 500, and 4999 gives a cap of 499.
                city.max_soldier = city.data.soldier / 10;
                if (city.soldier > city.max_soldier)
                {
                    city.soldier = city.max_soldier;
                }

                city.max_defence = city.data.defence / 10;
                if (city.defence > city.max_defence)
                {
                    city.defence = city.max_defence;
                }
            }
        }
        else if (data.status == (uint)NationStatus.WHOLE)
        {
            foreach (Database.NationCity city in Global.nation_.citys.Values)
            {
                if (city.data.type != (int)Database.NATION_CITY_TYPE.GUARDIAN)
                    continue;

                city.max_soldier = city.data.soldier / 10;
                if (city.soldier > city.max_soldier)
                {
                    city.soldier = city.max_soldier;
                }

                city.max_defence = city.data.defence / 10;
                if (city.defence > city.max_defence)
                {
                    city.defence = city.max_defence;
                }
            }
        }
        else if (data.status == (uint)NationStatus.END)
        {
            // At the end of the war, an invisible screen gets only a message. A visible one opens
            // the profile as the sub UI unless it already is.
            if (!GameObject.Find("Nation/NationUI").GetComponent<NationUI>().IsVisible())
            {
                GetMessageBox().setMessage(string.Empty, load_str(21230u), null);
            }
            else
            {
                NationProfileUI ui = null;
                if (GameObject.Find("Nation/NationUI") != null)
                    ui = GameObject.Find("Nation/NationUI").GetComponent<NationProfileUI>();
                if (ui != null && !MainUI.IsSubUI(ui))
                {
                    ui.MyLoading();
                    MainUI.SetSubUI(ui);
                }
            }
        }
    }

    public static void sc_crossnation_cityinfo_0x61D(MemoryStream stream, object arg)
    {
        if (stream == null)
            return;

        SCCrossNationCityInfo_0x61D data = Serializer.Deserialize<SCCrossNationCityInfo_0x61D>(stream);
        if (data.result == 1)
        {
            // Both player lists of a known city are rebuilt from the reply. Lists missing from the
            // reply stay empty.
            Database.NationCity city = Global.nation_.getCity(data.idcity);
            if (city != null)
            {
                city.blue_players.Clear();
                city.red_players.Clear();

                if (data.blue_players != null)
                {
                    MemoryStream stream_blue = new MemoryStream(data.blue_players);
                    NationPlayers blue = Serializer.Deserialize<NationPlayers>(stream_blue);
                    foreach (NationPlayer player in blue.players)
                    {
                        city.blue_players.Add(new Database.NationPlayer(player));
                    }
                }

                if (data.red_players != null)
                {
                    MemoryStream stream_red = new MemoryStream(data.red_players);
                    NationPlayers red = Serializer.Deserialize<NationPlayers>(stream_red);
                    foreach (NationPlayer player in red.players)
                    {
                        city.red_players.Add(new Database.NationPlayer(player));
                    }
                }
            }
        }
    }

    public static void sc_crossnation_summary_0x61E(MemoryStream stream, object arg)
    {
        if (stream == null)
            return;

        SCCrossNationSummary_0x61E data = Serializer.Deserialize<SCCrossNationSummary_0x61E>(stream);
        if (data.result == 1)
        {
            // The summary list is cleared on success even when no summaries arrive.
            Global.nation_.summarys.Clear();

            if (data.summarys != null)
            {
                MemoryStream stream_summarys = new MemoryStream(data.summarys);
                NationSummarys summarys = Serializer.Deserialize<NationSummarys>(stream_summarys);
                foreach (NationSummary summary in summarys.summarys)
                {
                    Global.nation_.addSummary(new Database.NationSummary(summary));
                }
            }
        }
    }

    public static void sc_crossnation_gold_0x621(MemoryStream stream, object arg)
    {
        if (stream == null)
            return;

        SCCrossNationGold_0x621 data = Serializer.Deserialize<SCCrossNationGold_0x621>(stream);
        // The stored totals are updated only when present, but the sums below read
        // data.nation_gold directly.
        if (data.nation_gold != null)
            Global.nation_.nation_gold.Set(data.nation_gold);

        // The first-war panel sums every spending field including match. The points panel sums all
        // fields except match.
        if (Global.nation_.isfirst)
        {
            NationGoldUI ui = GameObject.Find("Nation/NationUI").GetComponent<NationGoldUI>();
            if (MainUI.handle_sub_ui(ui, null))
            {
                ui.MyLoading(data.nation_gold.callphantom + data.nation_gold.contribute + data.nation_gold.dueltime
                             + data.nation_gold.formationsee + data.nation_gold.match + data.nation_gold.rapid
                             + data.nation_gold.relive + data.nation_gold.stamina + data.nation_gold.summon);
            }
        }
        else
        {
            NationPointsUI ui = GameObject.Find("Nation/NationUI").GetComponent<NationPointsUI>();
            if (MainUI.handle_sub_ui(ui, null))
            {
                ui.MyLoading(data.nation_gold.callphantom + data.nation_gold.contribute + data.nation_gold.dueltime
                + data.nation_gold.formationsee + data.nation_gold.rapid + data.nation_gold.relive + data.nation_gold.stamina + data.nation_gold.summon);
            }
        }
    }

    public void drawPath(List<uint> path)
    {
        // Stops every segment, then draws one segment per consecutive city pair. A path [5, 8, 12]
        // draws two segments, and a path of fewer than two cities draws nothing.
        NationWarPath[] paths = GetComponentsInChildren<NationWarPath>();
        for (int i = 0; i < paths.Length; ++i)
        {
            paths[i].StopDraw();
        }

        for (int i = 0; i < path.Count - 1; ++i)
        {
            for (int j = 0; j < paths.Length; j++)
            {
                NationWarPath draw_path = paths[j];
                if (draw_path.isCityIdOK(path[i], path[i + 1]))
                {
                    // The first matching segment is drawn, with its direction flag true when the
                    // pair starts at the segment's idcity1.
                    draw_path.StartDraw((path[i] == draw_path.idcity1));
                    break;
                }
            }
        }
    }

    public void stopDrawPath()
    {
        // Stops drawing on every path segment under this screen.
        NationWarPath[] paths = GetComponentsInChildren<NationWarPath>();
        for (int i = 0; i < paths.Length; ++i)
        {
            paths[i].StopDraw();
        }
    }

    public void RollToTargetCity()
    {
        // Consumes the target: it rolls instantly once and always resets to -1.
        if (rollto_idcity >= 0)
        {
            RollToCity((uint)rollto_idcity, true);
        }
        rollto_idcity = -1;
    }

    public void RollToCity(uint idcity, bool instant)
    {
        // Does nothing when the map has no SphereRoll or the city has no scene object.
        SphereRoll roll = m_rootObj.GetComponentInChildren<SphereRoll>();
        if (roll != null && city_obj_dict.ContainsKey(idcity))
        {
            roll.RollToCenter(city_obj_dict[idcity].transform.position, instant);
        }
    }

    private void RollToCity(uint idcity)
    {
        // Shorthand for a smooth, non-instant roll.
        RollToCity(idcity, false);
    }

    //召唤令
    public int pending_summon = -1;

    public void ApplyPendingSummon()
    {
        // Looks up and applies the queued summon, then resets the queue, so each queued summon is
        // applied at most once.
        Database.NationSummon summon = Global.nation_.getSummon((uint)pending_summon);
        if (summon != null)
        {
            NationSummonsUI.ApplySummon(summon);
        }
        pending_summon = -1;
    }

    /// <summary>
    /// A top-panel button that the checker hides without taking a grid slot, with a flag for the
    /// rotating glow.
    /// </summary>
    public class _ButtonNation
    {
        public _ButtonNation(AssetBundle bundle, string name, delegate_handle _handler, delegate_check _checker, bool light)
        {
            btn.make(bundle, name);
            handler = _handler;
            checker = _checker;
            lighting = light;
        }

        public delegate bool delegate_check();
        public delegate void delegate_handle();

        public delegate_handle handler;
        public delegate_check checker;

        public bool lighting;

        private _ButtonStyle btn = new _ButtonStyle();

        /// <summary>
        /// True when there is no checker or the checker passes, the same test Button uses for
        /// visibility.
        /// </summary>
        public bool Check()
        {
            if (checker == null || checker())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns whether the button was drawn, not whether it was clicked. A click calls handler
        /// when it is set.
        /// </summary>
        public bool Button(Rect rc)
        {
            bool b = false;
            if (checker == null || checker())
            {
                b = true;
                bool flag = false;
                if (my_enabled)
                {
                    // Converts the mouse position to GUI coordinates relative to _rcCur, with y
                    // flipped, to detect the button being held down.
                    Vector2 vMouse = new Vector2(Input.mousePosition.x - _rcCur.x, Screen.height - Input.mousePosition.y - _rcCur.y);
                    if (rc.Contains(vMouse) && Input.GetMouseButton(0))
                    {
                        flag = true;
                    }
                }

                // The button is darkened while held or while the screen is disabled.
                if (flag || !my_enabled)
                {
                    GUI.backgroundColor = _clrDark;
                }

                if (btn.Button(my_enabled, rc, string.Empty))
                {
                    if (handler != null)
                        handler();
                }
                // Resets the background colour to white after drawing.
                GUI.backgroundColor = Color.white;
            }
            return b;
        }
    }
}
