/*
 * Shows the end-of-battle summary for a woodwar challenge over a half-transparent black backdrop:
 * damage dealt, losses, kills and waves. PrepareOpen queues three asset bundles and starts
 * loading. Once loading is done, Show reads fonts and textures from those bundles, so PrepareOpen
 * must run before the panel can draw. The caller fills resultStatus and the flags before opening,
 * and SetClose registers the callback that the OK button fires.
 */
using game.net.data.StoC;
using UnityEngine;
using game.net;

public class BattleWoodwarResultUI : BaseUI {
    /// <summary>
    /// Callback run after the panel hides itself when OK is pressed; it takes no arguments.
    /// </summary>
    public delegate void delegateCloseFunc();

	public CharacterDummyChallenge resultStatus;
	/// <summary>
	/// Decides which title image is drawn, and takes priority over used_all_turns.
	/// </summary>
	public bool resultChallengeLevelFinished;

	public bool used_all_turns;
	public int total_lose_num;

	delegateCloseFunc close_func;
	
	Texture2D jiao1Tex, jiao2Tex;

	GUIStyle
		resultBGStyle= new GUIStyle(),
		blankStyle= new GUIStyle(),
		loseNumStyle= new GUIStyle(),
		killnumstyle= new GUIStyle(),
		w_zi6 = new GUIStyle(),
		w_zi7 = new GUIStyle(),
		w_di3 = new GUIStyle(),
		w_zi11 = new GUIStyle(),
		w_zi12 = new GUIStyle(),
		w_zi13 = new GUIStyle();

	public override void Start () {
		base.Start();
		// A 1x1 black texture at 50% alpha, stretched over the whole screen in Web_OnGUI to dim
		// the scene behind the panel.
		Texture2D texBlack= new Texture2D(1, 1);
        texBlack.SetPixels(new Color[]{ new Color(0, 0, 0, 0.5f) });
		texBlack.Apply();
		resultBGStyle.normal.background = resultBGStyle.hover.background = texBlack;
	}

	public void PrepareOpen()
	{
		AddAsset("ui_battle");
		AddAsset("ui_share2");
		AddAsset("ui_woodwar");
        // Shows the loading indicator; Show hides it again once the bundles are ready.
        BaseAsset.lds.Visible_sub();
        CollectingStart(false);        
        StartLoading();
	}	

	public void SetClose(delegateCloseFunc func)
	{
		close_func= func;
	}

	protected override void Show(){
		base.Show();
		loseNumStyle.font = GetFontCache().NumFont;
		loseNumStyle.fontSize = 25;
		loseNumStyle.alignment= TextAnchor.MiddleLeft;

		killnumstyle.font = GetFontCache().NumFont;
		killnumstyle.fontSize = 60;
		killnumstyle.alignment = TextAnchor.MiddleCenter;

		// These bundles must be among the ones queued in PrepareOpen, or the lookups here find
		// nothing.
		AssetBundle ab = BaseAsset.was.GetAsset("ui_share2");
		jiao1Tex = ab.Load("ui_jiao1") as Texture2D;
		jiao2Tex= ab.Load("ui_jiao2") as Texture2D;

		ab = BaseAsset.was.GetAsset("ui_woodwar");
		init_lable(ab, "ui_zi6", ref w_zi6);
		init_lable (ab, "ui_zi7", ref w_zi7);
		init_lable (ab, "ui_di3", ref w_di3);
		init_lable (ab, "ui_zi11",ref w_zi11);
		init_lable(ab, "ui_zi12",ref w_zi12);
		init_lable(ab, "ui_zi13",ref w_zi13);
        BaseAsset.lds.Hide();

        Visible();
	}

    protected override void Web_OnGUI()
    {
        // Full-screen dim layer, drawn before the group so the panel sits on top of it.
        GUI.Box(new Rect(0, 0, Screen.width, Screen.height), string.Empty, resultBGStyle);

		GUI.BeginGroup(_rectC(205, 106, 410, 212));
		GUI.Box(_rect(0, 0, 410, 212), string.Empty, _boxmsgStyle);	
		// blankStyle is shared by both corner ornaments, so its background is swapped just before
		// each Box call.
		blankStyle.normal.background=jiao1Tex;
		GUI.Box(_rect(9,9, 44, 41), string.Empty, blankStyle);

		blankStyle.normal.background=jiao2Tex;
		GUI.Box(_rect(369, 9, 44, 41), string.Empty, blankStyle);


		GUI.Box(_rect(15, 35, 137, 150), string.Empty, w_di3);//duiwu底

		GUI.Box(_rect(170, 62, 210, 41), string.Empty, _infoStyle);
		GUI.Box(_rect(170, 113, 210, 41), string.Empty, _infoStyle);
		// A finished level shows the w_zi11 title, otherwise running out of turns shows w_zi12,
		// and if neither flag is set no title is drawn.
		if (resultChallengeLevelFinished)
		{
			Label(_rect(154, 15, 120, 36), string.Empty, w_zi11);
		} else if (used_all_turns)
		{
			Label(_rect(154, 15, 120, 36), string.Empty, w_zi12);

		}
		GUI.Box(_rect(183, 72, 64, 20), string.Empty, w_zi6);
		
		GUI.Box(_rect(183, 126, 64, 20), string.Empty, w_zi7);
		
		int totalDmg = (int)resultStatus.total_damage;

		// Totals above 100000 are shown in units of ten thousand, truncated by integer division:
		// 123456 becomes 12 with the 万 suffix. Exactly 100000 is still printed in full.
		if (totalDmg > 100000)
		{
			totalDmg = totalDmg / 10000;
			ShadowLabel(_rect(266, 72, 106, 23), totalDmg.ToString() + "万", loseNumStyle, new Color(1, 0, 0), 25, new Vector2(2, 2));
		} else
		{
			ShadowLabel(_rect(266, 72, 106, 23), totalDmg.ToString(), loseNumStyle, new Color(1, 0, 0), 25, new Vector2(2, 2));
		}

		ShadowLabel(_rect(266, 123, 106, 23), total_lose_num.ToString(), loseNumStyle, new Color(1, 1, 0.8f), 25, new Vector2(2, 2));


		Label(_rect(35, 170, 102, 21), string.Empty, w_zi13);

		ShadowLabel(_rect(47, 29, 86, 80), resultStatus.enemy_count.ToString(), killnumstyle, new Color(1, 1, 0.8f), 60, new Vector2(2, 2));
		
		ShadowLabel(_rect(82, 170, 27, 20), resultStatus.wave_count.ToString(), _numCenter, _clrWhite, 15, new Vector2(2, 2));

		// The panel hides itself before calling close_func, so the callback can open other UI
		// without this one still on screen.
		if (_btnOK.Button(true,  _rect(283, 164, 98, 30))){
			Hide();
			if (close_func != null)
			{
				close_func();
			}
		}

		GUI.EndGroup();
		my_enabled = true;
	}

}
