/*
 * Describes one reward item for display: a treasure type plus two int params, from which it
 * derives a name, a description, display strings, a quality color, an icon file name and a
 * tooltip. make(byte,...) looks up the treasure type template and branches on its category or name
 * to fill strParam, icon, clr and quality. getIconName, setTexIcon and PrepTooltip later branch on
 * the same name to pick an icon path, pass a loaded texture on, and show the matching tooltip. For
 * skill, speciality and armytype, make must run before setTexIcon and PrepTooltip, because they
 * cast obj to the tooltip object built there.
 */
using UnityEngine;

using Database;

public class _Treasure
{
	// The treasure type ids under the names the screens give them here (see TreasureType).
	public class TYPE : TreasureType {}
	public class EType : TreasureType {}
	public class _Template { public class TYPE : TreasureType {} }

	public byte location;
	public byte type;
	public string name;
	public string desc;
	public int icon;
	
	/// <summary>
	/// param[0] holds the template id for most named types. param[1] holds the skill id for skill
	/// and speciality, and it is the amount shown as +N in the generic tooltip.
	/// </summary>
	public int[] param = new int[2];
	public string[] strParam = new string[2];
	public string data;
	public object obj;
	public byte star_level;
	public byte quality = 1;
	public Color clr = new Color(0,1,0,1); //緑
	public float x;
	public float y;
	public bool bAdd = true;
	
	public Texture2D texIcon;
	public bool bSelected;
	public bool want_remove;
	public bool removed;
	
	public _Treasure()
	{
	}
	
	/// <summary>
	/// Fills only the name, the description and the display strings; type and param[0] keep their
	/// current values.
	/// </summary>
	public void make(string _name, string _desc, int _param1)
	{
		name = _name;
		desc = _desc;
		
		strParam[0] = desc;
		param[1] = _param1;
	}
	
	public void make(game.net.data.StoC.Treasure t)
	{
		make((byte)t.idtreasure_type, t.param0, t.param1);
	}
	
	public void make(byte idtreasure_type, int _param0, int _param1)
	{
		type = idtreasure_type;
		
		// Type 255 sets only the type; every other field keeps its value.
		if(type == 255) return;
		_treasure_type tt = Global.getTreasureTypeTemplate(idtreasure_type);
		
		name = tt.name;
		desc = tt.desc;
		param[0] = _param0;
		param[1] = _param1;
		// strParam[1] starts as the amount text and is overwritten for skill, speciality and
		// armytype.
		strParam[1] = param[1].ToString();
		
		// Template category 2 reads a material_type template, whose key puts the treasure type in
		// the high byte and param0 in the low byte: type 3 with param0 5 gives 0x305.
		if(tt.type == 2)
		{
			quality = 3;
			clr = __BaseUI.clrQuality(quality);
			
			uint id = (uint)type << 8 | (uint)_param0;
			_material_type mt = Global.getTemplate("material_type", id) as _material_type;
			strParam[0] = mt.name;
		}
		else if(tt.name == "general")
		{
			// Generals get a fixed color, which the template's quality color replaces when the
			// template exists.
			clr = new Color(0.6f, 0.28f, 0.03f, 1.0f);
			_general_template t = Global.getTemplate("general_template", (uint)param[0]) as _general_template;
			if(t != null)
			{
				strParam[0] = t.name;
				icon = t.icon;
				clr = __BaseUI.clrQuality(t.color);
				quality = t.color;
			}
		}
		else if(tt.name == "equipment")
		{
			_equipment_main t = Global.getTemplate("equipment_main", (uint)param[0]) as _equipment_main;
			if(t != null)
			{
				strParam[0] = t.name;
				icon = t.icon;
				clr = __BaseUI.clrQuality(t.idequipment_color);
				quality = t.idequipment_color;
			}
		}
		else if(tt.name == "artifact")
		{
			_artifact_template t = Global.getTemplate("artifact_template", (uint)param[0]) as _artifact_template;
			// The name, icon and color come from get_forge_info with a second argument of 0, and
			// are set only when both lookups succeed.
			_artifact_forge_info ft = Artifact.get_forge_info((ushort)param[0], 0);
			if(t != null && ft != null)
			{
				strParam[0] = ft.name;
				icon = ft.icon;
				clr = __BaseUI.clrQuality(ft.color);
				quality = (byte)ft.color;
			}
		}
		else if(tt.name == "skill")
		{
			clr = new Color(1.0f, 1.0f, 0.0f, 1.0f);
			_skill t = Global.getTemplate("skill", (uint)param[1]) as _skill;
			if(t != null)
			{
				strParam[1] = t.name;
				icon = t.icon;
			}
			// A param[0] of 0 names the character itself; any other value is a general template
			// id, whose name is shown with the skill.
			if(param[0] == 0)
			{
				strParam[0] = Global.character_.name;
			}
			else
			{
				_general_template g = Global.getTemplate("general_template", (uint)param[0]) as _general_template;
				if(g != null)
				{
					strParam[0] = g.name;
				}
			}
			obj = (object)new TooltipSkill();
			((TooltipSkill)obj).make((uint)param[1], strParam[0], "BonusUI");
		}
		
		else if(tt.name == "speciality")
		{
			clr = new Color(1.0f, 1.0f, 0.0f, 1.0f);
			_speciality t = Global.getTemplate("speciality", (uint)param[1]) as _speciality;
			if(t != null)
			{
				strParam[1] = t.name;
				icon = t.icon;
			}
			if(param[0] == 0)
			{
				strParam[0] = Global.character_.name;
			}
			else
			{
				_general_template g = Global.getTemplate("general_template", (uint)param[0]) as _general_template;
				if(g != null)
				{
					strParam[0] = g.name;
				}
			}
			obj = (object)new TooltipSpeciality();
			((TooltipSpeciality)obj).make((uint)param[1], strParam[0], "BonusUI");
		}
		
		else if(tt.name == "armytype")
		{
			_army_template t = Global.getTemplate("army_template", (uint)param[0]) as _army_template;
			if(t != null)
			{
				strParam[1] = t.name;
				icon = t.icon;
			}
			obj = (object)new TooltipArmy();
			((TooltipArmy)obj).make((uint)param[0], "BonusUI");
		}
		else if(tt.name == "gem" && (param[0] & 0xff000000) == 0x01000000)
		{
			ushort id = (ushort)param[0];
			Database.Gem gem = Global.character_.getGem(id);
			if(gem != null)
			{
				strParam[0] = gem.name;
				clr = gem.color;
				quality = gem.quality;
			}
		}
		else if(tt.name == "amulet" && (param[0] & 0xff000000) == 0x01000000)
		{
			byte id = (byte)param[0];
			Database.Amulet amulet = Global.character_.getAmulet(id);
			if(amulet != null)
			{
				strParam[0] = amulet.data.name;
				clr = amulet.color;
				quality = amulet.data.quality;
			}
		}
		else if(tt.name == "rune")
		{
			_rune_template t = Global.getTemplate("rune_template", (uint)param[0]) as _rune_template;
			if(t != null)
			{
				_rune_names rt = Global.getTemplate("rune_names", (uint)t.rune_type) as _rune_names;
				if(rt != null)
				{
					// The rune text is built from string 21275 with the rank and the rune type's
					// name.
					strParam[0] = __BaseUI.load_str(21275, t.rank, __BaseUI.load_str(rt.name));
				}
				clr = __BaseUI._clrQualitys[(int)t.quality];
				quality = t.quality;
			}
		}
		else if(tt.name == "special_gem")
		{
			// param[0] packs two bytes, the low one passed first: 0x0203 gives 3 and then 2.
			// param[1] supplies a third byte.
			Database.Gem gem = new Database.Gem((byte)(param[0] & 0x00FF), (byte)((param[0] & 0xFF00) >> 8), (byte)param[1], null);
			if(gem != null)
			{
				strParam[0] = gem.name;
			}
		}
		else
		{
			strParam[0] = tt.desc;
		}
	}
	
	public void makeEquipment(string _desc, int _param0, int _param1, string _strParam0, Texture2D icon)
	{
		name = "equipment";
		desc = _desc;
		param[0] = _param0;
		param[1] = _param1;
		strParam[0] = _strParam0;
		texIcon = icon;
	}
	
	public string getIconName()
	{
		// Returns null when the type has no template; otherwise the path is built from name, as
		// set by make or makeEquipment.
		_treasure_type tt = Global.getTemplate("treasure_type", type) as _treasure_type;
		if(tt == null)
		{
			return null;
		}
		
		string path = null;
		if(tt.type == 2)
		{
			// Materials use the type template's name followed by param0, so param0 5 appends "5".
			path = tt.name + param[0];
		}
		else if(name == "general")
		{
			path = "face" + icon;
		}
		else if(name == "skill" || name == "speciality")
		{
			path = "skill" + icon;
		}
		else if(name == "equipment" || name == "artifact")
		{
			path = "item" + icon;
		}
		else if(name == "armytype")
		{
			path = "army" + icon;
		}
		else if(name == "gem")
		{
			if((param[0] & 0xff000000) == 0x01000000)
			{
				ushort id = (ushort)param[0];
				Database.Gem gem = Global.character_.getGem(id);
				if(gem != null)
				{
					path = gem.iconname;
				}
			}
			else
				path = name;
		}
		else if(name == "amulet")
		{
			//new loot format 标识
			if((param[0] & 0xff000000) == 0x01000000)
			{
				byte id = (byte)param[0];
				Database.Amulet amulet = Global.character_.getAmulet(id);
				if(amulet != null)
				{
					path = amulet.iconname;
				}
			}
			else
			{
				_amulet_template t = Global.getTemplate("amulet_template", (uint)param[0]) as _amulet_template;
				if(t != null)
				{
					// Quality picks the picture, and sockets are grouped in pairs: quality 2 with
					// socket 3 gives amulet/hufu2_2, while sockets 1 and 2 both give _1.
					path = "amulet/hufu" + t.quality + "_" + ((t.socket - 1) / 2 + 1);
				}
				else
					path = name;
			}
		}
		else if(name == "special_gem")
		{
			Database.Gem gem = new Database.Gem((byte)(param[0] & 0x00FF), (byte)((param[0] & 0xFF00) >> 8), (byte)param[1], null);
			path = gem.iconname;
		}
		else if(name == "spirit_skill")
		{
			// Uses param[1] as the spirit skill id and that skill's icon; the path stays null if
			// either lookup fails.
			_spirit_skill ss = Global.getTemplate("spirit_skill", (uint)param[1]) as _spirit_skill;
			if(ss != null)
			{
				_skill s = Global.getTemplate("skill", ss.idskill) as _skill;
				if(s != null)
					path = "skill" + s.icon;
			}
		}
		else if(name == "rune")
		{
			path = "rune/rune" + param[0];
		}
		else
		{
			path = name;
		}
			
		return path;
	}
	
	/// <summary>
	/// Passes the texture on to the tooltip object built by make, or to the character's own gem or
	/// amulet, so they show the same icon.
	/// </summary>
	public void setTexIcon(Texture2D _texIcon)
	{
		texIcon = _texIcon;
		
		if(name == "skill")
		{
			((TooltipSkill)obj).texIcon = texIcon;
		}
		else if(name == "speciality")
		{
			((TooltipSpeciality)obj).texIcon = texIcon;
		}
		else if(name == "armytype")
		{
			((TooltipArmy)obj).icon = texIcon;
		}
		else if(name == "gem")
		{
			if((param[0] & 0xff000000) == 0x01000000)
			{
				ushort id = (ushort)param[0];
				Database.Gem gem = Global.character_.getGem(id);
				gem.texIcon = texIcon;
			}
		}
		else if(name == "amulet")
		{
			if((param[0] & 0xff000000) == 0x01000000)
			{
				byte id = (byte)param[0];
				Database.Amulet amulet = Global.character_.getAmulet(id);
				amulet.texIcon = texIcon;
			}
		}
	}
	
	///是否基本财产
	public bool isBaseTreasure()
	{
		if(name == "experience" || name == "practice")
			return true;
		
		return false;
	}
	
	public void PrepTooltip()
	{
		TooltipUI ui = __BaseUI.GetTooltipUI();
		_treasure_type tt = Global.getTreasureTypeTemplate((uint)type);
		if(tt.type == 2)
		{
			// Packs the same material id as make, narrowed to ushort.
			ushort id = (ushort)(type << 8 | (ushort)param[0]);
			ui.ShowTooltipMaterial("BonusUI", id);
		}
		else if(name == "general")
			ui.ShowTooltipGeneralByTemplate("BonusUI", (ushort)param[0]);
		else if(name == "equipment")
			ui.ShowTooltipItemByTemplate("BonusUI", (byte)param[0]);
		else if(name == "skill")
		{
			TooltipSkill ts = (TooltipSkill)obj;
			ui.ShowTooltipSkill(ts);
		}
		else if(name == "speciality")
		{
			TooltipSpeciality ts = (TooltipSpeciality)obj;
			ui.ShowTooltipSpeciality(ts);
		}
		else if(name == "armytype")
		{
			TooltipArmy ts = (TooltipArmy)obj;
			ui.ShowTooltipArmy(ts);
		}
		else if(name == "gem")
		{
			if((param[0] & 0xff000000) == 0x01000000)
			{
				ushort id = (ushort)param[0];
				ui.ShowTooltipGem(Global.character_.getGem(id), string.Empty);
			}
			else
			{
				// This gem format keeps a quality id in bits 8 to 15 and a socket mask in bits 0
				// to 7. Each set bit n adds the name of gem_socket n, so 0x0305 uses quality id 3
				// and lists sockets 0 and 2.
				byte gemid = (byte)((param[0] & 0xFF00) >> 8);
				_item_quality t = Global.getTemplate("item_quality", gemid) as _item_quality;
				string str = "#c=" + t.color + desc;
				str += __BaseUI.load_str(20093);
				
				for(int n=0; n<8; n++)
				{
					if((param[0] & (1 << n)) != 0 )
					{
						_gem_socket p = Global.getTemplate("gem_socket", (uint)n) as _gem_socket;
						str += p.name + " ";
					}
				}
				ui.ShowTooltipContent("BonusUI", str, 250, __BaseUI._fontSize);
			}
		}
		else if(name == "amulet")
		{
			//new loot format 标识
			if((param[0] & 0xff000000) == 0x01000000)
			{
				byte id = (byte)param[0];
				Database.Amulet amulet = Global.character_.getAmulet(id);
				ui.ShowTooltipAmulet(amulet, string.Empty);
			}
			else
			{
				string str;
				_amulet_template t = Global.getTemplate("amulet_template", (uint)param[0]) as _amulet_template;
				if(t != null)
				{
					_item_quality c = Global.getTemplate("item_quality", t.quality) as _item_quality;
					str = "#c=" + c.color + t.name;
				}
				else
				{
					// String 20094 is shown when no amulet template exists for param[0].
					str = __BaseUI.load_str(20094);
				}
				
				ui.ShowTooltipContent("BonusUI", str, 250, __BaseUI._fontSize);
			}
		}
		else if(name == "artifact")
		{
			ui.ShowTooltipArtifacTemplate("BonusUI", (ushort)param[0]);
		}
		else if(name == "special_gem")
		{
			Database.Gem gem = new Database.Gem((byte)(param[0] & 0x00FF), (byte)((param[0] & 0xFF00) >> 8), (byte)param[1], null);
			ui.ShowTooltipGem(gem, "BonusUI");
		}
		else if(name == "spirit_skill")
		{
			_spirit_skill ss = Global.getTemplate("spirit_skill", (uint)param[1]) as _spirit_skill;
			if(ss != null)
			{
				_skill sk = Global.getTemplate("skill", (uint)ss.idskill) as _skill;
				if(sk != null)
				{
					ui.ShowTooltipSkill("BonusUI", sk.id, null, null);
				}
			}
		}
		else if(name == "rune")
		{
			ui.ShowTooltipRune(param[0], null);
		}
		else
		{
			string str = desc;
			// Only a positive param[1] is appended as +N. The type's tooltip text follows on a new
			// line when it is not empty.
			if(param[1] > 0)
			{
				str += "#c=99FF00 +" + param[1];
			}
			
			_treasure_type treasure_type = Global.getTemplate("treasure_type", type) as _treasure_type;
			if(treasure_type != null)
			{
				string tooltip = treasure_type.tooltip;
				if(tooltip != string.Empty)
				{
					str += "\n" + tooltip;
				}
			}
			
			ui.ShowTooltipContent("BonusUI", str, 250, __BaseUI._fontSize);
		}
	}
}
