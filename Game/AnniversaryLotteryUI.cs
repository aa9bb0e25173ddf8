/*
 * Runs the anniversary lottery wheel. It draws twelve prize slots in a ring with a draw button in
 * the middle, and a highlight spins round the ring to the slot the server picked. MyLoading queues
 * the asset bundle, Show builds the styles, tip texts and prize list from the character's lottery
 * state, and Phone_OnGUI draws every frame. A draw request is sent by
 * cs_festival_nation_lottery_draw, either directly for a free draw or through GoldOK once gold is
 * confirmed. The reply in sc_festival_nation_lottery_draw sets up the spin, Update moves the
 * highlight, and when it stops Phone_OnGUI shows the prize and stores the new state.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;
using static game.net.tcp_client;
using game.net.data.StoC;
using game.net.data.CtoS;
using JSProtoBuf;

public class AnniversaryLotteryUI : BaseUI
{
	/// <summary>
	/// Starting highlight speed in slots per second; the slowing phase falls linearly from this
	/// value to zero.
	/// </summary>
	private const float TotalTime = 20f;
	/// <summary>
	/// Degrees per second that the glow behind quality 5 prizes turns.
	/// </summary>
	private const float rotspeed = 100;

	/// <summary>
	/// True while Update animates the spin; while it is set the draw button is disabled.
	/// </summary>
	private bool m_lotting;
	private float m_lottime;
	/// <summary>
	/// Slot index chosen by the server; it is used only to size the slowing phase so the spin ends
	/// on it.
	/// </summary>
	private int m_targetItem;
	/// <summary>
	/// Deceleration in slots per second squared, set by sc_festival_nation_lottery_draw.
	/// </summary>
	private float m_dacc;
	/// <summary>
	/// Set when the spin stops; the next Phone_OnGUI shows the prize, commits m_tempstate and
	/// clears this flag again.
	/// </summary>
	private bool m_lotend;
	private float m_rotAngle;
	
	/// <summary>
	/// Blocks a second draw request until the server replies.
	/// </summary>
	private bool send = false;
	private uint m_result;
	/// <summary>
	/// New lottery state held back until the spin ends, so taken marks don't appear before the
	/// highlight arrives.
	/// </summary>
	private FestivalLotteryState m_tempstate;
	/// <summary>
	/// Highlighted slot; -1 matches no slot and hides the highlight.
	/// </summary>
	private int m_curItem = -1;
	/// <summary>
	/// Slots left in the fast first phase; it is reset to 24 after each spin.
	/// </summary>
	private double m_countdown = 24f;
	/// <summary>
	/// Top-left corners of the twelve slots, clockwise from the top; index i draws state.item[i]
	/// and m_itemlist[i].
	/// </summary>
	static Vector2[] arrPos = new Vector2[12] { new Vector2(211f, 56f), new Vector2(290f, 77f), new Vector2(348f, 136f), 
												new Vector2(368f, 215f), new Vector2(348f, 294f), new Vector2(290f, 353f), 
												new Vector2(211f, 374f), new Vector2(132f, 353f), new Vector2(74f, 294f), 
												new Vector2(54f, 215f), new Vector2(74f, 136f), new Vector2(132f, 77f) };
	
	GUIStyle ui_di1 = new GUIStyle();
	GUIStyle ui_di2 = new GUIStyle();
	
	_ButtonStyle button_choujiang = new _ButtonStyle();
	GUIStyle ui_choujiang_icondi_lan = new GUIStyle();
	GUIStyle ui_choujiang_icondi_lv = new GUIStyle();
	GUIStyle ui_choujiang_icondi_zi = new GUIStyle();
	GUIStyle ui_choujiang_icondi_huoqu = new GUIStyle();
	GUIStyle ui_choujiang_icondi_cheng = new GUIStyle();
	GUIStyle ui_choujiang_icondi_light = new GUIStyle();
	
	List<_Treasure> m_itemlist = new List<_Treasure>();
	GUIStyle ui_choujiang_icondi1 = new GUIStyle();
	GUIStyle ui_choujiang_icondi2 = new GUIStyle();
	
	_ButtonStyle button_guanbi = new _ButtonStyle();
	
	_Treasure m_tempTreasure = new _Treasure();
	
	ScenarioSection m_FreeTip = new ScenarioSection();
	ScenarioSection m_GoldTip = new ScenarioSection();
	
	int xOffset = 22;
	
	// Update is called once per frame
	void Update()
	{
		// This turns even when no spin is running, so the quality 5 glow keeps rotating.
		m_rotAngle -= rotspeed * Time.deltaTime;
		if (m_lotting == true) {
			if (m_countdown > 0f) {
				// m_countdown is never above 24, so the ratio is at least 1 and the cap holds a at
				// 20: the 24 slots, two laps, pass in 1.2 seconds.
				double a = 24f / m_countdown * TotalTime;
				if (a > TotalTime) {
					a = TotalTime;
				}
				
				m_countdown -= a * Time.deltaTime;
				if (m_countdown > 0f) {
					// Each unit counted down moves the highlight one slot, wrapping round the
					// twelve slots.
					m_curItem = (int)(24 - m_countdown) % 12;
				}
				else {
					m_curItem = 0;
				}
			}
			else {
				m_lottime += Time.deltaTime;
				// Current speed under constant deceleration from TotalTime; a value below zero
				// means the wheel has stopped.
				double accTime = TotalTime - m_dacc * m_lottime;
				if (accTime < 0f) {
					// The stopping distance v0²/(2·dacc) with v0 = 20 is 200/dacc, which equals
					// accCount; its integer part is 72 plus the target, so the wheel lands on
					// m_targetItem.
					double totalPath = (200f - 0f) / m_dacc;
					m_curItem = (int)(totalPath) % 12;
					m_lotting = false;
					m_lotend = true;
					m_countdown = 24f;
				}
				else {
					// The mean of the start speed and the current speed, times the elapsed time,
					// gives the slots travelled so far.
					double speed = (TotalTime + accTime) / 2f;
					double temppath = speed * m_lottime;
					m_curItem = (int)(temppath) % 12;

				}
			}

		} else {
			
		}
	}
	
	
	/// <summary>
	/// Shows the loading indicator and queues the bundle; Show runs after it has loaded.
	/// </summary>
	public void MyLoading()
	{
		lds.Visible_sub();
		
		AddAsset("ui_anniversarylottery");
		
		CollectingStart(false);		
		StartLoading();
	}
	
	protected override void Show()
	{
		AssetBundle ab = BaseAsset.was.GetAsset("ui_anniversarylottery");
        // Without the bundle the panel is not shown.
        if (ab == null)
        {
            return;
        }
        BroadcastMessage("DisableMouseDown", SendMessageOptions.DontRequireReceiver);
        base.Show();
        rmg.ToEnable();
        GUI.enabled = true;
		lds.Hide();
		
		m_lotend = false;
		send = false;
		
		ui_di1.normal.background = ab.Load("ui_di1") as Texture2D;
		button_choujiang.make(ab, "button_choujiang");
		ui_choujiang_icondi_lan.normal.background = ab.Load("ui_choujiang_icondi_lan") as Texture2D;
		ui_choujiang_icondi_lv.normal.background = ab.Load("ui_choujiang_icondi_lv") as Texture2D;
		ui_choujiang_icondi_zi.normal.background = ab.Load("ui_choujiang_icondi_zi") as Texture2D;
		ui_choujiang_icondi_cheng.normal.background = ab.Load("ui_choujiang_icondi_cheng") as Texture2D;
		ui_choujiang_icondi_huoqu.normal.background = ab.Load("ui_choujiang_icondi_huoqu") as Texture2D;
		ui_choujiang_icondi_light.normal.background = ab.Load("ui_choujiang_icondi_light") as Texture2D;
		ui_choujiang_icondi1.normal.background = ab.Load("ui_choujiang_icondi1") as Texture2D;
		ui_choujiang_icondi2.normal.background = ab.Load("ui_choujiang_icondi2") as Texture2D;
		button_guanbi.make(ab, "button_guanbi");
		ui_di2.normal.background = ab.Load("ui_di2") as Texture2D;
		
		// These defaults, 2 free draws and 50 gold, are used when the templates are missing.
		int FreeTimes = 2;
		Database._festival_lottery_setting lotterySetting = Global.getTemplate("festival_lottery_setting", 2) as Database._festival_lottery_setting;
		if (lotterySetting != null && Global.character_.festival_lottery.AnniversaryLottery != null)
		{
			// Remaining free draws; e.g. free_draw_time 3 with 1 draw used gives 2.
			FreeTimes = lotterySetting.free_draw_time - (int)Global.character_.festival_lottery.AnniversaryLottery.draw_times;
		}
		m_FreeTip.makes_string(load_str(21332,FreeTimes), _textNLeft);
		m_FreeTip.setParams(200, 200, _fontSize, 5, false);
		
		Database._buy_template buytemplate = Global.getBuyTemplate(Database._buy_template.TYPE.festival_lottery, 1);
		int Gold = 50;
		if (buytemplate != null){
			Gold = buytemplate.gold;
		}
		m_GoldTip.makes_string(load_str(21333,Gold), _textNLeft);
		m_GoldTip.setParams(200, 200, _fontSize, 5, false);
		
        Visible();
		
		makeItemList();
	}
	
	protected override void AssetLoaded(string AssetName)
	{
		// Several prizes can share one icon, so every matching prize gets the texture.
		foreach (_Treasure treasure in m_itemlist) {
			if (AssetName == treasure.getIconName()) {
				treasure.setTexIcon(BaseAsset.LoadTexture(AssetName));
			}
		}
	}
	
	/// <summary>
	/// Builds one _Treasure per prize in the lottery state and queues its icon; AssetLoaded fills
	/// in the textures as they arrive.
	/// </summary>
	private void makeItemList()
	{
		FestivalLotteryState state = Global.character_.festival_lottery.AnniversaryLottery;
		m_itemlist.Clear();
		if(state != null)
		{
			for (int i=0; i<state.item.Count; i++)
			{
				_Treasure treasure = new _Treasure();
				treasure.make(state.item[i].item);
				AddAssetSub(treasure.getIconName());
				m_itemlist.Add(treasure);
			}
			StartLoadingSub();
		}
	}
	
	protected override void Phone_OnGUI()
	{

		FestivalLotteryState state = Global.character_.festival_lottery.AnniversaryLottery;
		// Closes the panel when the character has no anniversary lottery.
		if (state == null)
		{
			MainUI.SetSubUI(null);
			return;
		}
		
		BeginGUI(675f, 546f, UIDepth_Sub);
		
		GUI.Label(_rect(0f, 0f, w, h), string.Empty, _bgStyle);
		Label(_rect(0f + xOffset, 0f, w, h), string.Empty, ui_di1);
		
		bool firstNew = true;
		// Needs at least twelve entries in both m_itemlist and state.item, because arrPos has
		// twelve positions.
		for (int i=0; i<arrPos.Length; i++)
		{
			Vector2 pos = arrPos[i];
				
			Label(_rect(pos.x + xOffset * 2, pos.y, 92f, 92f), string.Empty, ui_choujiang_icondi1);
			if (m_itemlist[i].texIcon != null) {
				GUI.DrawTexture(_rect(pos.x + 23f + xOffset * 2, pos.y + 23f, 46f, 46f), m_itemlist[i].texIcon);
			}
			// An invisible label whose tooltip text item<i> lets drawTooltips find the prize.
			GUI.Label(_rect(pos.x + 23f + xOffset * 2, pos.y + 23f, 46f, 46f), new GUIContent(string.Empty, "item" + i), normalStyle);
			
			
			GUIStyle icondi = null;
			// Qualities 2 to 5 pick a frame colour; any other value gets no frame.
			switch (state.item[i].quality) {
			case 2:
				icondi = ui_choujiang_icondi_lv;
				break;
			case 3:
				icondi = ui_choujiang_icondi_lan;
				break;
			case 4:
				icondi = ui_choujiang_icondi_zi;
				break;
			case 5:
				icondi = ui_choujiang_icondi_cheng;
				break;
			}
			
			if (icondi != null) {
				Label(_rect(pos.x + 23f + xOffset * 2, pos.y + 23f, 46f, 46f), string.Empty, icondi);
			}
			
			if (state.item[i].quality == 5)
			{
				Rect iconPos = _rect(pos.x + xOffset, pos.y, 92f, 92f);
				// RotateAroundPivot changes GUI.matrix, so the matrix is saved and restored to
				// keep later slots unrotated.
				Matrix4x4 tempMatrix = GUI.matrix;
				GUIUtility.RotateAroundPivot(m_rotAngle, new Vector2(iconPos.x + xOffset + iconPos.width / 2f, iconPos.y + iconPos.height / 2f));
				Label(_rect(iconPos.x + xOffset, iconPos.y, iconPos.width, iconPos.height), string.Empty, ui_choujiang_icondi_light);
				GUI.matrix = tempMatrix;
			}
			if (state.item[i].taken == true)
			{
				
				Label(_rect(pos.x + 19f + xOffset * 2, pos.y + 24f, 54f, 43f), string.Empty, ui_choujiang_icondi_huoqu);
			}
			else
			{
				// After the loop firstNew is false if any of the twelve slots is still untaken.
				if (firstNew) {
					firstNew = false;
				}
						
				// The highlight ring is drawn only when it sits on an untaken slot.
				if (i == m_curItem + 0)
				{
					Label(_rect(pos.x - 10f + xOffset * 2, pos.y - 10f, 112f, 112f), string.Empty, ui_choujiang_icondi2);
				}
			}
		}
		
		
		// Enabled only while no spin is running and no result is waiting.
		if (button_choujiang.Button(!m_lotting && !m_lotend, _rect(205f + xOffset * 2, 209f, 102f, 102f), string.Empty))
		{
			int NotTakenItem = 0;
			Debug.Log("load_str(21334) " + load_str(21334));
			// All twelve slots are taken, so a message is shown instead of a draw.
			if (firstNew) {
				Debug.Log("load_str(21334) " + load_str(21334));
				GetMessageBox().setMessage(string.Empty, load_str(21334), rmg);
			}
			else {
				for (int i=0; i<state.item.Count; i++) {
					if (!state.item[i].taken) {
						NotTakenItem ++;
					}
				}
				
				if (NotTakenItem  > 0) {
					Database._festival_lottery_setting lotterySetting = Global.getTemplate("festival_lottery_setting", 2) as Database._festival_lottery_setting;
					// Free draws are used first; once draw_times reaches free_draw_time the draw
					// costs gold.
					if (lotterySetting != null && Global.character_.festival_lottery.lottery_dict[2].draw_times < lotterySetting.free_draw_time) {
						cs_festival_nation_lottery_draw();
					}
					else {
						// The panel stays disabled until GoldOK or the server reply enables it
						// again.
						Disable();
						// The price is looked up by the number of draws already made.
						Database._buy_template buytemplate = Global.getBuyTemplate(Database._buy_template.TYPE.festival_lottery, Global.character_.festival_lottery.lottery_dict[2].draw_times);
						if (buytemplate != null) {
							BaseUI.GetConsumeUI().setConsume(buytemplate.gold, (byte)ConsumeItemType.festival_lottery, GoldOK);
						}
					}
				}
				else if (state.refresh_times_left > 0)
				{
					GetMessageBox().setMessage(string.Empty, load_str(21236), rmg);
				}
				else
				{
					GetMessageBox().setMessage(string.Empty, load_str(21237), rmg);
				}
			}
		}
		
		// The free-draw tip is rebuilt every frame so its count follows draw_times.
		Database._festival_lottery_setting lotterySetting2 = Global.getTemplate("festival_lottery_setting", 2) as Database._festival_lottery_setting;
		if (lotterySetting2 != null) {
			if (Global.character_.festival_lottery.lottery_dict[2].draw_times < lotterySetting2.free_draw_time) {
				Debug.Log("00");
				
				int FreeTimes = 2;
				FreeTimes = lotterySetting2.free_draw_time - (int)Global.character_.festival_lottery.AnniversaryLottery.draw_times;
				m_FreeTip.makes_string(load_str(21332,FreeTimes), _textNLeft);
				m_FreeTip.setParams(200, 200, _fontSize, 5, false);
				
				m_FreeTip.draw(_rect(215f, 311f, 104f, 18f), _textNLeft);
			}
			else {
				Debug.Log("11");
				m_GoldTip.draw(_rect(190f + xOffset, 311f, 104f, TotalTime), _textNLeft);
			}
		}
		
		// Runs once after Update stops the spin: result 1 shows the won prize, result 5 shows a
		// message, and the held-back state replaces lottery_dict[2].
		if (m_lotend) {
			m_lotend = false;
			List<_Treasure> list = new List<_Treasure>();
			list.Add(m_tempTreasure);
			if (m_result == 1)
			{
				BattleResultUI BattleResultUI_ = BaseUI.GetBattleResultUI();
				BattleResultUI_.Set(rmg, string.Empty, string.Empty, 0, 0, list, ResumeUI);
				BattleResultUI_.MyLoading();
			} else if (m_result == 5)
			{
				GetMessageBox().setMessage(string.Empty, load_str(21242), rmg);
			}
			Global.character_.festival_lottery.lottery_dict[2] = m_tempstate;
		}
		
		if (button_guanbi.Button(true, _rect(w - 27f - 40f, 20f, 27f, 32f), string.Empty))
		{
			MainUI.SetSubUI(null);
		}
		
		EndGUI(false);
	}
	
	/// <summary>
	/// Callback of the gold confirmation: confirming sends the draw, cancelling enables the panel
	/// again.
	/// </summary>
	private void GoldOK(bool bOK, object[] objs)
	{
		if (bOK==true)
		{
			cs_festival_nation_lottery_draw();
		}
		else
		{
			Enable();
		}
	}
	
	/// <summary>
	/// Sends draw request 0x291 for lottery id 2, the same key used in lottery_dict; send stays
	/// true until the reply handler runs.
	/// </summary>
	public void cs_festival_nation_lottery_draw()
	{
		if(!send)
		{
			send = true;
			CSFestivalLotteryDraw_0x291 SendData = new CSFestivalLotteryDraw_0x291();
			SendData.id = 2;
			RootUI.m_client.Send<CSFestivalLotteryDraw_0x291>(0x291, SendData, sc_festival_nation_lottery_draw);
		}
	}
	
	/// <summary>
	/// A null stream or a result other than 1 or 5 enables the panel again; on 1 or 5 the gold cost
	/// is deducted from the character.
	/// </summary>
	public void sc_festival_nation_lottery_draw(MemoryStream stream, object arg)
	{
		send = false;
		if (stream == null)
		{
			Enable();
			return;
		}
		SCFestivalLotteryDraw_0x291 rev = Serializer.Deserialize<SCFestivalLotteryDraw_0x291>(stream);
		if (rev.result == 1 || rev.result == 5)
		{
			Global.character_.gold -= rev.gold_cost;
			BaseUI.drawStateBubble("gold-" + rev.gold_cost);
			
			int NotTakenItem = 0;
			FestivalLotteryState state = Global.character_.festival_lottery.lottery_dict[2];
			for (int i=0; i<state.item.Count; i++) {
				if (!state.item[i].taken) {
					NotTakenItem ++;
				}
			}
			
			m_result = rev.result;
			// With more than one untaken prize the result is shown after a spin; with only one
			// left it is shown and stored at once, without a spin.
			if (NotTakenItem > 1) {
				m_tempstate = rev.new_state;
				m_targetItem = (int)rev.draw_index[0];
				if (rev.result == 1)
				{
					m_tempTreasure.make(rev.bonuses.bonuses[0]);
					// m_tempTreasure is reused between draws, so the previous prize's icon is
					// cleared.
					m_tempTreasure.setTexIcon(null);
				}
							
				System.Random rd = new System.Random();
				// Path length in slots: a random fraction, six full laps (Next(0,1) returns 0) and
				// the target index. E.g. target 5 with fraction 0.4 gives 77.4, so m_dacc is about
				// 2.58 and the slowing phase lasts about 7.7 seconds.
				float accCount = ((float)rd.NextDouble() + (rd.Next(0, 1) + 6) * 12 + m_targetItem);
				m_dacc = (200f - 0f)/accCount;
				// m_countdown is still 24 here, so Update runs the fast phase first; the slowing
				// phase then counts its path from slot 0.
				m_curItem = 0;
				m_lottime = 0f;
				m_lotting = true;
			}
			else {
				if (rev.result == 1)
				{
					List<_Treasure> list = new List<_Treasure>();
					_Treasure temp = new  _Treasure();
					temp.make(rev.bonuses.bonuses[0]);
					list.Add(temp);
					BattleResultUI BattleResultUI_ = BaseUI.GetBattleResultUI();
					BattleResultUI_.Set(rmg, string.Empty, string.Empty, 0, 0, list, ResumeUI);
					BattleResultUI_.MyLoading();
				} else if (rev.result == 5)
				{
					GetMessageBox().setMessage(string.Empty, load_str(21242), rmg);
				}
				Global.character_.festival_lottery.lottery_dict[2] = rev.new_state;

			}
		}
		else
		{
			Enable();
		}
	}
	
	/// <summary>
	/// Tooltip text item&lt;i&gt; maps back to the prize at index i.
	/// </summary>
	public override void drawTooltips(string tip)
	{
		TooltipUI tooltip = GetTooltipUI();
		if (tip.Contains("item"))
		{
			int index = int.Parse(tip.Replace("item", string.Empty));
			m_itemlist[index].PrepTooltip();
		}
	}
	
	/// <summary>
	/// Called when the prize result closes: it hides the highlight and enables all UI again.
	/// </summary>
	private void ResumeUI()
	{
		m_curItem = -1;
		EnableAll();
	}
}
