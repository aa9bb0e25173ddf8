/*
 * Each member is a stat that a modifier can change. No member has an explicit value, so they are
 * numbered 0 to 25 in declaration order, and inserting or reordering a member shifts every later
 * number.
 */
namespace Database
{
	/// <summary>
	/// The stat a Param_Mod changes, as Mod_Result.calc_result reads it.
	/// </summary>
	public enum Mod_Type
	{
		/// <summary>
		/// Mod_None is 0, which is also the value an unset field of this enum holds.
		/// </summary>
		Mod_None,
		Mod_Add_Hit,
		Mod_Add_Dodge,
		Mod_Add_Crit,
		Mod_Add_Crit_Reduce,
		Mod_Add_Block,
		Mod_Add_Counter,
		Mod_Add_Damage,
		Mod_Add_Protection,
		Mod_Add_Strength,
		Mod_Add_Leadership,
		Mod_Add_Power,
		Mod_Add_Hp,
		Mod_Mult_Hp,
		Mod_Add_Attack,
		Mod_Mult_Attack,
		Mod_Add_Defense,
		Mod_Mult_Defense,
		Mod_Add_Spell,
		Mod_Mult_Spell,
		Mod_Add_Initiative,
		Mod_Add_Heroic,
		Mod_Add_Resilience,
		Mod_Max_Initrage,
		Mod_Add_FixedDamage,
		Mod_Add_FixedProtection
	}
}
