/*
 * Shows a material's name in its quality color above its wrapped description. setMaterial looks
 * the template up by id and lays the description out with a ScenarioSection, so it must run before
 * draw. The height is 60 plus the laid-out text height.
 */
using UnityEngine;
using Database;
using game.net.data.StoC;

public class TooltipDraw_Material : TooltipDraw
{
	GUIStyle textName = new GUIStyle();
	GUIStyle textDesc = new GUIStyle();
	
	Database._material_type m;
	ScenarioSection text;
	
	public TooltipDraw_Material()
	{
	}

	public void setMaterial(ushort id)
	{
		m = Global.getTemplate("material_type", id) as _material_type;
		
		int lineheight = 16;
		width = 240;
		height = 60;
		
		text	= new ScenarioSection();
		// The text width is the tooltip width minus 30, i.e. 210px.
		text.setParams(width - 30, 16, 14);
		text.makes_string(m.desc, textDesc);
		height += (int)text.height;
	}
	
	public override void make(WebAssetsManager was)
	{
		textName.fontSize = 20;
		textName.alignment = TextAnchor.MiddleLeft;
		
		textDesc.fontSize = 14;
		textDesc.normal.textColor = Color.white;
		textDesc.alignment = TextAnchor.MiddleLeft;
		
		if(Global.need_font)
		{
			textName.font = Global.andFont;
			textDesc.font = Global.andFont;
		}
	}
	
	public override void draw()
	{
		if(m == null)
			return;
		
		__BaseUI.Label(__BaseUI._rect(15, 15, 200, 22), m.name, textName, __BaseUI.clrQuality(m.color));
				
		text.draw(15, 45, width - 10, 20, textDesc);
	}
}
