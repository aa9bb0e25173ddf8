/*
 * Draws a fixed 150px-wide tooltip with one centered, colored name per troop drop. setDrops must
 * be called first; it sets the height to 20 per drop plus 20.
 */
using UnityEngine;
using System.Collections.Generic;
using Database;
using game.net.data.StoC;

public class TooltipDraw_Drops : TooltipDraw
{
	GUIStyle textDrop = new GUIStyle();
	
	List<_CampaignTroopDrop> drops;
	
	public TooltipDraw_Drops()
	{
	}

	public void setDrops(List<_CampaignTroopDrop> _drops)
	{
		drops = _drops;
		
		width = 150;
		height = drops.Count * 20 + 20;
	}
	
	public override void make(WebAssetsManager was)
	{
		textDrop.alignment = TextAnchor.MiddleCenter;
		if(Global.need_font)
			textDrop.font = Global.andFont;
	}
		
	public override void draw()
	{
		int i = 0;
		foreach(_CampaignTroopDrop d in drops)
		{
			textDrop.normal.textColor = d.clr;
			// Rows are 20px apart and start 10px from the top.
			GUI.Label(new Rect(10, i * 20 + 10, 130, 20), d.name, textDrop);
			i++;
		}
	}
}
