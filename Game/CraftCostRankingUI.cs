/*
 * Shows a scrollable ranking of players ordered by their support value, for either the
 * cross-server craft or the world craft depending on the flag passed to MyLoading. MyLoading sends
 * the matching rank request, copies the chosen craft's players into a local list sorted by
 * descending support, and queues the ui_craft asset; Show then loads the textures and makes the
 * view visible. Phone_OnGUI draws only the rows that fall inside the scroll window each frame. The
 * reply handlers apply the received supports to the craft data and re-sort the list.
 */
using UnityEngine;
using game.net;
using System.IO;
using JSProtoBuf;
using game.net.data;
using Database;
using game.net.data.CtoS;
using game.net.data.StoC;
using System.Collections.Generic;

public class CraftCostRankingUI : BaseUI
{
	private Texture2D texTitle;
	private GUIStyle ui_biao1 = new GUIStyle();
	private GUIStyle h_line = new GUIStyle();
	private GUIStyle v_line = new GUIStyle();
	
	private BaseUI parentUI;
	
	/// <summary>
	/// Set in MyLoading; it selects which craft is read, which request is sent and which screen
	/// gets SetSubUI(null) on close.
	/// </summary>
	private bool isworld = false;
	
	/// <summary>
	/// Local snapshot of the craft's players, taken in MyLoading; rows are drawn in this list's
	/// order, so it is kept sorted by support, highest first.
	/// </summary>
	private List<CrossCraftPlayer> players = new List<CrossCraftPlayer>();
	
	public CraftCostRankingUI()
	{
	}
	
	Texture2D ui_zi_zcxs;
	Texture2D ui_zi_sj;
	
	int member_scrollid;
	public override void Start ()
	{
		base.Start ();
		// Registers a slot in ScrollControl.infos whose saved scroll position Phone_OnGUI reads
		// and writes back every frame.
		member_scrollid = ScrollControl.RegisterInfo();
	}
	
	public void MyLoading(BaseUI pui,bool _isworld = false){
		isworld = _isworld;
		
		var craft = (isworld) ? Global.craft_world : CraftUI.m_craft;
		
		if(isworld)
		{
			CSWorldCraftSupportRank_0x638 send = new CSWorldCraftSupportRank_0x638();
			RootUI.m_client.Send<CSWorldCraftSupportRank_0x638>((ushort)MessageID.CSWorldCraftSupportRank_0x638, send, sc_worldcraft_supportrank_0x638, null);
		}
		else{
			CSCrossCraftSupportRank_0x608 send = new CSCrossCraftSupportRank_0x608();
			send.match_type = (uint)CraftUI.match_type;
			RootUI.m_client.Send<CSCrossCraftSupportRank_0x608>((ushort)MessageID.CSCrossCraftSupportRank_0x608, send, sc_crosscraft_supportrank_0x608, null);
		}
		
		// Cleared before refilling, so a repeated MyLoading call does not duplicate rows.
		players.Clear();
		foreach(CrossCraftPlayer cop in craft.players.Values){
			players.Add(cop);
		}
		
		// Comparing b to a gives descending order, e.g. supports 5, 12, 8 become 12, 8, 5.
		players.Sort(delegate(CrossCraftPlayer a, CrossCraftPlayer b) {
			return b.support.CompareTo(a.support);
		});
		
		BaseAsset.lds.Visible_sub();
		DisableAll();
		
		
		AddAsset("ui_craft");
		parentUI = pui;
		
		CollectingStart(false);
		StartLoading();
	}
	
	
	/// <summary>
	/// Row height in pixels, shared by the row layout, the scroll content height and the visibility
	/// test.
	/// </summary>
	int step = 33;
	protected override void Show ()
	{
		var ap = BaseAsset.was.GetAsset("ui_craft");
		
		texTitle = ap.Load("ui_biaoti4") as Texture2D;
		ui_zi_zcxs = ap.Load("ui_zi_zcxs") as Texture2D;
		ui_zi_sj = ap.Load("ui_zi_sj") as Texture2D;
		
		ui_biao1.normal.background = ap.Load("ui_biao1") as Texture2D;
		// These border widths keep the texture's left and right 24 pixels unstretched when the
		// style fills a wider rect.
		ui_biao1.border = new RectOffset(24,24,0,0);
		
		h_line.normal.background = ap.Load("ui_biao_heng") as Texture2D;
		h_line.border = new RectOffset(20,20,0,0);
		
		v_line.normal.background = ap.Load("ui_biao_shu") as Texture2D;
		v_line.border = new RectOffset(0,0,20,20);
		
		BaseAsset.lds.Hide();
		
		EnableAll();
		Visible();
	}
	
	protected override void Phone_OnGUI ()
	{
		if(!BeginGUI_PHONE(UIDepth_Sub2, _bgStyle_phone, texTitle))
			return;
		
		//--界面主框
		BeginGroup(_rect_beginGroup(0f, 0f, 960f, 640f));
		Label(_rectCT(468, 53f, 937f, 576f),string.Empty,_boxnew2Style);
		//黄框
		Label(_rectCT(438, 83f, 877f, 518f),string.Empty,_boxnew2Style_phone);
			//--介绍框
			BeginGroup(_rectCT(424,100,848,488));
			Label(_rect(0,0,848,488),string.Empty,_boxnew6Style);
			Label(_rect(3,3,841,33),string.Empty,ui_biao1);
			DrawTexture(_rect(214,8,59,18),ui_zi_zcxs);
			DrawTexture(_rect(561,8,59,18),ui_zi_sj);
			Label(_rect(0,33,848,9),string.Empty, h_line);
			// Nine pixels plus thirteen rows gives 9 + 33*13 = 438 pixels of visible list.
			int listH = 9+step*13;//本窗口高度-上排-标题栏高度
			Rect viewRect = _rect(1,34,860,listH);//窗口大小
			// Content height grows with the list, e.g. 20 players give 9 + 20*33 = 669, so the
			// list can scroll once this exceeds 438.
			Rect scrollRect = _rect(0, 0, 860,9+players.Count*step);
			Vector2 pos = ScrollControl.infos[member_scrollid].scrollpos;//保存位置
			pos = GUIHacks.BeginScrollView(viewRect, pos, scrollRect, 
			                                false, true, 
			                                new GUIStyle(),
			                                _vertScroll1[0], 
			                                step, 0, member_scrollid);
			ScrollControl.infos[member_scrollid].scrollpos = pos;
			for (int index=0;index<players.Count;++index)
			{
				// Skips rows that lie wholly outside the window: with pos.y = 100, row 2 spans 66
				// to 99 and is skipped, while row 3 spans 99 to 132 and is drawn.
				if((index+1)*step < pos.y || (index)*step > pos.y+listH) 
					continue;//可视区域判断
				BeginGroup(_rect(0, 9+index*step,848,step+9));
				CrossCraftPlayer cp = players[index];
				Label(_rect(193,-3,150,step),cp.name, _textNLeft, _clrWhite,20);
				Label(_rect(472,-3,90,step), cp.support+load_str(20387), _textNRight, _clrWhite,20);
				Label(_rect(1,23,_rcCur.width,9),string.Empty, h_line);
				EndGroup();
			}
			GUIHacks.EndScrollView();
			EndGroup();
		EndGroup();
		
		// When EndGUI returns true, this sub-view is closed through the craft screen that matches
		// isworld.
		if(EndGUI()) {
			if(isworld)
				CraftWorldUI.SetSubUI(null);
			else
				CraftUI.SetSubUI(null);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	private void sc_crosscraft_supportrank_0x608(MemoryStream stream, object arg){
		if(stream == null)
			return;
		
		var ccss = Serializer.Deserialize<SCCrossCraftSupportRank_0x608>(stream);
		try{
			// The supports field holds a second serialized CraftSupports message, which is parsed
			// from its own stream.
			if(ccss.supports != null){
				MemoryStream ms = new MemoryStream(ccss.supports);
				CraftSupports supports = Serializer.Deserialize<CraftSupports>(ms);
				
				//需要把跨服竞技的support数据重填到国服竞技的support数据中
				foreach(CraftSupport support in supports.supports){
					CraftUI.m_craft.setSupport(support);
				}
				
				// Re-sorting after the supports are applied keeps the drawn order by descending
				// support.
				players.Sort(delegate(CrossCraftPlayer a, CrossCraftPlayer b) {
					return b.support.CompareTo(a.support);
				});
			}
		}catch{
		}
	}
	
	/// <summary>
	/// Handles the reply the same way as the 0x608 handler, but applies the supports to
	/// Global.craft_world.
	/// </summary>
	private void sc_worldcraft_supportrank_0x638(MemoryStream stream, object arg){
		if(stream == null)
			return;
		
		var ccss = Serializer.Deserialize<SCWorldCraftSupportRank_0x638>(stream);
		try{
			if(ccss.supports != null){
				MemoryStream ms = new MemoryStream(ccss.supports);
				CraftSupports supports = Serializer.Deserialize<CraftSupports>(ms);
				
				foreach(CraftSupport support in supports.supports){
					Global.craft_world.setSupport(support);
				}
				
				players.Sort(delegate(CrossCraftPlayer a, CrossCraftPlayer b) {
					return b.support.CompareTo(a.support);
				});
			}
		}catch{
		}
	}
}
