/*
 * Draws the phone point-race panel, which has three tabs: rankings, reward table and recent battle
 * records. Start registers one scroll slot per tab. MyLoading queues the ui_pointrace bundle, and
 * Phone_Show builds the styles, the tab buttons and the reward rows from it. setData supplies the
 * starting tab and the point-race data that the ranking and record tabs read. Phone_OnGUI draws
 * the tab buttons and dispatches to the active tab's draw method. From the record tab, a battle
 * report is replayed from Global.battle_reports, or else downloaded first. Closing the replay
 * reloads this panel.
 */
using UnityEngine;
using System.Collections;
using game.net.data.CtoS;
using game.net.data.StoC;
using Database;
using System.Collections.Generic;

public class PointracePhoneLeftUI : BaseUI
{
	
	public PointracePhoneLeftUI()
	{
	}
	
	public override void Start()
	{
		base.Start();
		// Each index names a ScrollControl.infos slot that stores one tab's scroll position
		// between OnGUI frames.
		mRankBarIndex = ScrollControl.RegisterInfo();
		mBonusBarIndex = ScrollControl.RegisterInfo();
		mRecordBarIndex = ScrollControl.RegisterInfo();
	}	
	
	public void MyLoading()
	{
		DisableAll();
		AddAsset("ui_pointrace");
		CollectingStart(false);
		StartLoading();
	}
	
	protected override void Phone_Show()
	{
		base.Phone_Show();
		
		AssetBundle ab = BaseAsset.was.GetAsset("ui_pointrace");
		
		ui_zi_1.normal.background = ab.Load("ui_zi_1") as Texture2D;
		ui_zi_2.normal.background = ab.Load("ui_zi_2") as Texture2D;
		ui_zi_3.normal.background = ab.Load("ui_zi_3") as Texture2D;
		
		ui_vs.normal.background = ab.Load("ui_vs") as Texture2D;
		ui_sheng.normal.background = ab.Load("ui_sheng") as Texture2D;
		
		bg_bai.normal.background = ab.Load("bg_bai") as Texture2D;
		bg_gongjifang.normal.background = ab.Load("bg_gongjifang") as Texture2D;
		bg_fangshoufang.normal.background = ab.Load("bg_fangshoufang") as Texture2D;
		
		ui_xian_heng.normal.background = ab.Load("ui_xian_heng") as Texture2D;
		ui_xian_heng.border = new RectOffset(1, 1, 1, 1);
		ui_xian_shu.normal.background = ab.Load("ui_xian_shu") as Texture2D;
		ui_xian_shu.border = new RectOffset(3, 3, 3, 3);
		
		ui_newkuang4_phone.normal.background = ab.Load("ui_newkuang4_phone") as Texture2D;
		ui_newkuang4_phone.border = new RectOffset(24,24,24,24);
		
		btnWatch.make(ab, "button_guankan");
		btnHelp.make(ab, "button_bangzhu2");
		
		_ButtonStyle b = new _ButtonStyle();
		_ButtonStyle c = new _ButtonStyle();
		_ButtonStyle d = new _ButtonStyle();
		
		b.make(ab, "button_paiming2");
		c.make(ab, "button_jianglibiao2");
		d.make(ab, "button_tiaozhanjilu2");
		
		// The list is cleared before refilling, so a repeated Phone_Show never gives duplicate
		// tabs. The tab index equals the position in this list.
		btnList.Clear();
		btnList.Add(b);
		btnList.Add(c);
		btnList.Add(d);
		
		// The rows are built once per show, not every frame.
		makeBonusList();
		
		BaseAsset.lds.Hide();
		
		Visible();
		Enable();
	}
	
	/// <summary>
	/// Must be called before the panel draws, because the rank and record tabs use mPointrace
	/// without a null check.
	/// </summary>
	public void setData(int index, Database.Pointrace pointrace)
	{
		mIndex = index;
		mPointrace = pointrace;
	}
	
	/// <summary>
	/// Only bonuslist templates with type 5 become rows. Each row adds a 100-wide entry to
	/// mSectionList1 and a 300-wide entry to mSectionList2 at the same index, and drawBonusList
	/// relies on that pairing. Rows follow Hashtable enumeration order, which is not sorted.
	/// </summary>
	private void makeBonusList()
	{
		mSectionList1.Clear();
		mSectionList2.Clear();
		
		Hashtable hash = Global.getTemplates("bonuslist");
		foreach (DictionaryEntry de in hash)
		{
			_bonuslist bonus = de.Value as _bonuslist;
			
			if(bonus.type == 5)
			{
				ScenarioSection sec1 = new ScenarioSection();
				sec1.setParams(100);
				sec1.font_size = 16;
				sec1.start_color = _clrCyan;
				sec1.makes_string(bonus.column1, normalStyle);
				mSectionList1.Add(sec1);
				
				ScenarioSection sec2 = new ScenarioSection();
				sec2.setParams(300);
				sec2.font_size = 16;
				sec2.makes_string(bonus.column2, _textLeft);
				mSectionList2.Add(sec2);
			}
		}
	}
	
	protected override void Phone_OnGUI()
	{
		if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, normalStyle.normal.background))
			return;
		
		BeginGroup(_rect_beginGroup(0, 55, 930, 570));
		Label(_rect_container(0, 0, 930, 570), string.Empty, _boxnew2Style);
		
		for (int i = 0; i < btnList.Count; ++i)
		{
			Rect r = _rect_container(40, 40 + i * 80, 191, 64);
			// The inactive tabs are clickable buttons. The active tab is drawn as its pressed
			// texture and can't be clicked again.
			if (mIndex != i)
			{
				 if (btnList[i].Button(true, r))
					 mIndex = i;
			}
			else
			{
				if (btnList[i].btnStyle != null)
					DrawTexture(r, btnList[i].btnStyle.active.background);
			}
		}
		
		BeginGroup(_rect_container(240, 30, 665, 515));
		Label(_rect_container(0, 0, 665, 515), string.Empty, _boxnewStyle);
		switch (mIndex)
		{
		case 0:
			drawRankList();
			break;
		case 1:
			drawBonusList();
			break;
		case 2:
			drawRecord();
			break;
		}
		
		EndGroup();
		
		// The click does nothing. The button exists for its "PointRaceHelp" tooltip, which
		// drawTooltips turns into the help popup.
		if (btnHelp.Button(true, _rect_container(20, 480, 67, 67), new GUIContent(string.Empty, "PointRaceHelp")))
		{
			
		}

		EndGroup();
		
		// Here EndGUI_PHONE returning true closes the panel, so the rest of the UI is re-enabled
		// and the sub-UI slot is cleared.
		if (EndGUI_PHONE())
		{
			EnableAll();
			MainUI.SetSubUI(null);
		}
	}
	
	private void drawRankList()
	{
		// Container明细框
		Label (_rect_container(30.0F,20.0F,605.0F,407.0F), string.Empty, ui_newkuang4_phone);
		
		// 标题“排名”
		Label (_rect_container(70.0F,30.0F,476.0F,21.0F), string.Empty, ui_zi_1);
		
		// 竖线
		Label (_rect_container(599.0F,58.0F,3.0F,368.0F), string.Empty, ui_xian_shu);
		
		// 横线
		Label (_rect_container(30.0F,58.0F,603.0F,1.0F), string.Empty, ui_xian_heng);
		
		// The shared rankers list is sorted in place by ascending rank on every repaint.
		mPointrace.rankers.Sort((a, b) => ((int)(a.rank - b.rank)));
		
		// 项目表
		/// 明细数量
		int dataCount = mPointrace.rankers.Count;
		int dataBarHeight = 46;
		Rect dataBarRect = _rect_container (0.0F, 59, 628.0f, 368);
		
		// The content height grows with the ranker count. For example, 10 rankers at 46 each make
		// 460 pixels inside a 368-pixel view, so the vertical scrollbar appears.
		Rect dataRect = _rect_container(0, 0, 628, dataCount * dataBarHeight);
		Vector2 scrollpos = ScrollControl.infos[mRankBarIndex].scrollpos;
		scrollpos = GUIHacks.BeginScrollView(dataBarRect, scrollpos, dataRect, 
				false, true, normalStyle, _vertScroll1[0], dataBarHeight, 0, mRankBarIndex);
		ScrollControl.infos[mRankBarIndex].scrollpos = scrollpos;
		
		int i;
		float xStart = 65;
		for (i = 0; i < dataCount; ++i)
		{
			float yStart = dataBarHeight * i;
			PointraceRank data = mPointrace.rankers[i];
			
			Color c;
			// Ranks 1 to 3 get their own colours, and any other rank gets the default beige.
			switch(data.rank)
			{
			case 1:
				c = new Color(1.0f, 0.4f, 0.0f);
				break;
			case 2:
				c = new Color(0.6f, 0.2f, 1.0f);
				break;
			case 3:
				c = _clrCyanDark;
				break;
			default:
				c = new Color(0.7725490f, 0.7568628f, 0.6666667f);
				break;
			}

			// 排名
			Label (_rect_container (xStart, yStart + 14, 100, 15), load_str (21362, data.rank), normalStyle, c, 15);
			// 等级
			Label (_rect_container (xStart + 125, yStart + 14, 100, 15), "" + data.level, normalStyle, c, 15); 
			// 主角名称
			Label (_rect_container (xStart + 245, yStart + 14, 100, 15), data.name, normalStyle, c, 15);
			// 积分
			Label (_rect_container (xStart + 420, yStart + 14, 100, 15), "" + data.point, normalStyle, _clrYellowDark, 15);
			
			if (i != dataCount - 1 || i != 0)
			{
				Label (_rect_container (30, yStart + 45, 570, 1), string.Empty, ui_xian_heng);
			}
		}
		
		GUIHacks.EndScrollView();
		
		// 说明框
		Label (_rect_container(30.0F,445.0F,605.0F,48.0F), string.Empty, ui_newkuang4_phone);
		
		// 标题“我的主角”
		Label (_rect_container(296.0F,434.0F,72.0F,22.0F), string.Empty, ui_zi_2);
		
		// 本角色排名结果
		if (Global.character_.pointrace.rank != 0)
		{
			// This row is drawn only when the character's own rank is nonzero. It reads
			// Global.character_ rather than mPointrace, and the name is shown in green.
			float yStart = 460;
			// 排名
			Label (_rect_container (xStart, yStart, 100, 15), load_str (21362, Global.character_.pointrace.rank), normalStyle, new Color(0.7725490f, 0.7568628f, 0.6666667f), 15);
			// 等级
			Label (_rect_container (xStart + 125, yStart, 100, 15), "" + Global.character_.level, normalStyle, new Color(0.7725490f, 0.7568628f, 0.6666667f), 15); 
			// 主角名称
			Label (_rect_container (xStart + 245, yStart, 100, 15), Global.character_.name, normalStyle, _clrGreen, 15);
			// 积分
			Label (_rect_container (xStart + 420, yStart, 100, 15), "" + Global.character_.pointrace.point, normalStyle, _clrYellowDark, 15);
		}
	}
	
	private void drawBonusList()
	{
		// Container明细框
		Label (_rect_container(30.0F,20.0F,605.0F,471.0F), string.Empty, ui_newkuang4_phone);
		
		Label (_rect_container(70.0F,30.0F,421.0F,21.0F), string.Empty, ui_zi_3);
		
		// 竖线
		Label (_rect_container(599.0F,56.0F,3.0F,434.0F), string.Empty, ui_xian_shu);
		
		// 横线
		Label (_rect_container(30.0F,56.0F,603.0F,1.0F), string.Empty, ui_xian_heng);
		
		// 项目表
		int dataBarHeight = 48;
		Rect dataBarRect = _rect_container (0.0F, 59, 628.0f, 432);
		
		// The row count comes from mSectionList1 alone. mSectionList2 is indexed with the same i,
		// so the two lists must stay the same length.
		Rect dataRect = _rect_container(0, 0, 628, mSectionList1.Count * dataBarHeight);
		Vector2 scrollpos = ScrollControl.infos[mBonusBarIndex].scrollpos;
		scrollpos = GUIHacks.BeginScrollView(dataBarRect, scrollpos, dataRect, 
				false, true, normalStyle, _vertScroll1[0], dataBarHeight, 0, mBonusBarIndex);
		ScrollControl.infos[mBonusBarIndex].scrollpos = scrollpos;
		
		int i;
		float xStart = 65;
		for (i = 0; i < mSectionList1.Count; ++i)
		{
			float yStart = dataBarHeight * i;
			
			mSectionList1[i].draw(_rect_container(xStart + 20, yStart + 14, mSectionList1[i].width, mSectionList1[i].height), normalStyle);
			mSectionList2[i].draw(_rect_container(xStart + 200, yStart + 14, mSectionList2[i].width, mSectionList2[i].height), _textLeft);
			
			if (i != mSectionList1.Count - 1 || i != 0)
			{
				Label (_rect(30, yStart + 47, 570, 1), string.Empty, ui_xian_heng);
			}
		}
		
		GUIHacks.EndScrollView();
	}
	
	private void drawRecord()
	{
		List<Database.PointraceReport> list = mPointrace.reports;
		
		// Reports are sorted in place, newest first. The seven-day break below depends on this
		// order so that it can stop at the first old entry.
		list.Sort ((a, b)=>((int)(b.time - a.time)));
		
		float itemHeight = 120;
		Rect contentArea = _rect_container (30, 30f, 600, 480);
		// The scroll height counts every report, including older ones that the loop stops before
		// drawing.
		Rect rect = _rect_container (0, 0, 600, (float)mPointrace.reports.Count * itemHeight);
		
		Vector2 sp = ScrollControl.infos [mRecordBarIndex].scrollpos;
		sp = GUIHacks.BeginScrollView (contentArea, sp, rect, false, true,
				normalStyle, _vertScroll1 [0], (int)itemHeight, 0, mRecordBarIndex);
		ScrollControl.infos [mRecordBarIndex].scrollpos = sp;
		
		for (int i = 0; i < list.Count; ++i)
		{
			Database.PointraceReport r = list[i];
			if (r.time <= TimeUtil.Now - 604800) // 距现在7天前
			{
				break;
			}
			
			float y = itemHeight * i;			// item纵坐标
			
			Label (_rect_container (0, y, 590, 100), string.Empty, _boxnew11Style);

			// 获胜状态
			Label (_rect_container (20, y + 30, 56, 47), string.Empty, r.iswin ? ui_sheng : bg_bai);
			
			// 自己组队底纹
			Label (_rect_container (75, y + 25, 171, 32), string.Empty, bg_gongjifang);
			
			// vs底纹
			Label (_rect_container (235, y + 25, 53, 34), string.Empty, ui_vs);
			
			// 对手组队底纹
			Label (_rect_container (295, y + 25, 171, 32), string.Empty, bg_fangshoufang);
			
			// 自己昵称
			Label (_rect_container (110, y + 30, 100, 14), Global.character_.name, normalStyle, _clrGreen, 14);
			
			// 对手昵称
			Label (_rect_container (330, y + 30, 100, 14), r.name, normalStyle, _clrGreen, 14);
			
			// 时间信息
			int time = (int)(TimeUtil.Now - r.time);
			// Elapsed seconds pick a unit. For example, 7300 seconds fails the 60 and 3600 checks,
			// passes the 86400 check and gives 7300 / 3600 = 2 followed by string 20015.
			string timeDesc = load_str(20012) + "  ";
			if (time < 60)
			{
				// 1分钟内
				timeDesc += load_str(20013);
			}
			else if (time < 3600)
			{
				// 1小时内
				timeDesc += (time / 60).ToString() + load_str(20014);
			}
			else if (time < 86400)
			{
				// 1天内
				timeDesc += (time / 3600).ToString() + load_str(20015);
			}
			else
			{
				// 1天以上
				timeDesc += (time / 86400).ToString() + load_str(20016);
			}
			Label (_rect_container (100, y + 65, 50, 16), timeDesc, normalStyle, _clrWhite, 16);
			
			// 查看按钮
			if (btnWatch.Button(true, _rect_container(465, y + 30, 108, 43), string.Empty))
			{
				// The loading screen is shown and all UI disabled before either path.
				// BattleNotExist re-enables the UI if the download fails.
				BaseAsset.lds.Visible_sub();
				
				DisableAll();
				
				// A report that was fetched earlier is replayed straight from the cache without
				// another request.
				if (Global.battle_reports.ContainsKey(r.idbattle_report))
				{
					battleView(r.idbattle_report, Global.battle_reports[r.idbattle_report]);
				}
				else
				{
					StartCoroutine(battle_view(r.idbattle_report));
				}
			}
		}
		
		GUIHacks.EndScrollView ();
	}
	
	public override void drawTooltips(string tip)
	{
		if (tip.StartsWith("PointRaceHelp")) // 弹出帮助
			GetTooltipUI().ShowTooltipJXHelpContent("PointRaceUI", 440, 5, new string[] { load_str(21356), load_str(21357), load_str(21358), load_str(21371), load_str(21372) });
	}
	
	/// <summary>
	/// Called when the replay closes. It reloads the bundle, which runs Phone_Show again, and then
	/// makes the panel visible.
	/// </summary>
	private void BattleViewClose()
	{
		MyLoading();
		Visible();
		Enable();
	}
	
	private void BattleNotExist(bool bOK, params object[] objs)
	{
		EnableAll();
	}
	
	/// <summary>
	/// The battle UI gets the current UI as its previous UI, the report bytes and this panel's
	/// close callback, then enters battle mode. This panel hides until BattleViewClose.
	/// </summary>
	private void battleView(ulong id, byte[] report)
	{
        BattleUI  battle = GetBattleUI();
		battle.setPrevUI(BaseAsset.lds.GetCurUI());
		battle.setReport(id, report, false);
		battle.ViewType = enumBattleViewType.viewReport;
		battle.setClose(BattleViewClose);
		
		GetRootUI().battle_enter();
		BaseAsset.lds.SetBattling(true);
		
		Hide();
	}
	
	/// <summary>
	/// Posts the report id to the report endpoint and waits for the response. Non-empty bytes are
	/// cached and replayed. An empty response, or any exception in the block, hides the loading
	/// screen and shows a message box.
	/// </summary>
	IEnumerator battle_view(ulong id)
	{
		WWWForm branch = new WWWForm();
		if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
		{
		branch.AddField("XDEBUG_SESSION_START", "netbeans-xdebug");
		}
		branch.AddField("idreport", id.ToString());
		branch.AddField("noview", 49);  
		WWW www = new WWW(ServerSetting.url_qiantai + "report", branch);
		yield return www;
		
		try
		{
			if (www.bytes != null && www.bytes.Length > 0)
			{
				// Caching by id lets a later click skip the download.
				Global.battle_reports[id] = www.bytes;
	
				battleView(id, www.bytes);
			}
			else
			{
				BaseAsset.lds.Hide();
				GetMessageBox().setMessage(string.Empty, get_string("no_battle_report"), null, BattleNotExist, false);
			}
		}
		catch
		{
			BaseAsset.lds.Hide();
			GetMessageBox().setMessage(string.Empty, get_string("view_battle_report_err"), null, BattleNotExist, false);
		}
	}
	
	// UI 索引
	int mIndex;			// 标签页索引
	int mRankBarIndex;	// 排名滚动条索引
	/// <summary>
	/// The scroll slot for the reward tab.
	/// </summary>
	int mBonusBarIndex;
	int mRecordBarIndex;	// 记录滚动条索引
	
	Database.Pointrace mPointrace;
	
	GUIStyle ui_zi_1 = new GUIStyle();	// 排名字
	GUIStyle ui_zi_2 = new GUIStyle();	// 主角字
	GUIStyle ui_zi_3 = new GUIStyle();	// 仙域序列字
	
	GUIStyle ui_vs = new GUIStyle();
	
	GUIStyle ui_sheng = new GUIStyle();
	
	GUIStyle bg_bai = new GUIStyle();
	
	GUIStyle bg_gongjifang = new GUIStyle();	// 攻击队伍底纹
	GUIStyle bg_fangshoufang = new GUIStyle();	// 防守队伍底纹
	
	GUIStyle ui_xian_heng = new GUIStyle();
	GUIStyle ui_xian_shu = new GUIStyle();
	
	GUIStyle ui_newkuang4_phone = new GUIStyle();
	
	_ButtonStyle btnWatch = new _ButtonStyle();
	_ButtonStyle btnHelp = new _ButtonStyle();
	
	List<_ButtonStyle> btnList = new List<_ButtonStyle>();
	
	/// <summary>
	/// These are parallel lists of reward rows, with name cells in the first and description cells
	/// in the second, paired by index.
	/// </summary>
	List<ScenarioSection> mSectionList1 = new List<ScenarioSection>();
	List<ScenarioSection> mSectionList2 = new List<ScenarioSection>();
}
