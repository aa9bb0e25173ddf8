/*
 * Builds and draws the tooltip for one piece of equipment. The setEquipmentByTemplate overloads
 * assemble a db_character_equipment record from an equipment_main template plus optional stat
 * types and levels, forge rank and rune slots, and pass the resulting Database.Equipment to
 * setEquipment. The id overloads pass the character's own equipment to it instead. setEquipment
 * stores the item, builds the rune-set and rune text lists, and sums the height from the same
 * sections that draw later stacks with its running top offset. When the icon texture is missing it
 * asks TooltipUI to load it, and AssetLoaded fills it in.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Database;
using game.net.data.StoC;

public class TooltipDraw_Item : TooltipDraw
{
	GUIStyle textName = new GUIStyle();
	GUIStyle textWhite = new GUIStyle();
	GUIStyle textGreen = new GUIStyle();
	GUIStyle textGold = new GUIStyle();
	GUIStyle textStyle = new GUIStyle();
	
	Database.Equipment e;
	/// <summary>
	/// showChange adds a header line and a footer hint in draw, and 32px to the height.
	/// </summary>
	bool showChange;
	
	List<string> RuneData = new List<string>();      //符文属性数组
	List<string> RuneRankData = new List<string>();//强化等级属性数组
	
	/// <summary>
	/// runeidx holds all eight slot ids in slot order; only the first slot_num of them are read.
	/// </summary>
	List<int> runeidx = new List<int>();                  //符文id数组
	
	/// <summary>
	/// lineheight is the step between rows and spaceheight the extra gap before a section; both the
	/// height sums in setEquipment and the top offset in draw use them.
	/// </summary>
	int lineheight = 20;
	int spaceheight = 12;
	public TooltipDraw_Item()
	{
	}

	public void setEquipmentByTemplate(byte id)
	{
		setEquipmentByTemplate(id, 0);
	}
	
	public void setEquipmentByTemplate(byte id, uint enchant_level)
	{
		List<short> thistypelist = new List<short>();
		List<short> thisparamlist = new List<short>();
		// Three -1 entries make param1..3_type -1, so draw's three-param section, which needs all
		// three types above 0, stays hidden.
		for(int i = 0; i < 3; ++i)
		{
			thistypelist.Add(-1);
			thisparamlist.Add(-1);
		}
		setEquipmentByTemplate(id, enchant_level, thistypelist, thisparamlist, 0, new List<byte>());
	}
	
	public void setEquipmentByTemplate(byte id, uint enchant_level, List<short> typelist, List<short> paramlist, short rank, string[] etc)
	{
		// An unknown template id returns without touching the equipment currently shown.
		_equipment_main _em = Global.getTemplate("equipment_main", id) as _equipment_main;
		if(_em == null)
			return;
				
		game.net.data.StoC.db_character_equipment dbce = new game.net.data.StoC.db_character_equipment();
		dbce.id = 0;
		dbce.enchant_level = enchant_level;
		dbce.idequipment_main = (uint)_em.id;
		dbce.idequipment_acc1 = (uint)_em.accessory1;
		dbce.idequipment_acc2 = (uint)_em.accessory2;
		
		// Each type/level pair is copied only when both lists reach that index; a missing pair
		// leaves the record's default.
		if(typelist.Count > 0 && paramlist.Count > 0)
		{
			dbce.param1_type = typelist[0];
			dbce.param1_level = paramlist[0];
		}
		if(typelist.Count > 1 && paramlist.Count > 1)
		{
			dbce.param2_type = typelist[1];
			dbce.param2_level = paramlist[1];
		}
		if(typelist.Count > 2 && paramlist.Count > 2)
		{
			dbce.param3_type = typelist[2];
			dbce.param3_level = paramlist[2];
		}
		dbce.rank = rank;

		// etc[0] holds the slot count and etc[1..] the slot ids, all parsed with uint.Parse, which
		// throws on a non-numeric entry. The loop stops at slot_num or at the end of etc, and only
		// slots 1 to 8 are stored. E.g. {"2","5","7"} gives slot_num 2, slot1 5, slot2 7.
		if(etc != null && etc.Length > 0)
		{
			dbce.slot_num = uint.Parse(etc[0]);
			for(int n = 0; n < dbce.slot_num && n < etc.Length - 1; n++)
			{
				switch(n + 1)
				{
				case 1:
					dbce.slot1 = uint.Parse(etc[n + 1]);
					break;
				case 2:
					dbce.slot2 = uint.Parse(etc[n + 1]);
					break;
				case 3:
					dbce.slot3 = uint.Parse(etc[n + 1]);
					break;
				case 4:
					dbce.slot4 = uint.Parse(etc[n + 1]);
					break;
				case 5:
					dbce.slot5 = uint.Parse(etc[n + 1]);
					break;
				case 6:
					dbce.slot6 = uint.Parse(etc[n + 1]);
					break;
				case 7:
					dbce.slot7 = uint.Parse(etc[n + 1]);
					break;
				case 8:
					dbce.slot8 = uint.Parse(etc[n + 1]);
					break;
				default:
					break;
				}
			}
		}

		setEquipment(new Database.Equipment(dbce));
	}
	
	public void setEquipmentByTemplate(byte id, uint enchant_level, List<short> typelist, List<short> paramlist, short rank, List<byte> runelist)
	{
		_equipment_main _em = Global.getTemplate("equipment_main", id) as _equipment_main;
		if(_em == null)
			return;
				
		game.net.data.StoC.db_character_equipment dbce = new game.net.data.StoC.db_character_equipment();
		dbce.id = 0;
		dbce.enchant_level = enchant_level;
		dbce.idequipment_main = (uint)_em.id;
		dbce.idequipment_acc1 = (uint)_em.accessory1;
		dbce.idequipment_acc2 = (uint)_em.accessory2;
		
		if(typelist.Count > 0 && paramlist.Count > 0)
		{
			dbce.param1_type = typelist[0];
			dbce.param1_level = paramlist[0];
		}
		if(typelist.Count > 1 && paramlist.Count > 1)
		{
			dbce.param2_type = typelist[1];
			dbce.param2_level = paramlist[1];
		}
		if(typelist.Count > 2 && paramlist.Count > 2)
		{
			dbce.param3_type = typelist[2];
			dbce.param3_level = paramlist[2];
		}
		dbce.rank = rank;

		Database.Equipment equip = new Database.Equipment(dbce);
		// Runes fill slots from 1 in list order and slot_num becomes their count; an empty list
		// leaves slot_num 0, so no rune lines are built.
		byte count = 1;
		foreach(byte rune in runelist)
		{
			equip.setSlot(count, rune);
			count++;
		}
		equip.slot_num = (byte)(count - 1);
		
		setEquipment(equip);
	}
	
	public void setEquipment(byte id)
	{
		setEquipment(id, false);
	}
	
	/// <summary>
	/// Looks the id up among the character's equipment; a null result is ignored by setEquipment.
	/// </summary>
	public void setEquipment(byte id, bool bShowChangeTip)
	{
		setEquipment(Global.character_.getEquipment(id), bShowChangeTip);
	}
	
	public void setEquipment(Database.Equipment equipment)
	{
		setEquipment(equipment, false);
	}
	
	public void setEquipment(Database.Equipment equipment,bool bShowChangeTip)
	{
		// A null equipment keeps the previous state, so draw keeps showing the earlier item.
		if(equipment == null)
			return;
		
		textStyle.font = textName.font = textWhite.font = textGreen.font = textGold.font = __BaseUI.GetFontCache().ChineseFont;
		
		e = equipment;
		if(e.texIcon == null)
			e.texIcon = BaseAsset.LoadTexture("item" + e.icon);
		showChange =bShowChangeTip;
		width = 260;
		width=310;
		// Base height 98 (22 + 20 + 36 + 20), plus one more row below. Each nonzero main stat or
		// stat bonus then adds a row, matching the rows draw shows.
		height = 22 + lineheight + 36 + 20;
		if(bShowChangeTip)
			height += 32;
		height += lineheight;
		for(int n=0; n<4; ++n)
		{
			if(e.parts_[0].param[n]!=0 || e.parts_[0].param_add[n]!=0)
				height += lineheight;
		}
		// For parts_ 1 and 2, each nonzero param adds a row, and a part with any such param adds
		// one more row plus a 12px gap.
		for(int i=1; i<3; ++i)
		{
			bool bYes = false;
			for(int m=0; m<4; ++m)
			{
				if(e.parts_[i].param[m] != 0)
				{
					height += lineheight;
					bYes = true;
				}
			}
			if(bYes)
				height += lineheight + 12;
		}
		runeidx.Clear();
		RuneData.Clear();
		RuneRankData.Clear();
		// Rune lines are built only when the item has at least one slot.
		if(e.slot_num > 0)
		{
			runeidx.Add((int)e.slot1);
			runeidx.Add((int)e.slot2);
			runeidx.Add((int)e.slot3);
			runeidx.Add((int)e.slot4);
			runeidx.Add((int)e.slot5);
			runeidx.Add((int)e.slot6);
			runeidx.Add((int)e.slot7);
			runeidx.Add((int)e.slot8);
			
			//刷新一下符文强化等级属性
			Hashtable runesettable=Global.getTemplates("rune_set");
			// Each rune_set template whose level equals e.GetInsertRank() yields one line: the
			// first spec's description formatted with param1, then, after a full-width space, the
			// second with param2. A missing spec contributes nothing. The Hashtable gives no fixed
			// order among several matches.
			foreach(DictionaryEntry ue in runesettable)
			{
				_rune_set runeset=ue.Value as _rune_set;
				if(runeset!=null&&runeset.level==e.GetInsertRank())
				{
					//加成1
					_equipment_forge_spec spec1 = Global.getTemplate("equipment_forge_spec", runeset.spec1) as _equipment_forge_spec;
					string str = "";
					if (spec1 != null)
					{
						str = __BaseUI.load_str((uint)spec1.desc, new object[] { runeset.param1 });
					}
					//加成2
					_equipment_forge_spec spec2 = Global.getTemplate("equipment_forge_spec", runeset.spec2) as _equipment_forge_spec;
					if (spec2 != null)
					{
						str = str + "　" + __BaseUI.load_str((uint)spec2.desc, new object[] { runeset.param2 });
					}
					
					RuneRankData.Add(str);
				}
			}
			
			//刷新符文属性
			for(int i=0;i<runeidx.Count;i++)
			{
				if(i<e.slot_num&&runeidx[i]!=0)
				{
					_rune_template tem = Global.getTemplate("rune_template", (uint)runeidx[i]) as _rune_template;
					if(tem!=null)
					{
						_equipment_forge_spec ef = Global.getTemplate("equipment_forge_spec", tem.spec) as _equipment_forge_spec;
						if (ef != null)
						{
							RuneData.Add(__BaseUI.load_str((uint)ef.desc, new object[] { tem.num }));

						}
					}
				}
			}
		}
		// Each list section adds a header row, a gap and one row per entry; e.g. 2 rune lines add
		// 20 + 12 + 40 = 72.
		if(RuneData.Count>0)
		{
			height+=lineheight+spaceheight+RuneData.Count*lineheight;
		}
		if(RuneRankData.Count>0)
		{
			height+=lineheight+spaceheight+RuneRankData.Count*lineheight;
		}
		if (e.rank > 0)
		{
			height += lineheight + spaceheight + e.getBonusString(4).Count * lineheight;
		}
		// The three-param section adds a header, a gap and always three rows, 92px in all.
		if (e.param1_type > 0 && e.param2_type > 0 && e.param3_type > 0)
		{
			height += lineheight + spaceheight + 3 * lineheight;
		}
		// While the icon is still unloaded, this tooltip becomes TooltipUI's current target and
		// queues the icon asset, so AssetLoaded can set the texture later.
		if(e.texIcon==null)
		{
			TooltipUI tu = __BaseUI.GetTooltipUI();
			tu.setTDCur(this);
			tu.AddAssetSub(e.iconname);
			tu.StartLoadingSub();
		}
		// Room for the sell and reinforce buttons that draw places below the price.
		if(Global.showEquipmentUI)
		{
			height+=50;
		}
	}
		
	public override void AssetLoaded(WebAssetsManager was, string AssetName)
	{
		// Loads only while the texture is still missing; a texture already set is kept.
		if(e.texIcon==null)
		{
			e.texIcon = BaseAsset.LoadTexture(e.iconname);
		}
	}
	public override void make(WebAssetsManager was)
	{
		textName.fontSize = 18;
		// Bold name under Unity 3.5; otherwise the other three styles get size 12 instead.
		if(__BaseUI._isunity3_5)
			textName.fontStyle = FontStyle.Bold;
		else
		{
			textGold.fontSize=12;
			textGreen.fontSize=12;
			textWhite.fontSize=12;
		}
		textGold.normal.textColor = __BaseUI._clrYellowDark;
		textGreen.normal.textColor = Color.green;
		textWhite.normal.textColor = Color.white;
		textWhite.wordWrap = true;
	}
	
	public override void draw()
	{
		if(e == null)
			return;
		
		// All positions below are relative to the group's 10px inset. top is the running row
		// offset and must grow in the same order and by the same amounts that setEquipment added
		// to height.
		GUI.BeginGroup(__BaseUI._rect(10, 10, width - 20, height - 20));
		
		if(e.texIcon!=null)
		{
			// The icon frame and texture sit at the top right, 60px in from the group's right
			// edge.
			GUI.Label(__BaseUI._rect(width-20-60, 6, 46, 46), string.Empty, __BaseUI._iconStyle);
			GUI.DrawTexture(__BaseUI._rect(width-20-60, 6, 46, 46), e.texIcon);
		}
		
		int top = 0;
		if(showChange)
		{
			__BaseUI.Label(__BaseUI._rect(0, top, width - 20, 16), __BaseUI.load_str(20509), __BaseUI._textNLeft, new Color(0, 0, 1, 1));
			top += lineheight;
		}
		// The name is drawn in e.clr, followed by " +" and the enchant level, e.g. "+3".
		__BaseUI.Label(__BaseUI._rect(0, top, width - 20, 20), e.full_name + " +" + e.enchant_level, __BaseUI._textLeft, e.clr, 18);
		top += spaceheight;
		top += lineheight;
		__BaseUI.Label(__BaseUI._rect(0, top, width - 20, 20), __BaseUI.load_str(20508, new object[] { e.main_.require_level }), __BaseUI._textNLeft, __BaseUI._clrWhite, __BaseUI._fontSize);
		top += spaceheight;
		top += lineheight;
		for(int n=0; n<4; ++n)
		{
			// Each stat row shows the base value at x 0 and the param_add bonus at x 110.
			if(e.parts_[0].param[n]!=0 || e.parts_[0].param_add[n]!=0 )
			{
				__BaseUI.Label(__BaseUI._rect(0, top, width - 20, 20), __BaseUI.get_string(Database.Equipment._param_name[n]) + "+" + e.parts_[0].param[n], __BaseUI._textNLeft, __BaseUI._clrYellowDark, __BaseUI._fontSize);
				__BaseUI.Label(__BaseUI._rect(110, top, width - 20, 20), __BaseUI.load_str(20510, new object[] { e.param_add[n] }), __BaseUI._textNLeft, Color.green, __BaseUI._fontSize);  
				top += lineheight;
			}
		}
		
		
		if(RuneRankData.Count>0)
		{
			top+=spaceheight;
			__BaseUI.Label(__BaseUI._rect(0, top,200,20), __BaseUI.load_str(21308), __BaseUI._textNLeft, __BaseUI._clrYellowDark, __BaseUI._fontSize);
			top+=lineheight;
			for(int n=0; n<RuneRankData.Count; ++n)
			{	
				__BaseUI.Label(__BaseUI._rect(0, top,200, 20), RuneRankData[n], __BaseUI._textNLeft, __BaseUI._clrQualitys[2], 13);
				top+=lineheight;
			}
		}
		
		
		
		if(RuneData.Count>0)
		{
			top+=spaceheight;
			__BaseUI.Label(__BaseUI._rect(0, top,200, 20), __BaseUI.load_str(21276), __BaseUI._textNLeft, __BaseUI._clrYellowDark, __BaseUI._fontSize);
			top+=lineheight;
			for(int n=0; n<RuneData.Count; ++n)
			{	
				__BaseUI.Label(__BaseUI._rect(0, top, 200, 20), RuneData[n], __BaseUI._textNLeft, __BaseUI._clrQualitys[2], 13);
				top+=lineheight;
			}
		}
		
		//锻造 
		if (e.rank > 0)
		{
			// Forge section. _clrForgeRank is read at rank - 1 and _clrForgeLevel at rank, so rank
			// must be a valid index into both; the label shows rank + 1. The first rank bonus
			// strings use the level color and string 256, the rest use grey and string 255; e.g.
			// rank 2 highlights bonuses 0 and 1.
			top += spaceheight;
			textStyle.normal.textColor = Database.Equipment._clrForgeRank[e.rank - 1];
			__BaseUI.Label(__BaseUI._rect(0, top, width - 20, 20), __BaseUI.load_str(9008), __BaseUI._textNLeft, __BaseUI._clrYellowDark, __BaseUI._fontSize);
			Vector2 fRet = __BaseUI._textNLeft.CalcSize(new GUIContent(__BaseUI.load_str(9008)));
			__BaseUI.Label(__BaseUI._rect(fRet.x + 25, top, width - 20, 20), __BaseUI.load_str(9013, new object[] { e.rank + 1 }), __BaseUI._textNLeft, Database.Equipment._clrForgeLevel[e.rank], __BaseUI._fontSize);
			top += lineheight;
			int i = 0;
			foreach (string str in e.getBonusString(4))
			{
				Color clr = (e.rank > i) ? Database.Equipment._clrForgeLevel[e.rank] : new Color(0.4f, 0.4f, 0.4f);
				__BaseUI.Label(__BaseUI._rect(0, top, width - 20, 20), str, __BaseUI._textNLeft, clr, 13);
				string stat = (e.rank > i) ? __BaseUI.load_str(256) : __BaseUI.load_str(255);
				__BaseUI.Label(__BaseUI._rect(115, top, width - 20, 20), stat, __BaseUI._textNLeft, clr, 13);
				top += lineheight;
				++i;
			}
		}
		
		//参悟
		if (e.param1_type > 0 && e.param2_type > 0 && e.param3_type > 0)
		{
			// For each of the three params, (level + 1) % 10 picks the suffix. Level 8 gives 9, so
			// string 9001 is shown with 9; level 9 gives 0, so string 9003 is shown instead.
			top += spaceheight;
			__BaseUI.Label(__BaseUI._rect(0, top, width - 20, 20), __BaseUI.load_str(9009), __BaseUI._textNLeft, __BaseUI._clrYellowDark, __BaseUI._fontSize);
			top += lineheight;
			for (int i = 0; i < 3; ++i)
			{
				string color = ((e.getParamLevel(i + 1,false) + 1) % 10 == 0) ? __BaseUI.load_str(9003) : __BaseUI.load_str(9001, new object[] { (e.getParamLevel(i + 1,false) + 1) % 10 });
				__BaseUI.Label(__BaseUI._rect(0, top, width - 20, 20), e.getParamString((byte)(i + 1),false) + color,__BaseUI._textNLeft, e.getParamStringClr(i + 1,false), __BaseUI._fontSize);
				top += lineheight;
			}
		}
		
		
		top+=spaceheight;
		// Price row; afterwards top sits just below it, and the buttons are placed from there.
		__BaseUI.Label(__BaseUI._rect(0, top, width - 20, 20), __BaseUI.load_str(20512) + e.price, __BaseUI._textNLeft, __BaseUI._clrYellowDark, __BaseUI._fontSize);
		top += lineheight;
		
		if(showChange)
		{
			__BaseUI.Label(__BaseUI._rect(0, top, width - 20, 20), __BaseUI.load_str(20513), __BaseUI._textNLeft, new Color(0.5f, 0.5f, 0.5f, 1), __BaseUI._fontSize);
		}
		
		if(Global.showEquipmentUI)
		{
			// The sell button needs UI 1 unlocked and sits 22px above the current top; it passes
			// this equipment to EquipmentUI_ToSellEquipment.
			if(Global.character_.checkUI(1) && __BaseUI._Bt_zbcs.Button(__BaseUI.my_enabled, __BaseUI._rect(width - 80, top-22, 46, 28), ""))
			{
				DelegateFunc.EquipmentUI_ToSellEquipment(e);
			}
			// The reinforce button needs UI 11 unlocked, a general id other than 65535, and that
			// general in the current formation. Equipment type 1 opens weapon reinforce and type 2
			// armor reinforce; any other type does nothing.
			if(Global.character_.checkUI(11) && e.idgeneral_template!=65535 &&isInForm(e.idgeneral_template) && __BaseUI._Bt_zbqh.Button(__BaseUI.my_enabled, __BaseUI._rect(0, top+7, 108, 50), ""))
			{
                
				if(e.main_.idequipment_type == 1)
				{
					DelegateFunc.EquipmentReinforceUI_Myloading_Weapon(e.idgeneral_template);
				}
				else if(e.main_.idequipment_type == 2)
				{
					DelegateFunc.EquipmentReinforceUI_Myloading_Armor(e.idgeneral_template);
				}
			}
		}
		
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Linear scan of the current formation's spotgen list for genid.
	/// </summary>
	bool isInForm(ushort genid)
	{
		for(int index = 0;index <Global.character_.formations_[Global.character_.cur_form].spotgen.Count;index++)
		{
			if(Global.character_.formations_[Global.character_.cur_form].spotgen[index] == genid)
			{
				return true;	
			}
		}
		return false;
	}
}
