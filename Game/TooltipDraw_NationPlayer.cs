/*
 * Shows a cross-nation player. The name is drawn in quality-5 colour with the level just to its
 * right. A player who is not an NPC also gets a server line and a side row. A final note line
 * depends on the NPC and opponent flags. setContent sizes the box from the name width. draw
 * measures the name again to place the level label.
 */
using UnityEngine;

public class TooltipDraw_NationPlayer : TooltipDraw
{
	private Database.NationPlayer player;

	private bool isOpponent;

	private bool isNPC;

	private int lineheight = 26;

	private int spaceheight = 12;

	public void setContent(Database.NationPlayer _player, bool _isOpponent, bool _isNPC)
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
			// The width is the name width at size 20, plus a 15 gap, 35 for the level and 20
			// padding, with 300 as the minimum. For example, a 120 px name gives 190, so the width
			// is 300.
			width = Mathf.Max((int)(vector.x + 15f + 35f + 20f), 300);
		}
		// The base height is 20+52+20 = 92, and an NPC gets the same. An opponent gets 118, which
		// draw fills: rows at 0, 20, 46 and 72 end at 98, the group height 118-20.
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
		// The name is measured at 20 again so the level label lines up with the width setContent
		// used. The style is then set to _fontSize rather than to its earlier size.
		__BaseUI._textLeft.fontSize = 20;
		Vector2 vector = __BaseUI._textLeft.CalcSize(new GUIContent(player.name));
		__BaseUI._textLeft.fontSize = __BaseUI._fontSize;
		__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), 18f), player.name, __BaseUI._textNLeft, __BaseUI.clrQuality(5u), 18);
		__BaseUI.Label(new Rect(vector.x + 15f, num, 40f, 20f), __BaseUI.load_str(20088u, player.level), __BaseUI._textNLeft, __BaseUI._clrWhite);
		num += 20;
		if (!isNPC)
		{
			__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), __BaseUI.load_str(20793u, player.channel_name + ".S" + player.server_sid), __BaseUI._textNLeft, __BaseUI._clrGreen, __BaseUI._fontSize);
			num += lineheight;
			// Side 2 gets a red value and side 3 a light blue one. Any other side draws nothing,
			// but the row still advances after the switch.
			switch (player.side)
			{
			case 2u:
				__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), __BaseUI.load_str(20904u), __BaseUI._textNLeft, __BaseUI._clrWhite, __BaseUI._fontSize);
				__BaseUI.Label(__BaseUI._rect(80f, num, (width - 20), lineheight), __BaseUI.load_str(20901u), __BaseUI._textNLeft, __BaseUI._clrRed, __BaseUI._fontSize);
				break;
			case 3u:
				__BaseUI.Label(__BaseUI._rect(0f, num, (width - 20), lineheight), __BaseUI.load_str(20904u), __BaseUI._textNLeft, __BaseUI._clrWhite, __BaseUI._fontSize);
				__BaseUI.Label(__BaseUI._rect(80f, num, (width - 20), lineheight), __BaseUI.load_str(20902u), __BaseUI._textNLeft, new Color(0.4f, 0.8f, 1f), __BaseUI._fontSize);
				break;
			}
			num += lineheight;
		}
		if (isNPC)
		{
			// NPC path: the name row is followed by two note rows at 20 and 46, which end at 72
			// and fill the 92-20 group.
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
