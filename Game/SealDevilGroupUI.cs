/*
 * Shows the seal-devil group screen, which has a scrollable list of open groups the player can
 * join and a create view where the player picks a stage and difficulty, sees the drops and asks
 * the server to create a group. SubLoading empties the cached group list and sends request 0x168.
 * A successful reply queues the UI asset bundle and starts loading, and Show then builds every
 * style from that bundle and makes the UI visible. Phone_OnGUI draws either the list or the create
 * view, chosen by increate; setCurPage, setCurStage and set_drop chain together to pick a default
 * stage, difficulty and drop list. Join and create requests disable the UI until their reply
 * handlers re-enable it, and a successful reply closes this UI and calls sealdevil_enter.
 */
using System;
using System.IO;
using System.Collections;
using System.Linq;
using System.Collections.Generic;

using UnityEngine;
using Ionic.Zlib;

using game.net;
using game.net.data;
using game.net.data.CtoS;
using game.net.data.StoC;

using Database;

public class SealDevilGroupUI : BaseUI
{
	/// <summary>
	/// Sizes every per-stage style array; stage ids 1 to 8 map to array index id - 1.
	/// </summary>
	private const int stagecount = 8;
	private const int unlock_page = 0;

	private bool isShown;
	private GUIStyle title;
	private GUIStyle title_create;
	private GUIStyle team_full;
	private GUIStyle noteam;
	private GUIStyle bonus_time;
	private GUIStyle sealdevil_flag;
	private GUIStyle create_bg;
	private GUIStyle stage_lock;
	private GUIStyle goodtime;
	private GUIStyle icon_lock;
	private GUIStyle iconbg;
	private GUIStyle facemask;
	private GUIStyle difficulty;
	private GUIStyle drop;
	private GUIStyle radio_lock;
	private GUIStyle drop_frame1;
	private GUIStyle drop_frame2;
	/// <summary>
	/// Campaign templates keyed first by stage id, then by step (difficulty 1 to 3). Built once by
	/// make_tempinfo on the first Show and reused afterwards.
	/// </summary>
	private Dictionary<uint, Dictionary<uint, _sealdevil_campaign>> tempinfo;
	/// <summary>
	/// Chooses the create view (true) or the list view (false) in Phone_OnGUI. Reset to false on
	/// each successful list reply.
	/// </summary>
	private bool increate;
	/// <summary>
	/// Handle returned by ScrollControl.RegisterInfo in Start; the list's scroll position is read
	/// and stored under it every frame.
	/// </summary>
	private int list_scrollid;
	/// <summary>
	/// Leader id kept while the level warning box is open, so OnConfirmJoin can still send the join
	/// after the user answers.
	/// </summary>
	private ulong idleader_join;
	/// <summary>
	/// One-based stage id selected in the create view; 0 means no stage has been picked yet.
	/// </summary>
	private int curstage;
	/// <summary>
	/// Page 0 or 1. Page p shows the stage slots p*5+1 to p*5+5.
	/// </summary>
	private int curpage;
	private GUIStyle[] stages = new GUIStyle[stagecount];
	private GUIStyle[] steps = new GUIStyle[3];
	private GUIStyle[] steps_lock = new GUIStyle[3];
	private GUIStyle[] icons = new GUIStyle[stagecount];
	private GUIStyle[] step_lock = new GUIStyle[3];
	private _ButtonStyle b_join = new _ButtonStyle();
	private _ButtonStyle b_create = new _ButtonStyle();
	private _RadioStyle b_stage = new _RadioStyle();
	private _ButtonStyle[] b_step = new _ButtonStyle[3];
	private GUIStyle t_warp = new GUIStyle();
	private GUIStyle[] icon_names = new GUIStyle[stagecount];
	private _RadioStyle b_page1 = new _RadioStyle();
	private _RadioStyle b_page2 = new _RadioStyle();
	private _ButtonStyle b_create2 = new _ButtonStyle();
	/// <summary>
	/// One-based difficulty (step), in the range 1 to 3.
	/// </summary>
	private int curdif = 1;
	/// <summary>
	/// Treasures of the selected stage and difficulty campaign. Rebuilt by set_drop; their icon
	/// textures are filled in later by AssetLoaded.
	/// </summary>
	private List<_Treasure> dropcont = new List<_Treasure>();

	public SealDevilGroupUI()
	{
	}

	public override void Start()
	{
		base.Start();

		list_scrollid = ScrollControl.RegisterInfo();
	}

	private void Update()
	{
		
	}

	public void SubLoading()
	{
		cs_grouplist();
	}

	private void cs_grouplist()
	{
		// Empties the cached group dictionary before asking the server, so groups from an earlier
		// visit are not drawn.
		Global.character_.sealdevilgroups.Clear();
		
		CSSealDevilGroupList_0x168 msg = new CSSealDevilGroupList_0x168();
		RootUI.m_client.Send((ushort)0x168, msg, sc_grouplist);
	}

	private void sc_grouplist(MemoryStream stream, object arg)
	{
		// With no reply stream nothing is loaded and the UI stays hidden.
		if(stream == null)
		{
			return;
		}

		SCSealDevilGroupList_0x168 msg = JSProtoBuf.Serializer.Deserialize<SCSealDevilGroupList_0x168>(stream);
		if (msg.state)
		{
			// Every opening starts in the list view, even if the create view was open the last
			// time.
			increate = false;
			// Show reads this bundle from BaseAsset.was, so the bundle must be queued and loaded
			// here first.
			base.AddAsset("ui_sealdevilgroup");
			base.CollectingStart(false);

			BaseAsset.lds.Visible_sub();
			DisableAll();
			StartLoading();
		}
	}

	protected override void Show() 
	{
		base.Show();

		// Templates are built only on the first Show.
		if(tempinfo == null)
			make_tempinfo();

		AssetBundle bundle = BaseAsset.was.GetAsset("ui_sealdevilgroup");

		// init_lable fills each style, through ref, from the named texture in the bundle.
		init_lable(bundle, "ui_biaoti1", ref title);
		init_lable(bundle, "ui_biaoti2", ref title_create);

		for (int i = 0; i < stagecount; ++i)
		{
			init_lable(bundle, "ui_bar_" + (i + 1), ref stages[i]);
		}
		init_lable(bundle, "ui_icon_putong2", ref steps[0]);
		init_lable(bundle, "ui_icon_jingying2", ref steps[1]);
		init_lable(bundle, "ui_icon_yingxiong2", ref steps[2]);

		init_lable(bundle, "ui_icon_putong3", ref steps_lock[0]);
		init_lable(bundle, "ui_icon_jingying3", ref steps_lock[1]);
		init_lable(bundle, "ui_icon_yingxiong3", ref steps_lock[2]);


		init_lable(bundle, "ui_zi_yiman", ref team_full);
		init_lable(bundle, "ui_zi_wudui", ref noteam);
		init_lable(bundle, "ui_zi_meitian", ref bonus_time);
		init_lable(bundle, "ui_zi_shengyu", ref sealdevil_flag);
		for (int i = 0; i < stagecount; ++i)
		{
			init_lable(bundle, "face_" + (i + 1), ref icons[i]);
		}

		init_lable(bundle, "button_guanka_unable", ref stage_lock);

		//кнопки
		b_join.make(bundle, "button_jiaru");
		b_create.make(bundle, "button_chuangjian");
		b_stage.make(bundle, "button_guanka");

		//--------create ui
		t_warp.wordWrap = true;
		t_warp.normal.textColor = _clrYellow;

		init_lable(bundle, "ui_jishi", ref goodtime);
		init_lable(bundle, "face_weikaifang", ref icon_lock);
		init_lable(bundle, "ui_di3", ref iconbg);
		// A 20-pixel border on each side keeps the panel's edges unscaled while the middle
		// stretches to the large rect it is drawn in.
		iconbg.border = new RectOffset(20, 20, 20, 20);
		init_lable(bundle, "face_di", ref facemask);

		init_lable(bundle, "ui_zi_xznd", ref difficulty);
		init_lable(bundle, "ui_zi_nddl", ref drop);

		init_lable(bundle, "button_unselect_suo", ref radio_lock);
		init_lable(bundle, "ui_icon_di", ref drop_frame1);
		init_lable(bundle, "ui_icon_di2", ref drop_frame2);

		for (int i = 0; i < stagecount; ++i)
		{
			init_lable(bundle, "ui_zi_" + (i + 1), ref icon_names[i]);
		}

		//кнопки
		b_page1.make(bundle, "button_shenshou");
		// The selected page tab reuses the hover look of its normal style.
		b_page1.selectedStyle.normal = b_page1.selectStyle.hover;
		b_page2.make(bundle, "button_xiongshen");
		b_page2.selectedStyle.normal = b_page2.selectStyle.hover;
		b_create2.make(bundle, "button_chuangjian2");

		BaseAsset.lds.Hide();

		Visible();
		EnableAll();
	}

	private void make_tempinfo()
	{
		tempinfo = new Dictionary<uint, Dictionary<uint, _sealdevil_campaign>>();
		Hashtable data = Global.getTemplates("sealdevil_campaign");
		foreach (DictionaryEntry pair in data)
		{
			_sealdevil_campaign data_ = pair.Value as _sealdevil_campaign;
			if (!tempinfo.ContainsKey((uint)data_.idstage))
			{
				tempinfo[(uint)data_.idstage] = new Dictionary<uint, _sealdevil_campaign>();
			}

			tempinfo[(uint)data_.idstage][(uint)data_.idstep] = data_;
		}
	}

	protected override void Phone_OnGUI()
	{
		int w, h;

		// Both views use the same 960x640 group; only the title texture and the drawn content
		// differ.
		if(increate)
		{
			w = 960;
			h = 640;
			if(!BeginGUI_PHONE(__BaseUI.UIDepth_Sub, _bgStyle_phone, title_create.normal.background))
			{
				return;
			}
			BeginGroup(_rect_beginGroup(0, 0, 960, 640));
			
			DrawCreate_Phone();
			
			EndGroup();
		}
		else
		{
			w = 960;
			h = 640;
			if(!BeginGUI_PHONE(__BaseUI.UIDepth_Sub, _bgStyle_phone, title.normal.background))
			{
				return;
			}
			BeginGroup(_rect_beginGroup(0, 0, 960, 640));
			
			DrawList_Phone();
			
			EndGroup();
		}

		// When EndGUI_PHONE returns true, the sub UI is cleared, which closes this screen.
		if(EndGUI_PHONE(true))
		{
			MainUI.SetSubUI(null);
		}

		// Tooltips are drawn after the group has ended, so they appear above the panel.
		drawTooltips();
	}

	private void DrawCreate_Phone()
	{
		bool stage_lock_ok = false;

		Label(_rect(380, 31, 132, 30), string.Empty, sealdevil_flag);

		// Looks up the player's own guild member entry by character id and prints its
		// sealdevil_flag number followed by a localized suffix.
		Label(_rect(547, 33, 38, 18), ((_character_guild)Global.character_.members[Global.character_.id]).sealdevil_flag + get_string("rank_brawlround"), _textNLeft, Color.white, 22);

		//攻防时间
		DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, 0).ToLocalTime();
		dt = dt.AddSeconds(TimeUtil.Now);
		if (dt.Hour >= 18 && dt.Hour <= 19)
		{
			Label(_rect(371, 17, 38, 26), string.Empty, goodtime);
		}

		// The first argument is false for the tab of the page already shown.
		if (b_page1.Button(curpage != (int)0, _rect(60, 85, 184, 38), string.Empty))
		{
			setCurPage(0);
		}
		if (b_page2.Button(curpage != (int)1, _rect(253, 85, 184, 38), string.Empty))
		{
			setCurPage(1);
		}

		Label(_rect(33, 116, 895, 176), string.Empty, iconbg);

		// Page 0 walks i = 0 to 4 (stages 1 to 5), and page 1 walks i = 5 to 9 (stages 6 to 10).
		// index gives the column from 0 to 4; for example i = 7 gives column 2 at x = 83 + 340.
		for (int i = curpage * 5; i < curpage * 5 + 5; ++i)
		{
			int index = i % 5;
			// The i < 8 test keeps icons[i] and icon_names[i] inside their 8 entries, so slots 9
			// and 10 fall through to the locked drawing.
			if (tempinfo.ContainsKey((uint)(i + 1)) && i < 8)
			{
				Label(_rect(83 + index * 170, 150, 96, 96), string.Empty, icons[i]);
				Label(_rect(107 + index * 170, 220, 52, 25), string.Empty, icon_names[i]);

				//ну и блокировка по уровню от кампании, которая закрывает уровень
				_sealdevil_campaign s = tempinfo[(uint)(i + 1)][1];
				if (((_character)Global.character_).level >= s.start_level && Global.character_.sd_campaign.Contains((uint)s.idcampaign))
				{
					// Clicking a stage hands off to setCurStage, which picks the difficulty and
					// refreshes the drops.
					if (b_stage.Button(curstage != i + 1, _rect(66 + index * 170, 128, 128, 128), string.Empty))
					{
						setCurStage((uint)(i + 1));
					}
					ShadowLabel(_rect(78 + index * 170, 250, 100, 25), "Lv. " + s.start_level, _numNCenter, _clrWhite, 22);
				}
				else
				{
					// A locked slot carries the tooltip "stage" followed by the zero-based loop
					// index; drawTooltips parses that number back into a tempinfo key.
					GUI.Label(_rect(66 + index * 170, 128, 128, 128), new GUIContent(string.Empty, "stage" + i), stage_lock);
				}

				// stage_lock_ok makes only the first level-locked slot on the page show the
				// required-level text, not every locked slot.
				if (((_character)Global.character_).level < s.start_level && !stage_lock_ok)
				{
					Label(_rect(78 + index * 170, 255, 100, 18), get_string("sd_levelrep").Replace(":num:", s.start_level.ToString()), _textNCenter, _clrRed, 22);
					stage_lock_ok = true;
				}
			}
			else
			{
				Label(_rect(83 + index * 170, 150, 96, 96), string.Empty, icon_lock);
				GUI.Label(_rect(66 + index * 170, 128, 128, 128), new GUIContent(string.Empty, "stage" + i), stage_lock);
			}
		}

		Label(_rect(32, 319, 899, 291), string.Empty, _boxnew11Style);
		if (curstage == 0)
		{
			return;
		}
		// The preview uses the 1-based curstage as a 0-based array index, so it is skipped above
		// until setCurPage has picked a stage.
		Label(_rect(78, 383, 151, 151), string.Empty, icons[curstage - 1]);
		Label(_rect(78, 383, 151, 151), string.Empty, facemask);

		Label(_rect(264, 351, 622, 67), string.Empty, _boxnew6Style);
		Label(_rect(285, 337, 86, 26), string.Empty, difficulty);
		// Reads steps 1 to 3 of the current stage, so tempinfo[curstage] must hold all three or
		// the lookup throws.
		for (int i = 0; i < 3; ++i)
		{
			_sealdevil_campaign s = tempinfo[(uint)curstage][(uint)i + 1];

			if (Global.character_.sd_campaign.Contains((uint)s.idcampaign))
			{
				// Choosing a difficulty rebuilds the drop list for the new step.
				if (__BaseUI._btnradio.Button(curdif != i + 1, _rect(324 + i * 190, 375, 22, 22), string.Empty, true))
				{
					curdif = i + 1;
					set_drop((uint)curstage, (uint)curdif);
				}
				Label(_rect(380 + i * 190, 370, 54, 31), string.Empty, steps[i]);
			}
			else
			{
				Label(_rect(324 + i * 190, 375, 22, 22), string.Empty, radio_lock);
				Label(_rect(380 + i * 190, 370, 54, 31), string.Empty, steps_lock[i]);
			}
		}

		Label(_rect(264, 456, 380, 97), string.Empty, _boxnew6Style);
		Label(_rect(283, 444, 86, 26), string.Empty, drop);
		// The phone layout has three drop slots; drops beyond the third are not drawn, and unused
		// slots show an empty frame.
		for (int i = 0; i < 3; ++i)
		{
			if (i < dropcont.Count)
			{
				Label(_rect(279 + i * 100, 475, 50, 50), string.Empty, drop_frame1);
				GUI.Label(_rect(284 + i * 100, 480, 40, 40), new GUIContent(dropcont[i].texIcon, dropcont[i].desc), normalStyle);
				// Prints the value at param index 1 of the treasure under its icon.
				ShadowLabel(_rect(281 + i * 100, 510, 50, 17), dropcont[i].param[(int)1].ToString(), _numNCenter, _clrWhite, 22);
			}
			else
			{
				Label(_rect(279 + i * 100, 475, 50, 50), string.Empty, drop_frame2);
			}
		}

		// The UI stays disabled until sc_create re-enables it.
		if (b_create2.Button(true, _rect(670, 495, 220, 54), string.Empty))
		{
			if (tempinfo.ContainsKey((uint)curstage))
			{
				Disable();
				cs_create((uint)curstage, (uint)curdif);
			}
		}
	}

	private void DrawOneTeam_Phone(Database.SealDevilGroup grp, int starty)
	{
		Label(_rect(0, starty, 830, 115), string.Empty, _boxnew11Style);

		// idstage and idstep are one-based and index arrays of 8 and 3 entries, so values outside
		// those ranges throw.
		Label(_rect(14, starty + 11, 204, 93), string.Empty, stages[grp.idstage - 1]);
		Label(_rect(150, starty + 22, 54, 31), string.Empty, steps[grp.idstep - 1]);
		// The team name is taken from the member stored under key 1.
		ShadowLabel(_rect(215, starty + 50, 200, 21), grp.member[1U].name + get_string("sd_teamname"), _textNLeft, _clrGreen, 22);

		// The recommended level comes from the group's campaign template; it is drawn in red when
		// the player is below it and in cyan otherwise.
		uint level = Global.getSDCampaignTemplate(grp.idcampaign).start_level;
		if (((_character)Global.character_).level < level)
		{
			Label(_rect(485, starty + 44, 100, 20), get_string("sd_recolevel").Replace(":num:", level.ToString()), _textNLeft, _clrRed, 22);
		}
		else
		{
			Label(_rect(485, starty + 44, 100, 20), get_string("sd_recolevel").Replace(":num:", level.ToString()), _textNLeft, _clrCyan, 22);
		}
		Label(_rect(670, starty + 25, 100, 15), "(" + grp.size + "/4)", _numNCenter, _clrCyan, 22);

		// A group holds at most 4 members; only smaller groups get a join button.
		if (grp.size < 4)
		{
			if (b_join.Button(true, _rect(630, starty + 44, 166, 54), string.Empty))
			{
				Disable();

				// The join is sent at once if the player meets the step's start level. Otherwise a
				// warning box asks first; the leader id is stored for OnConfirmJoin, and the UI
				// stays disabled until the box is answered.
				if (((_character)Global.character_).level >= tempinfo[grp.idstage][grp.idstep].start_level)
				{
					cs_join(grp.idleader);
				}
				else
				{
					idleader_join = grp.idleader;
					GetMessageBox().setMessage(string.Empty, get_string("sealdevil_recolevel"), rmg, OnConfirmJoin, true);
				}
			}
		}
		else
		{
			Label(_rect(630, starty + 44, 51, 15), string.Empty, team_full);
		}
	}

	private void DrawList_Phone()
	{
		// Rows are 122 pixels high and the viewport shows 3 of them; only rows overlapping the
		// visible range are drawn. With scrollPos.y = 200, row 0 (0 to 122) is skipped, rows 1 to
		// 4 are drawn (row 4 starts at 488, which is at most 566), and row 5 (610) is skipped.
		int groupcount = Global.character_.sealdevilgroups.Count;
		int height = 122;
		int maxheight = 3 * height;
		Rect rect_scroll = _rect(63, 128, 830, maxheight);
		Rect rect_into = _rect(0, 0, 960, groupcount * height);

		Vector2 scrollPos = ScrollControl.infos[list_scrollid].scrollpos;
		// The vertical scrollbar appears only when there are more than 3 groups.
		scrollPos = GUIHacks.BeginScrollView(rect_scroll,
											 scrollPos, rect_into, false, groupcount > 3,
											 new GUIStyle(),
											 _vertScroll1[0],
											 height,
											 0,
											 list_scrollid);
		ScrollControl.infos[list_scrollid].scrollpos = scrollPos;

		int index = 0;
		foreach (Database.SealDevilGroup grp in Global.character_.sealdevilgroups.Values)
		{
			int starty = index * height;
			if ((index + 1) * height >= scrollPos.y && index * height <= scrollPos.y + maxheight)
			{
				DrawOneTeam_Phone(grp, starty);
			}
			index++;
		}
		GUIHacks.EndScrollView();

		// Fills the unused rows of the three visible rows with "no team" placeholders.
		if (groupcount < 3)
		{
			for (int i = groupcount; i < 3; ++i)
			{
				Label(_rect(63, i * height + 128, 830, 115), string.Empty, _boxnew11Style);
				Label(_rect(403, i * height + 32 + 135, 144, 40), string.Empty, noteam);
			}
		}

		//绘制文字
		Database._event_timer timer = Global.getTemplate("event_timer", 1004) as Database._event_timer;
		string time = getTimeStr(timer.hour, timer.minute) + "-";
		timer = Global.getTemplate("event_timer", 1005) as Database._event_timer;
		time += getTimeStr(timer.hour, timer.minute);
		GUI.DrawTexture(_rect(0, 500, 960, 38), bonus_time.normal.background);

		Label(_rect(380, 31, 132, 30), string.Empty, sealdevil_flag);
		Label(_rect(547, 33, 38, 18), ((_character_guild)Global.character_.members[Global.character_.id]).sealdevil_flag + get_string("rank_brawlround"), _textNCenter, Color.white, 22);

		//创建按钮
		if (b_create.Button(true, _rect(400, 555, 166, 54), string.Empty))
		{
			if (((Database._character_guild)Global.character_.members[Global.character_.id]).sealdevil_flag > 0)
			{
				this.increate = true;
				setCurPage(0);
			}
			else
			{
				GetMessageBox().setMessage(string.Empty, get_string("sd_nochallenge"), rmg);
			}
		}
	}

	public override void drawTooltips(string tip)
	{
		// Tips containing "stage" come from locked stage slots. The text left after removing
		// "stage" must parse as an unsigned number; it is used as a tempinfo key to name the
		// campaign that unlocks the stage. Any other tip is shown as it is.
		if (tip.Contains("stage"))
		{
			uint index = uint.Parse(tip.Replace("stage", string.Empty));
			if(tempinfo.ContainsKey(index))
			{
				string name = ((_campaign)Global.getTemplate("campaign", (uint)tempinfo[index][1].idcampaign)).name;
				GetTooltipUI().ShowTooltipCommon2(get_string("sealdevil_unlock").Replace(":str:", name), tt_owner, 250);
			}
		}
		else
		{
			GetTooltipUI().ShowTooltipCommon2(tip, tt_owner, 250);
		}
	}

	public override void Hide()
	{
		base.Hide();

		// The leave message is sent only while isShown is set, and isShown is then cleared so a
		// second Hide sends nothing.
		if(isShown)
			cs_leave();
		isShown = false;
	}

	private void cs_leave()
	{
		CSSealDevilLeaveGroupUI_0x16a msg = new CSSealDevilLeaveGroupUI_0x16a();
		// No reply callback is given, so the leave request is not awaited.
		RootUI.m_client.Send((ushort)0x16a, msg, null);
	}

	private void cs_create(uint stage, uint step)
	{
		CSSealDevilCreateGroup_0x16c msg = new CSSealDevilCreateGroup_0x16c();
		msg.stage = stage;
		msg.step = step;
		RootUI.m_client.Send((ushort)0x16c, msg, sc_create);
	}

	private void sc_create(MemoryStream stream, object arg)
	{
		// With no reply, the UI is re-enabled so the user can try again.
		if(stream == null)
		{
			Enable();
			return;
		}
		
		SCSealDevilGroupCreate_0x16c msg = JSProtoBuf.Serializer.Deserialize<SCSealDevilGroupCreate_0x16c>(stream);
		// On success the UI is closed and the seal-devil scene is entered. A failure only
		// re-enables the UI, with no message.
		if (msg.state)
		{
			Enable();
			Hide();
			MainUI.SetSubUI(null);
			BaseUI.GetRootUI().sealdevil_enter();
		}
		else
		{
			Enable();
		}
		
	}

	public void cs_join(ulong idleader)
	{
		// Joining one's own group sends nothing, but still re-enables the UI that the join click
		// disabled.
		if (idleader == Global.character_.id)
		{
			Enable();
			return;
		}
		CSSealDevilJoin_0x16e msg = new CSSealDevilJoin_0x16e();
		msg.idleader = idleader;
		RootUI.m_client.Send((ushort)0x16e, msg, sc_join);
	}

	private void sc_join(MemoryStream stream, object arg)
	{
		if (stream != null)
		{
			SCSealDevilJoin_0x16e msg = JSProtoBuf.Serializer.Deserialize <SCSealDevilJoin_0x16e>(stream);
			// Failure states are mapped to localized string ids; a state not listed leaves the
			// message empty.
			if (msg.state == SCSealDevilJoin_0x16e.State.Result_OK)
			{
				Hide();
				MainUI.SetSubUI(null);
				
				BaseUI.GetRootUI().sealdevil_enter();
			}
			else
			{
				string str = string.Empty;
				switch (msg.state)
				{
					case SCSealDevilJoin_0x16e.State.Result_JOIN_FAILED: str = get_string(588); break;
					case SCSealDevilJoin_0x16e.State.Result_GroupPlayerArriveMax: str = get_string(20615); break;
					case SCSealDevilJoin_0x16e.State.Result_NotFixedCareer: str = get_string(20614); break;
					case SCSealDevilJoin_0x16e.State.Result_LevelFallShort: str = get_string(20661); break;
				}
				GetMessageBox().setMessage(string.Empty, str, rmg);
			}
		}
		// Runs on every path, including a null stream, to undo the Disable from the join click.
		Enable();
	}

	/// <summary>
	/// Smaller-layout counterpart of DrawList_Phone. It uses 92-pixel rows with four visible, and
	/// also prints the event time range and a fixed "50%" label.
	/// </summary>
	private void DrawList()
	{
		int groupcount = Global.character_.sealdevilgroups.Count;
		int height = 92;
		int maxheight = 4 * height;
		Rect rect_scroll = _rect(23, 48, 345, maxheight);
		Rect rect_into = _rect(0, 0, 325, groupcount * height);

		Vector2 scrollPos = ScrollControl.infos[list_scrollid].scrollpos;
		scrollPos = GUIHacks.BeginScrollView(rect_scroll,
		                                     scrollPos, rect_into, false, groupcount > 4,
		                                     new GUIStyle(),
		                                     _vertScroll1[0],
		                                     height,
		                                     0,
		                                     list_scrollid);
		ScrollControl.infos[list_scrollid].scrollpos = scrollPos;
		
		int index = 0;
		foreach (Database.SealDevilGroup grp in Global.character_.sealdevilgroups.Values)
		{
			int starty = index * height;
			if ((index + 1) * height >= scrollPos.y && index * height <= scrollPos.y + maxheight)
			{
				DrawOneTeam(grp, starty);
			}
			index++;
		}
		GUIHacks.EndScrollView();

		if (groupcount < 4)
		{
			for (int i = groupcount; i < 4; ++i)
			{
				Label(_rect(21, i * height + 48, 328, 94), string.Empty, _boxnew11Style);
				Label(_rect(134, i * height + 32 + 48, 94, 29), string.Empty, noteam);
			}
		}

		//绘制文字
		Label(_rect(71, 416, 247, 16), string.Empty, bonus_time);
		Database._event_timer timer = Global.getTemplate("event_timer", 1004) as Database._event_timer;
		string time = getTimeStr(timer.hour, timer.minute) + "-";
		timer = Global.getTemplate("event_timer", 1005) as Database._event_timer;
		time += getTimeStr(timer.hour, timer.minute);
		Label(_rect(110, 415, 83, 18), time, _numNCenter, _clrYellow);
		Label(_rect(277, 415, 31, 18), "50%", _numNLeft, _clrYellow);
		Label(_rect(32, 443, 87, 17), string.Empty, sealdevil_flag);
		Label(_rect(126, 441, 38, 18), ((_character_guild)Global.character_.members[Global.character_.id]).sealdevil_flag + get_string("rank_brawlround"), _textNCenter, Color.white);
	
		//创建按钮
		if (b_create.Button(true, _rect(251, 440, 80, 22), string.Empty))
		{
			if (((Database._character_guild)Global.character_.members[Global.character_.id]).sealdevil_flag > 0)
			{
				this.increate = true;
				setCurPage(0);
			}
			else
			{
				GetMessageBox().setMessage(string.Empty, get_string("sd_nochallenge"), rmg);
			}
		}
	}

	/// <summary>
	/// Zero-pads both parts to two digits: hour 7 and minute 30 give "07:30", and 18 and 5 give
	/// "18:05".
	/// </summary>
	private string getTimeStr(byte hour, byte minute)
	{
		string ret;
		if (hour < 10)
		{
			ret = "0" + hour;
		}
		else
		{
			ret = hour.ToString();
		}
		ret += ":";
		if (minute < 10)
		{
			ret = ret + "0" + minute;
		}
		else
		{
			ret += minute.ToString();
		}
		return ret;
	}

	/// <summary>
	/// Smaller-layout counterpart of DrawOneTeam_Phone with the same join and level-warning flow.
	/// </summary>
	private void DrawOneTeam(Database.SealDevilGroup grp, int starty)
	{
		Label(_rect(0, starty + 3, 324, 92), string.Empty, stages[grp.idstage - 1]);
		Label(_rect(95, starty + 22, 35, 21), string.Empty, steps[grp.idstep - 1]);
		ShadowLabel(_rect(141, starty + 21, 125, 21), grp.member[1U].name + get_string("sd_teamname"), _textNLeft, _clrGreen);

		uint level = Global.getSDCampaignTemplate(grp.idcampaign).start_level;
		if (((_character)Global.character_).level < level)
		{
			Label(_rect(142, starty + 55, 60, 20), get_string("sd_recolevel").Replace(":num:", level.ToString()), _textNLeft, _clrRed);
		}
		else
		{
			Label(_rect(142, starty + 55, 60, 20), get_string("sd_recolevel").Replace(":num:", level.ToString()), _textNLeft, _clrCyan);
		}
		Label(_rect(264, starty + 24, 39, 15), "(" + grp.size + "/4)", _numNCenter, _clrCyan);

		if (grp.size < 4)
		{
			if (b_join.Button(true, _rect(226, starty + 53, 80, 22), string.Empty))
			{
				Disable();

				if (((_character)Global.character_).level >= tempinfo[grp.idstage][grp.idstep].start_level)
				{
					cs_join(grp.idleader);
				}
				else
				{
					idleader_join = grp.idleader;
					GetMessageBox().setMessage(string.Empty, get_string("sealdevil_recolevel"), rmg, OnConfirmJoin, true);
				}
			}
		}
		else
		{
			Label(_rect(239, starty + 59, 51, 15), string.Empty, team_full);
		}
	}

	/// <summary>
	/// Callback of the level warning box. OK sends the join for the stored leader; cancel
	/// re-enables the UI disabled by the join click.
	/// </summary>
	private void OnConfirmJoin(bool bOK, object[] objs)
	{
		if (bOK)
		{
			cs_join(idleader_join);
		}
		else
		{
			Enable();
		}
	}

	/// <summary>
	/// Smaller-layout counterpart of DrawCreate_Phone. It reads icons[curstage - 1] without
	/// checking for 0, so curstage must already be set when it runs, and it shows four drop slots.
	/// </summary>
	private void DrawCreate()
	{
		bool stage_lock_ok = false;

		Label(_rect(235, 22, 87, 17), string.Empty, sealdevil_flag);
		Label(_rect(327, 23, 40, 14), ((_character_guild)Global.character_.members[Global.character_.id]).sealdevil_flag + get_string("rank_brawlround"), _textNLeft, Color.white);

		//攻防时间
		DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, 0).ToLocalTime();
		dt = dt.AddSeconds(TimeUtil.Now);
		if (dt.Hour >= 18 && dt.Hour <= 19)
		{
			Label(_rect(371, 17, 38, 26), string.Empty, goodtime);
		}

		if (b_page1.Button(curpage != (int)0, _rect(59, 56, 80, 25), string.Empty))
		{
			setCurPage(0);
		}
		if (b_page2.Button(curpage != (int)1, _rect(149, 56, 80, 25), string.Empty))
		{
			setCurPage(1);
		}
	
		Label(_rect(35, 75, 557, 157), string.Empty, iconbg);

		for (int i = curpage * 5; i < curpage * 5 + 5; ++i)
		{
			int index = i % 5;
			if (tempinfo.ContainsKey((uint)(i + 1)) && i < 8)
			{
				Label(_rect(66 + index * 102, 108, 76, 76), string.Empty, icons[i]);
				Label(_rect(75 + index * 102, 166, 54, 16), string.Empty, icon_names[i]);
				
				//ну и блокировка по уровню от кампании, которая закрывает уровень
				_sealdevil_campaign s = tempinfo[(uint)(i + 1)][1];
				if (((_character)Global.character_).level >= s.start_level && Global.character_.sd_campaign.Contains((uint)s.idcampaign))
				{
					if (b_stage.Button(curstage != i + 1, _rect(53 + index * 102, 93, 102, 106), string.Empty))
					{
						setCurStage((uint)(i + 1));
					}
					ShadowLabel(_rect(67 + index * 102, 190, 72, 16), "Lv. " + s.start_level, _numNCenter, _clrWhite);
				}
				else
				{
					GUI.Label(_rect(53 + index * 102, 93, 102, 106), new GUIContent(string.Empty, "stage" + i), stage_lock);
				}

				if (((_character)Global.character_).level < s.start_level && !stage_lock_ok)
				{
					Label(_rect(71 + index * 102, 171, 68, 18), get_string("sd_levelrep").Replace(":num:", s.start_level.ToString()), _textNCenter, _clrRed);
					stage_lock_ok = true;
				}
			}
			else
			{
				Label(_rect(66 + index * 102, 108, 76, 76), string.Empty, icon_lock);
				GUI.Label(_rect(53 + index * 102, 93, 102, 106), new GUIContent(string.Empty, "stage" + i), stage_lock);
			}
		}

		Label(_rect(31, 240, 561, 176), string.Empty, _boxnew11Style);
		Label(_rect(57, 276, 96, 96), string.Empty, icons[curstage - 1]);
		Label(_rect(57, 276, 96, 96), string.Empty, facemask);

		Label(_rect(184, 265, 353, 52), string.Empty, _boxnew6Style);
		Label(_rect(195, 257, 58, 16), string.Empty, difficulty);
		for (int i = 0; i < 3; ++i)
		{
			_sealdevil_campaign s = tempinfo[(uint)curstage][(uint)i + 1];

			if (Global.character_.sd_campaign.Contains((uint)s.idcampaign))
			{
				if (__BaseUI._btnradio.Button(curdif != i + 1, _rect(214 + i * 112, 280, 22, 22), string.Empty))
				{
					curdif = i + 1;
					set_drop((uint)curstage, (uint)curdif);
				}
				Label(_rect(235 + i * 112, 276, 54, 31), string.Empty, steps[i]);
			}
			else
			{
				Label(_rect(214 + i * 112, 280, 22, 22), string.Empty, radio_lock);
				Label(_rect(235 + i * 112, 276, 54, 31), string.Empty, steps_lock[i]);
			}
		}

		Label(_rect(184, 335, 223, 60), string.Empty, _boxnew6Style);
		Label(_rect(197, 327, 58, 16), string.Empty, drop);
		// Up to four drops fit in this layout.
		for (int i = 0; i < 4; ++i)
		{
			if (i < dropcont.Count)
			{
				Label(_rect(195 + i * 51, 342, 50, 50), string.Empty, drop_frame1);
				GUI.Label(_rect(200 + i * 51, 347, 40, 40), new GUIContent(dropcont[i].texIcon, dropcont[i].desc), normalStyle);
				ShadowLabel(_rect(195 + i * 51, 374, 50, 17), dropcont[i].param[(int)1].ToString(), _numNCenter, _clrWhite);
			}
			else
			{
				Label(_rect(195 + i * 51, 342, 50, 50), string.Empty, drop_frame2);
			}
		}

		if (b_create2.Button(true, _rect(421, 334, 146, 36), string.Empty))
		{
			if (tempinfo.ContainsKey((uint)curstage))
			{
				Disable();
				cs_create((uint)curstage, (uint)curdif);
			}
		}
	}

	/// <summary>
	/// Rebuilds dropcont from the chosen campaign's drops, queues each icon asset and starts
	/// sub-loading. The textures are attached later in AssetLoaded, so icons stay empty until their
	/// assets arrive.
	/// </summary>
	private void set_drop(uint stage, uint step)
	{
		dropcont.Clear();
		uint campaignid = tempinfo[stage][step].idcampaign;
		_campaign c = Global.getTemplate("campaign", campaignid) as _campaign;
		for (int i = 0; i < c.m_drops.Count; ++i)
		{
			_Treasure t = new _Treasure();
			t.make(c.m_drops[i].idtreasure_type, c.m_drops[i].param0, c.m_drops[i].param1);
			dropcont.Add(t);

			AddAssetSub(t.getIconName());
		}
		StartLoadingSub();
	}

	protected override void AssetLoaded(string AssetName)
	{
		foreach (_Treasure rw in dropcont)
		{
			// Only fills icons that are still missing, so each asset callback leaves textures that
			// are already set alone.
			if (rw.texIcon == null)
				rw.texIcon = BaseAsset.LoadTexture(rw.getIconName());
		}
	}

	/// <summary>
	/// Scans difficulty from 3 down to 1 and keeps the highest step whose campaign is in
	/// sd_campaign. For example, with steps 1 and 2 unlocked, curdif becomes 2. If none is
	/// unlocked, curdif keeps its previous value; drops are refreshed either way.
	/// </summary>
	private void setCurStage(uint idstage)
	{
		curstage = (int)idstage;
		for (uint i = 3; i > 0; --i)
		{
			if (Global.character_.sd_campaign.Contains((uint)tempinfo[idstage][i].idcampaign))
			{
				curdif = (int)i;
				break;
			}
		}
		set_drop((uint)curstage, (uint)curdif);
	}

	/// <summary>
	/// Scans stage ids from the top of the page down. Page 1 checks 10, 9, ... 6 and selects the
	/// highest stage whose step-1 campaign is unlocked and whose level requirement is met. If none
	/// qualifies, curstage keeps its previous value, which may still be 0.
	/// </summary>
	private void setCurPage(uint page)
	{
		curpage = (int)page;

		for (uint i = page * 5 + 5; i > page * 5; --i)
		{
			if (tempinfo.ContainsKey(i) && Global.character_.sd_campaign.Contains((uint)tempinfo[i][1].idcampaign) && ((_character)Global.character_).level >=tempinfo[i][1].start_level)
			{
				setCurStage(i);
				break;
			}
		}
	}
}
