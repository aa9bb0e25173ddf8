/*
 * Shows the nation event before it starts: a countdown to the prepare time, a server label with
 * its own tooltip, and two bottom buttons. MyLoading queues the "ui_nation" bundle, and Show
 * builds the buttons and textures from it and re-enables the UI. Phone_OnGUI then draws the
 * centered 554 by 354 panel each frame and sends tooltips through drawTooltips(string).
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using game.net.data;
using game.net.data.CtoS;

public class NationPreviewUI : BaseUI
{
	#region custom_memeber
	Texture2D bgTex;
	_ButtonStyle illustrationBtn = new _ButtonStyle();
	GUIStyle ui_zi_kaishi = new GUIStyle();
	GUIStyle ui_zi_fwq = new GUIStyle();
	
	List<NationUI._ButtonNation> btnBottom = new List<NationUI._ButtonNation>();
	#endregion

	public NationPreviewUI()
	{
	}
	
	public override void Start(){
		base.Start();
	}
	private void Update(){}

	public void MyLoading()
	{
		BaseAsset.lds.Visible_sub();
		DisableAll();

		AddAsset("ui_nation");
		CollectingStart(false);
		this.StartLoading();		
	}

	#region custom_function
	protected override void Show()
	{
		base.Show();
		AssetBundle ab = BaseAsset.was.GetAsset("ui_nation");
		// Clearing before adding keeps exactly two bottom buttons when Show runs again.
		btnBottom.Clear();
		btnBottom.Add (new NationUI._ButtonNation(ab, "button_rongyu", NationUI._fame_hall, null, false));
		btnBottom.Add (new NationUI._ButtonNation(ab, "button_shuoming", NationUI._nation_illustration, null, false));
		
		bgTex = ab.Load("ui_bar3") as Texture2D;
		ui_zi_kaishi.normal.background = ab.Load("ui_zi_kaishi") as Texture2D;
		illustrationBtn.make(ab, "button_wanfa");
		ui_zi_fwq.normal.background = ab.Load("ui_zi_fwq") as Texture2D;
		
		BaseAsset.lds.Hide();
		EnableAll();
		Visible();
	}
	
	protected override void Phone_OnGUI()
	{
		GUI.depth = UIDepth_Sub;
		BeginGroup(_rectC(277, 177, 554, 354));
		Box(_rect(0, 0, 554, 354), bgTex);
		Label(_rect(296, 219, 142, 22), string.Empty, ui_zi_kaishi);
		Label(_rect(445, 220, 200, 20), Global.getStringTimeIntervalAfter(Global.nation_.prepare_time), _textNLeft, _clrWhite, 20);

		draw_bottom_bar_phone();
		// The "nationservers" tooltip text is the key that drawTooltips(string) matches to show
		// the server tooltip.
		Label(_rect(218, 46, 118, 48), new GUIContent(string.Empty, "nationservers"), ui_zi_fwq, GUI.color);
		
		if(_btnX.Button(IsEnable(), _rect(492, 51, 24, 24), string.Empty)) {
			Hide();
			MainUI.SetSubUI(null);
		}
		
		// Only GM characters see this debug button, which sends a CSCrossNationDebugNext_0x620
		// request under MSG_CROSS_NATION_DEBUG_NEXT.
		if(((Database._character)Global.character_).gm) {
			if(GUI.Button(_rectRB(260, 60, 80, 30), "?????????????????????"))
			{
				CSCrossNationDebugNext_0x620 req = new CSCrossNationDebugNext_0x620();
				RootUI.m_client.Send((ushort)eMsgType.MSG_CROSS_NATION_DEBUG_NEXT, req);
			}
		}
		EndGroup();
		drawTooltips();
	}

	void draw_bottom_bar_phone()
	{
		int idx = 0;
		foreach(NationUI._ButtonNation n in btnBottom) {
			// Buttons sit 112 pixels apart starting at x 310, so the second starts at 422.
			BeginGroup(_rect(310 + idx * 112, 263, 74, 68));
			n.Button(_rect(0, 0, 74, 68));
			EndGroup();
			idx++;
		}
	}

	public override void drawTooltips(string tip)
	{
		// A null tip draws nothing, and any other text falls back to a generic content tooltip 500
		// wide.
		if(tip != null && tip.Contains("nationservers")) {
			GetTooltipUI().ShowTooltipNationServers(string.Empty);
		} else if(tip != null) {
			GetTooltipUI().ShowTooltipContent(string.Empty, tip, 500, _fontSize);
		}
	}
	#endregion  custom_function
}
