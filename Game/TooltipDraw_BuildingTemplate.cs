/*
 * Draws a building template's tooltip: its name, an opening-level line shown red when the player's
 * level is below it, and a description laid out by a ScenarioSection wrapped at 300.
 */
using UnityEngine;

public class TooltipDraw_BuildingTemplate : TooltipDraw
{
	private Database._building data;

	private ScenarioSection ss = new ScenarioSection();

	public void setContent(Database._building d)
	{
		this.data = d;
		this.ss.setParams(300);
		this.ss.makes_string(this.data.desc, __BaseUI._textNLeft);
		// Width is at least 200: a 250-wide description gives 280, while one 100 wide gives 200.
		// Height adds 80 for the rows above the description, which starts at y=70.
		this.width = (int)((this.ss.width + 30f <= 200f) ? 200f : (this.ss.width + 30f));
		this.height = (int)(80f + this.ss.height);
	}

	public override void draw()
	{
		if (this.data == null)
		{
			return;
		}
		__BaseUI.Label(new Rect(15f, 10f, (float)(this.width - 30), 20f), this.data.name, __BaseUI._textNLeft, __BaseUI._clrYellow);
		__BaseUI.Label(new Rect(15f, 40f, (float)(this.width - 30), 20f), __BaseUI.load_str(20528u), __BaseUI._textNLeft, __BaseUI._clrWhite);
		__BaseUI.Label(new Rect(120f, 40f, 100f, 20f), __BaseUI.load_str(20088u, new object[]
		{
			this.data.open_level
		}), __BaseUI._textNLeft, (this.data.open_level <= Global.character_.level) ? __BaseUI._clrWhite : __BaseUI._clrRed);
		this.ss.draw(15f, 70f, (float)(this.width - 30), this.ss.height, __BaseUI._textNLeft);
	}
}
