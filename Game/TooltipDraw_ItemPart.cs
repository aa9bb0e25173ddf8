/*
 * Sizes and draws a tooltip for one equipment part with GUILayout. setEquipmentPart must run
 * first: it stores the part, loads its icon, and estimates a height from the nonzero stats and the
 * wrapped description. draw then lays out the name, required level, stats and description. It
 * borrows the shared __BaseUI text styles and sets their font size and word wrap back afterwards.
 */
using UnityEngine;
using Database;
using game.net.data.StoC;

public class TooltipDraw_ItemPart : TooltipDraw
{
	Database.EquipmentPart ep;
	int desc_height;
	
	public TooltipDraw_ItemPart()
	{
	}

	public void setEquipmentPart(Database.EquipmentPart _ep)
	{
		ep = _ep;
		if(ep.texIcon == null)
			ep.texIcon = BaseAsset.LoadTexture("item" + ep.icon);
		
		int lineheight = 16;
		width = 240;
		// Base 98px, plus 16 per nonzero stat.
		height = 22 + lineheight + 36 + 20;
		for(int i=0; i < 4; ++i)
		{
			if(ep.param[i] != 0)
				height += lineheight;
		}
		
		// The description's unwrapped width divided by the 220px text width, rounded up, gives its
		// row count; e.g. a 500px line takes 3 rows, 48px.
		Vector2 fRet = __BaseUI._textLeft.CalcSize(new GUIContent(ep.desc));
		desc_height = (int)System.Math.Ceiling(fRet.x / (width - 20)) * lineheight;
		height += desc_height;
	}
	
		
	public override void make(WebAssetsManager was)
	{
	}
	
	public override void draw()
	{
		if(ep == null)
			return;
		
		GUILayout.BeginArea(new Rect(10, 10, width - 20, height - 20));
		GUILayout.BeginVertical();
		
		if(ep.texIcon != null)
		{
			GUI.Label(__BaseUI._rect(width-62, 14, 46, 46), string.Empty, __BaseUI._iconStyle);
			GUI.DrawTexture(__BaseUI._rect(width-62, 0, 46, 46), ep.texIcon);
		}
		
		// Font size 0 after the label puts the shared style back to its default size.
		__BaseUI._textLeft.fontSize = 20;
		__BaseUI._textLeft.normal.textColor = ep.clr;
		GUILayout.Label(ep.name, __BaseUI._textLeft);
		__BaseUI._textLeft.fontSize = 0;
		GUILayout.Space(12);
		GUILayout.BeginHorizontal();
		string thisstr=__BaseUI.load_str(20508, new object[] { ep.require_level });
		__BaseUI._textNLeft.normal.textColor = Color.white;
		GUILayout.Label(thisstr, __BaseUI._textNLeft, GUILayout.MaxWidth(150));
		GUILayout.EndHorizontal();
		GUILayout.Space(12);
		for(int i = 0; i < 4; ++i)
		{
			if(ep.param[i] != 0)
			{
				GUILayout.BeginHorizontal();
				__BaseUI._textNLeft.normal.textColor = ep.clr;
				GUILayout.Label(__BaseUI.get_string(Database.Equipment._param_name[i]) + "+" + ep.param[i], __BaseUI._textNLeft,  GUILayout.MaxWidth(100));
				// Only a "main" part shows the param_add bonus beside each stat.
				if(ep.parttype == "main")
				{
					__BaseUI._textNLeft.normal.textColor = __BaseUI._clrGreen;
					GUILayout.Label(__BaseUI.load_str(20510, new object[] { ep.param_add[i] }), __BaseUI._textNLeft);
				}
				GUILayout.EndHorizontal();
			}
		}
		GUILayout.Space(12);
		__BaseUI._textNLeft.normal.textColor = __BaseUI._clrYellowLight;
		__BaseUI._textNLeft.wordWrap = true;
		// Word wrap is on only for the description, whose height is capped at the estimate from
		// setEquipmentPart.
		GUILayout.Label(ep.desc, __BaseUI._textNLeft, GUILayout.MaxHeight(desc_height));
		__BaseUI._textNLeft.wordWrap = false;
		GUILayout.EndVertical();
		GUILayout.EndArea();
	}
}
