/*
 * Shows the reward popup for a finished building quest and grants the rewards when the player
 * dismisses it. MyLoading takes a ready rect and quest, pulls its textures from the already loaded
 * ui_capital bundle, and shows at once. Web_OnGUI draws the quest name and title, then drawBonus
 * lays out the non-zero rewards in a centered row. The OK button calls MyClose, which adds each
 * reward to the character, hides the popup and destroys the component.
 */
using UnityEngine;
using Database;

public class BuildingQuestBonusUI : BaseUI
{
	private	Rect			m_rect;
	private BuildingQuest	quest;
	Texture2D texTitle;
	Texture2D texCircle;
	Texture2D texQuest;

	public BuildingQuestBonusUI()
	{
	}
	
	public override void Start()
	{
		base.Start();
	}
	
	void Update()
	{
	}

	void addBonus(string name, uint count)
	{
		// count is unsigned, so only zero is skipped; the bubble text is the name followed by the
		// amount.
		if (count <= 0)
			return;

		drawStateBubble(name + count);

		Global.character_.addParam(name, 0, (int)count);
	}

	void MyClose()
	{
		// Rewards are granted only here, and the component then destroys itself, so each popup
		// grants them once.
		addBonus("money", quest.data.money);
		addBonus("experience", quest.data.exp);
		addBonus("spirit_food", quest.data.spirit);
		addBonus("enchant_stone", quest.data.enchant);
		addBonus("mana", quest.data.mana);

		Hide();
		Destroy(this);
	}

	public void MyLoading(Rect rc, BuildingQuest _quest)
	{
		m_rect = rc;
		quest = _quest;

		AssetBundle ab = BaseAsset.was.GetAsset("ui_capital");

		texTitle = ab.Load("ui_wancheng") as Texture2D;
		texCircle = ab.Load("ui_icondi2") as Texture2D;
		texQuest = ab.Load("ui_icon1") as Texture2D;

		first_visible = true;

		Visible();
		Enable();
	}

	protected override void Show()
	{
	}

	protected override void Web_OnGUI()
	{
		if (!BeginGUI(m_rect, __BaseUI.UIDepth_Sub2, __BaseUI._bgStyle, null))
			return;

		GUI.Label(_rect(20, 35, w - 40, h - 60), "", _box6Style);

		GUI.BeginGroup(_rect(w/2 - 125, 50, 250, 36));
		GUI.Label(_rect(10, 2, 240, 36), "", _box15Style);
		GUI.DrawTexture(_rect(4, 2, 36, 36), texCircle);
		GUI.DrawTexture(_rect(6, 10, 31, 23), texQuest);

		Rect rc = _rect(10, 8, 240, 26);

		Label(rc, quest.data.name, _textCenter, _clrGreen);
		GUI.EndGroup();

		GUI.DrawTexture(_rect(w/2 - 162, 0, 325, 62), texTitle);

		drawBonus();

		EndGUI(false);
	}

	void drawOutput(ref Rect rc, uint output, Texture2D icon, float step)
	{
		// Zero rewards draw nothing and do not advance rc; with step 0 a single reward stays in
		// the one centered cell.
		if (output <= 0)
			return;
		
		GUI.BeginGroup(rc);
		GUI.Label(_rect(0, 0, 80, 65), "", _box13Style);
		if (icon != null)
			GUI.DrawTexture(_rect(28, 12, 23, 23), icon);
		Label(_rect(0, 37, 80, 20), "+" + output, _numCenter, _clrWhite);
		GUI.EndGroup();
		
		rc.x += step;
	}

	void drawBonus()
	{
		// Uses the same five tests and order as the drawOutput calls below, so count matches the
		// cells drawn.
		int count = 0;
		if (quest.data.money > 0) count++;
		if (quest.data.exp > 0) count++;
		if (quest.data.spirit > 0) count++;
		if (quest.data.enchant > 0) count++;
		if (quest.data.mana > 0) count++;
		
		// One reward uses a single 80-wide cell with step 0; more rewards are spread out in a row.
		Rect rc = _rect(w / 2 - 40, 90, 80, 65);
		float step = 0;
		if (count == 2)
		{
			// Two cells at x 0 and 120 cover 200, which centers them in a group that starts at w/2
			// - 100.
			rc = _rect(w / 2 - 100, 90, 240, 65);
			step = 120;
		}
		else if (count == 3)
		{
			rc = _rect(w / 2 - 135, 90, 360, 65);
			step = 90;
		}
		else if (count >= 4)
		{
			// Five cells at 90 would be wider than the popup, so they close up to 70.
			step = (count == 4) ? 90 : 70;
			// Four rewards give 90 * 3 + 80 = 350 wide, and five give 70 * 4 + 80 = 360, each
			// centered on w/2.
			int span = (int)step * (count - 1) + 80;
			rc = _rect(w / 2 - span / 2, 90, span, 65);
		}
		
		BeginGroup(rc);
		
		rc = _rect(0, 0, 80, 65);
		drawOutput(ref rc, quest.data.money, _iconMoney, step);
		drawOutput(ref rc, quest.data.exp, _iconExp, step);
		drawOutput(ref rc, quest.data.spirit, _iconWood, step);
		drawOutput(ref rc, quest.data.enchant, _iconMine, step);
		drawOutput(ref rc, quest.data.mana, _iconMana, step);
		
		EndGroup();

		// OK grants the rewards through MyClose.
		if (_btnnewOK.Button(true, _rectB(w / 2 - 49, 74, 98, 30), ""))
		{
			MyClose();
		}
	}
}
