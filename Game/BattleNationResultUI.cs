/*
 * Shows the result window of a nation battle over a half-transparent black backdrop, with the loss
 * counts of the two armies read from the battle UI. PrepareOpen requests the ui_battle and
 * ui_nationbattle bundles, Show builds the styles and reads the counts once, and Phone_OnGUI draws
 * the window each frame. Its replay and OK buttons hide the window and hand control back to the
 * battle UI to replay or exit.
 */
using UnityEngine;

public class BattleNationResultUI : BaseUI
{
	BattleUI battle_ui;

    GUIStyle resultBGStyle = new GUIStyle();	// 결과창 바탕

	GUIStyle ui_zi_zdjs  = new GUIStyle();
	GUIStyle ui_icon_jiesuan  = new GUIStyle();
	GUIStyle ui_zi_df  = new GUIStyle();
	GUIStyle ui_zi_wf  = new GUIStyle();
	GUIStyle ui_zi_sh1 = new GUIStyle();
	GUIStyle ui_zi_sh2 = new GUIStyle();
	
    string attacker_lose_num = string.Empty;
    string defender_lose_num = string.Empty;
	GUIStyle loseNumStyle = new GUIStyle(); 
	
	_ButtonStyle replayBtn = new _ButtonStyle();

    public BattleNationResultUI()
    {
    }

    public override void Start()
    {
        base.Start();
		
		battle_ui = BaseUI.GetBattleUI();
		
		// A 1x1 texture with colour (0, 0, 0, 0.5), stretched over the whole screen, gives the dim
		// backdrop; Apply uploads the changed pixel.
		Texture2D tex = new Texture2D(1, 1);
		tex.SetPixels(new Color[] {new Color(0.0f, 0.0f, 0.0f, 0.5f)});
		tex.Apply();
		
		resultBGStyle.normal.background = resultBGStyle.hover.background = tex;
    }

    public void PrepareOpen()
    {
		AddAsset("ui_battle");
        AddAsset("ui_nationbattle");
		
		BaseAsset.lds.Visible_sub();
	
        CollectingStart(false);
        StartLoading();
    }

    protected override void Show()
    {
        base.Show();

        AssetBundle asset = BaseAsset.was.GetAsset("ui_nationbattle");
		// Without the nation battle bundle, Show stops before the styles, loss numbers and
		// Visible, so the window is not made visible.
		if(asset == null)
			return;
		
		ui_zi_zdjs.normal.background = asset.Load("ui_zi_zdjs") as Texture2D;
		ui_icon_jiesuan.normal.background = asset.Load("ui_icon_jiesuan") as Texture2D;
		ui_zi_df.normal.background = asset.Load("ui_zi_df") as Texture2D;
		ui_zi_wf.normal.background = asset.Load("ui_zi_wf") as Texture2D;
		ui_zi_sh1.normal.background = asset.Load("ui_zi_sh1") as Texture2D;
		ui_zi_sh2.normal.background = asset.Load("ui_zi_sh2") as Texture2D;
		
		loseNumStyle.font = GetFontCache().NumFont;
		loseNumStyle.fontSize = 25;
		loseNumStyle.alignment = TextAnchor.LowerCenter;
		
		AssetBundle battle_asset = BaseAsset.was.GetAsset("ui_battle");
		replayBtn.make(battle_asset, "button_chongbo");
		
        InitData();
		
        BaseAsset.lds.Hide();
        Visible();
    }
	
	void InitData()
	{
		// Army 0 fills the lower, yellow row and army 1 the upper, red row in Phone_OnGUI.
		attacker_lose_num = battle_ui.getArmyLoseNum(0).ToString();
		defender_lose_num = battle_ui.getArmyLoseNum(1).ToString();
	}

    protected override void Phone_OnGUI()
    {
		GUI.Box(new Rect(0, 0, Screen.width, Screen.height), string.Empty, resultBGStyle);
		
        // my_enabled holds IsEnable() for this frame and is reset to true at the end.
        my_enabled = IsEnable();
		
		GUI.BeginGroup(_rectC(206, 106, 412, 213));
		
		GUI.Box(_rect(0, 0, 412, 213), string.Empty, _boxmsgStyle);
		
		Label(_rect(147, 11, 122, 38), string.Empty, ui_zi_zdjs);
		
		Label(_rect(19, 43, 118, 125), string.Empty, ui_icon_jiesuan);

		Label(_CalcRect(168, 58, 41, 49, 338, 53), string.Empty, _infoStyle);
		Label(_CalcRect(168, 111, 41, 49, 338, 106), string.Empty , _infoStyle);
		
		Label(_rect(178, 69, 63, 20), string.Empty, ui_zi_df);
		Label(_rect(178, 125, 63, 20), string.Empty, ui_zi_wf);
		
		Label(_rect(323, 67, 46, 26), string.Empty, ui_zi_sh2);
		Label(_rect(323, 120, 46, 26), string.Empty, ui_zi_sh1);
		
		// The numbers are drawn right-aligned, then the alignment is put back to LowerCenter as
		// set in Show.
		loseNumStyle.alignment = TextAnchor.MiddleRight;
		Label(_rect(234, 59, 76, 41), defender_lose_num, loseNumStyle, 25, _clrRed);
		Label(_rect(234, 112, 76, 41), attacker_lose_num, loseNumStyle, 25, _clrYellow);
		loseNumStyle.alignment = TextAnchor.LowerCenter;
		
		// Both buttons pass true, so they work regardless of my_enabled; each hides the window
		// before calling the battle UI.
		if(replayBtn.Button(true, _rect(58, 161, 39, 43), string.Empty))
		{
			Hide();
			
			battle_ui.Replay();
		}
		
		if(_btnOK.Button(true, _rect(284, 166, 98, 30), string.Empty))
		{
			Hide();
			
			battle_ui.battle_exit();
		}
		
		GUI.EndGroup();
		
        my_enabled = true;
    }
}
