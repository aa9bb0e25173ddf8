/*
 * Runs the convoy screen: it draws status bars and buttons with immediate-mode GUI, places each
 * escorting player's model on a path object, and exchanges refresh, rob, end and buy-rob requests
 * with the server. Server replies rebuild the static player and rank lists, update
 * Global.character_.convoy, and queue model loads. Each load then arrives in AssetLoaded, which
 * positions the model by the fraction of ConvoyLength elapsed since its start time. Update retires
 * players whose time is up, and it keeps asking to end the own escort until the reply marks it as
 * got. All four requests share the sended flag, so only one is outstanding at a time.
 */
using UnityEngine;
using game.net;
using game.net.data;
using game.net.data.StoC;
using game.net.data.CtoS;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

public class ConvoyUI : BaseUI
{
    /// <summary>
    /// Declared here but not read anywhere in this class.
    /// </summary>
    public const int clickCDTime = 2;
    public static GUIStyle ui_namebar1 = new GUIStyle();
    public static GUIStyle ui_namebar2 = new GUIStyle();
    public static GUIStyle ui_namebar3 = new GUIStyle();
    /// <summary>
    /// Static, so the own escort entry and the two lists below outlive any one screen instance and
    /// are shared by every ConvoyUI.
    /// </summary>
    public static ConvoyPlayer me = new ConvoyPlayer();
    public static List<ConvoyPlayer> ConvoyPlayers = new List<ConvoyPlayer>();
    public static List<ConvoyPlayerRank> ConvoyPlayersRank = new List<ConvoyPlayerRank>();
    /// <summary>
    /// Elapsed seconds are divided by this to get a path fraction. For example, 900 seconds after
    /// start gives 0.5. Update also drops a player once more than this many seconds have passed.
    /// </summary>
    public static float ConvoyLength = 1800;  // second 
    /// <summary>
    /// Set by Update when the own escort stops while a start time is still recorded, and cleared
    /// again in Show.
    /// </summary>
    public bool convoyEnd = false;
    private GameObject root_obj;
    /// <summary>
    /// Copied from the convoy state by setMsgShow and drawn by the top bars; not computed here.
    /// </summary>
    private int income;
    private int rank;
    /// <summary>
    /// Filled in Show; each entry is drawn by the right-bar methods.
    /// </summary>
    private List<_ButtonMain> btnRight = new List<_ButtonMain>();
    private GUIStyle ui_bar1 = new GUIStyle();
    private GUIStyle ui_bar2 = new GUIStyle();
    private GUIStyle ui_bar5 = new GUIStyle();
    private GUIStyle ui_bar6 = new GUIStyle();
    private GUIStyle ui_cd1 = new GUIStyle();
    private _ButtonStyle refreshBtn = new _ButtonStyle();
    private _ButtonStyle escortBtn = new _ButtonStyle();
    private _ButtonStyle goRankingBtn = new _ButtonStyle();
    private _ButtonStyle buyRobTimes = new _ButtonStyle();
    private _ButtonStyle button_zidong = new _ButtonStyle();
    private GUIStyle ui_zi_zdhsz = new GUIStyle();
    public _ButtonStyle robMsgBtn = new _ButtonStyle();
    private GUIStyle escortingSty = new GUIStyle();
    /// <summary>
    /// Reset to 0 in Show; nothing else in this class reads or writes it.
    /// </summary>
    public static uint clickTime = 0;

    /// <summary>
    /// Called as each queued asset finishes loading. It only builds a model for entries whose obj
    /// is still null and whose modelName matches the loaded name, so a model already on the path is
    /// not duplicated. root_obj must already exist, which Show arranges.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        foreach (ConvoyPlayer cp in ConvoyPlayers)
        {
            if (AssetName == cp.modelName && cp.obj == null)
            {
                // Stays 0 when the start time is not yet past, which keeps the unsigned
                // subtraction from wrapping to a huge value.
                uint timepass = 0;
                if (TimeUtil.Now > cp.starttime)
                    timepass = TimeUtil.Now - cp.starttime;
                float percent = (float)timepass / ConvoyLength;
                // A negative line_index means no line has been picked yet. That AddNPC overload
                // chooses one and writes it back through ref, so later reloads reuse the same
                // line.
                if (cp.line_index < 0)
                    cp.obj = root_obj.GetComponent<ConvoyPathControl>().AddNPC(percent, cp.modelName, ref cp.line_index);
                else
                    cp.obj = root_obj.GetComponent<ConvoyPathControl>().AddNPC(cp.line_index, percent, cp.modelName);
                if (cp.obj != null)
                {
                    // The script gets the owning UI and the player entry so the model can report
                    // back and be rebound later by setPlayerList.
                    ConvoyPlayerScript cps = cp.obj.AddComponent<ConvoyPlayerScript>();
                    cps.setPlayer(this, cp);
                }
            }
        }

        // The own model is only built while escorting, and it is timed from the character's convoy
        // start_time rather than from me.starttime.
        if (Global.character_.convoy.isEscorting())
        {
            if (AssetName == me.modelName && me.obj == null)
            {
                uint timepass = 0;
                if (TimeUtil.Now > Global.character_.convoy.start_time)
                    timepass = TimeUtil.Now - Global.character_.convoy.start_time;
                float percent = (float)timepass / ConvoyLength;
                if (me.line_index < 0)
                    me.obj = root_obj.GetComponent<ConvoyPathControl>().AddNPC(percent, me.modelName, ref me.line_index);
                else
                    me.obj = root_obj.GetComponent<ConvoyPathControl>().AddNPC(me.line_index, percent, me.modelName);
                if (me.obj != null)
                {
                    ConvoyPlayerScript cps = me.obj.AddComponent<ConvoyPlayerScript>();
                    cps.setPlayer(this, me);
                }
            }
        }
    }

    /// <summary>
    /// Clears visible_count before the base Start runs.
    /// </summary>
    public override void Start()
    {
        visible_count = false;
        base.Start();
    }

    /// <summary>
    /// Each frame it detects the end of the own escort, requests the reward, and removes players
    /// whose run time has passed.
    /// </summary>
    void Update()
    {
        if (!Global.character_.convoy.isEscorting() && Global.character_.convoy.start_time != 0)
        {
            convoyEnd = true;
        }

        // This repeats every frame until sc_convoy_end sets got. The sended flag inside
        // cs_convoy_end drops the repeats while a request is waiting.
        if (convoyEnd && !Global.character_.convoy.got)
        {
            cs_convoy_end();
        }

        // clear finished players' obj
        for (int i = 0; i < ConvoyPlayers.Count; )
        {
            // The index only advances when nothing is removed, because RemoveAt shifts the next
            // entry into slot i. For example, a player who started 1801 seconds ago is removed,
            // and the entry behind it is checked at the same index.
            if(TimeUtil.Now > ConvoyPlayers[i].starttime && (float)(TimeUtil.Now - ConvoyPlayers[i].starttime) > ConvoyLength)
            {
                // The model is told it has finished. DontRequireReceiver avoids an error if it has
                // no handler.
                if (ConvoyPlayers[i].obj != null)
                    ConvoyPlayers[i].obj.SendMessage("ConvoyPlayerFinish", SendMessageOptions.DontRequireReceiver);
                ConvoyPlayers.RemoveAt(i);
            }
            else
                i++;
        }
    }

    /// <summary>
    /// Queues both bundles that Show reads; CollectingStart must follow the AddAsset calls.
    /// </summary>
    public override void PrepareLoading(string id)
    {
        AddAsset("ui_convoy");
        AddAsset("yabiao/yabiao");
        CollectingStart();
    }

    /// <summary>
    /// This rebuilds the screen state each time it opens. It clears the request lock and end flag,
    /// resets the path's stored progress list, and reloads every texture from the "ui_convoy"
    /// bundle.
    /// </summary>
    protected override void Show()
    {
        // Clearing sended here means a request still awaiting its reply no longer blocks new ones.
        sended = false;
        convoyEnd = false;
        if (root_obj != null)
            root_obj.SendMessage("ResetPercentList", SendMessageOptions.DontRequireReceiver);

        btnRight.Clear();
        // The right bar holds only the return button, wired to _return.
        btnRight.Add(new _ButtonMain(_texReturn, string.Empty, 62f, _iconMask2, _return));

        AssetBundle assetBundle = BaseAsset.was.GetAsset("ui_convoy");
        this.ui_bar1.normal.background = assetBundle.Load("ui_bar1") as Texture2D;
        this.ui_bar2.normal.background = assetBundle.Load("ui_bar2") as Texture2D;
        this.ui_bar5.normal.background = assetBundle.Load("ui_bar5") as Texture2D;
        this.ui_bar6.normal.background = assetBundle.Load("ui_bar6") as Texture2D;
        this.ui_cd1.normal.background = assetBundle.Load("ui_cd1") as Texture2D;
        refreshBtn.make(assetBundle, "button_shuaxin");
        goRankingBtn.make(assetBundle, "button_husong");
        escortBtn.make(assetBundle, "button_kaiqi");
        buyRobTimes.make(assetBundle, "button_goumai");
        button_zidong.make(assetBundle, "button_zidong");
        robMsgBtn.make(assetBundle, "button_zhandou");
        this.ui_zi_zdhsz.normal.background = assetBundle.Load("ui_zi_zdhsz") as Texture2D;
        this.escortingSty.normal.background = assetBundle.Load("ui_zi_husong") as Texture2D;

        ui_namebar1.normal.background = assetBundle.Load("ui_namebar1") as Texture2D;
        ui_namebar2.normal.background = assetBundle.Load("ui_namebar2") as Texture2D;
        ui_namebar3.normal.background = assetBundle.Load("ui_namebar3") as Texture2D;

        AssetBundle ab = BaseAsset.was.GetAsset("yabiao/yabiao");
        // The path object is created once and parented to this UI; later Shows keep the existing
        // one.
        if (ab != null && root_obj == null)
        {
            root_obj = Instantiate(ab.mainAsset) as GameObject;
            root_obj.transform.parent = transform;
            CloseGlobalFog(root_obj);
        }

        clickTime = 0;
    }

    /// <summary>
    /// Destroys root_obj after the base teardown, taking the path and every model placed under it.
    /// </summary>
    public override void Destroy()
    {
        base.Destroy();
        Destroy(root_obj);
    }

    /// <summary>
    /// Draws the phone layout only during the two daily windows from the template. Outside them it
    /// shows a message whose callback is _return, which leaves the screen.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        GUI.depth = UIDepth_Main2;

        Database._convoy_param convoydata = Global.getTemplate("convoy_param", 1) as Database._convoy_param;
        if (convoydata == null)
            return;

        // Seconds since the start of the day, compared against the template's begin and end times.
        uint time = TimeUtil.Now - TimeUtil.ThisDay;
        // Each window stays open 1800 seconds past its end time so a running escort can finish.
        // For example, with begin_time1 36000 and end_time1 39600, the screen draws from 36000
        // through 41400.
        if ((time >= convoydata.begin_time1 && time <= convoydata.end_time1 + 1800) || (time >= convoydata.begin_time2 && time <= convoydata.end_time2 + 1800))
        {
            if (_btnHelp.Button(true, _rectR(58f, 28f, 38f, 57f), string.Empty))
            {
                DisableAll();
                GetBonusListUI().SubLoading("convoy".ToString(), EnableAll);
            }

            if (refreshBtn.Button(true, _rect_container(19f, 10f, 86f, 86f), string.Empty))
            {
                // refreshCD is a client-side timer set by sc_convoy_refresh. Before it passes, the
                // button only shows a message.
                if (TimeUtil.Now > refreshCD)
                {
                    cs_convoy_refresh();
                }
                else
                {
                    GetMessageBox().setMessage(string.Empty, load_str(20830), rmg);
                }
            }

            // The auto button only appears when the VIP level is at least auto_vip. The label next
            // to it shows while an auto type is set.
            if (convoydata.auto_vip <= Global.character_.VIPLEVEL)
            {
                if (button_zidong.Button(true, _rect(19f, 101f, 86f, 86f), string.Empty))
                    (GetRootUI().GetComponent<ConvoyAutoUI>()).MyLoading();

                if (Global.character_.convoy.autotype != 0)
                    Label(_rect_container(12f, 112f, 114f, 24f), string.Empty, ui_zi_zdhsz);
            }

            drawTopMsgBar_Phone();
            drawBottomMsgBar_Phone();
            draw_right_bar_Phone();
        }
        else
            GetMessageBox().setMessage(string.Empty, load_str(20852), rmg, _return);
    }

    /// <summary>
    /// Phone top bar with income, rank, the ranking toggle and the attack cooldown.
    /// </summary>
    private void drawTopMsgBar_Phone()
    {
        BeginGroup(_rect_container(215f, 7f, 658f, 150f));
        
        Label(_rect_container(0f, 0f, 530f, 68f), string.Empty, this.ui_bar1);

        Vector2 sizeIncome = _textNLeft.CalcSize(new GUIContent(income.ToString()));
        Label(_rect(200f, 35f, 150f, sizeIncome.y + 8), income.ToString(), _textNLeft, _clrWhite, 20);

        // A rank of exactly 151 gets its own string instead of the formatted rank number.
        string str_rank = rank == 151 ? load_str(20815) : load_str(20007, new object[] { rank });
        Label(_rect(400f, 35f, 150f, sizeIncome.y + 8), str_rank, _textNLeft, _clrWhite, 20);

        if (goRankingBtn.Button(true, _rect_container(535f, 26f, 108f, 50f), string.Empty))
        {
            // The ranking UI is found by scene path each click and toggled; MyLoading receives
            // this screen.
            ConvoyRankingUI convoyRanking = GameObject.Find("Convoy/ConvoyUI").GetComponent<ConvoyRankingUI>();
            if (convoyRanking.IsVisible())
                convoyRanking.Hide();
            else
                convoyRanking.MyLoading(this);
        }

        // Remaining attack cooldown in seconds, clamped to 0 so the unsigned subtraction cannot
        // wrap. The countdown is only drawn while it is nonzero.
        int cd = (int)(Global.character_.convoy.attack_cd > TimeUtil.Now ? Global.character_.convoy.attack_cd - TimeUtil.Now : 0);
        if (cd != 0)
        {
            Label(_rect_container(130f, 79f, 272f, 28f), string.Empty, ui_cd1);
            Label(_rect_container(172f, 80f, 150f, 24f), Global.getFormatTime(cd), _numNCenter, _clrWhite, 20);
        }
        EndGroup();
    }

    /// <summary>
    /// Stacks the right-bar buttons from the bottom-right corner. The first sits at 113 - 31 = 82,
    /// and off adds 62 per step, but only on a frame where a button returns true.
    /// </summary>
    private void draw_right_bar_Phone()
    {
        int off = 0;

        foreach (_ButtonMain btn in btnRight)
        {
            BeginGroup(_rectRB(93, (113 + off * 62) - 31, 74, 74));
            if (btn.Button(_rect(0, 0, 74, 74)))
                off++;
            EndGroup();
        }
    }

    /// <summary>
    /// Phone bottom bar. It shows remaining escort and rob counts and the buy-rob button, plus
    /// either the start button or, while escorting, the countdown, income rate and cargo.
    /// </summary>
    private void drawBottomMsgBar_Phone()
    {
        Database._convoy_param convoydata = Global.getTemplate("convoy_param", 1) as Database._convoy_param;
        if (convoydata == null)
            return;
        
        BeginGroup(_rect_container(225f, 397f, 600f, 288f));
        
        Label(_rect_container(0f, 89f, 494f, 44f), string.Empty, this.ui_bar2);
        // Remaining escorts are the template's convoy_times minus those already used.
        Label(_rect_container(140f, 97f, 35f, 31f),
            (convoydata.convoy_times - Global.character_.convoy.times).ToString() + load_str(433),
            _textNRight, _clrWhite, 20);

        // Remaining robs are base rob_times plus purchased minus used. For example, 3 + 1 - 2
        // gives 2.
        Label(_rect_container(290f, 97f, 35f, 31f),
            (convoydata.rob_times + Global.character_.convoy.buy_times - Global.character_.convoy.attack_times).ToString() + load_str(433),
            _textNRight, _clrWhite, 20);

        if (buyRobTimes.Button(true, _rect(331f, 91f, 122f, 48f), string.Empty))
        {
            Database._vip_template vipdata = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;

            if (vipdata != null)
            {
                // Purchases are capped by the VIP template's convoy_buy_rob_times. The {false}
                // argument tells GoldBuyRobOK that no target player follows the purchase.
                if (Global.character_.convoy.buy_times < vipdata.convoy_buy_rob_times)
                {
                    object[] objs = { false };
                    GetConsumeUI().setConsume((int)convoydata.buy_rob_cost, 50, GoldBuyRobOK, objs);
                }
                else
                    GetMessageBox().setMessage(string.Empty, load_str(20828), rmg);
            }

        }

        if (!Global.character_.convoy.isEscorting())
        {
            Label(_rect_container(167f, 47f, 181f, 40f), string.Empty, ui_bar6);
            if (escortBtn.Button(true, _rectCT(97f, 0f, 89f, 96f), string.Empty))
            {
                uint time = TimeUtil.Now - TimeUtil.ThisDay;
                // Unlike the screen window in Phone_OnGUI, starting uses the end times exclusively
                // and has no 1800-second grace period.
                if ((time < convoydata.begin_time1) || (time >= convoydata.end_time1 && time < convoydata.begin_time2) || (time >= convoydata.end_time2))
                {
                    GetMessageBox().setMessage(string.Empty, load_str(20851), rmg);
                }
                else if (convoydata.convoy_times - Global.character_.convoy.times > 0)
                    GetRootUI().convoy_formation_enter();
                else
                    GetMessageBox().setMessage(string.Empty, load_str(20829), rmg);
            }
        }
        else
        {
            Label(_rect_container(0f, 24f, 494f, 58f), string.Empty, ui_bar5);
            // Counts down 1800 seconds from start_time, clamped at 0 once that has passed.
            int cd = (int)(1800 - (TimeUtil.Now - Global.character_.convoy.start_time) > 0 ? 1800 - (TimeUtil.Now - Global.character_.convoy.start_time) : 0);
            Label(_rect_container(102f, 48f, 150f, 24f), Global.getFormatTime(cd), _textNLeft, _clrRed, 20);

            uint income = 0;
            Database._convoy_income incomedata = Global.getTemplate("convoy_income", (uint)Global.character_.level) as Database._convoy_income;
            if (incomedata == null)
                return;
            // npc_level 0 through 5 picks npc_1 through npc_6 from the level's income row. Any
            // other value leaves income at 0.
            switch (Global.character_.convoy.npc_level)
            {
                case 0:
                    income = incomedata.npc_1;
                    break;
                case 1:
                    income = incomedata.npc_2;
                    break;
                case 2:
                    income = incomedata.npc_3;
                    break;
                case 3:
                    income = incomedata.npc_4;
                    break;
                case 4:
                    income = incomedata.npc_5;
                    break;
                case 5:
                    income = incomedata.npc_6;
                    break;
                default:
                    break;
            }

            string incomeRateStr = income.ToString() + load_str(421);
            Label(_rect_container(235f, 48f, 170f, 24f), incomeRateStr, _textNLeft, _clrYellowLight, 20);

            Vector2 sizeincomeRateStr = _textNLeft.CalcSize(new GUIContent(incomeRateStr));
            // The cargo text is placed after the measured width of the income string plus a fixed
            // gap: 140 + width + 125.
            Label(_rect_container(140f + sizeincomeRateStr.x + 125.0f, 48f, 170f, 24f),
                load_str(20817, new object[] { Global.character_.convoy.cargo }),
                _textNLeft, _clrGreen, 20);
        }

        EndGroup();
    }

    private void draw_right_bar()         //右侧竖边条
    {
        int off = 0;

        foreach (_ButtonMain btn in btnRight)
        {
            BeginGroup(_rectRB(78, 83 + off * 62, 75, 75));
            if (btn.Button(_rect(8, 7, 59, 59)))
                off++;
            EndGroup();
        }
    }

    /// <summary>
    /// Non-phone version of the top bar, with fixed _fontSize and smaller geometry.
    /// </summary>
    private void drawTopMsgBar()        //上边条
    {
        BeginGroup(_rectCT(208f, 10f, 416f, 100f));
        Label(_rect(0f, 0f, 416f, 70f), string.Empty, this.ui_bar1);

        Vector2 sizeIncome = _textNLeft.CalcSize(new GUIContent(income.ToString()));
        Label(_rect(113f, 42f, sizeIncome.x, sizeIncome.y), income.ToString(), _textNLeft, _clrWhite, _fontSize);

        // The money icon sits 2 pixels right of the measured income text.
        Label(_rect(113f + sizeIncome.x + 2f, 42f, 18f, 16f), string.Empty, _moneyIcon);

        string str_rank = rank == 151 ? load_str(20815) : load_str(20007, new object[] { rank });
        Label(_rect(278f, 42f, 100f, sizeIncome.y), str_rank, _textNLeft, _clrWhite, _fontSize);


        if (goRankingBtn.Button(true, _rect(338f, 41f, 52f, 16f), string.Empty))
        {
            ConvoyRankingUI convoyRanking = GameObject.Find("Convoy/ConvoyUI").GetComponent<ConvoyRankingUI>();
            if (convoyRanking.IsVisible())
                convoyRanking.Hide();
            else
                convoyRanking.MyLoading(this);
        }

        int cd = (int)(Global.character_.convoy.attack_cd > TimeUtil.Now ? Global.character_.convoy.attack_cd - TimeUtil.Now : 0);
        if (cd != 0)
        {
            Label(_rectCT(87f, 79f, 175f, 21f), string.Empty, ui_cd1);
            Label(_rect(165f, 79f, 60f, 21f), Global.getFormatTime(cd), _numNCenter, _clrWhite, _fontSize);
        }
        
        EndGroup();
    }

    /// <summary>
    /// Non-phone version of the bottom bar, with the same counts, buy and escort rules as
    /// drawBottomMsgBar_Phone.
    /// </summary>
    private void drawBottomMsgBar()
    {
        Database._convoy_param convoydata = Global.getTemplate("convoy_param", 1) as Database._convoy_param;
        if (convoydata == null)
            return;

        BeginGroup(_rectCB(144f, 218f, 289f, 118f));
        Label(_rectCB(144f, 31f, 289f, 31f), string.Empty, this.ui_bar2);
        Label(_rect(75f, 87f, 35f, 31f), (convoydata.convoy_times - Global.character_.convoy.times).ToString() + load_str(433), _textNRight, _clrWhite, _fontSize);
        Label(_rect(160f, 87f, 35f, 31f), (convoydata.rob_times + Global.character_.convoy.buy_times - Global.character_.convoy.attack_times).ToString() + load_str(433), _textNRight, _clrWhite, _fontSize);

        if (buyRobTimes.Button(true, _rect(200f, 94f, 52f, 16f), string.Empty))
        {
            Database._vip_template vipdata = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;

            if (vipdata != null)
            {
                if (Global.character_.convoy.buy_times < vipdata.convoy_buy_rob_times)
                {
                    object[] objs = { false };
                    GetConsumeUI().setConsume((int)convoydata.buy_rob_cost, 50, GoldBuyRobOK, objs);
                }
                else
                    GetMessageBox().setMessage(string.Empty, load_str(20828), rmg);
            }
        }

        if (!Global.character_.convoy.isEscorting())
        {
            Label(_rectCT(90f, 47f, 181f, 40f), string.Empty, this.ui_bar6);
            if (escortBtn.Button(true, _rectCT(44f, 0f, 89f, 96f), string.Empty))
            {
                uint time = TimeUtil.Now - TimeUtil.ThisDay;
                if ((time < convoydata.begin_time1) || (time >= convoydata.end_time1 && time < convoydata.begin_time2) || (time >= convoydata.end_time2))
                {
                    GetMessageBox().setMessage(string.Empty, load_str(20851), rmg);
                }
                else if (convoydata.convoy_times - Global.character_.convoy.times > 0)
                    GetRootUI().convoy_formation_enter();
                else
                    GetMessageBox().setMessage(string.Empty, load_str(20829), rmg);
            }
        }
        else
        {
            Label(_rectCT(144f, 45f, 289f, 39f), string.Empty, ui_bar5);
            int cd = (int)(1800 - (TimeUtil.Now - Global.character_.convoy.start_time) > 0 ? 1800 - (TimeUtil.Now - Global.character_.convoy.start_time) : 0);
            Label(_rect(57f, 60f, 100f, 20f), Global.getFormatTime(cd), _textNLeft, _clrRed, _fontSize);

            uint income = 0;
            Database._convoy_income incomedata = Global.getTemplate("convoy_income", (uint)Global.character_.level) as Database._convoy_income;
            if (incomedata == null)
                return;
            switch (Global.character_.convoy.npc_level)
            {
                case 0:
                    income = incomedata.npc_1;
                    break;
                case 1:
                    income = incomedata.npc_2;
                    break;
                case 2:
                    income = incomedata.npc_3;
                    break;
                case 3:
                    income = incomedata.npc_4;
                    break;
                case 4:
                    income = incomedata.npc_5;
                    break;
                case 5:
                    income = incomedata.npc_6;
                    break;
                default:
                    break;
            }

            string incomeRateStr = income.ToString() + load_str(421);
            Label(_rect(140f, 60f, 170f, 20f), incomeRateStr, _textNLeft, _clrYellowLight, _fontSize);

            Vector2 sizeincomeRateStr = _textNLeft.CalcSize(new GUIContent(incomeRateStr));
            // Here the cargo label follows the income text directly, with no extra gap.
            Label(_rect(140f + sizeincomeRateStr.x, 60f, 170f, 20f), load_str(20817, new object[] { Global.character_.convoy.cargo }), _textNLeft, _clrGreen, _fontSize);
        }

        EndGroup();
    }

    public override void drawTooltips(string tip)
    {
        TooltipUI tu = GetTooltipUI();
    }

    /// <summary>
    /// Records this screen as the old UI, then loads the previous main level. It loads "Campaign"
    /// instead when there is none or the previous one was "Login". OnClose runs afterwards if set.
    /// </summary>
    void _return()
    {
        RootMessenger rm = BaseAsset.lds.GetOldMainUI();
        BaseAsset.lds.SetOldUI(rmg);
        if (rm == null || rm.LevelID == "Login")
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Campaign", rmg);
        else
            GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(rm.LevelID, rmg);

        if (OnClose != null)
            OnClose();
    }

    //============================ Network function ============================//
    //-------------- convoy players--------------//

    public void setMyself()
    {
        if (!Global.character_.convoy.isEscorting())
            return;

        me.iduser = Global.character_.id;
        me.name = Global.character_.name;
        me.level = (uint)Global.character_.level;
        me.cd = Global.character_.convoy.attack_cd;
        me.cargo = Global.character_.convoy.cargo;
        me.starttime = Global.character_.convoy.start_time;
        me.npc_level = Global.character_.convoy.npc_level;

        // The NPC template is keyed by npc_level and gives the model to show for the own escort.
        Database._convoy_npc npcdata = Global.getTemplate("convoy_npc", me.npc_level) as Database._convoy_npc;

        // A changed model destroys the old object so AssetLoaded can build the new one.
        if (me.modelName != npcdata.model_name)
        {
            me.modelName = npcdata.model_name;
            Destroy(me.obj);
        }

        // Queued every time. AssetLoaded ignores the result while me.obj is still set.
        AddAssetSub(me.modelName);

        if (me.obj != null)
        {
            uint timepass = 0;
            if (TimeUtil.Now > me.starttime)
                timepass = TimeUtil.Now - me.starttime;
            // An existing model is moved to the current fraction on its recorded line.
            root_obj.GetComponent<ConvoyPathControl>().AddNPC(me.line_index, (float)timepass / ConvoyLength, me.obj);
        }

    }

    private void DestroyMyself()
    {
        if (me.obj != null)
            Destroy(me.obj);
    }

    /// <summary>
    /// Rebuilds ConvoyPlayers from a server list, keeping the models of players already present.
    /// Matched entries are removed from the old list, so whatever is left afterwards belongs to
    /// players who dropped out, and their models are destroyed.
    /// </summary>
    public void setPlayerList(ConvoyPlayers playerList)
    {
        List<ConvoyPlayer> newConvoyPlayers = new List<ConvoyPlayer>();

        for (int i = 0; i < playerList.players.Count; ++i)
        {
            ConvoyPlayer temp = new ConvoyPlayer();
            temp.Set(playerList.players[i]);

            // if player is already in this convoy, then copy model
            for (int j = 0; j < ConvoyPlayers.Count; ++j)
            {
                // Players are matched by iduser. If the incoming list repeats an id, only the
                // first copy can match, and later copies load their own model.
                if (temp.iduser == ConvoyPlayers[j].iduser)
                {
                    temp.line_index = ConvoyPlayers[j].line_index;
                    temp.obj = ConvoyPlayers[j].obj;
                    if (temp.obj != null)
                    {
                        uint timepass = 0;
                        if (TimeUtil.Now > temp.starttime)
                            timepass = TimeUtil.Now - temp.starttime;
                        root_obj.GetComponent<ConvoyPathControl>().AddNPC(temp.line_index, (float)timepass / ConvoyLength, temp.obj);
                    }
                    ConvoyPlayers.RemoveAt(j);
                    break;
                }
            }

            // New players queue a model load, and kept ones rebind their script to the fresh
            // entry.
            if (temp.obj == null)
                AddAssetSub(temp.modelName);
            else
                temp.obj.GetComponent<ConvoyPlayerScript>().setPlayer(this, temp);

            newConvoyPlayers.Add(temp);
        }

        foreach (ConvoyPlayer cp in ConvoyPlayers)
        {
            Destroy(cp.obj);
        }

        // The list is swapped in only after the leftovers are destroyed.
        ConvoyPlayers = newConvoyPlayers;

    }

    /// <summary>
    /// Replaces the rank list with the server's entries, in the server's order.
    /// </summary>
    public void setPlayersRank(ConvoyPlayerRanks rankList)
    {
        ConvoyPlayersRank.Clear();

        for (int i = 0; i < rankList.ranks.Count; ++i)
        {
            ConvoyPlayerRank temp = new ConvoyPlayerRank();
            temp = rankList.ranks[i];
            ConvoyPlayersRank.Add(temp);
        }
    }

    /// <summary>
    /// Removes the first entry whose model is this object and destroys the model after a 3-second
    /// delay.
    /// </summary>
    private void ConvoyPlayerFinished(GameObject obj)
    {
        for (int i = 0; i < ConvoyPlayers.Count; ++i)
        {
            if (ConvoyPlayers[i].obj == obj)
            {
                Destroy(obj, 3f);
                ConvoyPlayers.RemoveAt(i);
                return;
            }
        }
    }

    /// <summary>
    /// Sends "Standby" to the robbed player's model and "Run" to every other model. With an id of
    /// 0, no message is sent.
    /// </summary>
    private void ScatterPlayers(ulong except_iduser)
    {
        foreach (ConvoyPlayer cp in ConvoyPlayers)
        {
            if (cp.obj != null && except_iduser != 0)
                cp.obj.SendMessage(cp.iduser == except_iduser ? "Standby" : "Run", SendMessageOptions.DontRequireReceiver);
        }
    }

    /// <summary>
    /// Confirmation callback: objs[0] must be the ConvoyPlayer. The UI is re-enabled whether or not
    /// the player confirmed.
    /// </summary>
    public void robClickOK(bool b_ok, object[] objs)
    {
        ConvoyPlayer cp = (ConvoyPlayer)objs[0];
        if (b_ok)
        {
            playerOnClick(cp);
        }
        EnableAll();
    }

    /// <summary>
    /// Decides what a rob click does. With no robs left, it offers a purchase. During the attack
    /// cooldown, it offers to pay it off. Otherwise it sends the rob request.
    /// </summary>
    public void playerOnClick(ConvoyPlayer cp)
    {
        Database._convoy_param convoydata = Global.getTemplate("convoy_param", 1) as Database._convoy_param;
        if (convoydata == null)
            return;

        if (convoydata.rob_times + Global.character_.convoy.buy_times - Global.character_.convoy.attack_times == 0)
        {
            Database._vip_template vipdata = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;
            if (Global.character_.convoy.buy_times < vipdata.convoy_buy_rob_times)
            {
                // {true, iduser} makes the purchase continue into robbing this player once
                // sc_convoy_buy_rob succeeds.
                object[] objs = { true, cp.iduser };
                GetConsumeUI().setConsume((int)convoydata.buy_rob_cost, 50, GoldBuyRobOK, objs);
            }
            else
                GetMessageBox().setMessage(string.Empty, load_str(20828), rmg);
        }
        else if (TimeUtil.Now < Global.character_.convoy.attack_cd)
        {
            // The cost counts each started minute. With 125 seconds left, 2.083 exceeds 2, so 3
            // minutes are charged, while exactly 120 seconds charges 2. The total is multiplied by
            // refresh_attack_gold.
            float remainTimeMinute = (float)(Global.character_.convoy.attack_cd - TimeUtil.Now) / 60;
            int _remainTimeMinute = (int)(Global.character_.convoy.attack_cd - TimeUtil.Now) / 60;

            int goldcost = remainTimeMinute > _remainTimeMinute ? _remainTimeMinute + 1 : _remainTimeMinute;

            object[] objs = { cp.iduser };
            // On confirmation GoldRobOK sends a forced rob.
            GetConsumeUI().setConsume(goldcost * (int)convoydata.refresh_attack_gold, 53, GoldRobOK, objs);
        }
        else
            cs_convoy_rob(cp.iduser);
    }

    /// <summary>
    /// arg must be a string, or the cast throws.
    /// </summary>
    public void CallbackOnClickPending(System.Object arg)
    {
        DrawClickRob((string)arg);
    }

    public void DrawClickRob(string name)
    {
    }

    /// <summary>
    /// Refresh without opening the screen afterwards.
    /// </summary>
    public void cs_convoy_refresh()
    {
        cs_convoy_refresh(false);
    }

    /// <summary>
    /// Absolute time until which the refresh button only shows a message.
    /// </summary>
    private uint refreshCD = 0;    //客户端刷新CD
    /// <summary>
    /// Shared lock for all four requests. It is set when a request is sent and cleared at the top
    /// of its reply handler, and further requests made meanwhile are dropped without notice.
    /// </summary>
    private bool sended = false;
    public void cs_convoy_refresh(bool isOpenUI)
    {
        if (!sended)
        {
            sended = true;

            CSConvoyRefresh_0x36C pkt = new CSConvoyRefresh_0x36C();
            pkt.isopenui = isOpenUI;
            // isOpenUI travels as the callback argument, so the reply knows whether to open the
            // screen.
            RootUI.m_client.Send<CSConvoyRefresh_0x36C>((ushort)0x36C, pkt, sc_convoy_refresh, isOpenUI);
        }
    }

    /// <summary>
    /// Handles the refresh reply. A null stream only releases the lock and the UI. On OK it
    /// rebuilds players, ranks and convoy state; on failure it only re-queues missing models.
    /// </summary>
    public void sc_convoy_refresh(MemoryStream stream, System.Object arg)
    {
        sended = false;

        bool isOpenUI = (bool)arg;
        EnableAll();

        if (stream == null)
            return;

        // Stored path progress is cleared before players are placed again.
        if (root_obj != null)
            root_obj.SendMessage("ResetPercentList", SendMessageOptions.DontRequireReceiver);

        SCConvoyRefresh_0x36C pkt = JSProtoBuf.Serializer.Deserialize<SCConvoyRefresh_0x36C>(stream);
        if (pkt.operate == SCConvoyRefresh_0x36C.Operate.OK)
        {
            Database._convoy_param convoydata = Global.getTemplate("convoy_param", 1) as Database._convoy_param;
            // The extra second keeps the button locked through the last whole second. With
            // refresh_cd 10 at time 1000, refreshCD is 1011, and a refresh is allowed from 1012.
            if (convoydata != null)
                refreshCD = TimeUtil.Now + convoydata.refresh_cd + 1;

            setPlayerList(pkt.playerlist);
            setPlayersRank(pkt.ranklist);

            // setMsgShow and setMyself read this convoy state, so it must be set before they run.
            Global.character_.convoy.Set(pkt.convoy);
            setMsgShow();

            setMyself();

            // The screen is only entered when asked to and not already visible.
            if (isOpenUI && !GameObject.Find("/Convoy/ConvoyUI").GetComponent<ConvoyUI>().IsVisible())
                GetRootUI().convoy_enter();
        }
        else
        {
            foreach (ConvoyPlayer cp in ConvoyPlayers)
            {
                if (cp.obj == null)
                    AddAssetSub(cp.modelName);
            }
        }

        // This starts the loads queued by AddAssetSub. Each finished asset then arrives in
        // AssetLoaded, which places the model on its line. A screen not shown yet starts them as
        // it shows: hidden, it would drop a model already loaded, which arrives at once.
        if (IsVisible())
            StartLoadingSub();
    }

    /// <summary>
    /// Consume-dialog callback for paying off the cooldown. objs[0] is the target's id, and the rob
    /// is sent with isforce true.
    /// </summary>
    private void GoldRobOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            UInt64 iduser = (UInt64)objs[0];
            cs_convoy_rob(iduser, true);
        }
        EnableAll();
    }

    /// <summary>
    /// Remembers the last rob target so the reply can scatter the other models.
    /// </summary>
    ulong robbed_iduser = 0;
    public void cs_convoy_rob(UInt64 iduser)
    {
        cs_convoy_rob(iduser, false);
    }

    /// <summary>
    /// isforce is true only when the player paid to skip the attack cooldown.
    /// </summary>
    public void cs_convoy_rob(UInt64 iduser, bool isforce)
    {
        if (!sended)
        {
            sended = true;

            CSConvoyRob_0x36E pkt = new CSConvoyRob_0x36E();
            pkt.isforce = isforce;
            pkt.iduser = robbed_iduser = iduser;
            RootUI.m_client.Send<CSConvoyRob_0x36E>((ushort)0x36E, pkt, sc_convoy_rob);
        }
    }

    /// <summary>
    /// Kept from a successful rob until OnBattleClose applies its ranks.
    /// </summary>
    SCConvoyRob_0x36E rob_result_pkt = null;
    /// <summary>
    /// On OK it applies the gold spent and money gained locally, scatters models, stores the reply
    /// and opens the battle replay. On failure it refreshes lists, shows a message and re-syncs the
    /// own escort.
    /// </summary>
    public void sc_convoy_rob(MemoryStream stream, System.Object arg)
    {
        sended = false;
        if (stream == null)
            return;

        SCConvoyRob_0x36E pkt = JSProtoBuf.Serializer.Deserialize<SCConvoyRob_0x36E>(stream);
        if (pkt.operate == SCConvoyRob_0x36E.Operate.OK)
        {
            Global.character_.gold -= (int)pkt.goldcost;
            Global.character_.money += (int)pkt.info.money;
            ScatterPlayers(robbed_iduser);
            rob_result_pkt = pkt;
            Global.character_.convoy.Set(pkt.convoy);
            battle_enter(pkt.battlereport, pkt.info);
        }
        else
        {
            setPlayerList(pkt.playerlist);
            setPlayersRank(pkt.ranklist);
            GetMessageBox().setMessage(string.Empty, load_str(20847) + "......", rmg);
            Global.character_.convoy.Set(pkt.convoy);
            setMyself();
        }
    }

    /// <summary>
    /// Claims the escort reward. Update calls it repeatedly, and sended keeps only one request in
    /// flight.
    /// </summary>
    public void cs_convoy_end()
    {
        if (!sended)
        {
            sended = true;

            CSConvoyEnd_0x36F pkt = new CSConvoyEnd_0x36F();
            RootUI.m_client.Send<CSConvoyEnd_0x36F>((ushort)0x36F, pkt, sc_convoy_end);
        }
    }

    public void sc_convoy_end(MemoryStream stream, System.Object arg)
    {
        sended = false;
        if (stream == null)
            return;

        // Only an OK reply sets got, which stops Update from asking again.
        SCConvoyEnd_0x36F pkt = JSProtoBuf.Serializer.Deserialize<SCConvoyEnd_0x36F>(stream);
        if (pkt.operate == SCConvoyEnd_0x36F.Operate.OK)
        {
            Global.character_.convoy.got = true;
            Global.character_.convoy.npc_level = 0;
            int imoney = (int)pkt.money;
            // Adds the money to the running income here, before the convoy state from the reply is
            // applied below.
            Global.character_.convoy.income += (uint)pkt.money;

            List<_Treasure> list = new List<_Treasure>();

            _Treasure t0 = new _Treasure();
            // The money reward is always the first entry, followed by the bonus when the reply has
            // one.
            t0.make(4, 0, imoney);
            list.Add(t0);

            if (pkt.bonus != null)
            {
                _Treasure t = new _Treasure();
                t.make(pkt.bonus);
                list.Add(t);
            }

            BattleResultUI battleResult = GetBattleResultUI();
            battleResult.Set(rmg, string.Empty, load_str(20845), 0, 0, list, BonusClose);
            battleResult.MyLoading();

            setPlayerList(pkt.playerlist);
            setPlayersRank(pkt.ranklist);
            // The own model is destroyed because the escort is over.
            DestroyMyself();

            // Starts the model loads that setPlayerList queued.
            StartLoadingSub();
            Global.character_.convoy.Set(pkt.convoy);
            setMsgShow();
        }
    }

    /// <summary>
    /// Consume-dialog callback for buying a rob. objs[0] says whether objs[1] holds a target id to
    /// rob after the purchase.
    /// </summary>
    private void GoldBuyRobOK(bool bOK, object[] objs)
    {
        if (bOK)
        {
            bool isSpecifiedName = (bool)objs[0];
            if (isSpecifiedName)
                cs_convoy_buy_rob((UInt64)objs[1]);
            else
                cs_convoy_buy_rob();
        }

        EnableAll();
    }

    public void cs_convoy_buy_rob()
    {
        if (!sended)
        {
            sended = true;
            CSConvoyBuyRob_0x372 pkt = new CSConvoyBuyRob_0x372();
            RootUI.m_client.Send<CSConvoyBuyRob_0x372>((ushort)0x372, pkt, sc_convoy_buy_rob);
        }
    }

    /// <summary>
    /// The target id is not put in the packet. It only rides along as the callback argument so the
    /// reply can continue into the rob.
    /// </summary>
    public void cs_convoy_buy_rob(UInt64 iduser)
    {
        if (!sended)
        {
            sended = true;

            CSConvoyBuyRob_0x372 pkt = new CSConvoyBuyRob_0x372();
            RootUI.m_client.Send<CSConvoyBuyRob_0x372>((ushort)0x372, pkt, sc_convoy_buy_rob, iduser);
        }
    }

    /// <summary>
    /// On OK it subtracts the gold and counts the purchase. With a target id, it then takes the
    /// same cooldown-or-rob path as playerOnClick. sended is already cleared, so that request can
    /// go out.
    /// </summary>
    public void sc_convoy_buy_rob(MemoryStream stream, System.Object arg)
    {
        sended = false;

        if (stream == null)
            return;

        SCConvoyBuyRob_0x372 pkt = JSProtoBuf.Serializer.Deserialize<SCConvoyBuyRob_0x372>(stream);
        if (pkt.operate == SCConvoyBuyRob_0x372.Operate.OK)
        {
            int igold = (int)pkt.gold;
            Global.character_.gold -= igold;
            Global.character_.convoy.buy_times += 1;

            if (arg != null)
            {
                Database._convoy_param convoydata = Global.getTemplate("convoy_param", 1) as Database._convoy_param;
                if (convoydata == null)
                    return;

                UInt64 iduser = (UInt64)arg;
                if (TimeUtil.Now < Global.character_.convoy.attack_cd)
                {
                    float remainTimeMinute = (float)(Global.character_.convoy.attack_cd - TimeUtil.Now) / 60;
                    int _remainTimeMinute = (int)(Global.character_.convoy.attack_cd - TimeUtil.Now) / 60;

                    int goldcost = remainTimeMinute > _remainTimeMinute ? _remainTimeMinute + 1 : _remainTimeMinute;

                    object[] objs = { iduser };
                    GetConsumeUI().setConsume(goldcost * (int)convoydata.refresh_attack_gold, 53, GoldRobOK, objs);
                }
                else
                    cs_convoy_rob(iduser);
            }
        }
    }

    /// <summary>
    /// Sets up the battle view from the report bytes: the orientation is flipped when the player
    /// was not the attacker, closing calls OnBattleClose, and the convoy result panel is prepared
    /// before the root UI switches to the battle.
    /// </summary>
    private void battle_enter(byte[] report, ConvoyReport cp)
    {
        BattleUI battleUI = GetBattleUI();
        if (battleUI != null)
        {
            BaseAsset.lds.Visible_sub();
            battleUI.setPrevUI(BaseAsset.lds.GetCurUI());
            battleUI.setReport(report, !cp.isattack);
            battleUI.ViewType = enumBattleViewType.viewDefault;
            battleUI.setClose(OnBattleClose);
            battleUI.GetComponent<BattleConvoyResultUI>().setConvoyReport(cp);
            battleUI.SetResultFunc(battleUI.GetComponent<BattleConvoyResultUI>().PrepareOpen);
            GetRootUI().battle_enter(false);
        }
    }

    /// <summary>
    /// After a rob replay it applies the stored ranks and requests a refresh that reopens this
    /// screen. Replays from CheckReport leave rob_result_pkt null and only start pending loads.
    /// </summary>
    private void OnBattleClose()
    {
        if (rob_result_pkt != null)
        {
            setPlayersRank(rob_result_pkt.ranklist);
            setMsgShow();
            rob_result_pkt = null;
            cs_convoy_refresh(true);
        }
        StartLoadingSub();
    }

    public void BonusClose()
    {
        EnableAll();
    }

    /// <summary>
    /// Replays a report from the Global.battle_reports cache by id. If it is missing, the report is
    /// fetched first.
    /// </summary>
    public void CheckReport(ConvoyReport cp)
    {
        if (Global.battle_reports.ContainsKey(cp.idbattle_report))
        {
            battle_enter(Global.battle_reports[cp.idbattle_report], cp);
        }
        else
            StartCoroutine(query_convoy_battle(cp));
    }

    /// <summary>
    /// Posts the report id to the report service. A non-empty reply is cached and replayed. An
    /// empty reply or an exception hides the loading screen and shows a message that re-enables the
    /// UI.
    /// </summary>
    IEnumerator query_convoy_battle(ConvoyReport cp)
    {
        WWWForm form = new WWWForm();

        if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.WindowsWebPlayer)
            form.AddField("XDEBUG_SESSION_START", "netbeans-xdebug");


        form.AddField("idreport", cp.idbattle_report.ToString());
        form.AddField("noview", 49);

        WWW www = new WWW(ServerSetting.url_qiantai + "report", form);
        // The try block only wraps the code after the yield, because C# does not allow yield
        // return inside a try that has a catch.
        yield return www;

        try
        {
            if (www.bytes != null && www.bytes.Length > 0)
            {
                Global.battle_reports[cp.idbattle_report] = www.bytes;
                battle_enter(www.bytes, cp);
            }
            else
            {
                BaseAsset.lds.Hide();
                GetMessageBox().setMessage(string.Empty, get_string("no_battle_report"), null, BattleNotExist, false);
            }
        }
        catch
        {
            BaseAsset.lds.Hide();
            GetMessageBox().setMessage(string.Empty, get_string("view_battle_report_err"), null, BattleNotExist, false);
        }
    }

    /// <summary>
    /// Message-box callback that only re-enables the UI.
    /// </summary>
    void BattleNotExist(bool bOK, object[] objs)
    {
        EnableAll();
    }

    /// <summary>
    /// Copies income and rank from the convoy state into the fields the top bars draw. It must run
    /// after convoy.Set to show the new values.
    /// </summary>
    void setMsgShow()
    {
        income = (int)Global.character_.convoy.income;
        rank = (int)Global.character_.convoy.rank;
    }
}
