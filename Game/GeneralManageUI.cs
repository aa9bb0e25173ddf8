/*
 * Runs a general-management screen for the immediate-mode GUI: a 15-slot squad grid on the left
 * and a paged, colour-filtered list of generals outside the squad on the right. MyLoading queues
 * the "ui_generalmanage" bundle, and Show later reads its textures. Squad moves and slot purchases
 * are sent as network requests. Their reply handlers then edit the shared Global.character_
 * collections (form_generals_, GeneralsOutSquad, formations_, artifacts) and rebuild the sorted
 * key list that the grid draws from. Face textures that are missing are requested while drawing,
 * and AssetLoaded attaches them by matching asset names to template icons.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

/// <summary>
/// Data holder that pairs a skill's template fields with its loaded icon texture.
/// </summary>
public class SkillParam
{		
	public int idskill;
	public string name;
	public int icon;
	public string type;
	public string desc_common;
	public string desc_detail;
	
	public Texture2D skillicon;
}

/// <summary>
/// Data holder that pairs a speciality's template fields with its loaded icon texture.
/// </summary>
public class GenSpecParam
{
	public int idspeciality;
	public string name;
	public int icon;
	public string desc;
	public Texture2D specicon;
}

public class GeneralManageUI : BaseUI 
{
	/// <summary>
	/// Time at which the fade-in ends; Show sets it to 0.2 seconds after the screen opens, and
	/// until then Web_OnGUI draws only the fading background.
	/// </summary>
	private DateTime m_LoadOverTime = new DateTime();
	
	private GUIStyle titleStyle = new GUIStyle();
	
	private _ButtonStyle btnBlue = new _ButtonStyle();
	private _ButtonStyle btnPurple = new _ButtonStyle();
	private _ButtonStyle btnOrange = new _ButtonStyle();
	
	/// <summary>
	/// Colour filters for the right-hand list; all start on, and the toggle handlers keep at least
	/// one of them on.
	/// </summary>
	private bool m_bBlue = true;
	private bool m_bPurple = true;
	private bool m_bOrange = true;
	
	/// <summary>
	/// Ordered squad keys read by DrawSquad; SortGens rebuilds it and drops its first entry, so it
	/// holds one key fewer than form_generals_.
	/// </summary>
	ArrayList genkeys = new ArrayList(Global.character_.form_generals_.Keys);
	/// <summary>
	/// Base number of squad slots granted by character level, from CalcLevelSlot.
	/// </summary>
	private int level_slot;
	
	private GUIStyle ui_buzhen_di5 = new GUIStyle();
	private GUIStyle ui_di_hover = new GUIStyle();
	private GUIStyle selectStyle = new GUIStyle();
	private GUIStyle ui_di3 = new GUIStyle();
	private GUIStyle ui_di4 = new GUIStyle();
	private GUIStyle ui_di = new GUIStyle();
	
	private _ButtonStyle button_houbei = new _ButtonStyle();
	
	/// <summary>
	/// Template id of the squad general picked in the grid; 0 means none is selected, which the
	/// bench button checks.
	/// </summary>
	private UInt16 m_selectGenId = 0;
	
	private _ButtonStyle btnPrev = new _ButtonStyle();
	private _ButtonStyle btnNext = new _ButtonStyle();
	/// <summary>
	/// Zero-based page of the right-hand list; any filter toggle resets it to 0.
	/// </summary>
	private int m_ipage = 0;
	
	private _ButtonStyle btnChuzhan = new _ButtonStyle();
	
	public GeneralManageUI()
	{
	}
	/// <summary>
	/// First step before Show: hides the loading view, disables input and starts loading the bundle
	/// that Show reads its textures from.
	/// </summary>
	public void	MyLoading()
	{
		BaseAsset.lds.Visible_sub();
		DisableAll();
		SetupNormalAssetList();
	}
	
	private void SetupNormalAssetList()
	{
		AddAsset("ui_generalmanage");
		CollectingStart(false);
		StartLoading();
	}
	
	protected override void Show()
	{
		// Tells other components to stop reacting to mouse-down while this screen is open;
		// DontRequireReceiver keeps this from logging errors when nothing listens.
		base.BroadcastMessage ("DisableMouseDown", SendMessageOptions.DontRequireReceiver);
		base.Show();
		
		rmg.ToEnable();
		GUI.enabled = true;
		BaseAsset.lds.Hide();
		
		// Re-reads squad state on each open, because replies received while the screen was closed
		// may have changed the character's generals.
		genkeys = new ArrayList(Global.character_.form_generals_.Keys);
		level_slot = CalcLevelSlot();
		
		SortGens();
		
		m_LoadOverTime = DateTime.Now.AddSeconds(0.2);
		
		AssetBundle assetBG = BaseAsset.was.GetAsset("ui_generalmanage");
		titleStyle.normal.background = assetBG.Load("ui_biaoti") as Texture2D;
		
		btnBlue.make(assetBG, "button_lanjiang");
		btnPurple.make(assetBG, "button_zijiang");
		btnOrange.make(assetBG, "button_chengjiang");
		ui_buzhen_di5.normal.background = assetBG.Load("ui_buzhen_di5") as Texture2D;
		ui_di_hover.hover.background = assetBG.Load("ui_di_hover") as Texture2D;
		selectStyle.normal.background = assetBG.Load("ui_di_hover") as Texture2D;
		ui_di3.normal.background = assetBG.Load("ui_di3") as Texture2D;
		ui_di4.normal.background = assetBG.Load("ui_di4") as Texture2D;
		ui_di.normal.background = assetBG.Load("ui_di") as Texture2D;
		// A 45-pixel border keeps the panel's edges unstretched when it is drawn at 517x395.
		ui_di.border = new RectOffset(45,45,45,45); 
		
		button_houbei.make(assetBG, "button_houbei");
		
		btnPrev.make(assetBG, "button_pageup");
		btnNext.make(assetBG, "button_pagedown");
		
		btnChuzhan.make(assetBG, "button_chuzhan");
		
		this.Visible();
		this.EnableAll();
	}
	
	protected override void Web_OnGUI()
	{
		BeginGUI(800,480,UIDepth_Sub);
		if(m_LoadOverTime > System.DateTime.Now)
		{
            TimeSpan ts = m_LoadOverTime - System.DateTime.Now;
            double milliSeconds1 = ts.TotalSeconds;
            // Alpha rises as the remaining time shrinks: with 0.2 s left it is (0.5-0.2)/0.5 =
            // 0.6, and with 0 s left it is 1, so the fade runs from 60% to full opacity.
            double t = (0.5 - milliSeconds1) / 0.5f;
             
			Color oldcolor = GUI.backgroundColor;
			GUI.backgroundColor = new Color(1f,1f,1f,(float)t);
			GUI.Label(_rect(0,0,w,h), string.Empty, _bgStyle);
			GUI.backgroundColor = oldcolor;
		}
		else
		{
			GUI.Label(_rect(0,0,w,h), string.Empty, _bgStyle);
			
			GUI.Label(_rect(10,9,150,41), string.Empty, titleStyle);
			
			// Each filter flips its flag and returns to page 0. If that would turn all three off,
			// the flip is undone, so the list is never empty because of the filters.
			if(btnBlue.Button(true,_rect(266,18,118,52),string.Empty))
			{
				m_bBlue = !m_bBlue;
				m_ipage = 0;
				
				if(!m_bPurple && !m_bBlue && !m_bOrange)
				{
					m_bBlue = !m_bBlue;
				}
			}
			if(btnPurple.Button(true,_rect(393,18,118,52),string.Empty))
			{
				m_bPurple = !m_bPurple;
				m_ipage = 0;
				
				if(!m_bPurple && !m_bBlue && !m_bOrange)
				{
					m_bPurple = !m_bPurple;
				}
			}
			if(btnOrange.Button(true,_rect(520,18,118,52),string.Empty))
			{
				m_bOrange = !m_bOrange;
				m_ipage = 0;
				
				if(!m_bPurple && !m_bBlue && !m_bOrange)
				{
					m_bOrange = !m_bOrange;
				}
			}
			
			if(m_bBlue)
			{
				GUI.Label(_rect(361,20,25,25),string.Empty,_checkStyle);
			}
			if(m_bPurple)
			{
				GUI.Label(_rect(484,20,25,25),string.Empty,_checkStyle);
			}
			if(m_bOrange)
			{
				GUI.Label(_rect(615,20,25,25),string.Empty,_checkStyle);
			}
			
			// Lays out 15 slots as 5 rows of 3, 70 px apart across and 69 px down; for example
			// slot 7 lands at x=25+1*70=95, y=90+2*69=228.
			for(int i=0; i<15; i++)
			{
				int offsetx = 25;
				int offsety = 90;
				int xx = 0;
				int yy=0;
				
				xx = offsetx+i%3*70;
				yy = offsety + i/3*69;
				GUI.Label(_rect(xx,yy,64,64), string.Empty, ui_buzhen_di5);
				DrawSquad(new Vector2(xx,yy), i);
			}
			
			GUI.Label(_rect(261,67,517,395), string.Empty, ui_di);
			// Sends the selected squad general out of the squad; with no selection it shows a
			// prompt instead.
			if(button_houbei.Button(true,_rect(230, 199, 68, 130), string.Empty))
			{
				if(m_selectGenId != 0)
				{
					cs_general_change_in_squad(m_selectGenId, false);
				}
				else
				{
					GetMessageBox().setMessage(string.Empty,
						"请选择左侧的一个武将",rmg);
				}
			}
			
			// Counts only generals that pass the colour filters (template colour 3, 4 or 5 for
			// blue, purple or orange), so paging and placement use filtered positions rather than
			// list indices.
			int i1=0;
			for(int i=0; i<Global.character_.GeneralsOutSquad.Count; i++)
			{
				if( (m_bBlue &&	Global.character_.GeneralsOutSquad[i].template.color==3) ||
				(m_bPurple && Global.character_.GeneralsOutSquad[i].template.color==4) ||
				(m_bOrange && Global.character_.GeneralsOutSquad[i].template.color==5))
				{
					// Draws only the six filtered entries belonging to m_ipage; page 1 covers
					// filtered positions 6 to 11.
					if(i1>= m_ipage*6 && i1<Math.Min((m_ipage+1)*6, Global.character_.GeneralsOutSquad.Count) )
					{
						int offsetx = 304;
						int offsety = 102;
						int xx = 0;
						int yy=0;
						
						// Each page is 2 columns by 3 rows; for example filtered position 9 is
						// slot 3 on its page, which gives column 1, row 1, x=304+222=526,
						// y=102+103=205.
						xx = offsetx + i1%6%2*222;
						yy = offsety + i1%6/2*103;
						
						DrawUnSquadGen(new Vector2(xx,yy),Global.character_.GeneralsOutSquad[i]);
					}
					i1++;
				}
			}
			
			// Zero-based index of the last page: 7 matches give 7/6=1, shown as "x/2", while
			// exactly 6 give 1 minus 1 = 0, shown as "1/1". With 0 matches it stays 0, so the
			// label still reads "1/1".
			int pagecount = i1/6;
			if(i1%6 == 0 && pagecount > 0)
			{
				pagecount--;
			}
			
			if(btnPrev.Button(true,_rect(472,405,27,29),string.Empty))
			{
				if(m_ipage > 0)
				{
					m_ipage--;
				}
			}
			
			if(btnNext.Button(true,_rect(547,405,27,29),string.Empty))
			{
				if(m_ipage < pagecount)
				{
					m_ipage++;
				}
			}
			
			Label(_rect(505,413,37,13), (m_ipage+1)+"/"+(pagecount+1), _numCenter, _clrWhite);
			
		}
		// A true result from EndGUI closes the screen by clearing the main UI's sub-screen.
		if(EndGUI())
		{
			MainUI.SetSubUI(null);
		}
	}
	
	/// <summary>
	/// Chooses what each grid slot shows: a squad general for the first genkeys.Count slots, then
	/// empty bases, then buyable slots, then locked slots up to 15.
	/// </summary>
	private void DrawSquad(Vector2 pos, int id)
	{
		// The VIP level's general_slot caps how many extra slots can be bought; with no template,
		// none can be.
		Database._vip_template vipTemplate = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;
		
		int total_gen_slot = 0;
		if(vipTemplate!=null)
			total_gen_slot = vipTemplate.general_slot;
		
		if(id < genkeys.Count)
		{
			UInt16 genid = (UInt16)genkeys[id];
			Database.FormGeneral gen = Global.character_.form_generals_[genid];
			DrawSquadGen(pos, gen);
		}
		else if(id >= level_slot + (int)((Database._character)Global.character_).general_carry_slot_bought - 1)
		{
			// Slots from level_slot+bought-1 up to level_slot+vip_slots-1 are buyable. For
			// example, level_slot=4, bought=1 and vip_slots=3 make slots 4 and 5 buyable and 6 to
			// 14 locked. Slots between the last general and the first buyable one show only the
			// plain base.
			if(id < level_slot + total_gen_slot - 1)
			{
				GUI.Label(_rect(pos.x,pos.y,64,64), string.Empty, ui_di4);
				
				GUIContent goldcontent = new GUIContent(string.Empty, "slotgold");
				if(GUI.Button(_rect(pos.x-2, pos.y-2, 68, 68), goldcontent, ui_di_hover))
				{
					// Price is looked up by the number of the next purchase (bought+1); if no cost
					// template exists for that number, clicking does nothing.
					int i = ((Database._character)Global.character_).general_carry_slot_bought + 1;
					
					Database._buy_general_slot_cost cost = Global.getTemplate("buy_general_slot_cost", (uint)i) as Database._buy_general_slot_cost;
					if(cost != null)
					{
						int goldcost = cost.gold;
						
						// Opens the gold confirmation; BuySlotOK receives the user's choice.
						GetConsumeUI().setConsume(goldcost,
							(byte)ConsumeItemType.CIT_GENERAL_SLOT,
							new delegate_OnOK(BuySlotOK));
					}
				}
			}
			else if(id < 15)
			{
				// The "slotgold" tooltip text makes drawTooltips show the gold-unlock hint.
				GUIContent content = new GUIContent(string.Empty, "slotgold");
				GUI.Label(_rect(pos.x, pos.y, 64, 64), content, ui_di3);
			}
		}
	}
	
	private void DrawSquadGen(Vector2 pos, Database.FormGeneral genParam)
	{
		if(genParam.faceicon != null)
		{
			GUI.DrawTexture(_rect(pos.x+4,pos.y+4,56,56),genParam.faceicon);
		}
		else
		{
			// While the face texture is null, a load is queued here; AssetLoaded stores the
			// texture on the general once it arrives.
			AddAssetSub("face"+genParam.template.icon);
			StartLoadingSub();
		}
		
		// The selected general gets a highlight instead of a button, so clicking it again does not
		// reselect it.
		if(m_selectGenId == genParam.idgeneral_template)
		{
			GUI.Label(_rect(pos.x-2,pos.y-2,68,68), string.Empty, selectStyle);
		}
		else
		{
			GUIContent content = new GUIContent(string.Empty, "general"+genParam.idgeneral_template);
			if(GUI.Button(_rect(pos.x-2, pos.y-2, 68, 68), content, ui_di_hover))
			{
				m_selectGenId = genParam.idgeneral_template;
			}
		}
	}
	
	private void DrawUnSquadGen(Vector2 pos, Database.GeneralsSimple genParam)
	{
		GUI.Label(_rect(pos.x,pos.y,217,98), string.Empty, _box4Style);
		GUI.Label(_rect(pos.x+19,pos.y+16,62,62), string.Empty, _box5Style);
		
		if(genParam.faceicon != null)
		{
			GUI.DrawTexture(_rect(pos.x+22,pos.y+19,56,56),genParam.faceicon);
		}
		else
		{
			AddAssetSub("face"+genParam.template.icon);
			StartLoadingSub();
		}
		
		// The name is tinted by template colour, the same value the filters use.
		Label(_rect(pos.x+82,pos.y+17,61,16), genParam.template.name, _textCenter, Global.getEquipmentColor((uint)genParam.template.color));
		
		Label(_rect(pos.x+155,pos.y+17,41,16), "Lv."+genParam.level, _numCenter, _clrWhite);
		
		if(btnChuzhan.Button(true, _rect(pos.x+87,pos.y+33,118,52), string.Empty))
		{
			// Asks the server to move this general into the squad; the list changes only after
			// sc_general_change_in_squad gets OK.
			cs_general_change_in_squad((UInt16)genParam.id, true);
		}
	}
	
	/// <summary>
	/// Callback from the gold confirmation; a purchase request is sent only when the user
	/// confirmed.
	/// </summary>
	public void BuySlotOK(bool bOK, object[] objs)
	{
		if(bOK)
		{
			cs_general_buy_general_slot();
		}
	}
	
	public void cs_general_buy_general_slot()
	{
		game.net.data.CtoS.CSGeneralBuyGeneralSlot_0x304 sendValue = new game.net.data.CtoS.CSGeneralBuyGeneralSlot_0x304();
		
		RootUI.m_client.Send<game.net.data.CtoS.CSGeneralBuyGeneralSlot_0x304>((ushort)game.net.CmdID.general_buy_general_slot, sendValue, new game.net.tcp_client.delegate_handler(sc_general_buy_general_slot));
	}
	
	/// <summary>
	/// Applies a slot purchase on OK. It increments the bought count, which moves the buyable range
	/// in DrawSquad, and subtracts the server-reported cost from local gold.
	/// </summary>
	public void sc_general_buy_general_slot(System.IO.MemoryStream stream, object arg)
	{
		// A null stream means no reply could be read, so local state is left unchanged.
		if(stream == null)
		{
			return;
		}
		
		game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304 retValue = (game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304)JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304>(stream);
		switch (retValue.operate)
		{
		case game.net.data.StoC.SCGeneralBuyGeneralSlot_0x304.Operate.OK: //成功
			{
				((Database._character)Global.character_).general_carry_slot_bought ++;
				
				int bgold;
				// Gold changes and the bubble appears only when the reply carries a non-zero cost.
				if(retValue.cost != 0)
				{
					bgold = ((int)retValue.cost);
					((Database._character)Global.character_).gold -= bgold;
					
					drawStateBubble("gold"+(-(int)bgold));
				}
			}
			break;
		default:
			break;
		}
	}
	
	/// <summary>
	/// Sends a move request and passes the id and direction in a Hashtable, because the reply
	/// handler needs both and reads them from that argument.
	/// </summary>
	public void cs_general_change_in_squad(UInt16 genid, bool insquad)
	{
		game.net.data.CtoS.CSGeneralChangeInSquad_0x301 sendValue = new game.net.data.CtoS.CSGeneralChangeInSquad_0x301();
		
		sendValue.genid = genid;
		sendValue.isinsquad = insquad?(byte)1:(byte)0;
		
		Hashtable ht = new Hashtable();
		ht.Add("genid", genid);
		ht.Add("insquad", insquad);
		
		RootUI.m_client.Send<game.net.data.CtoS.CSGeneralChangeInSquad_0x301>((ushort)game.net.CmdID.general_change_in_squad, sendValue, new game.net.tcp_client.delegate_handler(sc_general_change_in_squad), ht);
	}
	
	/// <summary>
	/// Mirrors a confirmed squad move in local state; the Full result only shows a message, and
	/// other results are ignored.
	/// </summary>
	public void sc_general_change_in_squad(System.IO.MemoryStream stream, object arg)
	{
		if(stream == null)
		{
			return;
		}
		
		game.net.data.StoC.SCGeneralChangeInSquad_0x301 retValue = (game.net.data.StoC.SCGeneralChangeInSquad_0x301)JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCGeneralChangeInSquad_0x301>(stream);
		
		Hashtable sendhash = (Hashtable)arg;
		UInt16 genid = (UInt16)sendhash["genid"];
		bool bInSquad = (bool)sendhash["insquad"];
		
		switch (retValue.operate)
		{
		case game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate.OK: //成功
			{
				Database.FormGeneral gen;
				if(bInSquad)
				{
					// 把武将从出征列表中增加到编队列表中去
					// 删除出征列表中的

					gen = new Database.FormGeneral(retValue.general);
					// The squad entry is built from the general data in the server reply, not from
					// the local out-of-squad record.
					Global.character_.form_generals_.Add(gen.idgeneral_template, gen);

					// Attaches any artifact owned by this general and recalculates its stats with
					// it included.
					foreach(Database.Artifact artifact in Global.character_.artifacts.Values)
					{
						if(artifact != null && artifact.idgeneral_template == gen.idgeneral_template)
						{
							gen.artifact = artifact;
							gen.CalcAllParam();
						}
					}
					
					// Removes only the first out-of-squad record with a matching id.
					for(int i=0; i<Global.character_.GeneralsOutSquad.Count; i++)
					{
						if(Global.character_.GeneralsOutSquad[i].id == gen.idgeneral_template)
						{
							Global.character_.GeneralsOutSquad.RemoveAt(i);
							break;
						}
					}
					SortGens();
				}
				else
				{
					// Moving out needs the general to still be in the squad locally; otherwise
					// only the selection is cleared.
					if(Global.character_.form_generals_.ContainsKey(genid))
					{
						// 布阵武将列表中所有此武将的阵型信息，置空
						foreach(Database.Formation formation in Global.character_.formations_.Values)
						{
							for(int i=0; i<formation.spotgen.Count; i++)
							{
								if(formation.spotgen[i] == genid)
								{
									// Clears every formation spot this general held across all
									// formations.
									formation.spotgen[i] = -1;
								}
							}
						}
						
						// 布阵武将列表中把此武将删除
						gen = Global.character_.form_generals_[genid];

						for(int i=0; i<gen.equipments.Length; i++)
						{
							if(gen.equipments[i] != null)
							{
								// Detaches each equipped item by setting its owner to 65535 and
								// emptying the slot.
								gen.equipments[i].idgeneral_template = 65535;
								gen.equipments[i] = null;
							}
						}
						
						// The out-of-squad record is built from the squad entry before that entry
						// is removed from form_generals_.
						Database.GeneralsSimple genadd = new Database.GeneralsSimple(Global.character_.form_generals_[genid]);
						Global.character_.GeneralsOutSquad.Add(genadd);
						
						Global.character_.form_generals_.Remove(genid);
						
						foreach(Database.Artifact artifact in Global.character_.artifacts.Values)
						{
							if(artifact != null && artifact.idgeneral_template == genadd.id)
							{
								genadd.artifact = artifact;
							}
						}
						
						SortGens();
					}
					
					// Clears the selection because the selected general has left the grid.
					m_selectGenId = 0;
				}
			}
			break;
		case game.net.data.StoC.SCGeneralChangeInSquad_0x301.Operate.Full: //武将达到上限
			{
				GetMessageBox().setMessage(string.Empty,
					"武将数量达到上限，购买或升级可以获得武将携带位。",rmg);
			}
			break;
		default:
			break;
		}
	}
	
	/// <summary>
	/// Rebuilds genkeys in ascending key order and reorders the out-of-squad list by template
	/// unlock_level.
	/// </summary>
	private void SortGens()
	{
		genkeys = new ArrayList(Global.character_.form_generals_.Keys);
		genkeys.Sort();
		// Makes one forward pass of adjacent swaps, which moves the entry with the highest
		// unlock_level to the end; pairs without templates stay in place.
		for(int i=1; i<Global.character_.GeneralsOutSquad.Count; i++)
		{
			Database.GeneralsSimple general = Global.character_.GeneralsOutSquad[i];
			Database.GeneralsSimple general2 = Global.character_.GeneralsOutSquad[i-1];
			
			Database._general_template generalTemplate = Global.getTemplate("general_template", general.id) as Database._general_template;
			Database._general_template generalTemplate2 = Global.getTemplate("general_template", general2.id) as Database._general_template;
			if(generalTemplate != null && generalTemplate2 != null
				&& generalTemplate.unlock_level < generalTemplate2.unlock_level)
			{
				Database.GeneralsSimple tmpgen = Global.character_.GeneralsOutSquad[i];
				Global.character_.GeneralsOutSquad[i] = Global.character_.GeneralsOutSquad[i-1];
				Global.character_.GeneralsOutSquad[i-1] = tmpgen;
			}
		}
		
		// Drops the smallest squad key so that general is not drawn in the grid; with an empty
		// squad this RemoveAt has no element to remove.
		genkeys.RemoveAt(0);
	}
	
	/// <summary>
	/// Returns the slot value of the last general_slot row whose level the character meets,
	/// scanning keys in ascending order and stopping at the first row not yet reached. For example,
	/// rows at levels 1, 10 and 20 with slots 3, 4 and 5 give 4 at level 15.
	/// </summary>
	private int CalcLevelSlot()
	{
		int retvalue = 0;
		Hashtable ht = Global.getTemplates("general_slot");
		ArrayList keys = new ArrayList(ht.Keys);
		keys.Sort();
		for(int i=0; i<keys.Count; i++)
		{
			if(((Database._character)Global.character_).level >= ((Database._general_slot)ht[keys[i]]).level)
			{
				retvalue = ((Database._general_slot)ht[keys[i]]).slot;
			}
			else
			{
				break;
			}
		}
		return retvalue;
	}
	
	public override void drawTooltips(string tip)
	{
		TooltipUI tip_script = GetTooltipUI();
		
		// "general" is tested first and its numeric suffix is parsed as the id. The "slotgold"
		// tips fall through to the slot branch.
		if(tip.Contains("general"))
		{
			UInt16 id = UInt16.Parse(tip.Replace("general",string.Empty));
			tip_script.ShowTooltipGeneral(string.Empty,id);
		}
		else if(tip.Contains("slot"))
		{
			string cost = "消费金币开启";
			tip_script.ShowTooltipCommon(cost,string.Empty,100,45);
		}
	}
	
	/// <summary>
	/// Routes each loaded texture by name prefix and gives it to every object whose prefix plus
	/// icon id equals the asset name, so generals sharing an icon all receive it.
	/// </summary>
	protected override void AssetLoaded(string AssetName)
	{
		if(AssetName.Contains("face"))
		{
			foreach(KeyValuePair<UInt16, Database.FormGeneral> gen in Global.character_.form_generals_)
			{
				if(AssetName == "face"+gen.Value.template.icon)
				{
					gen.Value.faceicon = BaseAsset.LoadTexture(AssetName);
				}
			}
			foreach(Database.GeneralsSimple gen in Global.character_.GeneralsOutSquad)
			{
				if(AssetName == "face"+gen.template.icon)
				{
					gen.faceicon = BaseAsset.LoadTexture(AssetName);
				}
			}
		}
		else if(AssetName.Contains("item"))
		{
			foreach(Database.Equipment equipment in Global.character_.equipments.Values)
			{
				if(AssetName == "item"+equipment.icon)
				{
					equipment.texIcon = BaseAsset.LoadTexture(AssetName);
				}
			}
		}
		else if(AssetName.Contains("skill"))
		{
			foreach(Database.Skill skill in Global.character_.skills.Values)
			{
				if(AssetName == "skill"+skill.Template.icon)
				{
					skill.skillicon = BaseAsset.LoadTexture(AssetName);
				}
			}
		}
		else if(AssetName.Contains("army"))
		{
			foreach(Database.ArmyType armyType in Global.character_.army_types.Values)
			{
				if(AssetName == "army"+armyType.Template.icon)
				{
					armyType.armyicon = BaseAsset.LoadTexture(AssetName);
				}
			}
		}
	}
}
