/*
 * Runs the campaign map screen: it loads a chosen campaign, draws its name banner and anecdote
 * panels, starts battles against its troops and folds each battle outcome back into troop,
 * campaign and character progress. setCampaign must run first, because every drawing and battle
 * path reads m_campaign and the troop, sign and chest tables it rebuilds. m_troopID carries the
 * selected troop from BattleCampaign to cs_campaign_battle and its reply, and both the reply and
 * BattleEnd reset it to 0. m_cooldown is stored by the battle reply and applied to the character's
 * cooldowns the next time Show runs. The Database._result constant holds the reply code that
 * blocks test accounts from a stage.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using Ionic.Zlib;
using UnityEngine;

/// <summary>
/// 战役
/// </summary>
public class CampaignUI : CampaignBaseUI
{
	private int	m_iTotalBattleRank	= 0;
	private int	m_iBattleRank		= 0;
	/// <summary>
	/// Troop that most recently won in BattleEnd.
	/// </summary>
	private Database.CampaignTroop	m_troopWin	= null;

	/// <summary>
	/// Campaign id to Database.Campaign, rebuilt from the "campaign" templates in setCampaign;
	/// getCampaign returns null for ids that are not present.
	/// </summary>
	private Hashtable	m_campaigns	= new Hashtable();
	private List<Database.Campaign>		m_vctCampaigns	= new List<Database.Campaign>();

	private DateTime flashtime = new DateTime();

	//战役刷新CD
	private bool m_bBattleCD = false;
	private DateTime m_battle_cd;
	private bool m_bRefreshing = false;
	/// <summary>
	/// Cooldown from the last battle reply. Show applies it to Global.character_.campaign_cooldowns
	/// and then clears it, so it is applied once. A win in BattleEnd discards it before that
	/// happens.
	/// </summary>
	private game.net.data.StoC.db_character_cooldown m_cooldown = null;
	/// <summary>
	/// Asks the server to refresh one campaign, and routes the reply to sc_campaignrefresh_0x404.
	/// </summary>
	public void cs_campaignrefresh_0x404(ushort idcampaign)
	{
		game.net.data.CtoS.CSCampaignRefresh_0x404 pkt = new game.net.data.CtoS.CSCampaignRefresh_0x404();
		pkt.idcampaign = (uint)idcampaign;
		RootUI.m_client.Send<game.net.data.CtoS.CSCampaignRefresh_0x404>((ushort)POID.csCampaignRefresh_0x404, pkt, sc_campaignrefresh_0x404);
	}
	private void sc_campaignrefresh_0x404(MemoryStream stream, object arg)
	{
		// The flag is cleared before the null check, so a failed or empty reply still ends the
		// refreshing state.
		m_bRefreshing = false;
		if (stream == null)
			return;
		game.net.data.StoC.SCCampaignRefresh_0x404 pkt = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCCampaignRefresh_0x404>(stream);
		// Updates the character's own campaign record rather than the m_campaigns table, so the
		// reset count and the next refresh time persist beyond this screen.
		Database.Campaign camp = Global.character_.getCampaign((ushort)pkt.idcampaign);
		camp.reset_count = 0;
		camp.next_refresh_time = pkt.next_refresh_time;
	}
	//战役刷新CD(End)

	
	public Database.Campaign getCampaign(ushort idcampaign)
	{
		// Each of these lookups returns null when the id is absent instead of throwing, so callers
		// must check for null.
		if (m_campaigns.ContainsKey(idcampaign))
			return m_campaigns[idcampaign] as Database.Campaign;
		return null;
	}
	public Database.CampaignTroop getCampaignTroop(byte idtroop)
	{
		if (m_troops.ContainsKey(idtroop))
			return m_troops[idtroop] as Database.CampaignTroop;
		return null;
	}
	public Database.CampaignSign getCampaignSign(byte idsign)
	{
		if (m_signs.ContainsKey(idsign))
			return m_signs[idsign] as Database.CampaignSign;
		return null;
	}
	public Database.CampaignChest getCampaignChest(byte idchest)
	{
		if (m_chests.ContainsKey(idchest))
			return m_chests[idchest] as Database.CampaignChest;
		return null;
	}
	
	/// <summary>
	/// Stores the total rank. The per-battle m_iBattleRank is a separate value.
	/// </summary>
	public void setBattleRank(int battle_rank)
	{
		m_iTotalBattleRank = battle_rank;
	}

	private void ShowChapter()
	{
		if (m_campaign == null)
			return;
	}
	
	private static readonly float[] star_sizes = new float[] {
		20f, 20f, 20f, 20f, 20f
	};
	
	protected override void Phone_OnGUI()
	{
		GUI.depth = __BaseUI.UIDepth_Scene;	// 切换到二维
		__BaseUI.my_enabled = IsEnable();
		
		// 界面
		this.drawAnimName_Phone();

		if (m_campaign.anecdote)
			drawAnecdote_phone();

		foreach (DictionaryEntry de in m_troops)
		{
			Database.CampaignTroop troop = de.Value as Database.CampaignTroop;
			// A troop gets a title only while it can still be attacked and has not been beaten.
			if (troop.canattack && !troop.killed)
			{
				drawTroopTitle(troop);
			}
		}
		
		__BaseUI.my_enabled = true;
	}
	
	private void drawAnimName_Phone()
	{
		// A negative step means the banner animation has ended; updateAnimName sets it to -1 after
		// 1.9 s.
		if (m_animStep < 0)
			return;
		
		float a = 1;
		// The frame alpha fades in over 0.4 s, holds at 1, and fades out from 1.4 s to 1.9 s. For
		// example, at 1.65 s the alpha is (1.9 - 1.65) / 0.5 = 0.5.
		if (m_fAnimTime < 0.4f)
			a = m_fAnimTime / 0.4f;
		else if (m_fAnimTime > 1.4f)
			a = (1.9f - m_fAnimTime) / 0.5f;
		
		// k goes from 0 to 1 over the first 0.4 s and then stays at 1. It slides the two side
		// ornaments apart from the centre by k * texOffset scaled pixels.
		float k = ((m_fAnimTime >= 0.4f) ? 1.0f : (m_fAnimTime / 0.4f));
		float width = 504.0f;
		float texOffset = 75.0f;
		string name = m_campaign.name;
		Rect r = __BaseUI._rectC(width / 2, 80.0f, width, 62);

		if (m_campaign.anecdote)
		{
			if (m_campaign.idcampaign_type != (byte)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_TOWER)
			{
				width = 580.0f;
				texOffset = 95.0f;
				// For non-tower anecdotes the banner is centred on the screen, its x is clamped to
				// at least 250, and then it is shifted 100 to the right. With an 800-pixel-wide
				// screen: 400 - 290 = 110, clamped to 250, then 350.
				r = __BaseUI._rect(Screen.width / 2 - width / 2, -30, width, 62);
				if (r.x < 250)
					r.x = 250;
				r.x += 100;
			}
			else
			{
				width = 320.0f;
				texOffset = 64.0f;
				r = __BaseUI._rect(420, -30, width, 62);
			}
		}

		GUI.BeginGroup(r);
		GUI.backgroundColor = new Color(1, 1, 1, a);
		__BaseUI.Box(__BaseUI._rect(0, 0, width, 62), texFrame);

		Rect rLeft = new Rect(width / 2 - (105 + k * texOffset) * __BaseUI._screenScale, 37 * __BaseUI._screenScale,
		                      105 * __BaseUI._screenScale, 25 * __BaseUI._screenScale);

		__BaseUI.Box(rLeft, texLeft);
		rLeft.x = width / 2 + k * texOffset * __BaseUI._screenScale;
		__BaseUI.Box(rLeft, texRight);
		GUI.backgroundColor = Color.white;
	
		// The name text starts later than the frame. It fades in from 0.2 s to 0.8 s and holds
		// from 0.8 s to 1.4 s. Past 1.4 s neither branch runs, so it keeps the frame's fade-out
		// alpha computed above.
		if (m_fAnimTime >= 0.2f)
		{
			if (m_fAnimTime < 0.8f)
				a = (m_fAnimTime - 0.2f) / 0.6f;
			else if (m_fAnimTime < 1.4f)
				a = 1;
			Color nameClr = __BaseUI._clrYellow;

			GUI.contentColor = new Color(1, 1, 1, a);
			__BaseUI.ShadowLabel(__BaseUI._rect(0, 35, width, 20), name, 
			                     __BaseUI._textCenter, nameClr, 18);
			GUI.contentColor = Color.white;
		}
		GUI.EndGroup();
	}
	
	private Texture2D texCaption;
	private Texture2D texFrame;
	private Texture2D texLeft;
	private Texture2D texRight;


	
	private GUIStyle ui_tiaozhandi1 = new GUIStyle();
	private GUIStyle ui_tiaozhandi3 = new GUIStyle();
	private GUIStyle ui_zi13 = new GUIStyle();
	private GUIStyle ui_xing1 = new GUIStyle();
	private GUIStyle ui_xing2 = new GUIStyle();
	private GUIStyle ui_xing3 = new GUIStyle();
	private GUIStyle ui_lingshou = new GUIStyle();
	private GUIStyle ui_jineng = new GUIStyle();
	private GUIStyle ui_xing_tongguan = new GUIStyle();
	private GUIStyle ui_zi11 = new GUIStyle();
	
	private void drawAnecdote_phone()
	{
		if (m_campaign.idcampaign_type != (byte)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_TOWER)
		{
			// The same clamp as the banner in drawAnimName_Phone, but shifted by 250. The group's
			// x becomes posX - 102, so an 800-pixel screen gives posX 500 and a group x of 398.
			int posX = Screen.width / 2 - 290; 
			if (posX < 250)
				posX = 250;

			posX = posX + 250;

			__BaseUI.BeginGroup(__BaseUI._rect_container(posX - 247 + 145, 20, 494, 52));
			__BaseUI.Label(__BaseUI._rect_container(0, 0, 494, 52), string.Empty, __BaseUI._box15Style);
			GUI.DrawTexture(__BaseUI._rect(38, 15, 80, 22), ui_zi_earliest);
			GUI.DrawTexture(__BaseUI._rect(245, 15, 80, 22), ui_zi_lowest);

			__BaseUI.ShadowLabel(__BaseUI._rect_container(120, 16, 120, 20), m_campaign.min_time_name, __BaseUI._textCenter, __BaseUI._clrGreen, 20);
			__BaseUI.ShadowLabel(__BaseUI._rect_container(328, 16, 120, 20), m_campaign.min_score_name, __BaseUI._textCenter, __BaseUI._clrGreen, 20);

			__BaseUI.EndGroup();
		}
		else
		{
			int posX = 420;
			__BaseUI.BeginGroup(__BaseUI._rect_container(posX + 42, 20, 235, 100));
			__BaseUI.Label(__BaseUI._rect_container(0, 0, 235, 52), string.Empty, __BaseUI._box15Style);
			
			__BaseUI.Label(__BaseUI._rect(41, 15, 122, 23), string.Empty, ui_zi11);
			__BaseUI.Label(__BaseUI._rect(41, 15, 122, 23), new GUIContent(string.Empty, __BaseUI.load_str(9078)), __BaseUI.normalStyle, GUI.backgroundColor);
            // Shows the remaining tower hero attempts. sc_campaign_battle decrements this count on
            // each tower battle fought while the campaign is unfinished and the troop is unbeaten.
            __BaseUI.ShadowLabel(__BaseUI._rect(157, 16, 50, 20), Global.character_.anecdote_hero_try.ToString(), __BaseUI._textCenter, __BaseUI._clrGreen, 20);

			__BaseUI.Label(__BaseUI._rectCT(116, 45, 233, 26), string.Empty, ui_tiaozhandi1);
			// Draws three star slots. The slot equal to star_level gets ui_xing1 and the others
			// ui_xing2, and slots below star_level also get ui_xing3 on top. With star_level 2:
			// slot 1 is ui_xing2 plus ui_xing3, slot 2 is ui_xing1, and slot 3 is ui_xing2.
			for (int star = 1; star < 4; star++)
			{
				if (star == m_campaign.star_level)
				{
					__BaseUI.Label(__BaseUI._rect(20 + (star - 1) * 43, 40, 41, 41), string.Empty, ui_xing1);
				}
				else
				{
					__BaseUI.Label(__BaseUI._rect(20 + (star - 1) * 43, 40, 41, 41), string.Empty, ui_xing2);
				}
				
				if (star < m_campaign.star_level)
				{
					__BaseUI.Label(__BaseUI._rect(20 + (star - 1) * 43, 40, 41, 41), string.Empty, ui_xing3);
				}
			}

			// The description holds the tooltips for the second and third star rewards, separated
			// by the character 's'. Without an 's', the whole text becomes the first tooltip and
			// the second one stays empty.
			string desc = m_campaign.desc;
			string[] starsDesc = {string.Empty, string.Empty};
			if(desc != string.Empty)
			{
				if(desc.Contains("s"))
				{
					starsDesc = desc.Split('s');
				}
				else
				{
				    starsDesc[0] = desc;
				}

			}
			// Reward icons with their tooltips appear only once star_level passes 1 and 2
			// respectively.
			if(m_campaign.star_level > 1)
			{
				__BaseUI.Label(__BaseUI._rect(145, 45, 34, 29), new GUIContent(string.Empty, starsDesc[0]), ui_lingshou, GUI.backgroundColor);
			}
			if(m_campaign.star_level > 2)
			{
				__BaseUI.Label(__BaseUI._rect(183, 45, 30, 31), new GUIContent(string.Empty, starsDesc[1]), ui_jineng, GUI.backgroundColor);
			}
			__BaseUI.EndGroup();

			__BaseUI.BeginGroup(__BaseUI._rect(0, 125, 235, 70));
			__BaseUI.Label(__BaseUI._rect(0, 6, 235, 70), string.Empty, ui_zi13);
			__BaseUI.ShadowLabel(__BaseUI._rect_container(88, 15, 120, 20), m_campaign.min_time_name, __BaseUI._textCenter, __BaseUI._clrGreen, 20);
			__BaseUI.ShadowLabel(__BaseUI._rect_container(88, 47, 120, 20), m_campaign.min_score_name, __BaseUI._textCenter, __BaseUI._clrGreen, 20);
			
			__BaseUI.EndGroup();
		}

		// The mode-select button is drawn only when the current anecdote's first hero exists and
		// is truly unlocked. The mode UI is loaded only if MainUI accepts it as the sub UI.
		if (AnecdoteSelectUI.cur_ac.campaign_hero1 != null && AnecdoteSelectUI.cur_ac.campaign_hero1.real_unlocked && btnModeSelect.Button(IsEnable(), __BaseUI._rectR(128, 27, 108, 43), new GUIContent(string.Empty, string.Empty)))
		{
			AnecdoteModeSelectUI cp_mode = 
				GetRootUI().GetComponent<AnecdoteModeSelectUI>();
			if (MainUI.handle_sub_ui(cp_mode, string.Empty))
			{
				cp_mode.MyLoading(m_campaign);
			}
		}
	}


	
	
	private _ButtonStyle btnModeSelect = new _ButtonStyle();
	private void drawTroopTitle(Database.CampaignTroop ct)
	{
		
	}
	
	private int	m_animStep = 0;
	private float	m_fAnimTime = 0;
	

	protected override void ShowName()
	{
	}
	
	private _ButtonStyle battlecdStyle = new _ButtonStyle();
	private GUIStyle battlecdtextStyle = new GUIStyle();
	private void ShowBattleCD()
	{
		
	}
	
	/// <summary>
	/// Advances the banner clock each frame. Anecdote banners stop at 1.4 s so they stay fully
	/// visible, while other banners end after 1.9 s.
	/// </summary>
	void updateAnimName()
	{
		if (m_animStep < 0)
			return;
		m_fAnimTime += Time.deltaTime;
		
		if (m_campaign.anecdote)
		{
			if (m_fAnimTime > 1.4f)
				m_fAnimTime = 1.4f;
		}
		else
		{
			if (m_fAnimTime > 1.9f)
				m_animStep = -1;
		}
	}
	
	public override void Start()
	{
		base.Start();
	}
	
	public override void Update()
	{
		base.Update();
		updateAnimName();
	}
	
	/// <summary>
	/// Queues the two bundles that Show later reads textures from. Show depends on both being
	/// registered here before base.PrepareLoading runs.
	/// </summary>
	public override void PrepareLoading(string id)
	{
		AddAsset("ui_campaign");
		AddAsset("ui_anecdote");
		
		base.PrepareLoading(id);
	}
	
	protected override void Show()
	{
		// Hides the loading screen only when its load state equals 2.
		if (BaseAsset.lds.m_load_state == 2)
			BaseAsset.lds.Hide();

		AssetBundle asCaption = BaseAsset.was.GetAsset("ui_campaign");
		texCaption = asCaption.Load("ui_tiaozhandi") as Texture2D;
		texFrame = asCaption.Load("ui_biaoti_di") as Texture2D;
		texLeft = asCaption.Load("ui_biaoti1") as Texture2D;
		texRight = asCaption.Load("ui_biaoti2") as Texture2D;


		btnModeSelect.make(asCaption, "button_xuanzenandu");
		ui_tiaozhandi1.normal.background = asCaption.Load("ui_tiaozhandi1") as Texture2D;
		ui_tiaozhandi1.border = new RectOffset(0, 0, 6, 6);
		ui_tiaozhandi3.normal.background = asCaption.Load("ui_tiaozhandi3") as Texture2D;
		ui_zi13.normal.background = asCaption.Load("ui_zi13") as Texture2D;
		

		AssetBundle asAnecdote = BaseAsset.was.GetAsset("ui_anecdote");
		ui_xing1.normal.background = asAnecdote.Load("ui_xing1") as Texture2D;
		ui_xing2.normal.background = asAnecdote.Load("ui_xing2") as Texture2D;
		ui_xing3.normal.background = asAnecdote.Load("ui_xing3") as Texture2D;
		ui_lingshou.normal.background = asAnecdote.Load("ui_lingshou") as Texture2D;
		ui_jineng.normal.background = asAnecdote.Load("ui_jineng") as Texture2D;
		ui_xing_tongguan.normal.background = asAnecdote.Load("ui_xing_tongguan") as Texture2D;
		ui_zi11.normal.background = asAnecdote.Load("ui_zi11") as Texture2D;

		ui_zi_earliest = asCaption.Load("ui_zi_earliest") as Texture2D;
		ui_zi_lowest = asCaption.Load("ui_zi_lowest") as Texture2D;
		
		// 更新战役内部冷却时间
		if (m_cooldown != null)
		{
			// Stores the pending battle cooldown under its sub_id, replacing any earlier entry for
			// that id.
			Global.character_.campaign_cooldowns[m_cooldown.sub_id] = new Database.Cooldown(m_cooldown);
			m_cooldown = null;
		}
		
		base.Show();
	}
	
	private Texture2D ui_zi_earliest;
	private Texture2D ui_zi_lowest;
	
	/// <summary>
	/// 章节，章节难度判断
	/// </summary>
	/// <returns>
	/// bool
	/// </returns>
	private bool _chapter_first_check()
	{
		return Global.getFirstCheck("chapter");
	}
	
	protected override void PostInit()
	{
		base.PostInit();
	}
	
	/// <summary>
	/// Base cleanup runs first, and then the campaign tables are emptied.
	/// </summary>
	public override void Destroy()
	{
		base.Destroy();

		m_campaigns.Clear();
		m_vctCampaigns.Clear();
	}
	
	/// <summary>
	/// Switches the screen to another campaign. The old campaign mesh is queued in m_destroyPools
	/// rather than destroyed immediately. Troop, sign and chest mesh references are dropped and
	/// their tables cleared. The selected troop is reset to 0.
	/// </summary>
	public void setCampaign(ushort idcampaign, bool bDebug)
	{
		m_bDebug = bDebug;
		if(m_campaign != null)
		{
			if(m_campaign.mesh != null )
			{
				m_destroyPools.Add(m_campaign.mesh);
				m_campaign.mesh = null;
			}

		}
		
		foreach (DictionaryEntry de in m_troops)
		{
			Database.CampaignTroop ct = (Database.CampaignTroop)de.Value;
			ct.mesh = null;
			ct.arrow_mesh = null;
		}
		m_troops.Clear();
		m_troopID = 0;
		m_bShowArmy		= true;
		
		foreach (DictionaryEntry de in m_signs)
		{
			Database.CampaignSign sign = (Database.CampaignSign)de.Value;
			sign.mesh_enemy = null;
			sign.mesh_me = null;
		}
		m_signs.Clear();
		
		foreach (DictionaryEntry de in m_chests)
		{
			Database.CampaignChest chest = (Database.CampaignChest)de.Value;
			// Each chest holds three mesh slots, and all of them are released.
			for (int k = 0; k < 3; k++)
				chest.meshs[k] = null;
		}
		m_chests.Clear();
		
		// Calls the base Destroy, not this class's override, so the base resources are released
		// here while m_campaigns is refilled below rather than cleared.
		base.Destroy();
		asset_names.Clear();
		
		Hashtable camps = Global.getTemplates("campaign");
		foreach (DictionaryEntry de in camps)
		{
			Database._campaign camp = de.Value as Database._campaign;
			Database._campaign_type ct = Global.getTemplate("campaign_type", (uint)camp.idcampaign_type) as Database._campaign_type;
			// Templates whose campaign type has no template of its own are skipped, so they are
			// never added to m_campaigns.
			if (ct == null)
				continue;
			Database.Campaign camp2 = Global.character_.getCampaign(camp.id);
			
			m_campaigns[camp.id] = camp2;
			m_vctCampaigns.Add(camp2);
		}
		
		m_campaignID = idcampaign;
		// m_campaign is null if idcampaign was not among the added templates. Chapter loading and
		// the troop, sign and chest setup run only after it is assigned.
		m_campaign = m_campaigns[idcampaign] as Database.Campaign;
		
		LoadCampaignChapter();
		
		setTroops();
		setSigns();
		setChests();
		
		// Restarts the name banner animation for the new campaign.
		m_animStep = 0;
		m_fAnimTime = 0;
	}
	
	/// <summary>
	/// Switches the screen into battle-guide mode, clearing the result and failed flags, and hands
	/// the chosen troop to the guide UI.
	/// </summary>
	public void setBattleGuide(ushort idcampaign, byte idtroop)
	{
		m_bBattleResult = false;
		m_bBattleGuide = true;
		m_bBattleFailed = false;
		
		BattleGuideUI bgUI = BaseUI.GetBattleGuideUI();
		Database.CampaignTroop troop = m_troops[idtroop] as Database.CampaignTroop;
		bgUI.setTroop(this, troop, idcampaign, rmg);
	}
	
	public void setBattleFailed()
	{
		m_bBattleResult = false;
		m_bBattleGuide = false;
		m_bBattleFailed = true;
	}

	
	/// <summary>
	/// Shows the loading overlay and disables input before sending, because sc_campaign_battle is
	/// what hides the overlay and re-enables input again.
	/// </summary>
	private void cs_campaign_battle()
	{
		BaseAsset.lds.Visible_sub();

		DisableAll();
		
		game.net.data.CtoS.CSCampaignBattle_0x402	pkt	= new game.net.data.CtoS.CSCampaignBattle_0x402();
		pkt.idcampaign	= (uint)m_campaignID;
		pkt.idtroop		= (uint)m_troopID;
		RootUI.m_client.Send<game.net.data.CtoS.CSCampaignBattle_0x402>
			((ushort)POID.csCampaignBattle_0x402, pkt, sc_campaign_battle);

		Logger.Log("battle_start");
	}
	
	private void sc_campaign_battle(MemoryStream stream, object arg)
	{
		// A null stream means no usable reply. The overlay and input are restored so the player is
		// not locked out.
		if (stream == null)
		{
			BaseAsset.lds.Hide();
			EnableAll();
			return;
		}
		game.net.data.StoC.SCCampaignBattle_0x402 pkt = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCCampaignBattle_0x402>(stream);

		//测试人员不可打此关卡
		if (pkt.result == Database._result.RESULT_ERROR_TEST_NOT_ATTACK)
		{
			BaseAsset.lds.Hide();
			EnableAll();
			__BaseUI.GetMessageBox().setMessage(string.Empty, "测试人员不可打此关卡", null);
			return;
		}

		m_vctCertainBonuses.Clear();
		m_iBattleRank = 0;
		List<_Treasure> vct = null;
		Database.CampaignTroop troop = m_troops[m_troopID] as Database.CampaignTroop;

		// troop_killed_te14_16 means the troop or the whole campaign was already beaten before
		// this battle. fail_te14 means the troop is not yet beaten.
		bool troop_killed_te14_16 = troop.killed || m_campaign.finished;
		bool fail_te14 = !troop.killed;
		// For campaign types 12, 13 and 14, "already beaten" is instead decided by the troop's
		// star level being exactly 7.
		if (m_campaign.idcampaign_type == 12 || m_campaign.idcampaign_type == 13 || m_campaign.idcampaign_type == 14)
		{
			troop_killed_te14_16 = troop.data_.star_level == 7 ? true : false;
			fail_te14 = !troop_killed_te14_16;
		}

        // Tower battles never report a failure in this flag. Each attempt on an unbeaten troop in
        // an unfinished tower uses up one hero try.
        if (m_campaign.idcampaign_type == (byte)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_TOWER)
        {
			fail_te14 = false;
			if (!m_campaign.finished && !troop.killed)
			{
                Global.character_.anecdote_hero_try--;
			}
        }

		string str_again = string.Empty;
			
		// A win against a troop that was already beaten offers a rebattle string. Any other
		// outcome increments the fail count, capped at LOSE_MAX, and keeps the troop's failure
		// scenario.
		if (pkt.iswin && troop_killed_te14_16)
        {
            str_again = __BaseUI.get_string("campaign_rebattle");
        }
		else
		{		
			if ((troop.idcampaign == 70) && fail_te14)
			{
				Global.ExternalCall("CampaignLoading", troop.idtroop.ToString());
			}
			if (troop.data_.fail_count < Database.CampaignTroop.LOSE_MAX)
				troop.data_.fail_count++;

            if (troop.scenarioFailure != null)
            {
                m_scenarioFailure = troop.scenarioFailure;
            }
		}

		if (pkt.cooldown != null)
			m_cooldown = pkt.cooldown;
		m_iStaminaConsume = (short)pkt.stamina_consume;

		// This override runs after the rebattle and fail-count decision, so it changes only the
		// report flag and view type below. For the listed campaign ids at VIP level 5 or above,
		// the troop is treated as beaten.
		if (Global.character_.VIPLEVEL >= 5)
		{
			if (troop.idcampaign == 70 || troop.idcampaign == 57 ||
			    troop.idcampaign == 58 || troop.idcampaign == 60)
			{
				troop_killed_te14_16 = true; 
			}
		}
		
		m_bMainShow = true;
		BattleUI battleUI = BaseUI.GetBattleUI();
		battleUI.setPrevUI(rmg);		
		// The second argument is true only when the troop counts as not yet beaten.
		battleUI.setReport(pkt.report, !troop_killed_te14_16, fail_te14, this, false);
		battleUI.idcampaign = (ushort)pkt.idcampaign;
		battleUI.idtroop = (byte)pkt.idtroop;
		
		// View type: beaten troops show the default view, main-task campaigns otherwise show the
		// VIP-skip view, everything else the full view; towers then override all of this with the
		// default view.
		battleUI.ViewType = troop_killed_te14_16 ? enumBattleViewType.viewDefault : (m_campaign.idcampaign_type == (byte)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_MAIN_TASK ? enumBattleViewType.viewVipSkip : enumBattleViewType.viewFull);

		// Tower battles override the view type to the default view.
		if (m_campaign.idcampaign_type == (byte)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_TOWER)
			battleUI.ViewType = enumBattleViewType.viewDefault;
		battleUI.newBattleEnd(pkt.battle_end);

		Logger.Log("pktbattleend");

		Database.CampaignTroop cTroop = m_troops[m_troopID] as Database.CampaignTroop;
		// 指引防守
		if (battleUI.getBattleLevel() <= 5)
		{
			// 新手指引的武将胜利失败提示
			if (cTroop.isNewbie == 1)
			{
				m_bBattleGuide = true;
				BattleGuideUI bgUI = BaseUI.GetBattleGuideUI();
				bgUI.setTroop(this, cTroop, battleUI.idcampaign, rmg);
			}
			else
			{
				m_bBattleGuide = false;
				m_bBattleFailed = true;
				if (m_campaign.idcampaign_type == 2 || m_campaign.idcampaign_type == (byte)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_TOWER)
				{
					isChallenge = true;
				}
				else
				{
					isChallenge = false;
				}
			}
		}
		else
		{
			// Fairy campaigns only set the result flag here. BattleEnd later routes their bonuses
			// to FairyBonusUI.
			if (m_campaign.fairy)
			{
				m_bBattleResult = true;
			}
			else
			{
				m_bBattleResult = true;
				BattleResultUI brUI = BaseUI.GetBattleResultUI();


				brUI.Set(rmg, battleUI.getDefenderName(), str_again, battleUI.getBattleLevel(), 0, vct, BonusOpen);
				brUI.setCampaign(m_troopID);

				// The battle rank is shown only when the campaign is finished or the troop already
				// beaten, and 0 otherwise.
				if (m_campaign.finished || cTroop.killed)
				{
					brUI.setBattleRank(battleUI.getBattleRank());
				}
				else
				{
					brUI.setBattleRank(0);
				}
			}
		}

		// Equipment-rehearsal campaigns count a talent attempt while the campaign is unfinished.
		// They update the troop's kill progress here in the same way BattleEnd does.
		if (m_campaign.idcampaign_type == (byte)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_EQUIPREHEARSE)
		{
			if (!m_campaign.finished)
				Global.character_.talent_times++;

			if (troop.killed == false)
			{
				// finish_count rises only while it is at most finish_max, so it stops one past the
				// maximum. The troop counts as beaten as soon as the count reaches finish_max.
				if (troop.finish_count <= troop.finish_max)//防止pkt.killnum发包判断无法一直发生
					troop.finish_count++;
				if (troop.finish_count >= troop.finish_max)
				{
					m_campaign.killed_count++;
					troop.killed = true;

					// The sign is activated for animation only when the campaign mesh has a
					// CutSceneManager and the beaten troop is a boss.
					CutSceneManager csm = m_campaign.mesh.GetComponent<CutSceneManager>();
					if (csm != null && troop.boss)
					{
						if (m_signs.Contains(troop.kill_sign))
						{
							m_activeSignWant = m_signs[troop.kill_sign] as Database.CampaignSign;
							m_delta = 1;
						}
					}

					if (troop.scenarioVictoryF != null)
					{
						m_scenarioVictoryF = troop.scenarioVictoryF;
					}

					if (troop.scenarioSystem != null)
					{
						m_scenarioSystem = troop.scenarioSystem;
					}

					m_troopKilled = troop;

					if (m_signs.Contains(troop.kill_sign))
					{
						Database.CampaignSign csign = m_signs[troop.kill_sign] as Database.CampaignSign;
						csign.enemy = false;
						loadASign(csign);
					}
					if (m_chests.Contains(troop.kill_chest))
					{
						Database.CampaignChest cchest = m_chests[troop.kill_chest] as Database.CampaignChest;
						cchest.flag = 1;
						m_activeChest = cchest;
					}

					if (pkt.iswin && troop_killed_te14_16 == true)
					{
						troop.canattack = false;
					}

					// Beating a boss queues ChapterClear to run later, instead of calling it right
					// away.
					if (troop.boss)
					{
						m_chapterClearFunc = ChapterClear;
					}
				}

				//解锁下一关
				int index = 65535;
				for (int x = 0; x < m_campaign.m_troopsArray.Count; x++)
				{
					if (m_campaign.m_troopsArray[x] == troop.idtroop)
					{
						index = x;
					}
				}
				if (index != 65535 && index + 1 < m_campaign.m_troopsArray.Count)
				{
					m_campaign.troops_[m_campaign.m_troopsArray[index + 1]].canattack = true;
				}
			}
		}

		// The battle is entered, the troop selection is cleared to 0, and the sub UI is closed.
		BaseUI.GetRootUI().battle_enter(false);
		BaseAsset.lds.SetBattling(true);
		m_troopID = 0;
		MainUI.SetSubUI(null);
	}
   
	/// <summary>
	/// Opens the chapter-clear UI with arguments chosen by campaign type. Main-task campaigns are
	/// checked first, so they take that branch even if they are also anecdotes. Other types only
	/// re-enable input after the DisableAll above.
	/// </summary>
	private void ChapterClear()
	{
		DisableAll();

		if (m_campaign.idcampaign_type == (byte)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_MAIN_TASK)
		{
			CampaignChapterClearUI chapterUI = this.GetComponent<CampaignChapterClearUI>();
			chapterUI.MyLoading(false, true);
		}
		else if (m_campaign.anecdote)
		{
			// Troop arrow meshes are destroyed before the clear UI opens, and the references are
			// nulled so they are not destroyed twice.
			foreach (Database.CampaignTroop ct in m_campaign.troops_.Values)
			{
				if (ct.arrow_mesh != null)
				{
					GameObject.Destroy(ct.arrow_mesh);
					ct.arrow_mesh = null;
				}
			}
			CampaignChapterClearUI chapterUI = this.GetComponent<CampaignChapterClearUI>();
			chapterUI.MyLoading(true, false);
		}
		else if (m_campaign.idcampaign_type == (byte)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_EQUIPREHEARSE)
		{
			foreach (Database.CampaignTroop ct in m_campaign.troops_.Values)
			{
				if (ct.arrow_mesh != null)
				{
					GameObject.Destroy(ct.arrow_mesh);
					ct.arrow_mesh = null;
				}
			}
			CampaignChapterClearUI chapterUI = this.GetComponent<CampaignChapterClearUI>();
			chapterUI.MyLoading(true);
		}
		else
		{
			EnableAll();
		}
	}

	/// <summary>
	/// Applies the server's battle-end message to the troop named in the packet. It builds the
	/// bonus list shown to the player, then hands it to either the fairy bonus UI or the battle
	/// result UI. On a loss, vct stays null.
	/// </summary>
	public void BattleEnd(game.net.data.StoC.SCBattleEnd_0x408 pkt)
	{
		m_troopID = (byte)pkt.idtroop;
		m_vctCertainBonuses.Clear();
		m_iBattleRank = 0;
		List<_Treasure> vct = null;
		
		Database.CampaignTroop troop = m_troops[(byte)pkt.idtroop] as Database.CampaignTroop;
		// These values are captured before the win path overwrites them. troop_level is the star
		// level from before this battle, and it is what FairyBonusUI receives.
		bool troop_killed = troop.killed;
		byte troop_level = troop.data_.star_level;
		if (pkt.iswin)
		{
			vct = new List<_Treasure>();
			if (pkt.exp_get > 0)
			{
				_Treasure treasure = new _Treasure();
				treasure.make("experience", __BaseUI.load_str(20202), (int)pkt.exp_get);
				// Marks the experience entry through its first parameter, set to 1.
				treasure.param[0] = 1;
				vct.Add(treasure);
			}
			troop.data_.star_level = (byte)pkt.star_level;
			// The campaign's star level is recomputed after the troop's new star level is stored.
			m_campaign.makeStarLevel();
			if (m_campaign.idcampaign_type == (byte)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_EQUIPREHEARSE)
			{			
				if (troop.killed == false)
				{
					if (troop.finish_count <= troop.finish_max)//防止pkt.killnum发包判断无法一直发生
						troop.finish_count++;
					if (troop.finish_count >= troop.finish_max)
					{
						m_campaign.killed_count++;
						troop.killed = true;
						
						CutSceneManager csm = m_campaign.mesh.GetComponent<CutSceneManager>();
						if (csm != null && troop.boss)
						{
							if (m_signs.Contains(troop.kill_sign))
							{
								m_activeSignWant = m_signs[troop.kill_sign] as Database.CampaignSign;
								m_delta = 1;
							}
						}
						
						if (troop.scenarioVictoryF != null)
						{
							m_scenarioVictoryF = troop.scenarioVictoryF;
						}
						
						if (troop.scenarioSystem != null)
						{
							m_scenarioSystem = troop.scenarioSystem;
						}
						
						m_troopKilled = troop;
						
						if (m_signs.Contains(troop.kill_sign))
						{
							Database.CampaignSign csign = m_signs[troop.kill_sign] as Database.CampaignSign;
							csign.enemy = false;
							loadASign(csign);
						}
						if (m_chests.Contains(troop.kill_chest))
						{
							Database.CampaignChest cchest = m_chests[troop.kill_chest] as Database.CampaignChest;
							cchest.flag = 1;
							m_activeChest = cchest;
						}
						
						troop.canattack = false;
						
						if (troop.boss)
						{
							// A boss kill marks the campaign finished in the character's own
							// record.
							Global.character_.campaigns_[(ushort)pkt.idcampaign].finished = true;
							m_chapterClearFunc = ChapterClear;
						}

						//2012.12.20		胜利一定次数后获得神秘符石奖励
						if (troop.finish_count == troop.finish_max && troop.practice > 0)
						{
							_Treasure treasure = new _Treasure();
							treasure.make("practice", __BaseUI.load_str(20203), troop.practice);
							vct.Add(treasure);
						}
						troop.remakeBonuses();
					}
				}
			}
			else
			{
				if (troop.killed == false)
				{
					if (troop.finish_count <= troop.finish_max) //防止pkt.killnum发包判断无法一直发生
						troop.finish_count++;
					#region	胜利逻辑{{
					if (troop.finish_count >= troop.finish_max)
					{
						m_campaign.killed_count++;
						troop.killed = true;

						CutSceneManager csm = m_campaign.mesh.GetComponent<CutSceneManager>();
						if (csm != null && troop.boss)
						{
							if (m_signs.Contains(troop.kill_sign))
							{
								m_activeSignWant = m_signs[troop.kill_sign] as Database.CampaignSign;
								m_delta = 1;
							}
						}

						if (troop.scenarioVictoryF != null)
						{
							m_scenarioVictoryF = troop.scenarioVictoryF;
						}
						
						if (troop.scenarioSystem != null)
						{
							m_scenarioSystem = troop.scenarioSystem;
						}
						
						m_troopKilled = troop;

						if (m_signs.Contains(troop.kill_sign))
						{
							Database.CampaignSign csign = m_signs[troop.kill_sign] as Database.CampaignSign;
							csign.enemy = false;
							loadASign(csign);
						}
						if (m_chests.Contains(troop.kill_chest))
						{
							Database.CampaignChest cchest = m_chests[troop.kill_chest] as Database.CampaignChest;
							cchest.flag = 1;
							m_activeChest = cchest;
						}

						//攻打了boss
						if (troop.boss)
						{
							Global.character_.campaigns_[(ushort)pkt.idcampaign].finished = true;
							// Each following campaign is unlocked. A main-task one becomes the
							// character's current campaign, and if there are several, the last one
							// in the list wins.
							foreach (ushort idnext_campaign in m_campaign.m_next_campaigns)
							{
								Global.character_.campaigns_[idnext_campaign].unlocked = true;
								if (Global.character_.campaigns_[idnext_campaign].idcampaign_type == (byte)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_MAIN_TASK)
								{
									Global.character_.idcampaign = idnext_campaign;
								}
							}
							m_chapterClearFunc = ChapterClear;
							if (m_campaign.anecdote && troop.finish_count == troop.finish_max)
							{
								Database._anecdote_reward anecdote_reward = Global.getTemplate("anecdote_reward", (uint)troop.idcampaign) as Database._anecdote_reward;
								// An anecdote reward record is created once per campaign, and only
								// while the server's open days are below the reward's day limit.
								if (anecdote_reward != null && MainUI.CalcServerOpenRefreshDays() < anecdote_reward.days)
								{
									if (Global.character_.anecdoterewards.ContainsKey(troop.idcampaign) == false)
									{
										Database.AnecdoteReward re = new Database.AnecdoteReward();
										re.idcampaign = troop.idcampaign;
										re.finish = 1;
										re.finish_time = TimeUtil.Now;
										Global.character_.anecdoterewards.Add(troop.idcampaign, re);
									}
								}
							}
						}

						//2012.12.20		胜利一定次数后获得神秘符石奖励
						if (troop.finish_count == troop.finish_max && troop.practice > 0)
						{
							_Treasure treasure = new _Treasure();
							treasure.make("practice", __BaseUI.load_str(20203), troop.practice);
							vct.Add(treasure);
						}
						troop.remakeBonuses();
					}
				}
					#endregion}}
			}
			m_troopWin = troop;
			setTroopAttacks();
			#region	设置下一支兵攻打状态{{
			// In this path, only equipment-rehearsal campaigns unlock the next troop. It uses the
			// same last-match scan with the 65535 "not found" marker as in sc_campaign_battle.
			if (m_campaign.idcampaign_type == (byte)GameConstants.CAMPAIGN_TYPE.CAMPAIGN_TYPE_EQUIPREHEARSE)
			{
				//解锁下一关
				int index = 65535;
				for (int i = 0; i < m_campaign.m_troopsArray.Count; i++)
				{
					if (m_campaign.m_troopsArray[i] == troop.idtroop)
					{
						index = i;
					}
				}
				if (index != 65535 && index + 1 < m_campaign.m_troopsArray.Count)
				{
					m_campaign.troops_[m_campaign.m_troopsArray[index + 1]].canattack = true;
				}
			}
			#endregion}}
			// 战斗限时
			if (m_campaign.anecdote)
				troop.limit_count = 0;

			#region	掉落逻辑{{
			if (pkt.bonuses != null)
			{
				// Treasure type 3 is split into param1 separate entries with a count of 1 each;
				// for example, param1 4 gives four entries. Other types become one entry with
				// count param1.
				foreach (game.net.data.StoC.Treasure treasure in pkt.bonuses.bonuses)
				{
					if (treasure.idtreasure_type == 3)
					{
						for (int i = 0; i < treasure.param1; i++)
						{
							_Treasure ptreasure = new _Treasure();
							ptreasure.make((byte)treasure.idtreasure_type, treasure.param0, 1);
							vct.Add(ptreasure);
						}
					}
					else
					{
						_Treasure ptreasure = new _Treasure();
						ptreasure.make((byte)treasure.idtreasure_type, treasure.param0, treasure.param1);
						vct.Add(ptreasure);
					}
				}
			}
			#endregion}}
		
			// A non-empty treasure list replaces the character's whole treasures_ list rather than
			// adding to it.
			if (pkt.treasures.Count > 0)
			{
				m_bTreasureShow = true;
				
				m_iTreasureCount = pkt.treasures.Count;
				Global.character_.treasures_.Clear();
				foreach (game.net.data.StoC.db_character_treasure pktt in pkt.treasures)
				{
					_Treasure treasure = new _Treasure();
					treasure.make((byte)pktt.idtreasure_type, pktt.param0, pktt.param1);
					treasure.location = (byte)pktt.location;
					Global.character_.treasures_.Add(treasure);
				}
			}
		
			// A win takes back one fail count and drops the stored failure scenario.
			troop.data_.fail_count--;
			m_scenarioFailure = null;
			// 更新战役内部冷却时间
			m_cooldown = null;

			// New generals that have no template or have a special quest are skipped. Each general
			// id is added once, and blue (color 3) or purple (color 4) ones also record their page
			// id, sortid / 10. For example, a sortid of 1234 gives page 123.
			foreach (uint idgeneral in pkt.newgenid)
			{
				Database._general_template t = Global.getTemplate("general_template", idgeneral) as Database._general_template;
				if (t == null)
					continue;
				if (t.special_quest > 0)
					continue;
				if (!Global.character_.newgenid.Contains(idgeneral))
				{
					Global.character_.newgenid.Add(idgeneral);
				}
				if (t.color == 3 && !Global.character_.newpageid_blue.Contains((uint)(t.sortid / 10)))
				{
					Global.character_.newpageid_blue.Add((uint)(t.sortid / 10));
				}
				else if (t.color == 4 && !Global.character_.newpageid_purple.Contains((uint)(t.sortid / 10)))
				{
					Global.character_.newpageid_purple.Add((uint)(t.sortid / 10));
				}
			}
		}

		// Fairy campaigns show their bonuses through FairyBonusUI only if that component exists.
		// All other campaigns pass the bonuses and battle rank to the battle result UI.
		if (m_campaign.fairy)
        {
            FairyBonusUI fbUI = this.GetComponent<FairyBonusUI>();
            if (fbUI)
            {
                fbUI.setCampaign(m_campaign, troop, troop_level, vct, BonusOpen);
            }
        }
		else
		{
		BattleResultUI brUI	= BaseUI.GetBattleResultUI();
		brUI.setBonus(vct);
		brUI.setBattleRank(BaseUI.GetBattleUI().getBattleRank());
		}
		// Clears the troop selection so that a later BattleCampaign() call with no new selection
		// does nothing.
		m_troopID = 0;
	}


	/// <summary>
	/// 战役中的所有进入战斗
	/// </summary>
	private void BattleCampaignOK()
	{
		// 0 means no troop is selected, and in that case no request is sent.
		if (m_troopID != 0)
		{
			Database.CampaignTroop troop = m_troops[m_troopID] as Database.CampaignTroop;
			cs_campaign_battle();
		}
	}
	
	public override void BattleCampaign()
	{
		if (m_troopID != 0)
		{
			Database.CampaignTroop troop = m_troops[m_troopID] as Database.CampaignTroop;
			// An unbeaten troop with an attack scenario plays that scenario first, with rmg
			// disabled. BattleCampaignOK is passed as the callback that sends the request
			// afterwards. Otherwise the request is sent directly.
			if (troop.killed == false && troop.scenarioAttackF != null)
			{
				rmg.ToDisable();
				
				ScenarioUI sUI = GameObject.Find("Root/RootUI").GetComponent<ScenarioUI>();
				sUI.setScenario(troop.scenarioAttackF, rmg, BattleCampaignOK);
			}
			else
			{
				BattleCampaignOK();
			}
		}
	}
	
	/// <summary>
	/// Selects the troop and starts the battle flow. An id of 0 is ignored and leaves the current
	/// selection as it was.
	/// </summary>
	public void BattleCampaign(byte troopID)
	{
		if (troopID != 0)
		{
			m_troopID = troopID;
			
			BattleCampaign();
		}
	}
	
	public bool IsCampaign(long campaignID)
	{
		if (m_campaignID == campaignID)
			return true;
		return false;
	}
	
	/// <summary>
	/// A null tip shows nothing. Otherwise the tooltip is drawn 300 wide with the default font
	/// size.
	/// </summary>
	public override void drawTooltips(string tip)
	{
		TooltipUI tipUI = __BaseUI.GetTooltipUI();
		if (tip != null)
			tipUI.ShowTooltipContent(string.Empty, tip, 300, __BaseUI._fontSize);
	}
}

namespace Database
{
	/// <summary>
	/// Result codes of the campaign battle reply besides 0 (done).
	/// </summary>
	public class _result
	{
		/// <summary>
		/// sc_campaign_battle checks this code: it cancels the battle, restores input and shows a
		/// message instead of running the battle.
		/// </summary>
		public const uint RESULT_ERROR_TEST_NOT_ATTACK = 1;
	}
}
