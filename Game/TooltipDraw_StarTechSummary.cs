/*
 * Draws a titled list of label/value pairs from a flat string array. Each even entry is a
 * left-aligned label, and the entry after it is the right-aligned value on the same 15-pixel row.
 */
using UnityEngine;

public class TooltipDraw_StarTechSummary : TooltipDraw
{
	private string[] contents;

	public void setContent(string[] str_list)
	{
		this.contents = str_list;
		this.width = 150;
		// Each pair adds one 15-pixel row; for example, 6 entries give 3 rows and a height of
		// 45+20+15=80.
		this.height = this.contents.Length / 2 * 15 + 20 + 15;
	}

	public override void draw()
	{
		if (this.contents == null || this.contents.Length == 0)
		{
			return;
		}
		__BaseUI.Label(new Rect(10f, 10f, (float)(this.width - 20), 15f), __BaseUI.load_str(20526u), __BaseUI._textCenter, __BaseUI._clrYellow);
		for (int i = 0; i < this.contents.Length; i += 2)
		{
			__BaseUI.Label(new Rect(10f, (float)(25 + i / 2 * 15), (float)(this.width - 20), 15f), this.contents[i], __BaseUI._textLeft, __BaseUI._clrCyanLight);
			__BaseUI.Label(new Rect(10f, (float)(25 + i / 2 * 15), (float)(this.width - 20), 15f), this.contents[i + 1], __BaseUI._numRight, __BaseUI._clrGreen);
		}
	}
}
