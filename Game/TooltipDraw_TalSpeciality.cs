/*
 * Shows a speciality's name, icon and description in a tooltip 200 wide. setData looks up the
 * speciality, estimates the wrapped description height and starts an async icon load on a cache
 * miss. AssetLoaded retries the icon, and draw renders nothing when the lookup failed.
 */
using System;
using UnityEngine;

public class TooltipDraw_TalSpeciality : TooltipDraw
{
    private int mDescHeight;
	GUIStyle mStyle = new GUIStyle();
	
	Texture2D mIcon;
	private Database._speciality mSpeciality;
	
	public TooltipDraw_TalSpeciality()
	{
		
	}
	public void setData(uint id)
	{
		width = 200;
		height = 103;
		mStyle.fontSize = 20;
		mStyle.wordWrap = true;
		
		mSpeciality = Global.getTemplate("speciality", id) as Database._speciality;
		if (mSpeciality != null)
		{
			Vector2 s = mStyle.CalcSize(new GUIContent(mSpeciality.desc));
			// The estimate splits the single-line text width into 180-pixel lines, rounds up, and
			// multiplies by fontSize 20. Example: 400 pixels gives 3 lines, so 60 pixels.
			mDescHeight = (int)Math.Ceiling(s.x /180)*mStyle.fontSize;
			height += mDescHeight;
			mIcon = BaseAsset.LoadTexture("skill" + mSpeciality.icon);
			if (mIcon == null)
			{
				TooltipUI ui = __BaseUI.GetTooltipUI();
				ui.setTDCur(this);
				ui.AddAssetSub("skill" + mSpeciality.icon);
				ui.StartLoadingSub();
			}
			
		}
		
		
	}
	
	public override void make(WebAssetsManager was)
	{
		
	}
	
	public override void AssetLoaded(WebAssetsManager was, string AssetName)
	{
		// Reloads by the same key setData queued; mSpeciality is set whenever that load was
		// started.
		if (mIcon == null) {
		    mIcon = BaseAsset.LoadTexture("skill" + mSpeciality.icon);
		}
	}
	
	public override void draw()
	{
		if (mSpeciality == null) {
		    return;
		}
		__BaseUI.Label(new Rect(7, 7, 180, 28), mSpeciality.name, __BaseUI._textLeft, __BaseUI._clrCyan, 20);
		__BaseUI.Box(new Rect(150, 10, 32, 32), mIcon);
		__BaseUI.Label(new Rect(10, 65, 180, mDescHeight), mSpeciality.desc, mStyle, __BaseUI._clrYellowDark, 16);
	}

}
