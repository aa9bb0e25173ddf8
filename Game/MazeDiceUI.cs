/*
 * Shows a dice-picking sub-dialog for a maze: the player picks one of six faces and confirms, and
 * the choice is passed to a caller-supplied callback. MyLoading stores the callback and flags,
 * then starts loading the "ui_maze" assets. Once loading finishes, Phone_Show builds the textures
 * and makes the dialog visible. Phone_OnGUI draws it each frame. When the buy flag is set,
 * confirming first goes through a consume dialog, and BuySelectDice reports the choice.
 */
using UnityEngine;

public class MazeDiceUI : BaseUI
{
	public delegate void delegate_OnSelectDice(int num, bool buy_dice);

	Texture2D badtex;
	GUIStyle ui_shilian_10 = new GUIStyle();
	GUIStyle ui_zi = new GUIStyle();
	GUIStyle ui_icon = new GUIStyle();
	GUIStyle ui_hover = new GUIStyle();
	_ButtonStyle[] ui_point = new _ButtonStyle[6];
	int mPoint = 0;

	bool unlucky_state = false;
	delegate_OnSelectDice onSelectDice;
	
	public override void Start()
	{
		base.Start();
	}

	bool m_buy_dice = false;

	public void MyLoading(delegate_OnSelectDice on_select_dice, bool _unlucky, bool buy_dice)
	{
		m_buy_dice = buy_dice;
		AddAsset("ui_maze");

		CollectingStart(false);		//资源收集
		StartLoading();
		onSelectDice = on_select_dice;
		unlucky_state = _unlucky;

		// mPoint survives between openings, so a stored 5 drops to 3 because faces 4–6 cannot be
		// picked while unlucky.
		if (unlucky_state && mPoint > 3)
		{
			mPoint = 3;
		}
	}

	protected override void Phone_Show()
	{
		base.Phone_Show();

		AssetBundle _asset = BaseAsset.was.GetAsset("ui_maze");

		for (int i = 0; i < 6; ++i)
		{
			ui_point[i] = new _ButtonStyle();
			ui_point[i].btnStyle.normal.background = _asset.Load("ui_shilian_" + (i + 1)) as Texture2D;
		}
		ui_zi.normal.background = _asset.Load("ui_shilian_zi_xz") as Texture2D;
		ui_hover.normal.background = _asset.Load("ui_shilian_9") as Texture2D;
		ui_shilian_10.normal.background = _asset.Load("ui_shilian_10") as Texture2D;

		badtex = _asset.Load("ui_shuzi_shuai") as Texture2D;

		BaseAsset.lds.Hide();
		Visible();
		Enable();
	}

	private void BuySelectDice(bool bOK, object[] objs)
	{
		if (bOK && onSelectDice != null)
		{
			onSelectDice(mPoint, m_buy_dice);
		}

		// Re-enables the UI whether the purchase was confirmed or declined.
		EnableAll();
	}

	protected override void Phone_OnGUI()
	{
		if (!BeginGUI(640, 206, UIDepth_Sub, _bgStyle, normalStyle.normal.background))
			return;

		my_enabled = IsEnable();

		Label(_rectCT(320 * 2.0f / 640.0f * 100.0f + 1, 15, 202, 22), string.Empty, ui_zi);

		for (int i = 0; i < 6; ++i)
		{
			// Slot i starts at x = 25 + 100·i, so slot 2 sits at 225.
			Label(_rect(25 + (i * 100), 40, 90, 100), string.Empty, ui_shilian_10);
			if (unlucky_state && i > 2)
			{
				// In the unlucky state, faces 4–6 get the bad texture and no button, so they
				// cannot be chosen.
				Box(_rect(i * 100 + 41.5f, 61.5f, 57, 57), badtex);
			}
			else if (ui_point[i].Button(true, _rect(i * 100 + 47.5f, 67.5f, 45, 45), string.Empty))
			{
				mPoint = i + 1;
				// Leaving the loop skips drawing the later slots for this frame only.
				break;
			}
		}
		if (mPoint != 0)
		{
			// Highlights the chosen slot; mPoint 4 gives x = 325.
			Label(_rect(25 + (mPoint - 1) * 100, 40, 90, 100), string.Empty, ui_hover);


			if (_btnnewOK.Button(true, _rect(310 - 120, 145, 98, 30), string.Empty))
			{
				if (m_buy_dice)
				{
					Database._buy_template buy = Global.getBuyTemplate(Database._buy_template.TYPE.MAZE_DICE, 1);
					// With no buy template, clicking OK does nothing and the dialog stays open.
					if (buy != null)
					{
						MainUI.SetSubUI(null);

						GetConsumeUI().setConsume(buy.gold, 84,
							BuySelectDice);
					}
				}
				else
				{
					MainUI.SetSubUI(null);
					EnableAll();
					if (onSelectDice != null)
					{
						onSelectDice(mPoint, m_buy_dice);
					}
				}
			}
			if (_btnnewCancel.Button(true, _rect(432 - 80, 145, 98, 30), string.Empty))
			{
				EnableAll();
				MainUI.SetSubUI(null);
			}
		}
		else
		{
			if (_btnnewCancel.Button(true, _rect(351 - 80, 145, 98, 30), string.Empty))
			{
				EnableAll();
				MainUI.SetSubUI(null);
			}
		}

		if (EndGUI(false))
		{
			EnableAll();
			MainUI.SetSubUI(null);
		}


		// Restores my_enabled after this dialog's GUI pass.
		my_enabled = true;
	}
}
