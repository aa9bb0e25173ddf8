/*
 * Runs the shop screen, which has five tabs. Tabs 0–3 list entries from the shop template table,
 * filtered by category, sub-category and the character's shop_open level; tab 4 lists buyback
 * treasures the server sends. SubLoading stores the tab and close callback and asks the server for
 * the buyback list; its reply fills the character's list and, when the screen is hidden, starts
 * asset loading. Show builds the styles from the "ui_shop" bundle and fills the grid. Each frame,
 * Phone_OnGUI draws the tabs, the grid and any confirm box. A confirmed purchase goes out through
 * cs_buy or cs_buyback_buy, and the reply handler subtracts the cost and shows the reward.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using Object = UnityEngine.Object;
using proto_methods = JSProtoBuf.Serializer;

public class ShopUI : BaseUI
{
	private const int total_cat = 5;
	private int category;
	private int sub_category;
	private GUIStyle title;
	private GUIStyle name_money;
	private GUIStyle name_gemshard;
	private GUIStyle name_gemessence;
	private GUIStyle name_diamond;
	private GUIStyle icon_shard;
	private GUIStyle icon_essence;
	private GUIStyle panel;
	private GUIStyle panel_empty;
	private GUIStyle name_slot;
	private GUIStyle cur_slot;
	private GUIStyle buycountbg;
	/// <summary>
	/// One radio button per tab, indexed like category.
	/// </summary>
	private _RadioStyle[] b_page = new _RadioStyle[total_cat];
	private _ButtonStyle b_buy = new _ButtonStyle();
	private _ButtonStyle b_popup = new _ButtonStyle();
	private _ButtonStyle b_select = new _ButtonStyle();
	private _ButtonStyle b_less = new _ButtonStyle();
	private _ButtonStyle b_more = new _ButtonStyle();
	/// <summary>
	/// Per-tab handles from ScrollControl.RegisterInfo, so each tab keeps its own scroll position.
	/// </summary>
	private int[] cate_scrollpos = new int[total_cat];
	private List<ShopItem> items = new List<ShopItem>();
	/// <summary>
	/// Names the open confirm box: empty for none, "buy" for a single purchase, "buyrune" for a
	/// purchase with a quantity.
	/// </summary>
	private string subwindow = string.Empty;
	/// <summary>
	/// Holds whether the screen was enabled before a confirm box disabled it, so the box can
	/// restore that state for its own controls.
	/// </summary>
	private bool basestate;
	private bool show_popup;
	private string subname;
	private Dictionary<uint, string> subnames = new Dictionary<uint,string>();
	private ShopItem curbuy;
	/// <summary>
	/// Quantity chosen in the "buyrune" box; the box's controls keep it at 1 or more.
	/// </summary>
	private uint buycount = 1;
	private Rect popup_rect;
	/// <summary>
	/// A tab i with i below 3 is shown when this value is at most shop_open. The tab loop skips
	/// index 3 and always shows index 4, so only the first three values are read.
	/// </summary>
	public static int[] category_unlock = new int[]{0, 1, 5, int.MaxValue, 0};
	
	/// <summary>
	/// Socket-number badges drawn on rune items, indexed by sub_category, so sub-categories run
	/// from 0 to 7.
	/// </summary>
	private GUIStyle[] gem_socknum = new GUIStyle[8];
	// Use this for initialization
	public override void Start ()
	{
		// Registers one scroll slot per tab, in tab order, so cate_scrollpos[i] belongs to tab i.
		base.Start ();
		cate_scrollpos[0] = ScrollControl.RegisterInfo();
		cate_scrollpos[1] = ScrollControl.RegisterInfo();
		cate_scrollpos[2] = ScrollControl.RegisterInfo();
		cate_scrollpos[3] = ScrollControl.RegisterInfo();
		cate_scrollpos[4] = ScrollControl.RegisterInfo();
		tt_owner = "ShopUI";
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	public void SubLoading()
	{
		SubLoading(0, null);
	}
	
	public void SubLoading(int c, delegate_OnClose onClose)
	{
		// The callback is kept until EndGUI_PHONE reports a close, then it runs once per close.
		OnClose = onClose;
		category = c;
		// Loading starts only after the buyback list comes back, so tab 4 has current data when
		// drawn.
		cs_buyback_get();
	}
	
	protected override void Show ()
	{
		base.Show ();
		AssetBundle ab = BaseAsset.was.GetAsset("ui_shop");
		init_lable(ab, "ui_biaoti", ref title);
		init_lable(ab, "ui_qianbi", ref name_money);
		init_lable(ab, "ui_icon_zi10", ref name_gemshard);
		init_lable(ab, "ui_icon_zi11", ref name_gemessence);
		init_lable(ab, "ui_jinzuo", ref name_diamond);
		init_lable(ab, "icon_suipian", ref icon_shard);
		init_lable(ab, "icon_jinghua", ref icon_essence);
		init_lable(ab, "ui_shop_bar1", ref panel);
		init_lable(ab, "ui_shop_bar2", ref panel_empty);
		init_lable(ab, "ui_shop_zi3", ref name_slot);
		init_lable(ab, "ui_shop_bar3", ref cur_slot);
		// The 10-pixel border keeps the frame edges unstretched when the slot style is drawn at
		// larger sizes.
		cur_slot.border = new RectOffset(10, 10, 10, 10);
		init_lable(ab, "ui_kuang", ref buycountbg);
		for(int i=0; i<8; i++)
		{
			init_lable(ab, "ui_zi2_" + (i+1), ref gem_socknum[i]);
		}
		
		b_page[0] = new _RadioStyle();
		b_page[0].make(ab, "button_zb");
		b_page[1] = new _RadioStyle();
		b_page[1].make(ab, "button_bs");
		b_page[2] = new _RadioStyle();
		b_page[2].make(ab, "button_hf");
		b_page[3] = new _RadioStyle();
		b_page[3].make(ab, "button_jinzuan");
		b_page[4] = new _RadioStyle();
		b_page[4].make(ab, "button_huigou");
		b_buy.make(ab, "button_goum");
		b_popup.make(ab, "button_jiantou");
		b_select.make_nonormal_1pic(ab, "ui_shop_bar4", 0, 0);
		b_select.normalStyle.alignment = TextAnchor.MiddleCenter;
		b_select.btnStyle.alignment = TextAnchor.MiddleCenter;
		b_select.normalStyle.normal.textColor = _clrWhite;
		b_select.btnStyle.normal.textColor = _clrWhite;
		b_select.btnStyle.hover.textColor = _clrWhite;
		b_select.btnStyle.active.textColor = _clrWhite;
		b_less.make(ab, "button_jian");
		b_more.make(ab, "button_jia");

		// Fills the grid for the tab chosen in SubLoading, always starting at sub-category 0.
		set_category(category, 0);
		
		BaseAsset.lds.Hide();
		Visible();
		Enable();
	}
	
	protected override void Phone_OnGUI()
	{
		// Layout size used to centre the confirm boxes. For example, the "buy" box is placed at
		// ((950-327)/2, (634-162)/2) = (311, 236).
		int want_w = 950, want_h = 634;
		if(subwindow != string.Empty)
		{
			// Every control drawn before the subwindow switch is drawn disabled while a box is
			// open. The box then re-enables itself from basestate, so only its own buttons
			// respond.
			basestate = IsEnable();
			Disable();
		}
		if(!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, title.normal.background)) return;
		BeginGroup(_rect_beginGroup(0, 0, 960, 640));
		// Picks which balances to show. Tabs 0 and 4 show money, tabs 1 and 2 show gem shards and
		// essence, and tab 3 shows diamonds.
		switch(category)
		{
		case 0:
		case 4:
			DrawTopBar(name_money.normal.background, Global.character_.money.ToString());
			break;
		case 1:
		case 2:
			DrawTopBar(name_gemshard.normal.background, icon_shard.normal.background, Global.character_.gem_shard.ToString(),
				name_gemessence.normal.background, icon_essence.normal.background, Global.character_.gem_essence.ToString());
			break;
		case 3:
			DrawTopBar(name_diamond.normal.background, Global.character_.diamond.ToString());
			break;
		default:
			break;
		}
		Label(_rect(40, 122, 881, 478), string.Empty, _boxnew6Style);
		
		int row_x = 58;
		// Visible tabs are packed left to right, 138 px apart starting at x = 58, so a hidden tab
		// leaves no gap.
		for(int i=0; i<total_cat; i++)
		{
			if(i == 3) continue;
			bool isVisible = false;
			switch(i)
			{
			case (int)3:
				break;
			case (int)4:
				isVisible = true;
				break;
			default:
				if(category_unlock[i] <= Global.character_.shop_open) isVisible = true;
				break;
			}
			if(isVisible)
			{
				if(b_page[i].Button(category != i, _rect(row_x, 84, 120, 38), string.Empty))
					set_category(i, 0);
				row_x += 138;
			}
		}
		
		DrawCategory_Phone();
		// Only the gem tab has a sub-category picker. The arrow button opens a popup listing the
		// unlocked socket sub-categories.
		if(category == 1)
		{
			Label(_rect_container(591, 560, 74, 28), string.Empty, name_slot);
			Label(_rect_container(666, 550, 192, 48), string.Empty, cur_slot);
			Label(_rect_container(687, 562, 100, 20), subname, _textNCenter, _clrWhite, 20);
			if(b_popup.Button(!show_popup, _rect_container(795, 556, 58, 36), string.Empty)) 
			{
				show_popup = true;
				PopupUI.Register(Draw_PopupGem_Phone, Close_PopupGem, tt_owner, this);
				set_popup_gem_Phone();
			}
		}
		switch(subwindow)
		{
		case "buy":
			if(basestate)
			{
				Enable();
			}
			my_enabled = basestate;
			int o_w = 327, o_h = 162;
			BeginGroup(_rect_container((want_w-o_w)/2, (want_h-o_h)/2, o_w, o_h));
			Label(_rect_container (0, 0, o_w, o_h), string.Empty, _bgStyle);
			Label(_rect_container(34, 33, 64, 64), string.Empty, _icondiStyle);
			if(curbuy.icon != null) GUI.Label(_rect_container(38, 37, 56, 56), curbuy.icon, normalStyle);
			Label(_rect_container(122, 40, 265, 20), curbuy.name, _textNLeft, curbuy.name_clr, 20);
			Label(_rect_container(122, 71, 265, 20), load_str(20437), _textNLeft, _clrGreen, 20);
			// Tab 4 buys back by the item's list index; every other tab buys one unit through the
			// shop request.
			if(_btnnewOK.Button(true, _rect_container(42, 109, 112, 38), string.Empty))
			{
				Disable();
				if(category == 4) cs_buyback_buy(curbuy.shoptemp.id);
				else cs_buy();
			}
			if(_btnnewCancel.Button(true, _rect_container(174, 109, 112, 38), string.Empty)) 
			{
				curbuy = null;
				subwindow = string.Empty;
			}
			EndGroup();
			break;
		case "buyrune":
			if(basestate)
			{
				Enable();
			}
			my_enabled = basestate;
			int sr_o_w = 402, sr_o_h = 236;
			BeginGroup(_rect((want_w-sr_o_w)/2, (want_h-sr_o_h)/2, sr_o_w, sr_o_h));
			Label(_rect (0, 0, sr_o_w, sr_o_h), string.Empty, _bgStyle);
			Label(_rect(40, 38, 89, 89), string.Empty, _icondiStyle);
			if(curbuy.icon != null) GUI.Label(_rect(40, 38, 89, 89), new GUIContent(curbuy.icon, curbuy.tip), normalStyle);
			Label(_rect(221, 42, 32, 26), string.Empty, _diamondIcon);
			Label(_rect(265, 45, 70, 20), (buycount * curbuy.shoptemp.cost).ToString(), _numNLeft, _clrWhite);
			Label(_rect(219, 89, 78, 36), string.Empty, buycountbg);
			if(b_less.Button(true, _rect(152, 79, 54, 54), string.Empty))
			{
				if(buycount > 1) buycount --;
			}
			if(b_more.Button(true, _rect(311, 79, 54, 54), string.Empty))
			{
				// The product is computed in 64 bits so a large quantity times the cost cannot
				// wrap round. For example, with cost 30 and 100 diamonds, the count stops at 3
				// because 4×30 = 120 > 100.
				if((((UInt64)buycount + 1) * (UInt64)curbuy.shoptemp.cost) <= (UInt64)Global.character_.diamond) buycount ++;
			}
			// Typed input is capped at three characters and clamped. With cost 30 and 100
			// diamonds, typing 5 (150 > 100) sets 100/30 = 3, and typing 0 sets 1. Text that does
			// not parse leaves the count unchanged.
			string val = TextField(_rect(219, 96, 78, 20), buycount.ToString(), 3, _numNCenter, _clrWhite);
			{
				uint cnt;
				if(UInt32.TryParse(val, out cnt))
				{
					if((UInt64)cnt * (UInt64)curbuy.shoptemp.cost > (UInt64)Global.character_.diamond)
						buycount = (uint)(Global.character_.diamond / curbuy.shoptemp.cost);
					else if(cnt < 1) buycount = 1;
					else buycount = cnt;
				}
			}
			if(_btnnewOK.Button(true, _rect(65, 159, 98, 30), string.Empty))
			{
				// The screen stays disabled until the reply handler enables it again, which blocks
				// double submits.
				Disable();
				cs_buy(buycount);
			}
			if(_btnnewCancel.Button(true, _rect(255, 159, 98, 30), string.Empty)) 
			{
				curbuy = null;
				subwindow = string.Empty;
			}
			EndGroup();
			break;
		default:
			break;
		}
		EndGroup();
		// A true result means the screen was closed: it removes itself as the sub UI, then runs
		// the caller's close callback.
		if(EndGUI_PHONE(true))
		{
			MainUI.SetSubUI(null);
			if(OnClose != null)
			{
				OnClose();
			}
		}
		drawTooltips();
	}
	
	private void DrawCategory_Phone()
	{
		int y_step = 144;
		// Lays the grid out three per row, with rows 144 px tall and at least three rows. For
		// example, 7 items give (7+2)/3 = 3 rows, and 11 items give 4.
		int y_count = (items.Count + 2) / 3;
		if(y_count < 3) y_count = 3;
		int scrv_height = 3 * y_step;
		
		Rect rView = _rect_container(103, 153, 865, scrv_height);
		Rect rContent = _rect_container(0, 0, 865, y_count * y_step);
		Vector2 scrpos = ScrollControl.infos[cate_scrollpos[category]].scrollpos;
		// The scroll bar appears only when the items need more than the nine visible cells.
		scrpos = GUIHacks.BeginScrollView(rView, scrpos, rContent, false, items.Count > 9, new GUIStyle(), _vertScroll1[0], y_step, 0, cate_scrollpos[category]);
		ScrollControl.infos[cate_scrollpos[category]].scrollpos = scrpos;
		
		int count = 0;
		foreach(ShopItem si in items)
		{
			// Skips rows entirely outside the view but still advances count, so later items keep
			// their cells. For example, at scroll 200, row 0 (ending at 144) is skipped and row 2
			// (starting at 288, at most 632) is drawn.
			if((count/3+1) * y_step < scrpos.y || count/3 * y_step > scrpos.y + scrv_height) {
				count++;
				continue;
			}
			DrawOneShopItem_Phone(si, count, y_step);
			count++;
		}
		// Pads the grid with empty panels up to nine cells, so a short list still fills three
		// rows.
		for(; count<9; count++)
		{
			DrawOneShopItem_Phone(null, count, y_step);
		}
		
		GUIHacks.EndScrollView();
	}
	
	private void DrawOneShopItem_Phone(ShopItem sinfo, int count, int step)
	{
		// The cell comes from the item's index. For example, index 4 is row 1, column 1, which
		// gives x = 264 and y = 144.
		int y = (count/3) * step;
		int x = (count%3) * 264;
		if(sinfo != null)
		{
			Label(_rect_container(x, y+6, 220, 102), string.Empty, panel);
			if(sinfo.icon != null) GUI.Label(_rect(x+15, y+22, 69, 69), 
				new GUIContent(sinfo.icon, sinfo.tip), normalStyle);
			switch(sinfo.shoptemp.idtreasure_type)
			{
			case Treasure_Type.RUNE:
				Label(_rect_container(x+54, y+61, 28, 28), string.Empty, gem_socknum[sub_category]);
				break;
			}
			// For a cost type not listed below, cost_value stays 0, so any cost above zero is
			// treated as unaffordable.
			int cost_value = 0;
			bool cond = true;
			switch(sinfo.shoptemp.cost_type)
			{
			case Treasure_Type.MONEY:
				Label(_rect_container(x+98, y+20, 38, 30), string.Empty, _moneyIcon2);
				cost_value = Global.character_.money;
				break;
			case Treasure_Type.ESSENCE:
				Label(_rect_container(x+96, y+20, 44, 30), string.Empty, icon_essence);
				cost_value = Global.character_.gem_essence;
				break;
			case Treasure_Type.DIAMOND:
				Label(_rect(x+98, y+20, 32, 26), string.Empty, _diamondIcon);
				cost_value = Global.character_.diamond;
				break;
			}
			// Jewels need a free amulet slot and runes a free gem slot. Both limits come from At.
			switch(sinfo.shoptemp.idtreasure_type)
			{
				case Treasure_Type.JEWEL:
					if(Global.character_.amulet_slot_count() >= At._AMULET_SLOT_MAX_) cond = false;
					break;
				case Treasure_Type.RUNE:
					if(Global.character_.gem_slot_count() >= At._GEM_SLOT_MAX_) cond = false;
					break;
			}

			Label(_rect_container(x+151, y+26, 180, 20), sinfo.shoptemp.cost.ToString(), _numNLeft, _clrWhite);
			if(b_buy.Button(true, _rect_container(x+92, y+55, 112, 38), string.Empty)) 
			{
				// Checks run in order: affordability first, then bag space. Only a shortage of
				// money offers ResumeBuy, and it disables the screen until the message box
				// answers.
				if(sinfo.shoptemp.cost > cost_value)
				{
					switch(sinfo.shoptemp.cost_type)
					{
					case Treasure_Type.MONEY:
						Disable();
						GetMessageBox().setMessage(string.Empty, get_string("shop_nomoney"), rmg, ResumeBuy, true);
						break;
					default:
						GetMessageBox().setMessage(string.Empty, get_string("shop_nomoney2"), rmg);
						break;
					}
				}
				else if(!cond)
				{
					GetMessageBox().setMessage(string.Empty, get_string("shop_bagfull"), rmg);	
				}
				else
				{
					// Tab 3 opens the quantity box and resets the count to 1; other tabs open the
					// single-purchase box.
					if(category == 3)
					{
						subwindow = "buyrune";
						buycount = 1;
					}
					else
					{
						subwindow = "buy";
					}
					curbuy = sinfo;
				}
			}
		}
		else
		{
			Label(_rect_container(x, y+6, 220, 102), string.Empty, panel_empty);

		}
	}

	private void set_popup_gem_Phone()
	{
		// Collects each sub-category of the current tab that has an unlocked entry, once each,
		// named from its gem_socket template plus a suffix.
		Hashtable h = Global.getTemplates(TableNames.shop.ToString());
		subnames.Clear();
		foreach(DictionaryEntry e in h)
		{
			uint key = (uint)e.Key;
			Database._shop _si = e.Value as Database._shop;
			
			if(_si.category != category) continue;
			if(_si.unlock > Global.character_.shop_open) continue;
			if(!subnames.ContainsKey((uint)_si.sub_category))
			{
				subnames[(uint)_si.sub_category] = (Global.getTemplate(TableNames.gem_socket.ToString(), (uint)_si.sub_category) as Database._gem_socket).name + get_string("shop_gemslot");
			}
		}
		// The popup sits just above the slot field: it is 44 px per entry, and its bottom edge is
		// at y = 556, converted to screen space.
		Vector2 pos = GUIUtility.GUIToScreenPoint(new Vector2(666, 556 - subnames.Count * 44));
		popup_rect = _rect_container(pos.x, pos.y, 192, subnames.Count * 44);
	}

	public bool Draw_PopupGem_Phone()
	{
		b_select.btnStyle.fontSize = 20;
		BeginGroup(popup_rect);
		Label(_rect(0, 0, 192, subnames.Count * 44), string.Empty, cur_slot);
		int _h = 7;
		// Walks keys 0–7 in order, so entries are listed by sub-category number and any key above
		// 7 is left out.
		for(uint i=0; i<8; i++)
		{
			if(subnames.ContainsKey(i))
			{
				if(b_select.Button(true, _rect(7, _h, 178, 42), subnames[i]))
				{
					set_category(category, (int)i);
					PopupUI.EndPopup(tt_owner);
					show_popup = false;
				}
				_h += 40;
			}
		}
		EndGroup();
		// Returns true while the pointer is inside the popup.
		if(popup_rect.Contains(Event.current.mousePosition)) return true;
		return false;
	}

	protected override void AssetLoaded(string AssetName)
	{
		foreach(ShopItem item in items)
		{
			// Fills in icons still missing once their assets arrive; items that already have an
			// icon are left as they are.
			if(item.icon == null) item.icon = BaseAsset.LoadTexture(item.icon_name);
		}
	}
	
	public override void drawTooltips(string tip)
	{
		TooltipUI tt = GetTooltipUI();
		// The tip's prefix picks the tooltip kind and the rest is parsed as a number. The checks
		// use Contains in this order, so the first matching word wins. For example, "buyback2"
		// reads entry 2 of the buyback list. A remainder that is not numeric makes Parse throw.
		if(tip.Contains("item"))
		{
			int t_id = int.Parse (tip.Replace ("item", string.Empty));
			tt.ShowTooltipItemByTemplate(tt_owner, (byte)t_id);
			return;
		}
		if(tip.Contains("common"))
		{
			tt.ShowTooltipContent(tt_owner, tip.Replace("common", string.Empty), 250, 16);
			return;
		}
		if(tip.Contains("buyback"))
		{
			int id = int.Parse(tip.Replace("buyback", string.Empty));
			// Only artifact entries get a tooltip; other buyback types show nothing.
			switch(Global.character_.shop_buyback[id].idtreasure_type)
			{
			case (uint)Treasure_Type.ARTIFAC:
				tt.ShowTooltipArtifacTemplate(tt_owner, (ushort)Global.character_.shop_buyback[id].param0);
				break;
			default:
				break;
			}
			return;
		}
		if(tip.Contains("rune"))
		{
			int rid = int.Parse(tip.Replace("rune", string.Empty));
			tt.ShowTooltipRune(rid, null);
			return;
		}
		if(tip.Contains("treasure"))
		{
			uint tid = uint.Parse(tip.Replace("treasure", string.Empty));
			string _str = Global.getTreasureTypeTemplate(tid).tooltip;
			tt.ShowTooltipContent(tt_owner, _str, 250, 16);
			return;
		}
	}
	
	private void set_category(int id, int subid)
	{
		category = id;
		sub_category = subid;
		// The grid is rebuilt from scratch on every tab or sub-category change. Each item's icon
		// is queued with AddAssetSub and then loaded in one batch by StartLoadingSub.
		items.Clear();
		if(category == 4)
		{
			for(int i=0; i<Global.character_.shop_buyback.Count; i++)
			{
				// Buyback items carry their list index, which later serves as the index for buying
				// back and for removal.
				ShopItem si = new ShopItem(Global.character_.shop_buyback[i], i);
				AddAssetSub(si.icon_name);
				items.Add(si);
			}
		}
		else
		{
			switch(id)
			{
			case 1:
				subname = (Global.getTemplate(TableNames.gem_socket.ToString(), (uint)subid) as Database._gem_socket).name
					+ get_string("shop_gemslot");
				break;
			}
			Hashtable h = Global.getTemplates(TableNames.shop.ToString());
			// The order in which a Hashtable is enumerated is not defined, so the grid order
			// follows the table's internal order.
			foreach(DictionaryEntry e in h)
			{
				Database._shop _si = e.Value as Database._shop;
				if(_si.category != id || _si.sub_category != subid ) continue;
				if(_si.unlock > Global.character_.shop_open) continue;
				ShopItem si = new ShopItem(_si);
				AddAssetSub(si.icon_name);
				items.Add(si);
			}
		}
		
		StartLoadingSub();
	}
	
	private void cs_buy()
	{
		cs_buy(1);
	}
	
	private void cs_buy(uint buycount)
	{
		cs_buy(curbuy.shoptemp.id, buycount);
	}
	
	public void cs_buy(sbyte id, uint buycount)
	{
		cs_buy(id, buycount, null);
	}
	
	public void cs_buy(sbyte id, uint buycount, delegate_OnClose onclose)
	{
		game.net.data.CtoS.CSShopBuy_0x161 data = new game.net.data.CtoS.CSShopBuy_0x161();
		data.id = (uint)id;
		data.num = buycount;
		// The close callback rides along as the request argument and comes back to sc_buy as arg.
		RootUI.m_client.Send<game.net.data.CtoS.CSShopBuy_0x161>((ushort)Protocol.PID.CSShopBuy, data, sc_buy, onclose);
	}
	
	public void sc_buy(MemoryStream stream, object arg)
	{
		// A null stream means no reply arrived. The screen is enabled again so the user can retry.
		if(stream == null) 
		{
			Enable();
			return;
		}
		delegate_OnClose onclose = null;
		if(arg != null) onclose = (delegate_OnClose)arg;
		game.net.data.StoC.SCShopBuy_0x161 data = proto_methods.Deserialize<game.net.data.StoC.SCShopBuy_0x161>(stream);
		if(data.state)
		{
			subwindow = string.Empty;
			curbuy = null;
			// The local balance is updated from the cost the server reports, so the screen shows
			// the new amount without refetching.
			switch(data.cost.idtreasure_type)
			{
			case (uint)Treasure_Type.MONEY:
				Global.character_.money -= data.cost.param1;
				break;
			case (uint)Treasure_Type.SHARD:
				Global.character_.gem_shard -= data.cost.param1;
				break;
			case (uint)Treasure_Type.ESSENCE:
				Global.character_.gem_essence -= data.cost.param1;
				break;
			case (uint)Treasure_Type.DIAMOND:
				Global.character_.diamond -= data.cost.param1;
				break;
			}
			BattleResultUI resultUI = GetBattleResultUI();
			List<_Treasure> rewards = new List<_Treasure>();
			_Treasure t = new _Treasure();
			t.make(data.recive);
			rewards.Add(t);
			// The reward screen re-enables all UI when it closes.
			resultUI.Set(rmg, string.Empty, string.Empty, 0, 0, rewards, EnableAll);
			resultUI.MyLoading();
			if(onclose != null) onclose();
		}
		else
		{
			Enable();
		}
	}
	
	private void OnBuyBack()
	{
		EnableAll();
	}

	private void ResumeBuy(bool bOK, System.Object[] objs)
	{
		if(bOK)
		{
			// Opens the resource screen; when that closes, exchangeOnclose may reopen the shop.
			MainUI._resource_wealth(exchangeOnclose);
			Enable();
		}
		else
		{
			Enable();
		}
	}

	private void exchangeOnclose()
	{
		ShopUI ui = GetRootUI().GetComponent<ShopUI>();
		// Reopens the shop through SubLoading, which fetches the buyback list again, only when
		// handle_sub_ui returns true.
		if(MainUI.handle_sub_ui(ui, "resource_depot")) ui.SubLoading();
	}

	private void set_popup_gem()
	{
		Hashtable h = Global.getTemplates(TableNames.shop.ToString());
		subnames.Clear();
		foreach(DictionaryEntry e in h)
		{
			uint key = (uint)e.Key;
			Database._shop _si = e.Value as Database._shop;
			
			if(_si.category != category) continue;
			if(_si.unlock > Global.character_.shop_open) continue;
			if(!subnames.ContainsKey((uint)_si.sub_category))
			{
				subnames[(uint)_si.sub_category] = (Global.getTemplate(TableNames.gem_socket.ToString(), (uint)_si.sub_category) as Database._gem_socket).name
					+ get_string("shop_gemslot");
			}
		}
		// This popup layout uses 20 px rows and a 14 px margin. It is anchored so its bottom sits
		// at y = 355.
		Vector2 pos = GUIUtility.GUIToScreenPoint(new Vector2(443, 355 - subnames.Count * 20));
		popup_rect = _rect(pos.x, pos.y, 127, 14 + subnames.Count * 20);
	}
	
	public bool Draw_PopupGem()
	{
		BeginGroup(popup_rect);
		// The background has a fixed height of 174 px, whatever the entry count.
		Label(_rect(0, 0, 127, 174), string.Empty, cur_slot);
		int _h = 7;
		for(uint i=0; i<8; i++)
		{
			if(subnames.ContainsKey(i))
			{
				if(b_select.Button(true, _rect(7, _h, 113, 18), subnames[i]))
				{
					set_category(category, (int)i);
					PopupUI.EndPopup(tt_owner);
					show_popup = false;
				}
				_h += 20;
			}
		}
		EndGroup();
		if(popup_rect.Contains(Event.current.mousePosition)) return true;
		return false;
	}
	
	private void Close_PopupGem()
	{
		show_popup = false;
	}
	
	private void cs_buyback_get()
	{
		game.net.data.CtoS.CSBuyBackGet_0x178 data = new game.net.data.CtoS.CSBuyBackGet_0x178();
		RootUI.m_client.Send<game.net.data.CtoS.CSBuyBackGet_0x178>((ushort)Protocol.PID.CSBuyBackGet, data, sc_buyback_get);
	}
	
	private void sc_buyback_get(MemoryStream stream, object arg)
	{
		// When no reply arrives, nothing changes and the screen is not opened.
		if(stream == null) {return;}
		game.net.data.StoC.SCBuyBackGet_0x178 data = proto_methods.Deserialize<game.net.data.StoC.SCBuyBackGet_0x178>(stream);
		// Replaces the whole list with the server's list.
		Global.character_.shop_buyback.Clear();
		foreach(game.net.data.StoC.Treasure treasure in data.info)
		{
			Global.character_.shop_buyback.Add(treasure);
		}
		
		// When the screen is already visible, only the stored list changes. The tab 4 grid picks
		// this up on its next set_category.
		if(!IsVisible())
		{
			AddAsset("ui_shop");
			subwindow = string.Empty;
			show_popup = false;
			curbuy = null;
			BaseAsset.lds.Visible_sub();
			CollectingStart(false);
			StartLoading();
			MainUI.SetSubUI(this);
		}
	}
	
	private void cs_buyback_buy(int id)
	{
		game.net.data.CtoS.CSBuyBackBuy_0x179 data = new game.net.data.CtoS.CSBuyBackBuy_0x179();
		// Sends back the stored treasure fields of that entry.
		data.idtreasure = Global.character_.shop_buyback[id].idtreasure_type;
		data.param0 = (uint)Global.character_.shop_buyback[id].param0;
		data.param1 = (uint)Global.character_.shop_buyback[id].param1;
		RootUI.m_client.Send<game.net.data.CtoS.CSBuyBackBuy_0x179>((ushort)Protocol.PID.CSBuyBackBuy, data, sc_buyback_buy);
	}
	
	private void sc_buyback_buy(MemoryStream stream, object arg)
	{
		if(stream == null) 
		{
			Enable();
			return;
		}
		game.net.data.StoC.SCBuyBackBuy_0x179 data = proto_methods.Deserialize<game.net.data.StoC.SCBuyBackBuy_0x179>(stream);
		if(data.state)
		{
			switch(data.cont.idtreasure_type)
			{
			case (uint)Treasure_Type.ARTIFAC:
				Database.Artifact artifact = new Database.Artifact((UInt16)data.cont.param0, (uint)(UInt16)data.cont.param1);
				// The restored artifact is stored under its template id, replacing any entry with
				// the same key.
				Global.character_.artifacts[artifact.idartifact_template] = artifact;
				break;
			}
			// Removes the entry by the index the item was built with, then rebuilds tab 4 so the
			// remaining indices match the list again.
			Global.character_.shop_buyback.RemoveAt(curbuy.shoptemp.id);
			// Only a money cost is subtracted locally here.
			switch(data.cost.idtreasure_type)
			{
			case (uint)Treasure_Type.MONEY:
				Global.character_.money -= data.cost.param1;
				break;
			}
			subwindow = string.Empty;
			curbuy = null;
			set_category(4, 0);
			BattleResultUI resultUI = GetBattleResultUI();
			List<_Treasure> rewards = new List<_Treasure>();
			_Treasure t = new _Treasure();
			t.make(data.cont);
			rewards.Add(t);
			resultUI.Set(rmg, string.Empty, string.Empty, 0, 0, rewards, EnableAll);
			resultUI.MyLoading();
		}
		else
		{
			Enable();
		}
	}

	/// <summary>
	/// The template tables this screen reads, under their table names.
	/// </summary>
	enum TableNames
	{
		shop,
		gem_socket,
	}

	/// <summary>
	/// How many amulets and gems the bag holds (16 each, as the chest screens count them).
	/// </summary>
	static class At
	{
		public const int _AMULET_SLOT_MAX_ = 16;
		public const int _GEM_SLOT_MAX_ = 16;
	}
}
