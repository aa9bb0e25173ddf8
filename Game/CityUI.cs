/*
 * Shows a popup with one city building's outputs and gathering state, and sends the city refresh
 * request. MyLoading stores the building and queues the ui_city bundle. Show loads its textures
 * once the bundle is ready, and Web_OnGUI redraws from m_building every frame. cs_city_refresh
 * sends message 0x313 with sc_city_refresh as the reply handler, which stores the returned city
 * days and level on the character.
 */
using UnityEngine;
using System.IO;
using game.net.data.CtoS;
using game.net.data.StoC;

public class CityUI : BaseUI
{
	private Texture2D texTitle;
	
	private GUIStyle ui_icon = new GUIStyle();
	private GUIStyle ui_zi1 = new GUIStyle();
	private GUIStyle charStyle = new GUIStyle();
	private GUIStyle ui_zi2 = new GUIStyle();
	
	private _ButtonStyle btnLingqu = new _ButtonStyle();
	
	private Database.Building m_building;
	
	public void MyLoading(Database.Building building)
	{
		m_building = building;
		BaseAsset.lds.Visible_sub();
		this.AddAsset("ui_city");
		this.CollectingStart(false);
		this.StartLoading();	
	}
	
	protected override void Show()
	{
		this.BroadcastMessage("DisableMouseDown", SendMessageOptions.DontRequireReceiver);
		base.Show();
		rmg.ToEnable();
		GUI.enabled = true;
		
		BaseAsset.lds.Hide();

		AssetBundle all_temp = BaseAsset.was.GetAsset("ui_city");
		texTitle = all_temp.Load("ui_biaoti") as Texture2D;
		ui_icon.normal.background = all_temp.Load("ui_icon") as Texture2D;
		
		charStyle.alignment = TextAnchor.MiddleCenter;
		charStyle.normal.textColor = __BaseUI._clrCyan;
		ui_zi2.normal.background = all_temp.Load("ui_zi2") as Texture2D;
		ui_zi1.normal.background = all_temp.Load("ui_zi1") as Texture2D;
		
		btnLingqu.make(all_temp, "button_lingjiang");
		
		Visible();
	}
	
	/// <summary>
	/// Draws one output row at rc and moves rc down 30 pixels, so consecutive calls stack into a
	/// list. A zero output draws nothing and takes no space.
	/// </summary>
	private void drawOutput(ref Rect rc, string title, uint output, GUIStyle icon)
	{
		if (output <= 0)
			return;

		GUI.BeginGroup(rc);
		GUI.Label(__BaseUI._rect(0, 0, 177, 24), string.Empty, __BaseUI._barStyle);
		__BaseUI.Label(__BaseUI._rect(10, 0, 42, 24), title, __BaseUI._textLeft, __BaseUI._clrCyan);
		
		var size = __BaseUI._numRight.CalcSize(new GUIContent(output.ToString()));
		__BaseUI.Label(__BaseUI._rect(0, 0, 160, 24), output.ToString(), __BaseUI._numRight, __BaseUI._clrWhite);
		// Places the icon just left of the right-aligned number. A number 30 pixels wide puts the
		// icon at x 106.
		GUI.Label(__BaseUI._rect(160 - size.x - 24, 4, 18, 16), string.Empty, icon);
		
		GUI.EndGroup();
		rc.y += 30;
	}
	
	protected override void Web_OnGUI()
	{
		if (!base.BeginGUI(500, 400, __BaseUI.UIDepth_Main2, __BaseUI._bgStyle, texTitle))
		{
			return;
		}
		
		GUI.Label(__BaseUI._rect(10, 50, w - 20, h - 60), string.Empty, __BaseUI._box2Style);
		
		GUI.Label(__BaseUI._rect(53, 83, 173, 173), string.Empty, ui_icon);
		GUI.Label(__BaseUI._rect(285, 76, 90, 18), string.Empty, ui_zi1);
		
		Database._building_product product = m_building.product;
		if (product != null)
		{
			Rect temp = __BaseUI._rect(242, 117, 177, 24);
			
			//产品
			drawOutput(ref temp, "钱 币：", product.money_output, __BaseUI._moneyIcon);
			drawOutput(ref temp, "经 验：", product.exp_output, __BaseUI._expIcon);
			drawOutput(ref temp, "木 材：", product.spirit_output, __BaseUI._moneyIcon);
			drawOutput(ref temp, "矿 石：", product.enchant_output, __BaseUI._moneyIcon);
			drawOutput(ref temp, "灵 气：", product.mana_output, __BaseUI._moneyIcon);
			drawOutput(ref temp, "铭 石：", product.stone_output, __BaseUI._moneyIcon);
			
			// An automatic value of 3 marks unattended mode, which swaps the collect button for
			// the full-capacity check.
			bool auto = m_building.data.automatic == 3;
			// The countdown shows only while gathering is running and its finish time is still
			// ahead.
			if (m_building.gathering && m_building.start_time + product.time > TimeUtil.Now)
			{
				bool isFull = false;
				string star = string.Empty;
				// Each later check overwrites star, so when several resources are full the last
				// one checked is named.
				if(auto)
				{
					if(m_building.product.spirit_output>0 && Global.character_.spirit_food >= Global.character_.capacityMax)
					{
						isFull = true;
						star = "木材";
					}
					if(m_building.product.enchant_output>0 && Global.character_.enchant_stone >= Global.character_.capacityMax)
					{
						isFull = true;
						star = "矿石";
					}
					if(m_building.product.mana_output>0 && Global.character_.mana >= Global.character_.capacityMax)
					{
						isFull = true;
						star = "灵气";
					}
				}

				if(isFull)
				{
					__BaseUI.Label(__BaseUI._rect(242, 260, 150, 20), star + "已满",
									__BaseUI._textLeft, __BaseUI._clrCyan);
				}
				else
				{
					__BaseUI.Label(__BaseUI._rect(242, 260, 150, 20), "收获时间：",
								__BaseUI._textLeft, __BaseUI._clrCyan);
				
					// Seconds left until harvest. Start 1000, duration 600 and now 1300 give 300.
					int rest = (int)(m_building.start_time + product.time - TimeUtil.Now);
					__BaseUI.Label(__BaseUI._rect(342, 260, 100, 20), Global.getFormatTime(rest),
								__BaseUI._numLeft, __BaseUI._clrWhite);
				}
			}
			else if(!auto && btnLingqu.Button(true, __BaseUI._rect(258, 260, 143, 52), string.Empty))
			{
				DisableAll();
			}

			//无人值守中断/继续
			if(auto)
			{
				if (GUI.Button(__BaseUI._rect(258, 290, 143, 52), m_building.gathering ? "中断" : "继续"))
				{
				}
			}
		}
		
		// Closing the popup clears the sub UI.
		if (base.EndGUI())
		{
			MainUI.SetSubUI(null);
		}
	}
	
	public void cs_city_refresh()
	{
		CSCityRefresh_0x313 client = new CSCityRefresh_0x313();
		RootUI.m_client.Send<CSCityRefresh_0x313>(0x313, client, sc_city_refresh);
	}
	
	public void sc_city_refresh(MemoryStream stream, object arg)
	{
		// A null stream carries no reply, so nothing changes.
		if (stream == null)
		{
			return;
		}
		
		SCCityRefresh_0x313 server = JSProtoBuf.Serializer.Deserialize<SCCityRefresh_0x313>(stream);
		switch (server.operate)
		{
		// Only a successful reply updates the character's city days and level.
		case SCCityRefresh_0x313.Operate.OK:
			Global.character_.city_days = server.days;
			Global.character_.city_level = server.level;
			break;
			
		case SCCityRefresh_0x313.Operate.Error:
			break;
		}
	}
}
