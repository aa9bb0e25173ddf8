/*
 * Builds a two-column tooltip from four label strings (ids 19002–19005) and four matching value
 * strings (ids 19006–19009). setContent joins each set with newlines, measures both columns and
 * sizes the tooltip from them. draw lays the two columns side by side, so setContent must run
 * first.
 */
using UnityEngine;

public class TooltipDraw_CraftWorldCalendar : TooltipDraw
{
	private ScenarioSection ssTitle = new ScenarioSection();

	private ScenarioSection ssContent = new ScenarioSection();

	public void setContent()
	{
		string str_ = string.Empty;
		string str_2 = string.Empty;
		for (uint num = 0u; num < 4; num++)
		{
			// The fourth entry gets no trailing newline, so neither column ends in an empty line
			// that would add height.
			if (num != 3)
			{
				str_ = str_ + __BaseUI.load_str(19002u + num) + "\n";
				str_2 = str_2 + __BaseUI.load_str(19006u + num) + "\n";
			}
			else
			{
				str_ += __BaseUI.load_str(19002u + num);
				str_2 += __BaseUI.load_str(19006u + num);
			}
		}
		ssTitle.makes_string(str_, __BaseUI._textLeft);
		ssContent.makes_string(str_2, __BaseUI._textLeft);
		// The 20 extra width and 30 extra height pay for the inset that draw takes back through
		// its group rectangle: 10 on each side, and 15 above and below.
		width = (int)ssTitle.width + (int)ssContent.width + 20;
		height = (int)ssContent.height + 30;
	}

	public override void draw()
	{
		GUI.BeginGroup(__BaseUI._rect(10f, 15f, (width - 20), (height - 30)));
		ssTitle.font_size = __BaseUI._fontSize;
		ssContent.font_size = __BaseUI._fontSize;
		ssTitle.draw(0f, 0f, ssTitle.width, ssTitle.height, __BaseUI._textLeft);
		ssContent.draw(ssTitle.width, 0f, ssContent.width, ssContent.height, __BaseUI._textLeft);
		GUI.EndGroup();
	}
}
