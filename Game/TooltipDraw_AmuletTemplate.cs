/*
 * Draws a fixed 255×90 tooltip for an amulet template looked up by byte id. It shows the name
 * coloured by quality and, when a texture was passed in, the framed icon at the top right.
 */
using UnityEngine;

public class TooltipDraw_AmuletTemplate : TooltipDraw
{
	private Database._amulet_template data;

	private Texture2D texIcon;

	public void setContent(byte idamulet_template, Texture2D _texIcon)
	{
		this.data = Global.getAmuletTemplate(idamulet_template);
		this.texIcon = _texIcon;
		this.width = 255;
		this.height = 90;
	}

	public override void draw()
	{
		// A lookup that finds nothing leaves data null, and nothing is drawn.
		if (this.data == null)
		{
			return;
		}
		__BaseUI.Label(new Rect(15f, 10f, (float)(this.width - 30), 20f), this.data.name, __BaseUI._textLeft, __BaseUI.clrQuality(this.data.quality), 20);
		if (this.texIcon != null)
		{
			GUI.Label(new Rect((float)(this.width - 70), 10f, 48f, 48f), string.Empty, __BaseUI._icondiStyle);
			GUI.DrawTexture(new Rect((float)(this.width - 70), 10f, 48f, 48f), this.texIcon);
		}
	}
}
