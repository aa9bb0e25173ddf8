/*
 * Draws a 205-wide tooltip for a player in a cross-server match: name and level, a server line
 * once the match status reaches 8, then battle score, initiative and support. For the tactic match
 * type, setContent uses Global.craft_tactic instead of Global.craft_ and removes 40 pixels of
 * height. It adds 20 pixels when the chosen match's status is 8 or more.
 */
using game.net.data.StoC;
using UnityEngine;

public class TooltipDraw_CrossCraftPlayer : TooltipDraw
{
	private Database.CrossCraftPlayer data;

	/// <summary>
	/// Starts as Global.craft_ when the object is created; setContent may replace it.
	/// </summary>
	private Database.CrossCraft craft = Global.craft_;

	public void setContent(Database.CrossCraftPlayer d)
	{
		this.data = d;
		this.width = 205;
		this.height = 120;
		if (Database.CrossCraft.match_type == Cross.MATCHTYPE.CRAFT_TACTIC)
		{
			this.craft = Global.craft_tactic;
			this.height -= 40;
		}
		if (this.craft.status >= 8u)
		{
			this.height += 20;
		}
	}

	public override void draw()
	{
		if (this.data == null)
		{
			return;
		}
		float num = 10f;
		int fontSize = __BaseUI._textLeft.fontSize;
		// The shared style's size is changed to measure and draw the name, and it is restored only
		// at the end of draw.
		__BaseUI._textLeft.fontSize = 20;
		Vector2 vector = __BaseUI._textLeft.CalcSize(new GUIContent(this.data.name));
		__BaseUI.Label(new Rect(15f, num, vector.x + 10f, 20f), this.data.name, __BaseUI._textLeft, __BaseUI.clrQuality(5u), 20);
		__BaseUI.Label(new Rect(15f + vector.x + 15f, num, 40f, 20f), __BaseUI.load_str(20088u, new object[]
		{
			this.data.level
		}), __BaseUI._textLeft, __BaseUI._clrWhite, 20);
		num += 20f;
		// Adds the channel and server row; for example, channel "alpha" with sid 12 gives
		// "alpha.S12".
		if (Global.craft_.status >= 8u)
		{
			__BaseUI.Label(new Rect(15f, num, (float)(this.width - 30), 20f), __BaseUI.load_str(20793u, new object[]
			{
				this.data.channel_name + ".S" + this.data.server_sid
			}), __BaseUI._textNLeft, __BaseUI._clrGreen, 20);
			num += 20f;
		}
		__BaseUI.Label(new Rect(15f, num, (float)(this.width - 30), 20f), __BaseUI.load_str(20537u) + this.data.battle_score, __BaseUI._textNLeft, __BaseUI._clrGreen, 20);
		num += 20f;
		__BaseUI.Label(new Rect(15f, num, (float)(this.width - 30), 20f), __BaseUI.load_str(20538u) + this.data.battle_initiative, __BaseUI._textNLeft, __BaseUI._clrGreen, 20);
		num += 20f;
		__BaseUI.Label(new Rect(15f, num, (float)(this.width - 30), 20f), __BaseUI.load_str(20794u, new object[]
		{
			this.data.support
		}), __BaseUI._textNLeft, __BaseUI._clrGreen, 20);
		num += 20f;
		__BaseUI._textLeft.fontSize = fontSize;
	}
}
