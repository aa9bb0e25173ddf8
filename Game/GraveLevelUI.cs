/*
 * Runs the screen for one grave campaign map. PrepareLoading queues the asset bundles, and Show
 * builds the map and its six troop models once into static fields and loads the bar textures. The
 * OnGUI methods then draw the soldier bar and the side buttons every frame. Each troop model
 * carries a GraveTroopScript, which calls wantCombat to open the formation screen; the OnAttack
 * callback from that screen sends the battle request. The battle response is held in fields until
 * BattleEnd applies it to the shared Global.character_ campaign state, and BonusClose then picks
 * the follow-up message box and decides whether to leave the map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using Object = UnityEngine.Object;
using game.net.data;
using game.net.data.CtoS;
using game.net.data.StoC;
using game.net;
using System.IO;
using Database;
using JSProtoBuf;

public class GraveLevelUI : BaseUI
{
	
	public static Texture2D texStone;
	/// <summary>
	/// Static so each GraveTroopScript can draw the attack icon without holding a texture of its
	/// own.
	/// </summary>
	public static Texture2D texAttack;
	private Database.GraveTroop m_troop;
	private bool m_bClear = false;
	/// <summary>
	/// Root object of the campaign map, shared across instances. Show builds the map only while
	/// this is null, so Destroy must reset it before the map can be rebuilt.
	/// </summary>
	public static GameObject mesh;
	public static GameObject stone_mesh;
	public int tempexp;
	public uint tempstamina;
	
	Texture2D ui_icon_cangbaotu;
	Texture2D ui_icon_shouhushen;
	Texture2D ui_zi_faxain;
	Texture2D ui_zi_haojin;
	Texture2D ui_zi_jingxing;
	Texture2D icon_fangqi;
	
	/// <summary>
	/// Set by BattleEnd once the campaign is done for the day, and cleared again by BonusClose.
	/// </summary>
	private bool isOver;
	/// <summary>
	/// Id of a grave unlocked by the last win, or 0 if none; BonusClose shows a discovery box only
	/// when it is nonzero.
	/// </summary>
	private ushort idnewgrave;
	private int tempsoldiernum;
	private bool tempendgrave;
	private bool tempshowboss;
	
	GUIStyle ui_bar_tanbao = new GUIStyle();
	GUIStyle ui_bar_tanbao2 = new GUIStyle();
	
	/// <summary>
	/// Per-location soldier counts from a lost battle; BattleEnd copies them into the attacked
	/// troop's armies.
	/// </summary>
	List<game.net.data.StoC.DemonArmySoldier> tempsoldier=new List<game.net.data.StoC.DemonArmySoldier>();
	GUIStyle ui_bar6 = new GUIStyle();
	GUIStyle dropStyle = new GUIStyle();
	GUIStyle rareDropStyle = new GUIStyle();
	GUIStyle ui_bar7 = new GUIStyle();
	GUIStyle ui_bar5 = new GUIStyle();
	/// <summary>
	/// Bonuses from a won battle, kept until BattleEnd turns them into result entries.
	/// </summary>
	private game.net.data.StoC.Treasures m_ts = new game.net.data.StoC.Treasures();
	private string stamina_tip = __BaseUI.load_str(5u);
	private ushort _graveid=0;
	/// <summary>
	/// Picks the drop and rare-drop textures in Show. The soldier bar reads grave_campaign.idgrave
	/// instead of this value.
	/// </summary>
	public ushort graveid{
		set{
			_graveid = value;
			
			
		}
		get{
			return _graveid;
		}
	}
	public override void Start()
	{
		base.Start();

		visible_count = false;
	}
	void Update()
	{
		if(GraveLevelUI.stone_mesh != null){
			Vector3 angle_ = GraveLevelUI.stone_mesh.transform.eulerAngles;
			angle_.y += Time.deltaTime * 5;
			GraveLevelUI.stone_mesh.transform.eulerAngles = angle_;
		}
	}

	
	
	public override void PrepareLoading(string id) 
	{
		AddAsset("ui_grave");
		string model_name = Global.character_.grave_campaign.m_campaign.model_name;
		AddAsset("campaign/" + model_name);
		AddAsset("campaign/arrow_red");
		
		
		// Assumes the campaign has at least six troops; index 5 is the boss, which Show treats on
		// its own.
		for (int i = 0; i < 6; ++i)
		{
			Database.GraveTroop troop = Global.character_.grave_campaign.troops[i];
			string name = (Global.getTemplate("troop_animation", troop.idmodel) as Database._troop_animation).name;
			AddAsset("battle/" + name, false);
		}
		CollectingStart();
		StartLoading();
	}
	protected override void Show()
	{
		// Clearing first stops a repeated Show from stacking a second return or surrender button.
		__BaseUI.btnRight.Clear();
		__BaseUI.btnRight.Add(new _ButtonMain(__BaseUI._texReturn, string.Empty, 62, __BaseUI._iconMask2,
			delegate()
			{
				_return();
			},
			null));
			
			
		// Skipped while the static map is still alive, so re-entering the screen reuses the models
		// that were built earlier.
		if (mesh == null)
		{
			string model_name = Global.character_.grave_campaign.m_campaign.model_name;
			AssetBundle ab = BaseAsset.was.GetAsset("campaign/" + model_name);
			if (ab != null)
			{
				mesh = Instantiate(ab.mainAsset) as GameObject;
				mesh.transform.parent = gameObject.transform;
                BaseUI.CloseGlobalFog(mesh);
			}


			for (int i = 0; i < 6; ++i)
			{
				Database.GraveTroop troop = Global.character_.grave_campaign.troops[i];
				string name = (Global.getTemplate("troop_animation", troop.idmodel) as Database._troop_animation).name;
				ab = BaseAsset.was.GetAsset("battle/" + name);
				if (ab != null)
				{
					troop.mesh = Instantiate(ab.mainAsset) as GameObject;
					BaseAsset.SetLayerRecursively(troop.mesh, 9);
					troop.mesh.transform.position = troop.pos;
					troop.mesh.transform.eulerAngles = troop.rot;
					troop.mesh.transform.parent = mesh.transform;
					troop.mesh.AddComponent<GraveTroopScript>().setTroop(this, troop);
					// Troops whose index is below finish are already beaten; with finish 2,
					// indices 0 and 1 are marked killed.
					if (Global.character_.grave_campaign.finish > i)
					{
						troop.killed = true;
					}
					if (troop.killed && troop.mesh.animation["dead"] != null)
					{
						// Moving the dead clip to its end and sampling it poses the model as
						// fallen without playing the animation.
						troop.mesh.animation["dead"].time = troop.mesh.animation["dead"].length;
						troop.mesh.animation["dead"].enabled = true;
						troop.mesh.animation.Sample();
					}
					// The boss stays hidden and detached from the map root until a won battle
					// reports showboss.
					if (i == 5)
					{
						if (Global.character_.grave_campaign.showboss)
						{
							troop.mesh.SetActiveRecursively(true);
						}
						else
						{
							troop.mesh.SetActiveRecursively(false);
							troop.mesh.transform.parent = null;
						}
					}
				}
			}
		}
        // Runs on every Show, including when the map already exists, so troops beaten since the
        // map was built are posed dead too.
        for (int i = 0; i < 6; ++i)
        {
            Database.GraveTroop troop = Global.character_.grave_campaign.troops[i];
            if (troop.mesh != null)
            {
                if (i < Global.character_.grave_campaign.finish)
                {
                    if (troop.mesh.animation["dead"] != null)
                    {
                        troop.mesh.animation["dead"].time = troop.mesh.animation["dead"].length;
                        troop.mesh.animation["dead"].enabled = true;
                        troop.mesh.animation.Sample();
                    }
                }
            }
        }
		AssetBundle atex = BaseAsset.was.GetAsset("ui_grave");
		ui_bar_tanbao.normal.background = atex.Load("ui_bar_tanbao") as Texture2D;
		texAttack = atex.Load("ui_icon5") as Texture2D;
		ui_bar_tanbao2.normal.background = atex.Load("ui_bar_tanbao2") as Texture2D;
		
		ui_icon_cangbaotu = atex.Load("ui_icon_cangbaotu") as Texture2D;
		ui_icon_shouhushen = atex.Load("ui_icon_shouhushen")as Texture2D;
		ui_zi_faxain = atex.Load("ui_zi_faxain") as Texture2D;
		ui_zi_haojin = atex.Load("ui_zi_haojin") as Texture2D;
		ui_zi_jingxing = atex.Load("ui_zi_jingxing") as Texture2D;
		icon_fangqi= atex.Load("icon_fangqi_normal") as Texture2D;
         // The button name "fangqi" is the key that draw_right_bar and drawTooltips use to treat
         // this button specially.
         __BaseUI.btnRight.Add(new _ButtonMain(icon_fangqi, "fangqi", 62, __BaseUI._iconMask2,
			delegate()
			{
			            _surrender();
			},
			null));
		
		
		ui_bar6.normal.background = atex.Load("ui_bar6") as Texture2D;
		ui_bar5.normal.background = atex.Load("ui_bar5") as Texture2D;
		ui_bar7.normal.background = atex.Load("ui_bar7") as Texture2D;
		
		// If no grave template matches, the two drop styles keep no background and draw as empty
		// labels.
		Database._grave g=  (Global.getTemplate("grave", (uint)graveid) as Database._grave);
		if(g!=null){
			dropStyle.normal.background=atex.Load(g.drop) as Texture2D;
			rareDropStyle.normal.background=atex.Load(g.raredrop) as Texture2D;
		}
		Visible();
	}
	/// <summary>
	/// Places a red arrow over a troop. It parents the arrow to the map root, so Show must have
	/// built the map first.
	/// </summary>
	public void makeArrow(Database.GodTroop t, int layer)
	{
		t.arrow_mesh = (GameObject)Object.Instantiate(BaseAsset.was.GetAsset("campaign/arrow_red").mainAsset);
		if (t.arrow_mesh != null)
		{
			float height = 18;
			if (t.mesh)
			{
				BoxCollider bc = t.mesh.collider as BoxCollider;
				if (bc != null)
				{
					// Twice the collider's full height plus a margin; an extent of 2 gives
					// 2*2*2+0.5 = 8.5 above the troop position.
					height = bc.extents.y * 2 * 2 + 0.5f;
				}
			}

			t.arrow_mesh.transform.position = t.pos + new Vector3(0, height, 0);
			float scale = 3;
			t.arrow_mesh.transform.localScale = new Vector3(scale, scale, scale);
			t.arrow_mesh.transform.parent = mesh.transform;
			BaseAsset.SetLayerRecursively(t.arrow_mesh, layer);
		}
	}
	public override void Destroy()
	{
		base.Destroy();
		if (mesh != null)
		{
			// Troop models parented under the map root are destroyed along with it.
			Destroy(mesh);
			mesh = null;
		}
		stone_mesh = null;
		if (Global.character_.grave_campaign != null && Global.character_.grave_campaign.troops != null)
		{
			for (int i = 0; i < Global.character_.grave_campaign.troops.Length; ++i)
			{
				Database.GraveTroop troop = Global.character_.grave_campaign.troops[i];
				if (troop != null)
				{
					// Drops the references to destroyed models so a later Show or GUI pass does
					// not touch them.
					troop.mesh = null;
					troop.arrow_mesh = null;
				}
			}
		}
	}
	protected override void Phone_OnGUI()
	{
        GUI.depth = UIDepth_Main2;
        my_enabled = IsEnable();
		
			Rect rc1=_rect(400,0,291,66);
			Debug.Log(rc1);
			Label(rc1, string.Empty, ui_bar_tanbao);
			GUI.BeginGroup (rc1);
			Database._grave g=  Global.getTemplate("grave", (uint)Global.character_.grave_campaign.idgrave) as Database._grave;
			if(g!=null){
				int max =g.soldier_base ;
				int real = Global.character_.grave_campaign.soldier;
				// Fraction of the starting soldiers that remain; 30 of 100 gives 0.3, which is
				// below 0.4, so the bar turns red.
				float percent = (float)real / (float)max;
				Texture2D t = _barGreenTex;
				if (percent <0.4)
				{
					t = _barRedTex;
				}
				// Soldier can drop below zero after losses (PostInit checks for this), so a
				// negative bar width is clamped to empty.
				if (percent < 0)
				{
					percent = 0;
				}
				GUI.DrawTexture(_rect_container( 118, 43, 123 * percent, 10), t);
				GUI.Label(_rect_container( 118, 42, 126, 12), new GUIContent(String.Empty, load_str(20850)), ui_bar_tanbao2);
				// The exact count, such as "30/100", appears only while the mouse is over the bar.
				if (_rect_container( 118, 42, 123, 12).Contains(Event.current.mousePosition))
				{
					OutlinedLabel(_rect_container( 118, 42, 123, 12), real.ToString()+"/"+max.ToString(), _numCenter, _clrWhite);
				}
			}
			
			GUI.EndGroup ();
		
		int x = Screen.width - 341;
		Rect rc=_rectR(96, 85, 92, 72);
		Label(rc, string.Empty, ui_bar7);
		Rect rc2=_rectR(96, 12, 92, 72);
		Label(rc2, string.Empty, ui_bar5);
		Label(_rectR(266, 38, 190, 18), string.Empty, dropStyle);
		Label(_rectR(272, 76, 92, 18), string.Empty, rareDropStyle);
		if (_btnHelp.Button(IsEnable(), _rectR(53, 171, 38, 57), new GUIContent(string.Empty, load_str(455))))
		{
		}
		draw_right_bar_phone();
		drawTooltips();
		
		my_enabled = true;
	}
	protected override void Web_OnGUI()
	{
        GUI.depth = UIDepth_Main2;
        my_enabled = IsEnable();

		Rect rcback =_rectC(212, 33, 425, 66);
		// Pins the bar to the top of the screen, whatever vertical offset the centered rectangle
		// had.
		rcback.y =10;
		Label(rcback, string.Empty, ui_bar_tanbao);
		GUI.BeginGroup (rcback);
		Database._grave g=  Global.getTemplate("grave", (uint)Global.character_.grave_campaign.idgrave) as Database._grave;
		if(g!=null){
			int max =g.soldier_base ;
			int real = Global.character_.grave_campaign.soldier;
			float percent = (float)real / (float)max;
			Texture2D t = _barGreenTex;
			if (percent <0.4)
			{
				t = _barRedTex;
			}
			if (percent < 0)
			{
				percent = 0;
			}
			// With 0.3 left, the fill is 241*0.3 = about 72 pixels of the 241-pixel track.
			GUI.DrawTexture(_rect(137, 43, 241 * percent, 10), t);
			GUI.Label(_rect(136, 42, 242, 12), new GUIContent(String.Empty, load_str(20850)), ui_bar_tanbao2);
			if (_rect(136, 42, 242, 12).Contains(Event.current.mousePosition))
			{
				OutlinedLabel(_rect(136, 42, 242, 12), real.ToString()+"/"+max.ToString(), _numCenter, _clrWhite);
			}
		}
		
		GUI.EndGroup ();
		
		// Panels are laid out from the right screen edge, so they stay in place across window
		// widths.
		int x = Screen.width - 341;
		Label(_rect(x, 27, 242, 59), string.Empty, ui_bar6);
		Label(_rect(x, 95, 242, 59), string.Empty, ui_bar6);
		x = Screen.width - 119;
		Label(_rect(x, 24, 79, 64), string.Empty, ui_bar7);
		Label(_rect(x, 92, 79, 64), string.Empty, ui_bar5);
		x = Screen.width - 316;
		Label(_rect(x, 48, 190, 18), string.Empty, dropStyle);
		x = Screen.width - 269;
		Label(_rect(x, 117, 92, 18), string.Empty, rareDropStyle);
		int px = Screen.width - 119 + 40;
        int py = 160;
		if (_btnHelp.Button(IsEnable(), _rect(px, py, 38, 57), new GUIContent(string.Empty, load_str(455))))
		{
		}
		draw_right_bar();
		drawTooltips();
		
		my_enabled = true;
	}
	private void draw_right_bar()
	{
		int i = 0;
		foreach (_ButtonMain b in btnRight)
		{
            // While the grave's times count is 0 the surrender button is hidden. Because i is not
            // advanced for it, the buttons below move up and leave no gap.
            if ( b.name=="fangqi" && ((_character_graveinfo)Global.character_.grave).times==0 ) 
            {
                continue;
            }
			// Buttons stack upward from the bottom-right corner, 62 pixels apart.
			BeginGroup(_rectRB(0+ 78, 83 + (i * 62), 75, 75));
			if (b.Button(_rect( 8, 7, 59, 59)))
			{
			}
			++i;
			EndGroup();
		}
	}
	/// <summary>
	/// Goes back to the main UI that was open before this one. Login, or no previous UI at all,
	/// sends the player to Campaign instead.
	/// </summary>
	private void _return()
	{
		RootMessenger pre = BaseAsset.lds.GetOldMainUI();
		BaseAsset.lds.SetOldUI(rmg);
		if (pre == null || pre.LevelID == "Login")
		{
			GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Campaign", rmg);
		}
		else
		{
			GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(pre.LevelID, rmg);
			// Reopens the grave panel on the screen the player returns to.
			BaseUI.GetRootUI().add_UIFunc(MainUI._grave);
		}
	}
	
	/// <summary>
	/// Records the troop even when it is not next in line, but it opens the formation screen only
	/// for the next unbeaten troop; with finish 2, only idtroop 3 qualifies.
	/// </summary>
	public void wantCombat(Database.GraveTroop troop)
	{
		m_troop = troop;

        if (((Database._campaign_troop)troop).idtroop == Global.character_.grave_campaign.finish +1)
        {
            Hashtable args = new Hashtable();
            subui = "NPCBattle";
            args.Add("subui", subui);
            args.Add("campaignid", ((Database._campaign_troop)troop).idtroop);
            args.Add("troopid", 0);
            args.Add("substate", "grave_troop");
            args.Add("viewonly", false);
            // The formation screen calls this back when the player confirms the attack, which
            // starts the battle request.
            args.Add("OnAttack", new FormationUI.delegate_OnAttack(OnAttack));
            SendMessage("SubLoading", args, SendMessageOptions.DontRequireReceiver);
            FormationUI ui = GetComponent<FormationUI>();
            MainUI.SetSubUI(ui);
        }
	}

	
	  /// <summary>
	  /// Returning true tells the formation screen that the attack was accepted.
	  /// </summary>
	  private bool OnAttack()
    {
        DisableAll();
        cs_grave_battle_0x342();
        return true;
    }

	  private void _surrender()
	  {
	  	// Asks for confirmation first; the request goes out only from surrenderOK.
	  	BaseUI.GetMessageBox().setMessage("",load_str(475),rmg, surrenderOK,true);
	  }
	  private void  surrenderOK(bool bOK, object[] arg){
	  	if (bOK)
        {
        	cs_grave_surrender_0x34D();
        }
	  }
	  private void cs_grave_surrender_0x34D()
      {
        game.net.data.CtoS.CSGraveSurrender_0x34D  req = new game.net.data.CtoS.CSGraveSurrender_0x34D ();
        // 845 is the decimal form of the 0x34D message id, and the reply goes to
        // sc_grave_surrender_0x34D.
        RootUI.m_client.Send<game.net.data.CtoS.CSGraveSurrender_0x34D >((ushort)845, req, sc_grave_surrender_0x34D);
      }
      private void sc_grave_surrender_0x34D(System.IO.MemoryStream stream, object arg)
      {
      	// With no reply the screen stays as it is.
      	if(stream==null){ return; }
          game.net.data.StoC.SCGraveSurrender_0x34D  res = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCGraveSurrender_0x34D >(stream);
          if (res.operate  == game.net.data.StoC.SCGraveSurrender_0x34D.Operate.OK)
          {
		  		((Database._character_graveinfo)Global.character_.grave).reseted = 1;
		  		// After a successful surrender, leaving the map works like the return button.
		  		_return();
          }
      }
	  
	private void cs_grave_battle_0x342()
    {
        // Shows the loading overlay and blocks input until the reply arrives; 834 below is the
        // decimal form of 0x342.
        BaseAsset.lds.Visible_sub();
        DisableAll();
        game.net.data.CtoS.CSGraveBattle_0x342 req = new CSGraveBattle_0x342();
        req.idtroop = (uint)((Database._campaign_troop)m_troop).idtroop;
        RootUI.m_client.Send<CSGraveBattle_0x342>((ushort)834, req, sc_grave_battle_0x342);
    }

    private void sc_grave_battle_0x342(System.IO.MemoryStream stream, object arg)
    {
        // With no reply, the overlay is removed and input is restored so the player can try again.
        if (stream == null)
        {
            BaseAsset.lds.Hide();
            EnableAll();
            return;
        }
        game.net.data.StoC.SCGraveBattle_0x342 res = Serializer.Deserialize<game.net.data.StoC.SCGraveBattle_0x342>(stream);
        
        BattleUI battle = BaseUI.GetBattleUI();
        battle.setPrevUI(rmg);

        battle.setReport(res.report,false, true, (BaseUI)this, false);
        battle.ViewType = enumBattleViewType.viewDefault;

        
        // These results are only stored here. BattleEnd applies them after the battle playback
        // ends, so the map does not change while the fight is shown.
        if (res.iswin)
        {
            m_ts = res.bonuses;
        }
        else
        {
            tempsoldier = res.soldiers;
        }
        tempendgrave = res.endgrave;
        tempsoldiernum = res.soldier;
        tempshowboss = res.showboss;
        
        BaseUI.GetRootUI().battle_enter(false);
        BaseAsset.lds.SetBattling(true);
        // Closes the formation sub-screen now that the battle view is taking over.
        MainUI.SetSubUI(null);
    }

	
	/// <summary>
	/// Called when the battle playback ends. It applies the stored response to the campaign state,
	/// then routes the player to the result screen or a failure message.
	/// </summary>
	public void BattleEnd(game.net.data.StoC.SCBattleEnd_0x408 pkt)
	{
		idnewgrave = 0;
        // The soldier value from the battle reply is subtracted from the campaign's remaining
        // soldiers on a win and on a loss.
        Global.character_.grave_campaign.soldier = Global.character_.grave_campaign.soldier - tempsoldiernum;
        bool iswin = pkt.iswin;
		if (iswin)
		{
			m_troop.killed = true;
			List<_Treasure> tm_ts = new List<_Treasure>();
			_Treasure temptr = new _Treasure();
			if(m_ts.bonuses!=null){
				foreach (game.net.data.StoC.Treasure t in m_ts.bonuses)
				{
					
					// Type 3 rewards are split into separate entries of count 1, so a type 3
					// reward with param1 3 shows as three items; other types stay one entry with
					// param1 as the count.
					if (t.idtreasure_type == 3)
					{
						for (int i = 0; i < t.param1; i++)
						{
							temptr = new _Treasure();
							temptr.make((byte)t.idtreasure_type, t.param0, 1);
							tm_ts.Add(temptr);
						}
					}
					else
					{
						temptr = new _Treasure();
						temptr.make((byte)t.idtreasure_type, t.param0, t.param1);
						tm_ts.Add(temptr);
					}
				}
			}
			// Moves the next attackable troop up by one, since the map and GraveTroopScript
			// compare idtroop with finish+1.
			++Global.character_.grave_campaign.finish;

			BattleResultUI result = BaseUI.GetBattleResultUI();
			
			
			
			if (tempshowboss)
			{
				Global.character_.grave_campaign.showboss = true;
				// The boss mesh was unparented while hidden, so Destroy() skips it when the map
				// root goes. Reparenting it here puts it back under the map root, so it is
				// destroyed along with the map, and reactivating it makes it visible again.
				Global.character_.grave_campaign.troops[5].mesh.transform.parent = mesh.transform;
				Global.character_.grave_campaign.troops[5].mesh.SetActiveRecursively(true);
				// With finish 5, troops 0 to 4 are beaten, so the day's run is marked complete.
				if (Global.character_.grave_campaign.finish == 5)
				{
					isOver=true;
						((_character_graveinfo)Global.character_.grave).finishtoday=1;
				}
			}
			else
            {
                if (Global.character_.grave_campaign.finish == 5)
                {
                    isOver = true;
                    ((_character_graveinfo)Global.character_.grave).finishtoday =1;

                }
            }
			// With finish 6, every troop, boss included, is beaten: the grave is marked finished
			// and its shop is opened.
			if(Global.character_.grave_campaign.finish == 6)
						{
							if(Global.character_.graves.ContainsKey(Global.character_.grave_campaign.idgrave)){
								Global.character_.graves[Global.character_.grave_campaign.idgrave].isfinish=true; 
							}
                           Database._grave curgrave=Global.getTemplate("grave", (uint)Global.character_.grave_campaign.idgrave) as Database._grave;
							if(curgrave!=null){
								((_character)Global.character_).shop_open=(ushort)curgrave.shop;
								Database._grave tempg= Global.getTemplate("grave", (uint)curgrave.nextid) as Database._grave;
								 // The next grave is added only if its template exists and the
								 // player does not already have it; idnewgrave then triggers the
								 // discovery box in BonusClose.
								 if(tempg!=null && !Global.character_.graves.ContainsKey(curgrave.nextid)){
								 		Database._character_grave ncg=new Database._character_grave();
								 		ncg.idgrave=curgrave.nextid;
								 		ncg.isopen=true;
								 		ncg.isfinish=false;
											Global.character_.graves.Add(curgrave.nextid,ncg);
											((_character_graveinfo)Global.character_.grave).newgrave=ncg.idgrave;
											idnewgrave=ncg.idgrave;
											
								 	}
							 }
							//已经全部通关了
								isOver=true;
							((_character_graveinfo)Global.character_.grave).finishtoday=1;
						}
			
			
			
			
			BattleUI battleui = BaseUI.GetBattleUI();
			
			// BonusClose is also the close callback of the result screen, so both routes end in
			// the same place.
			result.Set(rmg, string.Empty,string.Empty, 0, 0, tm_ts,  new __BaseUI.delegate_OnClose(BonusClose));
			// If there are rewards, closing the battle opens the result screen; otherwise the
			// battle goes straight to BonusClose.
			if (tm_ts.Count > 0)
			{
				
				battleui.setClose(BonusOpen);
			}
			else
			{
				
				battleui.setClose(BonusClose);
			}
		}
		else
		{
            // For each returned location, the first army at that location gets its soldier count
            // updated.
            for (int i = 0; i < tempsoldier.Count; i++)
            {
                foreach( _character_grave_army gr in m_troop.armys_){
                	if(tempsoldier[i].location == gr.location){
                		gr.soldier = tempsoldier[i].soldier;
						break;
                	}
                }
                
               
            }	
            FailedOpen();
		}
	}
	
	protected override void PostInit()
	{
		EnableAll();
		// Soldiers already below zero mean the force is exhausted; the player is shown a box and
		// sent back through OkOver.
		if (Global.character_.grave_campaign.soldier < 0)
		{
			
			 BaseUI.GetMessageBox().setMessage(true, ui_zi_haojin,
	                    new Rect(62, 39, 227, 69), null, new Rect(0, 0, 0, 0), null,
	                    rmg, OkOver);
		}
		
	}
	private void OkOver()
	{
		_return();
		EnableAll();
	}
	private void Over()
	{
		_return();
		EnableAll();
	}
	private void FailedOpen()
	{
		BaseUI.GetMessageBox().setMessage("",load_str(428),rmg);
	}
	private void BonusOpen()
	{
		BaseAsset.lds.GetCurUI().ToDisable();
		BattleResultUI ui = BaseUI.GetBattleResultUI();
		ui.MyLoading();
	}
	/// <summary>
	/// Runs after the battle or its reward screen closes. A boss reveal stays on the map, a
	/// finished run may show a new-grave box and then leaves, and otherwise input is restored.
	/// </summary>
	private void BonusClose()
	{
		
		// Endboss only re-enables input, so after the boss appears the player stays on the map to
		// fight it.
		if (tempshowboss)
		{
		
			DisableAll();
			 BaseUI.GetMessageBox().setMessage(true, ui_zi_jingxing,
	                    new Rect(64, 19, 235, 32), ui_icon_shouhushen, new Rect(94, 45, 152, 122), null,
	                    rmg, Endboss);
		}
		else
		{
			if (isOver)
			{
				// The discovery box appears only when the new grave has a template and a title
				// texture. Its Over callback then returns from the map.
				if(idnewgrave>0){
					Database._grave g=  Global.getTemplate("grave", (uint)idnewgrave) as Database._grave;
					if(g!=null && GraveChooseUI.texDicName.ContainsKey(g.title)){
							 	 BaseUI.GetMessageBox().setMessage(true, ui_zi_faxain,
					                    new Rect(104, 19, 142, 32), ui_icon_cangbaotu, new Rect(100, 34, 152, 122), GraveChooseUI.texDicName[g.title],
					                    rmg, Over);
						}
					
					isOver=false;
				}else{
					isOver=false;
					Over();
				}
				
			}
            else
            {

                EnableAll();
                // This handles a fifth win reached without the boss flag set in this pass.
                if (Global.character_.grave_campaign.finish == 5)
                {
                    _return();
                }
            }
		}
		
	}
	
	private void Endboss()
	{
		EnableAll();
	}
	 /// <summary>
	 /// Format arguments are stamina, the fixed 20, purchases made so far, and the gold cost of the
	 /// next purchase; after 2 purchases it looks up the template for purchase 3.
	 /// </summary>
	 private string stamina_bar(string key)
    {
        _buy_template t = Global.get_buy_template(_buy_template.TYPE.stamina, (int)Global.character_.stamina_buy_count + 1);
        return string.Format(key, Global.character_.stamina, 20, Global.character_.stamina_buy_count, t.gold);
    }
    /// <summary>
    /// "stamina" shows the formatted stamina text, "fangqi" shows nothing, any other non-empty
    /// string is shown as it is, and an empty string hides the tooltip.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        TooltipUI tooltip = GetTooltipUI();
        if (tip == "stamina")
        {
            tooltip.ShowTooltipCommon2(stamina_bar(load_str(5)), string.Empty, 200);
        }
         else if (tip ==  "fangqi"  )
        {
             
        }
        else if (tip != string.Empty)
        {
            tooltip.ShowTooltipCommon2(tip, string.Empty, 300);
        }
        else
        {
            tooltip.HideTooltip(string.Empty);
        }
    }
}



/// <summary>
/// Component on each troop model: it bobs an attack icon over the next unbeaten troop and forwards
/// clicks on it to GraveLevelUI.wantCombat.
/// </summary>
public class GraveTroopScript : MeshScript
{

    private GraveLevelUI ParentUI;
    private Database.GraveTroop Troop;


    private float m_fTime;
    private float yheight;
    // Use this for initialization
    public override void Start()
    {
        // A random start phase keeps the troops' icons from bobbing in step.
        m_fTime = UnityEngine.Random.value;
    }


    public override void Hide()
    {

    }
    // Update is called once per frame
    void Update()
    {
        m_fTime += Time.deltaTime;

        float time = 0.5f;
        // Triangle wave with a 1-second period: m_fTime 0.25 gives ftime 0.25 and height
        // (0.5-0.25)/0.5*10 = 5. Height is 10 at the start of each second and 0 at its midpoint.
        float ftime = m_fTime - ((int)(m_fTime / time / 2)) * time * 2;
        if (ftime > time)
        {
            yheight = (ftime - time) / time * 10;
        }
        else
        {
            yheight = (time - ftime) / time * 10;
        }
    }
    bool detectMouseClick = true;
    protected override void Web_OnGUI()
	{
		// Nothing is drawn until setTroop has run and the model exists.
		if (Camera.main == null || Troop == null || Troop.mesh == null)
		{
			return;
		}
        my_enabled = IsEnable();
        GUI.depth = UIDepth_Scene;
		Vector3 position = Troop.mesh.transform.position;
		// Anchors to the top of the troop's collider, not its origin.
		position.y = Troop.mesh.collider.bounds.center.y + Troop.mesh.collider.bounds.extents.y;
		position = Camera.main.WorldToScreenPoint(position);
		// Screen points count y from the bottom, but GUI rectangles count it from the top.
		position.y = Screen.height - position.y;
		position.x -= 5;
		position.y -= 80;
		// Killed troops are told to play the dead clip on every GUI pass.
		if (Troop.killed)
		{
			Troop.mesh.animation.Play("dead");
		}

		

		// Only the next troop in order gets the clickable marker.
		if(((_campaign_troop)Troop).idtroop == Global.character_.grave_campaign.finish+1)
		{
			BeginGroup(new Rect(position.x, position.y, 79, 100));
			Rect rc = new Rect(0, 20,  79, 72);
			checkHover( rc, "TrialTroopScript" );
			if (!m_bHover)
			{
				// The marker is slightly dimmed until the pointer hovers over it.
				GUI.backgroundColor = new Color(0.9f, 0.9f, 0.9f, 1.0f);
			}
			// yheight makes the icon bob between 15 and 25 pixels down inside the group.
			Box(new Rect( 5, (yheight)+15, 48, 52), GraveLevelUI.texAttack);
			GUI.backgroundColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);
			if (GUI.Button(rc, string.Empty, normalStyle))
			{
				ParentUI.wantCombat(Troop);
			}
			EndGroup();
		}
		my_enabled = true;
	}
    protected override void MyMouseEnter()
    {
        base.MyMouseEnter();
        if (!ShowTooltip && ParentUI.IsEnable())
        {
            ShowTooltip = true;
        }
    }
    protected override void MyMouseExit()
    {
        // While the pointer still counts as hovering, exit handling is skipped and the tooltip
        // stays.
        if (m_bHover)
        {
            return;
        }
        base.MyMouseExit();
        if (ShowTooltip)
        {
            ShowTooltip = false;
        }
        TooltipUI.setTooltip(this, string.Empty);
    }
    protected override void MyMouseOver()
    {
        TooltipUI.setTooltip(this, "TrialTroop");
    }
	public override void drawTooltips(string tip)
	{
		TooltipUI tooltip = GetTooltipUI();
		if (tip == "TrialTroop")
		{
			string desc = ((_campaign_troop)Troop).name + "  " + load_str(20088, ((_campaign_troop)Troop).level);
            tooltip.ShowTooltipCommon2(desc, tip, 200);
		}
	}
	/// <summary>
	/// Clicking the model itself also attacks, unless clicks are off, the component or UI is
	/// disabled, or the troop is beaten; wantCombat still enforces the order.
	/// </summary>
	protected override void MyMouseUp()
	{
        if (!detectMouseClick) return;
        if (!base.enabled) return;
        if (!base.IsEnable()) return;
		if (Troop.killed)
		{
			return;
		}
		ParentUI.wantCombat(Troop);
	}
	/// <summary>
	/// Must be called right after the component is added, since the GUI and click handlers read
	/// these fields.
	/// </summary>
	public void setTroop(GraveLevelUI ui, Database.GraveTroop troop)
	{
		ParentUI = ui;
		Troop = troop;
	}
    /// <summary>
    /// Switches the model-click path in MyMouseUp off; EnableMouseDown turns it back on.
    /// </summary>
    private void DisableMouseDown()
    {
        detectMouseClick = false;
    }
    // Enable mouse down function
    private void EnableMouseDown()
    {
        detectMouseClick = true;
    }
}
