/*
 * Shows a team-fight player the same way as the cross-nation version: the name in quality-5 colour
 * with the level beside it, then for a player who is not an NPC a server row and a side row, then
 * note rows by flag. The rows here are 16 px high, the minimum width is 190 and the side value
 * starts at x = 50. setContent sizes the box, and draw measures the name again to place the level.
 */
using UnityEngine;

public class TooltipDraw_TeamFightPlayer : TooltipDraw
{
	private Database.TeamFightPlayer player;

	private bool isOpponent;

	private bool isNPC;

	private int lineheight = 16;

	private int spaceheight = 12;

	public void setContent(Database.TeamFightPlayer _player, bool _isOpponent, bool _isNPC)
	{
		player = _player;
		isOpponent = _isOpponent;
		isNPC = _isNPC;
		width = 190;
		if (player != null)
		{
			__BaseUI._textLeft.fontSize = 20;
			Vector2 vector = __BaseUI._textLeft.CalcSize(new GUIContent(player.name));
			__BaseUI._textLeft.fontSize = __BaseUI._fontSize;
			// The width is the name width at size 20 plus 70, with 190 as the minimum. For
			// example, an 80 px name gives 150, so the width is 190.
			width = Mathf.Max((int)(vector.x + 15f + 35f + 20f), 190);
		}
		// The base height is 20+32+20 = 72, and an NPC gets the same. An opponent gets 88: rows at
		// 0, 20, 36 and 52 end at 68, the group height 88-20.
		height = 20 + 2 * lineheight + 20;
		if (isNPC)
		{
			height = 20 + lineheight * 2 + 20;
		}
		else if (isOpponent)
		{
			height += lineheight;
		}
	}

	public override void draw()
	{
		if (player == null)
		{
			return;
		}
		int num = 0;
		__BaseUI.BeginGroup(__BaseUI._rect(10f, 10f, (width - 20), (height - 20)));
		// The name is measured at size 20 to place the level label. The shared style is then set
		// to _fontSize rather than to its earlier value.
		__BaseUI._textLeft.fontSize = 20;
		Vector2 vector = __BaseUI._textLeft.CalcSize(new GUIContent(player.name));
		__BaseUI._textLeft.fontSize = __BaseUI._fontSize;
		__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), 18f), player.name, __BaseUI._textNLeft, __BaseUI.clrQuality(5u), 18);
		// The level label starts 15 px after the measured name and formats string 20088 with the
		// level.
		__BaseUI.Label(new Rect(vector.x + 15f, num, 40f, 20f), __BaseUI.load_str(20088u, player.level), __BaseUI._textNLeft, __BaseUI._clrWhite);
		num += 20;
		if (!isNPC)
		{
			__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), __BaseUI.load_str(20793u, player.channel_name + ".S" + player.server_sid), __BaseUI._textNLeft, __BaseUI._clrGreen, __BaseUI._fontSize);
			num += lineheight;
			// Side 2 is red and side 3 light blue. Any other side draws no side row, but num still
			// advances after the switch.
			switch (player.side)
			{
			case 2u:
				__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), __BaseUI.load_str(20904u), __BaseUI._textNLeft, __BaseUI._clrWhite, __BaseUI._fontSize);
				__BaseUI.Label(__BaseUI._rect(50f, num, (width - 20), lineheight), __BaseUI.load_str(20901u), __BaseUI._textNLeft, __BaseUI._clrRed, __BaseUI._fontSize);
				break;
			case 3u:
				__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), __BaseUI.load_str(20904u), __BaseUI._textNLeft, __BaseUI._clrWhite, __BaseUI._fontSize);
				__BaseUI.Label(__BaseUI._rect(50f, num, (width - 20), lineheight), __BaseUI.load_str(20902u), __BaseUI._textNLeft, new Color(0.4f, 0.8f, 1f), __BaseUI._fontSize);
				break;
			}
			num += lineheight;
		}
		if (isNPC)
		{
			// NPC rows sit at 20 and 36, ending at 52, the height of the 72-20 group.
			__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), __BaseUI.load_str(20945u, "45"), __BaseUI._textNLeft, __BaseUI._clrGreen, __BaseUI._fontSize);
			num += lineheight;
			__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), __BaseUI.load_str(20972u), __BaseUI._textNLeft, __BaseUI._clrGreen, __BaseUI._fontSize);
		}
		else if (isOpponent)
		{
			__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), __BaseUI.load_str(20945u, "6-45"), __BaseUI._textNLeft, __BaseUI._clrGreen, __BaseUI._fontSize);
			num += lineheight;
		}
		__BaseUI.EndGroup();
	}
}
