/*
 * Builds the tournament rules text and shows it in a scrolling window. MyLoading has to run before
 * drawing. It reads the title from the "ui_craft" bundle, which must already be loaded, because
 * nothing here queues it. It then picks the text by mode: world, world arena with the list of
 * joined servers, or underground arena. It lays the text out into craftRules and registers the
 * scroll id. Phone_OnGUI and drawRuleWindow_Phone are two window sizes that share the layout and
 * the scroll position, and both close through CraftUI.SetSubUI(null).
 */
using UnityEngine;

public class CraftRuleUI : BaseUI
{
	string msg = string.Empty;
	ScenarioSection craftRules = new ScenarioSection();
	
	private int member_scrollid;
	bool is_world = false;
	Texture2D texTitle;
	
	public CraftRuleUI()
    {
    }
	
	public void MyLoading(bool isworld)
	{
		Enable();
		AssetBundle ab = BaseAsset.was.GetAsset("ui_craft");
		texTitle = ab.Load("ui_biaoti6") as Texture2D;
		
		Visible();
		craftRules.setParams(520, 4000, 12, 6, _isunity3_5 ? false : true);	
		
		is_world = isworld;
		// The world flag overrides match_type. Match types other than the two checked leave msg
		// empty.
		if(is_world)
			msg += load_str(21347);
		else
		{
		if(CraftUI.match_type == game.net.data.StoC.Cross.MATCHTYPE.WorldArena)
		{
			msg = load_str(20802);
			// Each server is appended as a space, its channel name, ".S" and its sid. Channel
			// "East" with sid 12 gives " East.S12".
			foreach(game.net.data.StoC.CraftServer serv in Global.craft_.servers)
			{
				msg += " " + serv.channel_name + ".S" + serv.server_sid;
			}
			msg += "\n\n";
			msg += load_str(20799);
		}
		else if(CraftUI.match_type == game.net.data.StoC.Cross.MATCHTYPE.DarkUndergroundArena)
			msg += load_str(9048);
		}
		
		// Must come before drawing, because both draw methods size their scroll content from
		// craftRules.height.
		craftRules.makes_string(msg, _textNLeft);
		member_scrollid = ScrollControl.RegisterInfo();
	}
	
	protected override void Show ()
	{
	}
	
	protected override void Phone_OnGUI()
	{
		if(!BeginGUI_PHONE(UIDepth_Sub2, _bgStyle_phone, texTitle))
			return;
		
		BeginGroup(_rect_beginGroup(0, 0, 960, 640));
		Label(_rectCT(468, 53, 937, 576), string.Empty, _boxnew2Style);
		Label(_rectCT(438, 83, 877, 518), string.Empty, _boxnew2Style_phone);
		BeginGroup(_rectCT(424, 100, 848, 488));
		Label(_rect(0, 0, 848, 488), string.Empty, _boxnew6Style);
		
		Rect rc2 = _rect(1, 27, 860, 448);
		Rect rc3 = _rect(30, 0, 860, craftRules.height);
		Vector2 scp = ScrollControl.infos[member_scrollid].scrollpos;
		scp = GUIHacks.BeginScrollView(rc2, scp, rc3, false, true, new GUIStyle(), _vertScroll1[0]);
		ScrollControl.infos[member_scrollid].scrollpos = scp;
		craftRules.draw(rc3, _textNLeft);
		GUIHacks.EndScrollView();
		
		EndGroup();
		EndGroup();
		
		if(EndGUI())
			CraftUI.SetSubUI(null);
	}
	
	/// <summary>
	/// A smaller variant at sub depth with no title texture. It also passes the step and the scroll
	/// id to BeginScrollView, which Phone_OnGUI does not.
	/// </summary>
	public void drawRuleWindow_Phone()
	{
		if(!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, null))
			return;
		
		Label(_rectCT(276, 54, 552, 282), string.Empty, _boxnew6Style);
		Label(_rect(265, 20, 70, 20), load_str(20801), _textNLeft, 14, _clrYellow);
		
		Rect rc2 = _rect(34, 64, 540, 270);
		Rect rc3 = _rect(0, 0, 540, craftRules.height);	
		
		Vector2 scp = ScrollControl.infos[member_scrollid].scrollpos;
		scp = GUIHacks.BeginScrollView(rc2, scp, rc3, false, true, new GUIStyle(), _vertScroll1[0], 20, 0,
		                               member_scrollid);
		ScrollControl.infos[member_scrollid].scrollpos = scp;
		craftRules.draw(rc3, _textNLeft);
		GUIHacks.EndScrollView();
		
		if(EndGUI())
			CraftUI.SetSubUI(null);
	}
}
