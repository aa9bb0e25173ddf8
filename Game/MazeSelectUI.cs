/*
 * Fetches the player's trial maze lists from the server and shows them as a three-tab selection
 * screen: normal, hidden and holiday. MyLoading sends request 0x2B2, and its reply handler,
 * sc_trial_maze_list, rebuilds the three FloorInfo lists. In auto-enter mode it then enters a maze
 * already in progress; otherwise it queues the "ui_maze" bundle through SubLoading. Show loads its
 * textures from that bundle, sets the initial scroll positions, and starts the hidden-floor
 * animation when a new hidden maze has appeared since the previous reply. Phone_OnGUI draws the
 * tabs on each GUI pass and hands the selected tab to drawList or drawHide, whose buttons send the
 * enter request.
 */
using game.net.data;
using static game.net.tcp_client;
using game.net.data.CtoS;
using game.net.data.StoC;
using System.IO;
using System;
using System.Collections.Generic;
using JSProtoBuf;
using UnityEngine;

public class MazeSelectUI : BaseUI
{
	/// <summary>
	/// Handles returned by ScrollControl.RegisterInfo in Start; each indexes ScrollControl.infos,
	/// where a list's scroll position persists between GUI passes.
	/// </summary>
	private int mNormalbarIndex;
	private int mHolidayBarIndex;
	private int mHiddenbarIndex;
	
	private float mHolidayAnimTime;
	/// <summary>
	/// Seconds since the hidden-tab animation began; playHideAnim advances it and picks the phase
	/// from it.
	/// </summary>
	private float mHideAnimTime;
	private bool mIsHideOpen;
	private bool mIsHoliday;
	/// <summary>
	/// While true, playHideAnim draws either the key fly-in or the blinking hidden tab.
	/// </summary>
	private bool mHideAnim;
	/// <summary>
	/// True when any rebuilt list holds a PLAYING floor; drawList then lets only PLAYING rows be
	/// entered.
	/// </summary>
	private bool mHasActiveMaze = false;
	
	/// <summary>
	/// Selected tab: 1 is normal, 2 is hidden and 3 is holiday. Show resets it to 1, and
	/// Phone_OnGUI uses it both for the pressed-tab overlay and to choose which list to draw.
	/// </summary>
	private int mSelectId = 1;
	
	/// <summary>
	/// One display row, built by makeFloorList from a server item plus its trial_maze_info
	/// template; level, entry_level and name keep their defaults when no template is found.
	/// </summary>
	class FloorInfo
	{
		public uint idtrial;
		public ushort level;
		public ushort entry_level;
		public string name = string.Empty;
		public TrialMazeListItem.STATUS status;
	}
	
	/// <summary>
	/// Copied from the reply in SubLoading and drawn as "stamina/limit" beside the title.
	/// </summary>
	private uint stamina;
	private uint stamina_limit;
	GUIStyle tu1 = new GUIStyle();
	GUIStyle tu2 = new GUIStyle();
	GUIStyle ui_zi1 = new GUIStyle();
	GUIStyle ui_zi2 = new GUIStyle();
	GUIStyle ui_zi3 = new GUIStyle();
	GUIStyle ui_zi4 = new GUIStyle();
	GUIStyle ui_zi5 = new GUIStyle();
	GUIStyle ui_zi7 = new GUIStyle();
	GUIStyle ui_zi8 = new GUIStyle();
	GUIStyle ui_zi9 = new GUIStyle();
	GUIStyle ui_suo = new GUIStyle();
	GUIStyle ui_tiao = new GUIStyle();
	GUIStyle ui_hover = new GUIStyle();
	GUIStyle ui_unable = new GUIStyle();
	GUIStyle ui_biaoti_shilian = new GUIStyle();
	GUIStyle ui_biaozhun_down = new GUIStyle();
	GUIStyle ui_biaozhun_normal = new GUIStyle();
	GUIStyle ui_jieri_down = new GUIStyle();
	GUIStyle ui_jieri_normal = new GUIStyle();
	GUIStyle ui_bg_yincang = new GUIStyle();
	GUIStyle ui_bg_qm = new GUIStyle();
	GUIStyle ui_yincang_mengban = new GUIStyle();
	GUIStyle ui_anniudi = new GUIStyle();
	GUIStyle ui_yaoshi = new GUIStyle();
	GUIStyle ui_shilian_bar8 = new GUIStyle();
	GUIStyle ui_icon_baoshi = new GUIStyle();
	GUIStyle button_biaozhun_normal = new GUIStyle();
	GUIStyle button_biaozhun_down = new GUIStyle();
	GUIStyle button_biaozhun_unable = new GUIStyle();
	GUIStyle button_yincang_normal = new GUIStyle();
	GUIStyle button_yincang_down = new GUIStyle();
	GUIStyle button_yincang_hover = new GUIStyle();
	GUIStyle button_yincang_unable = new GUIStyle();
	GUIStyle button_jieri_normal = new GUIStyle();
	GUIStyle button_jieri_down = new GUIStyle();
	GUIStyle button_jieri_unable = new GUIStyle();
	GUIStyle button_gongyong_hover = new GUIStyle();
	
	_ButtonStyle btnBegin = new _ButtonStyle();
	GUIStyle styleBlank = new GUIStyle();
	
	/// <summary>
	/// Rebuilt from each reply by readMazeListPkt. hiddenMazeList also serves as the previous
	/// snapshot that checkNewFloor compares the next reply against.
	/// </summary>
	List<FloorInfo> normalMazeList = new List<FloorInfo>();
	List<FloorInfo> specialMazeList = new List<FloorInfo>();
	List<FloorInfo> hiddenMazeList = new List<FloorInfo>();
	
	/// <summary>
	/// Set by MyLoading; when true, a reply that holds a PLAYING maze enters it without showing
	/// this screen.
	/// </summary>
	bool m_auto_enter_maze;
	
	public override void Start()
	{
		base.Start();

		// Registered once here; drawList and initScrollPos use the normal and holiday slots.
		mNormalbarIndex = ScrollControl.RegisterInfo();
		mHolidayBarIndex = ScrollControl.RegisterInfo();
		mHiddenbarIndex = ScrollControl.RegisterInfo();
	}

	public void MyLoading(bool auto_enter)
	{
		m_auto_enter_maze = auto_enter;
		
		// Visible_sub and DisableAll are undone by lds.Hide and EnableAll in Show, once the assets
		// are loaded.
		BaseAsset.lds.Visible_sub();
		DisableAll();
		CSTrialMazeList_0x2B2 pkt = new CSTrialMazeList_0x2B2();
		// The reply stream is delivered to sc_trial_maze_list.
		RootUI.m_client.Send((ushort)0x2B2, pkt, sc_trial_maze_list);
	}
	
	void sc_trial_maze_list(MemoryStream stream, object arg)
	{
		// A null stream leaves the lists and the screen untouched.
		if (stream == null)
		{
			return;
		}
		
		SCTrialMazeList_0x2B2 pkt = Serializer.Deserialize<SCTrialMazeList_0x2B2>(stream);
		if (pkt != null)
		{
			// The new-floor check must run before readMazeListPkt, because it compares the reply
			// against hiddenMazeList as built from the previous reply. The first reply has nothing
			// to compare with, so no hidden floor counts as new then. Example: the previous hidden
			// list is empty and the reply holds trial 7, so new_hidden_maze_id becomes 7 and Show
			// plays the animation.
			if(!first_run)
			{
				new_hidden_maze_id = checkNewFloor(pkt.hidden_trial, hiddenMazeList);
			}
			else
			{
				new_hidden_maze_id = -1;
				first_run = false;
			}
			
			readMazeListPkt(pkt);
			// In auto-enter mode the screen is loaded only when nothing is in progress. Otherwise
			// the PLAYING trial is entered directly, and SubLoading, with its asset load, is
			// skipped.
			if (m_auto_enter_maze == false)
			{
				SubLoading(pkt);
			}
			else
			{
				int idtrial = checkForPlayingMaze(pkt);
				if(idtrial == -1)
				{
					SubLoading(pkt);
				}
				else
				{
					GetRootUI().cs_maze_enter((ushort)idtrial, false);
				}
			}
		}
	}
	
	/// <summary>
	/// Stays true until the first non-null reply, so the first list this instance receives never
	/// triggers the hidden-floor animation.
	/// </summary>
	bool first_run = true;
	/// <summary>
	/// Id of a hidden maze that appeared since the previous reply, or -1. Show starts the banner
	/// and key animation when it is 0 or more.
	/// </summary>
	int new_hidden_maze_id = -1;
	
	/// <summary>
	/// Search order is normal, then special, then hidden; the first PLAYING id found wins, and
	/// -1 means none is in progress.
	/// </summary>
	int checkForPlayingMaze(SCTrialMazeList_0x2B2 pkt)
	{
		int idtrial = -1;
		
		idtrial = checkMazeList(pkt.normal_trial);
		if(idtrial != -1)
		{
			return idtrial;
		}
		
		idtrial = checkMazeList(pkt.special_trial);
		if(idtrial != -1)
		{
			return idtrial;
		}
		
		idtrial = checkMazeList(pkt.hidden_trial);
		return idtrial;
	}
	
	/// <summary>
	/// Returns the first PLAYING id in list order, cast from uint to int, or -1 when the list is
	/// empty or nothing is playing.
	/// </summary>
	int checkMazeList(List<TrialMazeListItem> maze_list)
	{
		foreach(TrialMazeListItem item in maze_list)
		{
			if(item.status == TrialMazeListItem.STATUS.PLAYING)
			{
				return (int)item.idtrial;
			}
		}
		
		return -1;
	}
	
	void SubLoading(SCTrialMazeList_0x2B2 pkt)
	{
		stamina = pkt.stamina;
		stamina_limit = pkt.stamina_limit;
		
		// Show reads this same bundle by name through BaseAsset.was.GetAsset.
		base.AddAsset("ui_maze");
		
		CollectingStart(false);
		StartLoading();
	}
	
	void readMazeListPkt(SCTrialMazeList_0x2B2 pkt)
	{
		makeFloorList(pkt.normal_trial, ref normalMazeList);
		makeFloorList(pkt.special_trial, ref specialMazeList);
		makeFloorList(pkt.hidden_trial, ref hiddenMazeList);
		
		// Must follow the three makeFloorList calls, since hasMazePlaying scans the rebuilt lists
		// rather than the packet.
		mHasActiveMaze = hasMazePlaying();
		
		// The holiday tab can be selected only when the reply has at least one special trial.
		mIsHoliday = specialMazeList.Count > 0; // if special
	}
	
	protected override void Show()
	{
		base.Show();
		
		// Each showing opens on the normal tab.
		mSelectId = 1;
		
		AssetBundle bundle;
		bundle = BaseAsset.was.GetAsset("ui_maze");
		tu1.normal.background = bundle.Load("tu1") as Texture2D;
		tu2.normal.background = bundle.Load("tu2") as Texture2D;
		ui_zi1.normal.background = bundle.Load("ui_zi1") as Texture2D;
		ui_zi2.normal.background = bundle.Load("ui_zi2") as Texture2D;
		ui_zi3.normal.background = bundle.Load("ui_zi3") as Texture2D;
		ui_zi4.normal.background = bundle.Load("ui_zi4") as Texture2D;
		ui_zi5.normal.background = bundle.Load("ui_zi5") as Texture2D;
		ui_zi7.normal.background = bundle.Load("ui_zi7") as Texture2D;
		ui_zi8.normal.background = bundle.Load("ui_zi8") as Texture2D;
		ui_zi9.normal.background = bundle.Load("ui_zi9") as Texture2D;
		ui_suo.normal.background = bundle.Load("ui_suo") as Texture2D;
		ui_tiao.normal.background = bundle.Load("ui_tiao") as Texture2D;
		// ui_hover has only hover and active backgrounds, so the full-row buttons in drawList stay
		// invisible until they are pointed at or pressed.
		ui_hover.hover.background = ui_hover.active.background = bundle.Load("ui_hover") as Texture2D;
		ui_unable.normal.background = bundle.Load("ui_unable") as Texture2D;
		ui_biaoti_shilian.normal.background = bundle.Load("ui_biaoti_shilian") as Texture2D;
		ui_biaozhun_down.normal.background = bundle.Load("ui_biaozhun_down") as Texture2D;
		ui_biaozhun_normal.normal.background = bundle.Load("ui_biaozhun_normal") as Texture2D;
		ui_jieri_down.normal.background = bundle.Load("ui_jieri_down") as Texture2D;
		ui_jieri_normal.normal.background = bundle.Load("ui_jieri_normal") as Texture2D;
		ui_bg_yincang.normal.background = bundle.Load("ui_bg_yincang") as Texture2D;
		ui_bg_qm.normal.background = bundle.Load("ui_bg_qm") as Texture2D;
		ui_yincang_mengban.normal.background = bundle.Load("ui_yincang_mengban") as Texture2D;
		ui_anniudi.normal.background = bundle.Load("ui_anniudi_yincang") as Texture2D;
		ui_yaoshi.normal.background = bundle.Load("ui_yaoshi") as Texture2D;
		ui_shilian_bar8.normal.background = bundle.Load("ui_shilian_bar8") as Texture2D;
		ui_icon_baoshi.normal.background = bundle.Load("ui_icon_baoshi") as Texture2D;
		button_biaozhun_normal.normal.background = bundle.Load("button_biaozhun_normal") as Texture2D;
		button_biaozhun_down.normal.background = bundle.Load("button_biaozhun_down") as Texture2D;
		button_biaozhun_unable.normal.background = bundle.Load("button_biaozhun_unable") as Texture2D;
		button_yincang_normal.normal.background = bundle.Load("button_yincang_normal") as Texture2D;
		button_yincang_down.normal.background = bundle.Load("button_yincang_down") as Texture2D;
		button_yincang_hover.normal.background = bundle.Load("button_yincang_hover") as Texture2D;
		button_yincang_unable.normal.background = bundle.Load("button_yincang_unable") as Texture2D;
		button_jieri_normal.normal.background = bundle.Load("button_jieri_normal") as Texture2D;
		button_jieri_down.normal.background = bundle.Load("button_jieri_down") as Texture2D;
		button_jieri_unable.normal.background = bundle.Load("button_jieri_unable") as Texture2D;
		button_gongyong_hover.normal.background = bundle.Load("button_gongyong_hover") as Texture2D;
		btnBegin.make(bundle, "button_tiaozhan");

		BaseAsset.lds.Hide();
		Visible();
		EnableAll();
		
		// A new hidden maze plays the full animation from time 0. An existing one starts the timer
		// at 10, past the 3.5 threshold, so playHideAnim only blinks the hidden tab. With no
		// hidden maze there is no animation.
		if(new_hidden_maze_id >= 0)
		{
			openHideAnim();
		}
		else if(hiddenMazeList.Count > 0)
		{
			mHideAnim = true;
			mHideAnimTime = 10.0f;
		}
		else
		{
			mHideAnim = false;
		}
		
		// Only the normal and holiday lists get an initial scroll; drawHide draws a single entry
		// without a scroll view.
		initScrollPos(normalMazeList, mNormalbarIndex);
		initScrollPos(specialMazeList, mHolidayBarIndex);
	}
	
	/// <summary>
	/// Scrolls so the last enterable floor sits near the bottom: 90 per floor until the first
	/// LOCKED, less 270. For example, 5 enterable floors give 450 - 270 = 180; 3 or fewer
	/// give 0. The scan stops at the first locked floor, so enterable floors after it are not
	/// counted.
	/// </summary>
	void initScrollPos(List<FloorInfo> floor_list, int index)
	{
		Vector2 vec = Vector2.zero;
		for(int i = 0; i < floor_list.Count; ++i)
		{
			if(floor_list[i].status == TrialMazeListItem.STATUS.LOCKED)
			{
				break;
			}
			
			vec.y += 90;
		}
		
		if(vec.y >= 270)
		{
			vec.y -= 270;
		}
		else
		{
			vec.y = 0;
		}
		
		ScrollControl.infos[index].scrollpos = vec;
	}

	/// <summary>
	/// Returns the id of the first item in list_item that has no floor with the same idtrial in
	/// list_floor. Returns -1 when all are present or list_item is empty. Ids that have disappeared
	/// are ignored.
	/// </summary>
	int checkNewFloor(List<TrialMazeListItem> list_item, List<FloorInfo> list_floor)
	{
		foreach(var item in list_item)
		{
			bool finded = false;
			foreach(var floor in list_floor)
			{
				if(floor.idtrial == item.idtrial)
				{
					finded = true;
					break;
				}
			}
			
			if(!finded)
			{
				return (int)item.idtrial;
			}
		}
		
		return -1;
	}
	
	void makeFloorList(List<TrialMazeListItem> list_item, ref List<FloorInfo> list_floor)
	{
		// The list is rebuilt in place, so its old contents are lost; checkNewFloor must read
		// hiddenMazeList before this runs.
		list_floor.Clear();
		
		for (int i = 0; i < list_item.Count; ++i) 
		{
			FloorInfo floor = new FloorInfo();
			
			// add templete info
			Database._trial_maze_info templete = Global.getTemplate("trial_maze_info", list_item[i].idtrial) as Database._trial_maze_info;
			// Without a template, level stays 0 even though the packet carries one, and the row
			// shows an empty name.
			if (templete != null)
			{
				floor.level = (ushort)list_item[i].level;
				floor.entry_level = templete.enter_level;
				floor.name = templete.name;
			}
			
			// Id and status are copied whatever the template lookup returns, so each item yields
			// one row, in packet order.
			floor.idtrial = list_item[i].idtrial;
			floor.status = list_item[i].status;
			
			list_floor.Add(floor);
		}
	}
	
	/// <summary>
	/// Shows a banner at 40% of screen height with string 21380, formatted with the new maze's name
	/// (empty if it has no template). It then restarts the timer at 0, so playHideAnim begins with
	/// its one-second pause.
	/// </summary>
	void openHideAnim()
	{
		ScenarioSection s = new ScenarioSection();
		Database._trial_maze_info templete = Global.getTemplate("trial_maze_info", (uint)new_hidden_maze_id) as Database._trial_maze_info;
		string mazeName = templete != null ? templete.name : string.Empty;
		s.makes_string(load_str(21380, mazeName), _textLeft);
		
		GetRootUI().drawAnimBanner(this, Screen.height * 0.4f, 2.0f, 
			ui_yaoshi.normal.background, 
			s,
			ui_shilian_bar8.normal.background,
			TextAlignment.Center
			);
		
		mHideAnim = true;
		mHideAnimTime = 0.0f;
	}
	
	/// <summary>
	/// Clearing the flag stops playHideAnim from drawing, and the timer is reset.
	/// </summary>
	void closeHideAnim()
	{
		mHideAnim = false;
		mHideAnimTime = 0.0f;
	}
	
	/////////////////////////////////////////////////////////////////////////
	// ui
	/////////////////////////////////////////////////////////////////////////
	
	protected override void Phone_OnGUI ()
	{
		// When BeginGUI_PHONE returns false, nothing is drawn this pass.
		if (!BeginGUI_PHONE (UIDepth_Sub2, _bgStyle_phone,ui_biaoti_shilian.normal.background))
		{
			return;
		}
		GUI.BeginGroup (_rect_beginGroup(0, 0, 960, 640));
		
		// 用來調整背景的
		Label (_rectCT (150,13,300,50), string.Empty,_box15Style);
		
		// 體力
		Box (_rect (398, 27, 40, 23), _ziStamina);
		Label (_rect (443, 29, 20, 20), string.Empty, _energyIcon);
		// The tooltip text "stamina" is what drawTooltips matches to show the stamina help string.
		Label (_rect (493, 31, 100, 14), new GUIContent(stamina.ToString () + "/" + stamina_limit.ToString (),"stamina"), _numNCenter, _clrWhite);

		if (GUI.Button (_rect (20, 60, 235, 74), string.Empty, button_biaozhun_normal))
		{
			mSelectId = 1;		
		}
		if (GUI.Button (_rect (20, 135, 235, 74), string.Empty, button_yincang_normal))
		{
			mSelectId = 2;			
		}
		// Without special trials the holiday tab is drawn as a label in its unable style, so it
		// cannot be selected.
		if (mIsHoliday)
		{
			if (GUI.Button (_rect (20, 210, 235, 74), string.Empty, button_jieri_normal))
			{
				mSelectId = 3;
			}
		}
		else
			Label(_rect (20, 210, 235, 74), string.Empty, button_jieri_unable);
		
		GUIStyle selectstyle = normalStyle;
		// Redraws the selected tab in its down style over the button just drawn, as the
		// pressed-tab highlight.
		switch (mSelectId)
		{
		case 1:
			Label (_rect (20, 60, 235, 74), string.Empty, button_biaozhun_down);
			break;
		case 2:
			Label (_rect (20, 135, 235, 74), string.Empty, button_yincang_down);
			break;
		case 3:
			Label (_rect (20, 210, 235, 74), string.Empty, button_jieri_down);
			break;
		}
		
		
		// Content panel; coordinates inside drawList and drawHide are relative to this 648 by 516
		// group.
		BeginGroup (_rect (255, 60, 648, 516));
		Label (_rect (0, 0, 648, 516), string.Empty,_boxnewStyle);
		switch (mSelectId)
		{
		case 1:
			drawList(normalMazeList, mNormalbarIndex);
			break;
		case 2:
			drawHide ();
			break;
		case 3:
			drawList(specialMazeList, mHolidayBarIndex);
			break;
		}
		
		EndGroup ();

		// Drawn after the content group closes, so the key and the blinking tab use the outer 960
		// by 640 coordinates, where the hidden tab button sits at (20, 135).
		playHideAnim();
		
		GUI.EndGroup ();
		
		// EndGUI_PHONE(true) returning true closes this screen by clearing the sub UI.
		if (EndGUI_PHONE (true)) 
		{
			MainUI.SetSubUI (null);
		}
	}
	
	/// <summary>
	/// Phases by mHideAnimTime: under 1 s nothing is drawn. From 1 to 3.5 s the key glides from
	/// (312, 342) toward (105, 146), next to the hidden tab. From 3.5 s on, the hover frame of the
	/// hidden tab blinks until mHideAnim is cleared.
	/// </summary>
	void playHideAnim()
	{
		if(mHideAnim)
		{
			mHideAnimTime += Time.deltaTime;
			
			if(mHideAnimTime >= 1.0f && mHideAnimTime < 3.5f)
			{
				// Runs from 0 to 1.25, and Mathf.Lerp clamps it at 1, so the key arrives at 3.0 s
				// and rests for half a second. Example: at 2.0 s the factor is 0.5, giving x =
				// 208.5 and y = 244.
				float float_lerp = (mHideAnimTime - 1.0f) * 0.5f;
				
				float l_f = Mathf.Lerp(312, 105, float_lerp);
				float tp_f = Mathf.Lerp(342, 146, float_lerp);
				
				Label (_rect (l_f, tp_f, 48, 35), string.Empty, ui_yaoshi);
			}
			else if(mHideAnimTime >= 3.5f)
			{
				// Counts half-seconds. At 4.2 s, 8 % 2 = 0 and the frame is drawn; at 3.6 s, 7 % 2
				// = 1 and it is not. So the frame is on and off for half a second each.
				int i = (int)(mHideAnimTime * 2) % 2;
				if(i == 0)
				{
					Label (_rect (20, 133, 235, 74), string.Empty, button_yincang_hover);
				}
			}
		}
	}
	
	/// <summary>
	/// Draws one list as a scrolling column of 106-pixel rows spaced 121 apart, so the view is
	/// count × 121 tall; 4 floors give 484 in a 480-tall viewport. The scroll position is read from
	/// and written back to ScrollControl.infos, which keeps both what initScrollPos set and what
	/// the user scrolls.
	/// </summary>
	void drawList(List<FloorInfo> maze_list, int scroll_index)
	{
		int height = 121;
		
		Rect rectScroll = _rect (10, 25, 630, 480);
		Rect rectView = _rect (0, 0, 630, maze_list.Count * height);
		
		GUIStyle bg_style = tu1;
		if(mSelectId == 3)
		{
			// 节日副本的背景是青绿色的
			Label(_rect(0, 0, 648, 516), string.Empty, ui_bg_qm);
			bg_style = tu2;
		}
		
		Vector2 pos = ScrollControl.infos[scroll_index].scrollpos;
		
		pos = GUIHacks.BeginScrollView (
			rectScroll,
			pos,
			rectView,
			false,
			true,
			new GUIStyle (),
			_vertScroll1[0]
		);
		ScrollControl.infos[scroll_index].scrollpos = pos;

		for (int i = 0; i < maze_list.Count; i++)
		{
			float float_beGroup_h = height * i;
			
			BeginGroup (_rect (10, float_beGroup_h, 603, 106));
			Label (_rect (0, 0, 603, 106), string.Empty,_boxnew2Style);

			switch (maze_list [i].status)
			{
			case TrialMazeListItem.STATUS.FINISHED:
				Label (_rect (0, 0, 603, 106), string.Empty, ui_biaozhun_down);
				Label (_rect (13, 9, 430, 87), string.Empty,bg_style);
				Label (_rect (25, 17.5f, 277, 25), string.Empty,ui_tiao);
				break;
			case TrialMazeListItem.STATUS.PLAYING:
				Label (_rect (0, 0, 603, 106), string.Empty, ui_biaozhun_normal);
				Label (_rect (13, 9, 430, 87), string.Empty,bg_style);
				Label (_rect (25, 17.5f, 277, 25), string.Empty,ui_tiao);
				break;
			case TrialMazeListItem.STATUS.UNLOCKED:
				Label (_rect (0, 0, 603, 106), string.Empty, ui_biaozhun_normal);
				Label (_rect (13, 9, 430, 87), string.Empty,bg_style);
				Label (_rect (25, 17.5f, 277, 25), string.Empty,ui_tiao);
				break;
			case TrialMazeListItem.STATUS.LOCKED:

				Label (_rect (0, 0, 603, 106), string.Empty, ui_unable);
				break;
			}

			// 等級框
			Label (_rect (50, 22, 50, (__BaseUI._fontSize + 4)), maze_list [i].level.ToString (), __BaseUI._numLeft, __BaseUI._clrYellowDark, __BaseUI._fontSize + 2);
			
			// 等於層數的地方
			if (maze_list [i].status != TrialMazeListItem.STATUS.LOCKED)
			{
				Label (_rect (80, 19, 100, 26), string.Empty, ui_zi1);
			}

			// name
			Label (_rect (182, 21, 200, (__BaseUI._fontSize + 4)), maze_list [i].name, __BaseUI._textLeft, __BaseUI._clrGreen, __BaseUI._fontSize + 2);
			
			// Row buttons are skipped while the scroll view is being dragged, so a drag does not
			// enter a maze.
			if (!GUIHacks.scrollMoving)
			{
				// With a maze in progress anywhere, only PLAYING rows are clickable; otherwise any
				// row that is not LOCKED is. The button covers the whole row and uses the
				// hover-only style.
				if ((mHasActiveMaze && maze_list [i].status == TrialMazeListItem.STATUS.PLAYING)
				    || (!mHasActiveMaze && maze_list [i].status != TrialMazeListItem.STATUS.LOCKED))
				{
					if (GUI.Button (_rect (0, 0, 603, 106), string.Empty,ui_hover))
					{
						GetRootUI().cs_maze_enter ((ushort)maze_list [i].idtrial, false);
					}
				}
			}
			
			// language 狀態
			switch (maze_list [i].status)
			{
			case TrialMazeListItem.STATUS.FINISHED: // 已通關
				Label (_rect (295, 20, 85, 50), string.Empty, ui_zi7);
				break;
			case TrialMazeListItem.STATUS.PLAYING: // 可進行
				Label (_rect (50, 49, 57, 18), string.Empty, ui_zi4);
				drawResources ();
				break;
			case TrialMazeListItem.STATUS.UNLOCKED: // 已挑戰
				Label (_rect (50, 49, 45, 18), string.Empty, ui_zi5);
				drawResources ();
				break;
			case TrialMazeListItem.STATUS.LOCKED: // 未解鎖

				// String 21385 is formatted with the floor's entry level from its template.
				Label (_rect (50, 54, 200, (__BaseUI._fontSize + 2)), load_str (21385, maze_list [i].entry_level.ToString ()), _textLeft, _clrRed, __BaseUI._fontSize);
				Label (_rect (252, 53, 17, 23), string.Empty, ui_suo);
				drawResources ();

				Label (_rect (25, 17.5f, 277, 25), string.Empty,ui_tiao);
				Label (_rect (80, 19, 100, 26), string.Empty, ui_zi2);
				break;
			}
			EndGroup ();
		}
		GUIHacks.EndScrollView ();
	}
	
	/// <summary>
	/// Gem icon at the right of the row; drawList draws it for every status except FINISHED.
	/// </summary>
	void drawResources ()
	{
		Label (_rect (458, 22, 65, 64), string.Empty, ui_icon_baoshi);
	}
	
	/// <summary>
	/// 因為只有一層，所以不考慮多層的問題
	/// 
	/// 每次進來都檢查有沒有新層，如果有就顯示動畫
	/// 
	/// </summary>
	void drawHide ()
	{
		// With no hidden maze, the tab shows its placeholder art and overlay.
		if(hiddenMazeList.Count == 0)
		{
			Label (_rect (0, 0, 648, 516), string.Empty, ui_bg_yincang);
			Label (_rectCT (188, 320, 404, 69), string.Empty, ui_zi8);
			Label (_rect (8, 8, 634, 502), string.Empty, ui_yincang_mengban);
		}
		else
		{
			Label (_rect (0, 0, 648, 516), string.Empty, ui_bg_yincang);
			Label (_rect (15, 27.5f, 277, 25), string.Empty,ui_tiao);
			// Only hiddenMazeList[0] is drawn and entered; any further entries are not shown.
			Label (_rect (40, 32, 50, 18), hiddenMazeList[0].level.ToString(), _textLeft, __BaseUI._clrYellowDark, 18);
			Label (_rect (70, 29, 168, 26), string.Empty, ui_zi3);
			Label (_rect (240, 31, 200, 18), hiddenMazeList[0].name, _textLeft, __BaseUI._clrGreen, 18);
			
			Label (_rectCT (196.5f, 370, 404, 33), string.Empty, ui_zi9);
			
			if(btnBegin.Button(true, _rectCT(113, 310, 239, 64), string.Empty))
			{
				ushort trial_id = (ushort)hiddenMazeList[0].idtrial;
				GetRootUI().cs_maze_enter(trial_id, false);
			}
		}
	}
	
	/// <summary>
	/// Called with the tooltip text of a hovered control; Contains matches the "stamina" tooltip
	/// set on the stamina label.
	/// </summary>
	public override void drawTooltips(string tip)
	{
		TooltipUI tooltipui = GetTooltipUI();
		
		if (tip.Contains("stamina"))
		{
			tooltipui.ShowTooltipContent(string.Empty, load_str(21384, 1), 300, _fontSize);
		}
	}
	
	/// <summary>
	/// Uses the same normal, special, hidden order as checkForPlayingMaze, but runs over the
	/// rebuilt FloorInfo lists. readMazeListPkt stores the result in mHasActiveMaze.
	/// </summary>
	bool hasMazePlaying()
	{
		for(int i = 0; i < normalMazeList.Count; ++i)
		{
			if(normalMazeList[i].status == TrialMazeListItem.STATUS.PLAYING)
				return true;
		}
		
		for(int i = 0; i < specialMazeList.Count; ++i)
		{
			if(specialMazeList[i].status == TrialMazeListItem.STATUS.PLAYING)
				return true;
		}
		
		for(int i = 0; i < hiddenMazeList.Count; ++i)
		{
			if(hiddenMazeList[i].status == TrialMazeListItem.STATUS.PLAYING)
				return true;
		}
		
		return false;
	}
	
	void Update()
	{
		
	}
}
