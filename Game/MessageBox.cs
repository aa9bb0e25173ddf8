/*
 * Shows a modal-style message dialog. Every setMessage overload funnels into the eleven-argument
 * form, which stores the texts and callbacks, lays out the message with ScenarioSection, sizes
 * m_rect from it and makes the box visible. Phone_OnGUI draws either picture mode or the title,
 * image and text, then the buttons, and handles close-on-tap when there are no buttons. ButtonOK
 * closes the box and reports the result to OnOK, or else OnClose, or else re-enables the previous
 * RootMessenger.
 */
using UnityEngine;

public class MessageBox : __BaseUI
{
	/// <summary>
	/// Default size restored on close, because picture mode, setRect and the image overload
	/// overwrite m_rect.
	/// </summary>
	Rect m_rectStatic = new Rect(0f, 0f, 500f, 350f);
	Rect m_rect = new Rect(0f, 0f, 500f, 350f);
	public GUIStyle bgStyle = new GUIStyle();
	public GUIStyle titleStyle = new GUIStyle();
	public GUIStyle btnOK = new GUIStyle();
	public GUIStyle btnCancel = new GUIStyle();
	public GUIStyle btnGo = new GUIStyle();
	public GUIStyle textStyle = new GUIStyle();
	public GUIStyle btnCharge = new GUIStyle();
	public Texture2D texWarning;
	public Texture2D texError;
	public Texture2D texHelp;
	public Texture2D texOK;
	float m_fAnimTime;
	delegate_OnOK OnOK;
	/// <summary>
	/// Extra arguments handed back unchanged to OnOK.
	/// </summary>
	object[] OnOK_objs;
	protected string Title;
	protected string Message;
	protected Texture2D Tex;
	Texture2D texMark;
	protected RootMessenger old_rmg;
	Vector2 scrollPos = Vector2.zero;
	ScenarioSection Text;
	protected bool bCancel;
	public bool bNoButton;
	public bool bModal;
	bool bGoButton;
	bool m_bWantClose = false;
	bool m_bMouseDown = false;

	Texture2D titlePic;
	Texture2D msgPic;
	Texture2D namePic;

	Rect titleRc;
	Rect msgRc;
	Rect nameRc = new Rect (146f, 107f, 63f, 16f);
	bool isPicMode;

	int my_depth = UIDepth_Message;
	bool isGold = false;
	float margin;


	
	public override void Start()  {
		base.Start();
	}
	
	void Update()  {	
	}

	/// <summary>
	/// Only one of the three targets is notified, in the order OnOK, OnClose, old_rmg.
	/// </summary>
	public void ButtonOK(bool bOK)
	{
		m_rect = m_rectStatic;
		Hide();
		isPicMode = false;
		if(OnOK != null) OnOK( bOK, OnOK_objs );
		else if( OnClose != null ) OnClose();
		else if (old_rmg != null) // Mind_Message등에서 취소 호출을 받으면...
			old_rmg.ToEnable();
	}
	public GUIStyle btnGo_Phone = new GUIStyle ();
	public GUIStyle btnOK_Phone = new GUIStyle ();
	public GUIStyle btnCancel_Phone = new GUIStyle ();
	protected  override void Phone_OnGUI ()
	{
		// Picture mode forces a fixed 355 by 175 size on every pass, overriding what setMessage
		// computed.
		if (isPicMode) {
			m_rect.width = 355f;
			m_rect.height = 175f;
		}
		// When BeginGUI returns false the pass draws nothing and EndGUI is not called.
		if (!BeginGUI (m_rect.width, m_rect.height, my_depth, bgStyle, null)) {
			return;
		}
		Debug.Log (GetTooltipUI ().GetTttitle());
		// A tooltip whose title is "Building" or "Content" is hidden whenever this box draws.
		if (GetTooltipUI ().GetTttitle () == "Building" || GetTooltipUI ().GetTttitle () == "Content") {
			GetTooltipUI ().HideTooltip ("");
		}
		GUI.Label (_rect (0, 0, w, h), "", bgStyle);
		
		// Top of the content area: 20 without a title, 56 with one.
		float title_h = 20;
		if(isPicMode){
			if(titlePic != null){			
				GUI.DrawTexture( _rect(titleRc), titlePic );
				Debug.Log ("titleRc : ");		
			}
			if(msgPic != null){
				GUI.DrawTexture( _rect(msgRc), msgPic );
				Debug.Log ("msgRc : ");				
			}
			if(namePic != null){
				GUI.DrawTexture( _rect(nameRc), namePic );
				Debug.Log ("nameRc : ");				
			}
		}else{
			//타이틀
			if (Title != "") {
				Label (_rect (0, 20, w, 18), Title, _textCenter, _clrYellow, 20);
				title_h = 56;
			}
			//이미지
			if (Tex != null) {
				Box (_rect (w / 2 - Tex.width / 2, title_h, Tex.width, Tex.height), Tex);
				Debug.Log ("txt");
			}
			//텍스트
			else {
				// Left edge of the text group: 100 leaves room for the mark icon drawn at x 30 to
				// 80, and 40 is used when there is no icon.
				int txtwidth = 100;
				
				if (texMark != null) {
					GUI.DrawTexture (_rect (30, 35, 50, 50), texMark);
				}
				else {
					txtwidth = 40;					
				}
				
				// Text area height is the box height less the title and 20 of padding, and 50 less
				// again for the button row. For example, h 350 with a title gives 274, or 224 with
				// buttons.
				int txth = (int)(h - title_h - 20);
				if (!bNoButton) {
					txth -= 50;
				}
				BeginGroup (_rect (txtwidth, title_h, w - margin, txth));
				// The scroll view is used only when the first shared scroll style exists. Its
				// content is Text.height tall and 24 narrower, leaving room for the scrollbar.
				if (__BaseUI._vertScroll1 [0] != null) {
					GUI.skin.customStyles = __BaseUI._vertScroll1;
					scrollPos = GUI.BeginScrollView (
						_rect (0, 0, _rcCur.width, _rcCur.height),
						scrollPos,
						_rect (0, 0, _rcCur.width - 24, Text.height),
						normalStyle,
						__BaseUI._vertScroll1 [0]);
				}
				
				float sx = 0;
				float sy = 0;
				// Text is centered vertically only when there is no title, and it is clamped to
				// the top when it is taller than the area.
				if (Title == "")
					sy = _rcCur.height / 2 - Text.height / 2;
				if (sy < 0)
					sy = 0;

				Text.draw (sx, sy, Text.width, Text.height, textStyle);
				
				if (__BaseUI._vertScroll1 [0] != null) {
					GUI.EndScrollView ();				
				}				
				EndGroup ();
			}
		}
		
		
		//버튼
		if (!bNoButton) {
			Debug.Log("bNoButton : w : " + w);

			float btn_okx = w / 2 - 54 - 7;
			
			if (bCancel)
				btn_okx = w / 2 - 54 - 7;


			// Gold mode replaces OK with a recharge button and a top-right close button, which
			// answers false.
			if (isGold)
			{
				if (_qianwangchongzhi_phone.Button(true, _rect(btn_okx, h - 48f - 20, 122, 48)))
				{
					DelegateFunc.OnCoin();
				}

				if (_btnX.Button(true, _rect(w - 56f - 14f, 14f, 56f, 56f)))
				{
					ButtonOK(false);
				}
			}
			else
			{
				Debug.Log("00");

				float btn_okx1 = w / 2 - 54 - 7;
				
				// With a cancel button, OK moves left of center and Cancel sits at width/2 + 40.
				// For example, a width of 400 puts OK at 52 and Cancel at 240.
				if (bCancel)
					btn_okx1 = m_rect.width / 2 - 108 - 40;

				if (GUI.Button (new Rect (btn_okx1, h - 63, 108, 50), "", bGoButton ? btnGo_Phone : btnOK_Phone)) {
					ButtonOK (true);
				}
				
				
			}
		}

		if (bCancel) {
			if (GUI.Button (new Rect (m_rect.width / 2 + 40, h - 54 - 9, 108, 50), "", btnCancel_Phone)) {
				ButtonOK (false);
			}
		}

		
		// With no buttons and no bModal, any key or click closes the box. A left-button press
		// waits for its release in a later pass before closing.
		if (IsVisible()) {
			if (m_bWantClose) {
				if (!m_bMouseDown || Input.GetMouseButtonUp(0)) {
					ButtonOK(false);
					m_bWantClose = false;
					m_bMouseDown = false;
				}
			}
			else {
				if (bNoButton) {
					if (!bModal) {
						if (Input.anyKeyDown) {
							if (Input.GetMouseButtonDown(0)) {
								m_bMouseDown = true;
							}
							m_bWantClose = true;
						}
					}
				}
			}
		}
		EndGUI ();
	}
	
	/// <summary>
	/// Picture mode goes through the title-less path, so there is no cancel and bNoButton is true,
	/// and the box closes on a tap.
	/// </summary>
	public void setMessage( bool picmode, Texture2D titleTex, Rect rctitle, Texture2D msgTex, Rect rcmsg, Texture2D nameTex, RootMessenger _rmg, delegate_OnClose onclose ) {
		isPicMode = picmode;
		titlePic = titleTex;
		titleRc = rctitle;
		msgPic = msgTex;
		msgRc = rcmsg;
		namePic = nameTex;
		setMessage ("", "", _rmg, onclose);
	}

	public void setMessage( string title, string message, Texture2D tex, RootMessenger _rmg, delegate_OnOK onok, delegate_OnClose onclose, bool _bCancel , object[] objs ) {
		setMessage( title, message, tex, _rmg, onok, onclose,    _bCancel, false,   1, objs );
	}	

	

	public void setMessage( string title, string message, Texture2D tex, RootMessenger _rmg, delegate_OnOK onok, delegate_OnClose onclose, bool _bCancel, bool _bGo, int markid, object[] objs ) {
		setMessage( title, message, tex, _rmg, onok, onclose, _bCancel, _bGo, markid, objs, false );
	}

	public void setMessage( string title, string message, Texture2D tex, RootMessenger _rmg, delegate_OnOK onok, delegate_OnClose onclose, bool _bCancel, bool _bGo, int markid, object[] objs, bool isgold) {
		m_fAnimTime = 0;
		Title = title;
		Tex = tex;
		Message = message;
		old_rmg = _rmg;
		OnOK = onok;
		OnOK_objs = objs;
		OnClose = onclose;
		bCancel = _bCancel;
		// A message without cancel gets no OK button either, and is closed by tapping unless
		// isgold forces the button row back.
		bNoButton = !bCancel;
		bModal = false;
		bGoButton = _bGo;
		my_depth = UIDepth_Message;
		
		scrollPos = Vector2.zero;
		float bgWidth = 500;

		isGold = isgold;

		if (isGold) {
			bNoButton = false;
		}
		
		// Mark id 0 means no icon, a 570-wide layout base and a margin of 100. Any other id shows
		// texWarning with a margin of 140.
		switch (markid) {
		case 0:
			texMark = null;
			bgWidth += 70;
			margin = 100;
			break;
		default:
			texMark = texWarning;
			margin = 140;
			break;
		}
		
		Text = new ScenarioSection ();
		// Wrap width is the base less 140 without buttons or 200 with them. For example, id 0 with
		// no buttons wraps at 430.
		if (bNoButton)
			Text.setParams ((int)(bgWidth - 140));
		else
			Text.setParams ((int)(bgWidth - 200));
		Text.makes_string ("#c=CCFFFF" + Message, textStyle);	// 이놈 붙이면 이미팩이 정상표시됨...		
		int wdefalut = 280;
		if (bCancel) {
			wdefalut = 400;
		}
		
		// Width is the text width plus the margin, at least 280, or 400 with cancel. Height is the
		// text height plus 100, clamped to 120 to 400, then 30 more for buttons. For example, 300
		// by 50 text with margin 140 and cancel gives 440 by 180.
		m_rect.width = Text.width + margin;
		if (m_rect.width < wdefalut) {
			m_rect.width = wdefalut;
		}
		
		m_rect.height = Text.height + 100;
		if (m_rect.height < 120) {
			m_rect.height = 120;
		}
		
		if (m_rect.height > 400) {
			m_rect.height = 400;
		}
		
		if (!bNoButton)
			m_rect.height += 30;
		
		Visible();
		Enable();
	}
	
	public void setMessage( string title, string message, RootMessenger _rmg = null ) {
		setMessage( title, message, null, _rmg, null, null, false, null );
	}

	public void setMessage( string title, string message, RootMessenger _rmg, int markid ) {
		setMessage( title, message, null, _rmg, null, null, false , false, markid, null);
	}

	public void setMessage( string title, string message, RootMessenger _rmg, delegate_OnOK onok, bool _bCancel ) {
		setMessage( title, message, null, _rmg, onok, null, _bCancel, null );
	}

	public void setMessage( string title, string message, RootMessenger _rmg, delegate_OnOK onok, bool _bCancel , params object[] objs) {
		setMessage( title, message, null, _rmg, onok, null, _bCancel , objs);
	}

	public void setMessage( string title, string message, RootMessenger _rmg, delegate_OnClose onclose ) {
		setMessage( title, message, null, _rmg, null, onclose, false, null );
	}
	
	public void setMessage( string title, Texture2D tex, RootMessenger _rmg, Rect rc ) {
		setMessage( title, "", tex, _rmg, null, null, false, null );
		// The explicit rect replaces the text-based size computed just before.
		m_rect = rc;
	}
	public void setRect( Rect rc ) {
		m_rect = rc;
	}
	/// <summary>
	/// The next setMessage call resets the depth to UIDepth_Message, so this must be called after
	/// it.
	/// </summary>
	public void setDepth( int d ) {
		my_depth = d;
	}


}
