/*
 * Draws a weekly ranking panel with Unity's immediate-mode GUI. MyLoading queues the
 * "ui_weeklyrank" bundle and starts loading, and Show builds every style from that bundle.
 * Web_OnGUI then draws with those styles each frame. Its scroll position lives in the
 * ScrollControl slot registered in Start, and the panel is closed when EndGUI returns true.
 */
using UnityEngine;
using UIInterface = __BaseUI;

public class WeeklyRankUI : BaseUI
{
	/// <summary>
	/// Slot index in ScrollControl.infos; Web_OnGUI reads and writes the scroll position through
	/// it.
	/// </summary>
	int scroll_index_rank = 0;
	private GUIStyle wline = new GUIStyle();
	private GUIStyle hline = new GUIStyle();
	private GUIStyle woman = new GUIStyle();
	private GUIStyle frame = new GUIStyle();
	private GUIStyle mine_rank = new GUIStyle();
	private GUIStyle bar1 = new GUIStyle();
	private GUIStyle bar2 = new GUIStyle();
	private GUIStyle[] titlefont = new GUIStyle[4];
	private GUIStyle[] rankname = new GUIStyle[6];
	private Vector2 ScrollRankPos = new Vector2(0, 0);
	void Start()
	{
		base.Start();
		scroll_index_rank = ScrollControl.RegisterInfo();
	}

	void Update()
	{
	}
	private float lasttime;
	protected override void Show()
	{
		base.Show();
		AssetBundle ab = BaseAsset.was.GetAsset("ui_weeklyrank"); 
		ScrollRankPos.y = 0;

		// Style index i loads the bundle entry numbered i+1, so titlefont[0] uses "title_1" and
		// rankname[5] uses "zi_6".
		for(int i = 0;i<4;i++)
		{
			titlefont[i] = new GUIStyle();
			UIInterface.init_lable(ab,"title_"+(i+1),ref titlefont[i]);
		}
		
		lasttime = Time.realtimeSinceStartup;
		
		for(int i = 0;i<6;i++)
		{
			rankname[i] = new GUIStyle();
			UIInterface.init_lable(ab,"zi_"+(i+1),ref rankname[i]);
		}
		UIInterface.init_lable(ab,"ui_bar1",ref bar1);
		UIInterface.init_lable(ab,"ui_bar2",ref bar2);
		// Borders keep sprite edges unstretched when the style is drawn larger: 20 px at the ends
		// of horizontal strips, 20 px top and bottom for hline, 24 px on every side for frame.
		bar2.border = new RectOffset(20,20,0,0);
		UIInterface.init_lable(ab,"ui_di1",ref woman);
		UIInterface.init_lable(ab,"ui_kuang1",ref frame);
		frame.border = new RectOffset(24,24,24,24);
		UIInterface.init_lable(ab,"ui_kuang2",ref wline);
		wline.border = new RectOffset(20,20,0,0);
		UIInterface.init_lable(ab,"ui_kuang3",ref hline);
		hline.border = new RectOffset(0,0,20,20);
		UIInterface.init_lable(ab,"zi_wdpm",ref mine_rank);
		
		// Reverses MyLoading's Visible_sub and DisableAll once the styles are ready.
		BaseAsset.lds.Hide();
		Visible();
		EnableAll();
	}
	
	public void MyLoading()
	{
		BaseAsset.lds.Visible_sub();
		DisableAll();
		
		// add new asset
		AddAsset("ui_weeklyrank");
		
		// collecting load
		CollectingStart(false);
		
		this.StartLoading();
	}

	protected override void Web_OnGUI()
	{
		// When BeginGUI returns false nothing is drawn this frame.
		if(BeginGUI(_rectC(376,220+0,753,440) , UIDepth_Sub,_bgStyle, null ,null ,_rect(63,0+0,690,440)) == false)
			return ;
		
		Label(_rect(230,55,499,301), "" , _boxnewStyle);
		Label(_rect(0,30,255,400), "" , woman);
		Label(_rect(272,47,385,33), "" , bar1);
		Label(_rect(374,35,175,43), "" , rankname[1]);
		Label(_rect(250,105,460,19), "" , bar2);
		Label(_rect(250,102,460,180), "" , frame);
		Label(_rect(250,295,437,37), "" , frame);
		Label(_rect(250,121,460,9), "" , wline);
		Label(_rect(268,107,54,16), "" , titlefont[0]);
		Label(_rect(343,107,54,16), "" , titlefont[1]);
		Label(_rect(453,107,54,16), "" , titlefont[2]);
		Label(_rect(578,107,54,16), "" , titlefont[3]);
		Label(_rect(432,289,54,16), "" , mine_rank);
		Label(_rect(681,126,9,153), "" , hline);
		
		// The countdown runs to the weekly reset, the server's midnight between Sunday and
		// Monday: on a Monday a full seven days from today's midnight, on a Sunday one day.
		uint cooltime = TimeUtil.ThisDay + (7 - ((uint)TimeUtil.WeekDay + 6) % 7) * TimeUtil.OneDaySecond - TimeUtil.Now;
		Label(_rect(350,50,150,20) , Global.getFormatTime((int)cooltime) , _textNLeft , _clrRed);
		Label(_rect(350,100,150,20) , TimeUtil.NowTime.ToString() , _textNLeft , _clrRed);
		Label(_rect(350,150,150,20) , Global.getFormatTime((int)TimeUtil.Now) , _textNLeft , _clrRed);
		
		
		// Max(5,20) is always 20, matching the 20 rows below. The 20 rows give 20*31 = 620 px of
		// content inside a 155 px view, and the 31 px step equals the row spacing.
		int max_count = System.Math.Max(5,20);
		int theStepValue = 31; 
		int max_height = max_count*theStepValue;
		// Copied from and back to ScrollControl so the position survives between frames.
		ScrollRankPos = ScrollControl.infos[scroll_index_rank].scrollpos;
		ScrollRankPos = GUIHacks.BeginScrollView(_rect(253,125,453,155), ScrollRankPos,_rect(0,0,453,max_height),false,true,new GUIStyle(),_vertScroll1[0],theStepValue,0,scroll_index_rank);
		ScrollControl.infos[scroll_index_rank].scrollpos = ScrollRankPos;
		
		// Each row is shifted by i*31. Row 0 has its text at y 7 and its separator at y 27, and
		// row 19 has its text at y 596.
		for(int i = 0;i<20;i++)
		{
			Label(_rect(0,27+i*31,432,9), "" , wline);
			Label(_rect(23,7+i*31,150,20), "第"+(i+1)+"名" , _textNLeft , _clrYellowLight);
			Label(_rect(81,7+i*31,200,20), "袁袁袁袁袁袁" , _textNLeft , _clrWhite);
			Label(_rect(187,7+i*31,88,20), ""+99999999+"钱币" , _textNRight , _clrYellowDark);
			Label(_rect(289,7+i*31,140,20), "100万钱币，1000钱币" , _textNLeft , _clrYellowLight);
		}
		
		
		GUIHacks.EndScrollView();
		
		// The player's own row sits outside the scroll view under the mine_rank heading, showing
		// the character's name and money.
		Label(_rect(274,305,100,20), "第10名" , _textNLeft , _clrYellowLight);
		Label(_rect(335,305,150,20), Global.character_.name , _textNLeft , _clrGreen);
		Label(_rect(430,305,97,20), Global.character_.money+"钱币" , _textNRight , _clrYellowDark);
		Label(_rect(543,305,150,20), "10000万钱币，啦" , _textNLeft , _clrYellowLight);
		
		
		// A true result from EndGUI clears the sub UI, closing this panel.
		if(EndGUI())
		{
			MainUI.SetSubUI(null);
		}
	}
}
