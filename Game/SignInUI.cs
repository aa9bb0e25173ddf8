/*
 * Builds and runs a check-in reward panel: MyLoading registers the "ui_signin" bundle, and
 * Phone_Show expects that bundle to be loaded when it reads textures from it and fills the reward
 * table through setTreasures. setTreasures picks rewards from either the "checkin_award_once" or
 * the "checkin_award" templates into treasuresDic and treasuresDicKeys, and queues each reward
 * icon as a sub-asset. AssetLoaded then hands icon textures to every queued treasure, and
 * Phone_OnGUI draws the reward rows, the check-in button and three daily claim buttons from that
 * shared table. Clicking check-in sends request 0x394, and sc_all_bonus_get_new applies the
 * granted results to Global.character_ and shows any prizes.
 */
using UnityEngine;
using System.IO;
using System.Collections;
using System.Collections.Generic;

using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;

using Database;

using System;
using UnityEngine.SceneManagement;

//签到
public class SignInUI : BaseUI
{
    /// <summary>
    /// Header texture loaded in Phone_Show and passed to BeginGUI_PHONE each frame.
    /// </summary>
    private Texture2D texTitle;

    public SignInUI()
    {
    }

    //
    // Methods
    //
    public override void Start()
    {
        base.Start();
    }
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Hides the sub-loading display, disables input, registers the bundle and starts loading;
	/// Phone_Show later reads this same bundle by name.
	/// </summary>
	public void MyLoading()
	{
		BaseAsset.lds.Visible_sub ();
		DisableAll();
        base.AddAsset("ui_signin");
		base.CollectingStart(false);
		StartLoading();
	}
    /// <summary>
    /// Blocks a second 0x394 request while one is outstanding; set in cs_all_bonus_get_new and
    /// cleared only by a non-null response in sc_all_bonus_get_new.
    /// </summary>
    bool sended = false;
    //绘制手机UI
    protected override void Phone_Show()
    {
        AssetBundle asset = BaseAsset.was.GetAsset("ui_signin");
        this.texTitle = (asset.Load("ui_biaoti1") as Texture2D);
        
        btnSalary.make(asset, "button_fenglu1");
        btnArena.make(asset, "button_fenglu2");
        btnPointRace.make(asset, "button_fenglu3");
        ui_zi_ling.normal.background = (asset.Load("ui_zi_ling") as Texture2D);
        btnSignIn.make(asset, "button_qiandao");
        ui_zi_jryq.normal.background = (asset.Load("ui_zi_jryq") as Texture2D);
        ui_zi_ljqd.normal.background = (asset.Load("ui_zi_ljqd") as Texture2D);
        ui_zi_swfl.normal.background = (asset.Load("ui_zi_swfl") as Texture2D);
        ui_zi_jjcbx.normal.background = (asset.Load("ui_zi_jjcbx") as Texture2D);
        ui_zi_jfjjc.normal.background = (asset.Load("ui_zi_jfjjc") as Texture2D);
        ui_zi_djlqu.normal.background = (asset.Load("ui_zi_djlqu") as Texture2D);
        ui_icondi1.normal.background = (asset.Load("ui_icondi1") as Texture2D);
        ui_zi_ylq.normal.background = (asset.Load("ui_zi_ylq") as Texture2D);
        ui_dengu_bar1.normal.background = (asset.Load("ui_dengu_bar1") as Texture2D);

        // Day labels are keyed by the day thresholds 1, 3, 5, 10, 20 and 30; drawSignInBonus_phone
        // indexes this dictionary with every reward day key, so each key produced by setTreasures
        // needs an entry here or the lookup throws.
        SignInLabelStys.Clear();
        GUIStyle style = new GUIStyle();
        style.normal.background = (asset.Load("ui_zi_1") as Texture2D);
        SignInLabelStys[1] = style;
        GUIStyle style2 = new GUIStyle();
        style2.normal.background = (asset.Load("ui_zi_2") as Texture2D);
        SignInLabelStys[3] = style2;
        GUIStyle style3 = new GUIStyle();
        style3.normal.background = (asset.Load("ui_zi_3") as Texture2D);
        SignInLabelStys[5] = style3;
        GUIStyle style4 = new GUIStyle();
        style4.normal.background = (asset.Load("ui_zi_4") as Texture2D);
        SignInLabelStys[10] = style4;
        GUIStyle style5 = new GUIStyle();
        style5.normal.background = (asset.Load("ui_zi_5") as Texture2D);
        SignInLabelStys[20] = style5;
        GUIStyle style6 = new GUIStyle();
        style6.normal.background = (asset.Load("ui_zi_6") as Texture2D);
        SignInLabelStys[30] = style6;

        // Input and visibility are restored before the reward icons exist; icons arrive later
        // through AssetLoaded.
        BaseAsset.lds.Hide();
        EnableAll();
        Visible();

        //创建奖励品
        treasuresDic.Clear();
        // The dictionary and key list are cleared together so they stay matched; setTreasures
        // refills both.
        treasuresDicKeys.Clear();
        setTreasures();
    }
    //
    // Loading Sub
    //
    protected override void AssetLoaded(string AssetName)
    {
        // Whatever asset just finished, every treasure's icon is reassigned from LoadTexture by
        // its icon name, so icons still loading are picked up on a later call.
        foreach(KeyValuePair<int, List<_Treasure> > kp in treasuresDic)
        {
            foreach(_Treasure treasure in kp.Value)
            {
                if(treasure != null)
				{
                    treasure.setTexIcon(BaseAsset.LoadTexture(treasure.getIconName()));
				}
            }
        }
    }
    protected override void Phone_OnGUI()
    {
        // When BeginGUI_PHONE returns false nothing is drawn this frame and the close check below
        // is skipped.
        if (!base.BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, this.texTitle))
        {
            return;
        }

        // All later rects in this method are placed inside this 960x640 group.
        Rect rect = _rectC(480f, 320f, 960f, 640f);
        BeginGroup(rect);

        drawSignInBonus_phone();
        drawAllBonus_phone();

        Rect rect2 = _rect(516, 80, 420, 300);
        BeginGroup(rect2);
        {//签到
            Label(_rect(0f, 0f, 420, 300), string.Empty, _boxnewStyle);
            // 0 means not checked in today and shows the button; 1 shows the "already" label; any
            // other value shows neither.
            if (Global.character_.checkin_today == 0)
            {//未签到
                // The click only sends the request; the count and button state change after the
                // server reply updates checkin_times and checkin_today.
                if (btnSignIn.Button(IsEnable(), _rectCT(119f, 146, 239f, 64), new GUIContent(string.Empty, string.Empty)))
                {//签到
                    cs_all_bonus_get_new();
                }
            }
            else if (Global.character_.checkin_today == 1)
            {//已签到
                Label(_rectCT(173, 146, 346, 76), string.Empty, this.ui_zi_jryq);
            }
            Label(_rectCT(143, 66, 286, 51), string.Empty, ui_zi_ljqd);
            // Shows the position within the current 30-day cycle from getSignInTimes, not the raw
            // lifetime count.
            ShadowLabel(_rect(237f, 66f, 70f, 51f),getSignInTimes().ToString(), _numNCenter,_clrWhite,40);
        }
        EndGroup();

        EndGroup();

        // A true return closes the panel by clearing the main UI's sub UI.
        if (base.EndGUI_PHONE())
        {
            MainUI.SetSubUI(null);
        }

        drawTooltips();
    }
    GUIStyle ui_zi_ling = new GUIStyle();

    _ButtonStyle btnClose = new _ButtonStyle();
    _ButtonStyle btnSalary = new _ButtonStyle();
    _ButtonStyle btnArena = new _ButtonStyle();
    _ButtonStyle btnPointRace = new _ButtonStyle();
    _ButtonStyle btnPremium = new _ButtonStyle();

    GUIStyle bgSty = new GUIStyle();

    GUIStyle ui_zi_swfl = new GUIStyle();
    GUIStyle ui_zi_jjcbx = new GUIStyle();
    GUIStyle ui_zi_jfjjc = new GUIStyle();
    GUIStyle ui_zi_djlqu = new GUIStyle();
    _ButtonStyle btnSignInLabel = new _ButtonStyle();
    Dictionary<int, GUIStyle> SignInLabelStys = new Dictionary<int, GUIStyle>();
    GUIStyle SignInLightSty = new GUIStyle();
    GUIStyle ui_icondi1 = new GUIStyle();

    _ButtonStyle btnGetBonus = new _ButtonStyle();
    _ButtonStyle btnSignIn = new _ButtonStyle();

    GUIStyle ui_zi_jryq = new GUIStyle();
    GUIStyle ui_zi_ylq = new GUIStyle();
    GUIStyle killnumstyle = new GUIStyle();
    /// <summary>
    /// Maps a reward day to the rewards for that day; treasuresDicKeys holds the same keys sorted
    /// ascending and fixes the order of the rows.
    /// </summary>
    Dictionary<int, List<_Treasure> > treasuresDic = new 
        Dictionary<int, List<_Treasure>>();
    List<int> treasuresDicKeys = new List<int>();
    GUIStyle ui_zi_ljqd = new GUIStyle();
    /// <summary>
    /// 绘制签到奖励
    /// </summary>
    private void drawSignInBonus_phone()
    {
        Rect rect = _rect(10, 80, 524f, 535);
        BeginGroup(rect);
        {
            Label(_rect(26f, 0f, 472, 535), string.Empty, _boxnew11Style);
            // ct becomes the first row whose day is still above the current count, i.e. the next
            // reward to earn; with keys 1,3,5,10,20,30 and count 4 it is 2 (day 5); if the count
            // reaches every key it stays 0 and the first row is highlighted.
            int ct = 0;
            for (int i = 0; i < treasuresDicKeys.Count; i++)
            {
                uint count = getSignInTimes();
                if (treasuresDicKeys[i] > count)
                {
                    ct = i;
                    break;
                }
            }
            for (int i = 0; i < treasuresDicKeys.Count; i++)
            {
                if (i == ct)//当前签到奖励一行放大绘制
                {
                    //绘制选择方框
                    Label(_rect(0, -10 + 84 * (i), 520, 130), string.Empty, ui_dengu_bar1);
                }
                // Four slot frames are drawn per row whether filled or not; a day with more than
                // four rewards shows only its first four.
                for (int k = 0; k < 4; k++)
                {
                    //绘制奖励表格
                    Label(_rect(46 + 72 * k, 20 + 84 * (i), 70, 70), string.Empty, ui_icondi1);
                    if (treasuresDic.ContainsKey(treasuresDicKeys[i]) && k < treasuresDic[treasuresDicKeys[i]].Count)
                    {
                        //绘制奖励
                        Label(_rect(54 + 72 * k, 28 + 84 * (i), 56, 56),
                            new GUIContent(treasuresDic[treasuresDicKeys[i]][k].texIcon, 
                            "bonus" + treasuresDicKeys[i] + "j" + k), normalStyle, GUI.color);
                    }
                }
                //绘制几天
                Label(_rect(376, 42 + 84 * (i), 92, 25), string.Empty, SignInLabelStys[treasuresDicKeys[i]]);
                // Any row whose day is at or below the current cycle count gets the claimed
                // marker.
                if ((long)getSignInTimes() >= treasuresDicKeys[i])
                {
                    Label(_rect(144, 36 + 84 * (i), 116, 38), string.Empty, ui_zi_ylq);
                }
                
            }
        }
        EndGroup();
    }
    /// <summary>
    /// 绘制累计领取
    /// </summary>
    private void drawAllBonus_phone()
    {
        Rect rect = _rect(502, 410, 459f, 600f);
        BeginGroup(rect);
        {//累计领取
            Label(_rect(0f, 0f, 459, 28), string.Empty, ui_zi_djlqu);
            // Each of the three columns below is either a claimed state (button plus ui_zi_ling
            // overlay, click ignored), a disabled button, or a clickable button that starts the
            // claim.
            if (ReputationUI.gotSalary())
            {//已领取
                // The click result is discarded here; the button is drawn only for looks and its
                // tooltip.
                btnSalary.Button(IsEnable() && MainUI.checkUI("reputation"), _rect(12, 36, 115, 115), new GUIContent(string.Empty, load_str(464u)));
                Label(_rect(23f, 47f, 92, 93), string.Empty, ui_zi_ling);
            }
            else
            {//未领取
                if (btnSalary.Button(IsEnable() && MainUI.checkUI("reputation"), _rect(12, 36, 115, 115), new GUIContent(string.Empty, load_str(464u))))
                {
                    getSalary();
                }
            }
            Label(_rect(13, 161, 117, 26), string.Empty, ui_zi_swfl);
            // When the arena UI is not available the button is disabled and no claimed overlay is
            // drawn.
            if (!MainUI.checkUI("battle_arena"))
            {
                btnArena.Button(false, _rect(172, 36, 115, 115), new GUIContent(string.Empty, load_str(463u)));
            }
            else if (Global.character_.checkArenaToday() == -1)
            {//已领取
                btnArena.Button(IsEnable(), _rect(172, 36, 115, 115), new GUIContent(string.Empty, load_str(463u)));
                Label(_rect(183, 47, 92, 93), string.Empty, ui_zi_ling);
            }
            else
            {//未领取
                if (btnArena.Button(IsEnable(), _rect(172, 36, 115, 115), new GUIContent(string.Empty, load_str(463u))))
                {
                    getArenaBonus();
                }
            }
            Label(_rect(173, 161, 117, 26), string.Empty, ui_zi_jjcbx);
            // Point race has two -1 states: with isgot the claimed overlay is shown, without it
            // the button is disabled and no overlay is drawn.
            if (Global.character_.checkPointRaceToday() == -1 && ((_character_pointrace)Global.character_.pointrace).isgot)
            {//已领取
                btnPointRace.Button(IsEnable() && MainUI.checkUI("battle_arena"), _rect(322, 36, 115, 115), new GUIContent(string.Empty, __BaseUI.load_str(9100u)));
                Label(_rect(333, 47, 92, 93), string.Empty, ui_zi_ling);
            }
            else if (Global.character_.checkPointRaceToday() == -1 && !((_character_pointrace)Global.character_.pointrace).isgot)
            {
                btnPointRace.Button(false, _rect(322, 36, 115, 115), new GUIContent(string.Empty, __BaseUI.load_str(9100u)));
            }
            else
            {//未领取
                if (btnPointRace.Button(IsEnable() && MainUI.checkUI("battle_arena"), _rect(322, 36, 115, 115), new GUIContent(string.Empty, __BaseUI.load_str(9100u))))
                {
                    getPointRaceBonus();
                }
            }
            Label(_rect(323, 161, 117, 26), string.Empty, ui_zi_jfjjc);
        }
        EndGroup();
    }
    GUIStyle ui_dengu_bar1 = new GUIStyle();
    ///从数据库中读取本次签到所应该领取的月连续登陆奖励信息
    ///如果不是月签，读取总签到表
    private void setTreasures()
    {
        // The highest day in the single check-in table decides which table is used: counts up to
        // it read that table, higher counts read "checkin_award".
        int maxSignInOnce = 0;
        //查看单次签到天数
        Hashtable signOnce = Global.getTemplates("checkin_award_once");
        foreach (object idx in signOnce.Values)
        {
            _checkin_award_once template = idx as _checkin_award_once;
            if (template != null)
            {
                if(maxSignInOnce < template.day)
                    maxSignInOnce = template.day;
            }
        }

        //查看签到次数
        uint times = Global.character_.checkin_times;
        // Before today's check-in on a 30-day boundary the next day is shown: checkin_times 30
        // with checkin_today 0 gives times 31, and checkin_times 0 gives times 1.
        if (times % 30 == 0 && Global.character_.checkin_today == 0)
        {
            //如果是单个的签到，并且恰好签到次数还没加1,需要临时加1
            times = Global.character_.checkin_times + 1;
        }

        //当签到是单次签到时
        if (times <= maxSignInOnce)
        {
            // round is taken from the raw checkin_times but the boundary test uses the adjusted
            // times: checkin_times 30 not yet checked in gives times 31, so round is 30/30 = 1;
            // checked in today gives times 30, so round is 30/30 - 1 = 0.
            int round = times % 30 == 0 ?  
                (int)Global.character_.checkin_times / 30 - 1 : (int)Global.character_.checkin_times / 30;
            // times is 0 only when checkin_times is 0 and checkin_today is not 0; round would then
            // be 0/30 - 1 = -1, so it is reset to the first cycle.
            if (times == 0)//第一次
                round = 0;
            //读取对应轮次的信息
            Hashtable templates = Global.getTemplates("checkin_award_once");
            foreach (object o in templates.Values)
            {
                _checkin_award_once template = o as _checkin_award_once;
                if (template != null)
                {
                    // Converts a template day to its cycle and a day within that cycle from 1 to
                    // 30: day 30 gives round 0 and day 30, day 31 gives round 1 and day 1, day 45
                    // gives round 1 and day 15.
                    int templRound = template.day % 30 == 0 ? 
                        template.day / 30 - 1 : template.day / 30;
                    int templR    = template.day % 30 == 0 ? 30 : template.day % 30;
                    if (round == templRound)
                    {
                        if (!treasuresDic.ContainsKey(templR))
                        {
                            treasuresDic.Add(templR, new List<_Treasure>());
                            treasuresDicKeys.Add(templR);
                        }
                        _Treasure curTreasure = new _Treasure();
                        curTreasure.make((byte)template.treasure_type, template.param0, template.param1);
                        // Each icon is queued as a sub-asset; StartLoadingSub below loads them and
                        // AssetLoaded assigns the textures.
                        AddAssetSub(curTreasure.getIconName(), false);
                        treasuresDic[templR].Add(curTreasure);
                    }
                }
            }
        }
        else//当签到是总签到时
        {
            //读取对应的信息
            Hashtable templates = Global.getTemplates("checkin_award");
            // In the total table the raw template day is used as the key, with no reduction to a
            // 30-day cycle.
            foreach (object o in templates.Values)
            {
                _checkin_award template = o as _checkin_award;
                if (template != null)
                {
                    if (!treasuresDic.ContainsKey(template.day))
                    {
                        treasuresDic.Add(template.day, new List<_Treasure>());
                        treasuresDicKeys.Add(template.day);
                    }
                    _Treasure curTreasure = new _Treasure();
                    curTreasure.make((byte)template.treasure_type, template.param0, template.param1);
                    AddAssetSub(curTreasure.getIconName(), false);
                    treasuresDic[template.day].Add(curTreasure);
                }
            }
        }
        base.StartLoadingSub();
        // Hashtable enumeration order is unspecified, so the keys are sorted to draw rows in
        // ascending day order.
        treasuresDicKeys.Sort();
    }

    /// <summary>
    /// 已签到次数
    /// </summary>
    /// <returns></returns>
    private uint getSignInTimes()
    {
        // Reduces the lifetime count to a day within the current 30-day cycle: 31 gives 1, 30
        // checked in today gives 30, 30 not yet checked in gives 0 (new cycle not started), and 0
        // stays 0.
        uint count = Global.character_.checkin_times;
        if (count != 0)
        {
            if (Global.character_.checkin_times % 30 == 0)
            {
                if (Global.character_.checkin_today == 1)
                {
                    count = 30;
                }
                else
                {
                    count = 0;
                }
            }
            else
            {
                count = Global.character_.checkin_times % 30;
            }
        }
        return count;
    }

    /// <summary>
    /// 领取俸禄
    /// </summary>
    private void getSalary()
    {
        // The salary claim is handed to the ReputationUI component on the root UI; nothing happens
        // if it is missing.
        ReputationUI reputation = GetRootUI().GetComponent<ReputationUI>();
        if (reputation != null)
        {
            reputation.cs_reputation_salary();
        }
    }
    /// <summary>
    /// 领取竞技场奖励
    /// </summary>
    private void getArenaBonus()
    {
        ArenaUI arena = GetRootUI().GetComponent<ArenaUI>();
        if (arena != null)
        {
            // The current arena state is sent with the claim, and closeBonus re-enables input when
            // the claim's window closes.
            int state = Global.character_.checkArenaToday();
            arena.cs_arena_bonusget_0x462(false, state, closeBonus);
        }
    }
    /// <summary>
    /// 领取点将台奖励
    /// </summary>
    private void getPointRaceBonus()
    {
        PointraceUI pointrace = GetRootUI().GetComponent<PointraceUI>();
        if (pointrace != null)
        {
            // Same pattern as getArenaBonus, using the point race state and PointraceUI.
            int state = Global.character_.checkPointRaceToday();
            pointrace.cs_pointrace_bonusget_0x466(false, state, closeBonus);
        }
    }

    /// <summary>
    /// 关闭点将台奖励时调用  EnableAll
    /// </summary>
    private void closeBonus()
    {
        // Re-enables the controls of this panel.
        EnableAll();
    }
    /// <summary>
    /// 领取累积签到奖励
    /// </summary>
    public void cs_all_bonus_get_new()
    {
        if (!sended)
        {
            sended = true;
            // The request carries no fields; the reply is routed to sc_all_bonus_get_new.
            CSAllBonusGetNew_0x394 csdata = new CSAllBonusGetNew_0x394();
            RootUI.m_client.Send((ushort)0x394, csdata, sc_all_bonus_get_new);
        }
    }

    public void sc_all_bonus_get_new(MemoryStream stream, object arg)
    {
        // On a null stream the method returns before clearing sended, so further check-in clicks
        // send nothing.
        if (stream == null) return;
        sended = false;
        SCAllBonusGetNew_0x394 scdata = JSProtoBuf.Serializer.Deserialize<SCAllBonusGetNew_0x394>(stream);
        // Each flag in the reply marks one reward as granted, and the matching local character
        // state is updated so the buttons redraw as claimed.
        if (scdata.arena)
        {//arenatime
            foreach (_character_arena_bonus cell in Global.character_.arena.bonuses)
            {
                if (cell.time == scdata.arenatime)
                {
                    // Breaking right after Remove is required because changing the list while the
                    // foreach continues would throw on the next step.
                    Global.character_.arena.bonuses.Remove(cell);
                    break;
                }
            }
        }
        if (scdata.salary)
        {//salarytime
            Global.character_.patrol_last_time = (int)scdata.salarytime;
        }
        if (scdata.pointrace)
        {//pointracetime
            foreach (_character_pointrace_bonus cell in Global.character_.pointrace.bonuses)
            {
                if (cell.time == scdata.pointracetime)
                {
                    Global.character_.pointrace.bonuses.Remove(cell);
                    break;
                }
            }
        }
        // Raises the lifetime count and marks today, which changes getSignInTimes and the check-in
        // button from the next frame on.
        if (scdata.checkin)
        {
            Global.character_.checkin_times += 1;
            Global.character_.checkin_today = 1;
        }
        List<_Treasure> prize = new List<_Treasure>();
        foreach (game.net.data.StoC.Treasure tmptreasure in scdata.bonuses)
        {
            _Treasure tmp = new _Treasure();
            tmp.make(tmptreasure);
            prize.Add(tmp);
        }
        // The result window opens only when at least one prize was returned; closing it re-enables
        // this panel through EnableAll.
        if (prize.Count > 0)
        {
            BattleResultUI ui = GetBattleResultUI();
            ui.Set(rmg, string.Empty, string.Empty, 0, 0, prize, new delegate_OnClose(EnableAll));
            ui.PrepareLoading("nocollecting");
            ui.StartLoading();
        }
    }

    /// <summary>
    /// Reward tooltips are parsed back to a treasure: "bonus10j1" becomes "10j1", split at 'j' into
    /// day 10 and slot 1; any other non-null tip is shown as plain text.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        base.drawTooltips(tip);
        TooltipUI tooltipUI = GetTooltipUI();
        
        if (tip != null && tip.Contains("bonus"))
        {
            string temp = tip.Replace("bonus", string.Empty);
            string[] tempstr = temp.Split('j');
            int curR = int.Parse(tempstr[0]);
            int curP = int.Parse(tempstr[1]);
            if (treasuresDic.ContainsKey(curR))
            {
                treasuresDic[curR][curP].PrepTooltip();
            }
        }
        else if (tip != null)
        {
            // Plain tooltips are shown with width 200 and the shared font size.
            tooltipUI.ShowTooltipContent(string.Empty, tip, 200, _fontSize);
        }
    }

}
