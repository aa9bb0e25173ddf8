/*
 * Draws a centred battle report window with a scrollable text box and a close button.
 * PrepareLoading queues the "ui_share" asset, Show styles the box with its "ui_box" texture, and
 * setReport supplies the text and line count that Web_OnGUI draws.
 */
using UnityEngine;


public class BattleReportUI : BaseUI {
	private bool m_bShowReport = false;
	private string m_strReport = null;
	private int m_iReportLines = 0;
	private Vector2 report_scroll = Vector2.zero;
	private GUIStyle boxStyle = new GUIStyle ();
	
	public override void Start() {
		base.Start ();
	}
	
	void Update() {	
	}
	
	public override void PrepareLoading(string id)
	{
		BaseAsset.lds.Visible_sub();
		AddAsset( "ui_share" );
		CollectingStart();
	}

	protected override void Show( )
	{
		BaseAsset.lds.Hide();
		boxStyle.normal.background = BaseAsset.was.GetAsset( "ui_share" ).Load( "ui_box" ) as Texture2D;
		boxStyle.normal.textColor = new Color( 1.0f, 1.0f, 1.0f, 1.0f ); 
		boxStyle.border.top = 5;
		boxStyle.border.bottom = 5;
		boxStyle.border.left = 5;
		boxStyle.border.right = 5;
		boxStyle.padding.top = 5;		
		boxStyle.alignment = TextAnchor.UpperCenter ;
	}
	
	public void setReport(string strReport, int iLines ) {
		m_strReport = strReport;
		m_iReportLines = iLines;
	}
	
	protected override void Web_OnGUI() {
		// A lower depth draws on top of OnGUI windows with higher depth values.
		GUI.depth = -3;
		// Offsetting by half the 600x400 size from the screen centre centres the group.
		GUI.BeginGroup(new Rect(Screen.width / 2 - 300, Screen.height / 2 - 200, 600, 400));
		GUI.Box (new Rect (0, 0, 600, 400), BaseUI.load_str (20078), boxStyle);
		
		// Content height is 22 pixels per reported line, so 30 lines give 660, more than the
		// 320-pixel view, and scrolling starts; the count comes from setReport, not from the text.
		report_scroll = GUI.BeginScrollView(new Rect(10, 40, 580, 320), report_scroll, new Rect(0, 0, 560, m_iReportLines * 22));
		GUI.Box(new Rect(0, 0, 560, m_iReportLines * 22), m_strReport);
		GUI.EndScrollView ();

		if( GUI.Button( new Rect( 200, 365, 200, 30 ), BaseUI.load_str( 20079 ) ) )
		{
			Hide();		
			rmg.ToEnable();			
		}
		GUI.EndGroup();
	}
}
