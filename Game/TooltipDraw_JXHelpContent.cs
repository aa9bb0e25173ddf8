/*
 * Help tooltip: set copies the first count strings and sizes the box, then draw prints a loaded
 * heading and one line per stored string.
 */
using UnityEngine;
using System.Collections.Generic;

public class TooltipDraw_JXHelpContent : TooltipDraw
{
    List<string> mString = new List<string>();
    public void set(int w,int count,params string[] str)
    {
        mString.Clear();

        for (int i = 0; i < count; i++)
        { 
            mString.Add(str[i]);
        }

        width = w;
        // Three lines give a height of 40 + 3*24 = 112, matching the rows that draw lays out 24
        // apart from y 35.
        height = 40 + count * 24;
    }

    public override void draw()
    {
        __BaseUI.Label(__BaseUI._rect_container(10, 10, 100, 15), __BaseUI.load_str(20545), __BaseUI._textLeft, __BaseUI._clrYellowDark, 15);
        for (int i = 0; i < mString.Count; i++)
        {
            int y = 35 + i * 24;
            __BaseUI.Label(__BaseUI._rect_container(10, y, 280, 14), mString[i], __BaseUI.normalStyle, __BaseUI._clrWhite, 14);
        }
    }
}
