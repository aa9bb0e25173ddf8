/*
 * Draws a fixed 300 by 115 tooltip of talent unlock requirements: a storey level, a required level
 * and a required star count for one troop. setData stores the values and show flags, and draw
 * colours each line green when its flag is 1 and red otherwise.
 */
using UnityEngine;

public class TooltipDraw_TalCondition : TooltipDraw
{
	int mStoreyLevel;
	int mRequireLevel;
	int mArmyId;
	int mRequireStar;
	int mShowStorey;
	int mShowLevel;
	int mShowStar;
	GUIStyle mStyle = new GUIStyle();
	
	public TooltipDraw_TalCondition()
	{
		
	}
	public void setData(int storeyLevel, int requireLevel, int armyId, int requireStar, int showStorey, int showLevel, int showStar)
	{
		width = 300;
		height = 115;
		
		mStoreyLevel = storeyLevel;
		mRequireLevel = requireLevel; 
		mArmyId = armyId;
		mRequireStar = requireStar;
		
		mShowStorey = showStorey;
		mShowLevel = showLevel;
		mShowStar = showStar;
	}
	public override void make(WebAssetsManager was)
	{
		
	}
	
	public override void AssetLoaded(WebAssetsManager was, string AssetName)
	{
		
	}
	
	public override void draw()
	{
		// The star label depends on the troop id. Ids outside the four cases leave it null, and
		// the concatenation then shows only the number.
		string star = null;
		switch (mArmyId)
		{
		case 1001:
			star = __BaseUI.load_str(21327);
			break;
		case 1004:
			star = __BaseUI.load_str(21328);
			break;
		case 1003:
			star = __BaseUI.load_str(21329);
			break;
		case 1002:
			star = __BaseUI.load_str(21330);
			break;
		}
		
		__BaseUI.Label(new Rect(4, 6, 200, 15), __BaseUI.load_str(21324), __BaseUI._textLeft, __BaseUI._clrYellowDark, 15);
		// When mStoreyLevel is 0 the storey line is skipped, and the later lines keep their fixed
		// positions.
		if (mStoreyLevel != 0)
		{
			__BaseUI.Label(new Rect(4, 36, 200, 14), __BaseUI.load_str(21325, new object[]{mStoreyLevel}), __BaseUI.normalStyle, (mShowStorey == 1) ? __BaseUI._clrGreen : __BaseUI._clrRed, 14);
		}
		__BaseUI.Label(new Rect(4, 61, 200, 14), __BaseUI.load_str(21326) + mRequireLevel, __BaseUI.normalStyle, (mShowLevel == 1) ? __BaseUI._clrGreen : __BaseUI._clrRed, 14);
		__BaseUI.Label(new Rect(4, 86, 200, 14), star + mRequireStar, __BaseUI.normalStyle, (mShowStar == 1) ? __BaseUI._clrGreen : __BaseUI._clrRed, 14);
	}

}
