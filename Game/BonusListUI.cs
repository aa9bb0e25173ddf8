/*
 * Builds and shows a reward table for one of four modes, chosen by the strings "brawl", "arena",
 * "convoy" and "pointrace". SubLoading runs the matching makelist_ builder, which refills
 * bonuslist from the "bonuslist" templates (filtered by type code and sorted by lineid) and fixes
 * desc, descheight, lineheight and scrollheight before the asset load starts. Show then fetches
 * the styles from the "ui_bonuslist" bundle. Phone_OnGUI draws through one of three layouts. Each
 * layout stores its scroll rectangle in scrollViewrect, and Update reads that rectangle to turn
 * touch drags into scrollPosition changes.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

// 试炼之地 – Arena 竞技场 - Convoy 护送 – Point race 积分赛

public class BonusListUI : BaseUI
{
	/// <summary>
	/// One table row: column1 is drawn as a plain label, and column2 is pre-laid-out in sscol2 so
	/// it can be drawn with its own formatting; offset is a horizontal shift added at draw time.
	/// </summary>
	public class ListLine {
		public string column1;
		public string column2;
		public ScenarioSection sscol2;
		public short lineid;
		public int offset;
		public ListLine(Database._bonuslist onetemp) {
			column1 = onetemp.column1;
			column2 = onetemp.column2;
			lineid = onetemp.lineid;
			
			sscol2 = new ScenarioSection();
			// Only the phone UI gets the 800/16/20 parameters; otherwise sscol2 keeps whatever
			// defaults ScenarioSection gives it.
			if (BaseAsset._PHONEUI) {
				sscol2.setParams(800, 16, 20);
			}
			sscol2.makes_string(column2, __BaseUI._textNLeft);
			offset = 0;
		}
	}
	
	/// <summary>
	/// Groups the rows of one reward category; listtype (1 to 5) later picks the caption style
	/// capline[listtype - 1].
	/// </summary>
	public class ListCont {
		public int listtype;
		public List<ListLine> lines = new List<ListLine>();
	}
	
	string desc = string.Empty;
	int descheight;
	int lineheight;
	int scrollheight;
	
	int bonuslist_scrolltid;
	
	string listtype = string.Empty;
	List<ListCont> bonuslist = new List<ListCont>();
	
	GUIStyle title, h_line;
	GUIStyle[] capline = new GUIStyle[5];
	GUIStyle ui_di_jjc, ui_zi_jjcjl, ui_zi_jjcpm;
	GUIStyle t_warp = new GUIStyle();
	
	Rect scrollViewrect = new Rect(0, 0, 0, 0);
	Vector2 scrollPosition = Vector2.zero;
	
	/// <summary>
	/// Set while a touch drag inside the scroll view is in progress and cleared once no finger is
	/// down; the draw methods use it to swap the scrollbar thumb style.
	/// </summary>
	bool scrollStart = false;
	
	int width = 960;
	int height = 640;
	
	void Start()
	{
		base.Start();
		
		bonuslist_scrolltid = ScrollControl.RegisterInfo();
	}
	
	void Update()
	{
		if (BaseAsset._PHONEUI) {
			int count = Input.touchCount;
			if (count > 0) {
				Touch touch = Input.GetTouch(0);
				if (touch.phase == TouchPhase.Moved) {
					// Only drags that move inside the rectangle stored by the last draw call
					// scroll the list.
					bool posin = scrollViewrect.Contains(touch.position);
					if (posin) {
						scrollStart = true;
						// The finger delta is scaled by 8 and by Global.scrollOffset.y before
						// being added, so a small swipe moves the view several pixels.
						float y = touch.deltaPosition.y;
						{
							// 향상 감도											
							y = touch.deltaPosition.y * 8.0f * Global.scrollOffset.y;				
						}				
						
						scrollPosition = new Vector2(0f, scrollPosition.y + y);
					}
				}			
			}
			else if (scrollStart)
			{				
				scrollStart = false;				
			}
		}
	}
	
	public void SubLoading(string type)
	{
		SubLoading(type, null);
	}
	
	public void SubLoading(string type, __BaseUI.delegate_OnClose onclose) {		
		// A second call while the panel is showing is ignored, so the current list is not rebuilt
		// under the open view.
		if (IsVisible()) {
			return;
		}
		
		switch (type) {			
		case "brawl":
			makelist_brawl();
			break;
		case "arena":
			makelist_arena();
			break;
		case "convoy":
			makelist_convoy();
			break;
		case "pointrace":
			makelist_pointrace();
			break;				
		// An unknown type returns before OnClose, listtype or any loading is touched, so nothing
		// opens.
		default:
			return;
		}
	
		OnClose = onclose;
		listtype = type;
		
		AddAsset("ui_bonuslist");		
		
		BaseAsset.lds.Visible_sub();		
		StartLoading();
	}
	
	protected override void Show() {
		base.Show();
		
		var _bundle = BaseAsset.was.GetAsset("ui_bonuslist");	
		// The title image depends on listtype, which SubLoading set before loading began.
		switch (listtype)
		{	
			case "brawl":
				init_lable(_bundle, "ui_biaoti6", ref title);
				break;
			case "arena":
				init_lable(_bundle, "ui_biaoti3", ref title);
				break;			
			case "convoy":
				init_lable(_bundle, "ui_biaoti2", ref title);				
				break;
			case "pointrace":
				init_lable(_bundle, "ui_biaoti_jifensaijiangli", ref title);
				break;
		}	
		
		init_lable(_bundle, "ui_tm_heng", ref h_line);
		// The 20-pixel left and right borders keep the line's end caps unstretched when the style
		// is drawn at 797 or 816 pixels wide.
		h_line.border = new RectOffset(20, 20, 0, 0);
			
		init_lable(_bundle, "ui_zi_zhongsheng", ref capline[0]);
		init_lable(_bundle, "ui_zi_liansheng", ref capline[1]);
		init_lable(_bundle, "ui_zi_jjs", ref capline[2]);
		init_lable(_bundle, "ui_zi_husong2", ref capline[3]);
		init_lable(_bundle, "ui_zi_jifensai", ref capline[4]);		
		
		// makelist_* measure text earlier in SubLoading, so they set up t_warp's font and wrap
		// themselves.
		t_warp.font = _textNLeft.font;
		t_warp.fontSize = _textNLeft.fontSize;
		t_warp.fontSize = 20;
		
		init_lable(_bundle, "ui_di_jjc", ref ui_di_jjc);
		init_lable(_bundle, "ui_zi_jjcjl", ref ui_zi_jjcjl);
		init_lable(_bundle, "ui_zi_jjcpm", ref ui_zi_jjcpm);
	
		t_warp.fontStyle = _textNLeft.fontStyle;
		t_warp.normal.textColor = _clrCyan;
		t_warp.wordWrap = true;
		
		BaseAsset.lds.Hide();
		
		Visible();
		EnableAll();
	}
	
	void makelist_brawl()	
	{
		bonuslist.Clear();
		
		desc = load_str(785);
		lineheight = 25;
		t_warp.font = _textNLeft.font;
		t_warp.fontSize = 20;
		t_warp.fontStyle = _textNLeft.fontStyle;
		t_warp.wordWrap = true;
		// Measured at width 413, the same width drawDefault uses for the description label, so the
		// rows start right below the wrapped text.
		descheight = (int)t_warp.CalcHeight(new GUIContent(desc, string.Empty), 413);
		
		ListCont cont1 = new ListCont();		
		cont1.listtype = 1;
		ListCont cont2 = new ListCont();
		cont2.listtype = 2;
		
		Hashtable templates = Global.getTemplates("bonuslist");		
		// Types 1 and 2 go into two separate containers; any other type is skipped here.
		foreach (DictionaryEntry entry in templates) {
			Database._bonuslist bonuslist = (entry.Value as Database._bonuslist);
			if (bonuslist.type == 1) {
				ListLine line = new ListLine(bonuslist);				
				cont1.lines.Add(line);
			}
			else if (bonuslist.type == 2) {
				ListLine line = new ListLine(bonuslist);				
				cont2.lines.Add(line);
			}
		}
		
		// lineid is a short, so the subtraction happens in int and cannot overflow; rows come out
		// in ascending lineid order.
		cont1.lines.Sort((a,b)=>{return a.lineid - b.lineid;});
		cont2.lines.Sort((a,b)=>{return a.lineid - b.lineid;});
		
		bonuslist.Add(cont1);
		bonuslist.Add(cont2);
		
		// Example: descheight 40, 3 rows of type 1 and 2 of type 2 give (40 + 20) + (3 + 2 + 3) *
		// 25 = 260. An empty description reserves only 10.
		scrollheight = ((descheight > 0 ? descheight + 20 : 10) +
						(cont1.lines.Count + cont2.lines.Count + 3) * lineheight);
	}
	
	void makelist_arena()	
	{
		bonuslist.Clear();
		
		desc = string.Empty;
		lineheight = 25;
		descheight = 0;
		
		ListCont cont1 = new ListCont();		
		cont1.listtype = 3;				
		
		Hashtable templates = Global.getTemplates("bonuslist");		
		foreach (DictionaryEntry entry in templates) {
			Database._bonuslist bonuslist = (entry.Value as Database._bonuslist);
			if (bonuslist.type == 3) {
				ListLine line = new ListLine(bonuslist);				
				cont1.lines.Add(line);
			}
		}
		
		cont1.lines.Sort((a,b)=>{return a.lineid - b.lineid;});
		
		bonuslist.Add(cont1);
		
		scrollheight = (cont1.lines.Count + 2) * lineheight;
		
		// After this method, lineheight is 33 and scrollheight is the row count times 33, so 10
		// rows give 330.
		lineheight = 33;
		scrollheight = cont1.lines.Count * lineheight;
	}
	
	void makelist_convoy()	
	{
		bonuslist.Clear();
		
		desc = load_str(20813);
		lineheight = 25;
		t_warp.font = _textNLeft.font;
		t_warp.fontSize = 20;
		t_warp.fontStyle = _textNLeft.fontStyle;
		t_warp.wordWrap = true;
		descheight = (int)t_warp.CalcHeight(new GUIContent(desc, string.Empty), 413);
		
		ListCont cont1 = new ListCont();		
		cont1.listtype = 4;		
		
		Hashtable templates = Global.getTemplates("bonuslist");		
		foreach (DictionaryEntry entry in templates) {
			Database._bonuslist bonuslist = (entry.Value as Database._bonuslist);
			if (bonuslist.type == 4) {
				ListLine line = new ListLine(bonuslist);						
				// Centres column2 in a 330-pixel slot. A width of 130 gives (330 - 130) / 2 = 100,
				// so drawConvoy places it at 315 - 15 + 100 = 400. A width over 330 makes the
				// offset negative.
				line.offset = (330 - (int)line.sscol2.width) / 2;
						
				cont1.lines.Add(line);
			}
		}
		
		cont1.lines.Sort((a,b)=>{return a.lineid - b.lineid;});
		
		bonuslist.Add(cont1);
		
		scrollheight = ((descheight > 0 ? descheight + 20 : 10) +
						(cont1.lines.Count + 2) * lineheight);		
	}
	
	void makelist_pointrace()
	{
		bonuslist.Clear();
		
		desc = string.Empty;
		lineheight = 25;
		descheight = 0;
		
		ListCont cont1 = new ListCont();		
		cont1.listtype = 5;				
		
		Hashtable templates = Global.getTemplates("bonuslist");		
		foreach (DictionaryEntry entry in templates) {
			Database._bonuslist bonuslist = (entry.Value as Database._bonuslist);
			
			if (bonuslist.type == 5) {
				ListLine line = new ListLine(bonuslist);				
				cont1.lines.Add(line);
			}
		}
		
		cont1.lines.Sort((a,b)=>{return a.lineid - b.lineid;});
		
		bonuslist.Add(cont1);
		
		scrollheight = (cont1.lines.Count + 2) * lineheight;
		
		// As in arena, the row height left for drawing is 33 and scrollheight is rows times 33.
		lineheight = 33;
		scrollheight = cont1.lines.Count * lineheight;
	}
	
	protected override void Phone_OnGUI()
	{
		if (!BeginGUI_PHONE(UIDepth_Sub2, _bgStyle_phone, title.normal.background)) 		
			return;		
		
		GUI.BeginGroup(_rect_beginGroup(0, 0, width, height));
		
		// pointrace and brawl share drawDefault; only convoy and arena have their own layouts.
		switch (listtype)
		{					
			case "convoy":
				drawConvoy();
				break;
			case "arena":
				drawArena();
				break;
			default:
				drawDefault();
				break;
		}										
						
		GUI.EndGroup();
		
		// OnClose is called once and then cleared, so a later closing frame does not call it
		// again.
		if (EndGUI_PHONE()) {
			if (OnClose != null) {
				OnClose();
				OnClose = null;
				EnableAll();
			}
		}
	}
	
	void drawDefault()	
	{			
		Label(_rect_container(33, 81, width - 64, 548), string.Empty, _boxnew2Style);			
		
		GUI.skin.verticalScrollbarThumb = _verticalScrollbarThumb;
		GUI.skin.verticalScrollbar = _verticalScrollbar;
		// While a drag is in progress the real thumb style is shown; otherwise the thumb is drawn
		// with the track style.
		if (scrollStart)
		{
			GUI.skin.verticalScrollbarThumb = _verticalScrollbarThumb;
		}
		else { GUI.skin.verticalScrollbarThumb = _verticalScrollbar;}
		scrollViewrect = _rect_container(81, 145, 815, 470);
		scrollPosition = GUI.BeginScrollView(
			scrollViewrect,
			scrollPosition, _rect_container(0, 0, 0, scrollheight));
		
		int yoffset = 0;		
		GUI.Label(_rect_container(17, yoffset, 413, descheight), desc, t_warp);		
		// The description label sits at the top of the scroll content, followed by a 10-pixel gap.
		yoffset += descheight + 10;
		
		for (int l = 0; l < bonuslist.Count; ++l)
		{					
			// Each container's background is drawn scrollheight tall from its own start, so it
			// reaches at least to the end of the content.
			Label(_rect_container(0, yoffset, 799, scrollheight), string.Empty, _boxnew6Style);
			
			foreach (ListLine line in bonuslist[l].lines) {
				Label(_rect_container(0, yoffset, 797, 9), string.Empty, h_line);
				
				Label(_rect_container(25, yoffset + 9, 200, 20), line.column1, _textNLeft, _clrWhite, 20);
				
				// The row text is drawn at size 20 and then set back to 16, the size used outside
				// this draw call.
				line.sscol2.font_size = 20;
				line.sscol2.draw(_rect_container(315 - 127 + line.offset, yoffset + 9, 600, 20), _textNLeft);
				line.sscol2.font_size = 16;
				
				yoffset += lineheight;
			}
			
			// One empty row height separates each container from the next.
			yoffset += lineheight;
		}				
        		            
		GUI.EndScrollView();
		
		for (int l = 0; l < bonuslist.Count; ++l)
		{
			// Captions are drawn after EndScrollView, so they stay fixed over the list and do not
			// scroll with it. Brawl's two captions share the same rectangle.
			Label(_rect_container(79, 100, 805, 55), string.Empty, capline[bonuslist[l].listtype - 1]);
		}
	}
	
	void drawArena()
	{	
		Label(_rect_container(11, 53, 937, 576), string.Empty, _boxnew2Style);
		Label(_rect_container(40, 83, 880, 526), string.Empty, _boxnew2Style_phone);			
		
		GUI.skin.verticalScrollbarThumb = _verticalScrollbarThumb;
		GUI.skin.verticalScrollbar = _verticalScrollbar;
		if (scrollStart)
		{
			GUI.skin.verticalScrollbarThumb = _verticalScrollbarThumb;
		}
		else { GUI.skin.verticalScrollbarThumb = _verticalScrollbar;}
		scrollViewrect = _rect_container(71, 117, 835, 470);
		scrollPosition = GUI.BeginScrollView(
			scrollViewrect,
			scrollPosition, _rect_container(0, 0, 0, scrollheight));
		
		int yoffset = 0;		
		// In the arena layout desc is empty and descheight is 0, so this label takes no height and
		// the rows start at 10.
		GUI.Label(_rect_container(17, yoffset, 413, descheight), desc, t_warp);		
		yoffset += descheight + 10;
		
		for (int l = 0; l < bonuslist.Count; ++l)
		{					
			Label(_rect_container(0, yoffset, 818, scrollheight), string.Empty, _boxnew6Style);
			
			foreach (ListLine line in bonuslist[l].lines) {
				Label(_rect_container(0, yoffset, 816, 9), string.Empty, h_line);
				
				Label(_rect_container(45, yoffset + 9, 200, 20), line.column1, _textNLeft, _clrWhite, 20);
			
				line.sscol2.font_size = 20;
				line.sscol2.draw(_rect_container(315 - 20 + line.offset, yoffset + 9, 600, 20), _textNLeft);
				line.sscol2.font_size = 16;
				
				yoffset += lineheight;
			}
			
			yoffset += lineheight;
		}				
        		            
		GUI.EndScrollView();
		
		for (int l = 0; l < bonuslist.Count; ++l)
		{
			Label(_rect_container(69, 98, 821, 30), string.Empty, ui_di_jjc);			
		}
		
		// The two fixed header labels sit over the ui_di_jjc strip drawn just above.
		Label(_rect_container(118, 103, 102, 23), string.Empty, ui_zi_jjcpm);
		Label(_rect_container(474, 103, 42, 22), string.Empty, ui_zi_jjcjl);
	}
	
	void drawConvoy()
	{	
		Label(_rect_container(33, 81, width - 64, 548), string.Empty, _boxnew2Style);			
		int top = 99;					
		
		// In convoy the description is drawn outside the scroll view, at a fixed place above it,
		// and only the rows scroll.
		GUI.Label(_rect_container(115, top, 683, descheight), desc, t_warp);		
		top += descheight + 10;
		
		GUI.skin.verticalScrollbarThumb = _verticalScrollbarThumb;
		GUI.skin.verticalScrollbar = _verticalScrollbar;
		if (scrollStart)
		{
			GUI.skin.verticalScrollbarThumb = _verticalScrollbarThumb;
		}
		else { GUI.skin.verticalScrollbarThumb = _verticalScrollbar;}
		// The scroll view starts at y 215 whatever descheight is, so a taller description can
		// reach into the scroll area.
		scrollViewrect = _rect_container(81, 215, 815, 400);
		scrollPosition = GUI.BeginScrollView(
			scrollViewrect,
			scrollPosition, _rect_container(0, 0, 0, scrollheight));
		
		int yoffset = 0;				
		for (int l = 0; l < bonuslist.Count; ++l)
		{					
			Label(_rect_container(0, yoffset, 799, scrollheight), string.Empty, _boxnew6Style);		
			
			foreach (ListLine line in bonuslist[l].lines) {
				Label(_rect_container(0, yoffset, 797, 9), string.Empty, h_line);
				
				Label(_rect_container(43, yoffset + 9, 200, 20), line.column1, _textNLeft, _clrWhite, 20);				
				
				line.sscol2.font_size = 20;
				line.sscol2.draw(_rect_container(315 - 15 + line.offset, yoffset + 9, 600, 20), _textNLeft);
				line.sscol2.font_size = 16;
				
				yoffset += lineheight;
			}
			
			yoffset += lineheight;
		}				
        		            
		GUI.EndScrollView();
		
		for (int l = 0; l < bonuslist.Count; ++l)
		{
			Label(_rect_container(79, 175, 807, 46), string.Empty, capline[bonuslist[l].listtype - 1]);
		}
	}
}
