/*
 * Holds the state of a tabbed premium and event screen built on BaseUI: GUIStyle and button-style
 * fields for many event pages, per-page delegates, scroll positions, timers and draw-animation
 * values. Loading always goes through a MyLoading overload. Each overload calls setmyloading,
 * stores its one argument, then calls StartLoading. setmyloading sends the gold and
 * recharge-activity requests, greys the screen, queues asset bundles and treasure-type assets, and
 * builds the page tables with initPremiumPages. When checkMingyue or debugFlag holds, it also
 * rebuilds the friendship total and the bar width from it.
 */
using System.Collections.Generic;
using System;

using UnityEngine;


/// <summary>
/// 高级界面类
/// </summary>
public partial class PremiumUI : BaseUI
{//高级界面类
    #region 变量
    // <summary>
    // 充值界面内最多现实多少充值档案
    // </summary>
    private const int numperpage = 7;

    private const float moveTime = 0.5f;

    private DateTime m_LoadOverTime = new DateTime(); //加载完成的时间

    private const double v0 = 15;

    GUIStyle titleStyle = new GUIStyle();
    /// <summary>
    /// Starts at -1, which is outside every array index, until a page is chosen.
    /// </summary>
    int curPage = -1;

    _ButtonStyle ui_bar = new _ButtonStyle();
    GUIStyle ui_bar_down = new GUIStyle();
    /// <summary>
    /// ui_zi and ui_di both hold 32 styles. Their slots stay null until they are assigned.
    /// </summary>
    GUIStyle[] ui_zi = new GUIStyle[32];
    GUIStyle[] ui_di = new GUIStyle[32];

    ScenarioSection m_ss = new ScenarioSection();//左边滚动条中间显示旁白
    ScenarioSection m_ss2 = new ScenarioSection();

    /// <summary>
    /// The recharge list keeps its own scroll offset and index, so moving it does not shift the
    /// other lists.
    /// </summary>
    Vector2 scrollPos_chongzhi = new Vector2(0, 0);
    int scroll_index_chongzhi = 0;
    int scroll_index_tiaozhan = 0;

    Vector2 scrollPos_zijiang = new Vector2(0, 0);
    int scroll_index_zijiang = 0;
    GUIStyle ui_bar_unable = new GUIStyle();
    _ButtonStyle ui_chongzhi = new _ButtonStyle();
    _ButtonStyle ui_lingqu = new _ButtonStyle();
    GUIStyle ui_zi_fbxit = new GUIStyle();
    GUIStyle[] ui_zijiang_zi = new GUIStyle[8];
    GUIStyle ui_ling = new GUIStyle();
    GUIStyle ui_gou = new GUIStyle();
    _ButtonStyle ui_lingqu2 = new _ButtonStyle();
    _ButtonStyle ui_baoxiang = new _ButtonStyle();
    GUIStyle ui_baoxiang2 = new GUIStyle();
    GUIStyle ui_baoxiang3 = new GUIStyle();
    GUIStyle[] ui_long = new GUIStyle[9];
    GUIStyle[] ui_jiangli = new GUIStyle[9];
    GUIStyle ui_lingqu_light = new GUIStyle();
    _ButtonStyle ui_qianwang2 = new _ButtonStyle();

    #region 新增：福袋
    _ButtonStyle ui_fudai = new _ButtonStyle();
    GUIStyle ui_fudai_di = new GUIStyle();
    #endregion
    /// <summary>
    /// checkDay and checkAward both return a bool for each page slot.
    /// </summary>
    public delegate bool delegate_checkday();
    /// <summary>
    /// checkDay, checkAward and drawPage all have length 33, so one page value can index all three.
    /// Any slot that is never filled stays null.
    /// </summary>
    delegate_checkday[] checkDay = new delegate_checkday[33];
    delegate_checkday[] checkAward = new delegate_checkday[33];

    delegate void delegate_drawpage();
    delegate_drawpage[] drawPage = new delegate_drawpage[33];
    /// <summary>
    /// pageList, pagenum and pagemax hold the page list and paging counters.
    /// </summary>
    List<int> pageList = new List<int>();
    GUIStyle ui_yiling = new GUIStyle();
    int pagenum = 0;
    int pagemax = 0;
    _ButtonStyle ui_down = new _ButtonStyle();
    _ButtonStyle ui_up = new _ButtonStyle();
    /// <summary>
    /// Each DateTime field here starts at DateTime.MinValue until it is assigned.
    /// </summary>
    DateTime UpTimer = new DateTime();
    DateTime DownTimer = new DateTime();

    bool upMoving = false;
    bool downMoving = false;
    _ButtonStyle ui_chongzhi3 = new _ButtonStyle();
    GUIStyle ui_zi112 = new GUIStyle();
    GUIStyle ui_zi113 = new GUIStyle();

    _ButtonStyle ui_jihuoma = new _ButtonStyle();
    GUIStyle ui_hongbao1 = new GUIStyle();
    GUIStyle ui_hongbao2 = new GUIStyle();

    _ButtonStyle ui_lingqu3 = new _ButtonStyle();

    List<Database.FestivalConsume> m_fclist = new List<Database.FestivalConsume>();

    _ButtonStyle ui_qianwang = new _ButtonStyle();

    /// <summary>
    /// Static, so the value is shared by every PremiumUI instance and lasts across loads.
    /// </summary>
    public static bool isFKserver = false;

    GUIStyle ui_tiaozhaninfo_phone = new GUIStyle();
    GUIStyle ui_xin1 = new GUIStyle();
    GUIStyle ui_xin2 = new GUIStyle();
    GUIStyle ui_zi_hgd = new GUIStyle();
    GUIStyle ui_haogan = new GUIStyle();
    GUIStyle ui_zi_ysj = new GUIStyle();
    GUIStyle ui_haoganbar1 = new GUIStyle();
    GUIStyle ui_haoganbar2 = new GUIStyle();
    GUIStyle ui_haoganbar3 = new GUIStyle();
    GUIStyle[] ui_zi_quest = new GUIStyle[3];
    GUIStyle ui_zi_wc = new GUIStyle();
    _ButtonStyle btnPay = new _ButtonStyle();

    _ButtonStyle btnGoldPay = new _ButtonStyle();

    /// <summary>
    /// Caches textures by int key.
    /// </summary>
    Dictionary<Int32, Texture2D> faces = new Dictionary<int, Texture2D>();

    GUIStyle lights = new GUIStyle();

    GUIStyle mingyueHover = new GUIStyle();
    GUIStyle zilonglights = new GUIStyle();
    GUIStyle zilongHover = new GUIStyle();

    GUIStyle ui_bar_3 = new GUIStyle();//筹资页面　新UI
    GUIStyle ui_bar_4 = new GUIStyle();//筹资页面　新UI
    GUIStyle ui_bar_5 = new GUIStyle();//筹资页面　新UI
    _ButtonStyle recruitBtn = new _ButtonStyle();//筹资页面　新UI    
    _ButtonStyle chargeBtn = new _ButtonStyle();
    GUIStyle ui_zi_zm = new GUIStyle();//筹资页面　新UI
    _ButtonStyle ui_lingqu4 = new _ButtonStyle();//筹资页面　新UI

    GUIStyle ui_gou_vipLibao = new GUIStyle();

    GUIStyle ui_gou_Chongji = new GUIStyle();

    GUIStyle ui_di_zhaozilong = new GUIStyle();


    Texture2D texHequBonus;//和区豪礼
    Texture2D texHequArrow;
    _ButtonStyle btnHequGet = new _ButtonStyle();
    _ButtonStyle btnHequChongzhi = new _ButtonStyle();
    _ButtonStyle btnGoTrial = new _ButtonStyle();
    _ButtonStyle btnBonusTakeBack = new _ButtonStyle();

    #region 限时抽将
    Texture2D zihun;
    Texture2D jinengsuipian;
    Texture2D heilongzhu;
    Texture2D chenghun;
    GUIStyle ui_wanmeishilian_x = new GUIStyle();
    _ButtonStyle btnlingqu = new _ButtonStyle();
    #endregion

    #region 竞技奖励
    GUIStyle ui_leiji2 = new GUIStyle(); //购买次数，累计次数
    GUIStyle ui_leiji3 = new GUIStyle(); //进度条
    #endregion
    #region 坐骑放送
    GUIStyle ui_zijiangfangsong_1 = new GUIStyle(); //购买寿命按钮背景
    GUIStyle ui_zijiangfangsong_2 = new GUIStyle();
    GUIStyle ui_zijiangfangsong_3 = new GUIStyle(); //按钮背景
    GUIStyle ui_yizhaomu = new GUIStyle(); //已招募
    #endregion

    #region  紫将活动「豪杰令」
    Dictionary<int, GUIStyle> purpleGenSty = new Dictionary<int, GUIStyle>(); //紫将奖励
    _ButtonStyle btnCharge = new _ButtonStyle();
    #endregion

    #region 累进返利
    _ButtonStyle btnlingqu2 = new _ButtonStyle();
    GUIStyle ui_fanli_kelingqu = new GUIStyle(); //返利奖励
    GUIStyle ui_fanli_leijizhong = new GUIStyle(); //累计中
    GUIStyle ui_fanli_hover = new GUIStyle();
    #endregion

    #region 周年庆
    GUIStyle ui_zhounian_shengzi = new GUIStyle();
    GUIStyle ui_zhounian_hongbao = new GUIStyle();
    _ButtonStyle btn_fanli_hover = new _ButtonStyle(); //限量尾将的点击
    #endregion

    GUIStyle[] longSty = new GUIStyle[10]; //限量尾将的龙章等
    GUIStyle[] longZiSty = new GUIStyle[10]; 

    #region 1111
    GUIStyle ui_zi_wdc = new GUIStyle();
    GUIStyle ui_zi_yl = new GUIStyle();
    GUIStyle ui_zi_lingshoudi = new GUIStyle();

    #endregion


    #region 充值返还

    GUIStyle ui_cz_fanhuai = new GUIStyle();
    GUIStyle ui_cz_baoxiang = new GUIStyle();
    GUIStyle ui_cz_tiao = new GUIStyle();
    GUIStyle ui_cz_jindutiao = new GUIStyle();
    GUIStyle ui_cz_jinbi = new GUIStyle();
    #endregion
    #region 循环紫将
    GUIStyle ui_xunhuanzi_x = new GUIStyle();
    #endregion
    #region 首充活动界面ui变更 
    GUIStyle ui_lingqu_unableB = new GUIStyle();
    GUIStyle ui_lingqu_unableS = new GUIStyle();
    GUIStyle ui_icon_style = new GUIStyle();
    _ButtonStyle btnKuaiChong = new _ButtonStyle();
    _ButtonStyle btnCZLingjiang = new _ButtonStyle();
    #endregion
    #region 充值活动页签
    #region 管理RechargeActivity列表容器的滑动
    /// <summary>
    /// Scroll index of the recharge-activity list.
    /// </summary>
    private int scroll_index_RechargeActivity;

    #endregion
    #region 1.8对应的
    private uint mOpenMonths;
    /// <summary>
    /// Starts true, unlike the other flags in this class, which default to false.
    /// </summary>
    private bool mMsgIsBack = true;
    public DateTime mStartTime;
    public DateTime mLastRefreshTime;
    List<RAItemInfo> mRAItem = new List<RAItemInfo>();

    List<GUIStyle> mLightAnimList = new List<GUIStyle>(); // 闪动的光
    #endregion

    #region 限时消耗的按钮文本动态显示
    private _ButtonStyle btnGetEventType = new _ButtonStyle();
    private _ButtonStyle btnGetBonusFree = new _ButtonStyle();
    private _ButtonStyle btnGetBonusGlod = new _ButtonStyle();
    #endregion

    #region  //限时促销
    private GUIStyle ui_xcthguang_1 = new GUIStyle();
    private GUIStyle ui_xcthguang_2 = new GUIStyle();
    private GUIStyle ui_xcthmengban_1 = new GUIStyle();
    private GUIStyle ui_xcthmengban_2 = new GUIStyle();
    private GUIStyle ui_hdguoqi = new GUIStyle();
    #endregion

    /// <summary>
    /// These public counters stay at 0 until something outside this class sets them.
    /// </summary>
    public int m_serverVipNum;
    public int m_serverMingyueNum;
    public int m_serverPurpleAmulet;
    public int m_serverPurpleGem;

    #endregion

    /// <summary>
    /// Base friendship value. setmyloading resets it to 40 before adding quest rewards, so repeated
    /// loads do not stack.
    /// </summary>
    int friendShip = 40;
    float curBarWidth;
    float newBarWidth;

    Dictionary<int, int> pageidx = new Dictionary<int, int>();
    /// <summary>
    /// Set only by MyLoading(uint). MyLoading(int) leaves it holding its last value.
    /// </summary>
    uint genid = 0;
    /// <summary>
    /// Set only by MyLoading(int). It starts at -1, outside any array index.
    /// </summary>
    int targetpage = -1;

    int light_state = 1;//0:下降 1:上升
    /// <summary>
    /// Starts fully opaque while light_state starts at 1.
    /// </summary>
    float light_alpha = 1.0f;
    Rect scrollViewrect = new Rect(0, 0, 0, 0);

    bool scrollStart = false;
    Vector2 scrollPosition = Vector2.zero;
    GUIStyle _Style_crollMask_up = new GUIStyle();
    GUIStyle _Style_crollMask_dowan = new GUIStyle();

    #region 周末免单
    /// <summary>
    /// Timer for the weekend free-order event; it starts at DateTime.MinValue.
    /// </summary>
    private DateTime weekendTimer = new DateTime();
    #endregion

    #region 新BOSS活动
    bool showResult = false;
    _Treasure m_treasure;
    #endregion
    #region 临时变量
    /// <summary>
    /// Shared scratch string, so its contents are only meaningful right after they are written.
    /// </summary>
    string mTempStr = string.Empty;
    #endregion

    /// <summary>
    /// sended and xinshoukasent both start false and are never reset here.
    /// </summary>
    bool sended = false;
    /// <summary>
    /// Entry point that carries a gen id. setmyloading runs first and genid is stored next, so the
    /// id is in place before StartLoading begins.
    /// </summary>
    public void MyLoading(uint genID)
    {
        setmyloading();
        genid = genID;
        StartLoading();

    }

    /// <summary>
    /// Static switch. When true, setmyloading runs the friendship calculation even if
    /// checkMingyue() returns false.
    /// </summary>
    public static bool debugFlag = false;

    /// <summary>
    /// Shared setup for every MyLoading overload. It sends requests, queues assets, builds the
    /// pages and recomputes friendship. It does not start loading itself; each caller calls
    /// StartLoading afterwards.
    /// </summary>
    public void setmyloading()
    {
        #region BOSS活动 第一次进入都需要发送协议获取参与状态
        cs_premuim_get_gold();
        #endregion

        BaseAsset.lds.Visible_sub();//屏幕变灰
        DisableAll();

        //充值活动信息申请
        cs_recharge_activity_refresh_all_0x803();

        // Three fixed bundles are queued before CollectingStart(false). The treasure-type assets
        // below are added after that call.
        base.AddAsset("ui_premium");
        base.AddAsset("ui_spiriticon");
        base.AddAsset("ui_main");
        CollectingStart(false);


        // Looks up treasure-type templates 9, 10 and 30 in turn, reusing one variable, and adds
        // each template's name as an asset.
        Database._treasure_type ttype = Global.getTreasureTypeTemplate(9u);
        AddAsset(ttype.name);
        ttype = Global.getTreasureTypeTemplate(10u);
        AddAsset(ttype.name);

        ttype = Global.getTreasureTypeTemplate(30u);
        AddAsset(ttype.name);


        // Runs after the asset list is complete.
        initPremiumPages();

        // The friendship bar is recomputed only in the mingyue case or in debug mode. Otherwise
        // friendShip and both bar widths keep their previous values.
        if (checkMingyue() || debugFlag)
        {
            // Reset here so the sum below starts from the base value on every load.
            friendShip = 40;
            // Walks premium_quest ids 1 through quest22 inclusive. If quest22 is 0 or less, the
            // loop body never runs and the total stays 40.
            for (int i = 1; i <= (Global.character_ as Database._character).quest22; i++)
            {
                // An id without a template is skipped and adds nothing to the total.
                Database._premium_quest template = Global.getTemplate("premium_quest", (uint)i) as Database._premium_quest;
                if (template != null)
                {
                    friendShip += template.friendship;
                }
            }
            // Linear scale where a value of 100 maps to a width of 231. For example, 40 gives 40 /
            // 100 × 231 = 92.4. Both widths get the same value, so they start out equal.
            curBarWidth = newBarWidth = friendShip / 100f * 231;
        }
    }

    /// <summary>
    /// Parameterless entry. The local is typed uint, so this reaches the gen-id overload with 0,
    /// not the int overload, and targetpage is left unchanged.
    /// </summary>
    public void MyLoading()
    {
        uint t = 0;
        MyLoading(t);
    }

    //targetID是高级UI里的targetid
    public void MyLoading(int targetid)
    {
        // Same sequence as the uint overload, but it stores targetpage instead of genid.
        setmyloading();

        targetpage = targetid;
        StartLoading();
    }

    /// <summary>
    /// Three bar styles.
    /// </summary>
    private GUIStyle[] ui_di11_bars = new GUIStyle[3];

    int m_troopPage = 0;

    Dictionary<int, GUIStyle> m_uiawards = new Dictionary<int, GUIStyle>();

    List<Database._anecdote_reward> m_arlist = new List<Database._anecdote_reward>();

    /// <summary>
    /// The value type of m_faceiddic (UInt32) is the same as the key type of m_facedic, so an id
    /// from the first can be used as a key in the second.
    /// </summary>
    Dictionary<UInt16, UInt32> m_faceiddic = new Dictionary<UInt16, UInt32>();

    Dictionary<UInt32, Texture2D> m_facedic = new Dictionary<UInt32, Texture2D>();

    private DateTime leftTimer = new DateTime();
    private DateTime rightTimer = new DateTime();
    #endregion

    GUIStyle ui_tiaozhaninfo = new GUIStyle();
    string strCode = string.Empty;
    string strResult = string.Empty;
    bool xinshoukasent = false;

    int step = 33;
    ScenarioSection[] questDescs = new ScenarioSection[4];

    /// <summary>
    /// Fixed screen positions for 15 red packets. The first seven lie in an upper band and the last
    /// eight in a lower one.
    /// </summary>
    Vector2[] redPacketPos =
    {
        new Vector2(293, 219),
        new Vector2(385, 226),
        new Vector2(487, 246),
        new Vector2(582, 259),
        new Vector2(668, 253),
        new Vector2(746, 260),
        new Vector2(827, 239),
        new Vector2(299, 382),
        new Vector2(368, 347),
        new Vector2(444, 357),
        new Vector2(520, 391),
        new Vector2(615, 370),
        new Vector2(698, 366),
        new Vector2(777, 400),
        new Vector2(852, 375)
    };
    /// <summary>
    /// Also has 15 entries, so one index addresses a red packet and its rope together.
    /// </summary>
    Vector2[] ropePos =
    {
        new Vector2(314, 183),
        new Vector2(407, 194),
        new Vector2(509, 209),
        new Vector2(604, 220),
        new Vector2(690, 221),
        new Vector2(767, 214),
        new Vector2(849, 208),
        new Vector2(320, 293),
        new Vector2(389, 289),
        new Vector2(465, 296),
        new Vector2(541, 302),
        new Vector2(636, 307),
        new Vector2(719, 312),
        new Vector2(798, 316),
        new Vector2(873, 320)
    };



    Texture2D targetlevel;
    Texture2D finishget;
    Texture2D unfinished;

    Texture2D finishbar;

    Texture2D ui_bar25;
    Texture2D ui_bar26;
    Texture2D ui_bar28;
    Texture2D twotargettex;

    Texture2D ui_zi_zldd;

    Texture2D ui_zi_zmxmjl;

    /// <summary>
    /// 一本万利界面独占的scroll
    /// </summary>
    Vector2 scrollPos_Onetarget = new Vector2(0, 0);

    int scroll_index_Onetarget = 0;

    /// <summary>
    /// 开抢领取界面独占的screll
    /// </summary>
    Vector2 scrollPos_Twotarget = new Vector2(0, 0);

    int scroll_index_Twotarget = 0;

    Vector2 scrollPos_Threetarget = new Vector2(0, 0);
    int scroll_index_Threetarget = 0;
    Vector2 scrollPos_Fourtarget = new Vector2(0, 0);
    int scroll_index_Fourtarget = 0;
    Vector2 scrollPos_Fivetarget = new Vector2(0, 0);
    int scroll_index_Fivetarget = 0;
    Vector2 scrollPos_Sixtarget = new Vector2(0, 0);
    int scroll_index_Sixtarget = 0;
    Vector2 scrollPos_SevenTarget = new Vector2(0, 0);
    int scroll_index_SevenTarget = 0;

    /// <summary>
    /// Campaign ids, paired with campaign_cur, which starts at -1 before any entry is selected.
    /// </summary>
    List<Int32> CampaignId = new List<Int32>();
    int campaign_cur = -1;

    private int targetEventtype = 0;
    /// <summary>
    /// A single Random created when the instance is constructed.
    /// </summary>
    System.Random rand = new System.Random();
    int curEventType = -1;

    /// <summary>
    /// lottystep, dacc and lottime are drawing values. All three start at 0.
    /// </summary>
    private double lottystep = 0;

    private double dacc = 0;

    private double lottime = 0;
    private bool lotting = false;//正在抽奖状态控制
    /// <summary>
    /// lotend starts false, the same as lotting, so no draw is active or finished at startup.
    /// </summary>
    private bool lotend = false;

    /// <summary>
    /// Starts at 9.
    /// </summary>
    private double countdown = 9;

    }
