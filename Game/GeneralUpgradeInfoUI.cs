/*
 * Shows a read-only details panel for one general's upgrade track: a portrait header, the summed
 * bonuses of all upgrade levels, and a scrollable list of every level's own bonuses. MyLoading
 * stores the general and starts asset loading, and Show then builds the per-type totals from the
 * general's template and loads the textures. Phone_OnGUI redraws the three panels each frame
 * through drawOne, drawTwo and drawThree, and closes this panel whenever GeneralUpgradeUI is no
 * longer visible. The scroll index from Start and the totals from Show must exist before the first
 * draw.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using game.net.data.CtoS;
using JSProtoBuf;
using game.net.data.StoC;

public class GeneralUpgradeInfoUI : BaseUI
{
	#region UI
	private GUIStyle ui_zi2 = new GUIStyle();
	private GUIStyle ui_zi3 = new GUIStyle();
	private GUIStyle ui_zi4 = new GUIStyle();
	private GUIStyle ui_jxdj = new GUIStyle();
	private GUIStyle ui_bar2 = new GUIStyle();
	private GUIStyle ui_bar2_light = new GUIStyle();
	private GUIStyle ui_jxl_mengban = new GUIStyle();
	private GUIStyle ui_biaoti_jlxiangqing = new GUIStyle();
    private GUIStyle[] ui_gen_bar = new GUIStyle[] { new GUIStyle(), new GUIStyle() ,new GUIStyle()};
	#endregion
	
	/// <summary>
	/// Slot in ScrollControl.infos, registered once in Start, that keeps this panel's scroll
	/// position between frames.
	/// </summary>
	private int 					    mScrollIdx;
	private GeneralUpgradeUI.GenInfo    mGenInfo;
	/// <summary>
	/// Bonus totals keyed by parameter type: mSingle sums each level's single_param and mMulti each
	/// level's total_param.
	/// </summary>
	private Dictionary<byte, int>   	mSingle = new Dictionary<byte, int>();
	private Dictionary<byte, int>   	mMulti = new Dictionary<byte, int>();
	/// <summary>
	/// Upgrade levels from the general template, keyed by level; drawThree lists one row per entry.
	/// </summary>
	private Hashtable                   mUpgrades;
	
	public GeneralUpgradeInfoUI()
	{
	}
	
	// Use this for initialization
	public override void Start()
	{
		base.Start();
		
		mScrollIdx = ScrollControl.RegisterInfo();
	}

	public void MyLoading(GeneralUpgradeUI.GenInfo genInfo)
	{
		// The loading indicator shown here is hidden again at the end of Show.
		BaseAsset.lds.Visible_sub();
		
		mGenInfo = genInfo;
		AddAsset("ui_artifactforge");
		DisableAll();
		CollectingStart(false);		
		StartLoading();
	}
	
	public void setOnClose(delegate_OnClose onClose)
	{
		base.OnClose = onClose;
	}
	
	protected override void Show()
	{
		base.Show();
		
		ui_jxl_mengban.border = new RectOffset(8, 8, 8, 8);
		
		// Starts the list scrolled near the current level, 32 per level above 2, capped at 43
		// levels; for example lv 10 gives 32 * 8 = 256, and lv 60 gives 32 * 43 = 1376.
		ScrollControl.infos[mScrollIdx].SetStartPos(new Vector2(0, 32 * ((mGenInfo.lv - 2) >= 43 ? 43: (mGenInfo.lv - 2))));
		// Cleared on each Show so that reopening the panel does not add the same levels' bonuses a
		// second time.
		mSingle.Clear();
		mMulti.Clear();
		Database._general_template gtemp = Global.getTemplate("general_template", (uint)mGenInfo.gtemp.id) as Database._general_template;
		if (gtemp != null)
		{
			mUpgrades = gtemp.m_upgrades;
			
			foreach (DictionaryEntry de in gtemp.m_upgrades)
			{
				Database._general_upgrade gup = de.Value as Database._general_upgrade;
				
				// Levels sharing a parameter type add up into one entry; for example two levels of
				// the same type with params 5 and 10 show as a single total of 15.
				if (mSingle.ContainsKey(gup.single_type) == true)
				{
					mSingle[gup.single_type] += gup.single_param;
				}
				else
				{
					mSingle[gup.single_type] = (int)gup.single_param;
				}
				
				if (mMulti.ContainsKey(gup.total_type) == true)
				{
					mMulti[gup.total_type] += gup.total_param;
				}
				else
				{
					mMulti[gup.total_type] = (int)gup.total_param;
				}
			}
		}
		
		AssetBundle ad = BaseAsset.was.GetAsset("ui_generalupgrade");
		
		ui_zi2.normal.background = ad.Load("ui_zi2") 		  as Texture2D;
		ui_zi3.normal.background = ad.Load("ui_zi3") 		  as Texture2D;
		ui_zi4.normal.background = ad.Load("ui_zi4") 		  as Texture2D;
		ui_jxdj.normal.background = ad.Load("ui_jxdj") 		  as Texture2D;
		ui_bar2.normal.background = ad.Load("ui_bar2") 		  as Texture2D;
		ui_bar2_light.normal.background = ad.Load("ui_bar2_light") 		  as Texture2D;
		ui_jxl_mengban.normal.background = ad.Load("ui_jxl_mengban") 		  as Texture2D;
        ui_biaoti_jlxiangqing.normal.background = ad.Load("ui_biaoti_jlxiangqing") as Texture2D;
        ui_gen_bar[0].normal.background = ad.Load("ui_lanyiman") as Texture2D;
        ui_gen_bar[1].normal.background = ad.Load("ui_ziyiman") as Texture2D;
        ui_gen_bar[2].normal.background = ad.Load("ui_chengyiman") as Texture2D;

        BaseAsset.lds.Hide();
		Visible();
		EnableAll();
	}
	
	protected override void Phone_OnGUI()
	{
		if (BeginGUI_PHONE(UIDepth_Message, _bgStyle_phone, ui_biaoti_jlxiangqing.normal.background) == false) return;

		BeginGroup(_rect_beginGroup(0, 0, 960, 640));
		
		Label(_rectCT(468f, 53f, 937f, 576f), string.Empty, _boxnew4Style);
		drawOne();
		drawTwo();
		drawThree();
		
		if (BaseUI.GetRootUI().GetComponent<GeneralUpgradeUI>().IsVisible() == false)
		{
			Hide();
		}
		
		EndGroup();
		
		if (EndGUI() == true)	
		{
		}
	}
	
	private void drawOne()
	{
        GUIStyle gs = null;

        // Frame colour follows the template colour: 3 uses the first bar, 4 or 7 the second, 5 the
        // third; any other colour leaves gs null.
        if (mGenInfo.gtemp.color == 3) {
            gs = ui_gen_bar[0];
        } else if (mGenInfo.gtemp.color == 4 || mGenInfo.gtemp.color == 7) {
            gs = ui_gen_bar[1];
        } else if (mGenInfo.gtemp.color == 5) {
            gs = ui_gen_bar[2];
        }
		
		BeginGroup(_rect(46, 99, 388, 159));
		
		// The "general" tooltip text on the portrait is what drawTooltips looks for.
		Label(_rect(25, 25, 96, 96), new GUIContent(string.Empty, "general"), mGenInfo.face, _clrWhite);
        Label(_rect(0, 0, 388, 159), string.Empty, gs);
		Label(_rect(124, 33, 110, 22), mGenInfo.gtemp.name, _textCenter, mGenInfo.clrname, 22);
		Label(_rect(240, 33, 90, 25), string.Empty, ui_jxdj);
		Label(_rect(333, 33, 40, 22), string.Empty + mGenInfo.lv, _textCenter, _clrWhite, 22);
		
		EndGroup();
	}
	
	private void drawTwo()
	{
		BeginGroup(_rect(32, 270, 410, 339));
		
		Label(_rect(0, 0, 410, 339), string.Empty, _boxnew11Style);
		Label(_rect(6, 11, 400, 25), string.Empty, ui_zi2);
		
		// Two columns, each starting at y 70 and stepping 28 per type: per-level totals on the
		// left, cumulative totals (prefixed by string 20461) on the right.
		float yPos = 70;
		foreach (KeyValuePair<byte, int> kvp in mSingle)
		{
			Label(_rect(25, yPos, 200, 22), load_str(IxroDex.BaseFunc.getStringIdByParamType(kvp.Key), new object[]{kvp.Value}), _textLeft, 22, _clrGreen);
			yPos += 28;
		}
		
		yPos = 70;
		foreach (KeyValuePair<byte, int> kvp in mMulti)
		{
			Label(_rect(193, yPos, 200, 22), load_str(20461) + load_str(IxroDex.BaseFunc.getStringIdByParamType(kvp.Key), new object[]{kvp.Value}), _textLeft, 22, _clrCyanLight);
			yPos += 28;
		}
		
		EndGroup();
	}
	
	private void drawThree()
	{
		BeginGroup(_rect(444, 71, 486, 541));
		
		Label(_rect(0, 0, 486, 541), string.Empty, _boxnew11Style);
		Label(_rect(6, 10, 469, 45), string.Empty, ui_zi3);

		int yNumber = 50;
		int YDistance = 32;
		Rect rInit = _rect(15, 58, 460, 466);
		// The scroll content height is derived from the number of upgrade levels, matching the
		// 53 that each row below advances by.
		Rect rClient = _rect(0, 0, 460, mUpgrades.Count * 53);
		Vector2 vScrollPos = ScrollControl.infos[mScrollIdx].scrollpos;
		
		vScrollPos = GUIHacks.BeginScrollView(
			rInit,
			vScrollPos,
			rClient,
			false, true, normalStyle,
			_vertScroll1[0],
			YDistance, 0, mScrollIdx);
		ScrollControl.infos[mScrollIdx].scrollpos = vScrollPos;
		
		float estimateHeight = 0;
		
		// Rows follow the Hashtable's enumeration order, which is not guaranteed to be sorted by
		// level.
		foreach (DictionaryEntry de in mUpgrades) {
			Database._general_upgrade gup = de.Value as Database._general_upgrade;
            // The row for the general's current level gets the highlighted bar.
            if ((byte)de.Key == mGenInfo.lv) {
                Label(_rect(3, estimateHeight, 444, 52), string.Empty, ui_bar2_light);
            }
			Label(_rect(12, estimateHeight + 15, 100, 22), de.Key.ToString(), _numLeft, 22, _clrWhite);
			Label(_rect(38, estimateHeight + 14, 24, 23), string.Empty, ui_zi4);
			Label(_rect(78, estimateHeight + 15, 200, 22), load_str(IxroDex.BaseFunc.getStringIdByParamType(gup.single_type), new object[]{gup.single_param}), _textLeft, 22, _clrGreen);
			Label(_rect(239, estimateHeight + 15, 200, 22), load_str(20461) + load_str(IxroDex.BaseFunc.getStringIdByParamType(gup.total_type), new object[]{gup.total_param}), _textLeft, 22, _clrCyanLight);
			// Levels not yet reached are covered by the mask texture.
			if ((byte)de.Key > mGenInfo.lv)
			{
				Label(_rect(0, estimateHeight, 444, 52), string.Empty, ui_jxl_mengban);
			}

			estimateHeight += 53;
		}
		
		GUIHacks.EndScrollView();
		
		EndGroup();
	}
	
	public override void drawTooltips(string tip)
	{
		// Opens the general's tooltip only when the hovered item is the portrait and a general has
		// been loaded.
		if (tip.Contains("general") == true && mGenInfo != null)
		{
			GetTooltipUI().ShowTooltipGR("GeneralUpgrade", (uint)mGenInfo.gtemp.id, mGenInfo.face.normal.background, true);
		}
	}
}
