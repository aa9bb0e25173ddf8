/*
 * Shows the online-reward panel and claims its reward. MyLoading queues the "ui_online" bundle and
 * starts loading; Show then takes its textures and makes the panel visible. Web_OnGUI draws every
 * frame: for 0.2 s after Show it draws only a fading background, then the template for the next
 * reward (got + 1) with up to three reward rows through drawAward. cs_online_get sends request 791
 * with sc_online_get as its callback. That callback either hands the rewards to the battle-result
 * UI and advances the gift counter, or reloads the panel.
 */
using System.Collections.Generic;
using UnityEngine;

public class OnlineAwardsUI : BaseUI
{
	private static Dictionary<string, int> gu;
	/// <summary>
	/// End of the fade-in window; Web_OnGUI compares it with the clock each frame.
	/// </summary>
	private System.DateTime m_LoadOverTime = new System.DateTime();
	private GUIStyle nullStyle = new GUIStyle();
	private GUIStyle titleStyle = new GUIStyle();
	private GUIStyle xianStyle = new GUIStyle();
	private GUIStyle brownStyle = new GUIStyle();
	private GUIStyle ui_zaixianjiangli = new GUIStyle();
	private GUIStyle ui_jiangli = new GUIStyle();
	private GUIStyle ui_lingqujiangli = new GUIStyle();
	public void MyLoading()
	{
		BaseAsset.lds.Visible_sub();
		SetupNormalAssetList();
	}

	private void SetupNormalAssetList()
	{
		AddAsset("ui_online");
		CollectingStart(false);
		StartLoading();
	}

	protected override void Show()
	{
		// DontRequireReceiver lets the broadcast go out even when no child handles
		// DisableMouseDown.
		BroadcastMessage("DisableMouseDown", SendMessageOptions.DontRequireReceiver);
		base.Show();
		rmg.ToEnable();
		GUI.enabled = true;
		BaseAsset.lds.Hide();
		// Starts the fade: Web_OnGUI draws only the background until this moment passes.
		m_LoadOverTime = System.DateTime.Now.AddSeconds(0.2d);
		// The bundle must already be loaded by MyLoading, since the textures below are read from
		// it.
		AssetBundle asset = BaseAsset.was.GetAsset("ui_online");
		xianStyle.normal.background = asset.Load("zaixianjiangli_xian") as Texture2D;
		brownStyle.normal.textColor = new Color(0.9254902f, 0.7372549f, 0.5686275f, 1f);
		brownStyle.alignment = TextAnchor.MiddleCenter;
		ui_zaixianjiangli.normal.background = asset.Load("zaixianjiangli") as Texture2D;
		ui_jiangli.normal.background = asset.Load("ui_jiangli") as Texture2D;
		ui_lingqujiangli.normal.background = asset.Load("ui_lingqujiangli") as Texture2D;
		Visible();
	}

	protected override void Web_OnGUI()
	{
		BeginGUI(430f, 250f, UIDepth_Sub);
		if (m_LoadOverTime > System.DateTime.Now)
		{
			System.TimeSpan timeSpan = m_LoadOverTime - System.DateTime.Now;
			double num = timeSpan.TotalSeconds;
			// Alpha rises as the window runs out: right after Show, num is 0.2, so alpha is (0.5 -
			// 0.2) / 0.5 = 0.6, and it reaches 1.0 as num falls to 0.
			double num2 = ((double)0.5f - num) / (double)0.5f;
			Color backgroundColor = GUI.backgroundColor;
			GUI.backgroundColor = new Color(1f, 1f, 1f, (float)num2);
			GUI.Label(_rect(0f, 0f, w, h), string.Empty, _bgStyle);
			GUI.backgroundColor = backgroundColor;
		}
		else
		{
			GUI.Label(_rect(0f, 0f, w, h), string.Empty, _bgStyle);
			GUI.Label(_rect(10f, 9f, 150f, 41f), string.Empty, ui_zaixianjiangli);
			Label(_CalcRect(19, 56, 92, 92, 319, 133), string.Empty, _boxnew2Style);
			Label(_rect(258f, 82f, 31f, 17f), string.Empty, ui_jiangli);
			Label(_rect(59f, 82f, 59f, 17f), string.Empty, ui_lingqujiangli);
			// Looks up the next unclaimed reward; with got = 2 it reads template 3. When no
			// template exists, only the frame and static labels are drawn.
			Database._online_awards_template _online_awards_template = Global.getTemplate("online_awards_template", (System.UInt32)(Global.character_.OnlineGift.got + 1)) as Database._online_awards_template;
			if (_online_awards_template != null)
			{
				OutlinedLabel(_rect(51f, 115f, 112f, 16f), load_str(20429u, new object[]
				{
					_online_awards_template.time
				}), 1, Color.black, _textCenter, _clrYellow);
				drawAward(_online_awards_template.award1_type, _online_awards_template.award1_amout, new Vector2(250f, 113f));
				drawAward(_online_awards_template.award2_type, _online_awards_template.award2_amout, new Vector2(250f, 138f));
				drawAward(_online_awards_template.award3_type, _online_awards_template.award3_amout, new Vector2(250f, 163f));
			}
		}
		// When EndGUI returns true, the main UI's sub-UI slot is cleared, which closes this panel.
		if (EndGUI())
		{
			MainUI.SetSubUI(null);
		}
	}

	/// <summary>
	/// Draws one reward row at pos. Only money, gold, enchant_stone, stamina and experience draw
	/// anything; any other treasure name draws nothing.
	/// </summary>
	private void drawAward(int typeid, int amount, Vector2 pos)
	{
		// -1 marks an empty reward slot in the template.
		if (typeid == -1)
		{
			return;
		}
		_Treasure _Treasure = new _Treasure();
		_Treasure.make((byte)typeid, 1, amount);
		string name = _Treasure.name;
		switch (name)
		{
		case "money":
			GUI.Label(_rect(pos.x + 5f, pos.y + 2f, 18f, 16f), string.Empty, _moneyIcon);
			OutlinedLabel(_rect(pos.x + 30f, pos.y + 1f, 33f, 16f), load_str(20282u), 1, Color.black, _textCenter, _clrYellow);
			OutlinedLabel(_rect(pos.x + 70f, pos.y + 1f, 60f, 16f), "+" + amount, 1, Color.black, _numLeft, _clrGreen);
			break;
		case "gold":
			GUI.Label(_rect(pos.x + 5f, pos.y + 2f, 18f, 16f), string.Empty, _goldIcon);
			OutlinedLabel(_rect(pos.x + 30f, pos.y + 1f, 33f, 16f), load_str(20281u), 1, Color.black, _textCenter, _clrYellow);
			OutlinedLabel(_rect(pos.x + 70f, pos.y + 1f, 60f, 16f), "+" + amount, 1, Color.black, _numLeft, _clrGreen);
			break;
		default:
			// The default branch sits mid-switch but still catches every unmatched name, so
			// enchant_stone is handled here.
			if (name == "enchant_stone")
			{
				GUI.DrawTexture(_rect(pos.x + 7f, pos.y + 3f, 14f, 14f), _iconEnchant);
				OutlinedLabel(_rect(pos.x + 18f, pos.y + 1f, 50f, 16f), load_str(419u), 1, Color.black, _textCenter, _clrYellow);
				OutlinedLabel(_rect(pos.x + 70f, pos.y + 1f, 60f, 16f), "+" + amount, 1, Color.black, _numLeft, _clrGreen);
			}
			break;
		case "stamina":
			GUI.Label(_rect(pos.x + 7f, pos.y + 3f, 14f, 14f), string.Empty, _energyIcon);
			OutlinedLabel(_rect(pos.x + 30f, pos.y + 1f, 33f, 16f), load_str(20430u), 1, Color.black, _textCenter, _clrYellow);
			OutlinedLabel(_rect(pos.x + 70f, pos.y + 1f, 60f, 16f), "+" + amount, 1, Color.black, _numLeft, _clrGreen);
			break;
		case "experience":
			GUI.Label(_rect(pos.x + 3f, pos.y + 4f, 22f, 11f), string.Empty, _expIcon);
			OutlinedLabel(_rect(pos.x + 30f, pos.y + 1f, 33f, 16f), load_str(20395u), 1, Color.black, _textCenter, _clrYellow);
			OutlinedLabel(_rect(pos.x + 70f, pos.y + 1f, 60f, 16f), "+" + amount, 1, Color.black, _numLeft, _clrGreen);
			break;
		}
	}

	public void cs_online_get()
	{
		game.net.data.CtoS.CSOnlineGet_0x317 cSOnlineGet_ = new game.net.data.CtoS.CSOnlineGet_0x317();
		RootUI.m_client.Send(791, cSOnlineGet_, new game.net.tcp_client.delegate_handler(sc_online_get));
	}

	/// <summary>
	/// A null stream returns at once, without closing the sub UI.
	/// </summary>
	public void sc_online_get(System.IO.MemoryStream stream, object arg)
	{
		if (stream == null)
		{
			return;
		}
		game.net.data.StoC.SCOnlineGet_0x317 sCOnlineGet_ = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCOnlineGet_0x317>(stream);
		switch (sCOnlineGet_.operate)
		{
		case game.net.data.StoC.SCOnlineGet_0x317.Operate.OK:
		{
			System.Collections.Generic.List<_Treasure> list = new System.Collections.Generic.List<_Treasure>();
			// amount is read at the same index as type_id, so it must hold at least as many
			// entries. Entries of -1 are skipped.
			for (int i = 0; i < sCOnlineGet_.type_id.Count; i++)
			{
				if (sCOnlineGet_.type_id[i] != -1)
				{
					_Treasure _Treasure = new _Treasure();
					_Treasure.make((byte)sCOnlineGet_.type_id[i], 0, (int)sCOnlineGet_.amount[i]);
					list.Add(_Treasure);
					BaseUI.drawStateBubble(_Treasure.name + sCOnlineGet_.amount[i]);
				}
			}
			// The result UI gets EnableAll as its close callback, so the display is re-enabled
			// when it closes.
			BattleResultUI battleResultUI = BaseUI.GetBattleResultUI();
			battleResultUI.Set(rmg, string.Empty, string.Empty, 0, 0, list, new __BaseUI.delegate_OnClose(EnableAll));
			battleResultUI.MyLoading();
			MainUI.set_online_showTip(true);
			// Advancing got after a successful claim makes Web_OnGUI and later requests use the
			// following template.
			Global.character_.OnlineGift.got++;
			Global.character_.OnlineGift.setNextTime();
			break;
		}
		case game.net.data.StoC.SCOnlineGet_0x317.Operate.Error:
		{
			// Uses the same got + 1 lookup as Web_OnGUI to decide whether a reward remains.
			Database._online_awards_template _online_awards_template = Global.getTemplate("online_awards_template", (System.UInt32)(Global.character_.OnlineGift.got + 1)) as Database._online_awards_template;
			MainUI.set_online_showTip(false);
			if (_online_awards_template != null)
			{
				// Reloads the panel and returns early, skipping the SetSubUI(null) call at the
				// end, so the panel stays open.
				MyLoading();
				return;
			}
			else
			{
				BaseUI.GetMessageBox().setMessage(string.Empty, load_str(20430u), rmg);
			}
			break;
		}
		}
		// Reached after OK, after an Error with no template left, and for any other operate value;
		// it clears the sub UI.
		MainUI.SetSubUI(null);
	}
}
