/*
 * Shows the team-fight result dialog over a dimmed screen, with each army's combat-power loss and
 * Replay and OK buttons. PrepareOpen queues two bundles, shows the loading screen and starts
 * loading. Show then builds the styles from those bundles, reads the loss numbers from the battle
 * UI and hides the loading screen before making the dialog visible. Phone_OnGUI draws the dialog
 * inside a centered group. Either button hides the dialog and then hands control to the battle UI
 * to replay or exit.
 */
using UnityEngine;
using game.net.data.StoC;

public class BattleTeamFightResultUI : BaseUI {
	
	private BattleUI battle_ui;

	private GUIStyle resultBGStyle = new GUIStyle ();
	private GUIStyle ui_zi_zdjs = new GUIStyle();
	private GUIStyle ui_icon_jiesuan = new GUIStyle();
	private GUIStyle ui_zi_df = new GUIStyle();
	private GUIStyle ui_zi_wf = new GUIStyle();
	private GUIStyle ui_zi_sh1 = new GUIStyle();
	private GUIStyle ui_zi_sh2 = new GUIStyle();
	/// <summary>
	/// Its alignment is switched for the two loss numbers in Phone_OnGUI and set back to
	/// LowerCenter afterwards.
	/// </summary>
	private GUIStyle loseNumStyle = new GUIStyle(); //战力伤亡

	private _ButtonStyle replayBtn = new _ButtonStyle ();

	private string attacker_lose_num = string.Empty; //战力伤亡
	private string defender_lose_num = string.Empty; //战力伤亡

	public override void Start ()
	{
		base.Start ();
		battle_ui = BaseUI.GetBattleUI();

		//初始化半透明样式
		Texture2D bg_texture = new Texture2D (1, 1);
		Color[] pixels = new Color[1];
		pixels[0] = new Color (0.0f, 0.0f, 0.0f, 0.5f);
		bg_texture.SetPixels(pixels);
		bg_texture.Apply();
		resultBGStyle.normal.background = resultBGStyle.hover.background = bg_texture;
	}

	public void PrepareOpen()
	{
		AddAsset ("ui_battle");
		AddAsset ("ui_nationbattle");

		//显示战斗背景，并显示正在结算转圈圈
		BaseAsset.lds.Visible_sub ();
		
		CollectingStart (false);
		
		StartLoading ();
	}

	protected override void Show ()
	{
		base.Show();

		AssetBundle ui_nationbattle = BaseAsset.was.GetAsset ("ui_nationbattle");
		// If this bundle is missing, Show returns before InitData, BaseAsset.lds.Hide and Visible,
		// so the dialog stays hidden and the loading screen stays up.
		if (ui_nationbattle == null)
			return;
		
		ui_zi_zdjs.normal.background = ui_nationbattle.Load ("ui_zi_zdjs") as Texture2D;
		ui_icon_jiesuan.normal.background = ui_nationbattle.Load ("ui_icon_jiesuan") as Texture2D;
		ui_zi_df.normal.background = ui_nationbattle.Load ("ui_zi_df") as Texture2D;
		ui_zi_wf.normal.background = ui_nationbattle.Load ("ui_zi_wf") as Texture2D;
		ui_zi_sh1.normal.background = ui_nationbattle.Load ("ui_zi_sh1") as Texture2D;
		ui_zi_sh2.normal.background = ui_nationbattle.Load ("ui_zi_sh2") as Texture2D;
		loseNumStyle.font = GetFontCache ().NumFont;
		loseNumStyle.fontSize = 25;
		loseNumStyle.alignment = TextAnchor.LowerCenter;

		AssetBundle ui_battle = BaseAsset.was.GetAsset("ui_battle");
		replayBtn.make (ui_battle, "button_chongbo");
		
		InitData();
		
		//隐藏战斗背景，消除正在结算转圈圈
		BaseAsset.lds.Hide();
		Visible();
	}
	
	private void InitData()
	{
		attacker_lose_num = battle_ui.getArmyLoseNum(0).ToString();
		defender_lose_num = battle_ui.getArmyLoseNum(1).ToString();
	}

	protected override void Phone_OnGUI()
	{
		GUI.Box(new Rect(0, 0, Screen.width, Screen.height), string.Empty, resultBGStyle);
		
		// my_enabled holds IsEnable() only while this dialog draws and is set back to true once
		// the group closes.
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
		
		// MiddleRight applies only to the two numbers; the later line restores LowerCenter, the
		// value set in Show.
		loseNumStyle.alignment = TextAnchor.MiddleRight;
		// The upper row shows army 1's loss in red beside ui_zi_df, and the lower row shows army
		// 0's loss in yellow beside ui_zi_wf.
		Label(_rect(234, 59, 76, 41), defender_lose_num, loseNumStyle, 25, _clrRed);
		Label(_rect(234, 112, 76, 41), attacker_lose_num, loseNumStyle, 25, _clrYellow);
		loseNumStyle.alignment = TextAnchor.LowerCenter;
		
		if(replayBtn.Button(true, _rect(58, 161, 39, 43), string.Empty))
		{
			// The dialog hides itself before handing control to the battle UI.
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
