/*
 * Runs the trial screen. cs_trial_load_all fetches the trial state, and sc_trial_load_all stores
 * it in Global.character_.trialinfo, queues the face icons and claims one unclaimed chest. Unless
 * the boss is already killed, it then starts loading the "ui_trial" bundle, whose textures Show
 * copies into the styles. Phone_OnGUI redraws everything each frame from trialinfo: five level
 * columns styled by cur_level, their chests and, once all five are cleared, a boss panel. Clicks
 * send campaign, rapid-clear, chest and boss requests, and their sc_ callbacks update trialinfo
 * and open the battle, result or message screens.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;
using game.net.data.CtoS;
using game.net.data.StoC;
using System.Collections;

public class TrialUI : BaseUI {
    public UInt32 tempcd;
    /// <summary>
    /// Deadline for the fade-in. Show sets it to 0.2 seconds ahead, and until it passes Phone_OnGUI
    /// draws only a translucent overlay with no controls.
    /// </summary>
    private System.DateTime m_LoadOverTime = new System.DateTime();

	GUIStyle titleStyle = new GUIStyle();
	GUIStyle ui_tili = new GUIStyle();
	/// <summary>
	/// One header style per level column, filled in Show from textures "ui_1" to "ui_5" and indexed
	/// by column number in Phone_OnGUI.
	/// </summary>
	GUIStyle[] uinum = new GUIStyle[5]; 
	GUIStyle ui_bar1 = new GUIStyle();
	GUIStyle ui_bar2 = new GUIStyle();
	GUIStyle ui_bar3 = new GUIStyle(); 
	GUIStyle ui_bar4 = new GUIStyle();
	GUIStyle ui_tonguan = new GUIStyle();
	GUIStyle ui_tiaozhan = new GUIStyle();
	GUIStyle ui_baoxiang1 = new GUIStyle();
	GUIStyle ui_baoxiang2 = new GUIStyle();
	GUIStyle ui_zi1 = new GUIStyle();
	_ButtonStyle button_zhijie = new _ButtonStyle(); 
	GUIStyle ui_di = new GUIStyle();
	GUIStyle ui_di2 = new GUIStyle();
	GUIStyle ui_zi2 = new GUIStyle();
	GUIStyle ui_di3 = new GUIStyle();
	GUIStyle ui_zi3 = new GUIStyle();
	Texture2D ui_icon_mask = null;
	_ButtonStyle button_tiaozhan = new _ButtonStyle();
	private string stamina_tip = load_str(5);
	
	/// <summary>
	/// Shows the loading indicator and disables input before the "ui_trial" bundle is queued. Show
	/// reads that bundle through was.GetAsset, so this loading must have finished first.
	/// </summary>
	public void MyLoading() {
        lds.Visible_sub();
		DisableAll();
        AddAsset("ui_trial");
        CollectingStart(false);
		StartLoading();
	}

	/// <summary>
	/// Every style gets its texture from the bundle queued by MyLoading. A new style has to be
	/// loaded here, before Visible and EnableAll let the screen draw and take input.
	/// </summary>
	protected override void Show() {
		BroadcastMessage("DisableMouseDown", SendMessageOptions.DontRequireReceiver);
		base.Show();
		rmg.ToEnable();
        GUI.enabled = true;
        lds.Hide();
        m_LoadOverTime = System.DateTime.Now.AddSeconds(0.2);
		UnityEngine.AssetBundle asset = was.GetAsset("ui_trial");
         
		titleStyle.normal.background = asset.Load("ui_biaoti") as Texture2D;
        ui_tili.normal.background = asset.Load("ui_tili") as Texture2D;
        ui_bar1.normal.background = asset.Load("ui_bar1") as Texture2D;
		ui_bar2.normal.background = asset.Load("ui_bar2") as Texture2D;
		// The pressed and hover states of ui_bar2 share the "ui_bar3" image, so only the normal
		// state looks different.
		ui_bar2.active.background = asset.Load("ui_bar3") as Texture2D;
		ui_bar2.hover.background = asset.Load("ui_bar3") as Texture2D;
		ui_bar4.normal.background = asset.Load("ui_bar4") as Texture2D;
		ui_tonguan.normal.background = asset.Load("ui_tonguan") as Texture2D;
		ui_tiaozhan.normal.background = asset.Load("ui_tiaozhan") as Texture2D;
		ui_baoxiang1.normal.background = asset.Load("ui_baoxiang1") as Texture2D;
		ui_baoxiang2.normal.background = asset.Load("ui_baoxiang2") as Texture2D;
		ui_zi1.normal.background = asset.Load("ui_zi1") as Texture2D;
		button_zhijie.make(asset, "button_zhijie");
		ui_di.normal.background = asset.Load("ui_di") as Texture2D;
		// A 23-pixel top and bottom border keeps those edges of ui_di from stretching when it is
		// drawn at 576 by 302 in the boss panel.
		ui_di.border = new RectOffset(0, 0, 23, 23);
		ui_di2.normal.background = asset.Load("ui_di2") as Texture2D;
		ui_zi2.normal.background = asset.Load("ui_zi2") as Texture2D;
		ui_di3.normal.background = asset.Load("ui_di3") as Texture2D;
		ui_zi3.normal.background = asset.Load("ui_zi3") as Texture2D;
		ui_icon_mask = asset.Load("ui_icon_mask") as Texture2D;
		button_tiaozhan.make(asset, "button_tiaozhan");

		// Index i loads "ui_" + (i + 1), so the five columns get "ui_1" through "ui_5".
		for(int i = 0; i < uinum.Length; i++) {
			uinum[i] = new GUIStyle();
			uinum[i].normal.background =  asset.Load("ui_" + (i + 1).ToString()) as Texture2D;
		}

		Visible();
		EnableAll();
	}

    protected override void Phone_OnGUI() {
		// A false return skips the whole frame, so none of the screen's buttons can fire.
		if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, titleStyle.normal.background)) {
			return;
		}
        // All positions below are laid out on a 960 by 640 canvas.
        BeginGroup(_rect_beginGroup(0, 0, 960, 640));
        if (m_LoadOverTime > System.DateTime.Now)
        {
            TimeSpan span = m_LoadOverTime - System.DateTime.Now;
            double d = span.TotalSeconds;
            // d is the time left in the 0.2-second window, so a starts at (0.5 - 0.2) / 0.5 = 0.6
            // and rises toward 1. With 0.1 seconds left, a = 0.8.
            double a = (0.5 - d) / 0.5;
            Color oldc = GUI.backgroundColor;
            GUI.backgroundColor = new Color(1, 1, 1, (float)a);
            GUI.Label(_rect_container(0, 0, w, h), string.Empty, _bgStyle);
            GUI.backgroundColor = oldc;
        }
        else
        {

            // DrawTopBar returns the bar's width, and the buy button is placed from it. If wd is
            // 300 and topButtonWidth is 108, x = (960 - 300 - 108) * 0.5 + 300 = 576.
            float wd = DrawTopBar(_energyIcon.normal.background, ui_tili.normal.background, ((Database._character)Global.character_).stamina.ToString(), true);

            if (_btnBuy.Button(IsEnable(), _rect((960 - wd - topButtonWidth) * 0.5f + wd, 10, 108, 42), string.Empty))
            {
                (lds.GetCurUI() as Component).GetComponentInChildren<MainUI>()._stamina(load_str(20003));
            }

            // Column i starts at x = 35 + 184 * i. cur_level is 1-based: columns below cur_level -
            // 1 are cleared, the column at cur_level - 1 is the one to fight, and later ones are
            // locked. With cur_level 3, columns 0 and 1 are cleared, 2 is current and 3 and 4 are
            // locked. With cur_level 6, all five are cleared.
            for (int i = 0; i < 5; i++)
            {
                Rect rect = new Rect(35 + 184 * i, 95, 152, 452);
                Rect box = new Rect(61 + 184 * i, 412, 100, 88);
                if (i < Global.character_.trialinfo.cur_level - 1)
                {
                    Label(_rect_container(rect), string.Empty, _boxnew2Style);
                    Label(_rect_container(63 + 184 * i, 244, 96, 36), string.Empty, ui_tonguan);
                }
                else if (i == Global.character_.trialinfo.cur_level - 1)
                {
                    // The current column is the only clickable one. The request's reply stores the
                    // campaign and starts the trial fight through RootUI.
                    if (GUI.Button(_rect_container(rect), string.Empty, _boxnew7Style))
                    {
                        cs_trial_load_campaign();
                    }
                    Label(_rect_container(63 + 184 * i, 244, 96, 36), string.Empty, ui_tiaozhan);
                    // VIP level 4 and above gets the rapid-clear button. Level 4 goes through a
                    // consume dialog priced at 40, the same 40 gold sc_trial_rapid later deducts
                    // locally. Level 5 and above calls OnRapid at once, with no dialog and no
                    // deduction.
                    if (Global.character_.VIPLEVEL >= 4)
                    {
                        string tips = string.Format(load_str(432), Global.character_.trialinfo.stamina);
                        if (Global.character_.VIPLEVEL >= 5)
                        {
                            tips = string.Format(load_str(20642), Global.character_.trialinfo.stamina);
                        }
                        GUIContent Tip1 = new GUIContent(string.Empty, tips);
                        if (button_zhijie.Button(IsEnable(), _rect_container(37 + 184 * i, 552, 148, 56), Tip1))
                        {
                            if (Global.character_.VIPLEVEL < 5)
                            {
                                GetConsumeUI()
                                .setConsume(40
                                      , (byte)ConsumeItemType.trialRapid
                                      , OnRapid
                                      , string.Empty, string.Empty
                                      , load_str(20562, Global.character_.trialinfo.stamina)
                                      , null
                                    );
                            }
                            else
                            {
                                OnRapid(true, null);
                            }
                        }
                    }
                }
                else if (i > Global.character_.trialinfo.cur_level - 1)
                {
                    Label(_rect_container(rect), string.Empty, _boxnew2Style);
                }

                // Until AssetLoaded stores the column's texture, this branch queues the face asset
                // again on every frame it is reached.
                if (Global.character_.trialinfo.texIcon[i] != null)
                {
                    GUI.DrawTexture(_rect_container(65 + 184 * i, 147, 96, 96), Global.character_.trialinfo.texIcon[i]);
                    GUI.DrawTexture(_rect_container(65 + 184 * i, 147, 96, 96), ui_icon_mask);
                }
                else
                {
                    AddAssetSub("face" + Global.character_.trialinfo.icon[i].ToString());
                    StartLoadingSub();
                }
                Label(_rect_container(47 + 184 * i, 308, 127, 75), string.Empty, _boxnew6Style);
                Label(_rect_container(65 + 184 * i, 120, 98, 26), string.Empty, uinum[i]);
                Label(_rect_container(47 + 184 * i, 320, 127, 22), Global.character_.trialinfo.name[i], _textCenter, _clrGreen, 22);
                // Column ranks step by two from trial_rank. With trial_rank 10, the columns show
                // 10, 12, 14, 16 and 18.
                Label(_rect_container(47 + 184 * i, 348, 127, 22), load_str(400) + load_str(426) + (Global.character_.trialinfo.trial_rank + i * 2) + load_str(427), _textCenter, _clrWhite, 22);

                // chest_got counts claimed chests in column order. Column i shows an open chest
                // once chest_got >= i + 1. Otherwise a tooltip is built from the
                // trial_battle_bonus template for level i + 1.
                if (i + 1 <= Global.character_.trialinfo.chest_got)
                {
                    Label(_rect_container(box), string.Empty, ui_baoxiang2);
                }
                else
                {
                    Database._trial_battle_bonus trail = Global.getTemplate("trial_battle_bonus", (uint)(i + 1)) as Database._trial_battle_bonus;
                    string s = load_str(20563, Global.character_.trialinfo.exp[i].ToString());
                    // A missing template leaves only the experience line. Each reward kind with a
                    // positive amount appends its own text.
                    if(null != trail) {
                        if(trail.enchant > 0) {
                            s += load_str(20564);
                        } if(trail.fruit > 0) {
                            s += load_str(20565);
                        } if(trail.money > 0) {
                            s += load_str(20566);
                        } if(trail.stone > 0) {
                            s += load_str(20567);
                        }
                    }
                    // Drops the last character of the assembled text before the closing text is
                    // appended. An empty s would make Substring throw here.
                    s = s.Substring(0, s.Length - 1);
                    s += load_str(20568);
                    
                    GUI.Label(_rect_container(box), new GUIContent(string.Empty, s), ui_baoxiang1);
                    UInt32 val = (UInt32)Global.character_.trialinfo.exp[i];
                    // The group makes the "+exp" label's coordinates relative to the chest box, so
                    // it sits 54 pixels down inside it.
                    BeginGroup(box);
                    OutlinedLabel(_rect_container(0, 54, 100, 22), "+" + val.ToString(), _numCenter, _clrYellow, 22);
                    EndGroup();
                }

                // Drawn after the icon, chest and labels, so the ui_bar4 overlay covers a locked
                // column's content.
                if ((i) > Global.character_.trialinfo.cur_level - 1)
                {
                    Label(_rect_container(rect), string.Empty, ui_bar4);
                }
            }

            // cur_level above 5 means all five columns are cleared, and only then does the boss
            // panel appear.
            if (Global.character_.trialinfo.cur_level > 5)
            {
                BeginGroup(_rect_container(192, 160, 576, 302));
                Label(_rect_container(0, 0, 576, 302), string.Empty, ui_di);
                Label(_rect_container(58, 73, 450, 114), string.Empty, ui_di2);
                Label(_rect_container(209, 33, 158, 34), string.Empty, ui_zi2);

                // bosscd is an absolute time compared with TimeUtil.Now. While time remains, a red
                // countdown replaces the challenge button.
                int secs = (int)(Global.character_.trialinfo.bosscd - TimeUtil.Now);
                if (secs > 0)
                {
                    string sCoolDown = Global.getFormatTime(secs);
                    Label(_rect_container(276, 345, 78, 19), sCoolDown, _numCenter, _clrRed);
                }
                else if (button_tiaozhan.Button(IsEnable(), _rect_container(168, 205, 242, 66), string.Empty))
                {
                    // The boss is allowed only when trial_rank is at most the character level plus
                    // 5. At level 30, rank 35 may fight, while rank 36 gets message 437 instead.
                    var maxrank = ((Database._character)Global.character_).level + 5;
                    if (Global.character_.trialinfo.trial_rank > maxrank)
                    {
                        int tipid = 437;
                        GetMessageBox().setMessage(string.Empty, load_str((uint)tipid), rmg);
                    }
                    else
                    {
                        callBoss();
                    }
                }
                EndGroup();
            }
            EndGroup();
        }

		// A true result closes this screen by clearing MainUI's sub UI.
		if (EndGUI_PHONE(true))
        {
			MainUI.SetSubUI(null);
        }
	}

	/// <summary>
	/// Callback from both the consume dialog and the VIP 5 path. When bOK is false, nothing is sent
	/// and no gold is deducted.
	/// </summary>
	private void OnRapid(bool bOK, System.Object[] objs) {
        if (bOK)
        {
            cs_trial_rapid();
        }
	}

	/// <summary>
	/// The "stamina" key is swapped for the formatted stamina text from stamina_bar, an empty tip
	/// hides the tooltip, and any other text is shown as is.
	/// </summary>
	public override void drawTooltips(string tip)
	{
		TooltipUI ttui = GetTooltipUI();
		if(tip == "stamina")
		{
			ttui.ShowTooltipCommon2(stamina_bar(load_str(5)), string.Empty, 200);
		}
		else if (tip != string.Empty)
        {
            ttui.ShowTooltipCommon2(tip, string.Empty, 200);
        } else {
			ttui.HideTooltip(string.Empty);
		}
	}

    /// <summary>
    /// Hands off to the FormationUI on the "Trial/TrialUI" object, set up as an NPC battle against
    /// the trial's bossid with substate "trial_boss". OnAttack is passed as the delegate that the
    /// formation screen calls to fight.
    /// </summary>
    void callBoss()
	{
		Hashtable _param = new Hashtable();
		subui = "NPCBattle";
		_param.Add("subui", subui);
        _param.Add("campaignid",Global.character_.trialinfo.bossid);
		_param.Add("troopid", 0);
		_param.Add("substate", "trial_boss");
		_param.Add("viewonly", false);
		_param.Add("OnAttack", new FormationUI.delegate_OnAttack(OnAttack));
		GameObject obj = GameObject.Find("Trial/TrialUI");
		FormationUI ui = obj.GetComponent<FormationUI>();
		ui.SubLoading(_param);
		MainUI.SetSubUI(ui);
	}

	/// <summary>
	/// Re-checks the same bosscd condition the panel uses, so a cooldown that began after the panel
	/// was drawn still blocks the request. A false return tells the caller nothing was sent.
	/// </summary>
	private bool OnAttack() {
        int secs = (int)(Global.character_.trialinfo.bosscd - TimeUtil.Now);
        if (secs > 0)
        {
            return false;
        }
        DisableAll();
		cs_trial_battle_boss();
		return true;
	}

    /// <summary>
    /// Input stays disabled while the request is out. sc_trial_battle_boss restores it only when no
    /// reply arrives; otherwise the battle screen takes over.
    /// </summary>
    private void cs_trial_battle_boss() {
        lds.Visible_sub();
        DisableAll();
        CSTrialBossBattle_0x336 req = new CSTrialBossBattle_0x336();
        RootUI.m_client.Send((ushort)0x336, req, sc_trial_battle_boss);
	}

	/// <summary>
	/// A null stream restores input. A real reply feeds the report to BattleUI, returning to the
	/// current UI, and stores the server's cooldown in bosscd so the panel shows the countdown
	/// afterward.
	/// </summary>
	private void sc_trial_battle_boss(MemoryStream stream, System.Object arg) {
		if(null == stream)
        {
            lds.Hide();
            EnableAll();
			return;
        }
		SCTrialBossBattle_0x336 res = JSProtoBuf.Serializer.Deserialize<SCTrialBossBattle_0x336>(stream);
		BattleUI ui = GetBattleUI();
		ui.setPrevUI(lds.GetCurUI());
		ui.setReport(res.report, true, true, this, false);
		ui.ViewType = enumBattleViewType.viewFull;
		Global.character_.trialinfo.bosscd = res.cooldown;
		
		( (RootUI)GetRootUI() ).battle_enter(false);	
		lds.SetBattling(true);

		MainUI.SetSubUI(null);
	}

    /// <summary>
    /// A win marks the boss killed and sets bosscd to the current time, so no countdown shows. The
    /// close handler is then chosen: BonusClose shows the reward message after a win, and
    /// FailedOpen opens the failure screen after a loss.
    /// </summary>
    public void BattleEnd(bool bWin)
    {
        BattleUI battleui = GetBattleUI();
        if (bWin)
        {
            Global.character_.trialinfo.bosskilled = 1;
            Global.character_.trialinfo.bosscd = TimeUtil.Now;
            battleui.setClose(BonusClose);
        }
        else
        {
            battleui.setClose(FailedOpen);
        }
    }

    private void FailedOpen()
    {
        MainUI.SetSubUI(GetBattleFailedUI());
        GetBattleFailedUI().MyLoading();
    }

    private void BonusOpen()
    {
        lds.GetCurUI().ToDisable();
        BattleResultUI bru = GetBattleResultUI();

        bru.PrepareLoading("nocollecting");
        bru.StartLoading();
	}

    private void BonusClose()
    {
        EnableAll();
        string tip = load_str(20569);
        GetMessageBox().setMessage(string.Empty, tip, rmg);
    }
    
	/// <summary>
	/// Entry point of the flow. Its reply fills trialinfo before the screen is loaded.
	/// </summary>
	public void cs_trial_load_all()
	{
		CSTrialLoadAll_0x330 req = new CSTrialLoadAll_0x330();
		RootUI.m_client.Send((ushort)0x330, req, sc_trial_load_all);
	}

    /// <summary>
    /// Ignores a null stream. Otherwise it stores the state, queues icons, may claim a chest, then
    /// either opens the screen or reports that the boss is already killed.
    /// </summary>
    public void sc_trial_load_all(MemoryStream stream, System.Object arg) {
		if(null == stream)
			return;

		SCTrialLoadAll_0x330 res = JSProtoBuf.Serializer.Deserialize<SCTrialLoadAll_0x330>(stream);
        Global.character_.trialinfo.setParam(res.trialinfo);
        for (int i = 0; i < 5; i++)
        {
            // A zero icon id is not queued here.
            if (Global.character_.trialinfo.icon[i] != 0)
            {
                AddAssetSub("face" + Global.character_.trialinfo.icon[i].ToString());
                StartLoadingSub();
            }  
        }

		// A cleared level with no claimed chest triggers one claim. With cur_level 4 and chest_got
		// 2, 2 < 3, so a chest is requested. Each reply raises chest_got by one only.
		if(Global.character_.trialinfo.chest_got < Global.character_.trialinfo.cur_level - 1) {
			cs_trial_chest();
		}
		// When bosskilled is nonzero, a message replaces the screen and the sub UI is cleared.
		if(Global.character_.trialinfo.bosskilled == 0) {
			MyLoading();
		}
		else
		{
			string tip = load_str(20570);
			GetMessageBox().setMessage(string.Empty, tip, rmg);
			MainUI.SetSubUI(null);
            Hide();
		}
	}


	public void cs_trial_load_campaign() {
		CSTrialLoadCampaign_0x331 req = new CSTrialLoadCampaign_0x331();
		RootUI.m_client.Send((ushort)0x331, req, sc_trial_load_campaign);
	}

	public void sc_trial_load_campaign(MemoryStream stream, System.Object arg) {
		if(null == stream)
			return;
		SCTrialLoadCampaign_0x331 res = JSProtoBuf.Serializer.Deserialize<SCTrialLoadCampaign_0x331>(stream);
		Global.character_.trial_campaign = new Database.TrialCampaign(res);
        //返回整个界面打开战斗UI
        ((RootUI)((BaseUI.GetRootUI() as UnityEngine.Component)).GetComponent<RootUI>()).startTrial();
	}

    /// <summary>
    /// Compares the loaded name against every column's face name. Columns with the same icon id all
    /// receive the texture.
    /// </summary>
    protected override void AssetLoaded(string AssetName) {
        if (AssetName.Contains("face"))
        {
            for (int i = 0; i < 5; i++)
            {
                if (AssetName == "face" + Global.character_.trialinfo.icon[i].ToString())
                {
                    Global.character_.trialinfo.texIcon[i] = LoadTexture(AssetName);
                }
            }
        }
	}

	public void cs_trial_chest() {
		CSTrialChest_0x335 req = new CSTrialChest_0x335();
		RootUI.m_client.Send((ushort)0x335, req, sc_trial_chest);
	}

	/// <summary>
	/// Ignores a null stream. Otherwise it reopens the screen or shows message 20571, depending on
	/// bosskilled.
	/// </summary>
	public void sc_trial_chest(MemoryStream stream, System.Object arg) {
		if(null == stream)
			return;
		SCTrialChest_0x335 res = JSProtoBuf.Serializer.Deserialize<SCTrialChest_0x335>(stream);
		// Rewards are shown and counted only for OK replies. Other replies just fall
		// through to reopening the screen.
		if(res.operate == SCTrialChest_0x335.Operate.OK)
		{
			List<_Treasure> treasure = new List<_Treasure>();
			_Treasure all = new _Treasure();
			// The experience entry is always listed, even at 0. Stone, enchant picks, money and
			// gold follow, in that order, only when positive.
			all.make((byte)_Treasure._Template.TYPE.EXP, 0, (int)res.exp);
			treasure.Add(all);
			if(res.stone > 0) {
				all = new _Treasure();
				all.make((byte)_Treasure._Template.TYPE.STONE, 0, (int)res.stone);
				treasure.Add(all);
			}
			if(res.enchantpick > 0) {
				all = new _Treasure();
				all.make((byte)_Treasure._Template.TYPE.ENCHANTPICK, 0, (int)res.enchantpick);
				treasure.Add(all);
			}
			if(res.money > 0) {
				all = new _Treasure();
				all.make((byte)_Treasure._Template.TYPE.MONEY, 0, (int)res.money);
				treasure.Add(all);
			}
			if(res.gold > 0) {
				all = new _Treasure();
				all.make((byte)_Treasure._Template.TYPE.GOLD, 0, (int)res.gold);
				treasure.Add(all);
			}

            // The local count mirrors the server's claim, which moves the next unclaimed chest one
            // column right. BattleResultUI gets EnableAll as its callback.
            Global.character_.trialinfo.chest_got++;

            BattleResultUI bru = GetBattleResultUI();

            string currentMoney = "";

            bru.Set(rmg, string.Empty, currentMoney, 0, 0, treasure, EnableAll);

            bru.PrepareLoading("nocollecting");
            bru.StartLoading();

            // The fifth chest records a finished server-open award for the current refresh day, if
            // that day has a template. ContainsKey keeps Add from throwing on a repeated day.
            if (Global.character_.trialinfo.chest_got == 5)
            {
                Database.ServerOpenTrialAward award = new Database.ServerOpenTrialAward();
                byte day = (byte)MainUI.CalcServerOpenRefreshDays();
                Database._server_open_trial_award temp = Global.getTemplate("server_open_trial_award", day) as Database._server_open_trial_award;
                if (null != temp)
                {
                    award.finished = 1;
                    award.day = day;
                    if (!Global.character_.trialawards.ContainsKey(award.day)) {
                        Global.character_.trialawards.Add(award.day, award);
                    }
                }
            }
		}
		if(Global.character_.trialinfo.bosskilled == 0) {
			MyLoading();
		}
		else
		{
			string tip = load_str(20571);
			GetMessageBox().setMessage(string.Empty, tip, rmg);

		}
		
	}

    /// <summary>
    /// Set before a rapid request is sent and cleared at the end of sc_trial_rapid, so repeated
    /// clicks send only one request.
    /// </summary>
    private bool sending = false;
    public void cs_trial_rapid()
    {
        if (!sending)
        {
            sending = true;
            //锁定 防止多次发包
            CSTrialRapid_0x337 req = new CSTrialRapid_0x337();
            RootUI.m_client.Send((ushort)0x337, req, sc_trial_rapid);
        }
    }

	/// <summary>
	/// On OK, it charges 40 gold locally below VIP 5 and subtracts the reply's stamina. It claims a
	/// chest, advances cur_level and updates any cached campaign. Nostamina opens the stamina
	/// purchase instead.
	/// </summary>
	public void sc_trial_rapid(MemoryStream stream, System.Object arg) {
		if(null == stream)
			return;

		SCTrialRapid_0x337 res = JSProtoBuf.Serializer.Deserialize<SCTrialRapid_0x337>(stream);
		if(res.operate == SCTrialRapid_0x337.Operate.OK)
		{
			List<_Treasure> treasure = new List<_Treasure>();
			_Treasure all = new _Treasure();
			all.make((byte)_Treasure._Template.TYPE.EXP, 0, (int)res.exp);
			treasure.Add(all);
			if(res.stone > 0) {
				all = new _Treasure();
				all.make((byte)_Treasure._Template.TYPE.STONE, 0, (int)res.stone);
				treasure.Add(all);
			}
			if(res.enchantpick > 0) {
				all = new _Treasure();
				all.make((byte)_Treasure._Template.TYPE.ENCHANTPICK, 0, (int)res.enchantpick);
				treasure.Add(all);
			}
			if(res.money > 0) {
				all = new _Treasure();
				all.make((byte)_Treasure._Template.TYPE.MONEY, 0, (int)res.money);
				treasure.Add(all);
			}
			if(res.gold > 0) {
				all = new _Treasure();
				all.make((byte)_Treasure._Template.TYPE.GOLD, 0, (int)res.gold);
				treasure.Add(all);
			}
			// The server's stamina amount is cast to short before it is subtracted from the
			// character.
			short stamina = (short)res.stamina;
			if (Global.character_.VIPLEVEL < 5) {
                ((Database._character)Global.character_).gold -= 40;
                drawStateBubble("gold" + (-40));
			}

            ((Database._character)Global.character_).stamina -= stamina;
            Global.character_.trialinfo.chest_got++;

            BattleResultUI bru = GetBattleResultUI();

            string currentMoney = "";

            bru.Set(rmg, string.Empty, currentMoney, 0, 0, treasure, EnableAll);

            bru.PrepareLoading("nocollecting");
            bru.StartLoading();
            Global.character_.trialinfo.stamina = 4u;
            Global.character_.trialinfo.cur_level++;
            //trial_campaign信息
            if(null != Global.character_.trial_campaign) {
				// Brings the cached campaign into line with the skipped fight: finish is set, and
				// each non-null troop is flagged killed.
				Global.character_.trial_campaign.finish = 3;
            
	            for(int i = 0; i < Global.character_.trial_campaign.troops.Length; i++)
				{
					if(null != Global.character_.trial_campaign.troops[i])
					{
						Global.character_.trial_campaign.troops[i].killed = true;
	                }
	           }
	         }

            // Same fifth-chest award rule as in sc_trial_chest. Here chest_got reaches 5 through
            // rapid clears.
            if (Global.character_.trialinfo.chest_got == 5)
            {
                Database.ServerOpenTrialAward award = new Database.ServerOpenTrialAward();
                byte day = (byte)MainUI.CalcServerOpenRefreshDays();
                Database._server_open_trial_award temp = Global.getTemplate("server_open_trial_award", day) as Database._server_open_trial_award;
                if (null != temp)
                {
                    award.finished = 1;
                    award.day = day;
                    if (!Global.character_.trialawards.ContainsKey(award.day))
                    {
                        Global.character_.trialawards.Add(award.day, award);
                    }
                }
            }
		}
        else if (res.operate == SCTrialRapid_0x337.Operate.Nostamina)
        {
            MainUI main = (MainUI)(lds.GetCurUI() as Component).GetComponentInChildren<MainUI>();
            main._stamina();
        }
        // Releasing the flag after every parsed reply, OK or not, lets a new rapid request be
        // sent.
        sending = false;
	}

    string stamina_bar(string key) {
        // The price is looked up for the next purchase, stamina_buy_count + 1. The format fills
        // current stamina, its cap of 100 (as MainUI's stamina bar gives it), purchases made and that
        // gold price.
        Database._buy_template temp = Global.get_buy_template(Database._buy_template.TYPE._BUY_STAMINA, ((Database._character)Global.character_).stamina_buy_count + 1);
        return string.Format(key, ((Database._character)Global.character_).stamina, 100, ((Database._character)Global.character_).stamina_buy_count, temp.gold);
    }
}
