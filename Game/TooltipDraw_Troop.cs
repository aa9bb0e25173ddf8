/*
 * Sizes and draws a campaign troop tooltip, with cyan labels in a left column and white values in
 * a right one. The rows show the name and rank, the level, an optional limit, and the bonus names.
 * setTroop must run first: it sets the shared _textLeft font size, stores the troop and measures
 * the layout, and draw repeats the same rows.
 */
using UnityEngine;
using Database;
using game.net.data.StoC;

public class TooltipDraw_Troop : TooltipDraw
{
	Database.CampaignTroop troop;
	
	public TooltipDraw_Troop()
	{
	}

	public void setTroop(Database.CampaignTroop t)
	{
		__BaseUI._textLeft.fontSize=20;
		troop = t;
		
		string str = troop.name + "(" + Global.get_trooprank(troop.rank) + ")";
		// The name line's width is the starting wrap limit. The bonus loop below wraps like the
		// chest tooltip: the first three bonuses always share a row, and lw is raised to their
		// width if that is larger.
		float lw = __BaseUI.CalcSize(str, __BaseUI._textLeft, __BaseUI._fontSize).x;
		
		float tx = 0;
		int tt = 0;
		int bline = 0;
		foreach(_Treasure tr in troop.bonuses)
		{
			Vector2 size = __BaseUI.CalcSize(tr.strParam[0], __BaseUI._textLeft, __BaseUI._fontSize);
			if(tt < 3)
			{
				tx += size.x + 5.0f;
			}
			else if(tt == 3)
			{
				if(tx > lw) lw = tx;
				if(tx + size.x > lw)
				{
					tx = 0;
					bline ++;
				}
				else
					tx += size.x + 5.0f;
			}
			else if(tx + size.x > lw)
			{
				bline ++;
				tx = 0;
			}
			else
				tx += size.x + 5.0f;
			
			tt ++;
		}
		
		if(tx > lw) lw = tx;
		
		// limit_max -1 hides the limit row; any other value adds one.
		if(troop.limit_max != -1)
			bline ++;
		
		// E.g. lw 100 gives 70 + 100 + 15 + 88 = 273px; height is 80 plus 20 per extra row.
		width = (int)(70.0f + lw + 15.0f) + 88;
		height = 80 + bline * 20;
	}
	
	public override void make(WebAssetsManager was)
	{
	}
	
	public override void draw()
	{
		Rect r1 = new Rect(10, 10, 90, 20);
		Rect r2 = new Rect(95, 10, width - 20, 20);
		
		__BaseUI.Label(r1, __BaseUI.load_str(20514), __BaseUI._textLeft, __BaseUI._clrCyan);
		string str = troop.name + "(" + Global.get_trooprank(troop.rank) + ")";
		__BaseUI.Label(r2, str, __BaseUI._textLeft, __BaseUI._clrWhite);
		
		r1.y += 20;
		r2.y += 20;
		__BaseUI.Label(r1, __BaseUI.load_str(20515), __BaseUI._textLeft, __BaseUI._clrCyan);
		__BaseUI.Label(r2, __BaseUI.load_str(20088, new object[]{troop.level.ToString()}), __BaseUI._textLeft, __BaseUI._clrWhite);
		
		r1.y += 20;
		r2.y += 20;
		
		if(troop.limit_max != -1)
		{
			__BaseUI.Label(r1, __BaseUI.load_str(20516), __BaseUI._textLeft, __BaseUI._clrCyan);
			string limit = troop.limit_count.ToString() + "/";
			// A limit_max of 0 is displayed as 1.
			if(troop.limit_max == 0)
				limit += "1";
			else
				limit += troop.limit_max;
			__BaseUI.Label(r2, limit, __BaseUI._textLeft, __BaseUI._clrWhite);
			
			r1.y += 20;
			r2.y += 20;
		}
		
		__BaseUI.Label(r1, __BaseUI.load_str(20518), __BaseUI._textLeft, __BaseUI._clrCyan);
		
		if(troop.bonuses.Count > 0)
		{
			float count = 0;
			foreach(_Treasure tr in troop.bonuses)
			{
				Vector2 size = __BaseUI.CalcSize(tr.strParam[0], __BaseUI._textLeft, __BaseUI._fontSize);
				// On wrap the value column restarts at x 15 and spans width - 25.
				if(count + size.x > r2.width)
				{
					r2.x = 15.0f;
					r2.width = width - 25;
					r2.y += 20;
					count = 0;
				}
				
				__BaseUI.Label(r2, tr.strParam[0], __BaseUI._textLeft, tr.clr);
				
				r2.x += size.x + 25.0f;
				count += size.x + 5.0f;
			}
		}
		else
		{
			__BaseUI.Label(r2, "-", __BaseUI._textLeft, __BaseUI._clrWhite);
		}
	}
}
