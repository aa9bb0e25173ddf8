/*
 * Shows a one-message tooltip in one of two forms. The name-and-number overload formats one
 * localized template, the name-only overload formats another, and temp records which was used. The
 * ScenarioSection lays the text out once and sets the box size. draw then renders each laid-out
 * piece at its own position, shifted 5 right and 8 down.
 */
using UnityEngine;

public class TooltipDraw_FlowerMess : TooltipDraw
{
	private string NAME;

	private int NUM;

	private int temp;

	private ScenarioSection ss = new ScenarioSection();

	public void setContent(string name, int num)
	{
		string val = name;
		string val2 = num.ToString();
		this.ss.makes_string(__BaseUI.load_str(20242u, new object[]
		{
			val,
			val2
		}), __BaseUI._textLeft);
		// Adds 5 pixels of width and 15 of height around the measured text.
		this.width = (int)this.ss.width + 5;
		this.height = (int)this.ss.height + 15;
		this.NAME = name;
		this.NUM = num;
		this.temp = 1;
	}

	public void setContent(string name)
	{
		string val = name;
		this.ss.makes_string(__BaseUI.load_str(20243u, new object[]
		{
			val
		}), __BaseUI._textLeft);
		this.width = (int)this.ss.width + 5;
		this.height = (int)this.ss.height + 15;
		this.NAME = name;
		this.temp = 2;
	}

	public override void draw()
	{
		if (this.NAME == null)
		{
			return;
		}
		switch (this.temp)
		{
		case 1:
		{
			// A new 14-point style is built on every draw; this form also uses Global.andFont when
			// Global.need_font is set.
			GUIStyle gUIStyle = new GUIStyle();
			gUIStyle.fontSize = 14;
			if (Global.need_font)
			{
				gUIStyle.font = Global.andFont;
			}
			foreach (ContentText contentText in this.ss.texts)
			{
				// Only non-bold pieces set the font style; bold pieces are drawn with the style as
				// it currently stands.
				if (!contentText.bBold)
				{
					gUIStyle.fontStyle = FontStyle.Normal;
				}
				__BaseUI.Label(new Rect(contentText.x + 5f, contentText.y + 8f, contentText.width, 16f), contentText.text, gUIStyle, contentText.clr);
			}
			break;
		}
		case 2:
		{
			GUIStyle gUIStyle2 = new GUIStyle();
			gUIStyle2.fontSize = 14;
			foreach (ContentText contentText2 in this.ss.texts)
			{
				if (!contentText2.bBold)
				{
					gUIStyle2.fontStyle = FontStyle.Normal;
				}
				__BaseUI.Label(new Rect(contentText2.x + 5f, contentText2.y + 8f, contentText2.width, 16f), contentText2.text, gUIStyle2, contentText2.clr);
			}
			break;
		}
		}
	}
}
