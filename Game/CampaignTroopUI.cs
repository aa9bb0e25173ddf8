/*
 * Shows the details panel for one campaign troop and routes the player from it into battle.
 * MyLoading stores the parent UI, campaign and troop, queues the panel bundle plus face and drop
 * icons, and starts loading. AssetLoaded and Show then fill in textures and button styles and
 * attach the panel. Each frame, Phone_OnGUI draws name, level, and drops or fairy medals, and
 * picks one action button from the troop's state. Attack paths open FormationUI with OnAttack as
 * callback. OnAttack checks hero tries and cooldown before asking the parent to start the battle;
 * DirectAttack calls OnAttack without showing the panel.
 */
using UnityEngine;
using System.Collections;
using Database;
using AnimMaps;

public class CampaignTroopUI : BaseUI
{
	private bool m_bInGUI = false;
	private bool m_bReport = false;

	private Texture2D texTitle;
	private Texture2D texName;
	private Texture2D texLevel;
	private Texture2D texRequire;
	private Texture2D texDrop;

	private Texture2D[] texBars = new Texture2D[4];

	private Texture2D[] texMasks = new Texture2D[2];

	private Texture2D[] texMedals = new Texture2D[3];
    private Texture2D[] texMedalsMask = new Texture2D[3];

    private Texture2D texMedalZi;
    private Texture2D texMedalDi;

	private CampaignBaseUI	m_parent;
    private Database.Campaign         m_campaign;
    private Database.CampaignTroop         m_troop;

	_ButtonStyle btnAttack = new _ButtonStyle();
	_ButtonStyle btnView = new _ButtonStyle();
	_ButtonStyle btnRebattle = new _ButtonStyle();
	_ButtonStyle btnRecord = new _ButtonStyle();
    _ButtonStyle btnTrain = new _ButtonStyle();
	
	GUIStyle textStyle = new GUIStyle();
	GUIStyle textRequire = new GUIStyle();
	AnimMapsMgr m_anim_maps = AnimMapsMgrFactory.create();

	ScenarioSection m_forbiddenText = new ScenarioSection();

	public override void Start()
	{
		base.Start();
	}

	void Update()
	{
	}

	/// <summary>
	/// Message-box callback. The UI is re-enabled whether or not the player accepted; acceptance
	/// opens the stamina purchase through MainUI.
	/// </summary>
	void StaminaBuy(bool bOK, object[] objs)
	{
		EnableAll();
		if (bOK)
		{
			MainUI mainui = this.GetComponent<MainUI>();
			mainui._stamina("体力耗尽!");
		}
		else
		{
		}
	}

    /// <summary>
    /// Callback for the hero-tries prompt in OnAttack. It re-enables the UI and, on acceptance,
    /// passes the same prompt text to MainUI's purchase step.
    /// </summary>
    void AnecdoteHeroBuy(bool bOK, object[] objs)
    {
        EnableAll();
        if (bOK)
        {
            MainUI mainui = this.GetComponent<MainUI>();
            mainui._anecdote_hero_buy(load_str(9080));
        }
        else
        {
        }
    }

	/// <summary>
	/// Called through the delegate handed to FormationUI, and directly by DirectAttack. It returns
	/// true only when the battle was started, after which the UI is disabled, the panel hidden and
	/// the sub UI cleared.
	/// </summary>
	bool OnAttack()
	{
        // Cooldowns are keyed per campaign and troop, with the campaign id in the high 16 bits and
        // the troop id in the low bits; campaign 3, troop 5 gives 0x30005.
        uint key = ((uint)m_troop.idcampaign << 16) | m_troop.data_.idtroop;
        Database.Cooldown cd = Global.character_.getCampaignCooldown(key);
        
        // Hero campaigns stop here when no tries are left, before the cooldown check, and offer
        // to buy one. The UI stays enabled because nothing was disabled yet.
        if (m_campaign.idcampaign_type == (int)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_HERO && Global.character_.anecdote_hero_try <= 0)
        {
            GetMessageBox().setMessage(string.Empty, load_str(9080), null, AnecdoteHeroBuy, true);

            return false;
        }

        // An active cooldown blocks the attack and shows the troop name, fail count and remaining
        // time. EnableAll is the close callback.
        if (cd != null && cd.time > TimeUtil.Now)
        {
            string msg = format("battle_cd", new object[] { m_troop.name, m_troop.data_.fail_count, Global.getFormatTime((int)(cd.time - TimeUtil.Now)) });
            GetMessageBox().setMessage(load_str(20183), msg, null, EnableAll);
            return false;
        }

        DisableAll();

		m_parent.BattleCampaign();
		Hide();

        MainUI.SetSubUI(null);

		return true;
	}

	/// <summary>
	/// Confirm callback. On acceptance it sends the cooldown-clear request with BattleCampaign as
	/// completion handler; the UI is re-enabled either way.
	/// </summary>
	void ClearBattleCD(bool bOK, object[] objs)
	{
		if (bOK)
		{
            RootUI.cs_cooldown_clear_0x20(1, BattleCampaign);
		}
        EnableAll();
	}

    /// <summary>
    /// Same start sequence as the end of OnAttack, without its checks.
    /// </summary>
    void BattleCampaign()
    {
        m_parent.BattleCampaign();
        Hide();

        MainUI.SetSubUI(null);
    }

	/// <summary>
	/// Opens FormationUI for this troop by sending a Hashtable to its SubLoading handler. When
	/// canattack is false, viewonly is true and no OnAttack delegate is supplied.
	/// </summary>
	void BattleFormation(bool canattack, byte troopid)
	{
		System.Collections.Hashtable table = new System.Collections.Hashtable();
		
		subui = "NPCBattle";
		table.Add("subui", subui);
		table.Add("campaignid", m_campaign.data_.idcampaign);
		table.Add("troopid", troopid);
        table.Add("substate", m_campaign.subtype);

		if (canattack)
		{
			table.Add("viewonly", false);
			table.Add("OnAttack", new FormationUI.delegate_OnAttack(OnAttack));
		}
		else
		{
			table.Add("viewonly", true);
		}

		FormationUI ui = GetComponentInChildren<FormationUI>();
		// DontRequireReceiver stops SendMessage from logging an error when no component handles
		// SubLoading.
		ui.SendMessage("SubLoading", table, SendMessageOptions.DontRequireReceiver);
		MainUI.SetSubUI(ui);
	}

	void _failed_formation(byte troopid)
	{
		BattleFormation(true, troopid);
	}

	/// <summary>
	/// Close callback for CampaignReportUI; it re-enables the current UI that was disabled before
	/// the report opened.
	/// </summary>
	void ReportClose()
	{
		BaseAsset.lds.GetCurUI().ToEnable();
	}

    public void _return(bool bOK, object[] objs)
    {
        TalentCampaignUI ui = this.GetComponent<TalentCampaignUI>();
        ui._return();
    }

    public override void drawTooltips(string tip)
    {
        TooltipUI ui = GetTooltipUI();

        // Tooltip keys come from the GUIContent tooltips set in ShowTroop_Phone: "bonus" or
        // "medal" followed by a slot number. An empty key hides the bonus tooltip.
        if (tip == string.Empty)
        {
            ui.HideTooltip("BonusUI");
        }
        else if (tip.Contains("bonus"))
        {
            // The number is the slot counter from ShowTroop_Phone and is used here directly as an
            // index into m_troop.bonuses.
            int idx = int.Parse(tip.Replace("bonus", string.Empty));

            m_troop.bonuses[idx].PrepTooltip();
        }
        else if (tip.Contains("medal"))
        {
            int idx = int.Parse(tip.Replace("medal", string.Empty));

            ui.ShowTooltipFairyCond(m_troop, idx);
        }
    }

	protected override void Phone_OnGUI()
	{
        // When BeginGUI returns false, nothing from this method is drawn this frame, including the
        // animation layer.
        if (!BeginGUI(622, 382, UIDepth_Sub, _bgStyle, texTitle))
            return;
		
        Label(_rectCT(292, 54, 585, 246), string.Empty, _boxnewStyle);

		ShowTroop_Phone();

		m_anim_maps.update();
		m_anim_maps.draw();

		// Closing clears the main sub UI only when the panel was opened standalone; with m_bInGUI
		// set, the sub UI is left as it is.
		if (EndGUI(true, true, true) && !m_bInGUI)
		{
			MainUI.SetSubUI(null);
		}


	}

	private void ShowTroop_Phone()
	{
		string name = m_troop.name + "(" + Global.get_trooprank(m_troop.rank) + ")";

        Color cl, cl2;
        Texture2D texBar;
        string txt1, txt2;

        // A troop above the character's level is shown locked: red text, the third bar texture,
        // and its challenge level instead of its level.
        if (m_troop.chanllege_level > Global.character_.level)
        {
            cl = cl2 = _clrRed;
            texBar = texBars[2];
            txt1 = load_str(20199);
            txt2 = load_str(20088, m_troop.chanllege_level);
        }
        else
        {
            cl = _clrCyan;
            cl2 = _clrWhite;
            texBar = texBars[0];
            txt1 = load_str(20200);
            txt2 = load_str(20088, m_troop.level);
        }

		Box(_rect_container(146, 90, 350, 35), texBar);
		Box(_rect_container(146, 127, 350, 35), texBar);
		if (m_troop.texIcon)
		{
			GUI.DrawTexture(_rect_container(46, 70, 100, 100), m_troop.texIcon);
		}
		GUI.DrawTexture(_rect_container(51, 74, 96, 96), texMasks[0]);

		Label(_rect_container(192, 96, 200, 20), load_str(20201), _textLeft, cl, 20);
		ShadowLabel(_rect_container(251, 96, 200, 20), name, _textRight, cl2, 20);

		Label(_rect_container(192, 132, 200, 20), txt1, _textLeft, cl, 20);
		ShadowLabel(_rect_container(251, 132, 200, 20), txt2, _textRight, cl2, 20);

		// The report button is not offered for copy campaigns. The current UI stays disabled until
		// ReportClose runs.
		if (!m_campaign.copy && btnRecord.Button(true, _rect_container(466, 71, 92, 96), string.Empty))
		{
			BaseAsset.lds.GetCurUI().ToDisable();
			CampaignReportUI ui = BaseUI.GetRootUI().GetComponent<CampaignReportUI>();
			ui.MyLoading(m_campaign.data_.idcampaign, m_troop.data_.idtroop, ReportClose);
		}

        // Locked troops show the lock text prepared in MyLoading and a training button, instead of
        // drops and the attack buttons.
        if (m_troop.chanllege_level > Global.character_.level)
        {
            BeginGroup(_rect_container(46f, 183f, 530f, 101f));

            GUI.Label(_rect_container(0f, 0f, 529f, 95f), string.Empty, ui_newkuang3_phone);
            m_forbiddenText.draw(97f, 26f, w - 80f, 40f, _textLeft);

            EndGroup();

            if (btnTrain.Button(true, _rectCT(121, 304, 121, 66), string.Empty))
            {
                MainUI._training();
            }
        }
        else
        {

		#region 奖励
        BeginGroup(_rect_container(46, 183, 530, 101));

        GUI.Label(_rect_container(0f, 0f, 529f, 95f), string.Empty, ui_newkuang3_phone);

        if (m_campaign.fairy)
        {
            DrawTexture(30f, 35f, texMedalZi);

            // Bit i of star_level selects earned or masked art for each of the three medals. Each
            // medal carries the tooltip key "medal" + i.
            for (int i = 0; i < 3; ++i)
            {
                Box(_rect_container(184 + i * 110, 6, 80, 80), texMedalDi, true);
                Box(_rect_container(199 + i * 110, 4, 51, 72), new GUIContent(string.Empty, "medal" + i), (m_troop.data_.star_level & (1 << i)) != 0 ? texMedals[i] : texMedalsMask[i], true);
            }
        }
        else
        {
			GUI.DrawTexture(_rect_container(11, 34, 60, 28), texDrop);
            
            // Five empty slots are always drawn, and at most five drops fill them.
            for (int i = 0; i < 5; ++i)
				GUI.Box(_rect_container(76 + i * 90, 15, 68, 68), string.Empty, _icondiStyle);
        
            int idx = 0;
            foreach(_Treasure t in m_troop.bonuses)
            {
                if (idx >= 5)
                    break;

                // In guild battles, contribution drops are skipped without using a slot, so idx
                // counts only drawn items. With bonuses [contribute, A, B], A lands in slot 0 and
                // B in slot 1.
                if(m_campaign.idcampaign_type == (int)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_GUILD_BATTLE &&
					t.type == (int)GameConstants.DROP_TYPE.DROP_TYPE_GUILD_CONTRIBUTE)
                        continue;

				Box(_rect_container(76 + idx * 90, 15, 68, 68), new GUIContent(string.Empty, "bonus" + idx), t.texIcon);

                ++idx;
            }
        }

        EndGroup();
		#endregion

		// A troop is attackable when its data allows it and either limit_count is non-zero or a
		// second rule holds. That rule needs a campaign that is neither copy nor anecdote, VIP 2
		// or higher, and a non-zero limit_max. For example, limit_count 0, limit_max 3 and VIP 2
		// in a normal campaign gives true.
		bool canattack = (m_troop.data_.canattack == false) ? false :
							(m_troop.limit_count != 0) ? true :
							((!m_campaign.copy && !m_campaign.anecdote) &&
								Global.character_.VIPLEVEL >= 2 && m_troop.limit_max != 0) ? true : false;

        // Template row 1 supplies talent_refresh_times, the cap that talent_times is checked
        // against in guild battles.
        Database._talent_param t1 = Global.getTemplate("talent_param", 1) as Database._talent_param;

		// Finished campaigns and killed troops offer a rebattle, except guild battles that cannot
		// be attacked, which get only a view button.
		if (m_campaign.finished || m_troop.data_.killed == true)
        {
            if (m_campaign.idcampaign_type == (int)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_GUILD_BATTLE && !canattack)
            {
                if (btnView.Button(true, _rectCT(121, 304, 121, 66), string.Empty))
                {
					Global.setGuideCheck("troop_formation", false);
                    BattleFormation(canattack, m_troop.data_.idtroop);
                }
            }
            else
            {
                if (btnRebattle.Button(true, _rectCT(121, 304, 121, 66), string.Empty))
                {
                    // The guild battle checks run in order. Past next_refresh_time, a message
                    // returns via _return to the talent campaign screen. At the refresh cap,
                    // another message shows. Only otherwise does the formation open.
                    if (m_campaign.idcampaign_type == (int)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_GUILD_BATTLE && m_campaign.next_refresh_time < TimeUtil.Now)
                    {
                        GetMessageBox().setMessage(string.Empty, load_str(21312), null, _return, false);
                    }
                    else if (m_campaign.idcampaign_type == (int)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_GUILD_BATTLE && Global.character_.talent_times >= t1.talent_refresh_times)
                    {
                        GetMessageBox().setMessage(string.Empty, load_str(21046), rmg);
                    }
                    else
                    {
						Global.setGuideCheck("troop_formation", false);
						BattleFormation(canattack, m_troop.data_.idtroop);
					}
                }
            }
        }
        else
        {
            if (canattack)
            {
                if (btnAttack.Button(true, _rectCT(121, 304, 121, 66), string.Empty))
                {
                    if (m_campaign.idcampaign_type == (int)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_GUILD_BATTLE && m_campaign.next_refresh_time < TimeUtil.Now)
                    {
                        GetMessageBox().setMessage(string.Empty, load_str(21312), null, _return, false);
                    }
					else if (m_campaign.idcampaign_type == (int)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_GUILD_BATTLE && Global.character_.talent_times >= t1.talent_refresh_times)
					{
						GetMessageBox().setMessage(string.Empty, load_str(21046), rmg);
					}
                    else
                    {
						Global.setGuideCheck("troop_formation", false);
						BattleFormation(canattack, m_troop.data_.idtroop);
					}
                }
            }
            else
            {
                if (btnView.Button(true, _rectCT(121, 304, 121, 66), string.Empty))
                {
					Global.setGuideCheck("troop_formation", false);
					BattleFormation(canattack, m_troop.data_.idtroop);
				}
            }
        }


        }


	}
	
	#region Public_Interface
	/// <summary>
	/// Attacks without showing the panel: it sets the same campaign state as MyLoading and runs
	/// OnAttack's checks at once.
	/// </summary>
	public void	DirectAttack(CampaignBaseUI parent, Database.Campaign c, Database.CampaignTroop ct)
	{
		m_parent = parent;
		m_campaign = c;
		m_troop = ct;

		OnAttack();
	}

	
	/// <summary>
	/// The UI is disabled here and stays that way until Show runs after loading.
	/// </summary>
	public void	MyLoading(CampaignBaseUI parent, Database.Campaign c, Database.CampaignTroop ct, bool bInGUI, bool bReport, delegate_OnClose onClose)
	{
		BaseAsset.lds.Visible_sub();
		DisableAll();

		m_parent = parent;
		m_campaign = c;
		m_troop = ct;
		m_bInGUI = bInGUI;
		m_bReport = bReport;
		OnClose = onClose;
		

		AddAsset("ui_campaigntroop");

		// Face and drop icons are queued under the same names that AssetLoaded and Show later
		// load.
		AddAssetSub("face" + m_troop.icon);

		foreach (_Treasure t in m_troop.bonuses)
			AddAssetSub(t.getIconName());

        // The lock text is laid out once here (400 px wide, size 20) and only drawn in
        // ShowTroop_Phone.
        m_forbiddenText.setParams(400, 20, 20);
        m_forbiddenText.makes_string(Global.getText(84), _textLeft);

		StartLoading();
	}
	#endregion

	private bool _attack_guide_check()
	{
		return Global.getGuideCheck("troop_attack");
	}

	private bool _formation_guide_check()
	{
		return Global.getGuideCheck("troop_formation");
	}

	private bool _report_guide_check()
	{
		return Global.getGuideCheck("troop_report");
	}
	
	protected override void AssetLoaded(string name)
	{
		// The face icon is reloaded on every call; drop icons only while still missing.
		m_troop.texIcon = LoadTexture("face" + m_troop.icon);

		foreach (_Treasure t in m_troop.bonuses)
		{
			if (t.texIcon == null)
                t.texIcon = LoadTexture(t.getIconName());
		}
    }

    protected override void Show()
    {
		// Loading has finished, so the loading screen is hidden before the panel shows.
		BaseAsset.lds.Hide();

		EnableAll();
		Visible();

		// A report requested through MyLoading opens once over the panel. The flag is cleared so
		// later Show calls do not reopen it.
		if (m_bReport)
		{
			CampaignReportUI ui = BaseUI.GetRootUI().GetComponent<CampaignReportUI>();
			ui.MyLoading(m_campaign.data_.idcampaign, m_troop.data_.idtroop, ReportClose);
			m_bReport = false;
		}

		// Embedded panels only enable themselves; standalone ones re-enable all and become the
		// main sub UI.
		if (m_bInGUI)
		{
			Enable();
		}
		else
		{
			EnableAll();
			MainUI.SetSubUI(this);
		}

		// Drop icons are reloaded here whether or not AssetLoaded already set them.
		foreach (_Treasure t in m_troop.bonuses)
		{
			t.texIcon = LoadTexture(t.getIconName());
		}

		// The style setup and texture and button loads below run on every Show; the m_bInit check
		// comes after them.
		AssetBundle assetBundle = BaseAsset.was.GetAsset("ui_campaigntroop");

		textStyle.normal.textColor = Color.white;
		textStyle.alignment = TextAnchor.MiddleRight;


		textRequire.normal.textColor = new Color(1, 0.75f, 0.75f, 1);
		textRequire.alignment = TextAnchor.MiddleCenter;
		textRequire.fontSize = 26;
		textRequire.fontStyle = FontStyle.BoldAndItalic;
		
		texTitle = assetBundle.Load("ui_biaoti") as Texture2D;
        texName = assetBundle.Load("ui_zhengzhan_buduixinxi_1") as Texture2D;
        texLevel = assetBundle.Load("ui_zhengzhan_buduixinxi_4") as Texture2D;
        texRequire = assetBundle.Load("ui_zhengzhan_buduixinxi_2") as Texture2D;
        texDrop = assetBundle.Load("ui_diaoluo") as Texture2D;

		texBars[0] = assetBundle.Load("ui_bar1") as Texture2D;
		texBars[1] = assetBundle.Load("ui_bar2") as Texture2D;
		texBars[2] = assetBundle.Load("ui_bar3") as Texture2D;
		texBars[3] = assetBundle.Load("ui_bar4") as Texture2D;

		texMasks[0] = assetBundle.Load("ui_facemask") as Texture2D;
		texMasks[1] = assetBundle.Load("ui_facemask2") as Texture2D;


		texMedals[0] = assetBundle.Load("ui_huizhang4") as Texture2D;
		texMedals[1] = assetBundle.Load("ui_huizhang5") as Texture2D;
		texMedals[2] = assetBundle.Load("ui_huizhang6") as Texture2D;

        texMedalsMask[0] = assetBundle.Load("ui_huizhang4_4") as Texture2D;
        texMedalsMask[1] = assetBundle.Load("ui_huizhang5_5") as Texture2D;
        texMedalsMask[2] = assetBundle.Load("ui_huizhang6_6") as Texture2D;

        texMedalZi = assetBundle.Load("ui_zi_pj") as Texture2D;
        texMedalDi = assetBundle.Load("ui_icon_di") as Texture2D;


		btnAttack.make(assetBundle, "button_gongji", false);
		btnView.make(assetBundle, "button_chakan", false);
		btnRebattle.make(assetBundle, "button_zaizhan", false);
		btnRecord.make(assetBundle, "button_djxx_zhanbao", false);
        btnTrain.make(assetBundle, "button_toshilian", false);
		
		
		if (m_bInit)
			return;
		m_bInit = true;
    }
}
