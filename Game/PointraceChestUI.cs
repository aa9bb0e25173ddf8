/*
 * Shows a window of daily point-race reward chests and lets the player claim or recover them.
 * MyLoading disables the other UI, registers this window as the sub-UI, keeps the close callback
 * and queues the ui_arena bundle. Show then reads textures and buttons from that bundle and keeps
 * a reference to the character's point-race data. Claims go through
 * PointraceUI.cs_pointrace_bonusget_0x466 on the same GameObject, with BonusGetClose as the
 * completion callback. The window closes itself once the bonus list is empty.
 */
using UnityEngine;
using game.net.data.StoC;
using game.net.data.CtoS;
using Database;

public class PointraceChestUI : BaseUI
{
	public PointraceChestUI()
	{
	}
	
	public override void Start()
	{
		base.Start();
	}
	
	/// <summary>
	/// The caller's callback is stored in OnClose and invoked from BonusGetClose when no bonuses
	/// remain.
	/// </summary>
	public void MyLoading(__BaseUI.delegate_OnClose onClose)
	{
		DisableAll();
		MainUI.SetSubUI(this);
		
		OnClose = onClose;
		AddAsset("ui_arena");
		CollectingStart(false);
		StartLoading();
	}
	
	protected override void Show()
	{
		BaseAsset.lds.Hide();
		Visible();
		EnableAll();
		
		AssetBundle ab = BaseAsset.was.GetAsset("ui_arena");
		
		texTitle = ab.Load("ui_zh") as Texture2D;
		
		for (int i = 0; i < 8; ++i)
		{
			string name = "button_baoxiang" + (i + 1);
			texChest[i] = ab.Load(name) as Texture2D;
		}
		
		btnGet.make(ab, "button_lingqu", false);
		btnFindback.make(ab, "button_zhaohui", false);
		texChestView = ab.Load("ui_bar_normal") as Texture2D;
		
		// This keeps a reference to the list, so bonuses removed elsewhere show up on the next
		// OnGUI frame and in BonusGetClose.
		m_pointrace = Global.character_.pointrace;
	}
	
	protected override void Phone_OnGUI()
	{
		if (!BeginGUI(808, 409, UIDepth_Sub, _bgStyle, texTitle))
			return;
		
		Label(_rect(21, 60, 763, 324), string.Empty, _boxnew4Style);
		
		// At most four chests are drawn, one per 180-pixel column. The loop stops at the first
		// bonus older than historyDay, so any entries after it are skipped.
		for (int i = 0; i < m_pointrace.bonuses.Count; ++i)
		{
			if (i > 3)
				break;
			
			// Before ThisDay + 72000, "now" is moved back 86400 to the previous ThisDay.
			// historyDay is 518400 (6 × 86400) earlier than that.
			uint now = TimeUtil.ThisDay;
			if (TimeUtil.Now <= TimeUtil.ThisDay + 72000)
				now = TimeUtil.ThisDay - 86400;
			
			uint historyDay = now - 518400;
			
			Database._character_pointrace_bonus bonus = m_pointrace.bonuses[i];
			if (bonus.time < historyDay)
				break;
			
			_pointrace_bonus data = Database.Pointrace.getPointraceBonus(bonus.rank);
			
			GUI.BeginGroup(_rect(47 + i * 180, 86, 180, 280));
			Label(_rect(0, 0, 171, 211), string.Empty, _box3Style);
			Box(_rect(29, 32, 112, 118), new GUIContent(string.Empty, "PointraceBonus" + data.id), texChestView);
			
			int contioueDay = 0;
			string day = "今天";
			
			if (bonus.time < now)
			{
				// Example: a bonus 86400 earlier than now gives 86400 / 86400 + 1 = 2. A bonus at
				// or after now keeps contioueDay 0 and the default label, so only that chest gets
				// the plain claim button.
				uint tempDay = now - bonus.time;
				contioueDay = (int)(tempDay / 86400) + 1;
				day = Global.getStringFromInt(contioueDay) + load_str(20011);
			}
			
			Label(_rect(52, 122, 60, 20), day, _textCenter, _clrWhite, 20);
			
			if (contioueDay == 0 && btnGet.Button(true, _rect(32, 230, 108, 50)))
			{
				Disable();
				// The false argument and the chest index claim that bonus directly, with no coin
				// confirmation.
				GetComponent<PointraceUI>().cs_pointrace_bonusget_0x466(false, i, BonusGetClose);
			}
			
			if (contioueDay > 0)
			{
				int neededCoins = 10;
				
				Label(_rect(80, 166, 78, 20), "10", _textLeft, _clrYellowDark, 20);
				GUI.Label(_rect(60, 170, 18, 16), string.Empty, _goldIcon);
				
				if (btnFindback.Button(true, _rect(25, 230, 122, 48)))
				{
					Disable();
					// The consume dialog's callback receives no chest index, so the column is
					// saved here for BonusGet.
					curChest = i;
					GetConsumeUI().setConsume(neededCoins, (byte)ConsumeItemType.pointraceFindBack, BonusGet);
				}
			}
			GUI.EndGroup();
		}
		
		EndGUI();
	}
	
	private void BonusGet(bool bOK, params object[] objs)
	{
		if (bOK)
		{
			// true marks a paid recovery of the chest saved in curChest. A declined dialog only
			// re-enables the window.
			GetComponent<PointraceUI>().cs_pointrace_bonusget_0x466(true, curChest, BonusGetClose);
		}
		else
		{
			Enable();
		}
	}
	
	private void BonusGetClose()
	{
		Enable();
		
		// The window stays open while any bonus remains. It hides and calls OnClose only after the
		// last one is gone.
		if (m_pointrace.bonuses.Count == 0)
		{
			Hide();
			if (OnClose != null)
				OnClose();
		}
	}
	
	public override void drawTooltips(string tip)
	{
		TooltipUI tooltipUI = GetTooltipUI();
		
		if (tip.Contains("PointraceBonus"))
		{ 
			// The tooltip text is "PointraceBonus" followed by data.id. The id must parse as a
			// byte, or byte.Parse throws.
			byte index = byte.Parse(tip.Replace("PointraceBonus", string.Empty));
			tooltipUI.ShowTooltipArenaBonus(string.Empty, index);
		}
		else
		{
			tooltipUI.HideTooltip(string.Empty);
		}
	}
	
	Texture2D texTitle;
	Texture2D texChestView;
	Texture2D[] texChest = new Texture2D[8];
	
	int curChest;
	
	_ButtonStyle btnGet = new _ButtonStyle();
	_ButtonStyle btnFindback = new _ButtonStyle();
	
	Database.Pointrace m_pointrace;
}

