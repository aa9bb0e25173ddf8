/*
 * Draws a 205×160 tooltip for an arena challenger. It shows the name and level on one line, then
 * battle score, initiative, rank, a reward heading, reputation with money, and a row of fruit
 * counts. num is the vertical cursor, moved 20 pixels per row, and num2 is the horizontal cursor
 * across the fruit row.
 */
using UnityEngine;

public class TooltipDraw_ArenaChallenger : TooltipDraw
{
	private Database.ArenaChallenger data;

	public void setContent(Database.ArenaChallenger d)
	{
		this.data = d;
		this.width = 205;
		this.height = 160;
	}

	public override void draw()
	{
		if (this.data == null)
		{
			return;
		}
		float num = 10f;
		// Briefly sets the shared _textLeft style to size 18 only to measure the name, then
		// restores the old size before drawing, so other users of the style keep their size.
		int fontSize = __BaseUI._textLeft.fontSize;
		__BaseUI._textLeft.fontSize = 18;
		Vector2 vector = __BaseUI._textLeft.CalcSize(new GUIContent(this.data.name));
		__BaseUI._textLeft.fontSize = fontSize;
		__BaseUI.Label(new Rect(15f, num, vector.x + 10f, 20f), this.data.name, __BaseUI._textLeft, __BaseUI.clrQuality(5u), 18);
		// The level label starts 15 pixels past the measured name; for example, a 100-pixel name
		// puts it at x=130.
		__BaseUI.Label(new Rect(15f + vector.x + 15f, num, 40f, 20f), __BaseUI.load_str(20088u, new object[]
		{
			this.data.level
		}), __BaseUI._textLeft, __BaseUI._clrWhite);
		num += 20f;
		__BaseUI.Label(new Rect(15f, num, (float)(this.width - 30), 20f), __BaseUI.load_str(20537u) + this.data.battle_score, __BaseUI._textNLeft, __BaseUI._clrGreen);
		num += 20f;
		__BaseUI.Label(new Rect(15f, num, (float)(this.width - 30), 20f), __BaseUI.load_str(20538u) + this.data.battle_initiative, __BaseUI._textNLeft, __BaseUI._clrGreen);
		num += 20f;
		__BaseUI.Label(new Rect(15f, num, (float)(this.width - 30), 20f), __BaseUI.load_str(20539u) + this.data.rank, __BaseUI._textNLeft, __BaseUI._clrGreen);
		num += 20f;
		__BaseUI.Label(new Rect(15f, num, (float)(this.width - 30), 20f), __BaseUI.load_str(20540u), __BaseUI._textNLeft, __BaseUI._clrYellow);
		num += 20f;
		__BaseUI.Label(new Rect(15f, num, (float)(this.width - 30), 20f), this.data.reputation + __BaseUI.load_str(20541u) + "  " + this.data.money + __BaseUI.load_str(20282u), __BaseUI._textNLeft, __BaseUI._clrYellow);
		num += 20f;
		// Fruits are shown from tier 4 down to 1. Each fruit that is present moves the next 60
		// pixels right, and zero counts are skipped without leaving a gap.
		float num2 = 15f;
		if (this.data.fruit4 > 0)
		{
			Database._treasure_type treasureTypeTemplate = Global.getTreasureTypeTemplate(51u);
			__BaseUI.Label(__BaseUI._rect(num2, num, 200f, 20f), treasureTypeTemplate.desc + "x" + this.data.fruit4, __BaseUI._textNLeft, __BaseUI.clrQuality(4u));
			num2 += 60f;
		}
		if (this.data.fruit3 > 0)
		{
			Database._treasure_type treasureTypeTemplate2 = Global.getTreasureTypeTemplate(50u);
			__BaseUI.Label(__BaseUI._rect(num2, num, 200f, 20f), treasureTypeTemplate2.desc + "x" + this.data.fruit3, __BaseUI._textNLeft, __BaseUI.clrQuality(3u));
			num2 += 60f;
		}
		if (this.data.fruit2 > 0)
		{
			Database._treasure_type treasureTypeTemplate3 = Global.getTreasureTypeTemplate(49u);
			__BaseUI.Label(__BaseUI._rect(num2, num, 60f, 20f), treasureTypeTemplate3.desc + "x" + this.data.fruit2, __BaseUI._textNLeft, __BaseUI.clrQuality(2u));
			num2 += 60f;
		}
		if (this.data.fruit1 > 0)
		{
			Database._treasure_type treasureTypeTemplate4 = Global.getTreasureTypeTemplate(48u);
			__BaseUI.Label(__BaseUI._rect(num2, num, 60f, 20f), treasureTypeTemplate4.desc + "x" + this.data.fruit1, __BaseUI._textNLeft, __BaseUI.clrQuality(1u));
			num2 += 60f;
		}
	}
}
