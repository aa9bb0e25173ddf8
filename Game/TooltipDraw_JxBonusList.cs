/*
 * Bonus tooltip: set keeps the caller's treasure list and sizes the box, then draw prints a loaded
 * heading and each treasure's description followed by its param[1] count.
 */
using UnityEngine;
using System.Collections.Generic;

public class TooltipDraw_JxBonusList : TooltipDraw
{
    List<_Treasure> mTreasureList = new List<_Treasure>();
    public void set(int _w, List<_Treasure> _treasure)
    {
        width = _w;
        // A null list counts as zero rows, giving a height of 40.
        height = 40 + (_treasure != null ? _treasure.Count : 0) * 24;
        mTreasureList.Clear();

        mTreasureList = _treasure;
    }

    public override void draw()
    {
        __BaseUI.Label(__BaseUI._rect(10, 10, 100, 15), __BaseUI.load_str(157), __BaseUI._textLeft, __BaseUI._clrYellowDark, 15);
        for (int i = 0; i < mTreasureList.Count; i++)
        {
            int y = 30 + i * 18;
            __BaseUI.Label(__BaseUI._rect(10, y, 280, 14), mTreasureList[i].desc + " x" + mTreasureList[i].param[1], __BaseUI._textLeft, __BaseUI._clrGreen, 14);
        }
    }
}
