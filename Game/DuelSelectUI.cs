/*
 * Shows a two-choice dialog for dueling a named opponent. `SubLoading` stores the name and loads
 * the `ui_duel` bundle. `Show` takes the textures from it. `Phone_OnGUI` draws two icons with text
 * beneath them. The left choice sends the invite through `SimpleDuelUI` and the right through
 * `PresetDuelPrepareUI`, each after closing this sub-UI.
 */
using UnityEngine;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;

public class DuelSelectUI : BaseUI
{
	Texture2D tTexTitle;
	
	string m_opponent_name = string.Empty;
	
	Texture2D tIcon_yjsf;
	Texture2D tIcon_jcds;
	
	_ButtonStyle bLeixing = new _ButtonStyle();
	
	Texture2D tShuoming1;
	Texture2D tShuoming2;
	
	public override void Start ()
	{
		base.Start();
	}

	public void SubLoading(string name)
	{
		m_opponent_name = name;
		AddAsset("ui_duel");
		DisableAll();
		BaseAsset.lds.Visible_sub();
		CollectingStart(false);
		StartLoading();
	}
	
	protected override void Show()
	{
		base.Show();
		
		AssetBundle ab = BaseAsset.was.GetAsset("ui_duel");
		tTexTitle = ab.Load("ui_zi_qclx") as Texture2D;
		
		tIcon_yjsf = ab.Load("icon_yjsf") as Texture2D;
		tIcon_jcds = ab.Load("icon_jcds") as Texture2D;
		
		bLeixing.make(ab, "ui_leixing");
		
		tShuoming1 = ab.Load("ui_zi_shuoming1") as Texture2D;
		tShuoming2 = ab.Load("ui_zi_shuoming2") as Texture2D;
		
		BaseAsset.lds.Hide();
		Visible();
		Enable();
	}
	
	/// <summary>
	/// Re-enables the UI that `SubLoading` disabled before hiding.
	/// </summary>
	public override void Hide ()
	{
		EnableAll();
		
		base.Hide();
	}
	
	protected override void Phone_OnGUI()
	{
		float WIDTH = 400;
		float MARGIN = 43;
		float TOP = 65;
		float icon_width = tIcon_yjsf.width;
		float icon_height =tIcon_yjsf.height;
		
		if(!BeginGUI(WIDTH, 280, UIDepth_Sub, _bgStyle, null, tTexTitle))
			return;

		GUI.DrawTexture(_rect(MARGIN, TOP, icon_width, icon_height), tIcon_yjsf);
		// Mirrors the left icon across the dialog. For example, a 128-wide icon sits at 400 - 43 -
		// 128 = 229.
		GUI.DrawTexture(_rect(WIDTH - MARGIN - icon_width, TOP, icon_width, icon_height), tIcon_jcds);
		
		// The description texts sit just below their icons, shifted 26 to the left.
		GUI.DrawTexture(_rect(MARGIN-26, TOP+icon_height, tShuoming1.width, tShuoming1.height), tShuoming1);
		GUI.DrawTexture(_rect(WIDTH-MARGIN-icon_width-26, TOP+icon_height, tShuoming2.width, tShuoming2.height), tShuoming2);
		

		// Each button covers the same rect as its icon.
		if(bLeixing.Button(true, _rect(MARGIN, TOP, icon_width, icon_height)))
		{
			SimpleDuelUI ui = GetComponent<SimpleDuelUI>();
			MainUI.SetSubUI(null);
			ui.SendInvite(m_opponent_name);
		}
		if(bLeixing.Button(true, _rect(WIDTH-MARGIN-icon_width, TOP, icon_width, icon_height)))
		{
			PresetDuelPrepareUI ui = GetComponent<PresetDuelPrepareUI>();
			MainUI.SetSubUI(null);
			ui.SendInvite(m_opponent_name);
		}
		
		// A true result from `EndGUI` closes the dialog.
		if(EndGUI())
			MainUI.SetSubUI(null);
	}
}
