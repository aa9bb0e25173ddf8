/*
 * Computes a general's battle stats for the current character and stores them in param and
 * battle_score. CalcAllParam does the work: init_param resets the base values, and then modifiers
 * from gear, star tech, general books, talents, upgrades, army stars, divine stars, specialities
 * and spirit are collected into one Param_Mod list. A Mod_Result sums that list, the sums are
 * folded into param, and CalcCombatPoint sets the score last. Most sources read shared state on
 * Global.character_, so param changes only when CalcAllParam runs, whether from a constructor,
 * from addExp or from a direct call.
 */
using System;
using System.Collections;
using game.net;
using System.Collections.Generic;
using game.net.data;
using game.net.data.StoC;
using UnityEngine;
using Database;

namespace Database
{
	public class FormGeneral : General
	{
		/// <summary>
		/// Set to true on every CalcAllParam call; nothing in this class sets it back to false.
		/// </summary>
		public bool bUpdate;
		/// <summary>
		/// Final stats, rebuilt from base values on each CalcAllParam call, so changes made to it
		/// elsewhere are replaced at the next recalculation.
		/// </summary>
		public Battle_Param param;
		public UInt32 battle_score;
		public Artifact artifact;
		public Amulet amulet;
		/// <summary>
		/// The four-id constructor fills slot 0 from weaponid and slot 1 from armorid; a null slot
		/// adds no modifiers.
		/// </summary>
		public Equipment[] equipments = new Equipment[2];
		/// <summary>
		/// Group ids already handled in the current apply_generalbook_bonus call; it is cleared at
		/// the start of each call, so a group's set bonus is added at most once per recalculation.
		/// </summary>
		private List<int> Groups = new List<int>();

		/// <summary>
		/// Builds from a received general record, handing its data part to the base class, then
		/// computes param through CalcAllParam.
		/// </summary>
		public FormGeneral(game.net.data.StoC.GeneralData d): base(d.data)
		{
			param = new Battle_Param();
			
			param.strength 				= d.strength;
			param.leadership 			= d.leadership;
			param.power 				= d.power;
			param.hp 					= d.hp;
			param.attack 				= d.attack;
			param.defense 				= d.defense;
			param.spell 				= d.spell;
			param.hit 					= d.hit;
			param.dodge 				= d.dodge;
			param.crit 					= d.crit;
			param.crit_reduce 			= d.crit_reduce;
			param.block 				= d.block;
			param.counter 				= d.counter;
			param.final_damage_mod 		= d.final_damage_mod;
			param.final_protection_mod 	= d.final_protection_mod;
			param.initiative 			= 0.0f;
			param.fixeddamage 			= 0.0f;
			param.fixedprotection 		= 0.0f;
			battle_score 				= d.battle_score;
			
			CalcAllParam();
			
		}
		
		public FormGeneral(game.net.data.StoC.db_character_general d): base(d)
		{
			param = new Battle_Param();
			
			CalcAllParam();
		}

		public FormGeneral(UInt32 id): base(id)
		{
			param = new Battle_Param();

			CalcAllParam();
		}

		/// <summary>
		/// Attaches gear from the character's own collections; an id of 0, or one the character
		/// does not own, leaves that slot null. Ids are narrowed to byte, or to ushort for
		/// artifacts, before the lookup, so a weaponid of 257 looks up key 1. Each attached item
		/// gets idgeneral_template set to genid. param stays a fresh Battle_Param until
		/// CalcAllParam is called.
		/// </summary>
		public FormGeneral(UInt32 genid, UInt32 weaponid, UInt32 armorid, UInt32 artifactid, UInt32 amuletid ) : base(genid)
		{
			param = new Battle_Param();
			if (weaponid > 0 && Global.character_.equipments.ContainsKey((byte)weaponid))
			{
				equipments[0] = Global.character_.equipments[(byte)weaponid];
				equipments[0].idgeneral_template = (ushort)genid;
			}
			else
			{
				equipments[0] = null;
			}

			if (armorid > 0 && Global.character_.equipments.ContainsKey((byte)armorid))
			{
				equipments[1] = Global.character_.equipments[(byte)armorid];
				equipments[1].idgeneral_template = (ushort)genid;
			}
			else
			{
				equipments[1] = null;
			}

			if (artifactid > 0 && Global.character_.artifacts.ContainsKey((ushort)artifactid))
			{
				artifact = Global.character_.artifacts[(ushort)artifactid];
				artifact.idgeneral_template = (ushort)genid;
			}
			else
			{
				artifact = null;
			}

			if (amuletid > 0 && Global.character_.amulets.ContainsKey((byte)amuletid))
			{
				amulet = Global.character_.amulets[(byte)amuletid];
				amulet.idgeneral_template = (ushort)genid;
			}
			else
			{
				amulet = null;
			}

		}

		/// <summary>
		/// Score = (hp + attack + defense + spell) × (1 + sum of strength, leadership, power, hit,
		/// dodge, crit, crit_reduce and both final mods / 100) + 100 × (fixeddamage +
		/// fixedprotection), truncated toward zero. Example: hp 1000 with attack, defense and spell
		/// at 100 gives 1300; the three 80 stats give 240, so 1300 × 3.4 = 4420. Block, counter,
		/// initiative, heroic and resilience do not enter the score.
		/// </summary>
		public Int32 CalcCombatPoint()
		{
			float A = param.hp + param.attack + param.defense + param.spell;
			double B = param.strength + param.leadership + param.power + 
				param.hit + param.dodge + param.crit + param.crit_reduce + 
					param.final_damage_mod + param.final_protection_mod;

			Int32 ret = (Int32)(A * (1.0 + B / 100.0) + 100.0f * (param.fixeddamage + param.fixedprotection));

			return ret;
		}

		/// <summary>
		/// Adds up to three mods from a speciality template, one per effect whose param1 string
		/// parses as a float; unparsable params are skipped. If the lookup yields no _speciality,
		/// nothing is added. Effect names the Param_Mod constructor does not know become Mod_None.
		/// </summary>
		public void calc_spec_mod(UInt32 specid, ref List<Param_Mod> param_mods)
		{
			_speciality _spec = Global.getTemplate("speciality", specid) as _speciality;
			if (_spec == null)
			{
				return;
			}

			float val;

			if (float.TryParse(_spec.effect1_param1, out val))
			{
				param_mods.Add(new Param_Mod(_spec.effect1, val));
			}

			if (float.TryParse(_spec.effect2_param1, out val))
			{
				param_mods.Add(new Param_Mod(_spec.effect2, val));
			}

			if (float.TryParse(_spec.effect3_param1, out val))
			{
				param_mods.Add(new Param_Mod(_spec.effect3, val));
			}

		}


		/// <summary>
		/// The order is fixed: the main character's template and level come first, then init_param,
		/// then modifier collection, then summing, then the fold into param, and the score last.
		/// Talents and army stars apply only to the main character, and divine stars only when
		/// template.color is 5 or more.
		/// </summary>
		public void CalcAllParam()
		{
			bUpdate = true;
			if (isMainCharacter)
			{
				CalcCharParam();
			}
			else
			{
				// A non-main general's level is raised to the character's level when get_level()
				// reports a lower one; this happens before init_param computes hp.
				if (get_level() < Global.character_.level)
				{
					level = (ushort)Global.character_.level;
				}
			}

		    // Must run before the fold below, because those lines add to or scale the current
		    // param values.
		    init_param();

			List<Param_Mod> param_mods = new List<Param_Mod>();

			// Starts from the army template's three specialities. apply_talent can append entries
			// and apply_divine_general_star can swap them, so the list is resolved only in the
			// loop at the end of the collection.
			List<UInt16> specArray = new List<UInt16>();
			specArray.Add(armytemplate.spec1);
			specArray.Add(armytemplate.spec2);
			specArray.Add(armytemplate.spec3);

			if (equipments[0] != null)
			{
				equipments[0].get_param_mod(ref param_mods);
			}

			if (equipments[1] != null)
			{
				equipments[1].get_param_mod(ref param_mods);
			}


			if (artifact != null)
			{
				artifact.get_param_mod(ref param_mods);
			}

			if (amulet != null)
			{
				amulet.get_param_mod(ref param_mods);
			}

			apply_star_tech(isMainCharacter, ref param_mods);
			apply_generalbook_bonus(ref param_mods);

			if (isMainCharacter)
			{
				apply_talent(ref param_mods, ref specArray);
			}

			apply_general_upgrade(ref param_mods);

			if (isMainCharacter)
			{
				apply_army_star(ref param_mods);
			}

			if (template.color >= 5)
			{
				apply_divine_general_star(ref param_mods, ref specArray);
			}

			foreach (UInt16 specid in specArray)
			{
				calc_spec_mod(specid, ref param_mods);
			}

			// Spirit modifiers are added for every general, main or not.
			Global.character_.spirit.get_param_mod(ref param_mods);

			// Each stat's additions and percentage points are summed, and init rage keeps the
			// largest value, so the order of collection does not change the totals.
			Mod_Result mod_result = new Mod_Result();
			foreach (Param_Mod param_mod in param_mods) 
			{
				mod_result.calc_result(param_mod);
			}

			param.strength   		+= mod_result.stregth_add;
			param.leadership 		+= mod_result.leadership_add;
			param.power      		+= mod_result.power_add;

			// Flat additions apply before the percentage. Example: attack 100, attack_add 20 and
			// attack_mult 110 give (100 + 20) × 110 / 100 = 132.
			param.attack             = (float)(param.attack + mod_result.attack_add) * mod_result.attack_mult / 100.0f;
			param.defense            = (float)(param.defense + mod_result.defense_add) * mod_result.defense_mult / 100.0f;
			param.spell              = (float)(param.spell + mod_result.spell_add) * mod_result.spell_mult / 100.0f;
			param.hp                 = (float)(param.hp + mod_result.hp_add) * mod_result.hp_mult / 100.0f;

			param.hit               += mod_result.hit_add;
			param.dodge             += mod_result.dodge_add;
			param.crit              += mod_result.crit_add;
			param.crit_reduce       += mod_result.crit_reduce_add;
			param.block             += mod_result.block_add;
			param.counter           += mod_result.counter_add;
			param.final_damage_mod	+= mod_result.damage_add;
			param.final_protection_mod+= mod_result.protection_add;
			param.initiative 		+= mod_result.initiative_add;
			param.heroic			+= mod_result.heroic_add;
			param.resilience		+= mod_result.resilience_add;
			param.fixeddamage		+= mod_result.fixeddamage;
			param.fixedprotection	+= mod_result.fixedprotection;

			// Assigned rather than added: this is the largest single init-rage modifier, or 0 when
			// there is none.
			param.init_rage 		= mod_result.init_rage_max;
			
			// Computed last so the score reflects the final param.
			battle_score 			= (UInt32)CalcCombatPoint();
		}

		/// <summary>
		/// For the main character only, rewrites the template's strength, leadership and power as
		/// 80 plus the star tech and army star additions, and sets level to the character's level.
		/// param itself is filled later by init_param and the full modifier list.
		/// </summary>
		private void CalcCharParam()
		{
			List<Param_Mod> param_mods = new List<Param_Mod>();

			apply_star_tech(isMainCharacter, ref param_mods);
			apply_army_star(ref param_mods);

			Mod_Result mod_result = new Mod_Result();
			foreach (Param_Mod param_mod in param_mods)
			{
				mod_result.calc_result(param_mod);
			}

			template.strength = (short)(80 + mod_result.stregth_add);
			template.leadership = (short)(80 + mod_result.leadership_add);
			template.power = (short)(80 + mod_result.power_add);
			level = (ushort)Global.character_.level;
		}

		/// <summary>
		/// For each of the three star trees, finds the divine_general_star_start record matching
		/// the origin and tree id by linear scan. It then walks star ids start_id through start_id
		/// + star − 1. Stars of type "skill_mod" add nothing, "spec" stars edit the speciality
		/// list, and every other type becomes a Param_Mod. If the character has no stars for the
		/// origin, nothing changes.
		/// </summary>
		public void apply_divine_general_star(ref List<Param_Mod> mods, ref List<UInt16> specs)
		{
			UInt16 _origin = idgeneral_template;
			
			// Generals that have an origin record read stars stored under the origin id; otherwise
			// their own template id is used.
			if(origin != null)
			{
				_origin = origin.origin;
			}

			if (Global.character_.divinegeneralstars.ContainsKey(_origin))
			{
				for (byte i = 1; i <= 3; ++i) 
				{
					int star = Global.character_.divinegeneralstars[_origin].getTreeStar(i);
					_divine_general_star_start __star_start = null;
					foreach (_divine_general_star_start _star_start in Global.getTemplates("divine_general_star_start").Values)
					{
						if (_star_start.origin == _origin 
						    && _star_start.treeid == i)
						{
							__star_start = _star_start;
							break;
						}
					}
					
					if (__star_start != null)
					{
						
						// Example: start_id 500 and a tree star count of 3 visit ids 500, 501 and
						// 502; a count of 0 visits none.
						for (UInt16 id = (UInt16)(__star_start.start_id); id < __star_start.start_id + star; id++)
						{
							_divine_general_star ___star = Global.getTemplate("divine_general_star", id) as _divine_general_star;
							if (___star != null)
							{
								if(___star.spec == "skill_mod")
								{
									continue;
								}
								else if(___star.spec == "spec")
								{
									// Replaces speciality spec_param with param. If spec_param is
									// not in the list, param is still added.
									if(specs.Contains((UInt16)___star.spec_param))
									{
										specs.Remove((UInt16)___star.spec_param);
									}
									specs.Add((UInt16)___star.param);
								}
								else 
								{
									mods.Add(new Param_Mod(___star.spec, ___star.param));
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Checks army star ids 1001 through 1004. Each one the character holds contributes its
		/// first starid stars, counted from start_id. A star counts for this general only when the
		/// id matches its army template or the star is flagged isall.
		/// </summary>
		private void apply_army_star(ref List<Param_Mod> mods)
		{
			for( int i = 1001; i <= 1004; i++)
			{
				UInt16 idarmy = idarmy_template;
				if(!Global.character_.armystars.ContainsKey((ushort)i))
				{
					continue;
				}
				Int32 starid = Global.character_.armystars[(ushort)i];

				_army_star_start _start = Global.getTemplate("army_star_start", (ushort)i) as _army_star_start;
				// If the star count exceeds the army's range (max_id − start_id + 1), that army is
				// skipped entirely.
				if (_start != null && starid <= (_start.max_id - _start.start_id + 1))
				{
					// Example: start_id 10, max_id 19 and starid 3 pass the range check (3 ≤ 10)
					// and visit stars 10, 11 and 12.
					for(int j = _start.start_id; j <= (starid + _start.start_id - 1); ++j) 
					{
						
						_army_star _star = Global.getTemplate("army_star", (ushort)j) as _army_star;
						if (_star != null)
						{
							
							if(i == idarmy || _star.isall)
							{
								if(_star.type == "skill")
								{
									continue;
								}
								if(_star.type == "spec")
								{
									// Spec stars turn straight into mods instead of joining the
									// speciality list, so divine-star swaps never touch them.
									calc_spec_mod((uint)_star.param, ref mods);
								}
								else 
								{
									mods.Add(new Param_Mod(_star.type, _star.param));
								}
								
							}
							
						}
					}
				}
			}
		}

		/// <summary>
		/// Applies every star tech level from 1 up to the character's star_tech, using four bonus
		/// slots per level; a level with no template is skipped.
		/// </summary>
		private void apply_star_tech(bool isMainChar, ref List<Param_Mod> mods)
		{
			for (UInt16 i = (UInt16)1; i <= Global.character_.star_tech; ++i)
			{
				_star_tech _tech = Global.getTemplate("star_tech", i) as _star_tech;
				
				if (_tech == null)
				{
					continue;
				}
				apply_startech_bonus(isMainChar, _tech.bonus1_type, _tech.bonus1_param, ref mods);
				apply_startech_bonus(isMainChar, _tech.bonus2_type, _tech.bonus2_param, ref mods);
				apply_startech_bonus(isMainChar, _tech.bonus3_type, _tech.bonus3_param, ref mods);
				apply_startech_bonus(isMainChar, _tech.bonus4_type, _tech.bonus4_param, ref mods);
			}
		}

		/// <summary>
		/// Ignores empty types, "army_type" and "skill". For a non-main general it also ignores
		/// spec_strength, spec_leadership and spec_power. Any other type goes through the Param_Mod
		/// string constructor.
		/// </summary>
		private void apply_startech_bonus(bool isMainChar, string bonus_type, uint param, ref List<Param_Mod> mods)
		{
			if (bonus_type.Length > 0 && 
			    bonus_type != "army_type" && 
			    bonus_type != "skill") 
			{
				if(isMainChar == false && 
				   (bonus_type == "spec_strength" ||
				 bonus_type == "spec_leadership" ||
				 bonus_type == "spec_power")
				   )
				{
				    
				}
				else
				{
					mods.Add(new Param_Mod(bonus_type, param));
				}
			}
		}

		/// <summary>
		/// For each book template that the character holds and has finished, adds its three stat
		/// mods. It then finds the book's group and, if every member of that group is held and
		/// finished, adds the group's three bonus mods once.
		/// </summary>
		private void apply_generalbook_bonus(ref List<Param_Mod> mods)
		{
			Hashtable hashtab = Global.getTemplates("general_book_template");
			int temp_group = -1;
			bool group_finished = true;
			Groups.Clear();
			foreach (DictionaryEntry entry in hashtab) 
			{
				_general_book_template bookTemp = entry.Value as _general_book_template;
				
				if (bookTemp != null && Global.character_.generalbooks.ContainsKey(bookTemp.id))
				{
					if(Global.character_.generalbooks[bookTemp.id].finish == true)
					{
						Param_Mod m = new Param_Mod();
						setParamType(ref m, bookTemp.param_type1);
						m.value = bookTemp.param1;
						mods.Add(m);
						
						m = new Param_Mod();
						setParamType(ref m, bookTemp.param_type2);
						m.value = bookTemp.param2;
						mods.Add(m);
						
						m = new Param_Mod();
						setParamType(ref m, bookTemp.param_type3);
						m.value = bookTemp.param3;
						mods.Add(m);
						
						// The first general_group entry whose idgen equals the book id decides its
						// group.
						Hashtable table_group = Global.getTemplates("general_group");
						foreach (DictionaryEntry entry1 in table_group) 
						{
							_general_group _book = entry1.Value as _general_group;
							if (_book != null)
							{
								int idgen = _book.idgen;
								if(idgen == bookTemp.id)
								{
									temp_group = _book.idgroup;
									break;
								}
							}
						}
						
						// Groups stops a group's bonus being added again when a later finished
						// book belongs to the same group.
						if(temp_group != -1 && !Groups.Contains(temp_group))
						{
							group_finished = true;
							Groups.Add(temp_group);
							foreach (DictionaryEntry entry1 in table_group) 
							{
								_general_group _book = entry1.Value as _general_group;
								if (_book != null && _book.idgroup == temp_group)
								{
									int idgen = _book.idgen;
									if(Global.character_.generalbooks.ContainsKey((ushort)idgen))
									{
										// A member the character holds but has not finished, or
										// does not hold at all, blocks the group bonus.
										if(!Global.character_.generalbooks[(ushort)idgen].finish)
										{
											group_finished = false;
											break;
										}
									}
									else
									{
										group_finished = false;
										break;
									}
								}
							}
							
							if(group_finished)
							{
								_general_group_bonus _group_bonus = Global.getTemplate("general_group_bonus", (uint)temp_group) as _general_group_bonus;
								if (_group_bonus != null)
								{
									m = new Param_Mod();
									setParamType(ref m, _group_bonus.param1_type);
									m.value = _group_bonus.param1;
									mods.Add(m);
									
									m = new Param_Mod();
									setParamType(ref m, _group_bonus.param2_type);
									m.value = _group_bonus.param2;
									mods.Add(m);
									
									m = new Param_Mod();
									setParamType(ref m, _group_bonus.param3_type);
									m.value = _group_bonus.param3;
									mods.Add(m);
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Adds bonuses from talent templates whose campaign the character has finished and whose
		/// armyid matches this general's army. The hp, attack, defence and spell values become
		/// additive mods only when positive.
		/// </summary>
		private void apply_talent(ref List<Param_Mod> mods, ref List<UInt16> specs)
		{
			foreach (_talent_template talentTemp in Global.getTemplates("talent_template").Values) 
			{
				
				Campaign mapData = Global.character_.campaigns_[talentTemp.idcampaign];
				if(mapData.finished == true && talentTemp.armyid == idarmy_template)
				{
					if(talentTemp.hp > 0)
					{
						Param_Mod memod = new Param_Mod();
						memod.type = Mod_Type.Mod_Add_Hp;
						memod.value = talentTemp.hp;
						mods.Add(memod);
					}
					
					if(talentTemp.attack > 0)
					{
						Param_Mod memod = new Param_Mod();
						memod.type = Mod_Type.Mod_Add_Attack;
						memod.value = talentTemp.attack;
						mods.Add(memod);
					}
					
					if(talentTemp.defence > 0)
					{
						Param_Mod memod = new Param_Mod();
						memod.type = Mod_Type.Mod_Add_Defense;
						memod.value = talentTemp.defence;
						mods.Add(memod);
					}
					
					if(talentTemp.spell > 0)
					{
						Param_Mod memod = new Param_Mod();
						memod.type = Mod_Type.Mod_Add_Spell;
						memod.value = talentTemp.spell;
						mods.Add(memod);
					}
					
					// Codes 1 to 3 go through setParamType, which makes them strength, leadership
					// and power additions.
					if(talentTemp.spec == 1 || 
					   talentTemp.spec == 2 ||
					   talentTemp.spec == 3)
					{
						Param_Mod memod = new Param_Mod();
						setParamType(ref memod, talentTemp.spec);
						memod.value = talentTemp.param;
						mods.Add(memod);
					}
					else if(talentTemp.spec == 18)
					{
						// Spec code 18 puts param into the speciality list instead of creating a
						// mod.
						specs.Add((ushort)talentTemp.param);
					}
				}
			}
		}

		/// <summary>
		/// Adds the single_type mod of each entry in template.m_upgrades met before the first entry
		/// whose gen_lv is above upgrade_lv; enumeration stops at that entry. After that, every
		/// mMultiParams pair is added for every general, with the key used as a setParamType code
		/// and the value as the amount.
		/// </summary>
		private void apply_general_upgrade(ref List<Param_Mod> mods)
		{
			foreach (System.Collections.DictionaryEntry entry in template.m_upgrades)
			{
				_general_upgrade _roll = entry.Value as _general_upgrade;
				if (_roll.gen_lv <= upgrade_lv)
				{
					Param_Mod memod = new Param_Mod();
					setParamType(ref memod, _roll.single_type);
					memod.value = _roll.single_param;
					mods.Add(memod);
				}
				else
				{
					break;
				}
			}

			foreach(KeyValuePair<byte, ushort> kv in Global.character_.mMultiParams)
			{
				Param_Mod memod = new Param_Mod();
				setParamType(ref memod, kv.Key);
				memod.value = kv.Value;
				mods.Add(memod);
			}
		}
		
		/// <summary>
		/// Maps a numeric stat code to an additive Mod_Type. Codes outside 1 to 17 leave mod.type
		/// unchanged, so a freshly built Param_Mod keeps the enum's default value. No codes here
		/// cover block, counter, initiative, multipliers or init rage.
		/// </summary>
		protected void setParamType(ref Param_Mod mod, Int16 ptype)
		{
			switch (ptype)
			{
			case 1 :
				mod.type = Mod_Type.Mod_Add_Strength ;
				break;
			case 2 :
				mod.type = Mod_Type.Mod_Add_Leadership;
				break;
			case 3 :
				mod.type = Mod_Type.Mod_Add_Power;
				break;
			case 4 :
				mod.type = Mod_Type.Mod_Add_Attack;
				break;
			case 5 :
				mod.type = Mod_Type.Mod_Add_Defense;
				break;
			case 6 :
				mod.type = Mod_Type.Mod_Add_Spell;
				break;
			case 7 :
				mod.type = Mod_Type.Mod_Add_Hp;
				break;
			case 8 :
				mod.type = Mod_Type.Mod_Add_Hit;
				break;
			case 9 :
				mod.type = Mod_Type.Mod_Add_Dodge;
				break;
			case 10 :
				mod.type = Mod_Type.Mod_Add_Crit;
				break;
			case 11 :
				mod.type = Mod_Type.Mod_Add_Crit_Reduce;
				break;
			case 12 :
				mod.type = Mod_Type.Mod_Add_Heroic;
				break;
			case 13 :
				mod.type = Mod_Type.Mod_Add_Resilience;
				break;
			case 14 :
				mod.type = Mod_Type.Mod_Add_FixedDamage;
				break;
			case 15 :
				mod.type = Mod_Type.Mod_Add_FixedProtection;
				break;
			case 16 :
				mod.type = Mod_Type.Mod_Add_Damage;
				break;
			case 17 :
				mod.type = Mod_Type.Mod_Add_Protection;
				break;
			}
		}

		/// <summary>
		/// Because this hides the base method with new, the recalculation runs only when the call
		/// goes through a FormGeneral reference; a call through a General reference runs only the
		/// base method.
		/// </summary>
		public new void addExp(Int32 _exp, ushort max_level)
		{
			base.addExp(_exp, max_level);
			CalcAllParam();
		}

		/// <summary>
		/// The main character starts with strength, leadership and power at 80 and uses the
		/// character's level; other generals use template stats and their own level. Example: level
		/// 10 and army hitpoint 50 give hp (10 + 5) × 50 = 750. Attack, defense and spell start at
		/// 100, and all other stats start at 0.
		/// </summary>
		private void init_param()
		{
			int lv;
			if (isMainCharacter)
			{
				param.strength = 80;
				param.leadership = 80;
				param.power = 80;
				lv = (int)Global.character_.level;
			}
			else
			{
				param.strength = template.strength;
				param.leadership = template.leadership;
				param.power = template.power;
				lv = (int)get_level();
			}
			
			param.hp = (lv + 5) * armytemplate.hitpoint;
			param.attack = 100.0f;
			param.defense = 100.0f;
			param.spell = 100.0f;
			param.hit = 0;
			param.dodge = 0;
			param.crit = 0;
			param.crit_reduce = 0;
			param.counter = 0;
			param.block = 0;
			param.final_damage_mod = 0; 
			param.final_protection_mod = 0;
			param.initiative = 0.0f;
			param.heroic = 0.0f;
			param.resilience = 0.0f;
			param.fixeddamage = 0.0f;
			param.fixedprotection = 0.0f;
		}

	}

	/// <summary>
	/// Holds one general's computed stats. The four stats scaled by percentages in CalcAllParam
	/// (hp, attack, defense and spell) are floats.
	/// </summary>
	public class Battle_Param
	{
		public Int32 strength;             //力量
		public Int32 leadership;           //统帅
		public Int32 power;                //武力

		public float hp;                  //生命
		public float attack;              //物理攻击
		public float defense;             //物理防御
		public float spell;               //法术强度

		public float hit;                 //命中
		public float dodge;               //闪避
		public float crit;                //暴击
		public float crit_reduce;         //抗暴
		public float block;               //格挡
		public float counter;             //反击

		public Int32 final_damage_mod;	  //伤害修正
		public Int32 final_protection_mod;//防护修正

		public float initiative;          //主动性
		public float heroic;              //英勇
		public float resilience;          //韧性
		public float fixeddamage;         //固定伤害
		public float fixedprotection;	  //固定防御
		/// <summary>
		/// Largest init-rage modifier found; set rather than summed.
		/// </summary>
		public int init_rage;
	}
}
