/*
 * Runs a screen with a slowly turning stone model and the five troop models in
 * `Global.character_.god_troops`, where the player harvests stones, sometimes for gold, and
 * challenges the first troop still alive. `PrepareLoading` queues the bundles, and `Show` builds
 * the models once into the static `mesh` tree, which lasts until `Destroy`. `Phone_OnGUI` draws
 * the screen and starts either flow. A harvest goes through `wantHarvest`, possibly the consume
 * dialog, and then the 0x4B2 request and reply, which update stone, gold and today's count. A
 * challenge opens the formation sub-UI, whose `OnAttack` sends 0x4B1; the reply enters battle, and
 * `BattleEnd` plus the bonus callbacks handle a win.
 */
using System.Collections;
using System.IO;
using UnityEngine;
using game.net;
using game.net.data.StoC;
using game.net.data.CtoS;

public class DivinityUI : BaseUI 
{
	/// <summary>
	/// Loaded again from the `ui_divinity` bundle on every `Show`.
	/// </summary>
	public static Texture2D texStone;
	public static Texture2D texGold;
	public static Texture2D texAttack;
	
	_ButtonStyle btnHarvest = new _ButtonStyle();
	_ButtonStyle btnChallenge = new _ButtonStyle();
	_ButtonStyle btnTalisman = new _ButtonStyle();
	
	ScenarioSection ssLevel = new ScenarioSection();
	ScenarioSection ssStone = new ScenarioSection();
	ScenarioSection ssGold = new ScenarioSection();
	ScenarioSection ssGod = new ScenarioSection();
	
	/// <summary>
	/// Troop picked by `wantCombat`. `OnAttack`, the battle reply and `BattleEnd` all read it, so
	/// `wantCombat` must run before them.
	/// </summary>
	Database.GodTroop m_troop = null;
	/// <summary>
	/// Set by `BattleEnd` when the whole set is killed and the level moves on. `BonusClose` uses it
	/// once and clears it.
	/// </summary>
	bool m_bClear = false;
	
	/// <summary>
	/// Static root of the scene models. `Show` builds the stone, troops and arrows under it only
	/// while it is null. `Destroy` deletes it, and its children go with it.
	/// </summary>
	public static GameObject mesh = null;
	public static GameObject stone_mesh = null;
	
	Texture2D texTitle;
	Texture2D texLevel;

	// Use this for initialization
	public override void Start () 
	{
		base.Start ();
		
		// Hides the count that `BaseUI` would otherwise show.
		visible_count = false;
	}
	
	public void setOnclose(__BaseUI.delegate_OnClose _onClose)
	{
		OnClose = _onClose;
	}
	
	void Update()
	{
		if(stone_mesh != null)
		{
			// Turns the stone 5 degrees per second about y. At 60 frames per second that is about
			// 0.083 degrees a frame.
			Vector3 euler = stone_mesh.transform.eulerAngles;
			euler.y += Time.deltaTime*5;
			
			stone_mesh.transform.eulerAngles = euler;
		}
	}
	
	public override void PrepareLoading(string id)
	{
		AddAsset("ui_divinity");
		AddAsset("divinity/divinity");
		AddAsset("divinity/divinity_stone");
		AddAsset("campaign/arrow_red");
		// Reads `god_troops` indexes 0 to 4, so there must be at least five troops. Each `idmodel`
		// must resolve to a `troop_animation` template, because `ta.name` is used without a check.
		for(int i=0;i<5;++i)
		{
			Database.GodTroop t = Global.character_.god_troops[i];
			Database._troop_animation ta = Global.getTemplate("troop_animation", t.idmodel) as Database._troop_animation;
			AddAsset("battle/"+ta.name, false);
		}
		CollectingStart();
		
		StartLoading();
	}
	
	protected override void Show()
	{
		AssetBundle ab = BaseAsset.was.GetAsset("ui_divinity");
		texStone = ab.Load("ui_icon4") as Texture2D;
		texAttack = ab.Load("ui_icon5") as Texture2D;
		texGold = ab.Load("ui_jinbibar") as Texture2D;
		
		__BaseUI.btnRight.Clear();
		__BaseUI.btnRight.Add(new _ButtonMain(_texReturn, string.Empty, 62f, _iconMask2, new _ButtonMain.delegate_handle(_return)));
	
		texTitle = ab.Load("ui_bar") as Texture2D;
		texLevel = ab.Load("ui_zi1") as Texture2D;

		btnHarvest.make(ab, "button_shouhuo");
		btnChallenge.make(ab, "button_tiaozhan");
		btnTalisman.make(ab, "button_qwqhfb");
		
		// Models are built only on the first `Show` after `Destroy`. Later shows reuse the static
		// tree.
		if(mesh == null)
		{
			AssetBundle abT = BaseAsset.was.GetAsset("divinity/divinity");
			
			if(abT != null)
			{
				mesh = GameObject.Instantiate(abT.mainAsset) as GameObject;
				mesh.transform.parent = gameObject.transform;
				
				BaseUI.CloseGlobalFog(mesh);
			}
			
			abT = BaseAsset.was.GetAsset("divinity/divinity_stone");
			if(abT != null)
			{
				stone_mesh = GameObject.Instantiate(abT.mainAsset) as GameObject;
				stone_mesh.transform.parent = mesh.transform;
				stone_mesh.AddComponent<DivinityStoneScript>();
			}
			
			for(int i=0;i<5;++i)
			{
				Database.GodTroop t = Global.character_.god_troops[i];
				Database._troop_animation ta = Global.getTemplate("troop_animation", t.idmodel) as Database._troop_animation;

				abT = BaseAsset.was.GetAsset("battle/"+ta.name);
				if(abT != null)
				{
					t.mesh = GameObject.Instantiate(abT.mainAsset) as GameObject;
					// Puts the whole troop hierarchy on layer 9.
					BaseAsset.SetLayerRecursively(t.mesh, 9);
					t.mesh.transform.position = t.pos;
					t.mesh.transform.eulerAngles = t.rot;
					t.mesh.transform.parent = mesh.transform;
					
					DivinityTroopScript dts = t.mesh.AddComponent<DivinityTroopScript>();
					dts.setTroop(this, t);
					
					if(t.killed && t.mesh.animation["dead"]!=null)
					{
						t.mesh.animation.Play("dead");
					}
				}
			}
		}
		
		// Runs on every `Show`, so troops killed after the models were built, such as by
		// `BattleEnd`, also show the dead pose.
		for(int i=0;i<5;++i)
		{
			Database.GodTroop t = Global.character_.god_troops[i];
			if(t.mesh!=null && t.killed && t.mesh.animation["dead"]!=null)
			{
				t.mesh.animation.Play("dead");
			}
		}
		

		EnableAll();
	}
	
	public void makeArrow(Database.GodTroop t, int layer)
	{
		t.arrow_mesh = (GameObject)GameObject.Instantiate(BaseAsset.was.GetAsset("campaign/arrow_red").mainAsset);
		if(t.arrow_mesh!=null)
		{
			float height = 18.0f;
			
			if(t.mesh != null)
			{
				BoxCollider boxcollider = t.mesh.collider as BoxCollider;
				if(boxcollider != null)
				{
					// `extents.y * 2` is the collider's full height, which is then doubled and
					// raised by 0.5. For example, extents.y 4 gives 16.5 above `t.pos`. Without a
					// mesh or box collider the default is 18.
					height = boxcollider.extents.y * 2f * 2f + 0.5f;
				}
			}
			
			t.arrow_mesh.transform.position = t.pos + new Vector3(0, height, 0);
			
			float scale = 3f;
			t.arrow_mesh.transform.localScale = new Vector3(scale, scale, scale);
			t.arrow_mesh.transform.parent = mesh.transform;
			BaseAsset.SetLayerRecursively(t.arrow_mesh, layer);
		}
	}
	
	/// <summary>
	/// Clears the static and per-troop references after destroying the root, so the next `Show`
	/// builds everything again.
	/// </summary>
	public override void Destroy()
	{
		base.Destroy();
		
		if(mesh!=null)
		{
			GameObject.Destroy(mesh);
			mesh = null;
		}
		
		stone_mesh = null;
		for(int i=0;i<5;++i)
		{
			Database.GodTroop t = Global.character_.god_troops[i];
			t.mesh = null;
			t.arrow_mesh = null;
		}
	}
	
	protected override void Phone_OnGUI()
	{
		GUI.depth = UIDepth_Main2;
		my_enabled = IsEnable();
		// The shown level is the stored level minus 5. It is also the `god_yield` id. For example,
		// a stored 10 displays and looks up 5.
		int cur_level = ((Database._character)Global.character_).god_challenge_level - 5;
		Database._god_yield gy = Global.getTemplate("god_yield", (uint)cur_level) as Database._god_yield;
		
		GUI.BeginGroup(_rect_beginGroup(0, 0, 960, phone_screen_height));
		
		GUI.DrawTexture(_rect_container(424, 0, 414, 70), texTitle);
		string stLevel = cur_level + load_str(231);
		Label(_rect_container(588, 38, 80, 20), stLevel, _numLeft, _clrWhite, 20);
		Label(_rect_container(724, 38, 100, 20), ((Database._character)Global.character_).stone.ToString(), _numLeft, _clrWhite, 20);
		
		if(btnTalisman.Button(true, _rect_container(850, 9, 96, 62)))
		{
			MainUI._general_person();
		}
		
		bool bEnableHarvest = false;
		// Harvest stays enabled while the VIP template allows more harvests than
		// `god_bonus_today`. For example, 3 allowed and 2 used is still enabled. A missing VIP
		// template disables it.
		Database._vip_template tv = Global.getTemplate("vip_template", Global.character_.VIPLEVEL) as Database._vip_template;
		if(tv != null && tv.godharvest_times > ((Database._character)Global.character_).god_bonus_today)
			bEnableHarvest = true;
		
		BeginGroup(_rect_container(0, phone_screen_height-640, 960, 640));
		GUI.Label(_rect_container(197, 442, 261, 42), string.Empty, _tooltipStyle);
		// There are three states: no harvests left gives red text; the first harvest of the day
		// shows only the stone yield; later harvests also show the gold price that the buy
		// template lists for the next count (`god_bonus_today + 1`).
		if(!bEnableHarvest)
			Label(_rect_container(224, 453, 180, 20), load_str(20221), _textLeft, _clrRed, 20);
		else if(((Database._character)Global.character_).god_bonus_today==0)
		{
			Label(_rect_container(224, 453, 180, 20), load_str(20232), _textLeft, _clrCyan, 20);
			ssStone.make_arial("#c=ffffcc#b=1"+load_str(20222, new object[]{gy == null ? 0 : gy.stone}), _textLeft, 200, 20);
			ssStone.draw(_rect_container(359, 453, 100, 20), _textLeft);
		}
		else
		{
			Database._buy_template tGold = Global.getBuyTemplate(Database._buy_template.TYPE.god_harvest, ((Database._character)Global.character_).god_bonus_today+1);
			int need_gold = 0;
			if(tGold!=null)
				need_gold = tGold.gold;
			
			ssGold.make_arial("#c=ccffff#b=1"+load_str(20233, new object[]{need_gold}), _textLeft, 200, 16);
			ssGold.draw(_rect_container(224, 453, 180, 20), _textLeft);
			ssStone.make_arial("#c=ffffcc#b=1"+load_str(20222, new object[]{gy == null ? 0 : gy.stone}), _textLeft, 200, 16);
			ssStone.draw(_rect_container(359, 453, 100, 20), _textLeft);
		}
		
		if(btnHarvest.Button(bEnableHarvest, _rect_container(120, 410, 104, 104)))
			wantHarvest();
		
		// Counts living troops. The challenge button works only when at least one is alive, and a
		// click fights the first living troop in index order.
		int countGod = 0;
		for(int i=0;i<5;++i)
		{
			if(!Global.character_.god_troops[i].killed)
				++countGod;
		}
		GUI.Label(_rect_container(567, 442, 258, 42), string.Empty, _tooltipStyle);
		ssGod.make_arial(load_str(20234, new object[]{countGod}), _textLeft, 200, 20);
		ssGod.draw(_rect_container(594, 453, 200, 20), _textLeft);
		
		if(btnChallenge.Button(countGod>0, _rect_container(486, 410, 104, 104)))
		{
			for(int i=0;i<5;++i)
			{
				if(!Global.character_.god_troops[i].killed)
				{
					wantCombat(Global.character_.god_troops[i]);
					break;
				}
			}
		}
		EndGroup();
		
		GUI.EndGroup();
		
		draw_right_bar_phone();
		my_enabled = true;
	}
	
	void draw_right_bar()
	{
		int idx = 0;
		foreach(_ButtonMain bm in btnRight)
		{
			BeginGroup(_rectRB(78,83+idx*62,75,75));
			if(bm.Button(_rect(8,7,59,59)))
			{
				idx++;
			}
			EndGroup();
		}
	}
	
	void _return()
	{
		// Records this UI as the old UI, then loads the previous main level. It falls back to
		// "Campaign" when there is no previous level or it was "Login". `OnClose` runs after the
		// load request.
		RootMessenger rm = BaseAsset.lds.GetOldMainUI();
		BaseAsset.lds.SetOldUI(rmg);
		
		if(rm==null || rm.LevelID=="Login")
			GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Campaign", rmg);
		else
			GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(rm.LevelID, rmg);
		
		if(OnClose!=null)
			OnClose();
	}
	
	
	public void wantHarvest()
	{
		// The price is for the next harvest. A missing buy template counts as free.
		Database._buy_template tGold = Global.getBuyTemplate(Database._buy_template.TYPE.god_harvest, ((Database._character)Global.character_).god_bonus_today+1);
		int need_gold = 0;
		if(tGold!=null)
			need_gold = tGold.gold;
		if(need_gold>0)
		{
			// The screen stays disabled until `GoldStoneOK` answers the consume dialog.
			DisableAll();
			BaseUI.GetConsumeUI().setConsume(need_gold, ConsumeItemType.statstone_divine, GoldStoneOK);
		}
		else
			cs_god_harvest_0x4B2();
	}
	
	public void wantCombat(Database.GodTroop troop)
	{
		m_troop = troop;
		
		// `SendMessage` calls `SubLoading` on the components of this GameObject.
		// `DontRequireReceiver` means nothing fails if none handles it. The troop's `idtroop` goes
		// in as `campaignid`, and `OnAttack` is the callback.
		Hashtable table = new Hashtable();
		
		subui = "NPCBattle";
		table.Add ("subui", subui);
		table.Add("campaignid", troop.idtroop);
		table.Add ("troopid", 0);
		table.Add ("substate", "divinity_troop");
		table.Add("viewonly", false);
		table.Add ("OnAttack", new FormationUI.delegate_OnAttack(OnAttack));
		
		SendMessage("SubLoading", table, SendMessageOptions.DontRequireReceiver);
		
		FormationUI fui = GetComponent<FormationUI>();
		MainUI.SetSubUI(fui);
	}
	
	/// <summary>
	/// Returns false and shows the cooldown message while `cd_time` is in the future; the message
	/// box's close re-enables the UI. Returns true once the battle request is sent.
	/// </summary>
	bool OnAttack()
	{
		DisableAll();
		
		//判断CD
		if(m_troop.data_.cd_time > TimeUtil.Now)
		{
			string msg = format("battle_cd", new object[] { m_troop.name, m_troop.data_.fail_count, Global.getFormatTime((int)(m_troop.data_.cd_time - TimeUtil.Now)) });
			GetMessageBox().setMessage( load_str(20183), msg, null, EnableAll);
			return false;
		}

		//开始战斗
		cs_god_battle_0x4B1();
		
		return true;
	}
	
	void cs_god_battle_0x4B1()
	{
		BaseAsset.lds.Visible_sub();
		DisableAll();

		CSGodBattle_0x4B1 sendpak = new CSGodBattle_0x4B1();
		
		sendpak.idtroop = (uint)m_troop.idtroop;
		
		RootUI.m_client.Send<CSGodBattle_0x4B1>((ushort)GAMECOMMAND.GAME_GODBATTLE1, sendpak, sc_god_battle_0x4B1);
	}
	
	void sc_god_battle_0x4B1(MemoryStream stream, object arg)
	{
		// A null stream means the request failed. Hiding the loading view and re-enabling restores
		// the screen.
		if(stream == null)
		{
			BaseAsset.lds.Hide();
			EnableAll();
			return;
		}
		
		SCGodBattle_0x4B1 recvpak = JSProtoBuf.Serializer.Deserialize<SCGodBattle_0x4B1>(stream);
		
		BattleUI bui = GetBattleUI();
		bui.setPrevUI(rmg);
		bui.setReport(recvpak.report, true, true, this);
		bui.ViewType = enumBattleViewType.viewFull;
		
		//如果失败则增加失败次数
		if(m_troop.data_.fail_count < 35)
			m_troop.data_.fail_count++;
		
		m_troop.data_.cd_time = recvpak.cooldown;
		
		//设置战斗结束回调
		bui.setClose(FailedOpen);
		
		//进入战斗
		GetRootUI().battle_enter(false);
		BaseAsset.lds.SetBattling(true);
		MainUI.SetSubUI(null);
	}
	
	/// <summary>
	/// Acts only on a win. A loss keeps the failure count, the cooldown and the `FailedOpen` close.
	/// </summary>
	public void BattleEnd(SCBattleEnd_0x408 pkt)
	{
		//胜利
		if(pkt.iswin)
		{
			m_troop.killed = true;
			
			//战利品
			System.Collections.Generic.List<_Treasure> drops = new System.Collections.Generic.List<_Treasure>();
			foreach(game.net.data.StoC.Treasure p in pkt.bonuses.bonuses)
			{
				_Treasure t = new _Treasure();
				t.make(p);
				drops.Add(t);
			}
			
			//杀完所有关卡
			if(pkt.kill_all && Global.character_.god_challenge_level<=200-5)
			{
				Global.character_.god_challenge_level+=5;
				m_bClear = true;
			}
				
			BattleUI bui = GetBattleUI();
			BattleResultUI rui = GetBattleResultUI();
			rui.Set(rmg, string.Empty, string.Empty, 0, 0, drops, BonusClose);
			bui.setClose(BonusOpen);
			
			if(m_troop.data_.fail_count>0)
			{
				m_troop.data_.fail_count--;
			}
			m_troop.data_.cd_time = 0;
		}
	}
	
	void cs_god_harvest_0x4B2()
	{
		CSGodHarvest_0x4B2 sendpak = new CSGodHarvest_0x4B2();
		// Sends today's harvest count as it stands before this harvest.
		sendpak.harvest_times = (uint)Global.character_.god_bonus_today;
		RootUI.m_client.Send<CSGodHarvest_0x4B2>((ushort)GAMECOMMAND.GAME_GODPROFIT, sendpak, sc_god_harvest_0x4B2);
	}
	
	void sc_god_harvest_0x4B2(MemoryStream stream, object arg)
	{
		if(stream == null)
			return;
		
		SCGodHarvest_0x4B2 recvpak = JSProtoBuf.Serializer.Deserialize<SCGodHarvest_0x4B2>(stream);
		// Result 0 applies the gold spent, the stone gained and the server's count, then shows a
		// bubble at screen centre and one above the stone. Result 1 only syncs the count. Any
		// other result is ignored.
		if(recvpak.result==0)
		{
			if(recvpak.gold_consume>0)
			{
				drawStateBubble("gold-"+recvpak.gold_consume);
				Global.character_.gold -= (int)recvpak.gold_consume;
			}
			
			Global.character_.stone += (int)recvpak.stone_output;
			Global.character_.god_bonus_today = (byte)recvpak.harvest_times;
			
			GetRootUI()._drawBubble((int)recvpak.stone_output, _rect(Screen.width/2, Screen.height/2-50, 200, 50), _iconStone, 1, -5, -20);
			
			GameObject stone_mesh = DivinityUI.stone_mesh;
			Vector3 top = stone_mesh.transform.position;
			// Takes the top of the stone's collider bounds. Screen y runs bottom-up while GUI y
			// runs top-down, so y is flipped, then the bubble is moved 30 left and 50 up.
			top.y = stone_mesh.collider.bounds.center.y + stone_mesh.collider.bounds.extents.y;
			top = Camera.main.WorldToScreenPoint(top);
			top.y = Screen.height - top.y;
			top.x -= 30;
			top.y -= 50;
			GetRootUI()._drawBubble((int)recvpak.stone_output, _rect(top.x, top.y, 200, 30), _iconStone, 1, -5, -20);
		}
		else if(recvpak.result==1)
		{
			Global.character_.god_bonus_today = (byte)recvpak.harvest_times;
		}
	}
	
	void GoldStoneOK(bool bOK, object[] objs)
	{
		if(bOK)
			cs_god_harvest_0x4B2();
		// Re-enables the screen whether or not the player confirmed.
		EnableAll();
	}
	
	void FailedOpen()
	{
		MainUI.SetSubUI(GetBattleFailedUI());
		GetBattleFailedUI().MyLoading();
	}
	
	void BonusOpen()
	{
		// Disables the current UI, then loads the result UI without collecting assets.
		BaseAsset.lds.GetCurUI().ToDisable();
		
		GetBattleResultUI().PrepareLoading("nocollecting");
		GetBattleResultUI().StartLoading();
	}
	
	void BonusClose()
	{
		// After clearing a full set, shows the clear UI once instead of re-enabling this screen.
		if(m_bClear)
		{
			m_bClear = false;
			GetComponent<DivinityClearUI>().MyLoading();
		}
		else
			EnableAll();
	}
}
