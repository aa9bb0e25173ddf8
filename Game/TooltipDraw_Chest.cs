/*
 * Sizes and draws a tooltip that lists a campaign chest's bonus names as colored labels, wrapping
 * onto extra rows. setChest must run before draw, because it stores the chest and sets width and
 * height from the measured names. draw then lays out the same names, and shows a single "-" when
 * there are none.
 */
using UnityEngine;
using Database;
using game.net.data.StoC;

public class TooltipDraw_Chest : TooltipDraw
{
	GUIStyle textLeft = new GUIStyle();
	GUIStyle textName = new GUIStyle();
	GUIStyle textStyle = new GUIStyle();
	GUIStyle textDrop = new GUIStyle();
	
	Database.CampaignChest chest;
	
	public TooltipDraw_Chest()
	{
	}
	
	public void setChest(Database.CampaignChest c)
	{
		chest = c;
		
		float lw = 0;
		float tx = 0;
		int tt = 0;
		int bline = 0;
		// The first three names always share one row, each counted with a 5px gap. At the fourth
		// name their total becomes the wrap limit lw, and any later name that would pass lw starts
		// a new row. E.g. widths 40, 50, 30, 60: tx reaches 135, lw becomes 135, and 135 + 60 >
		// 135 adds one row.
		foreach(_Treasure tr in chest.bonuses)
		{
			Vector2 size = textDrop.CalcSize(new GUIContent(tr.name));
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
		
		// 10px margin on each side; each extra row adds 20 to a 40px base.
		width = (int)(10.0f + lw + 10.0f);
		height = 40 + bline * 20;
	}
	
	public override void make(WebAssetsManager was)
	{
		textLeft.alignment = TextAnchor.MiddleLeft;
		textLeft.normal.textColor = new Color(0.8f, 1.0f, 1.0f, 1.0f);

		textStyle.alignment = TextAnchor.MiddleLeft;
		textStyle.normal.textColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);
		
		textDrop.alignment = TextAnchor.MiddleLeft;
		textDrop.normal.textColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);

		if(Global.need_font)
		{
			textLeft.font = Global.andFont;
			textStyle.font = Global.andFont;
			textDrop.font = Global.andFont;
		}
	}
	
	public override void draw()
	{
		Rect r2 = new Rect(10, 10, width - 20, 20);
		
		if(chest.bonuses.Count>0)
		{
			float count = 0;
			foreach(_Treasure tr in chest.bonuses)
			{
				Vector2 size = textDrop.CalcSize(new GUIContent(tr.name));
				// Wrapped rows start at x 15 and span width - 25; count holds the width already
				// used on the current row.
				if(count + size.x > r2.width)
				{
					r2.x = 15.0f;
					r2.width = width - 25;
					r2.y += 20;
					count = 0;
				}
				
				textDrop.normal.textColor = tr.clr;
				GUI.Label(r2, tr.name, textDrop);
				
				r2.x += size.x + 5.0f;
				count += size.x + 5.0f;
			}
		}
		else
		{
			textDrop.normal.textColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);
			GUI.Label(r2, "-", textDrop);
		}
	}
}
