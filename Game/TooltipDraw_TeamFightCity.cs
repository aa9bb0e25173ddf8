/*
 * Shows one team-fight city from Global.teamfight_: its name in its side's colour, and a side row.
 * setContent fixes the size at 200 wide by 4*16+20 = 84 high. draw returns early when the lookup
 * found no city.
 */
using game.net.data.StoC;
using UnityEngine;

public class TooltipDraw_TeamFightCity : TooltipDraw
{
	private Database.TeamFightCity city;

	private int buffHeight1;

	private int buffHeight2;

	private int buffHeight3;

	private int lineheight = 16;

	private int spaceheight = 12;

	public void setContent(int _city)
	{
		// The city is looked up once here. draw reads it each frame, so later changes to that
		// object show up without a new setContent.
		city = Global.teamfight_.getCity((uint)_city);
		width = 200;
		height = 4 * lineheight + 20;
	}

	public override void draw()
	{
		if (city == null)
		{
			return;
		}
		int num = 0;
		// The group is 180×64, and the name and side rows fill its top 32 px.
		__BaseUI.BeginGroup(__BaseUI._rect(10f, 10f, (width - 20), (height - 20)));
		// Side 2 is red, side 3 light blue (0.4, 0.8, 1) and side 1 green. The side value starts
		// at x = 50. Any other side draws nothing inside the group.
		switch (city.side)
		{
		case 2u:
			__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), city.data.name, __BaseUI._textNLeft, __BaseUI._clrRed, __BaseUI._fontSize);
			num += lineheight;
			__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), __BaseUI.load_str(20904u), __BaseUI._textNLeft, __BaseUI._clrWhite, __BaseUI._fontSize);
			__BaseUI.Label(__BaseUI._rect(50f, num, (width - 20), lineheight), __BaseUI.load_str(20901u), __BaseUI._textNLeft, __BaseUI._clrRed, __BaseUI._fontSize);
			break;
		case 3u:
			__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), city.data.name, __BaseUI._textNLeft, new Color(0.4f, 0.8f, 1f), __BaseUI._fontSize);
			num += lineheight;
			__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), __BaseUI.load_str(20904u), __BaseUI._textNLeft, __BaseUI._clrWhite, __BaseUI._fontSize);
			__BaseUI.Label(__BaseUI._rect(50f, num, (width - 20), lineheight), __BaseUI.load_str(20902u), __BaseUI._textNLeft, new Color(0.4f, 0.8f, 1f), __BaseUI._fontSize);
			break;
		case 1u:
			__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), city.data.name, __BaseUI._textNLeft, __BaseUI._clrGreen, __BaseUI._fontSize);
			num += lineheight;
			__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), __BaseUI.load_str(20904u), __BaseUI._textNLeft, __BaseUI._clrWhite, __BaseUI._fontSize);
			__BaseUI.Label(__BaseUI._rect(50f, num, (width - 20), lineheight), __BaseUI.load_str(20903u), __BaseUI._textNLeft, __BaseUI._clrGreen, __BaseUI._fontSize);
			break;
		}
		// Word wrap is turned off on the shared style before the group closes.
		__BaseUI._textNLeft.wordWrap = false;
		__BaseUI.EndGroup();
	}
}
