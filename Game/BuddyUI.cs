/*
 * Keeps client-side player lists (Buddys, Fans, Blacklist, Contacts) and the event timelines on
 * Global.character_, fills them from server replies and draws them with Unity's immediate-mode
 * GUI, mainly in the phone layout. MyLoading queues the "ui_buddy" bundle. Show reads all styles
 * from it and sends cs_buddy_load, whose reply rebuilds every list and calls Visible. Each cs_
 * method sends one request, and its sc_ callback deserializes the reply with JSProtoBuf and
 * updates lists, badge counters and the current page. Row clicks store the chosen player in
 * tempbd, the popup name in popname and a mouse rectangle in rcType, which the popups registered
 * with PopupUI read on later frames.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;

public class BuddyUI : BaseUI
{
	/// <summary>
	/// Buddys is kept in six groups: special and online, then special and offline, then non-special
	/// online fans, offline fans, online non-fans and offline non-fans. sc_buddy_load builds this
	/// order, and the add-buddy and special handlers rebuild it through TempBuddys.
	/// GetDefaultBuddy, BuddyHaoYou_MessengerUI and the delete handler treat Buddys[0] as the
	/// default chat target.
	/// </summary>
	public List< Buddy > Buddys = new List< Buddy >();
	/// <summary>
	/// Scratch list used only while re-sorting. The handlers copy every Buddys reference here,
	/// clear Buddys and append the entries back group by group, so the same Buddy objects survive
	/// the sort.
	/// </summary>
	private List< Buddy > TempBuddys = new List< Buddy >();
	private List< Buddy > Blacklist = new List< Buddy >();
	private List< Buddy > Contacts = new List< Buddy >();
	private List< Buddy > Fans = new List< Buddy >();
	/// <summary>
	/// Drawfensi rebuilds this on every call as the Fans whose id is not in Buddys. The event and
	/// flower row handlers also search it by name when a row is clicked.
	/// </summary>
	private List< Buddy > FansOnly = new List< Buddy >();
	private bool m_bShowXianhua = false;
	System.DateTime m_LoadOverTime = new System.DateTime();

    /// <summary>
    /// Read once in Show. On the phone layout it makes the panel request the event list with
    /// argument 2, which ends on the flower page. It is cleared right away, so only that one
    /// opening is affected.
    /// </summary>
    public static bool isLoadFromChatButton = false;
	
	GUIStyle titleStyle = new GUIStyle();
	GUIStyle ui_di2 = new GUIStyle();
	
	private enum enumbuddyPage
	{
		guanzhu = 0,
		lianxi = 1,
		pingbi = 2,
	}
	/// <summary>
	/// Chooses what Phone_OnGUI draws: fensi shows the buddy list beside the private chat, dongtai
	/// shows the player's own column and the event timeline, and flower hands the area to
	/// ChatBehaviour.
	/// </summary>
	private enum enumbuddyPage_phone
	{
		dongtai = 0,
		flower = 1,
		fensi = 2,
	}
	
	enumbuddyPage	buddyPage;
	enumbuddyPage_phone	buddyPage_phone = enumbuddyPage_phone.fensi;

	_RadioStyle	button_guanzhu = new _RadioStyle();
	_RadioStyle	button_fensi = new _RadioStyle();
	_RadioStyle	button_dongtai = new _RadioStyle();
	_RadioStyle	button_lianxi = new _RadioStyle();
	_RadioStyle	button_pingbi = new _RadioStyle();
	
	_ButtonStyle	button_guanzhu2 = new _ButtonStyle();
	_ButtonStyle	button_tianjia = new _ButtonStyle();
	_ButtonStyle	button_quxiao2 = new _ButtonStyle();
	
	GUIStyle	ui_icon3 = new GUIStyle();
	GUIStyle	ui_icon2 = new GUIStyle();
	GUIStyle	ui_icon1 = new GUIStyle();
	
	GUIStyle	ui_icon4 = new GUIStyle();
	GUIStyle	ui_icon6 = new GUIStyle();
	GUIStyle	ui_icon5 = new GUIStyle();
	GUIStyle	ui_icon7 = new GUIStyle();
	GUIStyle	ui_icon8 = new GUIStyle();
	GUIStyle	ui_icon9 = new GUIStyle();
	public GUIStyle	ui_newkuang6_phone = new GUIStyle();
	GUIStyle	bg_frame = new GUIStyle();
	
	GUIStyle	tiaobar = new GUIStyle();
	GUIStyle	bar3 = new GUIStyle();
	GUIStyle	bar4 = new GUIStyle();
	
	private string popname = string.Empty;
	
	/// <summary>
	/// Size of the rectangle built around the click point and stored in rcType; both popup methods
	/// return whether the mouse is still inside it.
	/// </summary>
	int	m_popmenuW = 77;
	int	m_popmenuH = 177;
	
	_ButtonStyle	button_baifang2 = new _ButtonStyle();
	_ButtonStyle	button_pagedown = new _ButtonStyle();
	_ButtonStyle	button_pageup = new _ButtonStyle();
	
	_ButtonStyle	button_quxiao = new _ButtonStyle();
	
	_ButtonStyle	button_pingbi2 = new _ButtonStyle();
	_ButtonStyle	button_liaotian = new _ButtonStyle();
	_ButtonStyle	button_baifang = new _ButtonStyle();
	
	_ButtonStyle	button_guanzhu3 = new _ButtonStyle();
	_ButtonStyle	button_quxiao3 = new _ButtonStyle();
	
	GUIStyle	ui_zi_tjgz = new GUIStyle();
	GUIStyle	ui_zi_tjpb = new GUIStyle();

	_ButtonStyle	button_chakan = new _ButtonStyle();
	
	int	m_buddyPage = 0;
	int	m_fanPage = 0;
	int	m_blackPage = 0;
	int	m_contactPage = 0;
	/// <summary>
	/// Zero hides the add dialog and any other value shows it. DrawAddBuddy_Phone subtracts one to
	/// choose the action, so 2 means add a buddy and 1 means add to Blacklist.
	/// </summary>
	int	m_showAddBuddy = 0;
	int	m_flowers = 0;
	ulong	m_showBuddyDetail = 0;
	/// <summary>
	/// While set, Phone_OnGUI draws DrawBuddyDetail for this player over the page and disables the
	/// page behind it. The dialog's close button and the OK replies of the add, delete and
	/// blacklist calls set it back to null.
	/// </summary>
	Buddy	m_detailBuddy = null;
	
	private string m_inputname = string.Empty;
	
	private Vector2 scrollBuddy = new Vector2( 0, 0 );
	private Vector2 scrollFans = new Vector2( 0, 0 );
	private Vector2 scrollContacts = new Vector2( 0, 0 );
	private Vector2 scrollBlacks = new Vector2( 0, 0 );
	private Vector2 scrollEvents = new Vector2( 0, 0 );
	private Vector2 scrollFlowers = new Vector2( 0, 0 );
	private Vector2 scrollReAddBuddy = new Vector2( 0, 0 );
	
	/// <summary>
	/// Badge counts copied from every load reply and from handleNewMessage. DrawTop_phone shows
	/// each non-zero one on its tab, and getCount sums them.
	/// </summary>
	public int m_newfans = 0;
	public int m_newevent = 0;
	
	public int m_newflower = 0;
	
	_ButtonStyle	btn_pop = new _ButtonStyle();
	_ButtonStyle	btn_pop2 = new _ButtonStyle();
	_ButtonStyle	btn_pop3 = new _ButtonStyle();
	
	_ButtonStyle	tempbtn1 = new _ButtonStyle();
	_ButtonStyle	tempbtn2 = new _ButtonStyle();
	_ButtonStyle	btn_guanzhuta = new _ButtonStyle();
	_ButtonStyle	btn_temppop = new _ButtonStyle();
	
	int	m_eventPage = 0;
	_ButtonStyle	button_guanbi = new _ButtonStyle();

	_ButtonStyle	button_yincang = new _ButtonStyle();
	_ButtonStyle	button_zhankai = new _ButtonStyle();
	
	_RadioStyle	btn_guanzhu = new _RadioStyle();
	_RadioStyle	btn_lianxi = new _RadioStyle();
	_RadioStyle	btn_pingbi = new _RadioStyle();
	_RadioStyle	btn_dongtai = new _RadioStyle();
	_RadioStyle	btn_xianhua = new _RadioStyle();
	_RadioStyle	btn_fensi = new _RadioStyle();
	
	public _ButtonStyle	btn_fasong = new _ButtonStyle();
	public _ButtonStyle	btn_zengsongxianhua = new _ButtonStyle();
	
	public _ButtonStyle	btn_baifang = new _ButtonStyle();
	public _ButtonStyle	btn_qiecuo = new _ButtonStyle();
	public _ButtonStyle	btn_quxiaoguanzhu = new _ButtonStyle();
	
	private bool zyyn = true;
	private bool hideyn = true;

	/// <summary>
	/// Slot numbers returned by ScrollControl.RegisterInfo in Start. Each list reads and writes its
	/// scroll position in ScrollControl.infos at its own slot every frame, so the position survives
	/// between frames.
	/// </summary>
	int scroll_index_buddy;
	int scroll_index_fans;
	int scroll_index_contacts;
	int scroll_index_blacks;
	int scroll_index_events;
	int scroll_index_flowers;
	int scroll_index_readdbuddy;
	
	float mousePosX;
	float mousePosY;
	
	Rect rcType;
	Rect temprect;
	
	/// <summary>
	/// The player that the open popup or chat refers to, set by row clicks, OpenSiliao and
	/// BuddyHaoYou_MessengerUI. The popups write ishaoyou, isspecial and isheimingdan onto this
	/// object, which is often the same instance held in Buddys or another list.
	/// </summary>
	public Buddy	tempbd = new Buddy();
		
	private Texture2D rezitex;
	/// <summary>
	/// Set when an add-buddy or add-blacklist reply returns Operate.Many. DrawReAddBuddy then lists
	/// ReAddName, and idxlabel picks the request to resend: 1 for add buddy, 2 for add blacklist,
	/// -1 when nothing is pending.
	/// </summary>
	bool subreaddwindow = false;

	List<string> ReAddName = new List<string>();
	_ButtonStyle	Btn_readd = new _ButtonStyle();
	int idxlabel = -1;

	/// <summary>
	/// Slide state animated by Update. update_x runs between 250 and 125 and update_x2 between 0
	/// and 125, each moving update_speed per frame in opposite directions.
	/// </summary>
	private float update_x = 250.0f;
	private float update_x2 = 0f;
	private float update_speed = 20f;
	private bool moveynz = false;
	private bool moveyny = false;
	
	/// <summary>
	/// Local y offsets of the highlight bar drawn behind the selected row of each list. Row clicks
	/// store the row's y here, and deletes or Show reset them to the first row.
	/// </summary>
	Vector2 haoyoupos = new Vector2(0f,0f);
	Vector2 lianxirenpos = new Vector2(0f,0f);
	Vector2 heimingdanpos = new Vector2(0f,0f);
	Vector2 fensipos = new Vector2(0f,0f);
	Vector2 dongtaipos = new Vector2(0f,0f);
	Vector2 xianhuapos = new Vector2(0f,0f);
	
	/// <summary>
	/// True while the add dialog is registered; the desktop and phone list scroll views draw with
	/// GUI.enabled false so rows cannot be clicked under the dialog.
	/// </summary>
	bool ClickAdd = false;
	
	Texture2D	fensi_tex;
	Texture2D	haoyou_tex;
	Texture2D	xianhua_tex;
	
	Texture2D	bg_name;
	Texture2D	bg_icon;
	
	private CharPinDao	myCharPinDao;
	private enum CharPinDao {
		shijie = 0,
		tongmeng = 1,
		xitong = 2,
	}
	
	_ButtonStyle	btn_haoyoupop = new _ButtonStyle();
	_RadioStyle	btn_shijie = new _RadioStyle();
	_RadioStyle	btn_tongmeng = new _RadioStyle();
	_RadioStyle	btn_xitong = new _RadioStyle();
	
	_RadioStyle	btn_haoyoumobile = new _RadioStyle();
	_RadioStyle	btn_dongtaimobile = new _RadioStyle();
	_RadioStyle	btn_pindaomobile = new _RadioStyle();
	
	ChatBehaviour myChatBehaviour;
	bool switchSiliao = false;
	
	Texture2D	ui_line;
	
	/// <summary>
	/// Entry counts left over from the previous frame of PoP_up_Phone and PoP_up. Each popup sizes
	/// its background from the old count, then resets it to zero and counts the buttons it draws,
	/// so a change in entries shows up one frame later. With five entries the phone background is 5
	/// * 48 + 42 = 282 high.
	/// </summary>
	int tempx;
	int tempc;

	/// <summary>
	/// Calls Visible_sub on the loader, disables all input and queues the "ui_buddy" bundle for
	/// loading. Show later fetches the bundle by that same name from BaseAsset.was, so the two
	/// names have to match.
	/// </summary>
	public void MyLoading()
	{
		BaseAsset.lds.Visible_sub();
		DisableAll();

		this.AddAsset("ui_buddy");
		this.CollectingStart(false);
		this.StartLoading();
	}
	
	/// <summary>
	/// Registers one ScrollControl slot per scrolling list before base.Start runs. The slot numbers
	/// are then reused on every frame of this component.
	/// </summary>
	public override void Start()
	{
		scroll_index_buddy = ScrollControl.RegisterInfo();
		scroll_index_fans = ScrollControl.RegisterInfo();
		scroll_index_contacts = ScrollControl.RegisterInfo();
		scroll_index_blacks = ScrollControl.RegisterInfo();
		scroll_index_events = ScrollControl.RegisterInfo();
		scroll_index_flowers = ScrollControl.RegisterInfo();
		scroll_index_readdbuddy = ScrollControl.RegisterInfo();
		
		base.Start();
	}

	/// <summary>
	/// Broadcasts DisableMouseDown to this object and its children, enables input, hides the loader
	/// and resets scroll positions, highlight rows, pages and dialogs. Then it loads every style
	/// and texture from the "ui_buddy" bundle and asks the server for the full lists. The Draw
	/// methods read these styles, so they must be loaded before the panel is drawn.
	/// </summary>
	protected override void Show()
	{
		this.BroadcastMessage("DisableMouseDown", SendMessageOptions.DontRequireReceiver);
		
		base.Show();
		EnableAll();
		GUI.enabled = true;
		BaseAsset.lds.Hide();
		
		scrollBuddy.y = 0f;
		scrollFans.y = 0f;
		scrollBlacks.y = 0f;
		scrollEvents.y = 0f;
		scrollBuddy.y = 0f;
		scrollFlowers.y = 0f;
		scrollReAddBuddy.y = 0f;
		
		subreaddwindow = false;
		
		lianxirenpos = new Vector2(3f, 2f);
		heimingdanpos = new Vector2(3f, 2f);
		
		fensipos = new Vector2(1f,4.5f);
		xianhuapos = new Vector2(1f,4.5f);
		
		m_LoadOverTime = System.DateTime.Now.AddSeconds(0.2f);

		// Every style below is read from this bundle, so it has to have been loaded, as MyLoading
		// arranges.
		AssetBundle ab = BaseAsset.was.GetAsset("ui_buddy");
		
		// Default pages after opening: the desktop page starts at guanzhu and the phone page at
		// flower, until a reply or a tab click changes them.
		buddyPage = enumbuddyPage.guanzhu;
		buddyPage_phone = enumbuddyPage_phone.flower;
		
		haoyoupos = new Vector2(0f, 5f);
		dongtaipos = new Vector2(0f, 0f);
		
		ui_newkuang6_phone.normal.background = ab.Load("ui_newkuang6_phone") as Texture2D;
		// A bottom border of 30 keeps the lower 30 pixels of the texture from stretching when the
		// box is resized.
		ui_newkuang6_phone.border = new RectOffset(0, 0, 0, 30);
		
		m_bShowXianhua = false;

		m_showAddBuddy = 0;
		m_showBuddyDetail = 0;
		
		ui_di2.normal.background = ab.Load("ui_di2") as Texture2D; ui_di2.border = new RectOffset(40, 40, 40, 40);
		titleStyle.normal.background = ab.Load("ui_biaoti") as Texture2D;
		
		button_guanzhu.make( ab, "button_guanzhu", "button_guanzhu_hover" );
		// The active (pressed) state reuses the hover texture, so a pressed tab looks like a
		// hovered one. The same pattern repeats for each tab style below.
		button_guanzhu.normalStyle.active.background = button_guanzhu.normalStyle.hover.background;
		
		button_fensi.make( ab, "button_fensi", "button_fensi_hover" );
		button_fensi.normalStyle.active.background = button_fensi.normalStyle.hover.background;
		
		button_dongtai.make( ab, "button_dongtai", "button_dongtai_hover" );
		button_dongtai.normalStyle.active.background = button_dongtai.normalStyle.hover.background;
		
		button_lianxi.make( ab, "button_lianxi", "button_lianxi_hover" );
		button_lianxi.normalStyle.active.background = button_lianxi.normalStyle.hover.background;
		
		button_pingbi.make( ab, "button_pingbi", "button_pingbi_hover" );
		button_pingbi.normalStyle.active.background = button_pingbi.normalStyle.hover.background;
		
		button_guanzhu2.make(ab, "button_guanzhu2");
		button_tianjia.make(ab, "button_tianjia");
		button_quxiao2.make(ab, "button_quxiao2");
		
		ui_icon3.normal.background = ab.Load("ui_icon3") as Texture2D;
		ui_icon2.normal.background = ab.Load("ui_icon2") as Texture2D;
		ui_icon1.normal.background = ab.Load("ui_icon1") as Texture2D;
		
		ui_icon5.normal.background = ab.Load("ui_icon5") as Texture2D;
		ui_icon4.normal.background = ab.Load("ui_icon4") as Texture2D;
		ui_icon6.normal.background = ab.Load("ui_icon6") as Texture2D;
		
		
		button_baifang2.make(ab, "button_baifang2");
		button_pagedown.make( ab, "button_pagedown" );
		button_pageup.make( ab, "button_pageup" );
		
		button_quxiao.make(ab, "button_quxiao");
		button_liaotian.make(ab, "button_liaotian");
		button_baifang.make(ab, "button_baifang");
		button_pingbi2.make(ab, "button_pingbi2");
		
		button_guanzhu3.make(ab, "button_guanzhu2");
		button_quxiao3.make(ab, "button_quxiao3");
		
		ui_zi_tjgz.normal.background = ab.Load("ui_zi_tjgz") as Texture2D;
		ui_zi_tjpb.normal.background = ab.Load("ui_zi_tjpb") as Texture2D;
		
		button_chakan.make(ab, "button_chakan");
		
		Btn_readd.make(ab, "button_tianjia3");
		
		rezitex = ab.Load("ui_zi_xz") as Texture2D;
		
		m_detailBuddy = null;

		m_buddyPage = 0;
		m_fanPage = 0;
		m_blackPage = 0;
		m_contactPage = 0;
		m_eventPage = 0;
		
		init_lable(ab, "ui_haoyou_di", ref bg_frame);
		
		button_guanbi.make(ab, "button_x");
		button_zhankai.make(ab, "button_zhankai");
		button_yincang.make(ab, "button_yincang");
		
		btn_guanzhu.make( ab, "button_guanzhu", "button_guanzhu_hover" );
		btn_guanzhu.normalStyle.active.background = btn_guanzhu.normalStyle.hover.background;
		
		btn_lianxi.make( ab, "button_lianxi", "button_lianxi_hover" );
		btn_lianxi.normalStyle.active.background = btn_lianxi.normalStyle.hover.background;
		
		btn_pingbi.make( ab, "button_pingbi", "button_pingbi_hover" );
		btn_pingbi.normalStyle.active.background = btn_pingbi.normalStyle.hover.background;
		
		btn_dongtai.make( ab, "button_dongtai", "button_dongtai_hover" );
		btn_dongtai.normalStyle.active.background = btn_dongtai.normalStyle.hover.background;
		
		btn_xianhua.make( ab, "button_xianhua", "button_xianhua_hover" );
		btn_xianhua.normalStyle.active.background = btn_xianhua.normalStyle.hover.background;

		btn_fensi.make( ab, "button_fensi", "button_fensi_hover" );
		btn_fensi.normalStyle.active.background = btn_fensi.normalStyle.hover.background;
		
		btn_pop.make(ab, "ui_bar1");
		btn_pop.setBorder(new RectOffset(5, 5, 5, 5));
		btn_pop2.make(ab, "ui_bar1");
		btn_pop2.setBorder(new RectOffset(5, 5, 5, 5));
		
		// btn_pop3 takes the base class's _unable1 style and then gets the font, size 22, centred
		// text and colours used for every popup menu entry in PoP_up_Phone and PoP_up.
		btn_pop3 = _unable1;
		btn_pop3.btnStyle.font = GetFontCache().ChineseFont;
		btn_pop3.btnStyle.fontSize = 22;
		btn_pop3.btnStyle.active.textColor = Color.red;
		btn_pop3.btnStyle.alignment = TextAnchor.MiddleCenter;
		btn_pop3.btnStyle.normal.textColor = _clrCyan;
		btn_pop3.btnStyle.hover.textColor = Color.white;
		
		btn_guanzhuta.make(ab, "button_guanzhuta");
		init_lable(ab, "ui_bar1_hover", ref tiaobar);
		tiaobar.border = new RectOffset(5, 5, 5, 5);
		
		init_lable(ab, "ui_icon7", ref ui_icon7);
		init_lable(ab, "ui_icon8", ref ui_icon8);
		init_lable(ab, "ui_icon9", ref ui_icon9);
		
		init_lable(ab, "ui_bar1_hover", ref bar3);
		bar3.border = new RectOffset(5, 5, 5, 5);
		init_lable(ab, "ui_bar_4_hover", ref bar4);
		bar4.border = new RectOffset(5, 5, 5, 5);
		
		btn_baifang.make(ab, "button_fangwen");
		btn_qiecuo.make(ab, "button_qiecuo");
		btn_quxiaoguanzhu.make(ab, "button_quxiaoguanzhu");
		
		fensi_tex = ab.Load("fensi_tex") as Texture2D;
		xianhua_tex = ab.Load("xianhua_tex") as Texture2D;
		haoyou_tex = ab.Load("haoyou_tex") as Texture2D;
		
		btn_fasong.make(ab, "btn_fasong");

		btn_dongtaimobile.make(ab, "button_dongtaimobile");
		btn_haoyoumobile.make(ab, "button_haoyoumobile");
		btn_pindaomobile.make(ab, "button_pindaomobile");
		btn_zengsongxianhua.make(ab, "button_zengsongxianhua");
		
		bg_name = ab.Load("ui_namebar1") as Texture2D;
		bg_icon = ab.Load("ui_zi_iconxiangkuang") as Texture2D;
		
		ui_line = ab.Load("ui_line") as Texture2D;
		
		// The reply, sc_buddy_load, fills every list and calls Visible if IsVisible is still
		// false.
		cs_buddy_load();
		myChatBehaviour = GetComponent<ChatBehaviour>();
			
		// On the phone layout, opening from the chat button asks for the event list with argument
		// 2, and sc_buddy_load_event then selects the flower page.
		if( BaseAsset._PHONEUI && isLoadFromChatButton )
		{
			cs_buddy_load_event(2);
			isLoadFromChatButton = false;
		}
	}
	
	public override void drawTooltips( string tip )
	{
		TooltipUI ttui = GetTooltipUI();
		ttui.ShowTooltipCommonB(tip);
	}
	
	/// <summary>
	/// Runs the slide animation each frame. With moveynz set and values starting at 250 and 0,
	/// seven steps of 20 give 110 and 140, which clamp to 125 and 125. The next frame fails the
	/// range check, stops the slide and clears zyyn and hideyn. moveyny runs the same steps back to
	/// 250 and 0 and sets both flags true at once.
	/// </summary>
	void Update()
	{
		if(moveynz)
		{
			if(update_x > 125f && update_x2 < 125f)
			{
				update_x -= update_speed;
				update_x2 += update_speed;
				if(update_x < 125f)
				{
					update_x = 125f;
				}
				
				if(update_x2 > 125f)
				{
					update_x2 = 125f;
				}
			}
			else
			{
				moveynz = false;
				zyyn = false;
				hideyn = false;
			}
		}
		
		if(moveyny)
		{
			zyyn = true;
			hideyn = true;
			if(update_x < 250f && update_x2 > 0f)
			{
				update_x += update_speed;
				update_x2 -= update_speed;
				if(update_x > 250f)
				{
					update_x = 250f;
				}
				if(update_x2 < 0f)
				{
					update_x2 = 0f;
				}
			}
			else
			{
				moveyny = false;
			}
		}

	}
	
	/// <summary>
	/// Makes the first buddy the current target, reloads the fan list (whose OK reply selects the
	/// fensi phone page) and closes the popup named by popname.
	/// </summary>
	public void BuddyHaoYou_MessengerUI()
	{
		if( Buddys.Count > 0 )
		{
			tempbd = Buddys[0];
		}
		
		cs_buddy_load_fans();
		PopupUI.EndPopup(popname);
	}

	/// <summary>
	/// Draws the phone panel each frame and returns early when BeginGUI_PHONE fails. It decides
	/// whether page input is enabled, then draws the tab row and the page chosen by
	/// buddyPage_phone. The add dialog or the detail dialog goes on top. When EndGUI_PHONE returns
	/// true the sub UI is cleared, and GUI.depth is restored at the end.
	/// </summary>
	protected override void Phone_OnGUI()
	{
		int olddepth = GUI.depth;
		GUI.depth = UIDepth_Message;
		if( !BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, titleStyle.normal.background) )
		{
			return;
		}

		// All coordinates on the phone pages are given in this 960 by 640 space.
		BeginGroup(_rect_beginGroup(0, 0, 960f, 640f));

		if( m_bShowXianhua || m_detailBuddy != null )
		{
			Disable();
		}
		else
		{
			Enable();
		}
		
		// This second check decides the final state for the frame: the page behind is disabled
		// while the add dialog or the detail dialog is open.
		if( m_showAddBuddy != 0 || m_detailBuddy != null )
		{
			Disable();
		}
		else
		{
			Enable();
		}
		
		DrawTop_phone();
		
		Debug.Log( "buddyPage2 : " + buddyPage_phone);
		switch( buddyPage_phone )
		{
		case enumbuddyPage_phone.fensi:
			Drawguanzhu_Phone();
			break;
		case enumbuddyPage_phone.dongtai:
			Drawdongtai_info_phone();
			Drawdongtai_Phone();
			break;
		case enumbuddyPage_phone.flower:
			Label( _rect_container( 15, 66, 929, 557 ), "", ui_newkuang5_phone );
			Label( _rect( 36, 89, 887, 435 ), "", _boxnewStyle2 );

			// The flower page hands the whole area to ChatBehaviour, which is fetched again every
			// frame. It also clears the private-message flag while that chat is on screen.
			myChatBehaviour = GetComponent<ChatBehaviour>();
			myChatBehaviour.UpdateChatPhone();
			ChatBehaviour.bReceivePrivateMessage = false;
		    break;
		}
		
		// While m_showAddBuddy is non-zero the add dialog is registered with PopupUI again on
		// every frame, and ClickAdd locks the list behind it.
		if( m_showAddBuddy != 0 )
		{
			PopupUI.Register( DrawAddBuddy_Phone, popname, this );
			ClickAdd = true;
		}
		else
		{
			Enable();
			ClickAdd = false;
		}
		
		if( m_detailBuddy != null )
			DrawBuddyDetail( m_detailBuddy );
				
		EndGroup();
		if ( EndGUI_PHONE(true) )
			MainUI.SetSubUI(null);

		GUI.depth = olddepth;
	}
	
	/// <summary>
	/// Returns the first entry of Buddys, or null for an empty list. Because of the list's sort
	/// order, that entry is a special online buddy whenever one exists.
	/// </summary>
	public Buddy GetDefaultBuddy()
	{
		if(Buddys.Count > 0)
		{
			return Buddys[0];
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Opens a private chat by name and ignores null or empty names. If a buddy has that name, the
	/// last match wins because the loop does not break. The panel is then loaded if hidden, and
	/// switchSiliao asks Drawhaoyou_Phone to move the highlight to that row on its next draw.
	/// MessengerUI also switches its chat to the name. Any other name is opened through
	/// MessengerUI.Open instead.
	/// </summary>
	public void OpenSiliao( string name )
	{
		if( name == null || name == string.Empty )
		{
			return;
		}
		
		bool FindBuddy = false;
		foreach( Buddy bd in Buddys )
		{
			if( bd.name == name )
			{
				FindBuddy = true;
				tempbd = bd;
			}
		}
		
		if( FindBuddy )
		{
			if( !IsVisible() )
				MyLoading();
			
			switchSiliao = true;
			buddyPage_phone = enumbuddyPage_phone.fensi;
			
			GetRootUI().GetComponent< MessengerUI >().SwitchSiliao_phone( name );
		}
		else
		{
			GetRootUI().GetComponent< MessengerUI >().Open( name );
		}		
	}

	/// <summary>
	/// Draws the three tabs and their badges. Each tab button is enabled only when its page is not
	/// current, so the current tab cannot be pressed again. A badge is as wide as its measured
	/// number, at least 29, and right-aligned to the tab. A 29-wide badge on the tab at x 535,
	/// width 104, starts at 535 + 104 - 29 = 610.
	/// </summary>
	void DrawTop_phone()
	{
		float x = update_x;
		
		Rect rcHaoyou = new Rect(535, 0, 104, 66);
		Rect rcFensi = new Rect(395, 0, 104, 66);
		
		// The buddy and event tabs and their badges are drawn only when MainUI.checkUI passes for
		// "social_friend"; the channel tab is always drawn.
		if(MainUI.checkUI("social_friend"))
		{
			if( btn_dongtaimobile.Button(buddyPage_phone != enumbuddyPage_phone.dongtai, _rect(rcHaoyou), string.Empty))
			{
				buddyPage_phone = enumbuddyPage_phone.dongtai;
				GetRootUI().GetComponent< MessengerUI >().CloseBuddyChat();
				cs_buddy_load_event(1);
			}
			
			// Switching to the list page selects the first buddy, reloads the fans and opens that
			// buddy's chat when tempbd has a name.
			if( btn_haoyoumobile.Button(buddyPage_phone != enumbuddyPage_phone.fensi, _rect(rcFensi), string.Empty))
			{
				buddyPage_phone = enumbuddyPage_phone.fensi;
				ChatBehaviour.isFromChannelChat = false;
				if(Buddys.Count > 0)
				{
					tempbd = Buddys[0];
				}

				cs_buddy_load_fans();
				if(tempbd != null && tempbd.name != null) OpenSiliao(tempbd.name);
				PopupUI.EndPopup(popname);
			}
		}
	
		Rect rcPindao = new Rect(254, 0, 104, 66);
		if( btn_pindaomobile.Button(buddyPage_phone != enumbuddyPage_phone.flower, _rect(rcPindao), string.Empty))
		{
			buddyPage_phone = enumbuddyPage_phone.flower;
			
			GetRootUI().GetComponent< MessengerUI >().CloseBuddyChat();
			cs_buddy_load_event(2);
		}
		
		if(MainUI.checkUI("social_friend"))
		{
			if(m_newevent != 0)
			{
				int len = (int)_numCenter.CalcSize(new GUIContent(m_newevent.ToString())).x;
				if(len < 29)
				{
					len = 29;
				}
				Label(_rect(rcHaoyou.x + rcHaoyou.width - len, 0, len, 29), string.Empty, _markNumStyle);
				Label(_rect(rcHaoyou.x + rcHaoyou.width - len, 0, len, 29), m_newevent.ToString(), _numCenter, _clrWhite);
			}
			if(m_newfans != 0)
			{
				int len = (int)_numCenter.CalcSize(new GUIContent(m_newfans.ToString())).x;
				if(len < 29)
				{
					len = 29;
				}
				Label(_rect(rcFensi.x + rcFensi.width - len, 0, len, 29), string.Empty, _markNumStyle);
				Label(_rect(rcFensi.x + rcFensi.width - len, 0, len, 29), m_newfans.ToString(), _numCenter, _clrWhite);
			}
		}
		
		if(m_newflower != 0)
		{
			int len = (int)_numCenter.CalcSize(new GUIContent(m_newflower.ToString())).x;
			if(len < 29)
			{
				len = 29;
			}
			Label(_rect(rcPindao.x + rcPindao.width - len, 0, len, 29), string.Empty, _markNumStyle);
			Label(_rect(rcPindao.x + rcPindao.width - len, 0, len, 29), m_newflower.ToString(), _numCenter, _clrWhite);
		}
	}
	
	/// <summary>
	/// Draws the phone buddy list with the private chat beside it. The content height is max(10,
	/// count + 1) * 68, so three buddies still give 680, more than the 441-high view. ClickAdd
	/// disables the scroll view while the add dialog is open, and GUI.enabled is set back to true
	/// afterwards. The add button sets m_showAddBuddy to 2, which DrawAddBuddy_Phone turns into the
	/// add-buddy action.
	/// </summary>
	void Drawguanzhu_Phone()
	{
		Label(_rect(16, 67, 218, 558), "", ui_newkuang5_phone);
		Label(_rect(39, 92, 170, 441), string.Empty, ui_newkuang6_phone);
		

		Rect rc = _rect(40, 92, 285, 441);
		BeginGroup(rc);
		{
			//在滑动窗口之前就计算
			int n = Math.Max(10, Buddys.Count + 1) * 68;
			
			scrollBuddy = ScrollControl.infos[scroll_index_buddy].scrollpos;
			if(ClickAdd)
			{
				GUI.enabled = false;
			}
			else
			{
				GUI.enabled = true;
			}
			scrollBuddy = GUIHacks.BeginScrollView(_rect(0, 0, 185, 441), scrollBuddy, _rect(0, 0, 185, n), false, true, new GUIStyle() , _vertScroll1[0], 68, 0, scroll_index_buddy);
			ScrollControl.infos[scroll_index_buddy].scrollpos = scrollBuddy;

			if(Buddys.Count > 0)
			{
				// The highlight bar is drawn once, at haoyoupos, under the row chosen last rather
				// than inside the row loop.
				Label(_rect(haoyoupos.x + 1, haoyoupos.y, 166, 72), string.Empty, bar4);
				for (int idx = 0; idx < Buddys.Count; ++idx)
				{
					Buddy bd = Buddys[idx];
					Drawhaoyou_Phone (bd, idx);
				}
			}
			
			GUIHacks.EndScrollView();
			GUI.enabled = true;
		}
		EndGroup();
		
		GetRootUI().GetComponent< MessengerUI >().DrawSiliao_phone();
		
		if( button_guanzhu2.Button( IsEnable(), _rect( 56, 546, 142, 60 ), string.Empty ) )
		{
			m_showAddBuddy = 2;
			m_inputname = string.Empty;
		}
	}
	
	/// <summary>
	/// Draws one buddy row in a 77-pixel slot at y = 77 * idx + 5, so row 2 starts at 159. A click
	/// makes the row the chat target, switches MessengerUI to it, records the click rectangle and
	/// moves the highlight. A pending switchSiliao is consumed by the row whose name matches
	/// tempbd, which moves the highlight there.
	/// </summary>
	void Drawhaoyou_Phone(Buddy bp, int idx)
	{
		int height = 77;
		BeginGroup( _rect( 0, height * idx + 5, 170, 76 ));

		if ( btn_haoyoupop.Button( IsEnable(), _rect( 2, 0, 166, 76 ), string.Empty ) )
		{	
			popname = "haoyou";
			tempbd = bp;
			//弹菜单（MessengerUI）显示聊天框
			GetRootUI().GetComponent< MessengerUI >().SwitchSiliao_phone( tempbd.name );

			mousePosX = Input.mousePosition.x;
			// Input.mousePosition counts y from the bottom of the screen while the GUI counts from
			// the top, so y is flipped with Screen.height. Subtracting _rcCur below turns the
			// point into coordinates inside the current group for the hover test.
			mousePosY = Screen.height - Input.mousePosition.y;
			rcType = _rect(mousePosX, mousePosY, m_popmenuW, m_popmenuH);

			haoyoupos.y = height * idx + 5;
		}
		
		Rect rc = _rect(0f, 0f, 166, 73);
		Vector2 mousePosition = new Vector2( Input.mousePosition.x - _rcCur.x, Screen.height - Input.mousePosition.y - _rcCur.y );
		if( rc.Contains( mousePosition ) )
		{
			Label ( rc, string.Empty, bar3 );
		}
		
		if( switchSiliao && bp.name == tempbd.name)
		{
			switchSiliao = false;
			haoyoupos.y = height * idx + 5;
		}
		
		if(bp.isfan)
			Label ( _rect(44, 42, 21, 22), string.Empty, ui_icon8 );

		if(bp.isonline)
			Label ( _rect ( 18, 15, 150, 23 ), bp.name, _textLeft, _clrGreen, 22);
		else
			Label ( _rect ( 18, 15, 150, 23 ), bp.name, _textLeft, new Color( 0.5f, 0.5f, 0.5f, 1f ), 22);


		// The monster icon is shown only while the player's monster_assist_count is under 5.
		if( bp.ismonster && (Global.character_).monster_assist_count < 5 )
			Label ( _rect( 17, 42, 21, 22 ), "", ui_icon9 );
		if(bp.isspecial)
			Label ( _rect( 71, 42, 21, 22 ), "", ui_icon7 );
		
		DrawTexture(1f, height - 4, ui_line);
		
		EndGroup();
	}
	
	/// <summary>
	/// Draws the player's own column on the event page: name, face and the counts of fans, buddies
	/// out of 100 and flowers. While texIcon2 is missing, the face asset is queued again on each
	/// frame. AssetLoaded stores the texture when an asset with the matching name arrives.
	/// </summary>
	void Drawdongtai_info_phone()
	{
		Label(_rect(16, 67, 218, 558), "", ui_newkuang5_phone);
		Label(_rect(40, 142, 170, 459), string.Empty, ui_newkuang6_phone);
		
		BeginGroup(_rect(16, 0, 218, 558));
		GUI.DrawTexture(_rectCT(72, 93, 145, 39), bg_name);
		
		Label( _rectCT( 65, 103, 120, 25 ), Global.character_.name, _textCenter, _clrGreen, 22 );
		if(Global.character_.texIcon2 == null)
		{
			AddAssetSub( "face"+Global.character_.icon);
			StartLoadingSub();
		}
		else
		{
			GUI.DrawTexture( _rectCT(50, 167, 100, 100), Global.character_.texIcon2 );
			GUI.DrawTexture( _rectCT(50, 167, 100, 100), bg_icon );
		}
        GUI.DrawTexture(_rectCT(65, 292, 42, 24), fensi_tex);
        GUI.DrawTexture(_rectCT(65, 335, 42, 24), haoyou_tex);
        GUI.DrawTexture(_rectCT(65, 378, 42, 24), xianhua_tex);
		Label( _rectCT(-3, 294, 100, 22), Fans.Count.ToString() , _numLeft, _clrWhite, 22);
		Label( _rectCT(-3, 337, 120, 22), Buddys.Count.ToString() + "/" + "100", _numLeft, _clrWhite, 22);
		Label( _rectCT(-3, 380, 150, 22), m_flowers.ToString(), _numLeft, _clrWhite, 22);
		EndGroup();
	}
	
	/// <summary>
	/// Draws the event timeline. Content height is max(7, count + 1) * 65, and a scroll view is
	/// used only above 510. Five events give 7 * 65 = 455 and a plain group, while eight give 9 *
	/// 65 = 585 and a scroll view. n does not change between the two checks, so each Begin call
	/// pairs with the matching End call.
	/// </summary>
	void Drawdongtai_Phone()
	{
		Label(_rect(253, 67, 692, 558), "", ui_newkuang5_phone);
		Label(_rect(277, 92, 644, 509), string.Empty, ui_newkuang6_phone);

		
		Rect rc = _rect(264, 79, 666, 525);
		BeginGroup(rc);
		{
			//在滑动窗口之前就计算
			int n = Math.Max(7, Global.character_.Events.Count + 1) * 65;
			if( n > 510 )
			{
				scrollEvents = ScrollControl.infos[scroll_index_events].scrollpos;
				scrollEvents = GUIHacks.BeginScrollView( _rect( 15, 12, 665, 501 ), scrollEvents, _rect( 0, 0, 660, n ), false, true, new GUIStyle(), _vertScroll1[0], 65, 0, scroll_index_events);
				ScrollControl.infos[scroll_index_events].scrollpos = scrollEvents;
			}
			else
			{
				BeginGroup(_rect(15, 12, 645, 501));
			}
			
			if(Global.character_.Events.Count > 0)
			{
				Label( _rect( dongtaipos.x, dongtaipos.y, 642, 61 ), string.Empty, bar4 );
				for (int idx = 0; idx < Global.character_.Events.Count; ++idx)
				{
					EventTimeline e = Global.character_.Events[idx];
					// Rows keep their list index as their position, so a skipped event leaves an
					// empty slot.
					if (e.eventid == 4)
						continue;
					
					Drawdongtai_Phone(e, idx);
				}
			}
			
			if( n > 510 )
			{
				GUIHacks.EndScrollView();
			}
			else
			{
				EndGroup();
			}
		}

		EndGroup();
	}
	
	/// <summary>
	/// Draws one event row, with the age in the largest whole unit of at least one. An age of 90000
	/// seconds gives TotalDays 1.04 and string 20129 with 1; an age under one second leaves ds
	/// empty. An event id with no buddy_event template draws nothing. A click looks the name up in
	/// Buddys, then in FansOnly, and falls back to a new Buddy carrying only the name. It then
	/// registers PoP_up_Phone.
	/// </summary>
	void Drawdongtai_Phone(EventTimeline e, int idx)
	{
		float height = 65;
		int i = idx;
		System.TimeSpan ts = TimeSpan.FromSeconds( TimeUtil.Now - e.time );
		string ds = string.Empty;
		if ( ts.TotalDays >= 1 )
			ds = load_str( 20129u, (int)ts.TotalDays );
		else if ( ts.TotalHours >= 1 )
			ds = load_str( 20130u, (int)ts.TotalHours );
		else if ( ts.TotalMinutes >= 1 )
			ds = load_str( 20131u, (int)ts.TotalMinutes );
		else if ( ts.TotalSeconds >= 1 )
			ds = load_str( 20132u, (int)ts.TotalSeconds );
		
		Database._buddy_event be = Global.getTemplate( "buddy_event", (uint)e.eventid ) as Database._buddy_event;
		if ( be != null )
		{
			string Sstr = string.Empty;
			Sstr = be.event_desc.Replace("%t", "|%t|");
			Sstr = Sstr.Replace("%p", e.param.ToString());

			string[] strList = Sstr.Split('|');
			
			GUIStyle iStyle = new GUIStyle();
			GetIconStyle(ref iStyle, be.icon);
			
			if ( btn_pop.Button( IsEnable(), _rect( 0, i * height, 642, 61 ), string.Empty ) )
			{
				popname = "dongtai";
				mousePosX = Input.mousePosition.x;
				mousePosY = Screen.height - Input.mousePosition.y;
			    // haoyou and fansi are fields, so each loop sets them only when it runs; an empty
			    // list leaves the value from the last click.
			    foreach( Buddy bd in Buddys )
				{
					if( bd.name == e.name )
					{
						tempbd = bd;
						haoyou = true;
						break;
					}
					else
						haoyou = false;
				}
				
				foreach( Buddy bd in FansOnly )
				{
					if( bd.name == e.name )
					{
						tempbd = bd;
						fansi = true;
					}
					else
						fansi = false;
				}				
				
				if(!haoyou && !fansi)
				{
					Buddy bd = new Buddy();
					bd.name = e.name;
					bd.isfan = false;
					bd.isspecial = false;
					tempbd = bd;
				}
				
				rcType = _rect(mousePosX, mousePosY, m_popmenuW, m_popmenuH);
				dongtaipos.y = i * height;
				
				PopupUI.Register( PoP_up_Phone, popname, this );
			}
			
			DrawTexture(_rect ( 23, i * height + 23 - 3, 36, 28 ), iStyle.normal.background, true);
			GUI.DrawTexture( _rect(1, (i + 1) * height - 4, 642, 4), ui_line);
			
			e.sstext.setParams( 530 );
			if (e.eventid == 4)
			{
				// Event id 4 also passes e.param as a third format argument. The leading
				// full-width spaces keep the start of the text clear of the icon drawn at the same
				// x of 23.
				e.sstext.makes_string( string.Format( be.event_desc, "　　　" + ds, e.name, e.param ), _textLeft );
			}
			else
			{
				e.sstext.makes_string( string.Format( be.event_desc, "　　　" + ds, e.name ), _textLeft );
			}
			
			e.sstext.draw( _rect(23, i * height + 23, 635, 30), _textLeft );
		}
	}
	
	/// <summary>
	/// Results of the name searches in the event and flower row click handlers, read right after
	/// those searches.
	/// </summary>
	bool haoyou = false;
	bool fansi = false;
	
	/// <summary>
	/// Phone popup menu for tempbd, drawn at x 200 and placed from last frame's entry count. With
	/// tempx at 5 the top is (640 - 240 + 42) * 0.5 = 221 and the height is 282. Before drawing
	/// buttons, it checks whether tempbd is a buddy (and special) by id in Buddys, and whether it
	/// is blacklisted by id in Blacklist. Each chosen entry sends its request and ends the popup.
	/// The return value says whether the mouse lies inside rcType.
	/// </summary>
	bool PoP_up_Phone()
	{
		Rect rc = _rect( 200, (640 - tempx * 48 + 42)*0.5f, 140, tempx * 48 + 42 );		
		BeginGroup( rc );
		
		int len, i, j;
		Vector2 sz = CalcSize( load_str(20153u), btn_pop3.btnStyle, 22 );
		len = (int)sz.x;

		Label( _rect( 0f, 0f, 140, tempx * 48 + 42 ), string.Empty, _bgTooltip );
		
		tempx = 0;
		
		// Each non-matching entry sets the flag to false, and a match sets it true and stops, so
		// the result reflects the matching entry. When the list is empty the loop does not run and
		// the flag keeps its old value.
		for( i=0; i<Buddys.Count; ++i )
		{
			if( tempbd.id == Buddys[i].id )
			{
				tempbd.ishaoyou = true;
				if(Buddys[i].isspecial)
					tempbd.isspecial = true;
				break;
			}
			tempbd.ishaoyou = false;
		}
		
		for( j=0; j<Blacklist.Count; ++j )
		{
			if( tempbd.id == Blacklist[j].id )
			{
				tempbd.isheimingdan = true;
				break;
			}
			tempbd.isheimingdan = false;
		}

		// Entries, in order: inspect always; chat unless blacklisted; add-special for a
		// non-special buddy, or add-buddy for a non-buddy, both hidden when blacklisted or
		// special; remove-special or remove-buddy; unblacklist or blacklist; visit when not
		// blacklisted, not battling and checkUI(52) passes; flower always. Every drawn entry moves
		// tempx down one 48-pixel row.
		if ( btn_pop3.Button( IsEnable(), _rect(8, tempx++ * 48 + 21, 118, 48), load_str(20153u) ) )
		{
			GetRootUI().GetComponent<InspectUI>().SubLoading( tempbd.name );
			PopupUI.EndPopup( popname );
		}
		if ( !tempbd.isheimingdan )
		{
			if ( btn_pop3.Button( IsEnable(), _rect(8, tempx++ * 48 + 21, 118, 48), load_str(20154u) ) )
			{
				OpenSiliao(tempbd.name);
				PopupUI.EndPopup( popname );
			}
		}
		if ( tempbd.ishaoyou && !tempbd.isspecial && !tempbd.isheimingdan )
		{
			if ( btn_pop3.Button( IsEnable(), _rect(8, tempx++ * 48 + 21, 118, 48), load_str(20155u) ) )
			{
				cs_buddy_add_special( tempbd.id );
				PopupUI.EndPopup( popname );
			}
		}
		else if ( !tempbd.isspecial && !tempbd.isheimingdan )
		{
			if ( btn_pop3.Button( IsEnable(), _rect(8, tempx++ * 48 + 21, 118, 48), load_str(20156u) ) )
			{
				cs_buddy_add_buddy( tempbd.name );
				PopupUI.EndPopup( popname );
			}
		}
		if ( tempbd.isspecial )
		{
			if ( btn_pop3.Button( IsEnable(), _rect(8, tempx++ * 48 + 21, 118, 48), load_str(20157u) ) )
			{
				cs_buddy_del_special( tempbd.id );
				PopupUI.EndPopup( popname );
			}
		}
		else if ( tempbd.ishaoyou )
		{
			if ( btn_pop3.Button( IsEnable(), _rect(8, tempx++ * 48 + 21, 118, 48), load_str(20158u) ) )
			{
				cs_buddy_del_buddy( tempbd.id );
				PopupUI.EndPopup( popname );
			}
		}
		if ( tempbd.isheimingdan )
		{
			if ( btn_pop3.Button( IsEnable(), _rect(8, tempx++ * 48 + 21, 118, 48), load_str(20159u) ) )
			{
				cs_buddy_del_blacklist( tempbd.id );
				PopupUI.EndPopup( popname );
			}
		}
		else
		{
			if ( btn_pop3.Button( IsEnable(), _rect(8, tempx++ * 48 + 21, 118, 48), load_str(20160u) ) )
			{
				cs_buddy_add_blacklist( tempbd.name );
				PopupUI.EndPopup( popname );
			}
		}
		if( !tempbd.isheimingdan && !BaseAsset.lds.IsBattling() && Global.character_.checkUI(52) )
		{
			if ( btn_pop3.Button( IsEnable(), _rect(8, tempx++ * 48 + 21, 118, 48), load_str(20161u) ) )
			{
				cs_friend_visit_0x4C0( tempbd );
				PopupUI.EndPopup( popname );
			}
		}
		if ( btn_pop3.Button( IsEnable(), _rect(8, tempx++ * 48 + 21, 118, 48), load_str(20162u) ) )
		{
			// The flower UI is found on the "/Root/RootUI" object and opened only when
			// MainUI.handle_sub_ui accepts it; the popup ends either way.
			BuddyFlowerUI bfui = GameObject.Find("/Root/RootUI").GetComponent<BuddyFlowerUI>();
			if (MainUI.handle_sub_ui(bfui, "buddyflower"))
			{
				MainUI.SetSubUI(bfui);
				bfui.cs_buddy_flower_info( tempbd.name );
			}
			
			PopupUI.EndPopup( popname );
		}
		
		EndGroup();
		if( !rcType.Contains( Event.current.mousePosition ) )
			return false;
		return true;
	}
	
	/// <summary>
	/// Draws the phone add dialog and returns false on the frame it should close. AddWho picks the
	/// title and hint: 1 adds a buddy, 0 adds to Blacklist. The Enable at the start lets the
	/// dialog's own controls work, and the Disable at the end keeps the page behind it inert. After
	/// an add click m_showAddBuddy stays set until an OK reply of the add calls resets it; Cancel
	/// clears it at once.
	/// </summary>
	bool DrawAddBuddy_Phone()
	{
		bool shown = true;
		Enable();
		
		int AddWho = m_showAddBuddy - 1;

		Label(_rectC(163f, 110f, 327f, 220f), string.Empty, _boxmsgStyle);
		GUI.BeginGroup(_rectC(163f, 110f, 327f, 220f));

		if (AddWho == 1)
		{
			Label(_rect(117, 27, 108, 26), string.Empty, ui_zi_tjgz);
		}
		else if (AddWho == 0)
		{
			Label(_rect(120, 22, 108, 26), string.Empty, ui_zi_tjpb);
		}

		Label(_rect(77, 70, 173 ,30), string.Empty, _box5Style);
		
		// This sets the font size on the shared _textCenter style, so other labels drawn with it
		// afterwards also use 22.
		_textCenter.fontSize = 22;
		m_inputname = GUI.TextField(_rect(77, 70, 173 ,30), m_inputname, _textCenter);
		// Names longer than 12 characters are cut to their first 12, so a 15-character paste keeps
		// only 12.
		if (m_inputname.Length > 12)
		{
			m_inputname = m_inputname.Substring(0, 12);
		}
		
		if (AddWho == 1)
		{
			Label(_rect(21, 111, 284, 25), load_str(20135u), _textCenter, _clrCyan, 22);
		}
		else if (AddWho == 0)
		{
			Label(_rect(21, 111, 284, 25), load_str(20136u), _textCenter, _clrCyan, 22);
		}

		if (button_tianjia.Button(IsEnable(), _rect(23, 150, 108, 42), string.Empty))
		{
			// An empty name shows a message instead of sending, and the dialog still reports
			// closed for this frame.
			if (m_inputname.Length < 1)
			{
				GetMessageBox().setMessage(string.Empty, load_str(20137u), rmg);
			}
			else
			{
				if (AddWho == 1)
				{
					cs_buddy_add_buddy(m_inputname);
				}
				else
				{
					cs_buddy_add_blacklist(m_inputname);
				}
			}

			shown = false;
		}

		if (button_quxiao3.Button(IsEnable(), _rect(194, 150, 108, 42), string.Empty))
		{
			m_showAddBuddy = 0;
			shown = false;
		}

		GUI.EndGroup();
		Disable();
		return shown;
	}

	/// <summary>
	/// Closes the buddy chat in MessengerUI whenever Unity disables this component.
	/// </summary>
	private void OnDisable()
	{
		GetRootUI().GetComponent< MessengerUI >().CloseBuddyChat();
	}

	
	/// <summary>
	/// Draws the flower events list. Content height is max(6, count + 1) * 55, and a scroll view is
	/// used only above 340. Six events give 7 * 55 = 385 and scroll, while three give 330 and a
	/// plain group. Only events with id 4 are drawn, and any other event leaves its slot empty.
	/// </summary>
	void Drawxianhua()
	{
		//在滑动窗口之前就计算
		int n = Math.Max(6, Global.character_.FlowerEvents.Count + 1) * 55;
		if( n > 340 )
		{
			scrollFlowers = ScrollControl.infos[scroll_index_flowers].scrollpos;
			scrollFlowers = GUIHacks.BeginScrollView( _rect( 17, 63, 221, 340 ), scrollFlowers, _rect( 0, 0, 221, n ), false, true, new GUIStyle(), _vertScroll1[0], 55, 0, scroll_index_flowers);
			ScrollControl.infos[scroll_index_flowers].scrollpos = scrollFlowers;
		}
		else
		{
			BeginGroup(_rect(17, 63, 221, 340));
		}
		
		if(Global.character_.FlowerEvents.Count > 0)
		{
			Label( _rect( xianhuapos.x, xianhuapos.y, 214, 44 ), string.Empty, bar4 );
			for (int idx = 0; idx < Global.character_.FlowerEvents.Count; ++idx)
			{
				EventTimeline e = Global.character_.FlowerEvents[idx];
				if (e.eventid != 4)
					continue;
				
				Drawxianhua(e, idx);
			}
		}
		
		if( n > 340 )
		{
			GUIHacks.EndScrollView();
		}
		else
		{
			EndGroup();
		}
	}
	
	/// <summary>
	/// Draws one flower row, with the age formatted inline from whole days, hours, minutes or
	/// seconds and left empty under one second. A click resolves tempbd by name in the same way as
	/// the event rows and registers the desktop popup PoP_up. This method draws e.sstext without
	/// rebuilding it.
	/// </summary>
	void Drawxianhua(EventTimeline e, int idx)
	{
		int i = idx;
		System.TimeSpan ts = TimeSpan.FromSeconds( TimeUtil.Now - e.time );
		string ds = string.Empty;
		if ( ts.TotalDays >= 1 )
			ds = (int)(ts.TotalDays) + "天前";
		else if ( ts.TotalHours >= 1 )
			ds = (int)(ts.TotalHours) + "小时前";
		else if ( ts.TotalMinutes >= 1 )
			ds = (int)(ts.TotalMinutes) + "分钟前";
		else if ( ts.TotalSeconds >= 1 )
			ds = (int)(ts.TotalSeconds) + "秒前";
		
		Database._buddy_event be = Global.getTemplate( "buddy_event", (uint)e.eventid ) as Database._buddy_event;
		if ( be != null )
		{
			string Sstr = string.Empty;
			Sstr = be.event_desc.Replace("%t", "|%t|");
			Sstr = Sstr.Replace("%p", e.param.ToString());

			string[] strList = Sstr.Split('|');
			
			GUIStyle iStyle = new GUIStyle();
			GetIconStyle(ref iStyle, be.icon);
			
			if ( btn_pop.Button( IsEnable(), _rect( 1, i * 55 + 4.5f, 214, 44), string.Empty ) )
			{
				popname = "xianhua";
				mousePosX = Input.mousePosition.x;
				mousePosY = Screen.height - Input.mousePosition.y;
				
                foreach( Buddy bd in Buddys )
				{
					if( bd.name == e.name )
					{
						tempbd = bd;
						haoyou = true;
						break;
					}
					else
						haoyou = false;
				}
				
				foreach( Buddy bd in FansOnly )
				{
					if( bd.name == e.name )
					{
						tempbd = bd;
						fansi = true;
					}
					else
						fansi = false;
				}				
				
				if(!haoyou && !fansi)
				{
					Buddy bd = new Buddy();
					bd.name = e.name;
					bd.isfan = false;
					bd.isspecial = false;
					tempbd = bd;
				}
				
				rcType = _rect(mousePosX, mousePosY, m_popmenuW, m_popmenuH);
				xianhuapos.y = i * 55 + 4.5f;
				
				PopupUI.Register( PoP_up, popname, this );
			}
			
			Label ( _rect ( 3, i * 55 + 7, 31, 28 ), string.Empty, iStyle );
			e.sstext.draw( _rect(3, i * 55 + 13, 240, 50), _textLeft );
		}
	}
	
	/// <summary>
	/// Draws one event row with GUILayout instead of sstext. The description gets "|" around %t and
	/// is split there so the player name can be coloured. With "%t sent %p", name A and param 3,
	/// the text becomes "|%t| sent 3" and splits into "", "%t" and " sent 3". It draws "", then "A"
	/// in green, then " sent 3" in white. The 158 added to and taken from each y cancels, so row i
	/// sits at i * 28.
	/// </summary>
	void DrawEvent(EventTimeline e, int idx)
	{
		int i = idx;
		Label(_rect(0, 158 + i * 28 - 158, 453, 21), string.Empty, _box5Style);

		System.TimeSpan ts = TimeSpan.FromSeconds( TimeUtil.Now - e.time );
		string ds = string.Empty;
		if ( ts.TotalDays >= 1 )
			ds = load_str( 20129u, (int)ts.TotalDays );
		else if ( ts.TotalHours >= 1 )
			ds = load_str( 20130u, (int)ts.TotalHours );
		else if ( ts.TotalMinutes >= 1 )
			ds = load_str( 20131u, (int)ts.TotalMinutes );
		else if ( ts.TotalSeconds >= 1 )
			ds = load_str( 20132u, (int)ts.TotalSeconds );
		
		Database._buddy_event be = Global.getTemplate( "buddy_event", (uint)e.eventid ) as Database._buddy_event;
		if ( be != null )
		{
			string Sstr = string.Empty;
			Sstr = be.event_desc.Replace("%t", "|%t|");
			Sstr = Sstr.Replace("%p", e.param.ToString());

			string[] strList = Sstr.Split('|');
			
			GUIStyle iStyle = new GUIStyle();
			GetIconStyle(ref iStyle, be.icon);
			
			Label ( _rect ( 12, 153 + i * 28 - 158, 31, 28 ), string.Empty, iStyle );
			
			GUILayout.BeginArea( new Rect ( 59, 162 + i * 28 - 158, 393, 20 ) );
			GUILayout.BeginHorizontal();
			
			LayoutLabel( ds, _textLeft, _clrYellowDark );
			LayoutLabel( "，", _textLeft, _clrWhite );
			
			for ( int j=0; j<strList.Length; ++j )
			{
				
				string me = strList[j];
				Color clr = _clrWhite;
				if ( me.Contains("%t") )
				{
					me = me.Replace( "%t", e.name );
					clr = _clrGreen;
				}
				LayoutLabel( me, _textLeft, clr );
				
			}
						
			GUILayout.EndHorizontal();
			GUILayout.EndArea();
		}
	}
	
	/// <summary>
	/// Swaps the style's text colour for one label and then restores it, so the shared style keeps
	/// its colour for other callers.
	/// </summary>
	void LayoutLabel( string strtemp, GUIStyle textStyle, Color clr )
	{
		Color old = textStyle.normal.textColor;
		textStyle.normal.textColor = clr;
		GUILayout.Label( strtemp, textStyle, GUILayout.ExpandWidth(false) );
		textStyle.normal.textColor = old;
	}
	
	/// <summary>
	/// Icon ids 1 to 6 select ui_icon1 to ui_icon6. Any other id leaves the caller's style as
	/// passed, which in every caller is a fresh GUIStyle with no background, so the icon label
	/// shows nothing.
	/// </summary>
	void GetIconStyle(ref GUIStyle iStyle, short iconid)
	{
		switch (iconid)
		{
		case 1:
			iStyle = ui_icon1;
			break;
		case 2:
			iStyle = ui_icon2;
			break;
		case 3:
			iStyle = ui_icon3;
			break;
		case 4:
			iStyle = ui_icon4;
			break;
		case 5:
			iStyle = ui_icon5;
			break;
		case 6:
			iStyle = ui_icon6;
			break;
		}
	}
		
	/// <summary>
	/// Draws the detail dialog for one player. The first button unfollows Fan-type entries and
	/// players found by id in Buddys, and follows anyone else. The second removes from or adds to
	/// Blacklist, based on type and an id lookup. Visit appears for Fan-type entries and for
	/// buddies when not battling and checkUI(52) passes. Chat, inspect and close are always drawn.
	/// A missing face is queued on each frame until AssetLoaded sets faceicon.
	/// </summary>
	void DrawBuddyDetail(Buddy bp)
	{
		Enable();
		Label( _rectC(176f, 110f, 353f, 220f), string.Empty, _boxmsgStyle );
		GUI.BeginGroup(_rectC(176f, 110f, 353f, 220f));
		
		Label ( _CalcRect( 68, 12, 161, 36, 116, 12 ), string.Empty, _box15Style );
		
		Color name_color = _clrGreen;
		if(!bp.isonline)
		{
			name_color = new Color( 0.5f, 0.5f, 0.5f, 1f );
		}
		
		Label ( _rect ( 68, 13, 208, 36 ), bp.name, _textCenter, name_color );
		
		Label ( _CalcRect( 44, 52, 14, 16, 297, 119 ), string.Empty, _box5Style );
		Label ( _rect ( 153, 69, 128, 21 ), string.Empty, _box5Style );
		Label ( _rect ( 153, 99, 128, 21 ), string.Empty, _box5Style );
		Label ( _rect ( 48, 57, 74, 74 ), string.Empty, _icon4Style );
		
		if(bp.faceicon != null)
		{
			GUI.DrawTexture(_rect(57, 66, 56, 56), bp.faceicon);
		}			
		else
		{
			AddAssetSub("face" + bp.icon);
			StartLoadingSub();
		}
		
		Label ( _rect ( 157, 65, 31, 28 ), string.Empty, ui_icon2 );
		Label ( _rect ( 156, 94, 31, 28 ), string.Empty, ui_icon1 );
		
		Label ( _rect ( 190, 69, 81, 19 ), bp.fans.ToString(), _numCenter, _clrWhite );
		Label ( _rect ( 190, 99, 81, 19 ), bp.flowers.ToString(), _numCenter, _clrWhite );
		
		if(bp.type == Buddy.enumBuddyType.Fan)
		{
			if( button_quxiao.Button( IsEnable(), _rect( 42, 143, 80, 22 ), string.Empty ) )
			{
				cs_buddy_del_buddy( bp.id );
			}
		}
		else
		{
			int inn = 0;
			bool yap = false;
			for( inn = 0; inn < Buddys.Count; ++inn )
			{
				if( Buddys[ (int)inn ].id == bp.id )
				{
					yap = true;
					break;
				}
			}
			
			if(yap)
			{
				if( button_quxiao.Button( IsEnable(), _rect( 42, 143, 80, 22 ), string.Empty ) )
				{
					cs_buddy_del_buddy( bp.id );
				}
			}
			else
			{
				if( button_guanzhu3.Button( IsEnable(), _rect( 42, 143, 80, 22 ), string.Empty ) )
				{
					cs_buddy_add_buddy( bp.name );
				}
			}			
		}
		
		if(bp.type != Buddy.enumBuddyType.Black)
		{	
			int inn = 0;
			bool yap = false;
			for( inn = 0; inn < Blacklist.Count; ++inn )
			{
				if( Blacklist[ (int)inn ].id == bp.id )
				{
					yap = true;
					break;
				}	
			}
			
			if(yap)
			{
				if( button_quxiao2.Button( IsEnable(), _rect( 139, 143, 80, 22 ), string.Empty ) )
				{
					cs_buddy_del_blacklist( bp.id );
				}
			}
			else
			{
				if( button_pingbi2.Button( IsEnable(), _rect( 139, 143, 80, 22 ), string.Empty ) )
				{
					cs_buddy_add_blacklist( bp.name );
				}
			}
		}
		else
		{
			if( button_quxiao2.Button( IsEnable(), _rect( 139, 143, 80, 22 ), string.Empty ) )
			{
				cs_buddy_del_blacklist( bp.id );
			}

		}
		
		if( button_liaotian.Button( IsEnable(), _rect( 235, 143, 80, 22 ), string.Empty ) )
		{
			GetRootUI().GetComponent< MessengerUI >().Open( bp.name );
		}
		if(bp.type == Buddy.enumBuddyType.Fan)
		{
			if( !BaseAsset.lds.IsBattling() && Global.character_.checkUI(52) )
			{	
				if( button_baifang.Button( IsEnable(), _rect( 42, 173, 80, 22 ), string.Empty ) )
				{
					cs_friend_visit_0x4C0( bp );
				}
			}
		}
		else 
		{
			int inn = 0;
			bool yap = false;
			for( inn = 0; inn < Buddys.Count; ++inn )
			{
				if( Buddys[ (int)inn ].id == bp.id )
				{
					yap = true;
					break;
				}	
			}
			
			if(yap)
			{
				if( !BaseAsset.lds.IsBattling() && Global.character_.checkUI(52) )
				{
					if( button_baifang.Button( IsEnable(), _rect( 42, 173, 80, 22 ), string.Empty ) )
					{
						cs_friend_visit_0x4C0( bp );
					}
				}
			}
		}
		
		if( button_quxiao3.Button( IsEnable(), _rect( 235, 173, 80, 22 ), string.Empty ) )
		{
			m_detailBuddy = null;
		}
		
		if( button_chakan.Button( IsEnable(), _rect( 139, 173, 80, 22 ), string.Empty ) )
		{
			GetRootUI().GetComponent< InspectUI >().SubLoading( bp.name );
		}
		GUI.EndGroup();
	}
	
	#region 资源下载
	/// <summary>
	/// Called with the name of each finished asset. Any entry in the four lists whose "face" + icon
	/// matches gets the texture, so one load fills every player who shares that icon. The player's
	/// own texIcon2 is set in the same way.
	/// </summary>
	protected override void AssetLoaded( string AssetName )
	{
		if( "face" + Global.character_.icon == AssetName )
		{
			Global.character_.texIcon2 = BaseAsset.LoadTexture("face" + Global.character_.icon );
		}
		
		for (int i = 0; i < Buddys.Count; ++i)
		{
			if (AssetName == "face" + Buddys[i].icon)
			{
				Buddys[i].faceicon = BaseAsset.LoadTexture(AssetName);
			}
		}
		
		for (int i = 0; i < Fans.Count; ++i)
		{
			if (AssetName == "face" + Fans[i].icon)
			{
				Fans[i].faceicon = BaseAsset.LoadTexture(AssetName);
			}
		}
		
		for (int i = 0; i < Blacklist.Count; ++i)
		{
			if (AssetName == "face" + Blacklist[i].icon)
			{
				Blacklist[i].faceicon = BaseAsset.LoadTexture(AssetName);
			}
		}
		
		for (int i = 0; i < Contacts.Count; ++i)
		{
			if (AssetName == "face" + Contacts[i].icon)
			{
				Contacts[i].faceicon = BaseAsset.LoadTexture(AssetName);
			}
		}
	}
	#endregion
	
	#region 绘制粉丝名字列表
	
	/// <summary>
	/// Draws the desktop fans list after rebuilding FansOnly. A fan is kept only when its id is
	/// absent from Buddys, which costs fans times buddies comparisons per frame. Content height is
	/// max(13, count + 1) * 25, so up to 12 fans give 325 and a plain group. Thirteen fans give
	/// 350, above the 340 limit, and a scroll view.
	/// </summary>
	void Drawfensi()
	{
		FansOnly.Clear();
		
		for (int i = 0; i < Fans.Count; ++i)
		{
			bool yupp = false;
			for(int j = 0; j < Buddys.Count; j++)
			{
				if( Fans[i].id == Buddys[j].id)
				{
					yupp = true;
					break;
				}
			}
			if(!yupp)
			{
				FansOnly.Add(Fans[i]);
			}
		}
		
		//在滑动窗口之前就计算
		int n = Math.Max(13, FansOnly.Count + 1) * 25;
		if( n > 340 )
		{
			scrollBuddy = ScrollControl.infos[scroll_index_fans].scrollpos;
			scrollBuddy = GUIHacks.BeginScrollView( _rect( 17, 63, 221, 340 ), scrollBuddy, _rect( 0, 0, 221, n ), false, true, new GUIStyle(), _vertScroll1[0], 25, 0, scroll_index_fans);
			ScrollControl.infos[scroll_index_fans].scrollpos = scrollBuddy;
		}
		else
		{
			BeginGroup(_rect(17, 63, 221, 340));
		}
		
		if(FansOnly.Count > 0)
		{
			Label( _rect( fensipos.x, fensipos.y, 198, 24 ), string.Empty, bar4 );
			for (int idx = 0; idx < FansOnly.Count; ++idx)
			{
				Buddy bd = FansOnly[idx];
				Drawfensi (bd, idx);
			}
		}
		
		if( n > 340 )
		{
			GUIHacks.EndScrollView();
		}
		else
		{
			EndGroup();
		}
	}
	#endregion
	
	#region 绘制关注
	/// <summary>
	/// Desktop buddy list with 24-pixel rows. Unlike the event and fan lists it always uses a
	/// scroll view, sized max(10, count + 1) * 24, so four buddies give 240 inside a 246-high view.
	/// </summary>
	void Drawguanzhu()
	{
		//在滑动窗口之前就计算
		int n = Math.Max(10, Buddys.Count + 1) * 24;
		
		scrollBuddy = ScrollControl.infos[scroll_index_buddy].scrollpos;
		if(ClickAdd)
		{
			GUI.enabled = false;
		}
		else
		{
			GUI.enabled = true;
		}
		scrollBuddy = GUIHacks.BeginScrollView(_rect(15, 154, 222, 246), scrollBuddy, _rect(0, 0, 222, n), false, true, new GUIStyle() , _vertScroll1[0], 24, 0, scroll_index_buddy);
		ScrollControl.infos[scroll_index_buddy].scrollpos = scrollBuddy;

		if(Buddys.Count > 0)
		{
			Label(_rect(haoyoupos.x, haoyoupos.y, 198, 24), string.Empty, bar4);
			for (int idx = 0; idx < Buddys.Count; ++idx)
			{
				Buddy bd = Buddys[idx];
				Drawhaoyou(bd, idx);
			}
		}
		
		GUIHacks.EndScrollView();
		GUI.enabled = true;
	}
	
	/// <summary>
	/// Same scheme as Drawguanzhu for Contacts, with its own scroll slot and highlight offset.
	/// </summary>
	void Drawlianxi()
	{
		//在滑动窗口之前就计算
		int n = Math.Max(10, Contacts.Count + 1) * 24;
		
		scrollContacts = ScrollControl.infos[scroll_index_contacts].scrollpos;
		if(ClickAdd)
		{
			GUI.enabled = false;
		}
		else
		{
			GUI.enabled = true;
		}
		scrollContacts = GUIHacks.BeginScrollView(_rect(15, 154, 222, 246), scrollContacts, _rect(0, 0, 222, n), false, true, new GUIStyle() , _vertScroll1[0], 24, 0, scroll_index_contacts);
		ScrollControl.infos[scroll_index_contacts].scrollpos = scrollContacts;

		if(Contacts.Count > 0)
		{
			Label(_rect(lianxirenpos.x, lianxirenpos.y, 200, 24), string.Empty, bar4);
			for (int idx = 0; idx < Contacts.Count; ++idx)
			{
				Buddy bd = Contacts[idx];
				Drawlianxiren(bd, idx);
			}
		}
		
		GUIHacks.EndScrollView();
		GUI.enabled = true;
	}
	
	/// <summary>
	/// Same scheme as Drawguanzhu for Blacklist, with its own scroll slot and highlight offset.
	/// </summary>
	void Drawheimingdan()
	{
		int n = Math.Max(10, Blacklist.Count + 1) * 24;
		scrollBlacks = ScrollControl.infos[scroll_index_blacks].scrollpos;
		if(ClickAdd)
		{
			GUI.enabled = false;
		}
		else
		{
			GUI.enabled = true;
		}
		scrollBlacks = GUIHacks.BeginScrollView(_rect(15, 154, 222, 246), scrollBlacks, _rect(0, 0, 222, n), false, true, new GUIStyle() , _vertScroll1[0], 24, 0, scroll_index_blacks);
		ScrollControl.infos[scroll_index_blacks].scrollpos = scrollBlacks;

		if(Blacklist.Count > 0)
		{
			Label(_rect(heimingdanpos.x, heimingdanpos.y, 200, 24), string.Empty, bar4);
			for (int idx = 0; idx < Blacklist.Count; ++idx)
			{
				Buddy bd = Blacklist[idx];
				Drawheimingdan(bd, idx);
			}
		}
		
		GUIHacks.EndScrollView();
		GUI.enabled = true;
	}
	
	/// <summary>
	/// Desktop buddy row at y = 24 * idx + 2. A click makes the row the popup target, records the
	/// click rectangle, moves the highlight and registers PoP_up. The small visit button is not
	/// drawn while battling.
	/// </summary>
	void Drawhaoyou(Buddy bp, int idx)
	{
		int i = idx;
	
		if ( btn_haoyoupop.Button( IsEnable(), _rect( 38, 24 * i + 2, 180, 24 ), string.Empty ) )
		{
			
			popname = "haoyou";
			tempbd = bp;
			mousePosX = Input.mousePosition.x;
			mousePosY = Screen.height - Input.mousePosition.y;
			rcType = _rect(mousePosX, mousePosY, m_popmenuW, m_popmenuH);
			haoyoupos.y = 24 * i + 2;
				
			PopupUI.Register( PoP_up, popname, this );
		}
		
		Rect rc = _rect(3, 24 * i + 2, 198, 24);
		Vector2 mousePosition = new Vector2( Input.mousePosition.x - _rcCur.x, Screen.height - Input.mousePosition.y - _rcCur.y );
		if( rc.Contains( mousePosition ) )
		{
			Label ( rc, string.Empty, bar3 );
		}
		
		if( !BaseAsset.lds.IsBattling() && btn_baifang.Button( IsEnable(), _rect(3, 24 * i + 3, 20, 20), string.Empty ) )
		{
			cs_friend_visit_0x4C0( bp );
		}

		if(bp.isfan)
			Label ( _rect(153, 24 * i + 5, 21, 22), string.Empty, ui_icon8 );

		if(bp.isonline)
			Label ( _rect ( 26, 24 * i + 5, 94, 18 ), bp.name, _textLeft, _clrGreen );
		else
			Label ( _rect ( 26, 24 * i + 5, 94, 18 ), bp.name, _textLeft, new Color( 0.5f, 0.5f, 0.5f, 1f ));


		if( bp.ismonster && (Global.character_).monster_assist_count < 5 )
			Label ( _rect( 133, 24 * i + 5, 21, 22 ), "", ui_icon9 );
		if(bp.isspecial)
			Label ( _rect( 173, 24 * i + 4, 21, 22 ), "", ui_icon7 );
		
	}
	
	/// <summary>
	/// Draws one card in a two-column grid. idx 3 gives column 1 and row 1, so the card starts at x
	/// 59 + 277 - 53 = 283 and y 125 + 91 - 119 = 97. A click anywhere on the card opens the detail
	/// dialog for it.
	/// </summary>
	void DrawBuddys(Buddy bp, int idx)
	{
		int i = idx % 2;
		int j = idx / 2;
		//Backgr
		Label( _rect( 59 + i * 277 - 53, 125 + j * 91 - 119, 267, 88 ), string.Empty, _box4Style );
		Label( _rect( 80 + i * 277 - 53, 143 + j * 91 - 119, 181, 22 ), string.Empty, _barStyle );
		
		if(bp.isfan)
			Label ( _rect( 85 + i * 277 - 53, 138 + j * 91 - 119, 31, 28 ), string.Empty, ui_icon3 );
		
		if(bp.isonline)
			Label ( _rect ( 115 + i * 277 - 53, 144 + j * 91 - 119, 94, 18 ), bp.name, _textCenter, _clrGreen );
		else
			Label ( _rect ( 115 + i * 277 - 53, 144 + j * 91 - 119, 94, 18 ), bp.name, _textCenter, new Color( 0.5f, 0.5f, 0.5f, 1f ));
		
		Label ( _rect ( 212 + i * 277 - 53, 144 + j * 91 - 119, 42, 18 ), load_str( 20088u, bp.level ), _textCenter, _clrWhite );
		
		Label ( _rect( 83 + i * 277 - 53, 173 + j * 91 - 119, 173, 21 ), string.Empty, _box5Style );
		Label ( _rect( 87 + i * 277 - 53, 168 + j * 91 - 119, 31, 28 ), string.Empty, ui_icon2 );
		Label ( _rect( 115 + i * 277 - 53, 173 + j * 91 - 119, 52, 19 ), bp.fans.ToString(), _textCenter, _clrWhite );
		Label ( _rect( 175 + i * 277 - 53, 168 + j * 91 - 119, 31, 28 ), string.Empty, ui_icon1 );
		Label ( _rect( 203 + i * 277 - 53, 173 + j * 91 - 119, 52, 19 ), bp.flowers.ToString(), _textCenter, _clrWhite );
		
		if( Global.character_.checkUI(52) && !BaseAsset.lds.IsBattling() && button_baifang2.Button( IsEnable(), _rect( 265 + i * 277 - 53, 144 + j * 91 - 119, 46, 46 ), string.Empty ) )
		{
			cs_friend_visit_0x4C0( bp );
		}
		
		if (_hover3Button.Button(IsEnable(), _rect(59 + i * 277 - 53, 125 + j * 91 - 119, 267, 88), string.Empty))
		{
			m_detailBuddy = bp;
		}

		if( bp.ismonster )
			Label ( _rect( 297 + i * 277 - 53, 145 + j * 91 - 119, 11, 22 ), string.Empty, ui_icon5 );
	}
	
	/// <summary>
	/// Desktop fan row at y = 25 * idx + 4.5. Its follow button disables all input and calls
	/// cs_buddy_add_buddy, and sc_buddy_add_buddy re-enables input when its reply arrives. A follow
	/// on the last row also resets the highlight to the first row.
	/// </summary>
	void Drawfensi(Buddy bp, int idx)
	{
		int i = idx;
		
		if ( btn_temppop.Button( IsEnable(), _rect( 1, 25 * i + 4.5f, 135, 25), string.Empty ) )
		{
			popname = "fensi";
			tempbd = bp;
			mousePosX = Input.mousePosition.x;
			mousePosY = Screen.height - Input.mousePosition.y;
			rcType = _rect(mousePosX, mousePosY, m_popmenuW, m_popmenuH);
			fensipos.y = 25 * i + 4.5f;
			
			PopupUI.Register( PoP_up, popname, this );
		}
		
		temprect = _rect(1f, 25 * i + 4.5f, 198, 24 );
		Vector2 mousePosition = new Vector2( Input.mousePosition.x - _rcCur.x, Screen.height - Input.mousePosition.y - _rcCur.y );
		if( temprect.Contains( mousePosition ) )
		{
			Label( temprect, string.Empty, tiaobar );
		}
		
		if(bp.isonline)
			Label ( _rect ( 10, 25 * i + 7, 96, 22 ), bp.name, _textLeft, _clrGreen );
		else
			Label ( _rect ( 10, 25 * i + 7, 96, 22 ), bp.name, _textLeft, new Color( 0.5f, 0.5f, 0.5f, 1f ) );
		
		if ( btn_guanzhuta.Button( IsEnable(), _rect( 138, 25 * i + 9, 52, 16 ), string.Empty ) )
		{
			DisableAll();
			cs_buddy_add_buddy( bp.name );
			if(i == FansOnly.Count - 1)
			{
				fensipos = new Vector2(1f,4.5f);
			}
		}	
	}
	
	/// <summary>
	/// Contact row at y = 24 * idx + 2; a click makes the contact the popup target, moves the
	/// highlight and registers PoP_up.
	/// </summary>
	void Drawlianxiren(Buddy bp, int idx)
	{
		int i = idx;
		
		if ( btn_pop2.Button( IsEnable(), _rect( 3, 24 * i + 2, 200, 24 ), string.Empty ) )
		{	
			popname = "lianxiren";
			tempbd = bp;
			mousePosX = Input.mousePosition.x;
			mousePosY = Screen.height - Input.mousePosition.y;
			rcType = _rect(mousePosX, mousePosY, m_popmenuW, m_popmenuH);
			lianxirenpos.y = 24 * i + 2;
			
			PopupUI.Register( PoP_up, popname, this );
		}
		
		if(bp.isonline)
			Label ( _rect( 26, 24 * i + 5, 94, 18 ), bp.name, _textLeft, _clrGreen );
		else
			Label ( _rect( 26, 24 * i + 5, 94, 18 ), bp.name, _textLeft, new Color( 0.5f, 0.5f, 0.5f, 1f ) );
	}
	
	/// <summary>
	/// Blacklist row at y = 24 * idx + 2; a click makes the entry the popup target, moves the
	/// highlight and registers PoP_up.
	/// </summary>
	void Drawheimingdan(Buddy bp, int idx)
	{
		int i = idx;
		
		if ( btn_pop2.Button( IsEnable(), _rect( 3, 24 * i + 2, 200, 24 ), string.Empty ) )
		{	
			popname = "heimingdan";
			tempbd = bp;
			mousePosX = Input.mousePosition.x;
			mousePosY = Screen.height - Input.mousePosition.y;
			rcType = _rect(mousePosX, mousePosY, m_popmenuW, m_popmenuH);
			heimingdanpos.y = 24 * i + 2;
			
			PopupUI.Register( PoP_up, popname, this );
		}
		
		if(bp.isonline)
			Label ( _rect( 26, 24 * i + 5, 94, 18 ), bp.name, _textLeft, _clrGreen );
		else
			Label ( _rect( 26, 24 * i + 5, 94, 18 ), bp.name, _textLeft, new Color( 0.5f, 0.5f, 0.5f, 1f ) );
	}
	
	/// <summary>
	/// Draws one fan card in a three-column grid. idx 4 gives column 1 and row 1, at x 39 + 194 -
	/// 33 = 200 and y 134 + 91 - 128 = 97. A click opens the detail dialog.
	/// </summary>
	void DrawFans(Buddy bp, int idx)
	{
		int i = idx % 3;
		int j = idx / 3;
		
		//Backgr
		Label( _rect( 39 + i * 194 - 33, 134 + j * 91 - 128, 187, 88 ), string.Empty, _box4Style );
		Label( _rect( 55 + i * 194 - 33, 152 + j * 91 - 128, 157, 22 ), string.Empty, _barStyle );
		if(bp.isonline)
			Label ( _rect( 55 + i * 194 - 33, 152 + j * 91 - 128, 96, 22 ), bp.name, _textCenter, _clrGreen );
		else
			Label ( _rect( 55 + i * 194 - 33, 152 + j * 91 - 128, 96, 22 ), bp.name, _textCenter, new Color( 0.5f, 0.5f, 0.5f, 1f ));
		
		Label ( _rect( 161 + i * 194 - 33, 152 + j * 91 - 128, 42, 22 ), load_str( 20088u, bp.level ), _textCenter, _clrWhite );
		
		Label ( _rect( 58 + i * 194 - 33, 182 + j * 91 - 128, 155, 21 ), string.Empty, _box5Style );
		Label ( _rect( 66 + i * 194 - 33, 177 + j * 91 - 128, 31, 28 ), string.Empty, ui_icon2 );
		Label ( _rect( 88 + i * 194 - 33, 182 + j * 91 - 128, 43, 19 ), bp.fans.ToString(), _textCenter, _clrWhite );
		Label ( _rect( 130 + i * 194 - 33, 176 + j * 91 - 128, 31, 28 ), string.Empty, ui_icon1 );
		Label ( _rect( 161 + i * 194 - 33, 182 + j * 91 - 128, 52, 19 ), bp.flowers.ToString(), _textCenter, _clrWhite );
		
		if ( _hover3Button.Button( IsEnable(), _rect( 39 + i * 194 - 33, 134 + j * 91 - 128, 187, 88 ), string.Empty ) )
		{
			m_detailBuddy = bp;
		}
	}
		
	#endregion
	
	#region 拜访好友
	
	/// <summary>
	/// Kept from the visit request so the failure reply can name the player.
	/// </summary>
	Buddy visit_bp;
	
	/// <summary>
	/// Disables all input, stores the player for the reply and sends the visit request with the
	/// player's id; sc_friend_visit_0x4C0 re-enables input.
	/// </summary>
	public void cs_friend_visit_0x4C0( Buddy bp )
	{
		DisableAll();
		visit_bp = bp;
		//拜访好友
		CSFriendVisit_0x4C0 cmd = new CSFriendVisit_0x4C0();
		cmd.id = bp.id;
		RootUI.m_client.Send(1216, cmd, sc_friend_visit_0x4C0);
	}
	
	/// <summary>
	/// Re-enables input before anything else, so even a null stream leaves the UI usable. Result 0
	/// builds Database.Friend from the reply and starts the CapitalFriend level. If that level is
	/// current, its UI is destroyed and the level restarted; otherwise the level is loaded. The
	/// panel then hides. Result 1 shows a message naming visit_bp, and any other result does
	/// nothing.
	/// </summary>
	void sc_friend_visit_0x4C0(System.IO.MemoryStream stream, object arg)
	{
		//拜访好友
		 EnableAll();
        if (stream == null)
            return;

        SCFriendVisit_0x4C0 p = JSProtoBuf.Serializer.Deserialize<SCFriendVisit_0x4C0>(stream);

        if (p.result == 0)
        {		
			if(BaseAsset.lds.GetCurUI().LevelID == "CapitalFriend")
			{
				CapitalFriendUI ui = GameObject.Find("CapitalFriend/CapitalFriendUI").GetComponent<CapitalFriendUI>();
				ui.Destroy();
				CapitalFriendUI.myfriend = new Database.Friend(p.friend_info);
				BaseAsset.lds.GetCurUI().LevelStart();
			}
			else
			{
				CapitalFriendUI.myfriend = new Database.Friend(p.friend_info);
				GetRootUI().LoadLevel("CapitalFriend", BaseAsset.lds.GetCurUI());
			}

			Hide();
        }
		else if (p.result == 1)
		{
			GetMessageBox().setMessage(load_str(20133u), load_str(20134u, visit_bp.name), null);
		}
	}
	
	/// <summary>
	/// Linear search of Fans by id; false for an empty list.
	/// </summary>
	public bool isFans( ulong id )
	{
		bool yap = false;
		foreach( Buddy bd in Fans )
		{
			if( bd.id == id )
			{
				yap = true;
				break;
			}
		}
		
		return yap;
	}
	
	//添加关注
	void DrawAddBuddy(int wnd)
	{
		// Desktop add dialog: wnd 1 adds a buddy and 0 adds to Blacklist. The name is capped at 12
		// characters, an empty name shows a message instead of sending, and Cancel clears
		// m_showAddBuddy.
		Enable();

		Label( _rectC( 163, 110, 327, 220 ), string.Empty, _boxmsgStyle );
		GUI.BeginGroup( _rectC( 163, 110, 327, 220 ) );

        if (wnd == 1)
        {
            Label(_rect(124, 22, 79, 14), string.Empty, ui_zi_tjgz);
        }
        else if (wnd == 0)
        {
            Label(_rect(124, 22, 79, 14), string.Empty, ui_zi_tjpb);
        }
		Label( _rect(77, 80 ,173 ,21), string.Empty, _box5Style );
		m_inputname = GUI.TextField(_rect(77, 80 ,173 ,21), m_inputname, _textCenter);
		if( m_inputname.Length > 12 )
		{
			m_inputname = m_inputname.Substring(0, 12);
		}
		//name
        if (wnd == 1)
        {
			Label(_rect(21, 108, 284, 25), load_str( (uint)20135 ), _textCenter, _clrCyan);
		}
        else if ( wnd == 0 )
        {
			Label(_rect(21, 108, 284 ,25), load_str( (uint)20136 ), _textCenter, _clrCyan);
		}
		
		if ( button_tianjia.Button( IsEnable(), _rect( 75, 150, 80, 22 ), string.Empty ) )
		{
			if( m_inputname.Length < 1 )
			{
				GetMessageBox().setMessage(string.Empty, load_str( (uint)20137 ), rmg );
			}
			else
			{
				if( wnd == 1 )
				{
					cs_buddy_add_buddy( m_inputname );
				}
				else
				{
					cs_buddy_add_blacklist( m_inputname );
				}
			}
		}
		
		if ( button_quxiao3.Button( IsEnable(), _rect( 172, 150, 80, 22 ), string.Empty ) )
		{
			m_showAddBuddy = 0;
		}
		
		GUI.EndGroup();
	}
	#endregion
	
	#region 同步好友列表
	
	/// <summary>
	/// Asks the server for the full lists; sc_buddy_load handles the reply.
	/// </summary>
	public void cs_buddy_load()
	{
		CSBuddyLoad_0x31E cmd = new CSBuddyLoad_0x31E();
		RootUI.m_client.Send(798, cmd, sc_buddy_load);
	}

	/// <summary>
	/// Rebuilds all lists from one reply. Buddys is filled in six passes over the same data:
	/// special offline A, non-special online fan B and special online C come out as C, A, B.
	/// Entries whose isonline is neither 0 nor 1 match no pass. So do non-special entries whose
	/// isfan is neither. Fans are put online first. Events are split on id 4 into FlowerEvents and
	/// sorted newest first. An Error reply clears the sub UI only while the panel is not visible.
	/// </summary>
	public void sc_buddy_load(System.IO.MemoryStream stream, object arg)
	{
		if (stream == null)
            return;

        SCBuddyLoad_0x31E p = JSProtoBuf.Serializer.Deserialize<SCBuddyLoad_0x31E>(stream);

		switch (p.operate)
		{
		case SCBuddyLoad_0x31E.Operate.OK:
			{
				Buddys.Clear();
				for( int i=0; i<p.buddys.Count; ++i )
				{
					if((p.buddys[i].isspecial) && (p.buddys[i].isonline == 1))
					{
						Buddy bd = new Buddy(p.buddys[i]);
						Buddys.Add(bd);
					}
				}
				
				for( int i=0; i<p.buddys.Count; ++i )
				{
					if((p.buddys[i].isspecial) && (p.buddys[i].isonline == 0))
					{
						Buddy bd = new Buddy(p.buddys[i]);
						Buddys.Add(bd);
					}
				}
				
				for( int i=0; i<p.buddys.Count; ++i )
				{
					if((!p.buddys[i].isspecial) && (p.buddys[i].isonline == 1) && (p.buddys[i].isfan == 1))
					{
						Buddy bd = new Buddy(p.buddys[i]);
						Buddys.Add(bd);
					}
				}
				
				for( int i=0; i<p.buddys.Count; ++i )
				{
					if((!p.buddys[i].isspecial) && (p.buddys[i].isonline == 0) && (p.buddys[i].isfan == 1))
					{
						Buddy bd = new Buddy(p.buddys[i]);
						Buddys.Add(bd);
					}
				}
				
				for( int i=0; i<p.buddys.Count; ++i )
				{
					if((!p.buddys[i].isspecial) && (p.buddys[i].isonline == 1) && (p.buddys[i].isfan == 0))
					{
						Buddy bd = new Buddy(p.buddys[i]);
						Buddys.Add(bd);
					}
				}
				
				for( int i=0; i<p.buddys.Count; ++i )
				{
					if((!p.buddys[i].isspecial) && (p.buddys[i].isonline == 0) && (p.buddys[i].isfan == 0))
					{
						Buddy bd = new Buddy(p.buddys[i]);
						Buddys.Add(bd);
					}
				}

				
				Fans.Clear();
				for( int i=0; i<p.fans.Count; ++i )
				{
					if(p.fans[i].isonline == 1)
					{
						Buddy bd = new Buddy(p.fans[i]);
						Fans.Add(bd);
					}
				}
				
				for( int i=0; i<p.fans.Count; ++i )
				{
					if(p.fans[i].isonline == 0)
					{
						Buddy bd = new Buddy(p.fans[i]);
						Fans.Add(bd);
					}
				}
				
				Blacklist.Clear();
				for( int i=0; i<p.blacks.Count; ++i )
				{
					Buddy bd = new Buddy(p.blacks[i]);
					Blacklist.Add(bd);
				}
				
				Contacts.Clear();
				for( int i=0; i<p.contacts.Count; ++i )
				{
					Buddy bd = new Buddy(p.contacts[i]);
					Contacts.Add(bd);
				}

				Global.character_.Events.Clear();
				Global.character_.FlowerEvents.Clear();
				for( int i=0; i<p.events.Count; ++i )
				{
					EventTimeline et = new EventTimeline(p.events[i]);
					if (et.eventid == 4) // 鲜花
					{
						Global.character_.FlowerEvents.Add(et);
					}
					else
					{
						Global.character_.Events.Add(et);
					}
				}

				// The comparator names its parameters (y, x) and compares x.time to y.time, so
				// larger times come first: times 5, 9 and 7 sort to 9, 7, 5.
				Global.character_.Events.Sort((y,x)=>{
					return x.time.CompareTo(y.time);
				});
				Global.character_.FlowerEvents.Sort((y,x)=>{
					return x.time.CompareTo(y.time);
				});

				m_newfans = (int)p.newfans;
				m_newevent = (int)p.newevent;
				m_flowers = (int)p.flowers;
				m_newflower = (int)p.newflower;
				
				// When the panel is not yet visible the reply calls Visible; otherwise it only
				// resets the desktop page to guanzhu.
				if (!IsVisible())
					Visible();
				else
					buddyPage = enumbuddyPage.guanzhu;

				myChatBehaviour.rect_dirty = true;
			}
			break;
		case SCBuddyLoad_0x31E.Operate.Error:
			{
				if (!IsVisible())
					MainUI.SetSubUI(null);
			}
			break;
		default:
			break;
		}
	}
	#endregion
	
	#region 同步粉丝列表
	
	/// <summary>
	/// Requests the fan list only. Its reply replaces Fans in server order and selects the fensi
	/// phone page.
	/// </summary>
	public void cs_buddy_load_fans()
	{
		CSBuddyLoadFensi_0x31F cmd = new CSBuddyLoadFensi_0x31F();
		RootUI.m_client.Send(799, cmd, sc_buddy_load_fans);
	}
	
	/// <summary>
	/// On OK it replaces Fans without the online-first ordering that sc_buddy_load uses, copies all
	/// four counters and selects the fensi phone page. On Error it clears the sub UI only if the
	/// panel is not visible.
	/// </summary>
	public void sc_buddy_load_fans(System.IO.MemoryStream stream, object arg)
	{
		if (stream == null)
            return;

        SCBuddyLoadFensi_0x31F p = JSProtoBuf.Serializer.Deserialize<SCBuddyLoadFensi_0x31F>(stream);

		switch (p.operate)
		{
		case SCBuddyLoadFensi_0x31F.Operate.OK:
			{
				Fans.Clear();
				for( int i=0; i<p.buddys.Count; ++i )
				{
					Buddy bd = new Buddy(p.buddys[i]);
					Fans.Add(bd);
				}
				
				m_newfans = (int)p.newfans;
				m_newevent = (int)p.newevent;
				m_flowers = (int)p.flowers;
				buddyPage_phone = enumbuddyPage_phone.fensi;
				m_newflower = (int)p.newflower;
			}
			break;
		case SCBuddyLoadFensi_0x31F.Operate.Error:
			{
				if (!IsVisible())
					MainUI.SetSubUI(null);
			}
			break;
		default:
			break;
		}
	}
    #endregion
	
	#region 同步黑名单列表
	
	/// <summary>
	/// Requests Blacklist only; the OK reply replaces it, updates the counters and selects the
	/// desktop pingbi page.
	/// </summary>
	public void cs_buddy_load_black()
	{
		CSBuddyLoadBlack_0x325 cmd = new CSBuddyLoadBlack_0x325();
		RootUI.m_client.Send(805, cmd, sc_buddy_load_black);
	}

	public void sc_buddy_load_black(System.IO.MemoryStream stream, object arg)
	{
		if (stream == null)
            return;

        SCBuddyLoadBlack_0x325 p = JSProtoBuf.Serializer.Deserialize<SCBuddyLoadBlack_0x325>(stream);

		switch (p.operate)
		{
		case SCBuddyLoadBlack_0x325.Operate.OK:
			{	
				Blacklist.Clear();
				for( int i=0; i<p.buddys.Count; ++i )
				{
					Buddy bd = new Buddy(p.buddys[i]);
					Blacklist.Add(bd);
				}
				m_newfans = (int)p.newfans;
				m_newevent = (int)p.newevent;
				m_flowers = (int)p.flowers;
				buddyPage = enumbuddyPage.pingbi;
				m_newflower = (int)p.newflower;
			}
			break;
		case SCBuddyLoadBlack_0x325.Operate.Error:
			{
				if (!IsVisible())
					MainUI.SetSubUI(null);
			}
			break;
		default:
			break;
		}
	}
    #endregion
	
	#region 同步联系人列表
	
	/// <summary>
	/// Requests Contacts only; the OK reply replaces it, updates the counters and selects the
	/// desktop lianxi page.
	/// </summary>
	public void cs_buddy_load_contact()
	{
		CSBuddyLoadContact_0x324 cmd = new CSBuddyLoadContact_0x324();
		RootUI.m_client.Send(804, cmd, sc_buddy_load_contact);
	}

	public void sc_buddy_load_contact(System.IO.MemoryStream stream, object arg)
	{
		if (stream == null)
            return;

        SCBuddyLoadContact_0x324 p = JSProtoBuf.Serializer.Deserialize<SCBuddyLoadContact_0x324>(stream);

		switch (p.operate)
		{
		case SCBuddyLoadContact_0x324.Operate.OK:
			{
				Contacts.Clear();
				for( int i=0; i<p.buddys.Count; ++i )
				{
					Buddy bd = new Buddy(p.buddys[i]);
					Contacts.Add(bd);
				}
				m_newfans = (int)p.newfans;
				m_newevent = (int)p.newevent;
				m_flowers = (int)p.flowers;
				buddyPage = enumbuddyPage.lianxi;
				m_newflower = (int)p.newflower;
			}
			break;
		case SCBuddyLoadContact_0x324.Operate.Error:
			{
				if (!IsVisible())
					MainUI.SetSubUI(null);
			}
			break;
		default:
			break;
		}
	}
    #endregion
	
	#region 同步动态列表
	
	/// <summary>
	/// Disables all input and requests the event list. It sends a both as the request id and as the
	/// callback argument, so the reply can read the argument back to pick the phone page.
	/// </summary>
	public void cs_buddy_load_event(int a)
	{
		DisableAll();
		
		CSBuddyLoadEvent_0x326 cmd = new CSBuddyLoadEvent_0x326();
		cmd.id = (uint)a;
		RootUI.m_client.Send(806, cmd, sc_buddy_load_event, a);
	}

	/// <summary>
	/// Re-enables input first, so a null stream still unlocks the UI. On OK the events are split
	/// and sorted newest first as in sc_buddy_load, and the counters are copied. The argument then
	/// picks the page: 1 selects dongtai, 2 selects flower, and anything else keeps the current
	/// page.
	/// </summary>
	public void sc_buddy_load_event(System.IO.MemoryStream stream, object arg)
	{
		EnableAll();
		
		if (stream == null)
            return;

        SCBuddyLoadEvent_0x326 p = JSProtoBuf.Serializer.Deserialize<SCBuddyLoadEvent_0x326>(stream);

		switch (p.operate)
		{
		case SCBuddyLoadEvent_0x326.Operate.OK:
			{
				Global.character_.Events.Clear();
				Global.character_.FlowerEvents.Clear();
				for( int i=0; i<p.events.Count; ++i )
				{
					EventTimeline et = new EventTimeline(p.events[i]);
					if (et.eventid == 4) // 鲜花
					{
						Global.character_.FlowerEvents.Add(et);
					}
					else
					{
						Global.character_.Events.Add(et);
					}
				}

				Global.character_.Events.Sort((y,x)=>{
					return x.time.CompareTo(y.time);
				});
				Global.character_.FlowerEvents.Sort((y,x)=>{
					return x.time.CompareTo(y.time);
				});
				m_newfans = (int)p.newfans;
				m_newevent = (int)p.newevent;
				m_flowers = (int)p.flowers;
				m_newflower = (int)p.newflower;
				
				// The callback argument arrives boxed as object and is unboxed back to the int
				// that cs_buddy_load_event passed.
				switch( (int)arg )
				{
				case 1:
					buddyPage_phone = enumbuddyPage_phone.dongtai;
					break;
				case 2:
					buddyPage_phone = enumbuddyPage_phone.flower;
					break;
				}
			}
			break;
		case SCBuddyLoadEvent_0x326.Operate.Error:
			{
				if (!IsVisible())
					MainUI.SetSubUI(null);
			}
			break;
		default:
			break;
		}
	}
    #endregion

    #region  添加好友
    
	/// <summary>
	/// Checks Buddys for the exact name first. A duplicate shows a message and returns without
	/// sending; otherwise the request goes out with sc_buddy_add_buddy as its callback.
	/// </summary>
	public void cs_buddy_add_buddy(string name)
	{
		CSBuddyAddBuddy_0x320 cmd = new CSBuddyAddBuddy_0x320();
		cmd.name = name;
		for(int i = 0; i < Buddys.Count; i++)
		{
			if(name == Buddys[i].name)
			{
				GetMessageBox().setMessage(string.Empty, load_str( (uint)20138 ), null);
				return;
			}
			else
			{
				continue;
			}
		}
		RootUI.m_client.Send(800, cmd, sc_buddy_add_buddy);
	}

	/// <summary>
	/// On OK the new buddy is appended, open dialogs are closed, a message is shown and Buddys is
	/// re-sorted into its six groups through TempBuddys. Error and Had each show their own message.
	/// Many stores the candidate names and opens the picker for add buddy. EnableAll runs after
	/// every reply, including a null stream.
	/// </summary>
	public void sc_buddy_add_buddy(System.IO.MemoryStream stream, object arg)
	{
		if (stream == null)
		{
			EnableAll();
            return;
		}
        SCBuddyAddBuddy_0x320 p = JSProtoBuf.Serializer.Deserialize<SCBuddyAddBuddy_0x320>(stream);

		switch (p.operate)
		{
		case SCBuddyAddBuddy_0x320.Operate.OK:
			{
				Buddy bd = new Buddy(p.buddy);
				Buddys.Add(bd);
				m_showAddBuddy = 0;
				if( m_detailBuddy != null )
				{
					m_detailBuddy = null;
				}
				
				GetMessageBox().setMessage(string.Empty, load_str( (uint)20139 ), rmg);
				
				//好友排序
				TempBuddys.Clear();
				for( int i = 0; i < Buddys.Count; ++i )
				{
					TempBuddys.Add(Buddys[i]);
				}
				
				Buddys.Clear();
				
				for( int i = 0; i < TempBuddys.Count; ++i )
				{
					if((TempBuddys[i].isspecial) && (TempBuddys[i].isonline))
					{
						Buddys.Add(TempBuddys[i]);
					}
				}
				
				for( int i = 0; i < TempBuddys.Count; ++i )
				{
					if((TempBuddys[i].isspecial) && (!TempBuddys[i].isonline))
					{
						Buddys.Add(TempBuddys[i]);
					}
				}
				
				for( int i = 0; i < TempBuddys.Count; ++i )
				{
					if((!TempBuddys[i].isspecial) && (TempBuddys[i].isonline) && (TempBuddys[i].isfan))
					{
						Buddys.Add(TempBuddys[i]);
					}
				}
				
				for( int i = 0; i < TempBuddys.Count; ++i )
				{
					if((!TempBuddys[i].isspecial) && (!TempBuddys[i].isonline) && (TempBuddys[i].isfan))
					{
						Buddys.Add(TempBuddys[i]);
					}
				}
				
				for( int i = 0; i < TempBuddys.Count; ++i )
				{
					if((!TempBuddys[i].isspecial) && (TempBuddys[i].isonline) && (!TempBuddys[i].isfan))
					{
						Buddys.Add(TempBuddys[i]);
					}
				}
				
				for( int i = 0; i < TempBuddys.Count; ++i )
				{
					if((!TempBuddys[i].isspecial) && (!TempBuddys[i].isonline) && (!TempBuddys[i].isfan))
					{
						Buddys.Add(TempBuddys[i]);
					}
				}
			}
			break;
		case SCBuddyAddBuddy_0x320.Operate.Error:
			{
				GetMessageBox().setMessage(string.Empty, load_str( (uint)20140 ), rmg);
			}
			break;
		case SCBuddyAddBuddy_0x320.Operate.Had:
			{
				GetMessageBox().setMessage(string.Empty, load_str( (uint)20141 ), rmg);
			}
			break;
		case SCBuddyAddBuddy_0x320.Operate.Many:
			{
				ReAddName.Clear();
				// ReAddName now refers to the reply's own list of names, which DrawReAddBuddy
				// reads on the following frames.
				ReAddName = p.names;
				
				idxlabel = 1;
				subreaddwindow = true;
			}
			break;
		}
		
		EnableAll();
	}
	
	/// <summary>
	/// Lets the player pick one of several matching names. Content height is max(5, count) * 24, so
	/// two names still give 120 inside a 123-high view. Picking a name resends the request chosen
	/// by idxlabel and closes the window. The close button closes it without sending.
	/// </summary>
	void DrawReAddBuddy()
	{
		Enable();
		
		BeginGroup(_rectC( 167, 110, 335, 221f));
		Label ( _rect( 0, 0, 335, 221 ), string.Empty, _boxmsgStyle );
		
		Box(_rect( 93, 20, 146, 15 ), rezitex);
		Label ( _rect(27, 40, 281 ,155), string.Empty, _boxnew6Style );
		
		int n = Math.Max(5, ReAddName.Count) * 24;
		
		scrollReAddBuddy = ScrollControl.infos[scroll_index_readdbuddy].scrollpos;
		
		scrollReAddBuddy = GUIHacks.BeginScrollView(_rect(35, 53, 264, 123), scrollReAddBuddy, _rect(0, 0, 264, n), false, true, new GUIStyle() , _vertScroll1[0], 24, 0, scroll_index_readdbuddy);
		ScrollControl.infos[scroll_index_readdbuddy].scrollpos = scrollReAddBuddy;
		
		for(int i = 0; i < ReAddName.Count; i++)
		{

			Label( _rect(15, 3 + i * 24, 200, 20), ReAddName[i], _textNLeft, _clrWhite );
			if ( Btn_readd.Button( IsEnable(), _rect( 180, 4 + i * 24, 52, 16 ), string.Empty ) )
			{
				switch(idxlabel)
				{
				case 1:
				{
					cs_buddy_add_buddy( ReAddName[i] );
					subreaddwindow = false;
					ClickAdd = false;
					idxlabel = -1;
				}
					break;
				case 2:
				{
					cs_buddy_add_blacklist( ReAddName[i] );
					subreaddwindow = false;
					ClickAdd = false;
					idxlabel = -1;
				}
					break;
				}
			}
		}
		
		GUIHacks.EndScrollView();
		
		if( button_guanbi.Button( IsEnable(), _rect( 297, 14, 24, 24 ), string.Empty ) )
		{
			subreaddwindow = false;
			ClickAdd = false;
			idxlabel = -1;
		}
		
		EndGroup();
	}
	
	#endregion
	
	#region 删除好友
	
	/// <summary>
	/// Sends the delete only when the id is in Buddys; otherwise it shows a message. The id is
	/// passed as the callback argument so the reply knows which entry to remove.
	/// </summary>
	public void cs_buddy_del_buddy(ulong buddyid)
	{
		CSBuddyDelBuddy_0x321 cmd = new CSBuddyDelBuddy_0x321();
		cmd.id = buddyid;
		for(int i=0;i<Buddys.Count;i++)
		{
			if(buddyid == Buddys[i].id)
			{
				RootUI.m_client.Send(801, cmd, sc_buddy_del_buddy, buddyid);
				return;
			}
		}
		GetMessageBox().setMessage(string.Empty, load_str( (uint)20142 ), rmg);
	}

	/// <summary>
	/// On OK it removes the first entry with the stored id and resets the highlight to the first
	/// row. The chat then points at the new first buddy, or closes when the list is now empty. The
	/// detail dialog closes whether or not an entry matched. Error shows a message.
	/// </summary>
	public void sc_buddy_del_buddy(System.IO.MemoryStream stream, object arg)
	{
		if (stream == null)
            return;

		// The argument is unboxed back to the ulong id that cs_buddy_del_buddy passed to Send.
		ulong targetid = (ulong)arg;
        SCBuddyDelBuddy_0x321 p = JSProtoBuf.Serializer.Deserialize<SCBuddyDelBuddy_0x321>(stream);

		switch (p.operate)
		{
		case SCBuddyDelBuddy_0x321.Operate.OK:
			{
				for( int i=0; i < Buddys.Count; ++i )
				{
					if(Buddys[i].id == targetid)
					{
						haoyoupos = new Vector2(0f, 5f);
						Buddys.RemoveAt(i);
						if(Buddys.Count > 0)
						{
							GetComponent<MessengerUI>().SwitchSiliao_phone(Buddys[0].name);
						}
						else
						{
							GetComponent<MessengerUI>().CloseBuddyChat();
						}
						
						break;
					}
				}
				m_detailBuddy = null;
			}
			break;
		case SCBuddyDelBuddy_0x321.Operate.Error:
			{
				GetMessageBox().setMessage(string.Empty, load_str( (uint)20143 ), rmg);
			}
			break;
		default:
			break;
		}
	}
	#endregion
	
	#region 删除黑名单
	/// <summary>
	/// Sends the removal only for an id found in Blacklist, passing the id to the reply; otherwise
	/// it shows a message.
	/// </summary>
	public void cs_buddy_del_blacklist(ulong buddyid)
	{
		CSBuddyDelBlacklist_0x323 cmd = new CSBuddyDelBlacklist_0x323();
		cmd.id = buddyid;
		for(int i=0;i<Blacklist.Count;i++)
		{
			if(buddyid == Blacklist[i].id)
			{
				RootUI.m_client.Send(803, cmd, sc_buddy_del_blacklist, buddyid);
				return;
			}
		}
		GetMessageBox().setMessage(string.Empty, load_str( (uint)20144 ), rmg);
	}

	/// <summary>
	/// On OK it removes the first entry with the stored id, resets the blacklist highlight and
	/// closes the detail dialog; Error shows a message.
	/// </summary>
	public void sc_buddy_del_blacklist(System.IO.MemoryStream stream, object arg)
	{
		if (stream == null)
            return;

		ulong targetid = (ulong)arg;
        SCBuddyDelBlacklist_0x323 p = JSProtoBuf.Serializer.Deserialize<SCBuddyDelBlacklist_0x323>(stream);

		switch (p.operate)
		{
		case SCBuddyDelBlacklist_0x323.Operate.OK:
			{
				for( int i=0; i < Blacklist.Count; ++i )
				{
					if(Blacklist[i].id == targetid)
					{
						heimingdanpos = new Vector2(3f, 2f);
						Blacklist.RemoveAt(i);
						break;
					}
				}
				m_detailBuddy = null;
			}
			break;
		case SCBuddyDelBlacklist_0x323.Operate.Error:
			{
				GetMessageBox().setMessage(string.Empty, load_str( (uint)20145 ), rmg);
			}
			break;
		default:
			break;
		}
	}
	#endregion
	
	#region 添加特别关心
	/// <summary>
	/// Sends only when the id is in Buddys and not yet special; otherwise it shows a message.
	/// </summary>
	public void cs_buddy_add_special(ulong buddyid)
	{
		CSBuddyAddSpecial_0x353 cmd = new CSBuddyAddSpecial_0x353();
		cmd.id = buddyid;
		for(int i=0;i<Buddys.Count;i++)
		{
			if((buddyid == Buddys[i].id) && (!Buddys[i].isspecial))
			{
				RootUI.m_client.Send(851, cmd, sc_buddy_add_special, buddyid);
				return;
			}
		}
		GetMessageBox().setMessage(string.Empty, load_str( (uint)20146 ), rmg);
	}

	/// <summary>
	/// On OK it sets isspecial on the matching buddy and re-sorts. With [C special offline, B
	/// non-special online fan], marking B gives B in the special-online pass and then C, so the
	/// list becomes B, C.
	/// </summary>
	public void sc_buddy_add_special(System.IO.MemoryStream stream, object arg)
	{
		if (stream == null)
            return;

		ulong targetid = (ulong)arg;
        SCBuddyAddSpecial_0x353 p = JSProtoBuf.Serializer.Deserialize<SCBuddyAddSpecial_0x353>(stream);

		switch (p.operate)
		{
		case SCBuddyAddSpecial_0x353.Operate.OK:
			{
				for( int i=0; i < Buddys.Count; ++i )
				{
					if((targetid == Buddys[i].id) && (!Buddys[i].isspecial))
					{
						Buddys[i].isspecial = true;
						break;
					}
				}
				
				TempBuddys.Clear();
				for( int i = 0; i < Buddys.Count; ++i )
				{
					TempBuddys.Add(Buddys[i]);
				}
				
				Buddys.Clear();
				
				for( int i = 0; i < TempBuddys.Count; ++i )
				{
					if((TempBuddys[i].isspecial) && (TempBuddys[i].isonline))
					{
						Buddys.Add(TempBuddys[i]);
					}
				}
				
				for( int i = 0; i < TempBuddys.Count; ++i )
				{
					if((TempBuddys[i].isspecial) && (!TempBuddys[i].isonline))
					{
						Buddys.Add(TempBuddys[i]);
					}
				}
				
				for( int i = 0; i < TempBuddys.Count; ++i )
				{
					if((!TempBuddys[i].isspecial) && (TempBuddys[i].isonline) && (TempBuddys[i].isfan))
					{
						Buddys.Add(TempBuddys[i]);
					}
				}
				
				for( int i = 0; i < TempBuddys.Count; ++i )
				{
					if((!TempBuddys[i].isspecial) && (!TempBuddys[i].isonline) && (TempBuddys[i].isfan))
					{
						Buddys.Add(TempBuddys[i]);
					}
				}
				
				for( int i = 0; i < TempBuddys.Count; ++i )
				{
					if((!TempBuddys[i].isspecial) && (TempBuddys[i].isonline) && (!TempBuddys[i].isfan))
					{
						Buddys.Add(TempBuddys[i]);
					}
				}
				
				for( int i = 0; i < TempBuddys.Count; ++i )
				{
					if((!TempBuddys[i].isspecial) && (!TempBuddys[i].isonline) && (!TempBuddys[i].isfan))
					{
						Buddys.Add(TempBuddys[i]);
					}
				}
			}
			break;
		case SCBuddyAddSpecial_0x353.Operate.Error:
			{
				GetMessageBox().setMessage(string.Empty, load_str( (uint)20147 ), rmg);
			}
			break;
		default:
			break;
		}
	}
	#endregion
	
	#region 删除特别关心
	/// <summary>
	/// Sends only when the id is in Buddys and currently special; otherwise it shows a message.
	/// </summary>
	public void cs_buddy_del_special(ulong buddyid)
	{
		CSBuddyRemoveSpecial_0x354 cmd = new CSBuddyRemoveSpecial_0x354();
		cmd.id = buddyid;
		for(int i=0;i<Buddys.Count;i++)
		{
			if((buddyid == Buddys[i].id) && (Buddys[i].isspecial))
			{
				RootUI.m_client.Send(852, cmd, sc_buddy_del_special, buddyid);
				return;
			}
		}
		GetMessageBox().setMessage(string.Empty, load_str( (uint)20148 ), rmg);
	}

	/// <summary>
	/// On OK it clears isspecial and re-sorts. With [B special online non-fan, C special offline],
	/// clearing B leaves C in the special-offline pass and B in the online non-fan pass, so the
	/// list becomes C, B.
	/// </summary>
	public void sc_buddy_del_special(System.IO.MemoryStream stream, object arg)
	{
		if (stream == null)
            return;

		ulong targetid = (ulong)arg;
        SCBuddyRemoveSpecial_0x354 p = JSProtoBuf.Serializer.Deserialize<SCBuddyRemoveSpecial_0x354>(stream);

		switch (p.operate)
		{
		case SCBuddyRemoveSpecial_0x354.Operate.OK:
			{
				for( int i=0; i < Buddys.Count; ++i )
				{
					if((targetid == Buddys[i].id) && (Buddys[i].isspecial))
					{
						Buddys[i].isspecial = false;
						break;
					}
				}
				
				TempBuddys.Clear();
				for( int i = 0; i < Buddys.Count; ++i )
				{
					TempBuddys.Add(Buddys[i]);
				}
				
				
				Buddys.Clear();
				
				for( int i = 0; i < TempBuddys.Count; ++i )
				{
					if((TempBuddys[i].isspecial) && (TempBuddys[i].isonline))
					{
						Buddys.Add(TempBuddys[i]);
					}
				}
				
				for( int i = 0; i < TempBuddys.Count; ++i )
				{
					if((TempBuddys[i].isspecial) && (!TempBuddys[i].isonline))
					{
						Buddys.Add(TempBuddys[i]);
					}
				}
				
				for( int i = 0; i < TempBuddys.Count; ++i )
				{
					if((!TempBuddys[i].isspecial) && (TempBuddys[i].isonline) && (TempBuddys[i].isfan))
					{
						Buddys.Add(TempBuddys[i]);
					}
				}
				
				for( int i = 0; i < TempBuddys.Count; ++i )
				{
					if((!TempBuddys[i].isspecial) && (!TempBuddys[i].isonline) && (TempBuddys[i].isfan))
					{
						Buddys.Add(TempBuddys[i]);
					}
				}
				
				for( int i = 0; i < TempBuddys.Count; ++i )
				{
					if((!TempBuddys[i].isspecial) && (TempBuddys[i].isonline) && (!TempBuddys[i].isfan))
					{
						Buddys.Add(TempBuddys[i]);
					}
				}
				
				for( int i = 0; i < TempBuddys.Count; ++i )
				{
					if((!TempBuddys[i].isspecial) && (!TempBuddys[i].isonline) && (!TempBuddys[i].isfan))
					{
						Buddys.Add(TempBuddys[i]);
					}
				}
			}
			break;
		case SCBuddyRemoveSpecial_0x354.Operate.Error:
			{
				GetMessageBox().setMessage(string.Empty, load_str( (uint)20149 ), rmg);
			}
			break;
		default:
			break;
		}
	}
	#endregion
	
	#region 添加黑名单
	/// <summary>
	/// Checks Blacklist for the exact name first; a duplicate shows a message and returns without
	/// sending.
	/// </summary>
	public void cs_buddy_add_blacklist(string name)
	{
		CSBuddyAddBlacklist_0x322 cmd = new CSBuddyAddBlacklist_0x322();
		cmd.name = name;
		for(int i = 0; i < Blacklist.Count; i++)
		{
			if(name == Blacklist[i].name)
			{
				GetMessageBox().setMessage(string.Empty, load_str( (uint)20150 ), rmg);
				return;
			}
			else
			{
				continue;
			}
		}
		RootUI.m_client.Send(802, cmd, sc_buddy_add_blacklist);
	}

	/// <summary>
	/// On OK it appends the entry, closes the detail and add dialogs and shows a message with the
	/// name. Many stores the candidate names with idxlabel 2, so the picker resends an
	/// add-blacklist request. Error shows its own message.
	/// </summary>
	public void sc_buddy_add_blacklist(System.IO.MemoryStream stream, object arg)
	{
		if (stream == null)
            return;

        SCBuddyAddBlacklist_0x322 p = JSProtoBuf.Serializer.Deserialize<SCBuddyAddBlacklist_0x322>(stream);

		switch (p.operate)
		{
		case SCBuddyAddBlacklist_0x322.Operate.OK:
			{
				Buddy bd = new Buddy(p.black);
				Blacklist.Add(bd);
				if( m_detailBuddy != null )
				{
					m_detailBuddy = null;
				}
				if( m_showAddBuddy != 0 )
				{
					m_showAddBuddy = 0;
				}
				
				GetMessageBox().setMessage(string.Empty, load_str( (uint)20151, bd.name ), rmg);
			}
			break;
		case SCBuddyAddBlacklist_0x322.Operate.Error:
			{
				GetMessageBox().setMessage(string.Empty, load_str( (uint)20152 ), rmg);
			}
			break;
		case SCBuddyAddBlacklist_0x322.Operate.Many:
			{
				ReAddName.Clear();
				ReAddName = p.names;
				
				idxlabel = 2;
				subreaddwindow = true;
			}
			break;
		default:
			break;
		}
	}
	
	#endregion
	
	#region  新消息提示
	
	/// <summary>
	/// Pushed update that replaces the event, fan and flower badge counters together; a null stream
	/// changes nothing.
	/// </summary>
	public void handleNewMessage( System.IO.MemoryStream stream, object arg )
	{
		if (stream == null)
            return;

        SCBuddyNewMessage_0x327 p = JSProtoBuf.Serializer.Deserialize<SCBuddyNewMessage_0x327>(stream);
		m_newevent = (int)p.newevent;
		m_newfans = (int)p.newfans;
		m_newflower = (int)p.newflower;
	}

	/// <summary>
	/// Total badge count: 2 new fans, 1 event and 0 flowers give 3.
	/// </summary>
	public int getCount()
	{
		return m_newfans + m_newevent + m_newflower;
	}
	#endregion
	
	/// <summary>
	/// Sets only the fan and event counters and leaves m_newflower as it is.
	/// </summary>
	public void setCount(int ifans, int ievents)
	{
		m_newfans = ifans;
		m_newevent = ievents;
	}
	
	/// <summary>
	/// Desktop popup menu drawn inside rcType at the click point. Its background is as wide as the
	/// measured first entry plus 18, and as tall as last frame's entry count * 18 + 15, so four
	/// entries give 87. Entries follow the rules of PoP_up_Phone, except that chat opens
	/// MessengerUI directly. An extra duel entry for online fans shows a message when either duel
	/// UI is busy, and otherwise opens DuelSelectUI if MainUI.handle_sub_ui allows.
	/// </summary>
	bool PoP_up()
	{
		BeginGroup(rcType);
		int len, i, j;
		Vector2 sz = CalcSize( load_str(20153u), btn_pop3.btnStyle, _fontSize );
		len = ((int)sz.x);

		Label( _rect( 0f, 0f, len + 16 + 2, tempc * 18 + 15 ), string.Empty, _bgTooltip );
		
		tempc = 0;
		for( i=0; i<Buddys.Count; ++i )
		{
			if( tempbd.id == Buddys[i].id )
			{
				tempbd.ishaoyou = true;
				if(Buddys[i].isspecial)
					tempbd.isspecial = true;
				break;
			}
			tempbd.ishaoyou = false;
		}
		
		for( j=0; j<Blacklist.Count; ++j )
		{
			if( tempbd.id == Blacklist[j].id )
			{
				tempbd.isheimingdan = true;
				break;
			}
			tempbd.isheimingdan = false;
		}
		
		if ( btn_pop3.Button( IsEnable(), _rect(8, tempc++ * 18 + 10, 57, 18), load_str(20153u) ) )
		{
			GetRootUI().GetComponent<InspectUI>().SubLoading( tempbd.name );
			PopupUI.EndPopup( popname );
		}
		if ( !tempbd.isheimingdan )
		{
			if ( btn_pop3.Button( IsEnable(), _rect(8, tempc++ * 18 + 10, 57, 18), load_str(20154u) ) )
			{
				GetRootUI().GetComponent< MessengerUI >().Open(tempbd.name);
				PopupUI.EndPopup( popname );
			}
		}
		if ( tempbd.ishaoyou && !tempbd.isspecial && !tempbd.isheimingdan )
		{
			if ( btn_pop3.Button( IsEnable(), _rect(8, tempc++ * 18 + 10, 57, 18), load_str(20155u) ) )
			{
				cs_buddy_add_special( tempbd.id );
				PopupUI.EndPopup( popname );
			}
		}
		else if ( !tempbd.isspecial && !tempbd.isheimingdan )
		{
			if ( btn_pop3.Button( IsEnable(), _rect(8, tempc++ * 18 + 10, 57, 18), load_str(20156u) ) )
			{
				cs_buddy_add_buddy( tempbd.name );
				PopupUI.EndPopup( popname );
			}
		}
		if ( tempbd.isspecial )
		{
			if ( btn_pop3.Button( IsEnable(), _rect(8, tempc++ * 18 + 10, 57, 18), load_str(20157u) ) )
			{
				cs_buddy_del_special( tempbd.id );
				PopupUI.EndPopup( popname );
			}
		}
		else if ( tempbd.ishaoyou )
		{
			if ( btn_pop3.Button( IsEnable(), _rect(8, tempc++ * 18 + 10, 57, 18), load_str(20158u) ) )
			{
				cs_buddy_del_buddy( tempbd.id );
				PopupUI.EndPopup( popname );
			}
		}
		if ( tempbd.isheimingdan )
		{
			if ( btn_pop3.Button( IsEnable(), _rect(8, tempc++ * 18 + 10, 57, 18), load_str(20159u) ) )
			{
				cs_buddy_del_blacklist( tempbd.id );
				PopupUI.EndPopup( popname );
			}
		}
		else
		{
			if ( btn_pop3.Button( IsEnable(), _rect(8, tempc++ * 18 + 10, 57, 18), load_str(20160u) ) )
			{
				cs_buddy_add_blacklist( tempbd.name );
				PopupUI.EndPopup( popname );
			}
		}
		if( !tempbd.isheimingdan && !BaseAsset.lds.IsBattling() && Global.character_.checkUI(52) )
		{
			if ( btn_pop3.Button( IsEnable(), _rect(8, tempc++ * 18 + 10, 57, 18), load_str(20161u) ) )
			{
				cs_friend_visit_0x4C0( tempbd );
				PopupUI.EndPopup( popname );
			}
		}
		if ( btn_pop3.Button( IsEnable(), _rect(8, tempc++ * 18 + 10, 57, 18), load_str(20162u) ) )
		{
			BuddyFlowerUI bfui = GameObject.Find("/Root/RootUI").GetComponent<BuddyFlowerUI>();
			if (MainUI.handle_sub_ui(bfui, "buddyflower"))
			{
				MainUI.SetSubUI(bfui);
				bfui.cs_buddy_flower_info( tempbd.name );
			}
			
			PopupUI.EndPopup( popname );
		}
		if ( tempbd.isfan && tempbd.isonline)
		{
			if ( btn_pop3.Button( IsEnable(), _rect(8, tempc++ * 18 + 10, 57, 18), load_str(21282u) ) )
			{
			    if (SimpleDuelUI.GetInstance().isBusy() || PresetDuelUI.GetInstance().isBusy() )
			    {
			        GetMessageBox().setMessage(string.Empty, get_string(21296u), rmg);
			    }
			    else
			    {
			        DuelSelectUI dsui = GetComponent<DuelSelectUI>();
			        if (MainUI.handle_sub_ui(dsui, "duel"))
				        dsui.SubLoading( tempbd.name );
			    }
				PopupUI.EndPopup( popname );
			}
		
		}
		EndGroup();

		if( !rcType.Contains( Event.current.mousePosition ) )
			return false;
		return true;
	}

	/// <summary>
	/// Sets rect_dirty on ChatBehaviour, when it has been fetched, before the base class hides the
	/// panel.
	/// </summary>
	public override void Hide()
	{
		if (myChatBehaviour != null)
			myChatBehaviour.rect_dirty = true;
		
		base.Hide();
	}
}
