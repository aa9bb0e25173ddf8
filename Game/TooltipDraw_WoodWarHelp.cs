/*
 * Shows a fixed help text under a heading. setContent lays out text 20544 and sizes the box, and
 * draw adds heading 20545 above it.
 */
using UnityEngine;

public class TooltipDraw_WoodWarHelp : TooltipDraw
{
    ScenarioSection ss = new ScenarioSection();
    public TooltipDraw_WoodWarHelp()
    {
    }
    
    public void setContent()
    {
        ss.makes_string(__BaseUI.load_str(20544), __BaseUI._textLeft);
        string p = string.Format(__BaseUI.load_str(20544));
        ss.makes_string(p, __BaseUI._textLeft);
        width = (int)ss.width  + 30;
        height = (int)(ss.height + 45);
    }
    public override void draw()
    {
        string p = string.Format(__BaseUI.load_str(20545));
        // The heading's x is half the text width minus 25.
        __BaseUI.Label(new Rect(ss.width / 2 - 25, 15, 80, 20), p, __BaseUI._textLeft, __BaseUI._clrYellowDark, 15);
        ss.font_size = __BaseUI._fontSize;
        ss.draw(15, 35, width - 30, ss.height, __BaseUI._textLeft);
    }
}
