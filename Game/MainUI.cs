/*
 * Part of the main screen UI: it keeps one static sub-panel slot and the lookups that find a
 * main-screen button by name, plus the textures, styles, timers and flags the drawing code uses.
 * Sub-panels are opened and closed through handle_sub_ui, which toggles the slot and passes the
 * change to SetSubUI. SetSubUI broadcasts messages to the current loaded UI and hides the panel it
 * replaces. The button lookups search btnBottom, btnTop, btnBottomRight and, on phone layouts,
 * btnTopRight_Phone in that order. Each returns the first name match, or an empty result when
 * nothing matches.
 */
using Database;
using System;
using System.Collections.Generic;
using UnityEngine;
using AnimMaps;

public partial class MainUI : BaseUI {
    //star animation
    private const float rotspeed = 100;
    private const int fontSize18 = 18;
    /// <summary>
    /// Public and static, so every MainUI instance and outside code read and write the same value.
    /// </summary>
    public static int heightBottomFrame = 87;

    private bool m_bRefreshResource = false;
    private bool m_bBattleResult = false;
    /// <summary>
    /// The one sub-panel shown over the main screen. It is static, so it stays set across MainUI
    /// instances until SetSubUI changes it.
    /// </summary>
    private static BaseUI m_subui = null;

    /// <summary>
    /// Compares by reference with the current sub-panel. With null it returns true when no
    /// sub-panel is open.
    /// </summary>
    public static bool IsSubUI(BaseAsset ui) {
        if (m_subui == ui) return true;
        return false;
    }

    /// <summary>
    /// Opening a panel when none is open skips the broadcasts and the hide. Replacing or closing an
    /// open panel first sends CloseBuildingInsideUI to the current UI. A null argument means
    /// closing outright, so the capital camera is reset and mouse input re-enabled. On phone
    /// layouts, when lds is not enabled, the main and capital UIs are also enabled again.
    /// DontRequireReceiver lets the broadcasts pass objects that have no such method.
    /// </summary>
    public static void SetSubUI(BaseUI ui) {
        if (m_subui == ui) return;
        LoadScreen ls = GameObject.Find("/LoadUI").GetComponent<LoadScreen>();
        if (m_subui != null) {
            ls.GetCurUI().BroadcastMessage("CloseBuildingInsideUI", SendMessageOptions.DontRequireReceiver);
            if (ui == null) {
                ls.GetCurUI().BroadcastMessage("ResetCapitalCamera", SendMessageOptions.DontRequireReceiver);
                ls.GetCurUI().BroadcastMessage("EnableMouseDown", SendMessageOptions.DontRequireReceiver);
                if (_PHONEUI && !lds.enabled) {
                    MainUI mui = BaseUI.GetMainUI();
                    CapitalUI cui = RootUI.GetCapitalUI();
                    if (mui != null) mui.Enable();
                    if (cui != null) cui.Enable();
                }
            }
            // Hides the old panel only after the broadcasts, and before the slot is overwritten,
            // because afterwards the old reference is gone.
            m_subui.Hide();
        }
        m_subui = ui;
        BuddyUI bf = BaseUI.GetRootUI().GetComponent<BuddyUI>();
        // The buddy panel is hidden on every change unless it is the panel just opened, so it
        // can't stay up behind a different sub-panel.
        if (m_subui != bf) bf.Hide();
    }

    /// <summary>
    /// Toggles a panel and returns true when it is now open, false when this call closed it. For
    /// example, calling it twice with the same panel opens it and then closes it. When closing, id
    /// is not stored.
    /// </summary>
    public static bool handle_sub_ui(BaseUI ui, string id = "") {
        if (IsSubUI(ui)) {
            SetSubUI(null);
            return false;
        }
        // The id is recorded before SetSubUI runs, so any code reached from the switch already
        // sees the new id.
        subui = id;
        SetSubUI(ui);
        return true;
    }

    public static BaseUI GetSubUI() {
        return m_subui;
    }

    Texture2D texCharacter;
    private Texture2D texLevelBar;
    private Texture2D texExpMask;
    private Texture2D texExpBar;

    private GUIStyle bgStyle = new GUIStyle();
    private _ButtonStyle btnVip = new _ButtonStyle();
    private _ButtonStyle btnGift = new _ButtonStyle();
    private _ButtonStyle btnAntiAddict = new _ButtonStyle();
    private _ButtonStyle btnCharacter = new _ButtonStyle();
    private int checkGift = -1;

    //death island
    private Texture2D texBattleCD;

    //friend
    private Texture2D texFriend;
	//visit
	private Texture2D texVisit;

    /// <summary>
    /// Set and read by drawing code outside this class body. Nothing here assigns it.
    /// </summary>
    private int[] checkTop;
    private int[] guideTop;

    /// <summary>
    /// Seven rows, each pairing a bottom-bar key (column 0) with an icon asset name (column 1).
    /// </summary>
    private readonly string[,] _bottom_bar_names = new string[,]{{"formation", "icon_buzhen_normal"}, 
                                    {"equipment", "icon_zhuangbei_normal"},
                                    {"star", "icon_xingling_normal"},
                                    {"recruit", "icon_zhaomu_normal"},
                                    {"spirit", "icon_lingshou_normal"},
                                    {"friend", "icon_haoyou_normal"},
                                    {"guild", "icon_tongmeng_normal"}
                                   };
    private GUIStyle bottomSubFrame = new GUIStyle();
    public List<_ButtonMain> btnBottom = new List<_ButtonMain>();
    public List<_ButtonMain> btnTop = new List<_ButtonMain>();
    private List<_ButtonMain> btnTopRight = new List<_ButtonMain>();

    private Texture2D texTopRightFrame;
    _ButtonMain btnTopRightPush, btnTopRightPull;
    int[] checkTopRight_left;
    int[] guideTopRight_left;

    Texture2D ui_toprightdi;
    Texture2D ui_toprightMarkNum;

    #region main topright new btn frame
    /// <summary>
    /// Static layout mode of the top bar. isButtonShrinked reads it to decide whether non-normal
    /// top buttons are currently tucked away.
    /// </summary>
    public static MainUI.TOPBARMOOD topBarMood = MainUI.TOPBARMOOD.NORMAL;
    GUIStyle craft_anim_light = new GUIStyle();
    GUIStyle icon_jingyingsai_light = new GUIStyle();
    GUIStyle icon_qiandao_light = new GUIStyle();
    GUIStyle icon_mubiao_light = new GUIStyle();
    GUIStyle icon_xunyou_light = new GUIStyle();
    GUIStyle icon_chongzhihuodong_light = new GUIStyle();
    GUIStyle ui_zi_znq = new GUIStyle();
    GUIStyle ui_zi_fl = new GUIStyle();
    #region 隐藏开关
    Texture2D secretary_light;
    _ButtonStyle btnShrink = new _ButtonStyle();
    _ButtonStyle btnExpand = new _ButtonStyle();
    _ButtonStyle btnSecretary = new _ButtonStyle();

    public static bool showAide = false;

    private List<_ButtonMain> btnTopRight_Phone = new List<_ButtonMain>();

    Texture2D title;
    public Texture2D btnSwitchBtnT;
    _ButtonStyle btnSwitchBtn = new _ButtonStyle();
    _ButtonStyle chatSwitchBtn = new _ButtonStyle();
    Texture2D zhandouliBG;
    Texture2D zhandouliT;
    Texture2D lingqiT;
    float animStartValue = -500;
    float animStartTime;
    /// <summary>
    /// Static, so the expanded or collapsed state of the phone's extra-button area outlives a
    /// MainUI instance. getButtonRect checks it for bottom buttons.
    /// </summary>
    public static bool showMoreBtn = false;
    public int anime_idx_order;
    float btnSwitchAngle = 0.0f;
    float ui_newMessageAngle = 0.0f;
    bool scrollStart = false;
    private Rect scrollViewrect = new Rect(0f, 0f, 0f, 0f);
    private Vector2 scrollPosition = Vector2.zero;
    Texture2D dividingLine;
    private GUIStyle _Style_crollMask_up = new GUIStyle();
    private GUIStyle _Style_crollMask_dowan = new GUIStyle();

    Texture2D wanFaNeiRong_tex;
    Texture2D huoQuZiYuan_tex;
    Texture2D qiTaXiTong_tex;

    Texture2D fenGeXian_tex;
    List<_ButtonMain> wanFaNeiRong;
    List<_ButtonMain> huoQuZiYuan;
    List<_ButtonMain> qiTaXiTong;

    private int btnTopListCount = 10;
    private _ButtonStyle btnTopTarget = new _ButtonStyle();
    public Rect jianzaoRc = new Rect();
    private DateTime m_NQBlinkTime = new DateTime();

    private Texture2D event_anim_light;
    private Texture2D act_anim_light;
    private Texture2D favorite_anim_light;
    private int event_anim;
    private float event_anim_timer;
    private float grow_timer;
    private float m_rotAngle;
    private bool pullBack;

    public static bool premuimEnter = false;
    private float rotatexianshilight = 0.0f;

    public static bool actEnter = false;
    private float rotatejingcailight = 0.0f;

    //周年庆活动
    private float rotatezhounianqingLight = 0.0f;

    public static bool quest_update = false;
    Database.Quest first_quest = null;

    public static bool isShowNewbieQuest = false;

    private float btnTopPosX;

    private float extend_timer = 0.0f;
    private float shrink_timer = 0.0f;

    Vector2 battle_soul_pos = new Vector2();

    #endregion

    #region top right btn
    /// <summary>
    /// Duration in seconds used for the top-right shrink animation.
    /// </summary>
    const float shrink_time = 0.3f;
    const int light_round = 85;
    private int btsale = 77;
    private int toprightgapy = 77;
    private float top_right_minPosition;
    private float top_right_maxPosition = 88.0f;
    private float top_right_position;
    /// <summary>
    /// With shrink_time at 0.3 s, this speed covers 150 pixels in that time.
    /// </summary>
    private float top_right_speed = 500.0f;	// pixel per second
    private int top_right_flag;
    private _ButtonMain top_right_btn;
    public int anime_idx = 0;
    Texture2D texBattleValueBar;
    _ButtonMain btnBattleValue;
    GUIStyle battlevalue_mask;
    GUIStyle battlevalue_light;
    GUIStyle battlevalue_black;
    private Rect m_btnRc = new Rect();
    private Rect m_btnCampaign = new Rect();
    private Rect m_btnAnecdote = new Rect();
    private float bottom_x = 30.0f;
    #endregion

    #region bottom

    private int[] checkBottomRight;
    private int[] guideBottomRight;
    private int[] checkBottom;
    private int[] guideBottom;

    private Texture2D texBottomFrame;

    //scenario
    GUIStyle tga_bangzhukuang = new GUIStyle();
	GUIStyle tga_bangzhukuang02 = new GUIStyle();
    GUIStyle tga_dianjilingqu = new GUIStyle();
    GUIStyle tga_guang = new GUIStyle();
	GUIStyle tga_guang3 = new GUIStyle();
    bool[] level_star = new bool[4];
    /// <summary>
    /// Fixed-size slots of 32 delegates. Entries stay null until assigned elsewhere.
    /// </summary>
    PremiumUI.delegate_checkday[] checkAward = new PremiumUI.delegate_checkday[32];
    PremiumUI.delegate_checkday[] checkDay = new PremiumUI.delegate_checkday[32];
    /// <summary>
    /// Three delegate slots, mirroring the club check arrays below.
    /// </summary>
    ClubUI.delegate_checkday[] ClubcheckAward = new ClubUI.delegate_checkday[3];
    ClubUI.delegate_checkday[] ClubcheckDay = new ClubUI.delegate_checkday[3];
    ScenarioSection ssMoney = new ScenarioSection();
    ScenarioSection ssLevel = new ScenarioSection();

    #region new system tips
    private _ButtonStyle btnNewSystemTipUI = new _ButtonStyle();
    GUIStyle ui_zi_zs = new GUIStyle();
    GUIStyle ui_zi_jjkf = new GUIStyle();
    public GUIStyle ui_zhenxingge = new GUIStyle();

    public Dictionary<int, GUIStyle> newSystemTipIcons = new Dictionary<int, GUIStyle>();
    Dictionary<int, GUIStyle> generalStys = new Dictionary<int, GUIStyle>();
    Dictionary<int, GUIStyle> skillStys = new Dictionary<int, GUIStyle>();
    Dictionary<int, GUIStyle> itemStys = new Dictionary<int, GUIStyle>();
    public GUIStyle ui_di = new GUIStyle();
    public List<GUIStyle> tipLightstyList = new List<GUIStyle>();
    public List<GUIStyle> firstOrderLightStys = new List<GUIStyle>();
    #endregion

    /// <summary>
    /// Evaluates to 0.0625 seconds. The 16.0f literal makes this float division; 1/16 in integers
    /// would be 0.
    /// </summary>
    public float anime_timer = (1 / 16.0f);
    public DateTime anime_time = new DateTime();
    #endregion

    #region everyday limit time

    /// <summary>
    /// Captured when the MainUI object is constructed, not when Start runs.
    /// </summary>
    private DateTime m_WealthTimer = DateTime.Now;

    #endregion

    #region new button

    #region	new button struct
    private Rect offsetRect = new Rect(0, 0, 0, 0);
    #endregion

    #region activity btn
    //精彩指数
    GUIStyle jingcai_light = new GUIStyle();
    //每日签到
    GUIStyle richang_light = new GUIStyle();
    //限时豪礼按钮
    GUIStyle timelimit_light = new GUIStyle();
    //每日排行按钮
    GUIStyle dailyRanking_light = new GUIStyle();
    //联盟有礼
    GUIStyle julebu_light = new GUIStyle();
    #endregion

    #region animamap btn
    /// <summary>
    /// Created through the factory as soon as the object is constructed, before Start or loading.
    /// </summary>
    private AnimMaps.AnimMapsMgr m_anim_maps = AnimMapsMgrFactory.create();

    #region button_qingdian
    GUIStyle button_qingdian_light = new GUIStyle();
    GUIStyle button_qingdian_zi = new GUIStyle();
    #endregion

    #endregion
    /// <summary>
    /// Evaluates to 0.1 seconds, the interval paired with anime_time_order below.
    /// </summary>
    public float anime_timer_order = (1 / 10.0f);
    public DateTime anime_time_order = new DateTime();
    private Rect rc_firstorder = new Rect();
    #endregion	
    #endregion

    #region 引导tooltip显示
    private string m_lastTooltip = String.Empty;
    /// <summary>
    /// Maps a tooltip key to a delegate that produces its text. It starts empty, and m_lastTooltip
    /// starts as the empty string.
    /// </summary>
    private Dictionary<string, tooltip_string> m_tooltip_delegate = new Dictionary<string, tooltip_string>();
    #endregion

    #region campaign
    private bool army_star = false;
    private bool okorno = false;
	
	private bool m_bStaminaBuy = false;
	private bool m_directBattle = false;
	public staminafight stFight;
	
	private bool m_bAnecdoteHeroBuy = false;
	public staminafight ahbFight;
	#endregion

    #region main tutorial button
    private _ScreenButton m_tutorial_button = new _ScreenButton();
	
	#endregion

    #region trace btn
    private _ButtonStyle b_trace_tbc = new _ButtonStyle();
    private _ButtonStyle b_trace_complete = new _ButtonStyle();
    private _ButtonStyle b_traceweb = new _ButtonStyle();

    private GUIStyle traceweb_tbc = new GUIStyle();
    private GUIStyle traceweb_complete = new GUIStyle();
    private GUIStyle trace_name = new GUIStyle();

    private int trace_ypos = 0;
    #endregion

    #region 战灵按钮 和illusion有关
    Camera camGUI = null;
	GameObject battle_soul_effect = null;

    #endregion

    /// <summary>
    /// These bar positions are static, so slide-in offsets carry over when a new MainUI is created.
    /// The negative starting values are full screen widths or heights.
    /// </summary>
    private static readonly float bottom_bar_x = 30.0F;
    private static float bottom_bar_PosX = -960.0F;
    private static float bottom_right_bar_PosY = -640.0F;
    /// <summary>
    /// Static flags shared by every MainUI. The initial true holds only until some code clears it.
    /// </summary>
    private static bool first_campaign_auto = true;
    public static bool act_click_record = true;
	
	private static bool showOnlineTip = true;

	private static TrialMazeStamina trial_maze_stamina = null;
	/// <summary>
	/// Static and never initialised here, so it is null until assigned elsewhere.
	/// </summary>
	private static Dictionary<string, int> go;
	
    public override void Start()
    {
        // Set before base.Start so the base start-up already sees the flag turned off.
        visible_count = false;
        base.Start();
    }

    public override void PrepareLoading(string id)
    {
        // Registers every asset this screen needs, then starts collecting. AddAsset calls made
        // after CollectingStart would not be part of this batch.
        AddAsset("ui_main");
        // The face asset name is built from the character's icon value, e.g. icon 12 gives
        // "face12". The false argument is passed through to AddAsset.
        AddAsset("face" + Global.character_.icon, false);
        AddAsset("battle_soul");
        CollectingStart();
    }

    public static bool checkUI(string name)
    {
        return Global.character_.checkUI(name);
    }

    /// <summary>
    /// Together with checkGeniusUI this splits unlocked UI at star_tech 196. At 195 only this check
    /// can pass; at 196 only the genius check can. Both are false when the UI itself is not
    /// unlocked.
    /// </summary>
    public static bool checkStarTechUI(string name)
    {
        return Global.character_.checkUI(name) && Global.character_.star_tech < 196;
    }

    public static bool checkGeniusUI(string name)
    {
        return Global.character_.checkUI(name) && Global.character_.star_tech >= 196;
    }

    /// <summary>
    /// Returns false in any of the ten listed level IDs, whatever the unlock state. In every other
    /// level the result is just the character's unlock check.
    /// </summary>
    public bool checkBottomUI(string name)
    {
        return (rmg.LevelID != "Fairy" && rmg.LevelID != "Anecdote" && rmg.LevelID != "Divinity" &&
            rmg.LevelID != "SealDevil" && rmg.LevelID != "SealMonster" && rmg.LevelID != "Convoy" && rmg.LevelID != "Nation" && rmg.LevelID != "TalentCampaign" && rmg.LevelID != "TrialMaze" && rmg.LevelID != "TeamFight" && Global.character_.checkUI(name));
    }

    /// <summary>
    /// Finds the bottom button whose sub-buttons contain the name and makes it the only expanded,
    /// current one. If it was already expanded it is reset first, including subWidth back to 0, and
    /// then expanded again. The search stops at the first match; an unknown name changes nothing.
    /// </summary>
    public void expandUI(string name)
    {
        foreach (_ButtonMain bm in btnBottom)
        {
            if (bm.btnSubs == null) continue;
            foreach (_ButtonMain bms in bm.btnSubs)
            {
                if (bms.name == name)
                {
                    if (bm.expand)
                    {
                        bm.expand = false;
                        bm.current = false;
                        bm.state = _ButtonMain.STATE.LOCKED;
                        bm.subWidth = 0.00f;
                    }
                    bm.expand = true;
                    bm.current = true;
                    bm.state = _ButtonMain.STATE.CURRENT;

                    // Collapses every other expanded bottom button so that at most one bottom
                    // group is open after this call.
                    foreach (_ButtonMain other_bm in btnBottom)
                    {
                        if (bm == other_bm) continue;
                        if (other_bm.expand)
                        {
                            other_bm.expand = false;
                            other_bm.current = false;
                            other_bm.state = _ButtonMain.STATE.LOCKED;
                            other_bm.subWidth = 0.00f;
                        }
                    }
                    return;
                }
            }
        }
    }

    bool _gift_first_check()
    {
        return true;
    }

    /// <summary>
    /// Maps a ui_button template id to its name, then runs the handler of the first bottom
    /// sub-button with that name. Top-level bottom buttons and other bars are not searched. A
    /// matching button with no handler does nothing.
    /// </summary>
    public void handle_button(uint idbutton)
    {
        _ui_button btn = Global.getTemplate("ui_button", idbutton) as _ui_button;
        foreach (_ButtonMain bm in btnBottom)
        {
            if (bm.btnSubs == null) continue;
            foreach (_ButtonMain bms in bm.btnSubs)
            {
                if (bms.name == btn.name)
                {
                    if (bms.handler != null) bms.handler();
                    return;
                }
            }
        }
    }

    /// <summary>
    /// The first name match wins, searched in the order bottom, top, bottom-right, phone top-right.
    /// An unknown name gives a zero Rect.
    /// </summary>
    public Rect getButtonRect(string name)
    {		
        foreach (_ButtonMain bm in btnBottom)
        {
            if (bm.name == name)
            {
                // On phone with the extra buttons collapsed, a bottom button isn't drawn in place,
                // so the rect of the fixed corner button from _rectRB_phone(102, 102, 93, 93)
                // stands in for it.
                if (_PHONEUI && !showMoreBtn)
                    return _rectRB_phone(102, 102, 93, 93);
                else
                    return bm.getRect();
            }
        }
        foreach (_ButtonMain bm in btnTop)
        {
            // On a phone that is not an iPad, only top-level names match here and sub-buttons are
            // not searched. While the aide panel is closed the aide button's rect is returned
            // instead.
            if (_PHONEUI && !BaseAsset.isipad)
            { if (bm.name == name) { if(showAide)return bm.getRect();else return getAideRect(); } }
            else
            {
                if (bm.name == name) return bm.getRect();
                if (bm.btnSubs != null)
                {
                    foreach (_ButtonMain bms in bm.btnSubs)
                    {
                        if (bms.name == name) return bms.getRect();
                    }
                }
            }
            
        }
        foreach (_ButtonMain bm in btnBottomRight)
        {
            if (bm.name == name)
            {
                // Same substitution as for bottom buttons, but here it depends on showAide rather
                // than showMoreBtn.
                if (_PHONEUI && !showAide)
                    return _rectRB_phone(102, 102, 93, 93);
                else
                    return bm.getRect();
            }
        }
        if (_PHONEUI)
        {
            foreach (_ButtonMain bm in btnTopRight_Phone)
            {
                if (bm.name == name) return bm.getRect();
            }
        }
        return new Rect(0, 0, 0, 0);
    }

    /// <summary>
    /// Searches the same lists as getButtonRect but never looks into sub-buttons. It returns null
    /// when no button has the name.
    /// </summary>
    public Texture2D getButtonTex(string name)
    {
        foreach (_ButtonMain bm in btnBottom)
        {
            if (bm.name == name) return bm.getTex();
        }
        foreach (_ButtonMain bm in btnTop)
        {
            if (bm.name == name) return bm.getTex();
        }
        foreach (_ButtonMain bm in btnBottomRight)
        {
            if (bm.name == name) return bm.getTex();
        }
        if (_PHONEUI)
        {
            foreach (_ButtonMain bm in btnTopRight_Phone)
            {
                if (bm.name == name) return bm.getTex();
            }
        }
        if (_PHONEUI)
        {
            foreach (_ButtonMain bm in btnTopRight_Phone)
            {
                if (bm.name == name) return bm.getTex();
            }
        }
        if (_PHONEUI)
        {
            foreach (_ButtonMain bm in btnTopRight_Phone)
            {
                if (bm.name == name) return bm.getTex();
            }
        }
        return null;
    }

    /// <summary>
    /// Top-left corner of the button's rect. An unknown name yields (0, 0), because getButtonRect
    /// then returns a zero Rect.
    /// </summary>
    public Vector2 getButtonPos(string name)
    {
        Vector2 retPos = Vector2.zero;
        Rect retRect = getButtonRect(name);
        retPos = new Vector2(retRect.x, retRect.y);
        return retPos;
    }

    /// <summary>
    /// True only in SHRINK mode, and only for a top-level top button whose type is not typeNormal.
    /// NORMAL mode, any other mode, and names not found in btnTop all give false.
    /// </summary>
    public bool isButtonShrinked(string name)
    {
        if (topBarMood == TOPBARMOOD.NORMAL)
        {
            return false;
        }
        else
        {
            if (topBarMood == TOPBARMOOD.SHRINK)
            {
                foreach (_ButtonMain bm in btnTop)
                {
                    if (bm.name == name)
                        return (bm.btnMain_type != _ButtonMain.btnType.typeNormal);
                }
            }
            return false;
        }
    }
}
