/*
 * Lists up to four arena reward chests from the character's arena bonuses. Today's chest gets a
 * free claim button and older ones a 10 gold find-back button. Claims go through
 * cs_arena_bonusget_0x462 on the ArenaUI component. BonusGetClose then enables the panel again and
 * closes it once no bonuses remain. MyLoading registers the panel and loads the bundle, and Show
 * sets m_arena, which Phone_OnGUI reads.
 */
using System;
using UnityEngine;
using game.net.data.StoC;
using game.net.data.CtoS;

public class ArenaChestUI : BaseUI
{
	Database.Arena m_arena;
	
	Texture2D texTitle;
	
	_ButtonStyle btnGet = new _ButtonStyle();
	_ButtonStyle btnFindback = new _ButtonStyle();
	
	Texture2D[] texChest = new Texture2D[8];
	Texture2D texChestView;
	
	public override void Start()
	{
		base.Start();
	}
	
	void Update()
	{
	}
	
	protected override void Phone_OnGUI()
	{
		if (!BeginGUI(808, 409, UIDepth_Sub, _bgStyle, texTitle))
			return;
		
		//井字框底背景

		Label(_rect(21, 60, 763, 324), string.Empty, _boxnew4Style);

		//刀光斧影宝箱
		for(int i=0;i<m_arena.bonuses.Count;i++)
		{
			// At most four chests are shown.
			if(i>3)
				break;
			
			uint thisDay = TimeUtil.ThisDay;
			// Before 20:00 of the current day the reward day is still the previous one, so days
			// change at 20:00.
			if(	TimeUtil.Now<=TimeUtil.ThisDay+20*60*60)
            {
                thisDay = TimeUtil.ThisDay-24*60*60;
            }
			
			// Chests older than six days before the reward day are not shown; the loop stops at
			// the first such chest.
			uint lastDay = thisDay - 6*24*60*60;
			
			Database._character_arena_bonus m_dbbonus = m_arena.bonuses[i];
			if(m_dbbonus.time< lastDay)
            {
                break;
            }
            Database._arena_bonus dbbonus = Database.Arena.getArenaBonus(m_dbbonus.rank);
						
			GUI.BeginGroup(_rect(47 + i*180, 86, 180, 280));
			Label(_rect(0, 0, 171, 211), string.Empty, _box3Style);
					
            Box(_rect(29, 32, 112, 118), new GUIContent(string.Empty, "arena_bonus" + dbbonus.id), texChestView);
        
			int day = 0;
			string str = "今天";
			if(m_dbbonus.time <thisDay){
				uint timeout = thisDay - m_dbbonus.time;
				// Whole days elapsed plus one; e.g. a chest 30 hours before the reward day shows
				// as 2 days ago.
				day = (int)(timeout/(24*60*60))+1;
				
				str = Global.getStringFromInt(day) + load_str(20011);//天前
			}
			
			Label(_rect(52, 122, 60, 20), str, _textCenter, _clrWhite, 20);
			
			//未领取
			if(day==0 && btnGet.Button(true, _rect(32, 230, 108, 50), string.Empty)){
				// Today's chest is claimed for free; the panel stays disabled until BonusGetClose.
				Disable();
				
				GetComponent<ArenaUI>().cs_arena_bonusget_0x462(false, i, BonusGetClose);
			}
			//物品找回
			if(day>0)
            {
                Label(_rect(80, 166, 78, 20), "10", _textLeft, _clrYellowDark, 20);
                GUI.Label(_rect(60, 170, 18, 16), string.Empty, _goldIcon);
                if (btnFindback.Button(true, _rect(25, 230, 122, 48), string.Empty))
                {
                    int gold = 10;
                    Disable();
                    // Remembered for BonusGet, which sends the find-back once the gold is
                    // confirmed.
                    curChest = i;
                    GetConsumeUI().setConsume(gold, (byte)ConsumeItemType.arena_findback, BonusGet);
                }
            }
			GUI.EndGroup();
		}
		
		EndGUI();
	}
	
	int curChest;
	void BonusGet(bool bOK, object[] objs)
	{
		if (bOK==true)
		{
			GetComponent<ArenaUI>().cs_arena_bonusget_0x462(true, curChest, BonusGetClose);
		}
		else
		{
			Enable();
		}
	}
	
	void BonusGetClose()
	{
		// The panel closes once the last bonus is gone.
		Enable();
		
		if (m_arena.bonuses.Count == 0)
		{
			Hide();
			if (OnClose != null)
				OnClose();
		}
	}
	
	public override void drawTooltips(string tip)
	{
		TooltipUI tooltip = GetTooltipUI();
		if (tip.Contains("arena_bonus"))
		{
			// Tooltip text arena_bonus<id> carries the bonus template id.
			byte id=byte.Parse(tip.Replace("arena_bonus", string.Empty));
			tooltip.ShowTooltipArenaBonus(string.Empty, (byte)id);
		}
		else
			tooltip.HideTooltip(string.Empty);
	}
	
	public void MyLoading(delegate_OnClose onClose)
	{
		lds.Visible_sub();
		// The rest of the UI stays disabled until Show enables it.
		DisableAll();
		MainUI.SetSubUI(this);
        AddAsset("ui_arena");
		OnClose = onClose;
		CollectingStart(false);
		StartLoading();
	}
	
	protected override void Show()
	{
		lds.Hide();

		Visible();
		EnableAll();
		
		AssetBundle ab = BaseAsset.was.GetAsset("ui_arena");
        texTitle = ab.Load("ui_zh") as Texture2D;
        for (int i = 0; i < 8; i++)
            texChest[i] = ab.Load("button_baoxiang" + (i + 1)) as Texture2D;
        btnGet.make(ab, "button_lingqu", false);
        btnFindback.make(ab, "button_zhaohui", false);
        texChestView = ab.Load("ui_bar_normal") as Texture2D;

		m_arena = Global.character_.arena;
	}
}
