/*
 * Runs the dialog for sending a flower to a buddy. A flower-info request, by id or by name, goes
 * out first. Its reply stores the buddy's name, flowers and fans, then either refuses because a
 * flower was already sent in the current period, or loads the bundle that Show builds its styles
 * from. Phone_OnGUI fades the panel in and draws three flower rows. A row's button sends a free
 * flower directly, or asks the consume dialog first for the two paid modes. The send reply updates
 * the local character and closes the dialog.
 */
using System;
using System.IO;
using UnityEngine;
using game.net;
using Database;
using game.net.data.StoC;
using game.net.data.CtoS;

public class BuddyFlowerUI : BaseUI {
	private UInt64 m_BuddyId;
	private string m_BuddyName = string.Empty;
	private UInt32 m_Flowers;
	private UInt32 m_Fans;
	private GUIStyle titleStyle = new GUIStyle();
	private GUIStyle[] ui_awardbackground = new GUIStyle[3];
	private GUIStyle[] ui_flower = new GUIStyle[3];
	private GUIStyle[] ui_flowerText = new GUIStyle[3];
    private _ButtonStyle[] _sendflowerButton = new _ButtonStyle[3];
	private GUIStyle[] ui_cost = new GUIStyle[3];

	private DateTime m_LoadOverTime = new DateTime();

	public BuddyFlowerUI() {
	}

	public void MyLoading() {
		BaseAsset.lds.Visible_sub ();
		DisableAll();
		AddAsset("ui_buddy");
		CollectingStart(false);
		StartLoading ();
	}

    private int m_mode;

	protected override void Show()
	{
		// DontRequireReceiver keeps the broadcast from raising an error when no object handles
		// DisableMouseDown.
		BroadcastMessage("DisableMouseDown", SendMessageOptions.DontRequireReceiver);
		base.Show();
		rmg.ToEnable();
		GUI.enabled = true;
		BaseAsset.lds.Hide ();

		// Opens a 0.2 s fade-in window; Phone_OnGUI draws no flower rows until it ends.
		m_LoadOverTime = DateTime.Now.AddSeconds(0.2);
		AssetBundle ui_assets = BaseAsset.was.GetAsset("ui_buddy");
		AssetBundle ui_assets2 = BaseAsset.was.GetAsset("ui_flowermess");
		titleStyle.normal.background = ui_assets.Load("ui_biaoti2") as Texture2D;
		ui_icon2.normal.background = ui_assets.Load("ui_icon2") as Texture2D;
		ui_icon1.normal.background = ui_assets.Load("ui_icon1") as Texture2D;
		// Builds one style set for each mode from 0 to 2; the flower text textures are numbered
		// from 1, the others from 0.
		for(int i = 0; i < 3; ++i) {
			ui_awardbackground[i] = new GUIStyle();
			ui_awardbackground[i].normal.background = ui_assets.Load("ui_flowerabg" + i) as Texture2D;
			ui_flower[i] = new GUIStyle();
			ui_flower[i].normal.background = ui_assets.Load("ui_zi_flower" + i) as Texture2D;
			ui_flowerText[i] = new GUIStyle();
			ui_flowerText[i].normal.background = ui_assets.Load("ui_zi" + (i + 1)) as Texture2D;
			ui_cost[i] = new GUIStyle();
			ui_cost[i].normal.background = ui_assets.Load("ui_zi_flowercost" + i) as Texture2D;
            _sendflowerButton[i] = new _ButtonStyle();

		}
        // Modes 1 and 2 use the same button texture.
        _sendflowerButton[0].make(ui_assets, "button_zengsong0");
        _sendflowerButton[1].make(ui_assets, "button_zengsong1");
        _sendflowerButton[2].make(ui_assets, "button_zengsong1");
		Visible();
		EnableAll();
	}

	GUIStyle ui_icon2 = new GUIStyle() ;
	GUIStyle ui_icon1 = new GUIStyle() ;

	protected override void Phone_OnGUI() {
		if (!BeginGUI_PHONE(UIDepth_Sub2, _bgStyle_phone, titleStyle.normal.background)) return;
		BeginGroup(_rect_beginGroup(0f, 0f, 960f, 640f));
		// During the fade the overlay alpha is (0.5 - remaining)/0.5: with 0.2 s left it is 0.6,
		// rising to 1.0 as the window closes.
		if (m_LoadOverTime > DateTime.Now) {
			TimeSpan ts = m_LoadOverTime - DateTime.Now;
			double total = ts.TotalSeconds;
			double cur = (0.5-total)/0.5;
			Color oldColor = GUI.backgroundColor;
			GUI.backgroundColor = new Color(1,1,1,(float)cur);
			GUI.Label(_rect(0,0,w,h), string.Empty, _bgStyle);
			GUI.backgroundColor = oldColor;
		} else {
            float y = DrawTopBar(_ziFans, ui_icon2.normal.background, m_Fans.ToString(), _ziFlower, ui_icon1.normal.background, m_Flowers.ToString(), false); 
            Label(_rect(15, 55, 920, 560), string.Empty, _boxnew4Style);
            Label(_rect(40, 80, 870, 510), string.Empty, _boxnew11Style);

            string t1 = "选择赠送给";
            string t2 = "的鲜花种类";

            int w1 = (int)_textLeft.CalcSize(new GUIContent(t1)).x;
            int w2 = (int)_textLeft.CalcSize(new GUIContent(t2)).x;
            int w3 = (int)_textLeft.CalcSize(new GUIContent(m_BuddyName)).x;
            int allw = w1 + w2 + w3;
            int tx = ((int)w - allw)/2;

            ScenarioSection section = new ScenarioSection();
            section.setParams(400, 40, 22);
            // The header is localized string 20124, filled with the buddy's name.
            section.makes_string(load_str(20124, m_BuddyName), _textLeft);
            section.draw(_rect(327, 99, section.width, 14), _textLeft);

            DrawFlower_phone(0); 
             
             DrawFlower_phone(1);
            
             DrawFlower_phone(2);
        }

		EndGroup();
		// A true result from EndGUI_PHONE closes this sub-UI.
		if (EndGUI_PHONE()) {
			MainUI.SetSubUI(null);
		}
	}

	private void DrawFlower_phone(int mode) {
		// Rows are 132 high and spaced 154 apart: mode 0 sits at y 135, mode 1 at 289 and mode 2
		// at 443. The button responds only while IsEnable() holds.
		BeginGroup(_rect(78, 135 + 154*mode, 802, 132));
		Label(_rect_container(0, 0, 802, 132), string.Empty, _box3Style);
		Label(_rect(47, 5, 80, 116), string.Empty, ui_awardbackground[mode]);
		Label(_rect(161, 22, 128, 88), string.Empty, ui_flower[mode]);
		DrawTexture(_rect(301, 47, 100, 26), ui_flowerText[mode].normal.background);
		if (_sendflowerButton[mode].Button( IsEnable() , _rect(593, 33, 148, 56), string.Empty))
			sendflower(mode);
		Label(_rect(626, 95, 86, 24), string.Empty, ui_cost[mode]);
		EndGroup();
	}
	
	public void cs_buddy_flower_info(UInt64 BuddyId)
	{
		CSBuddyFlowerInfo_0x328 csdata = new CSBuddyFlowerInfo_0x328();
		csdata.id = BuddyId;
		// The reply is handled by sc_buddy_flower_info.
		RootUI.m_client.Send(GameMsgID.System_Buddy_Flower_Info, csdata, sc_buddy_flower_info);
	}
    //取得送花界面
    public void cs_buddy_flower_info(string name)
	{
		CSBuddyFlowerInfo_0x328 csdata = new CSBuddyFlowerInfo_0x328();
        csdata.id = 0;
        csdata.name = name;
		RootUI.m_client.Send(GameMsgID.System_Buddy_Flower_Info, csdata, sc_buddy_flower_info);
	}
	
	public void sc_buddy_flower_info(MemoryStream stream, object arg)
	{
		// A null stream returns without opening the dialog.
		if (stream == null)
			return;
		SCBuddyFlowerInfo_0x328 scdata = JSProtoBuf.Serializer.Deserialize<SCBuddyFlowerInfo_0x328>(stream);
		UInt32 state = scdata.flowertime; 
		m_BuddyId = scdata.id;
		m_BuddyName = scdata.name;
		m_Flowers = scdata.flowers;
		m_Fans = scdata.fans;
		// flowertime is compared with a cutoff 18000 s after TimeUtil.ThisDay. At or after today's
		// cutoff, a flowertime at or past it refuses. Before today's cutoff, a flowertime at or
		// past yesterday's cutoff refuses. A refusal shows string 1000 and closes the dialog;
		// otherwise the bundle loads.
		if(TimeUtil.Now >= TimeUtil.ThisDay + 18000 && state >= TimeUtil.ThisDay + 18000)
		{
            __BaseUI.GetMessageBox().setMessage(string.Empty, get_string(1000), rmg);
			MainUI.SetSubUI(null);
		}
		else if(TimeUtil.Now < TimeUtil.ThisDay + 18000 && state >= TimeUtil.ThisDay - TimeUtil.OneDaySecond + 18000)
		{
			__BaseUI.GetMessageBox().setMessage(string.Empty, get_string(1000), rmg);
			MainUI.SetSubUI(null);
		}
		else
			MyLoading();
	}

	public void sendflower(int mode)
	{
        // Mode 0 is sent at once for free; mode 1 costs 9 and mode 2 costs 99, confirmed through
        // the consume dialog. The mode is kept in m_mode because SendOK receives only the
        // confirmation result.
        if (mode > 0)
        {
            int cost = 9;
            if (mode > 1)
                cost = 99;
            m_mode = mode;
            BaseUI.GetConsumeUI().setConsume(cost, (byte)PriceManager.PriceType.Send_Buddy_Flower, SendOK);
        }
        else
        {
            cs_buddy_send_flower(0);
        }
        
	}

	void SendOK(bool bOK, object[] objs)
	{
		// On cancel the UI is re-enabled and nothing is sent.
		if (bOK)
			cs_buddy_send_flower(m_mode);
		else
			Enable();
	}

	public void cs_buddy_send_flower(int mode)
	{
		CSBuddySendFlower_0x329 csdata = new CSBuddySendFlower_0x329();
		csdata.id = m_BuddyId;
        csdata.mode = (UInt32)mode;
		// The mode travels as the callback argument so the reply handler knows which flower was
		// sent.
		RootUI.m_client.Send(GameMsgID.System_Buddy_Send_Flower, csdata, sc_buddy_send_flower, mode);
	}
	
	public void sc_buddy_send_flower(MemoryStream stream, object arg)
	{
		if (stream == null)
			return;
		SCBuddySendFlower_0x329 scdata = JSProtoBuf.Serializer.Deserialize<SCBuddySendFlower_0x329>(stream);
        // Cast back from the argument passed in cs_buddy_send_flower.
        int mode = (int)arg;
		switch(scdata.operate)
		{
			case SCBuddySendFlower_0x329.Operate.OK:
                int cost_gold = 0;
                int reputation = 0;
                // Mode 0 gives 10 reputation for free, mode 1 gives 40 for 9 gold, and mode 2
                // gives 500 for 99 gold. Any other mode shows no message and changes nothing, but
                // the dialog still closes.
                switch (mode)
                {
                    case 0:
                        cost_gold = 0;
                        reputation = 10;
                        __BaseUI.GetMessageBox().setMessage(string.Empty, load_str(20125, m_BuddyName), rmg);
		        		break;
		        	case 1:
                        cost_gold = 9;
                        reputation = 40;
                        __BaseUI.GetMessageBox().setMessage(string.Empty, load_str(20126, m_BuddyName), rmg);
		        		break;
                    case 2:
                        cost_gold = 99;
                        reputation = 500;
                        __BaseUI.GetMessageBox().setMessage(string.Empty, load_str(20127, m_BuddyName), rmg);
                        break;
		        	default:
		        		break;
		        }

                // Shows a gold bubble such as "gold-9", then applies the same gold and reputation
                // changes to the local character.
                BaseUI.drawStateBubble("gold" + (0 - cost_gold).ToString());
                ((_character)Global.character_).gold -= cost_gold;
                ((_character)Global.character_).reputation += (uint)reputation;
                MainUI.SetSubUI(null);
			break;
			// Only OK and Error are handled; for any other result the dialog stays
			// open.
			case SCBuddySendFlower_0x329.Operate.Error:
                // Error shows string 20128 and closes the dialog.
                __BaseUI.GetMessageBox().setMessage(string.Empty, load_str(20128), rmg);
                MainUI.SetSubUI(null);
			break;
		}
	}
}

/// <summary>
/// Consume tip ids (the consume_tip table's id) of priced actions.
/// </summary>
public class PriceManager
{
	public enum PriceType
	{
		/// <summary>
		/// Cast to byte when sendflower passes it to the consume dialog.
		/// </summary>
		Send_Buddy_Flower = 37,
	}
}
