/*
 * Converts the player's kill total and a gold amount passed to MyLoading into points. MyLoading
 * stores the gold and queues "ui_nationevent", and Show loads the background and text styles.
 * Phone_OnGUI then draws the raw values, their converted points and a final figure until the close
 * button hides the panel and clears the sub UI.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class NationPointsUI : BaseUI
{
	GUIStyle bgSty = new GUIStyle();
	GUIStyle ui_zi30 = new GUIStyle();
	GUIStyle ui_zi50 = new GUIStyle();
	GUIStyle ui_zi100 = new GUIStyle();
	List<GUIStyle> ui_up = new List<GUIStyle>();

	uint gold = 0;
	float anime_timer = 0.3f;
	DateTime anime_time = new DateTime();
	int anime_idx = 0;
	
	public NationPointsUI()
	{
	}
	
	public override void Start(){
		base.Start();
	}
	private void Update(){}
	
	public void MyLoading(uint _gold)
	{
		BaseAsset.lds.Visible_sub();
		DisableAll();
		
		AddAsset("ui_nationevent");
		gold = _gold;
		CollectingStart(false);
		this.StartLoading();		
	}
	
	protected override void Show()
	{
		base.Show();
		AssetBundle ab = BaseAsset.was.GetAsset("ui_nationevent");
		bgSty.normal.background = ab.Load("ui_bg_zhanshenzaishi") as Texture2D;
		ui_zi30.normal.background = ab.Load("ui_zi30") as Texture2D;
		ui_zi50.normal.background = ab.Load("ui_zi50") as Texture2D;
		ui_zi100.normal.background = ab.Load("ui_zi100") as Texture2D;
		// Clearing first keeps a repeated Show from growing the list past the two styles "ui_up_1"
		// and "ui_up_2".
		ui_up.Clear();
		for(int k = 0; k < 2; k++) {
			GUIStyle sty = new GUIStyle();
			sty.normal.background = ab.Load("ui_up_" + (k+1)) as Texture2D;
			ui_up.Add(sty);
		}
		
		BaseAsset.lds.Hide();
		EnableAll();
		Visible();
	}
	
	protected override void Phone_OnGUI()
	{
		if(!BeginGUI(554, 354, UIDepth_Sub, bgSty)) return;

		// Totals of 10000 or more go through a localized format that is given the total divided by
		// 10000.
		string kill_count = Global.nation_.me.kill_count_total >= 10000 ? load_str(SHARE.String_ID.eStr_Nation_PBMUiText02, Global.nation_.me.kill_count_total/10000) : Global.nation_.me.kill_count_total.ToString();
		Label(_rect(200, 209, 80, 20), kill_count, _textRight, _clrWhite, 20);
		Label(_rect(200, 236, 80, 20), gold.ToString(), _textRight, _clrWhite, 20);

		Label(_rect(408, 210, 66, 20), Mathf.CeilToInt(Global.nation_.me.kill_count_total/10000*3).ToString(), _textNCenter, _clrWhite, 20);
		Label(_rect(408, 236, 66, 20), (gold*5).ToString(), _textNCenter, _clrWhite, 20);
		// The kill points plus the gold points; for example, with no kill points and 50 gold, all
		// is 250.
		uint all = (uint)Mathf.CeilToInt(Global.nation_.me.kill_count_total/10000*3) + gold*5;
		Label(_rect(408, 268, 66, 20), all.ToString(), _textNCenter, _clrWhite, 20);
		// Because all is unsigned, the division truncates before multiplying, so 250 becomes
		// 250/100 = 2, then 6.
		Label(_rect(356, 304, 66, 20), (all/100*3).ToString(), _textNCenter, _clrWhite, 20);
		
		if(_btnX.Button(IsEnable(), new Rect(498, 42, 56, 56), string.Empty)) {
			Hide();
			MainUI.SetSubUI(null);
		}

		EndGUI();
	}
}
