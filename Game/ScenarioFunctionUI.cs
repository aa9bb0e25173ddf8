/*
 * Shows a popup for a function unlocked by a scenario: a blinking highlight, a title texture, a
 * picture, and one or two buttons. MyLoading must run first; it stores the button id, the check
 * flag and the close callback, then queues the shared "ui_scenario" bundle and two textures named
 * from the id. Show runs once loading completes and builds the button and textures. Update drives
 * a two-second blink cycle that Web_OnGUI reads. Both buttons fire OnClose or hand the id to
 * MainUI, then hide the popup.
 */
using UnityEngine;
using game.net;
using game.net.data;
using game.net.data.CtoS;
using game.net.data.StoC;
// 剧情功能触发UI
public class ScenarioFunctionUI : BaseUI
{
	_ButtonStyle btnCheck = new _ButtonStyle();
	
	uint m_idbutton;
	bool m_bCheck;
	Texture2D texFunction;
	Texture2D texFunctionZi;
	
	/// <summary>
	/// Seconds into the current blink cycle. Update wraps it back to 0 once it passes 2, so it
	/// stays in [0, 2].
	/// </summary>
	float m_fBlinkTime = 0;

	public ScenarioFunctionUI()
		: base() {
	}
	public override void Start() {
		base.Start();
	}
	void Update() {
		m_fBlinkTime += Time.deltaTime;
		if( m_fBlinkTime > 2 ) {
			m_fBlinkTime = 0;
		}
	}
	public void MyLoading(uint id, bool isCheck, delegate_OnClose onClose) {
		BaseAsset.lds.Visible_sub();
		DisableAll();

		m_idbutton = id;
		m_bCheck = isCheck;
		OnClose = onClose;
		AddAsset("ui_scenario");
		AddAsset("function" + id);
		AddAsset("function_zi" + id);
		CollectingStart(false);
		StartLoading();
	}
	protected override void Show() {
		BaseAsset.lds.Hide();
		EnableAll();
		Visible();
		AssetBundle bg = BaseAsset.was.GetAsset("ui_scenario");
		
		btnCheck.make(bg, "button_chakan", false);
		
		texFunction = BaseAsset.LoadTexture("function"+m_idbutton);
		texFunctionZi = BaseAsset.LoadTexture("function_zi"+m_idbutton);
	}
	protected override void Web_OnGUI(){
		if (!BeginGUI(367,259, UIDepth_Scenario, _box18Style, null)) return;
		
		// The highlight opacity is 1 - |1 - t|, a triangle wave: t 0 gives 0, t 0.5 gives 0.5, t 1
		// gives 1, and t 1.5 gives 0.5 again.
		double alpha = (1-m_fBlinkTime)/1;
		if( alpha < 0 ) alpha = alpha * (-1);
		Color curBgColor2 = GUI.backgroundColor;
		GUI.backgroundColor = new Color(1,1,1,1-(float)alpha);
		GUI.Label(_rect(0,0,w,h), string.Empty, _hover5Label);
		GUI.backgroundColor = curBgColor2;
		
		BeginGroup(_rect(w/2-115,15,230,36));
		GUI.Label(_rect(0,0,230,36), string.Empty, _namebarStyle);
		if(texFunctionZi != null)
			GUI.DrawTexture(_rect(50,2,126,19), texFunctionZi);
		EndGroup();
		
		if(texFunction != null) 
			GUI.DrawTexture (_rect(23,40,320,167), texFunction);
		
		// Without the check button, OK sits centred. With it, the check button sits left of centre
		// and OK right of centre, 10 px apart each side.
		Rect rcCheck = _rectB(w/2-49, 80, 98, 30);
		if( m_bCheck ) {
			
			if( btnCheck.Button(true, _rectB(w/2-98-10, 80, 98, 30), string.Empty)) {
				// If no MainUI sits under the current UI, the button id is dropped and OnClose
				// runs instead.
				MainUI mainUI = BaseAsset.lds.GetCurUI().GetComponentInChildren<MainUI>();
				if( mainUI != null ) {
					mainUI.handle_button(m_idbutton);
				}
				else {
					if( OnClose != null ) OnClose();
				}
				Hide();
			}
			
			rcCheck = _rectB(w/2+10, 80, 98, 30);
		}
		if( _btnnewOK.Button(true, rcCheck, string.Empty)) {
			if( OnClose != null) OnClose();
			Hide();
		}
	
		EndGUI();
	}
}
