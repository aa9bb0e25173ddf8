/*
 * Confirmation popup for an arena challenge against one chosen opponent. It shows the opponent's
 * icon, level, rank and name. On confirm it either starts the challenge through the ArenaUI
 * component on the same object, offers to buy an extra attempt, or shows why the challenge can't
 * start. MyLoading must run first to set the opponent and the close callback; Show runs after the
 * bundle loads.
 */
using UnityEngine;
using game.net.data.StoC;
using game.net.data.CtoS;

public class ArenaChallengeUI : BaseUI
{
	Database.Arena m_arena;
	Database.ArenaChallenger challenger;
	
	_ButtonStyle btnChallenge = new _ButtonStyle();
	
	public override void Start()
	{
		base.Start();
	}
	
	void Update()
	{
	}
	
    public void MyLoading(Database.ArenaChallenger c, delegate_OnClose onClose)
    {
		m_arena = Global.character_.arena;
		
		challenger = c;
		OnClose = onClose;
		lds.Visible_sub();
        AddAsset("ui_arena");

        CollectingStart(false);
        StartLoading();
    }
    protected override void Show()
    {
        AssetBundle ab = BaseAsset.was.GetAsset("ui_arena");

        btnChallenge.make(ab, "button_tiaozhan", false);

        lds.Hide();

        Visible();
        Enable();
    }
	
	protected override void Web_OnGUI()
	{
		// Nothing is drawn for a frame in which BeginGUI returns false.
		if (!BeginGUI(327, 220, UIDepth_Sub2, _frame3Style, null))
			return;
		
		GUI.BeginGroup(_rect(w/2-70, 25, 140, 140));
		{
			Database.ArenaChallenger c = challenger;
			if (c.texIcon != null)
				GUI.DrawTexture(_rect(37, 0, 60, 60), c.texIcon);
			Label(_rect(37, 35, 60, 20), "Lv." + c.level, _numCenter, Color.white);
			GUI.Label(_rect(27, 63, 80, 22), string.Empty, _barStyle);
			Label(_rect(27, 63, 80, 22), string.Format(load_str(20007), c.rank), _numCenter, Color.white);
		}
		GUI.EndGroup();

		BeginGroup(_rect(w/2-110, 115, 220, 36));
		{
			GUI.Label(_rect(0, 0, 220, 36), string.Empty, _box15Style);
			Label(_rect(40, 0, 100, 36), load_str(20008), _textLeft, _clrWhite);
			Label(_rect(100, 0, 90, 36), challenger.name, _textCenter, _clrGreen);
		}
		EndGroup();

		if (btnChallenge.Button(true, _rect(w/2-128, 150, 118, 52), string.Empty))
		{
			// While cooldown 3 is still running, the challenge is blocked.
			Database.Cooldown cooldown = Global.character_.getCooldown(3);
			if (cooldown!=null && cooldown.time>TimeUtil.Now)
			{
				Disable();
				GetMessageBox().setMessage(string.Empty, load_str(20009), lds.GetCurUI(), Enable);
			}
			else if (m_arena.challenge_count >= 12 + m_arena.challenge_buy)
			{
				Disable();
				// The number of attempts is 12 plus those bought; e.g. with 2 bought, the 15th
				// challenge needs a purchase, allowed while purchases are below the VIP limit.
				if (m_arena.challenge_buy >= Global.character_.vip_template.challenge_buy_times)
				{
					GetMessageBox().setMessage(string.Empty, load_str(20010), lds.GetCurUI(), Enable);
				}
				else
				{
					// The price of the next purchase is looked up by the purchase count plus one.
					Database._buy_template buytemplate = Global.getBuyTemplate(Database._buy_template.TYPE.arena, m_arena.challenge_buy + 1);
					int gold = buytemplate.gold;
					GetConsumeUI().setConsume(gold, (byte)ConsumeItemType.arena_challenge, ChallengeBuyOK);
				}
			}
			else
			{
				Hide();
				
				GetComponent<ArenaUI>().cs_arena_challenge_0x460();
			}
		}

		if (_btnCancel2.Button(true, _rect(w/2+10, 150, 118, 52), string.Empty))
		{
			Hide();
			if (OnClose != null)
				OnClose();
		}
		
		EndGUI(false);
	}
	
	/// <summary>
	/// Confirming the purchase goes straight to the challenge; cancelling enables the popup again.
	/// </summary>
	void ChallengeBuyOK(bool bOK, object[] objs)
	{
		if (bOK==true)
		{
			Hide();
			
			GetComponent<ArenaUI>().cs_arena_challenge_0x460();
		}
		else
		{
			Enable();
		}
	}
}
