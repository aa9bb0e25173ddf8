/*
 * Shows the convoy result as a panel over the battle screen, with two figures from a ConvoyReport
 * and an OK button. PrepareOpen queues two asset bundles and starts loading. Show then takes the
 * font and textures from those bundles, hides the loader and makes the panel visible.
 * setConvoyReport must run before the panel draws, because Web_OnGUI reads the report on every
 * frame without a check.
 */
using UnityEngine;
using game.net.data.StoC;

/// <summary>
/// 
/// 護送結果UIクラス。
/// 
/// </summary>
public class BattleConvoyResultUI : BaseUI {
	
	/// <summary>
	/// This is the BattleUI on the same GameObject, used only to leave the battle when OK is
	/// pressed.
	/// </summary>
	BattleUI battle_ui;
	
	GUIStyle resultBGStyle = new GUIStyle();
	GUIStyle blankStyle = new GUIStyle();
	GUIStyle loseNumStyle = new GUIStyle();

	Texture2D jiao1Tex;
	Texture2D jiao2Tex;
	GUIStyle ui_zi_jl = new GUIStyle();
	GUIStyle ui_di_husong = new GUIStyle();
	GUIStyle ui_zi_srsd = new GUIStyle();
	GUIStyle ui_zi_gjxs = new GUIStyle();
	GUIStyle ui_zi_ldhd = new GUIStyle();
	GUIStyle ui_zi_qb = new GUIStyle();
	GUIStyle ui_zi_sh = new GUIStyle();

	// 護送の報酬情報
	ConvoyReport convoyReport;
	
	public override void Start() {
		base.Start ();
		
		battle_ui = this.GetComponent<BattleUI>();
		// A 1x1 texture is stretched as the full-screen backdrop, and its 0.5 alpha dims the scene
		// behind the panel.
		Texture2D tex1 = new Texture2D(1, 1);
		Color[] pixels1 = new Color[1];
		pixels1[0] = new Color(0.0f, 0.0f, 0.0f, 0.50f); 	// UIは基本的に黒ベース透明
		tex1.SetPixels(pixels1);
		tex1.Apply();
		resultBGStyle.normal.background = resultBGStyle.hover.background = tex1;
	}
	
	public void PrepareOpen(){
		// These bundle names must match the ones Show reads back from the loaded asset set.
		AddAsset("ui_battle");
		AddAsset("ui_share2");
		BaseAsset.lds.Visible_sub();
		CollectingStart(false);
		StartLoading();
	}
	
	protected override void Show(){
		base.Show ();

        loseNumStyle.font = GetFontCache().NumFont;
        loseNumStyle.fontSize = 25;
		loseNumStyle.alignment = TextAnchor.LowerCenter;
		
		AssetBundle share2 = BaseAsset.was.GetAsset ("ui_share2");
		// If a name is missing or is not a texture, the as cast gives null and that box is drawn
		// without a background.
		jiao1Tex = share2.Load ("ui_jiao1") as Texture2D;
		jiao2Tex = share2.Load ("ui_jiao2") as Texture2D;
		
		AssetBundle battles = BaseAsset.was.GetAsset ("ui_battle");
		ui_zi_jl.normal.background = battles.Load ("ui_zi_jl") as Texture2D;
		ui_di_husong.normal.background = battles.Load ("ui_di_husong") as Texture2D;
		ui_zi_srsd.normal.background = battles.Load ("ui_zi_srsd") as Texture2D;
		ui_zi_gjxs.normal.background = battles.Load ("ui_zi_gjxs") as Texture2D;
		ui_zi_ldhd.normal.background = battles.Load ("ui_zi_ldhd") as Texture2D;
		ui_zi_qb.normal.background = battles.Load ("ui_zi_qb") as Texture2D;
		ui_zi_sh.normal.background = battles.Load ("ui_zi_sh") as Texture2D;

		// The loader is hidden only after every texture is assigned, so the panel appears with its
		// art already set.
		BaseAsset.lds.Hide();
		Visible ();
	}
	
	public void setConvoyReport(ConvoyReport cp){
		convoyReport = cp;
	}
	
	//==============================UI=======================
	// メインUI関数
	protected override void Web_OnGUI() {
		
        // --- 全体
        GUI.Box(new Rect(0, 0, Screen.width, Screen.height), string.Empty, resultBGStyle);
		
		GUI.BeginGroup(_rectC(205,106,410,212));
		
        // --- 背景板
		GUI.Box(_rect(0,0,410,212), string.Empty, _boxmsgStyle);
		
		// 角
		blankStyle.normal.background = jiao1Tex;
		// Both corners share blankStyle, so its background is swapped right before each Box, which
		// reads the style at call time.
		GUI.Box(_rect(9,9,44,41), string.Empty, blankStyle);
		blankStyle.normal.background = jiao2Tex;
		GUI.Box(_rect(369,9,44,41), string.Empty, blankStyle);

		// 護送結果
		GUI.Box(_rect(142,15,126,36), string.Empty, ui_zi_jl);
		Label(_rect(20,53,137,105),string.Empty, ui_di_husong);
		
		// 情報
		GUI.Box(_rect(170,62,210,41), string.Empty, _infoStyle);
		GUI.Box(_rect(170,113,210,41), string.Empty, _infoStyle);
		
		GUI.Box(_rect(183,72,63,20), string.Empty, ui_zi_srsd);
		// isattack chooses which caption texture labels the second row. The number beside that row
		// is always the report's money.
		if (convoyReport.isattack)
			GUI.Box(_rect(183,123,63,20), string.Empty, ui_zi_ldhd);
		else
			GUI.Box(_rect(183,123,63,20), string.Empty, ui_zi_gjxs);
		
		// The cast to int makes the label show a whole number.
		int num1 = (int)convoyReport.hplost;
        ShadowLabel(_rect(246, 58, 84, 41), num1.ToString(), loseNumStyle, _clrRed, 25, new Vector2(2, 2));
		GUI.Box(_rect(330,69,46,26), string.Empty, ui_zi_sh);
		int num2 = (int)convoyReport.money;
        ShadowLabel(_rect(246, 109, 84, 41), num2.ToString(), loseNumStyle, _clrYellow, 25, new Vector2(2, 2));
		GUI.Box(_rect(330,120,46,26), string.Empty, ui_zi_qb);

		// ---
		if (_btnOK.Button(true, _rect(283,164,98,30), string.Empty)) {
			// The panel is hidden first, and then control goes back to the battle UI to leave the
			// battle.
			Hide();
			battle_ui.battle_exit();
		}
		
		GUI.EndGroup();
		
		// This is set at the end of every frame the panel draws, so the flag stays on while the
		// panel is open.
		my_enabled = true;
	}
}
