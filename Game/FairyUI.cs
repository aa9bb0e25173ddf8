/*
 * Shows the header for one campaign, with three chest buttons and a back button, and sends and
 * handles the chest-claim request that FairySelectUI also uses. setCampaign must be called before
 * PrepareLoading, which reads m_campaign.id to queue the title texture. The claim is sent with the
 * UI disabled. The reply sets the claimed bit in data_.star_level and opens the battle result
 * screen with the bonuses, or only re-enables the UI on failure.
 */
using UnityEngine;

public class FairyUI : BaseUI
{
	Database.Campaign m_campaign;
	
	Texture2D texTitle;
	Texture2D texZi;
	/// <summary>
	/// Static, so these hold whatever the most recent Show loaded.
	/// </summary>
	public static Texture2D texBar;
	_ButtonStyle[] btnChests = new _ButtonStyle[] {
		new _ButtonStyle(),
		new _ButtonStyle(),
		new _ButtonStyle(),
	};
	public static Texture2D[] texMedals = new Texture2D[3];
	public static Texture2D[] texMedalsMask = new Texture2D[3];
	Texture2D[] texCampaignMedals = new Texture2D[3];
	Texture2D texCampaignMedalMask;
	Texture2D texChestTaken;

	public override void Start()
	{
		base.Start();
		visible_count = false;
	}

	public void setCampaign(Database.Campaign c)
	{
		m_campaign = c;
	}

	public override void PrepareLoading(string id)
	{
		texZi = null;
		AddAsset("ui_fairy");
		AddAssetSub("fairy/fairy_zi_" + m_campaign.id);
		CollectingStart();
		StartLoading();
	}

	protected override void AssetLoaded(string AssetName)
	{
		if (null == texZi)
		{
			texZi = BaseAsset.LoadTexture("fairy/fairy_zi_" + m_campaign.id);
		}
	}

	protected override void Show()
	{
		AssetBundle ab = BaseAsset.was.GetAsset("ui_fairy");

		btnRight.Clear();
		btnRight.Add(new _ButtonMain(ab, "icon_fanhui", string.Empty, 62, _iconMask2, new _ButtonMain.delegate_handle(_return), null));

		texTitle = ab.Load("ui_bar3") as Texture2D;

		texBar = ab.Load("ui_bar4") as Texture2D;

		texMedals[0] = ab.Load("ui_huizhang1") as Texture2D;
		texMedals[1] = ab.Load("ui_huizhang2") as Texture2D;
		texMedals[2] = ab.Load("ui_huizhang3") as Texture2D;
		texMedalsMask[0] = ab.Load("ui_huizhang1_1") as Texture2D;
		texMedalsMask[1] = ab.Load("ui_huizhang2_2") as Texture2D;
		texMedalsMask[2] = ab.Load("ui_huizhang3_3") as Texture2D;

		texCampaignMedals[0] = ab.Load("ui_huizhang9") as Texture2D;
		texCampaignMedals[1] = ab.Load("ui_huizhang10") as Texture2D;
		texCampaignMedals[2] = ab.Load("ui_huizhang11") as Texture2D;
		texCampaignMedalMask = ab.Load("ui_huizhang12") as Texture2D;

		btnChests[0].make(ab, "button_tong", false);
		btnChests[1].make(ab, "button_yin", false);
		btnChests[2].make(ab, "button_jin", false);

		texChestTaken = ab.Load("button_yiling") as Texture2D;
	}

	protected override void Phone_OnGUI()
	{
		// title
		GUI.depth = UIDepth_Main2;
		my_enabled = base.IsEnable();
		Database.Campaign c = m_campaign;
		BeginGroup(_rect(515, 0, 407, 73));
		Box(_rect(0, 0, 307, 73), texTitle);
		Box(_rect(50, 5, 199, 24), texZi);
		// For each star i: if its data_.star_level bit is set, the taken icon is shown. Otherwise
		// the button either shows a message when the star_level bit is clear or sends the claim.
		for (int i = 2; i >= 0; --i)
		{
			if ((c.data_.star_level & (1 << i)) != 0)
			{
				Box(_rect(105 + i * 60, 25, 48, 48), 
				    new GUIContent(string.Empty, "medal" + i),
				    texChestTaken);
			}
			else if (btnChests[i].Button(
				true, 
				_rect(105 + i * 60, 25, 48, 48),
				new GUIContent(string.Empty, "medal" + i)))
			{
				if ((c.star_level & (1 << i)) == 0)
				{
					string st = get_string((uint)(323 + i));
					GetMessageBox().setMessage(string.Empty, format(326, st), null);
				}
				else
				{
					cs_fairy_chest_0x40B(m_campaign.id, (byte)i);
				}
			}
		}
		EndGroup();

		draw_right_bar_phone();

		drawTooltips();

		// my_enabled follows IsEnable only while drawing, then is reset to true.
		my_enabled = true;
	}

	public override void drawTooltips(string tip)
	{
		TooltipUI tu = GetTooltipUI();
		if (tip.Contains("medal"))
		{
			string str = string.Empty;
			// Tooltip ids here are "medal<i>" with no campaign id; "medal1" means star 1 of
			// m_campaign.
			int starlevel = int.Parse(tip.Replace("medal", string.Empty));

			str += get_string((uint)(323 + starlevel)) + "\n";
			str += "\n";
			str += get_string(322);

			foreach (_Treasure tre in m_campaign.drops)
			{
				if (tre.star_level == starlevel)
				{
					str += "\n#c=ffffff" + tre.strParam[0] + "#c=00ff00+" + tre.strParam[1];
				}
			}
			tu.ShowTooltipContent(string.Empty, str, 200, _fontSize);
		}
	}

	void draw_right_bar()
	{
		int i = 0;
		foreach (_ButtonMain bm in btnRight)
		{
			BeginGroup(_rectRB(78, 83 + i * 62, 75, 75));
			if (bm.Button(_rect(8, 7, 59, 59)))
			{
				++i;
			}
			EndGroup();
		}
	}

	/// <summary>
	/// Returns to the level remembered by the loader, or to "Campaign" when there is none or it was
	/// "Login". It then queues SelectUI on RootUI so the selection screen opens again.
	/// </summary>
	void _return()
	{
		RootMessenger oldRM = BaseAsset.lds.GetOldMainUI();
		BaseAsset.lds.SetOldUI(rmg);
		if (null == oldRM || "Login" == oldRM.LevelID)
		{
			GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel("Campaign", rmg);
		}
		else
		{
			GameObject.Find("/Root/RootUI").GetComponent<RootUI>().LoadLevel(oldRM.LevelID, rmg);
		}
		GetRootUI().add_UIFunc(SelectUI);
	}

	void SelectUI()
	{
		FairySelectUI ui = GetComponent<FairySelectUI>();
		// MyLoading runs only when MainUI.handle_sub_ui returns true.
		if (MainUI.handle_sub_ui(ui, "Fairy"))
		{
			ui.MyLoading();
		}
	}

	// protocol
	public void cs_fairy_chest_0x40B(ushort idcampaign, byte star_level)
	{
		// The loading overlay and DisableAll block input until the reply arrives; each path in the
		// callback restores it or hands EnableAll on.
		BaseAsset.lds.Visible_sub();
		DisableAll();

		game.net.data.CtoS.CSFairyChest_0x40B send = new game.net.data.CtoS.CSFairyChest_0x40B();
		send.idcampaign = idcampaign;
		send.star_level = star_level;
		RootUI.m_client.Send<game.net.data.CtoS.CSFairyChest_0x40B>((ushort)game.net.msg_type.CS_FAIRY_CHEST_0x40B, send, sc_fairy_chest_0x40B);
	}

	void sc_fairy_chest_0x40B(System.IO.MemoryStream stream, object arg)
	{
		// A null stream only restores the UI.
		if (null == stream)
		{
			BaseAsset.lds.Hide();
			EnableAll();
			return;
		}

		game.net.data.StoC.SCFairyChest_0x40B recv = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCFairyChest_0x40B>(stream);
		if (0 == recv.result)
		{
			Database.Campaign c = Global.character_.getCampaign((ushort)recv.idcampaign);
			if (null != c)
			{
				// Sets bit star_level, so claiming star 2 on 001 gives 101.
				c.data_.star_level = (byte)(c.data_.star_level | (1 << (int)recv.star_level));
			}
			BattleResultUI ui = GetBattleResultUI();
			// EnableAll is passed to the result screen instead of being called here.
			ui.Set(null, recv.bonuses.bonuses, EnableAll);
			ui.MyLoading();
		}
		else
		{
			BaseAsset.lds.Hide();
			EnableAll();
		}
	}
}
