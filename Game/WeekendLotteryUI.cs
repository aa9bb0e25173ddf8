/*
 * Runs a twelve-slot prize wheel drawn with Unity's immediate-mode GUI, in a desktop layout
 * (Web_OnGUI) and a phone layout (Phone_OnGUI), both reading the lottery state stored under key 3
 * in Global.character_.festival_lottery. The start button either begins a local spin or, when at
 * most one slot is still untaken, sends the draw request at once. During a spin the stop button
 * sends the request, and the reply handler stores the result, sets the target slot and calls
 * Ending, so Update begins to slow the highlight. When the highlight settles on the target, Update
 * sets Lotend; the next GUI pass then shows the reward and stores the new lottery state. The send
 * flag allows only one request in flight until the reply callback clears it.
 */
using System;
using System.IO;
using UnityEngine;
using System.Collections.Generic;
using game.net.data.CtoS;


using Database;
using game.net.data.StoC;
using ProtoBuf;
using JSProtoBuf;
using static game.net.tcp_client;

public class WeekendLotteryUI : BaseUI {

	/// <summary>
	/// Top-left corners of the twelve slots in wheel order. Index i here matches state.item[i] and
	/// m_itemlist[i], and Length (12) is the point where m_curItem wraps back to the start.
	/// </summary>
	static Vector2[] arrPos = {
		new Vector2(582,86),new Vector2(663,137),new Vector2(718,228),new Vector2(733,334),new Vector2(703,429),new Vector2(636,484),new Vector2(551,487),
		new Vector2(470,435),new Vector2(415,344),new Vector2(400,238),new Vector2(429,144),new Vector2(496,89)
	};

	/// <summary>
	/// These styles start empty and get their textures in Show from the ui_weekendlottery bundle,
	/// so they draw nothing until Show has run.
	/// </summary>
	GUIStyle ui_choujiang_icondi2 = new GUIStyle();
	GUIStyle ui_choujiang_icondi_lan = new GUIStyle();
	GUIStyle ui_choujiang_icondi_lv = new GUIStyle();
	GUIStyle ui_choujiang_icondi_zi = new GUIStyle();
	GUIStyle ui_choujiang_icondi_huoqu = new GUIStyle();
	GUIStyle ui_choujiang_icondi_cheng = new GUIStyle();
	GUIStyle ui_choujiang_icondi_light = new GUIStyle();
	
	GUIStyle button_xingyun__di1 = new GUIStyle();
	_ButtonStyle button_guanbi = new _ButtonStyle();
	_ButtonStyle button_kanshi = new _ButtonStyle();
	_ButtonStyle button_ting = new _ButtonStyle();
	GUIStyle[] button_xingyun__zi = new GUIStyle[3];
	_ButtonStyle button_vip = new _ButtonStyle();
	
	GUIStyle ui_zi_cd = new GUIStyle();
	GUIStyle ui_zi_yici = new GUIStyle();
	GUIStyle ui_zi_liangci = new GUIStyle();

	/// <summary>
	/// 动画匀速度
	/// </summary>
	const float rotspeed = 100f;

	/// <summary>
	/// Normal is idle; Lotting speeds up until the reply arrives; Lotending slows toward
	/// m_targetItem; Lotend lasts a single frame and hands the result to the GUI pass.
	/// </summary>
	enum LotState
	{
		Normal,
		Lotting,
		Lotending,
		Lotend
	}

	LotState m_state;

	/// <summary>
	/// Decreases every frame in Update whatever the state, and is used only to turn the light halo
	/// behind quality-5 slots.
	/// </summary>
	float m_rotAngle;

	/// <summary>
	/// 抽奖显示座标
	/// </summary>
	float m_curItem = -1f;

	/// <summary>
	/// 加速度
	/// </summary>
	const float lotacc = 4;
	/// <summary>
	/// 最大速度
	/// </summary>
	const float velmax = 10;
	/// <summary>
	/// 减速速度
	/// </summary>
	const float velmin = 1;
	/// <summary>
	/// 当前滚动速度
	/// </summary>
	float m_lotvel;
	/// <summary>
	/// 减速加速度
	/// </summary>
	float m_deAcc;
	/// <summary>
	/// 转动总时间
	/// </summary>
	float m_lottime;
	/// <summary>
	/// 是否为元宝抽卡
	/// </summary>
	bool m_isgold = false;

	/// <summary>
	/// Set when a draw request goes out and cleared when the reply callback runs or when Show runs,
	/// so repeated button presses in between send nothing.
	/// </summary>
	bool send;

	Texture2D texTitle;
	/// <summary>
	/// Source for m_ss, which makeAllSs rebuilds; only the first six records are drawn.
	/// </summary>
	public List<WeekendLotteryMessage> m_msgs = new List<WeekendLotteryMessage>();
	List<ScenarioSection> m_ss = new List<ScenarioSection>();
	GUIStyle ui_zi_yhd = new GUIStyle();

	/// <summary>
	/// m_curItem is a fractional slot position, and its integer part is the highlighted slot.
	/// Motion is in slots per second, scaled by Time.deltaTime.
	/// </summary>
	void Update()
	{
		//转动Icon
		m_rotAngle -= rotspeed * Time.deltaTime;

		switch (m_state)
		{
			case LotState.Lotting:

				// -1 means no highlight (ResumeUI sets it back), so the spin starts from slot 0.
				if (m_curItem < 0)
				{
					m_curItem = 0;
				}

				// Speed rises by 4 slots/s² up to 10 slots/s. From the starting speed of 8, the
				// cap is reached after 0.5 s.
				m_lotvel += lotacc * Time.deltaTime;

				if (m_lotvel > velmax)
				{
					m_lotvel = velmax;
				}

				m_curItem += m_lotvel * Time.deltaTime;
				// Wraps by one full lap of 12, so 12.3 becomes 0.3.
				if (m_curItem > arrPos.Length)
				{
					m_curItem -= arrPos.Length;
				}
				break;
			case LotState.Lotending:
				if (m_curItem < 0)
				{
					m_curItem = 0;
				}

				// m_deAcc comes from Ending. Because of the floor of 1 slot/s, the highlight keeps
				// creeping forward even after the braking is used up.
				m_lotvel -= m_deAcc * Time.deltaTime;

				if (m_lotvel < velmin)
				{
					m_lotvel = velmin;
				}

				m_curItem += m_lotvel * Time.deltaTime;
				if (m_curItem > arrPos.Length)
				{
					m_curItem -= arrPos.Length;
				}

				// Both conditions must hold. If the highlight passes the target while still faster
				// than 1 slot/s, it travels another lap at creeping speed before it stops.
				if ((int)m_curItem == m_targetItem && m_lotvel <= velmin)
				{
					m_state = LotState.Lotend;

					// The state is already Lotend here, so the records get rebuilt; during the
					// spin makeAllSs leaves them as they were.
					makeAllSs();
				}

				break;
		}
	}

	/// <summary>
	/// 抽卡播报记录
	/// </summary>
	public void makeAllSs()
	{
		// Runs only when no spin is in progress, so calls made during Lotting or Lotending keep
		// the current record list.
		if (m_state != LotState.Lotending && m_state != LotState.Lotting)
		{
			m_ss.Clear();
			foreach (var item in m_msgs)
			{
				ScenarioSection ss = item.getSs();
				m_ss.Add(ss);
			}
		}
	}

	List<_Treasure> m_itemlist = new List<_Treasure>();
	/// <summary>
	/// Creates one _Treasure per item in the key-3 state and queues each icon for loading.
	/// AssetLoaded fills in the textures as they arrive. With a null state the list simply stays
	/// empty.
	/// </summary>
	void makeItemList()
	{
		FestivalLotteryState data = Global.character_.festival_lottery.lottery_dict[3];

		m_itemlist.Clear();

		if (data != null)
		{
			for (int i = 0; i < data.item.Count; i++)
			{
				_Treasure tmpitem = new _Treasure();

				tmpitem.make(data.item[i].item);
				AddAssetSub(tmpitem.getIconName());//索引图标IconAssetbundle
				m_itemlist.Add(tmpitem);
			}

			//加载全部资源
			StartLoadingSub();
		}
	}

	/// <summary>
	/// Queues the ui_weekendlottery bundle and starts loading it. Show later reads the bundle under
	/// that same name.
	/// </summary>
	public void MyLoading()
	{
		lds.Visible_sub();
		AddAsset("ui_weekendlottery");

		//开始索引
		CollectingStart(false);

		StartLoading();
	}

	/// <summary>
	/// If the bundle is not loaded yet, this returns before base.Show, so nothing becomes visible.
	/// </summary>
	protected override void Show()
	{
		AssetBundle ab = was.GetAsset("ui_weekendlottery");

		if (ab == null)
		{
			return;
		}

		BroadcastMessage("DisableMouseDown", SendMessageOptions.DontRequireReceiver);

		base.Show();

		rmg.ToEnable();

		GUI.enabled = true;
		lds.Hide();
	
		ui_choujiang_icondi2.normal.background = ab.Load("ui_choujiang_icondi2") as Texture2D;
		ui_choujiang_icondi_lan.normal.background = ab.Load("ui_choujiang_icondi_lan") as Texture2D;
		ui_choujiang_icondi_lv.normal.background = ab.Load("ui_choujiang_icondi_lv") as Texture2D;
		ui_choujiang_icondi_zi.normal.background = ab.Load("ui_choujiang_icondi_zi") as Texture2D;
		ui_choujiang_icondi_cheng.normal.background = ab.Load("ui_choujiang_icondi_cheng") as Texture2D;
		ui_choujiang_icondi_huoqu.normal.background = ab.Load("ui_choujiang_icondi_huoqu") as Texture2D;
		ui_choujiang_icondi_light.normal.background = ab.Load("ui_choujiang_icondi_light") as Texture2D;
		button_xingyun__di1.normal.background = ab.Load("button_xingyun__di1") as Texture2D;

		button_guanbi.make(ab, "button_guanbi");
		button_kanshi.make(ab, "button_kanshi");
		button_ting.make(ab, "button_ting");
		for (int i = 0; i < button_xingyun__zi.Length; i++)
		{
			button_xingyun__zi[i] = new GUIStyle();
			button_xingyun__zi[i].normal.background = ab.Load("button_xingyun__zi" + (i + 1)) as Texture2D;
		}
		button_vip.make(ab, "button_vip");

		ui_zi_cd.normal.background = ab.Load("ui_zi_cd") as Texture2D;
		ui_zi_yici.normal.background = ab.Load("ui_zi_yici") as Texture2D;
		ui_zi_liangci.normal.background = ab.Load("ui_zi_liangci") as Texture2D;
		ui_zi_yhd.normal.background = ab.Load("ui_zi_yhd") as Texture2D;


		Visible();
		// Clearing the flag here means a reopened panel can send again even if an earlier request
		// never got its callback.
		send = false;
		makeAllSs();
		
		makeItemList();

		ui_zi_xyzp.normal.background = ab.Load("ui_zi_xyzp") as Texture2D;
		ui_zi_vip.normal.background = ab.Load("ui_zi_vip") as Texture2D;

		texTitle = ab.Load("ui_biaoti_fuli") as Texture2D;

	}
	/// <summary>
	/// Draws the 821x511 panel every GUI pass. If the key-3 state is missing, the sub UI closes
	/// instead.
	/// </summary>
	protected override void Web_OnGUI()
	{
		FestivalLotteryState state = Global.character_.festival_lottery.lottery_dict[3];
		if (state == null)
		{
			MainUI.SetSubUI(null);
			return;
		}

		BeginGUI(821, 511, UIDepth_Sub);
		
		Label(_rect(0, 0, w, h), string.Empty, button_xingyun__di1);

		bool isallloot = true;
		// Banner by level: below 60 uses index 0, 60–69 index 1, 70–79 index 2, and 80 or more
		// draws no banner.
		if (Global.character_.level < 60)
		{
			Label(_rect(98f, 101f, 156f, 24f), string.Empty, button_xingyun__zi[0]);
		}
		else if (Global.character_.level < 70)
		{
			Label(_rect(98f, 101f, 155f, 24f), string.Empty, button_xingyun__zi[1]);
		}
		else if (Global.character_.level < 80)
		{
			Label(_rect(98f, 101f, 156f, 24f), string.Empty, button_xingyun__zi[2]);
		}
		// Reads state.item[i] for every one of the twelve positions, so the state has to hold at
		// least twelve items.
		for (int i = 0; i < arrPos.Length; i++)
		{
			Vector2 tmppos = arrPos[i];
			if (i < m_itemlist.Count)
			{
				if (m_itemlist[i].texIcon != null)
				{
					GUI.DrawTexture(_rect(tmppos.x + 23, tmppos.y + 23, 46, 46), m_itemlist[i].texIcon);
				}
			}
			// Invisible label carrying the tooltip "item"+i; drawTooltips parses the index back
			// out of this text.
			GUI.Label(_rect(tmppos.x + 23, tmppos.y + 23, 46, 46), new GUIContent("", "item" + i), normalStyle);
			GUIStyle quality = null;
			// Quality 2 to 5 selects a frame; any other value draws no frame.
			switch (state.item[i].quality)
			{
				case 2:
					quality = ui_choujiang_icondi_lv;
					break;
				case 3:
					quality = ui_choujiang_icondi_lan;
					break;
				case 4:
					quality = ui_choujiang_icondi_zi;
					break;
				case 5:
					quality = ui_choujiang_icondi_cheng;
					break;
			}
			if (quality != null)
			{
				Label(_rect(tmppos.x + 23, tmppos.y + 23, 46, 46), string.Empty, quality);
			}
			if (state.item[i].quality == 5)
			{
				// Saves the GUI matrix, rotates around the centre of the 92x92 slot, and restores
				// the matrix, so later draws are not rotated.
				Rect area = _rect(tmppos.x, tmppos.y, 92, 92);
				Matrix4x4 _matrix = GUI.matrix;
				GUIUtility.RotateAroundPivot(m_rotAngle, new Vector2(area.x + area.width / 2, area.y + area.height / 2));
				Label(_rect(area.x, area.y, area.width, area.height), string.Empty, ui_choujiang_icondi_light);
				GUI.matrix = _matrix;
			}

			if (state.item[i].taken)
			{
				Label(_rect(tmppos.x + 19, tmppos.y + 24, 54, 43), string.Empty, ui_choujiang_icondi_huoqu);
			}
			else
			{
				// isallloot stays true only if every slot is taken, and in that case the start
				// button is hidden.
				if (isallloot)
				{
					isallloot = false;
				}
			}
			if (i == (int)m_curItem)
			{
				// The 10 px offset (the value of velmax) centres the 112x112 frame on the 92x92
				// slot: 92 + 2×10 = 112.
				Label(_rect(tmppos.x - velmax, tmppos.y - velmax, 112, 112), string.Empty, ui_choujiang_icondi2);
			}
			//抽奖动画完成
			if (m_state == LotState.Lotend)
			{
				// Runs on the first slot of the loop and switches back to Normal, so the handoff
				// happens once. Result 1 opens the reward panel with ResumeUI as its callback,
				// result 5 shows a message box, and then the saved reply state replaces the stored
				// one.
				m_state = LotState.Normal;

				List<_Treasure> getItems = new List<_Treasure>();
				getItems.Add(m_tempTreasure);

				if (m_result == 1)
				{
					BattleResultUI mUI = GetBattleResultUI();
					mUI.Set(rmg, string.Empty, string.Empty, 0, 0, getItems, ResumeUI);
					mUI.MyLoading();
				}
				else if (m_result == 5)
				{
					GetMessageBox().setMessage(string.Empty, load_str(21242), rmg);
				}

				Global.character_.festival_lottery.lottery_dict[3] = m_tempstate;
			}
		}

		switch (m_state)
		{
			case LotState.Normal:
				if (!isallloot)
				{
					if (button_kanshi.Button(true, _rect(464, 160, 81, 127), string.Empty))
					{
						FestivalLotteryState fesstate = Global.character_.festival_lottery.lottery_dict[3];
						_festival_lottery_setting setting = Global.getTemplate("festival_lottery_setting", 3) as _festival_lottery_setting;
						if (setting != null)
						{
							// Draws allowed without gold = free draws + online bonus + 1 for VIP.
							// For example, 1 free, 0 bonus and VIP gives 2: draw_times 0 or 1
							// draws for free, and 2 opens the gold dialog.
							int wantNums = setting.free_draw_time + fesstate.online_bonus_times;
							if (Global.character_.VIPLEVEL > 0)
							{
								wantNums++;
							}

							if (fesstate.draw_times < wantNums)
							{
								int nowNums = 0;
								for (int i = 0; i < fesstate.item.Count; i++)
								{
									if (!fesstate.item[i].taken)
									{
										nowNums++;
									}
								}
								// With more than one untaken slot the wheel spins locally;
								// otherwise the request goes out with no animation, and the reply
								// takes its direct branch.
								if (nowNums > 1)
								{
									m_isgold = false;
									m_state = LotState.Lotting;
									m_lotvel = 8;
								}
								else
								{
									cs_festival_nation_lottery_draw(false);
								}
							}
							else
							{
								// Disables the UI while the dialog is open; GoldOK receives the
								// answer and re-enables it.
								DisableAll();
								GetConsumeUI().setConsume(50, 81, GoldOK);
							}
						}
					}
				}
				break;
			case LotState.Lotting:
				// The spin continues until the reply arrives. The draw type is the one chosen when
				// the spin started.
				if (button_ting.Button(true, _rect(464, 160, 81, 127), string.Empty))
				{
					cs_festival_nation_lottery_draw(m_isgold);
				}
				break;
		}

		FestivalLotteryState progressInfo = Global.character_.festival_lottery.lottery_dict[3];
		_festival_lottery_setting setting1 = Global.getTemplate("festival_lottery_setting", 3) as _festival_lottery_setting;
		if (setting1 != null)
		{
			// Free draws left. For example, 2 free + 1 bonus − 2 drawn + 1 VIP = 2 shows the "two"
			// label. Other values fall through to the countdown, which appears only before any
			// online bonus.
			int useFree = setting1.free_draw_time + progressInfo.online_bonus_times - progressInfo.draw_times;
			if (Global.character_.VIPLEVEL > 0)
			{
				useFree++;
			}
			if (useFree == 1)
			{
				Label(_rect(432f, 335f, 163f, 31f), string.Empty, ui_zi_yici);
			}
			else if (useFree == 2)
			{
				Label(_rect(432f, 335f, 163f, 31f), string.Empty, ui_zi_liangci);
			}
			else
			{
				if (progressInfo.online_bonus_times == 0)
				{
					Label(_rect(444f, 320f, 140f, 60f), string.Empty, ui_zi_cd);

					// Target = last_login − online_seconds + 3610 − now. For example, 10000 − 600
					// + 3610 − 12000 = 1010 s shows 16:50. If now is past the target, the unsigned
					// result wraps, the int cast turns it negative, and the display shows 00:00.
					UInt32 timeattlastlogin = Global.character_.last_login;
					timeattlastlogin -= Global.character_.online_seconds;
					timeattlastlogin = timeattlastlogin + 3600 + 10;
					timeattlastlogin = timeattlastlogin - TimeUtil.Now;

					TimeSpan timeAtt = new TimeSpan(0, 0, (int)timeattlastlogin);
					string min1 = timeAtt.Minutes.ToString();
					if (timeAtt.Minutes < 10)
					{
						min1 = "0" + min1;
					}
					string sec1 = timeAtt.Seconds.ToString();
					if (timeAtt.Seconds < 10)
					{
						sec1 = "0" + sec1;
					}
					string showtime = min1 + ":" + sec1;
					if (timeAtt.TotalSeconds < 0)
					{
						showtime = "00:00";
					}
					Label(_rect(489, 326, 69, 21), showtime, _numCenter, _clrWhite, 20);
				}
			}
		}
		// Non-VIP players get the button that opens the VIP panel; VIP players see a label
		// instead.
		if (Global.character_.VIPLEVEL == 0)
		{
			if (button_vip.Button(true, _rect(184f, 415f, 166f, 40f), string.Empty))//进入VIP充值界面
			{
				VipUI mVipUI = ((Component)GetRootUI()).GetComponent<VipUI>();
				if (MainUI.handle_sub_ui(mVipUI, "vip"))
				{
					mVipUI.MyLoading();
				}
			}
		}
		else
		{
			Label(_rect(167f, 413f, 202f, 43f), string.Empty, ui_zi_yhd);
		}


		// Draws at most six records, each one 14 px further right and 41 px lower than the last,
		// starting at (100,140).
		int tmpcount = 0;
		int v2 = 100;
		int v3 = 140;
		foreach (var item in m_ss)
		{
			tmpcount++;
			if (tmpcount > 6)
			{
				break;
			}
			item.draw(_rect(v2, v3, 119f, 40f), _textLeft);
			v2 = v2 + 14;
			v3 = v3 + 41;
		}

		if (button_guanbi.Button(true, _rect(774f, 19f, 27f, 32f), string.Empty))//关闭界面
		{
			MainUI.SetSubUI(null);
		}
		EndGUI(false);
	}
	GUIStyle ui_zi_xyzp = new GUIStyle();
	GUIStyle ui_zi_vip = new GUIStyle();

	/// <summary>
	/// These three fields hold the reply while the wheel slows down, and the Lotend handoff reads
	/// them.
	/// </summary>
	_Treasure m_tempTreasure = new _Treasure();
	uint m_result;
	FestivalLotteryState m_tempstate;

	/// <summary>
	/// Same content as Web_OnGUI inside a 960x640 group using container rects. The buttons and the
	/// Lotend handoff run once per frame in CheckState, after the slot loop.
	/// </summary>
	protected override void Phone_OnGUI()
	{
		FestivalLotteryState state = Global.character_.festival_lottery.lottery_dict[3];
		if (state == null)
		{
			MainUI.SetSubUI(null);
			return;
		}
		BeginGUI_PHONE(__BaseUI.UIDepth_Sub, _bgStyle_phone, texTitle);
		GUI.BeginGroup(_rect_beginGroup(0, 0, 960f, 640f));

		Label(_rect_container(351, 82, 598, 511), string.Empty, button_xingyun__di1);
		bool isallloot = true;

		Label(_rect_container(_CalcRect(32, 65, 92, 92, 281, 504)), string.Empty, _boxnew2Style);
		Label(_rect_container(87, 89, 214f, 67f), string.Empty, ui_zi_xyzp);

		if (Global.character_.level < 60)
		{
			Label(_rect_container(69f, 158f, 251f, 33f), string.Empty, button_xingyun__zi[0]);
		}
		else if (Global.character_.level < 70)
		{
			Label(_rect_container(69f, 158f, 251f, 33f), string.Empty, button_xingyun__zi[1]);
		}
		else if (Global.character_.level < 80)
		{
			Label(_rect_container(69f, 158f, 251f, 33f), string.Empty, button_xingyun__zi[2]);
		}
		for (int i = 0; i < arrPos.Length; i++)
		{
			Vector2 tmppos = arrPos[i];
			if (i < m_itemlist.Count)
			{
				if (m_itemlist[i].texIcon != null)
				{
					GUI.DrawTexture(_rect_container(tmppos.x + 23, tmppos.y + 23, 46, 46), m_itemlist[i].texIcon);
				}
			}
			GUI.Label(_rect_container(tmppos.x + 23, tmppos.y + 23, 46, 46), new GUIContent("", "item" + i), normalStyle);
			GUIStyle quality = null;
			switch (state.item[i].quality)
			{
				case 2:
					quality = ui_choujiang_icondi_lv;
					break;
				case 3:
					quality = ui_choujiang_icondi_lan;
					break;
				case 4:
					quality = ui_choujiang_icondi_zi;
					break;
				case 5:
					quality = ui_choujiang_icondi_cheng;
					break;
			}
			if (quality != null)
			{
				Label(_rect_container(tmppos.x + 23, tmppos.y + 23, 46, 46), string.Empty, quality);
			}
			if (state.item[i].quality == 5)
			{
				Rect area = _rect_container(tmppos.x, tmppos.y, 92, 92);
				Matrix4x4 _matrix = GUI.matrix;
				GUIUtility.RotateAroundPivot(m_rotAngle, new Vector2(area.x + area.width / 2, area.y + area.height / 2));
				Label(_rect_container(area.x, area.y, area.width, area.height), string.Empty, ui_choujiang_icondi_light);
				GUI.matrix = _matrix;
			}

			if (state.item[i].taken)
			{
				Label(_rect_container(tmppos.x + 19, tmppos.y + 24, 54, 43), string.Empty, ui_choujiang_icondi_huoqu);
			}
			else
			{
				if (isallloot)
				{
					isallloot = false;
				}
			}
			if (i == (int)m_curItem)
			{
				Label(_rect_container(tmppos.x - velmax, tmppos.y - velmax, 112, 112), string.Empty, ui_choujiang_icondi2);
			}
		}
		// Called after the loop so that isallloot already covers all twelve slots.
		CheckState(isallloot);

		FestivalLotteryState progressInfo = Global.character_.festival_lottery.lottery_dict[3];
		_festival_lottery_setting setting1 = Global.getTemplate("festival_lottery_setting", 3) as _festival_lottery_setting;
		if (setting1 != null)
		{
			int useFree = setting1.free_draw_time + progressInfo.online_bonus_times - progressInfo.draw_times;
			if (Global.character_.VIPLEVEL > 0)
			{
				useFree++;
			}
			if (useFree == 1)
			{
				Label(_rect_container(563f, 421f, 163f, 31f), string.Empty, ui_zi_yici);
			}
			else if (useFree == 2)
			{
				Label(_rect_container(563f, 421f, 163f, 31f), string.Empty, ui_zi_liangci);
			}
			else
			{
				if (progressInfo.online_bonus_times == 0)
				{
					Label(_rect_container(571f, 409f, 140f, 60f), string.Empty, ui_zi_cd);

					UInt32 timeattlastlogin = Global.character_.last_login;
					timeattlastlogin -= Global.character_.online_seconds;
					timeattlastlogin = timeattlastlogin + 3600 + 10;
					timeattlastlogin = timeattlastlogin - TimeUtil.Now;

					TimeSpan timeAtt = new TimeSpan(0, 0, (int)timeattlastlogin);
					string min1 = timeAtt.Minutes.ToString();
					if (timeAtt.Minutes < 10)
					{
						min1 = "0" + min1;
					}
					string sec1 = timeAtt.Seconds.ToString();
					if (timeAtt.Seconds < 10)
					{
						sec1 = "0" + sec1;
					}
					string showtime = min1 + ":" + sec1;
					if (timeAtt.TotalSeconds < 0)
					{
						showtime = "00:00";
					}

					Label(_rect_container(617f, 415f, 68f, 20f), showtime, _numCenter, _clrWhite, 20);
				}
			}
		}
		Label(_rect_container(77, 472, 251, 24), string.Empty, ui_zi_vip);
		if (Global.character_.VIPLEVEL == 0)
		{
			if (button_vip.Button(true, _rect_container(83f, 509f, 239f, 64f), string.Empty))//进入VIP充值界面
			{
				VipUI mVipUI = ((Component)GetRootUI()).GetComponent<VipUI>();
				if (MainUI.handle_sub_ui(mVipUI, "vip"))
				{
					mVipUI.MyLoading();
				}
			}
		}
		else
		{
			Label(_rect_container(102f, 517f, 202f, 43f), string.Empty, ui_zi_yhd);
		}

		// The phone layout stacks up to six records 31 px apart, with no sideways step.
		int i1 = 0;
		int v2 = 62;
		int v3 = 226;
		foreach (var item in m_ss)
		{
			i1++;
			if (i1 > 6)
			{
				break;
			}
			item.draw(_rect_container(v2, v3, 119f, 40f), _textLeft);
			v3 = v3 + 31;
		}

		GUI.EndGroup();

		EndGUI_PHONE();
	}

	/// <summary>
	/// Phone version of the button logic. It also consumes Lotend, which Web_OnGUI instead handles
	/// inside its slot loop.
	/// </summary>
	private void CheckState(bool isallloot)
	{
		switch (m_state)
		{
			case LotState.Normal:
				if (!isallloot)
				{
					if (button_kanshi.Button(true, _rect_container(596, 245, 81, 127), string.Empty))
					{
						FestivalLotteryState state = Global.character_.festival_lottery.lottery_dict[3];
						_festival_lottery_setting setting = Global.getTemplate("festival_lottery_setting", 3) as _festival_lottery_setting;
						if (setting != null)
						{
							int wantNums = setting.free_draw_time + state.online_bonus_times;
							if (Global.character_.VIPLEVEL > 0)
							{
								wantNums++;
							}

							if (state.draw_times < wantNums)
							{
								int nowNums = 0;
								for (int i = 0; i < state.item.Count; i++)
								{
									if (!state.item[i].taken)
									{
										nowNums++;
									}
								}
								if (nowNums > 1)
								{
									m_state = LotState.Lotting;
									m_lotvel = 8;
									m_isgold = false;
								}
								else
								{
									cs_festival_nation_lottery_draw(false);
								}
							}
							else
							{
								DisableAll();
								GetConsumeUI().setConsume(50, 81, GoldOK);
							}
						}
					}
				}
				break;
			case LotState.Lotting:
				if (button_ting.Button(true, _rect_container(596, 245, 81, 127), string.Empty))
				{
					cs_festival_nation_lottery_draw(m_isgold);
				}
				break;
			case LotState.Lotend:
				m_state = LotState.Normal;

				List<_Treasure> getItems = new List<_Treasure>();
				getItems.Add(m_tempTreasure);

				if (m_result == 1)
				{
					BattleResultUI mUI = GetBattleResultUI();
					mUI.Set(rmg, string.Empty, string.Empty, 0, 0, getItems, ResumeUI);
					mUI.MyLoading();
				}
				else if (m_result == 5)
				{
					GetMessageBox().setMessage(string.Empty, load_str(21242), rmg);
				}

				Global.character_.festival_lottery.lottery_dict[3] = m_tempstate;
				break;
		}
	}

	/// <summary>
	/// 抽奖目标座标
	/// </summary>
	int m_targetItem = -1;

	/// <summary>
	/// Callback from the gold dialog. It counts untaken slots again, then either starts a gold spin
	/// or sends a gold draw at once. The UI is re-enabled on both answers.
	/// </summary>
	void GoldOK(bool bOK, object[] objs)
	{
		if (bOK)
		{
			int nowNums = 0;
			FestivalLotteryState state = Global.character_.festival_lottery.lottery_dict[3];
			for (int i = 0; i < state.item.Count; i++)
			{
				if (!state.item[i].taken)
				{
					nowNums++;
				}
			}
			if (nowNums > 1)
			{
				m_state = LotState.Lotting;
				m_lotvel = 8;
				m_isgold = true;
			}
			else
			{
				cs_festival_nation_lottery_draw(true);
			}
			EnableAll();
		}
		else
		{
			EnableAll();
		}
	}

	/// <summary>
	/// Callback from the reward panel. It removes the highlight and re-enables the UI.
	/// </summary>
	void ResumeUI()
	{
		m_curItem = -1f;
		EnableAll();
	}

	/// <summary>
	/// Compares the loaded asset name with each item's icon name, so every item sharing that icon
	/// gets the texture.
	/// </summary>
	protected override void AssetLoaded(string AssetName)
	{
		foreach (var item in m_itemlist)
		{
			if (AssetName == item.getIconName())
			{
				item.setTexIcon(BaseAsset.LoadTexture(AssetName));
			}
		}
	}

	/// <summary>
	/// A tip such as "item7" becomes index 7, and that item prepares its tooltip.
	/// </summary>
	public override void drawTooltips(string tip)
	{
		TooltipUI myTooltipUI = GetTooltipUI();

		if (tip.Contains("item"))
		{
			int itemIndex = int.Parse(tip.Replace("item", string.Empty));
			m_itemlist[itemIndex].PrepTooltip();
		}
	}

	/// <summary>
	/// Draw type 2 means a gold draw and 1 a free draw. The id 3 matches the dictionary key used
	/// throughout.
	/// </summary>
	public void cs_festival_nation_lottery_draw(bool isgold)
	{
		if (!send)
		{
			send = true;

			CSFestivalLotteryDraw_0x291 msg = new CSFestivalLotteryDraw_0x291();
			msg.id = 3;
			if (isgold)
			{
				msg.draw_type = 2;
			}
			else
			{
				msg.draw_type = 1;
			}
			RootUI.m_client.Send((ushort)game.net.protocol.CS.FESTIVAL_LOTTERY_DRAW, msg, sc_festival_nation_lottery_draw);
		}
	}
	public void sc_festival_nation_lottery_draw(MemoryStream stream, object arg)
	{
		// Cleared before the null check, so a missing reply still allows the next request.
		send = false;
		if (stream == null)
		{
			return;
		}

		SCFestivalLotteryDraw_0x291 msg = JSProtoBuf.Serializer.Deserialize<SCFestivalLotteryDraw_0x291>(stream);
		// Only results 1 and 5 are handled. With any other result a running spin stays in Lotting,
		// and the stop button can send again.
		if (msg.result == 1 || msg.result == 5)
		{
			// The gold cost from the reply is subtracted locally and shown as a floating bubble.
			Global.character_.gold -= msg.gold_cost;
			drawStateBubble("gold-" + msg.gold_cost);

			int nowNums = 0;
			FestivalLotteryState state = Global.character_.festival_lottery.lottery_dict[3];
			for (int i = 0; i < state.item.Count; i++)
			{
				if (!state.item[i].taken)
				{
					nowNums++;
				}
			}

			m_result = msg.result;

			// The untaken count uses the state from before the reply, so this matches the branch
			// the button took: a spin, or a direct draw.
			if (nowNums > 1)
			{
				m_tempstate = msg.new_state;
				m_targetItem = (int)msg.draw_index[0];
				if (msg.result == 1)
				{
					m_tempTreasure.make(msg.bonuses.bonuses[0]);
					// m_tempTreasure is reused across draws, so its old icon is cleared here.
					m_tempTreasure.setTexIcon(null);
				}

				Ending();
			}
			else
			{
				if (msg.result == 1)
				{
					List<_Treasure> getItems = new List<_Treasure>();
					
					_Treasure msgtreasure = new _Treasure();
					msgtreasure.make(msg.bonuses.bonuses[0]);
					getItems.Add(msgtreasure);

					BattleResultUI mUI = GetBattleResultUI();
					mUI.Set(rmg, string.Empty, string.Empty, 0, 0, getItems, ResumeUI);
					mUI.MyLoading();
				}
				else if (msg.result == 5)
				{
					GetMessageBox().setMessage(string.Empty, load_str(21242), rmg);
				}
				Global.character_.festival_lottery.lottery_dict[3] = msg.new_state;
			}
		}
	}

	/// <summary>
	/// 第二阶段，开始减速
	/// </summary>
	void Ending()
	{
		m_state = LotState.Lotending;

		// Forward distance to the target plus one full lap. From v² = 2ad, the braking is v²/(2d).
		// For example, current 3.4, target 7 and speed 10 give d = 4 + 12 = 16, so the braking is
		// 100/2/16 = 3.125 slots/s². With current 9 and target 2, d = −7 + 12 = 5. For slots 0 to
		// 11, d lies between 1 and 23.
		int tempDist = m_targetItem - (int)m_curItem;

		tempDist += 12;

		m_deAcc = m_lotvel * m_lotvel / 2 / tempDist;
	}
}
