/*
 * Shows one cross-nation city from Global.nation_: its name and side, its defence, its soldier
 * count, and up to three optional word-wrapped buff lines. setContent measures the buff lines and
 * adds them to the height. draw then stacks the rows in the same order. Both methods test the same
 * three conditions, and each shown buff adds spaceheight plus its measured height in both, so the
 * drawn rows fill the sized box. Both methods set the shared _textNLeft style to font size 20 and
 * put the old size back afterward.
 */
using game.net.data.StoC;
using UnityEngine;

public class TooltipDraw_NationCity : TooltipDraw
{
	private Database.NationCity city;

	private int buffHeight1;

	private int buffHeight2;

	private int buffHeight3;

	private int lineheight = 16;

	private int spaceheight = 12;

	private int gapx = 75;

	public void setContent(int _city)
	{
		// Overrides the field's default of 16, so every base row in draw is 22 px high. That gives
		// a base height of 4*22+20 = 108: four rows plus a 10 px inset above and below.
		lineheight = 22;
		city = Global.nation_.getCity((uint)_city);
		width = 300;
		height = 4 * lineheight + 20;
		// The old size is saved so other users of the shared style get it back. Measuring at 20
		// matches the size draw uses.
		int fontSize = __BaseUI._textNLeft.fontSize;
		__BaseUI._textNLeft.fontSize = 20;
		if (city != null)
		{
			__BaseUI._textNLeft.wordWrap = true;
			if (Database.CrossNation.gotBuffFY((int)city.idcity))
			{
				// Measured with word wrap on, at width-20, which is the group width in draw. The
				// height therefore counts the wrapped line breaks.
				buffHeight1 = (int)__BaseUI._textNLeft.CalcHeight(new GUIContent(__BaseUI.load_str(20936u), string.Empty), (float)(width - 20));
				height += buffHeight1 + spaceheight;
			}
			if (Database.CrossNation.gotBuffDuelTime((int)city.idcity))
			{
				// Picks the duel end time by the local player's own side: side 2 reads
				// duel_time_red, side 3 reads duel_time_blue, and any other side gives 0. The
				// remaining time is that value minus TimeUtil.Now, cast to int.
				uint num = ((Global.nation_.me.side == 2) ? city.duel_time_red : ((Global.nation_.me.side == 3) ? city.duel_time_blue : 0u));
				buffHeight2 = (int)__BaseUI._textNLeft.CalcHeight(new GUIContent(__BaseUI.load_str(20937u) + "(" + Global.getFormatTime((int)(num - TimeUtil.Now)) + ")", string.Empty), (float)(width - 20));
				height += buffHeight2 + spaceheight;
			}
			// This flag belongs to the nation as a whole rather than to the city, yet it still
			// adds a row.
			if (Global.nation_.protected_time)
			{
				buffHeight3 = (int)__BaseUI._textNLeft.CalcHeight(new GUIContent(__BaseUI.load_str(20941u), string.Empty), (float)(width - 20));
				height += buffHeight3 + spaceheight;
			}
			// Word wrap goes back off so later users of the shared style get unwrapped text.
			__BaseUI._textNLeft.wordWrap = false;
		}
		__BaseUI._textNLeft.fontSize = fontSize;
	}

	public override void draw()
	{
		if (city == null)
		{
			return;
		}
		int fontSize = __BaseUI._textNLeft.fontSize;
		__BaseUI._textNLeft.fontSize = 20;
		int num = 0;
		__BaseUI.BeginGroup(__BaseUI._rect(10f, 10f, (width - 20), (height - 20)));
		// Side 2 is drawn in red, side 3 in light blue (0.4, 0.8, 1) and side 1 in green. For any
		// other side no case runs, but the step after the switch still advances one row, so the
		// first row stays blank.
		switch (city.side)
		{
		case 2u:
			__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), city.data.name, __BaseUI._textNLeft, __BaseUI._clrRed, __BaseUI._fontSize);
			num += lineheight;
			__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), __BaseUI.load_str(20904u), __BaseUI._textNLeft, __BaseUI._clrWhite, __BaseUI._fontSize);
			// gapx (75) is the x where the value column starts, to the right of each row's label.
			__BaseUI.Label(__BaseUI._rect(gapx, num, (width - 20), lineheight), __BaseUI.load_str(20901u), __BaseUI._textNLeft, __BaseUI._clrRed, __BaseUI._fontSize);
			break;
		case 3u:
			__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), city.data.name, __BaseUI._textNLeft, new Color(0.4f, 0.8f, 1f), __BaseUI._fontSize);
			num += lineheight;
			__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), __BaseUI.load_str(20904u), __BaseUI._textNLeft, __BaseUI._clrWhite, __BaseUI._fontSize);
			__BaseUI.Label(__BaseUI._rect(gapx, num, (width - 20), lineheight), __BaseUI.load_str(20902u), __BaseUI._textNLeft, new Color(0.4f, 0.8f, 1f), __BaseUI._fontSize);
			break;
		case 1u:
			__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), city.data.name, __BaseUI._textNLeft, __BaseUI._clrGreen, __BaseUI._fontSize);
			num += lineheight;
			__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), __BaseUI.load_str(20904u), __BaseUI._textNLeft, __BaseUI._clrWhite, __BaseUI._fontSize);
			__BaseUI.Label(__BaseUI._rect(gapx, num, (width - 20), lineheight), __BaseUI.load_str(20903u), __BaseUI._textNLeft, __BaseUI._clrGreen, __BaseUI._fontSize);
			break;
		}
		num += lineheight;
		__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), __BaseUI.load_str(20905u), __BaseUI._textNLeft, __BaseUI._clrWhite, __BaseUI._fontSize);
		// Shown as current/maximum, for example 300/500.
		__BaseUI.Label(__BaseUI._rect(gapx, num, (width - 20), lineheight), city.getDefence() + "/" + city.max_defence, __BaseUI._textNLeft, __BaseUI._clrWhite, __BaseUI._fontSize);
		num += lineheight;
		__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), __BaseUI.load_str(20900u), __BaseUI._textNLeft, __BaseUI._clrWhite, __BaseUI._fontSize);
		string text = string.Empty;
		// Counts of 10000 or more are shown in whole ten-thousands followed by string 20387, by
		// integer division. For example, 25000 becomes "2" plus that string, and 9999 is shown as
		// is.
		text = ((city.getSoldier() >= 10000) ? (city.getSoldier() / 10000 + __BaseUI.load_str(20387u)) : city.getSoldier().ToString());
		string text2 = string.Empty;
		text2 = ((city.max_soldier >= 10000) ? (city.max_soldier / 10000 + __BaseUI.load_str(20387u)) : city.max_soldier.ToString());
		__BaseUI.Label(__BaseUI._rect(gapx, num, (width - 20), lineheight), text + "/" + text2, __BaseUI._textNLeft, __BaseUI._clrWhite, __BaseUI._fontSize);
		num += lineheight;
		// Wrapping must be on here so the buff labels break exactly as setContent measured them.
		__BaseUI._textNLeft.wordWrap = true;
		if (Database.CrossNation.gotBuffFY((int)city.idcity))
		{
			// Each buff adds spaceheight before its text, matching the spaceheight added per buff
			// in setContent.
			num += spaceheight;
			__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), buffHeight1), __BaseUI.load_str(20936u), __BaseUI._textNLeft, __BaseUI._clrGreen, __BaseUI._fontSize);
			num += buffHeight1;
		}
		if (Database.CrossNation.gotBuffDuelTime((int)city.idcity))
		{
			num += spaceheight;
			uint num2 = ((Global.nation_.me.side == 2) ? city.duel_time_red : ((Global.nation_.me.side == 3) ? city.duel_time_blue : 0u));
			__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), buffHeight2), __BaseUI.load_str(20937u) + "(" + Global.getFormatTime((int)(num2 - TimeUtil.Now)) + ")", __BaseUI._textNLeft, __BaseUI._clrGreen, __BaseUI._fontSize);
			num += buffHeight2;
		}
		if (Global.nation_.protected_time)
		{
			num += spaceheight;
			__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), buffHeight3), __BaseUI.load_str(20941u), __BaseUI._textNLeft, __BaseUI._clrGreen, __BaseUI._fontSize);
			num += buffHeight3;
		}
		__BaseUI._textNLeft.wordWrap = false;
		__BaseUI.EndGroup();
		// The saved size is restored only after the group ends, so every label in the group is
		// drawn at 20.
		__BaseUI._textNLeft.fontSize = fontSize;
	}
}
