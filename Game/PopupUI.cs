/*
 * Keeps a single global popup slot: Register stores a draw delegate, an owner name and an owner
 * UI, and Web_OnGUI calls that delegate on every GUI event while the popup is active. The popup
 * closes when the delegate returns false during a MouseUp event, or when the owner calls EndPopup.
 * A later Register overwrites the earlier registration.
 */
using UnityEngine;

public class PopupUI : __BaseUI{
	public delegate bool Draw();	
	public delegate void DrawEnd();
	
	public static bool popup = false;
	private static Draw drawpopup = null;
	private static DrawEnd closepopup_cb = null;
	private static __BaseUI _ownerUI = null;
	
	public static string _owner;
	
	/// <summary>
	/// This overload clears any close callback left from an earlier registration, so no stale
	/// callback fires when this popup ends.
	/// </summary>
	public static void	Register(Draw del_draw, string owner, __BaseUI ownerUI) {
		popup = true;
		drawpopup = del_draw;
		_owner    = owner;
		_ownerUI  = ownerUI;
		closepopup_cb = null;
	}
	public static void	Register(Draw del_draw, DrawEnd end_draw,  string owner, __BaseUI ownerUI) {
		popup = true;
		drawpopup = del_draw;
		_owner    = owner;
		_ownerUI  = ownerUI;
		closepopup_cb = end_draw;
	}
	/// <summary>
	/// A mismatched owner is ignored, so one UI cannot close another UI's popup. The draw delegate
	/// and the callback stay stored after the popup ends.
	/// </summary>
	public static void	EndPopup(string owner) {
		if(_owner != owner) return;
		
		popup     = false;
		_owner    = string.Empty;
		_ownerUI  = null;
		if(closepopup_cb != null)	closepopup_cb();
	}

	public override void Start () {
	}
	
	void Update () {
	}
	
	protected override void Web_OnGUI() {	
		GUI.depth = UIDepth_Message + 1;
		// Closing is checked only on MouseUp, so a false return from the delegate on Layout or
		// Repaint events keeps the popup open.
		if(popup == true) {
			bool	bLayout = false;
			if(Event.current.type == EventType.MouseUp)
				bLayout = true;
			
			bool	retValue = drawpopup();
			TooltipUI tooltip	= GetTooltipUI();
			// Clearing the tooltip while the left button is held stops a tooltip from showing
			// during a click or drag.
			if(Input.GetMouseButton(0)) {
				GUI.tooltip		= string.Empty;
			}
			// The tooltip is published only on Repaint, after the delegate has set GUI.tooltip for
			// this frame.
			if(Event.current.type == EventType.Repaint && GUI.tooltip != string.Empty) {
				TooltipUI.setTooltip(_ownerUI, GUI.tooltip, true);
			}
			if(bLayout && retValue == false)
				EndPopup(_owner);
		}
	}
}
