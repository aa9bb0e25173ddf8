/*
 * Builds the client model of an equipment piece from template tables. Equipment loads its main
 * template and two accessory templates and turns each into an EquipmentPart. It then sums the four
 * stats of the parts and adds sale price, forging, rank bonus and rune slot logic. get_param_mod
 * appends every stat modifier in a fixed order: summed stats, three forge lines, rank bonus, eight
 * rune slots, then the rune set bonus. make must run before any member that reads main_, acc1_,
 * acc2_ or parts_; the preview constructor skips it when its main template is missing. The forge
 * colour tables are static and every constructor rebuilds them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using game.net.data.StoC;
using game.net.data;

namespace Database
{
	////////////////////////////////////////////////////////////////////////////////
	/// @brief	装備部位のデータを保持するクラス。
	////////////////////////////////////////////////////////////////////////////////
	public class EquipmentPart
	{
		public byte id;                                         //!< equipment_main table id
		public string name;                                     //!< 名前
		public string desc;                                     //!< 説明
		public ushort icon;                                     //!< icon 

		public Texture2D texIcon;                               //!< アイコンテクスチャ
		public Color clr;                                       //!< 色

		public ushort idmaterial;                               //!< 次の段階に必要な材料の種類
		public ushort require_material_count;                  //!< 次の段階に必要な材料の個数
		public Material m_material;                             //!< 消費材料

		public byte next_id;                                    //!< 次の部位
		public ushort require_level;                            //!< 最小製作武将レベル

		public ushort enchant_level;                            //!< 現在の強化数値

		public uint[] param = new uint[4];                      //!< 現在のパラメータ　攻撃、防御、計略、兵力
		public uint[] param_add = new uint[4];                  //!< 強化時の上昇パラメータ
		public uint[] param_origin = new uint[4];               //!< 部位、オリジナルパラメータ

		public string parttype;                                 //!< 部位の種類

		////////////////////////////////////////////////////////////////////////////////
		/// @brief	所持している材料の個数
		////////////////////////////////////////////////////////////////////////////////
		public ushort material_count { get { return m_material == null ? (ushort)0 : m_material.count; } }
		////////////////////////////////////////////////////////////////////////////////
		/// @brief	強化できるか？
		////////////////////////////////////////////////////////////////////////////////
		public bool canup { get { return require_material_count <= material_count; } }

		////////////////////////////////////////////////////////////////////////////////
		/// @brief	作る(本体)
		////////////////////////////////////////////////////////////////////////////////
		public void make(_equipment_main d, ushort _enchant_level)
		{
			id = d.id;
			name = d.name;
			desc = d.desc;

			icon = d.icon;
			clr = __BaseUI.clrQuality(d.idequipment_color);

			enchant_level = _enchant_level;

			// Stats grow with enchant level in hundredths of the add value. With attack 50,
			// attack_add 250 and enchant level 3, param[0] is 50 + 750 / 100 = 57. Multiplying
			// before dividing keeps small adds from vanishing, and integer division drops the
			// remainder.
			param[0] = d.attack + (d.attack_add * enchant_level) / 100;
			param[1] = d.defence + (d.defence_add * enchant_level) / 100;
			param[2] = d.spell + (d.spell_add * enchant_level) / 100;
			param[3] = d.soldier + (d.soldier_add * enchant_level) / 100;

			param_origin[0] = d.attack;
			param_origin[1] = d.defence;
			param_origin[2] = d.spell;
			param_origin[3] = d.soldier;

			// The per-level gain shown is truncated to whole units. An add of 250 shows as 2,
			// although three levels give 7 in param.
			param_add[0] = d.attack_add / 100;
			param_add[1] = d.defence_add / 100;
			param_add[2] = d.spell_add / 100;
			param_add[3] = d.soldier_add / 100;
			
			idmaterial = d.next_material;
			require_material_count = d.next_material_count;
			// Must follow the assignment of idmaterial, because make_material looks the material
			// up by it.
			make_material();

			next_id = d.next_id;
			require_level = d.require_level;
			
			// The body part is always tagged "main"; accessory parts take the type string the
			// caller passes.
			parttype = "main";
		}
		
		////////////////////////////////////////////////////////////////////////////////
		/// @brief	作る(追加)
		////////////////////////////////////////////////////////////////////////////////
		public void make(_equipment_accessory d, string ptype)
		{
			id = d.id;
			name = d.name;
			desc = d.desc;
			
			icon	 = d.icon;
			clr = __BaseUI.clrQuality(d.idequipment_color);

			// Accessory stats do not scale with enchant level, so the current and original values
			// are equal here.
			param[0] = d.attack;
			param[1] = d.defence;
			param[2] = d.spell;
			param[3] = d.soldier;

			param_origin[0] = d.attack;
			param_origin[1] = d.defence;
			param_origin[2] = d.spell;
			param_origin[3] = d.soldier;

			idmaterial = d.next_material;
			require_material_count = d.next_material_count;
			make_material();

			next_id = d.next_id;
			require_level = d.require_level;
			
			parttype = ptype;
		}

		////////////////////////////////////////////////////////////////////////////////
		/// @brief	次の段階に作るために必要な材料を作る
		////////////////////////////////////////////////////////////////////////////////
		public void make_material()
		{
			// Fetches the character's stock of this material through the global character;
			// material_count treats a null result as zero.
			m_material = Global.character_.getMaterial(idmaterial);
		}
	}

	////////////////////////////////////////////////////////////////////////////////
	/// @brief	装備のデータを保持するクラス。
	/// @note	ユーザー装備に関する情報はサーバから受け取る。
	////////////////////////////////////////////////////////////////////////////////
	public class Equipment : _character_equipment
	{
		
		public static readonly string[] _param_name = new string[] { "spec_attack", "spec_defence", "spec_spell", "spec_hp" };
		public static readonly Color[] _theNameColors = new Color[]{
			new Color(0.6f, 1.0f, 0.0f, 1.0f),
			new Color(0.0f, 0.8f, 0.8f, 1.0f),
			new Color(0.85f, 0.65f, 0.0f, 1.0f),
		};

		/// <summary>
		/// Static, so each Equipment constructor overwrites it for every instance.
		/// getParamStringClr indexes it by forge level / 10, and its five entries cover levels 0 to
		/// 49.
		/// </summary>
		public static Color[] _clrForgeLevel;
		public static Color[] _clrForgeRank;
		public bool forgeContinue;
		public string type = string.Empty;                     //!< 装備種類
		
		/// <summary>
		/// True when any of the three parts has enough material for its next stage; needs parts_
		/// filled by make.
		/// </summary>
		public bool canup
		{
			get
			{
				return parts_[0].canup || parts_[1].canup || parts_[2].canup;
			}
		}
		
		public _equipment_main main_;                          //!< 製作データ配列　本体
		public _equipment_accessory acc1_;                     //!< 製作データ配列　追加１
		public _equipment_accessory acc2_;                     //!< 製作データ配列　追加２
		
		public int price;                                       //!< 売却する時に金

		/// <summary>
		/// Uses the current enchant level, so it reads enchant_price row enchant_level + 1.
		/// </summary>
		public int getEnchantPrice()
		{
			return getEnchantPrice((int)enchant_level);
		}
		/// <summary>
		/// Reads the enchant_price row numbered l + 1. It returns the weapon column when the main
		/// template's type is 1, and the armor column otherwise. A missing row gives 0, and main_
		/// must already be loaded.
		/// </summary>
		private int getEnchantPrice(int l)
		{
			_enchant_price price = Global.getTemplate("enchant_price", (uint)(l + 1)) as _enchant_price;
			if(price != null)
				return (int)(main_.idequipment_type == 1 ? price.weapon : price.armor);
			return 0;
		}

		public string full_name
		{
			get
			{
				// Joins the two accessory name fixes ahead of the main one; all three templates
				// must have been found by make.
				return acc1_.name_fix+acc2_.name_fix+main_.name_fix;
			}
		}

		public uint[] param = new uint[4];                      //!< パラメータ　攻撃、防御、計略、兵力
		public uint[] param_add = new uint[4];                  //!< 完成度１のごとの上昇パラメータ
		public bool temp_new;
		public bool bSelected;
		/// <summary>
		/// Index 0 is the body built from main_, 1 is the "soul" part from acc1_, and 2 is the
		/// "gem" part from acc2_; other members read them by these fixed positions.
		/// </summary>
		public EquipmentPart[] parts_ = new EquipmentPart[] { new EquipmentPart(), new EquipmentPart(), new EquipmentPart() }; //!< 部位データ、製作、強化、売却に関する情報を保持
				
		////////////////////////////////////////////////////////////////////////////////
		/// @brief	製作
		////////////////////////////////////////////////////////////////////////////////
		public void make()
		{
			// 製作時に必要な情報
			main_ = Global.getTemplate("equipment_main", idequipment_main) as _equipment_main;
			acc1_ = Global.getTemplate("equipment_accessory", idequipment_acc1) as _equipment_accessory;
			acc2_ = Global.getTemplate("equipment_accessory", idequipment_acc2) as _equipment_accessory;
			
			// The equipment_type row for the main template's type must exist, because its name is
			// read directly.
			_equipment_type _type = Global.getTemplate("equipment_type", main_.idequipment_type) as _equipment_type;
			type = _type.name;
			// Sale price starts at the main template's price, then gains 80 percent of each
			// enchant step already paid. At enchant level 2, with rows 1 and 2 priced 100 and 200,
			// the price grows by 80 + 160 = 240. Each step is truncated to int on its own.
			price = (int)main_.price;
			
			// 部位別データ生成
			parts_[0].make(main_, (ushort)enchant_level);
			parts_[1].make(acc1_, "soul");
			parts_[2].make(acc2_, "gem");

			// 強化済み度合
			for (int i = 0; i < enchant_level; ++i)
				price += (int)(getEnchantPrice(i) * 0.8);
			
			// The per-level growth comes from the main template only, while param below sums all
			// three parts.
			param_add[0] = main_.attack_add / 100;
			param_add[1] = main_.defence_add / 100;
			param_add[2] = main_.spell_add / 100;
			param_add[3] = main_.soldier_add / 100;

			// パラメータ
			for (int j = 0; j < 4; ++j )
			{
				// Reset before summing, so calling make again does not double the totals. Attack
				// 57 on the body plus 10 and 5 on the accessories gives 72.
				param[j] = 0;
				for (int i = 0; i < 3; ++i)
					param[j] += parts_[i].param[j];
			}
		}
		#region 創建Equipment Begin
		/// <summary>
		/// Copies the server row, then derives all template data; temp_new records isnew as it
		/// stood when the object was built.
		/// </summary>
		public Equipment(game.net.data.StoC.db_character_equipment d)
		{
			base.Set(d);
			make();
			temp_new = isnew;
			// Both forge colour tables are built from the shared quality colours; the last two
			// level entries and the last three rank entries share quality 5.
			_clrForgeLevel = new Color[5]{__BaseUI._clrQualitys[2],
										  __BaseUI._clrQualitys[3],
										  __BaseUI._clrQualitys[4],
										  __BaseUI._clrQualitys[5],
										  __BaseUI._clrQualitys[5]};
			_clrForgeRank =	new Color[5]{__BaseUI._clrQualitys[4],
										 __BaseUI._clrQualitys[4],
										 __BaseUI._clrQualitys[5],
										 __BaseUI._clrQualitys[5],
										 __BaseUI._clrQualitys[5]};
		}
		
		/// <summary>
		/// Builds a preview item with id 0 from a main template id and an enchant level, taking
		/// both accessories from that template. If the template is missing, make is skipped and
		/// parts_ keep their empty defaults.
		/// </summary>
		public Equipment(byte mainid, byte elevel)
		{
			id = 0;
			idequipment_main = mainid;
			_equipment_main main = Global.getTemplate("equipment_main", mainid) as _equipment_main;
			if(main != null)
			{
				idequipment_acc1 = main.accessory1;
				idequipment_acc2 = main.accessory2;
				enchant_level = elevel;
				isnew = false;
				idgeneral_template = 65535;
				make();
				temp_new = isnew;
			}
			
			_clrForgeLevel = new Color[5]{__BaseUI._clrQualitys[2],
										  __BaseUI._clrQualitys[3],
										  __BaseUI._clrQualitys[4],
										  __BaseUI._clrQualitys[5],
										  __BaseUI._clrQualitys[5]};
			_clrForgeRank =	new Color[5]{__BaseUI._clrQualitys[4],
										 __BaseUI._clrQualitys[4],
										 __BaseUI._clrQualitys[5],
										 __BaseUI._clrQualitys[5],
										 __BaseUI._clrQualitys[5]};
		}
		#endregion
		
		////////////////////////////////////////////////////////////////////////////////
		/// @brief	完成度は本体の種類に作用されるアイコンを使う
		////////////////////////////////////////////////////////////////////////////////
		public ushort icon
		{
			get
			{
				// The icon, texIcon, clr and iconname members all come from the main part,
				// parts_[0].
				return parts_[0].icon;
			}
		}

		////////////////////////////////////////////////////////////////////////////////
		/// @brief	完成度は本体の種類に作用されるアイコンテクスチャを使う
		////////////////////////////////////////////////////////////////////////////////
		public Texture2D texIcon
		{
			get
			{
				return parts_[0].texIcon;
			}
			set
			{
				// Setting texIcon stores it on the main part, so the next read returns it.
				parts_[0].texIcon = value;
			}
		}
		
		public string iconname 
		{
			get
			{
				// An icon of 12 gives the name "item12".
				return "item" + parts_[0].icon;
			}
		}
		
		////////////////////////////////////////////////////////////////////////////////
		/// @brief	完成度は本体の種類に作用される表示色を使う
		////////////////////////////////////////////////////////////////////////////////
		public Color clr
		{
			get
			{
				return parts_[0].clr;
			}
		}

		////////////////////////////////////////////////////////////////////////////////
		/// @brief	パラメータの補正を乗せる
		////////////////////////////////////////////////////////////////////////////////
		public void get_param_mod(ref List<Param_Mod> mods)
		{
			// Only non-zero summed stats produce a modifier. Entries are appended, so anything
			// already in the caller's list stays.
			if (param[0] > 0)
			{
				Param_Mod mod = new Param_Mod();
				mod.type = Mod_Type.Mod_Add_Attack;
				mod.value = param[0];
				mods.Add(mod);
			}
			if (param[1] > 0)
			{
				Param_Mod mod = new Param_Mod();
				mod.type = Mod_Type.Mod_Add_Defense;
				mod.value = param[1];
				mods.Add(mod);
			}
			if (param[2] > 0)
			{
				Param_Mod mod = new Param_Mod();
				mod.type = Mod_Type.Mod_Add_Spell;
				mod.value = param[2];
				mods.Add(mod);
			}
			if (param[3] > 0)
			{
				Param_Mod mod = new Param_Mod();
				mod.type = Mod_Type.Mod_Add_Hp;
				mod.value = param[3];
				mods.Add(mod);
			}
			
			//锻造部分加成计算
			for(int i=1; i<=3; i++)
				getForgeParam((byte)i, ref mods);
			getBonusParam(ref mods);
			
			//宝石符文部分计算
			for(int i=1; i<=8; i++)
				getInsertParam((byte)i, ref mods);
			getInsertBouns(ref mods);
		}
		
		
		
		public void getBonusParam(ref List<Param_Mod> mods)
		{
			// Only a positive rank has a bonus. The scan takes the first equipment_forge_bonus row
			// matching the main type and this rank, in Hashtable enumeration order.
			if(rank>0)
			{	
				Hashtable htemplate = Global.getTemplates("equipment_forge_bonus");
				_equipment_forge_bonus param = null;		
				foreach(_equipment_forge_bonus tp in htemplate.Values)
				{
					if(tp.type == main_.idequipment_type && tp.rank == rank)
					{
						param = tp;
						break;
					}
				}
				if(param != null)
				{
					for(int i=1; i<=4; i++)
					{
						Param_Mod mod = new Param_Mod();
						
						short pval = -1;
						short ptype = -1;
						switch(i)
						{
							case 1: ptype = param.type1; pval = param.param1; break;
							case 2: ptype = param.type2; pval = param.param2; break;
							case 3: ptype = param.type3; pval = param.param3; break;
							case 4: ptype = param.type4; pval = param.param4; break;
						}
						
						// Bonus slots with type 0 are skipped. Any other type goes through
						// setParamType, which keeps the modifier's default type for codes outside
						// 1 to 17.
						if(ptype != 0)
						{
							setParamType(ref mod, ptype);
							mod.value = pval;
							mods.Add(mod);
						}
					}
				}
			}
		}
		
		public void getForgeParam(byte idx, ref List<Param_Mod> mods)
		{
			short pType = -1, pLevel = -1;
			switch(idx)
			{
			case 1:
				pType = param1_type; pLevel = param1_level;
				break;
			case 2:
				pType = param2_type; pLevel = param2_level;
				break;
			case 3:
				pType = param3_type; pLevel = param3_level;
				break;
			default:
				break;
			}
			
			// A type of 0 or less, or a negative level, marks an empty forge line.
			if( pType <= 0 || pLevel < 0)
				return;
			
			Hashtable htemplate = Global.getTemplates("equipment_forge_param");
			_equipment_forge_param param = null;			
			foreach(_equipment_forge_param tp in htemplate.Values)
			{
				// Forge levels are stored zero-based while the table is one-based, so stored level
				// 4 matches the row with level 5.
				if(tp.param_type == pType && tp.level == pLevel + 1)
				{
					param = tp;
					break;
				}
			}
			
			if(param == null)
				return;
			
			Param_Mod mod = new Param_Mod();
			setParamType(ref mod, pType);
			mod.value = param.param;
			mods.Add(mod);
		}
		
		/// <summary>
		/// Reads rune slot idx. An empty slot (0) or a rune id missing from rune_template leaves
		/// pType and pNum at -1, and nothing is added. Otherwise the rune's spec picks the modifier
		/// type and its num gives the value.
		/// </summary>
		public void getInsertParam(byte idx, ref List<Param_Mod> mods)
		{
			short pType = -1;
			int pNum = -1;
			
			switch(idx)
			{
			case 1:
				if(slot1 != 0)
				{
					_rune_template rtp = Global.getTemplate("rune_template", (uint)slot1) as _rune_template;
					if(rtp != null)
					{
						pType = rtp.spec;
						pNum = rtp.num;
					}
				}
				break;
			case 2:
			{
				if(slot2 != 0)
				{
					_rune_template rtp = Global.getTemplate("rune_template", (uint)slot2) as _rune_template;
					if(rtp != null)
					{
						pType = rtp.spec;
						pNum = rtp.num;
					}
				}
				break;
				}
			case 3:
			{
				if(slot3 != 0)
				{
					_rune_template rtp = Global.getTemplate("rune_template", (uint)slot3) as _rune_template;
					if(rtp != null)
					{
						pType = rtp.spec;
						pNum = rtp.num;
					}
				}
				break;
			}
			case 4:
			{
				if(slot4 != 0)
				{
					_rune_template rtp = Global.getTemplate("rune_template", (uint)slot4) as _rune_template;
					if(rtp != null)
					{
						pType = rtp.spec;
						pNum = rtp.num;
					}
				}
				break;
			}
			case 5:
			{
				if(slot5 != 0)
				{
					_rune_template rtp = Global.getTemplate("rune_template", (uint)slot5) as _rune_template;
					if(rtp != null)
					{
						pType = rtp.spec;
						pNum = rtp.num;
					}
				}
				break;
			}
			case 6:
			{
				if(slot6 != 0)
				{
					_rune_template rtp = Global.getTemplate("rune_template", (uint)slot6) as _rune_template;
					if(rtp != null)
					{
						pType = rtp.spec;
						pNum = rtp.num;
					}
				}
				break;
			}
			case 7:
			{
				if(slot7 != 0)
				{
					_rune_template rtp = Global.getTemplate("rune_template", (uint)slot7) as _rune_template;
					if(rtp != null)
					{
						pType = rtp.spec;
						pNum = rtp.num;
					}
				}
				break;
			}
			case 8:
			{
				if(slot8 != 0)
				{
					_rune_template rtp = Global.getTemplate("rune_template", (uint)slot8) as _rune_template;
					if(rtp != null)
					{
						pType = rtp.spec;
						pNum = rtp.num;
					}
				}
				break;
			}
			default:
				break;
			}
			
			if(pType == -1 || pNum == -1)
				return;
			
			Param_Mod mod = new Param_Mod();
			setParamType(ref mod, pType);
			mod.value = pNum;
			mods.Add(mod);
		}
		
		public void getInsertBouns(ref List<Param_Mod> mods)
		{
			if(GetInsertRank()>0)
			{
				// GetInsertRank is evaluated again for each row. The first rune_set row whose
				// level equals it adds two modifiers: spec1 with param1, and spec2 with param2.
				Hashtable htemplate = Global.getTemplates("rune_set");
				foreach(DictionaryEntry pair in htemplate)
				{
					_rune_set tp = pair.Value as _rune_set;
					if(tp!=null && tp.level == GetInsertRank())
					{
						Param_Mod mod1 = new Param_Mod();
						setParamType(ref mod1, tp.spec1);
						mod1.value = tp.param1;
						mods.Add(mod1);
						
						Param_Mod mod2 = new Param_Mod();
						setParamType(ref mod2, tp.spec2);
						mod2.value = tp.param2;
						mods.Add(mod2);
						
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// Maps spec codes 1 to 17 onto modifier types; any other code leaves mod.type as it was.
		/// </summary>
		protected void setParamType(ref Param_Mod mod, short ptype) 
		{
			switch(ptype)
			{
			case 1:
				mod.type = Mod_Type.Mod_Add_Strength; break;
			case 2:
				mod.type = Mod_Type.Mod_Add_Leadership; break;
			case 3:
				mod.type = Mod_Type.Mod_Add_Power; break;
			case 4:
				mod.type = Mod_Type.Mod_Add_Attack; break; 
			case 5:
				mod.type = Mod_Type.Mod_Add_Defense; break; 
			case 6:
				mod.type = Mod_Type.Mod_Add_Spell; break; 
			case 7:
				mod.type = Mod_Type.Mod_Add_Hp; break; 
			case 8:	
				mod.type = Mod_Type.Mod_Add_Hit; break; 
			case 9:	
				mod.type = Mod_Type.Mod_Add_Dodge; break; 
			case 10:	
				mod.type = Mod_Type.Mod_Add_Crit; break; 
			case 11:	
				mod.type = Mod_Type.Mod_Add_Crit_Reduce; break; 
			case 12:	
				mod.type = Mod_Type.Mod_Add_Heroic; break; 
			case 13:	
				mod.type = Mod_Type.Mod_Add_Resilience; break; 
			case 14:
				mod.type = Mod_Type.Mod_Add_FixedDamage; break; 
			case 15:	
				mod.type = Mod_Type.Mod_Add_FixedProtection; break; 
			case 16:	
				mod.type = Mod_Type.Mod_Add_Damage; break; 
			case 17:	
				mod.type = Mod_Type.Mod_Add_Protection; break; 
			default:
				break;
			}
		}		
		
		/// <summary>
		/// Does the same lookup as getForgeParam, but with istemp it reads the temp fields in place
		/// of the current ones. The value is formatted through the spec's text id, and any missing
		/// line, row or spec yields an empty string.
		/// </summary>
		public string getParamString(byte idx, bool istemp)
		{
			short pType = -1, pLevel = -1;			
			switch(idx)
			{
				case 1:
					if(istemp)
					{
						pType = param1_type_temp;
						pLevel = param1_temp;
					}	
					else
					{				
						pType = param1_type;
						pLevel = param1_level;
					}
					break;
				case 2:
					if(istemp)
					{
						pType = param2_type_temp;
						pLevel = param2_temp;
					}
					else
					{
						pType = param2_type;
						pLevel = param2_level;
					}
					break;
				case 3:
					if(istemp)
					{
						pType = param3_type_temp;
						pLevel = param3_temp;
					}
					else
					{
						pType = param3_type;
						pLevel = param3_level;
					}
					break;
				default:
					break;
			}
			
			if( pType <= 0 || pLevel < 0)
				return string.Empty;
			
			Hashtable htemplate = Global.getTemplates("equipment_forge_param");
			_equipment_forge_param param = null;			
			foreach(_equipment_forge_param tp in htemplate.Values)
			{
				if(tp.param_type == pType && tp.level == pLevel + 1)
				{
					param = tp;
					break;
				}
			}
			
			if(param == null)
				return string.Empty;
			
			_equipment_forge_spec spec = Global.getTemplate("equipment_forge_spec", (uint)pType) as _equipment_forge_spec;
			if(spec == null)
				return string.Empty;
			
			string s = __BaseUI.load_str((uint)spec.desc, param.param);
			
			return s;
		}
		
		public Color getParamStringClr(int idx, bool istemp)
		{
			short pLevel = getParamLevel(idx, istemp);
			
			// The colour index is level / 10, and a level ending in 9 below 40 moves to the next
			// colour early. Level 19 uses entry 2 rather than 1, level 39 uses entry 4, and level
			// 45 uses entry 4. The expected range is 0 to 49, the span the five entries cover.
			Color c = _clrForgeLevel[pLevel/10];
			if(pLevel/10 < 4)
			{
				if((pLevel + 1) % 10 == 0)
					c = _clrForgeLevel[pLevel/10 + 1];
			}
			
			return c;
		}
		
		public List<string> getBonusString()
		{
			return getBonusString(rank);
		}
		
		public List<string> getBonusString(short prank)
		{
			List<string> sList = new List<string>();
			string s = string.Empty;
			
			short pType = -1;
			short pParam = -1;
			Hashtable htemplate = Global.getTemplates("equipment_forge_bonus");
			_equipment_forge_bonus param = null;		
			foreach(_equipment_forge_bonus tp in htemplate.Values)
			{
				if(tp.type == main_.idequipment_type && tp.rank == prank)
				{
					param = tp;
					break;
				}
			}
		
			if(param != null)
			{
				for(int i=1; i<=4; i++)
				{
					switch(i)
					{
						case 1: pType = param.type1; pParam = param.param1; break;
						case 2: pType = param.type2; pParam = param.param2; break;
						case 3: pType = param.type3; pParam = param.param3; break;
						case 4: pType = param.type4; pParam = param.param4; break;
					}
					
					// Unlike getBonusParam, this stops at the first slot whose type is 0 or less
					// or whose value is negative. Later slots of that row are then not listed.
					if( pType <= 0 || pParam < 0)
						return sList;
						
					_equipment_forge_spec spec = Global.getTemplate("equipment_forge_spec", (uint)pType) as _equipment_forge_spec;
					if(spec != null)
						sList.Add(__BaseUI.load_str((uint)spec.desc, pParam));
				}
			}
			return sList;
		}
						
		/// <summary>
		/// Indices other than 1 to 3 return 0.
		/// </summary>
		public short getParamLevel(int idx, bool istemp)
		{
			switch(idx)
			{
			case 1:
				return istemp ? param1_temp : param1_level;
			case 2:
				return istemp ? param2_temp : param2_level;
			case 3:
				return istemp ? param3_temp : param3_level;
			}
			
			return 0;
		}
		
		public bool isForging()
		{
			// -1 is the empty marker for a temp type, so any other value on any of the three lines
			// counts as forging.
			if(param1_type_temp != -1 || param2_type_temp != -1 || param3_type_temp != -1)
				return true;
			return false;
		}
		
		/// <summary>
		/// One flag per forge line; forgeLockCount returns how many are set, from 0 to 3.
		/// </summary>
		public bool[] isForgeLocked = new bool[3];
		
		public int forgeLockCount()
		{
			int lockNum = 0;
			
			for(int i=0; i<3; i++)
			{
				if(isForgeLocked[i])
					lockNum++;
			}
			
			return lockNum;
		}
		
		/// <summary>
		/// Scratch list refilled by GetInsertRank and read by CheckActiveRuneLevel, which depends
		/// on the slots loaded by the latest fill.
		/// </summary>
		private List<int> eightidx = new List<int>();
		
		public int GetInsertRank()
		{
			eightidx.Clear();
			eightidx.Add((int)slot1);
			eightidx.Add((int)slot2);
			eightidx.Add((int)slot3);
			eightidx.Add((int)slot4);
			eightidx.Add((int)slot5);
			eightidx.Add((int)slot6);
			eightidx.Add((int)slot7);
			eightidx.Add((int)slot8);
			
			//1 获取表中rune_set总条数
			Hashtable htemplate = Global.getTemplates("rune_set");			
			int ret = 0;
			
			//从高往低检索符合目前镶嵌条件的level
			for(int i = htemplate.Count; i > 0; -- i)
			{
				// Probes rune_set ids from the table's row count down to 1 and stops at the first
				// level the current runes satisfy, so the highest such id wins. Ids above the row
				// count are not probed.
				_rune_set template = Global.getTemplate("rune_set", (uint)i) as _rune_set;
				if(template != null)
				{
					ret = CheckActiveRuneLevel(template.level, template.num, slot_num);
					if(ret != 0)
						break;
				}
			}
			
			//新增的最大符文玩法等级限制
			if(ret > Global.character_.GetRuneMaxScore())
				ret = Global.character_.GetRuneMaxScore();
			
			// The result is capped by the character's maximum rune score; 0 means no set level is
			// active.
			return ret;
		}
		
		private int CheckActiveRuneLevel(int level, int num, int slotnum)
		{
			// A set needing more runes than slot_num is rejected at once. Otherwise the count
			// covers runes whose rank is at least level. For level 3 needing 4, runes of ranks 3,
			// 3, 4, 5 and 2 count 4, so 3 is returned.
			if(slotnum < num)
				return 0;
			
			int ret = 0;
			int checknum = 0;
		
			for(int i=0; i<eightidx.Count; ++i)
			{
				_rune_template template = Global.getTemplate("rune_template", (uint)eightidx[i]) as _rune_template;
				if(template != null && template.rank >= level)
					checknum ++;
			}
			
			if(checknum >= num)
				ret = level;
						
			return ret;
		}
		
		/// <summary>
		/// Slots are numbered 1 to 8; other numbers read 0, the value other members treat as an
		/// empty slot.
		/// </summary>
		public byte getSlot(byte slot)
		{
			switch(slot)
			{
				case 1: return slot1;
				case 2: return slot2;
				case 3: return slot3;
				case 4: return slot4;
				case 5: return slot5;
				case 6: return slot6;
				case 7: return slot7;
				case 8: return slot8;
				default: return 0;
			}
		}
		
		/// <summary>
		/// Slot numbers outside 1 to 8 are ignored.
		/// </summary>
		public void setSlot(byte slot, byte rid)
		{
			switch(slot)
			{
				case 1: slot1 = rid; break;
				case 2: slot2 = rid; break;
				case 3: slot3 = rid; break;
				case 4: slot4 = rid; break;
				case 5: slot5 = rid; break;
				case 6: slot6 = rid; break;
				case 7: slot7 = rid; break;
				case 8: slot8 = rid; break;
				default: break;
			}
		}
	}
}
