/*
 * Turns effect names into typed stat modifiers and sums them per stat. Param_Mod pairs a Mod_Type
 * with a float value. Mod_Result.calc_result is fed one mod at a time, adding flat amounts, adding
 * percentage points to multipliers that start at 100, and keeping the largest init-rage value.
 */
using System;
using UnityEngine;
using game.net.data.StoC;

namespace Database
{
	public class Param_Mod
	{
		public Mod_Type type;

		public float value;

		/// <summary>
		/// Matches the effect name exactly; any name not listed, including an empty one, becomes
		/// Mod_None, which calc_result ignores.
		/// </summary>
		public Param_Mod(string effect, float v)
		{
			if (effect == "spec_hit")
			{
				type = Mod_Type.Mod_Add_Hit;
			}
			else if (effect == "spec_dodge")
			{
				type = Mod_Type.Mod_Add_Dodge;
			}
			else if (effect == "spec_crit")
			{
				type = Mod_Type.Mod_Add_Crit;
			}
			else if (effect == "spec_crit_reduce")
			{
				type = Mod_Type.Mod_Add_Crit_Reduce;
			}
			else if (effect == "spec_block")
			{
				type = Mod_Type.Mod_Add_Block;
			}
			else if (effect == "spec_counter")
			{
				type = Mod_Type.Mod_Add_Counter;
			}
			else if (effect == "spec_damage")
			{
				type = Mod_Type.Mod_Add_Damage;
			}
			else if (effect == "spec_protection")
			{
				type = Mod_Type.Mod_Add_Protection;
			}
			else if (effect == "spec_strength")
			{
				type = Mod_Type.Mod_Add_Strength;
			}
			else if (effect == "spec_leadership")
			{
				type = Mod_Type.Mod_Add_Leadership;
			}
			else if (effect == "spec_power")
			{
				type = Mod_Type.Mod_Add_Power;
			}
			else if (effect == "spec_hp")
			{
				type = Mod_Type.Mod_Add_Hp;
			}
			else if (effect == "spec_hp_perc")
			{
				type = Mod_Type.Mod_Mult_Hp;
			}
			else if (effect == "spec_attack")
			{
				type = Mod_Type.Mod_Add_Attack;
			}
			else if (effect == "spec_attack_perc")
			{
				type = Mod_Type.Mod_Mult_Attack;
			}
			else if (effect == "spec_defence")
			{
				type = Mod_Type.Mod_Add_Defense;
			}
			else if (effect == "spec_defence_perc")
			{
				type = Mod_Type.Mod_Mult_Defense;
			}
			else if (effect == "spec_spell")
			{
				type = Mod_Type.Mod_Add_Spell;
			}
			else if (effect == "spec_spell_perc")
			{
				type = Mod_Type.Mod_Mult_Spell;
			}
			else if (effect == "spec_initiative")
			{
				type = Mod_Type.Mod_Add_Initiative;
			}
			else if (effect == "spec_heroic")
			{
				type = Mod_Type.Mod_Add_Heroic;
			}
			else if (effect == "spec_resilience")
			{
				type = Mod_Type.Mod_Add_Resilience;
			}
			else if (effect == "spec_add_rage_before_battle")
			{
				type = Mod_Type.Mod_Max_Initrage;
			}
			else if (effect == "spec_add_fixeddamage")
			{
				type = Mod_Type.Mod_Add_FixedDamage;
			}
			else if (effect == "spec_add_fixedprotection")
			{
				type = Mod_Type.Mod_Add_FixedProtection;
			}
			else
			{
				type = Mod_Type.Mod_None;
			}
			value = v;
		}

		/// <summary>
		/// Leaves type at the enum's default value and value at 0; callers set both.
		/// </summary>
		public Param_Mod()
		{}
	}

	
	public class Mod_Result
	{
		public Int16 stregth_add;
		public Int16 leadership_add;
		public Int16 power_add;

		public float hp_add;
		public float attack_add;
		public float defense_add;
		public float spell_add;

		public Int16 damage_add;
		public Int16 protection_add;

		public float hit_add;
		public float dodge_add;
		public float crit_add;
		public float crit_reduce_add;
		public float block_add;
		public float counter_add;

		public float heroic_add;
		public float resilience_add;
		public float fixeddamage;
		public float fixedprotection;
		public float initiative_add;

		public int init_rage_max;

		/// <summary>
		/// Multipliers are percentages starting at 100. Two +10 mods give 120, not 121, because
		/// points add rather than compound.
		/// </summary>
		public Int16 hp_mult = 100;
		public Int16 attack_mult = 100;
		public Int16 defense_mult = 100;
		public Int16 spell_mult = 100;
		
		public Mod_Result()
		{}

		/// <summary>
		/// Casts to Int16 truncate each mod on its own before summing, so strength mods of 2.7 and
		/// 2.7 add 4, not 5. Mod_None and any type without a case are ignored.
		/// </summary>
		public void calc_result(Param_Mod mod)
		{
			switch (mod.type)
			{
			case Mod_Type.Mod_Add_Strength :
				stregth_add+= (Int16)mod.value;
				break;
			case Mod_Type.Mod_Add_Leadership :
				leadership_add+= (Int16)mod.value;
				break;
			case Mod_Type.Mod_Add_Power :
				power_add+= (Int16)mod.value;
				break;
			case Mod_Type.Mod_Add_Hp :
				hp_add+= (float)mod.value;
				break;
			case Mod_Type.Mod_Mult_Hp :
				hp_mult+= (Int16)mod.value;
				break;
			case Mod_Type.Mod_Add_Attack :
				attack_add+= (float)mod.value;
				break;
			case Mod_Type.Mod_Mult_Attack :
				attack_mult+= (Int16)mod.value;
				break;
			case Mod_Type.Mod_Add_Defense :
				defense_add+= (float)mod.value;
				break;
			case Mod_Type.Mod_Mult_Defense :
				defense_mult+= (Int16)mod.value;
				break;
			case Mod_Type.Mod_Add_Spell :
				spell_add+= (float)mod.value;
				break;
			case Mod_Type.Mod_Mult_Spell :
				spell_mult+= (Int16)mod.value;
				break;
			case Mod_Type.Mod_Add_Damage :
				damage_add+= (Int16)mod.value;
				break;
			case Mod_Type.Mod_Add_Protection :
				protection_add+= (Int16)mod.value;
				break;
			case Mod_Type.Mod_Add_Hit :
				hit_add+= (float)mod.value;
				break;
			case Mod_Type.Mod_Add_Dodge :
				dodge_add+= (float)mod.value;
				break;
			case Mod_Type.Mod_Add_Crit :
				crit_add+= (float)mod.value;
				break;
			case Mod_Type.Mod_Add_Crit_Reduce :
				crit_reduce_add+= (float)mod.value;
				break;
			case Mod_Type.Mod_Add_Block :
				block_add+= (float)mod.value;
				break;
			case Mod_Type.Mod_Add_Counter :
				counter_add+= (float)mod.value;
				break;
			case Mod_Type.Mod_Add_Initiative :
				initiative_add+= (float)mod.value;
				break;
			case Mod_Type.Mod_Add_Heroic :
				heroic_add+= (float)mod.value;
				break;
			case Mod_Type.Mod_Add_Resilience :
				resilience_add+= (float)mod.value;
				break;
			case Mod_Type.Mod_Max_Initrage:
				// Keeps the largest value seen instead of summing; mods of 30 and 50 leave 50.
				init_rage_max = init_rage_max < (int)mod.value ? (int)mod.value : init_rage_max;
				break;
			case Mod_Type.Mod_Add_FixedDamage :
				fixeddamage+= (float)mod.value;
				break;
			case Mod_Type.Mod_Add_FixedProtection :
				fixedprotection+= (float)mod.value;
				break;
			}
		}
	}
}
