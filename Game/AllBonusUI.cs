/*
 * Popup that collects two daily bonuses, the arena bonus and the salary, either one at a time or
 * through one combined request. Show loads the bundle textures and starts a short fade-in.
 * Phone_OnGUI draws the slots, routes clicks to ArenaUI or ReputationUI, and closes itself once
 * both bonuses are claimed. sc_get_all_bonus_0x348 applies the combined reply to the character and
 * shows the gains in BattleResultUI.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using JSProtoBuf;

using game.net.data.CtoS;
using game.net.data.StoC;
using game.net;
using System.IO;

public class AllBonusUI :BaseUI {

    System.DateTime m_LoadOverTime = new System.DateTime();
	
	GUIStyle titleStyle = new GUIStyle();
	GUIStyle ui_yiling = new GUIStyle();
	_ButtonStyle button_quanshi = new _ButtonStyle();
	GUIStyle zi_dianji = new GUIStyle();
	
	GUIStyle ui_icon1 = new GUIStyle();
	GUIStyle ui_icon2 = new GUIStyle();
  	
	public AllBonusUI()
    {


    }
    public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();
        AddAsset("ui_allbonus");
        CollectingStart(false);
        StartLoading();
    }
	protected override void Show()
    {
        BroadcastMessage("DisableMouseDown", SendMessageOptions.DontRequireReceiver);
		
        base.Show();
        rmg.ToEnable();
        GUI.enabled = true;
		BaseAsset.lds.Hide();
		// The fade-in ends 0.2 seconds after the popup is shown.
		m_LoadOverTime = System.DateTime.Now.AddSeconds(2.0 / 10);
		
		 AssetBundle curAsset = was.GetAsset("ui_allbonus");
        titleStyle.normal.background = curAsset.Load("ui_biaoti") as Texture2D;
        ui_yiling.normal.background = curAsset.Load("ui_yiling") as Texture2D;
        
        button_quanshi.make(curAsset, "button_quanshi");
        
        zi_dianji.normal.background = curAsset.Load("zi_dianji") as Texture2D;
        ui_icon1.normal.background = curAsset.Load("ui_icon1") as Texture2D;
        ui_icon2.normal.background = curAsset.Load("ui_icon2") as Texture2D;
		Visible();
    }
	
  		
	protected override void Phone_OnGUI()
	{
        Debug.Log("_screenScale" + _screenScale);
        base.BeginGUI(436, 250, UIDepth_Sub);
		
        if(m_LoadOverTime > System.DateTime.Now)
		{
			 TimeSpan t=m_LoadOverTime - System.DateTime.Now;	
			double sec = t.TotalSeconds;
			// Background alpha while fading: with 0.2 s left it is (0.5-0.2)/0.5 = 0.6, rising to
			// 1 as the time runs out.
			float percent = (float)((0.5-sec)/0.5);
			Color backup=GUI.backgroundColor;
			GUI.backgroundColor=new Color(1,1,1, percent);
        	GUI.Label(_rect(0,0,w, h), string.Empty, _bgStyle);
			GUI.backgroundColor=backup;
		}
		else 
		{
			GUI.Label(_rect(0, 0, w, h), string.Empty, _bgStyle);
			GUI.Label(_rect(19,19,100,36), string.Empty, titleStyle);
			
			Label(_CalcRect(27,80,92,92, 236+82,68),string.Empty,_boxnew6Style);
			
			// Stays true only if every shown slot is already claimed; it gates the collect-all
			// button.
			bool allgot = true;
			
			//some custom arrange of bonuses
			int[] bonuses = {0,1,-1,-1};
			
			//First time to day,first get arena bonus
			if(Global.character_.checkArenaToday() == -1 && Global.character_.arena.got == 0)
			{
				// In this case only the salary slot is shown, moved to the first position.
				bonuses = new int[]{1,-1,-1,-1};
			}
				
			// Slot values: 0 is the arena bonus, 1 the salary and -1 an empty frame. A
			// checkArenaToday result of -1 counts the arena bonus as claimed.
			for(int i = 0; i < bonuses.Length; i++)
			{
				int var = bonuses[i];
				Label(_rect(43+i*91, 90, 64, 64),string.Empty,_icondiStyle2);
                bool got = false;
					switch(var)
					{
					case 0:
						if(Global.character_.checkArenaToday() == -1)
							got = true;
						else
							allgot = false;

						GUI.Label(_rect(43+i*91+7, 97, 50, 50),new GUIContent(string.Empty,load_str(463)),ui_icon1);		
						break;
					case 1:
						if(ReputationUI.gotSalary())
							got = true;
						else
							allgot = false;
						GUI.Label(_rect(43+i*91+7, 97, 50, 50),new GUIContent(string.Empty,load_str(464)),ui_icon2);		
						break;
					}
				if(got)
                 {
					Label(_rect(48 + i*91-20,80,96,64),string.Empty,ui_yiling);
				}else{
					if(GUI.Button(_rect(36+i*91+13,97,52,52),string.Empty,_btnIconLight))
					{
						switch(var)
						{
						case 0:
							//not start battle
							getArenaBonus();
							break;
						case 1:
							getSalary();
							break;
						}
					}
				}
			}

            // Collect-all chooses the request by what is still open: only the arena bonus, only
            // the salary, or both through the combined message.
            if (button_quanshi.Button(IsEnable() && !allgot, _rect(103, 175, 230, 48), string.Empty))
            {
				if(ReputationUI.gotSalary() && Global.character_.checkArenaToday() != -1)
				{
					//not start battle
					getArenaBonus();
				}
				if(!ReputationUI.gotSalary() && Global.character_.checkArenaToday() == -1)
				{
					getSalary();
				}
				if(!ReputationUI.gotSalary() && Global.character_.checkArenaToday() != -1)
				{
					cs_get_all_bonus_0x348();
				}
            }
		}

        // Once both are claimed the popup closes itself, without the close button.
        if (ReputationUI.gotSalary() && Global.character_.checkArenaToday() == -1)
        {
            MainUI.SetSubUI(null);
            Hide();
        }
		         
        if(base.EndGUI())//UI关闭
        {
            MainUI.SetSubUI(null);
            Hide();
		}
	}
    
	void getArenaBonus()
	{
            ArenaUI arenaui = BaseUI.GetRootUI().GetComponent<ArenaUI>();
            if (arenaui != null)
            {
				int rank = Global.character_.checkArenaToday();
                // Passes today's rank from checkArenaToday; closeArenaBonus re-enables input when
                // that flow ends.
                arenaui.cs_arena_bonusget_0x462(false , rank, new delegate_OnClose(closeArenaBonus));
            } 
	}

    void closeArenaBonus()
    {
        EnableAll();
    }
    
    void getSalary()
    {
        ReputationUI reputationui = BaseUI.GetRootUI().GetComponent<ReputationUI>();
        if (reputationui != null)
        {
            reputationui.cs_reputation_salary();
        }
    }
    
	public void cs_get_all_bonus_0x348()
	{
		CSGetAllBonus_0x348 req = new CSGetAllBonus_0x348();
		
		// 840 equals the 0x348 in the type names.
		RootUI.m_client.Send<CSGetAllBonus_0x348>(840, req, new game.net.tcp_client.delegate_handler(sc_get_all_bonus_0x348));
	}
	/// <summary>
	/// A null stream or a reply other than OK changes nothing.
	/// </summary>
	void sc_get_all_bonus_0x348(System.IO.MemoryStream stream, object arg)
	{
		if (stream == null)
			return;
		SCGetAllBonus_0x348 rep = Serializer.Deserialize<SCGetAllBonus_0x348>( stream );
		if(rep.operate == SCGetAllBonus_0x348.Operate.OK)
		{
            int mon = (int)rep.money;
            int rep2 = (int)rep.reputation;
			
			if(rep.arenatime != 0)
			{
				// Removes the first arena bonus whose time matches; the break also ends the
				// enumeration right after the list is modified.
				foreach(Database._character_arena_bonus bno in Global.character_.arena.bonuses)
				{
					if(bno.time == rep.arenatime)
					{
						Global.character_.arena.bonuses.Remove(bno);
						break;
					}
				}
				Global.character_.arena.got = 1;
			}
			
			if(rep.salarytime != 0)
			{
				// A non-zero salarytime is stored as patrol_last_time.
				Global.character_.patrol_last_time = (int)rep.salarytime;
			}

			
			List<_Treasure> ress = new List<_Treasure>();
			_Treasure res = null;
			
			// Only positive amounts become result entries, so the result window lists just what
			// was gained.
			if(rep.money > 0)
			{
				res = new _Treasure();
				res.make((byte)TreasureType.TREASURE_MONEY_TYPE,0,(int)rep.money);
				ress.Add(res);
			}
			
			if(rep.reputation > 0)
			{
				res = new _Treasure();
				res.make((byte)TreasureType.TREASURE_REPUTATION_TYPE,0,(int)rep.reputation);
				ress.Add(res);
			}
			if(rep.fruit1 > 0)
			{
				res = new _Treasure();
				res.make((byte)TreasureType.TREASURE_SKYFRUIT_TYPE,0,(int)rep.fruit1);
				
				ress.Add(res);
			}
			if(rep.fruit2 > 0)
			{
				res = new _Treasure();
				res.make((byte)TreasureType.TREASURE_EARTHFRUIT_TYPE,0,(int)rep.fruit2);
				
				ress.Add(res);
			}
			if(rep.fruit3 > 0)
			{
				res = new _Treasure();
				res.make((byte)TreasureType.TREASURE_HUMANFRUIT_TYPE,0,(int)rep.fruit3);
				
				ress.Add(res);
			}
			if(rep.fruit4 > 0)
			{
				res = new _Treasure();
				res.make((byte)TreasureType.TREASURE_DEVILFRUIT_TYPE,0,(int)rep.fruit4);
				
				ress.Add(res);
			}
            BattleResultUI rslUI = GetBattleResultUI();
            // Closing the result window re-enables the UI through closeArenaBonus.
            rslUI.Set(null, string.Empty, string.Empty,  0, 0, ress, new delegate_OnClose(closeArenaBonus));
            rslUI.MyLoading();
		}
	}
    public override void drawTooltips(string tip)
    {
        TooltipUI tp = GetTooltipUI();
        {
            if (tip.Contains(string.Empty))
            {
                tp.ShowTooltipCommon2(tip, string.Empty, 200);
            }
        }
    }
}
