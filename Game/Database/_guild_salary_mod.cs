/*
 * Holds one record of nine signed and unsigned byte fields plus a desc string. The two Set
 * overloads fill it from another instance or from a db_guild_salary_mod, and Get writes every
 * field back into the caller's db_guild_salary_mod.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _guild_salary_mod{
		//id 
		public byte id;
		//??
		public sbyte guild_rank_requirement;
		//??
		public sbyte salary_mod;
		//?????
		public sbyte enchant_perc;
		//????
		public sbyte enchant_min;
		//????
		public sbyte enchant_max;
		//????
		public sbyte reforge_perc;
		//????
		public sbyte reforge_min;
		//????
		public sbyte reforge_max;
		//??
		public string desc;

		/// <summary>
		/// d must not be null, because reading d.id throws before any field here has changed.
		/// </summary>
		public void Set(_guild_salary_mod d){
			id=d.id;
			guild_rank_requirement=d.guild_rank_requirement;
			salary_mod=d.salary_mod;
			enchant_perc=d.enchant_perc;
			enchant_min=d.enchant_min;
			enchant_max=d.enchant_max;
			reforge_perc=d.reforge_perc;
			reforge_min=d.reforge_min;
			reforge_max=d.reforge_max;
			desc=d.desc;
		}

		public void Set(db_guild_salary_mod d){
			// These casts are unchecked by default, so an out-of-range db value wraps instead of
			// failing: (sbyte)200 becomes -56, and (byte)256 becomes 0.
			id=(byte)d.id;
			guild_rank_requirement=(sbyte)d.guild_rank_requirement;
			salary_mod=(sbyte)d.salary_mod;
			enchant_perc=(sbyte)d.enchant_perc;
			enchant_min=(sbyte)d.enchant_min;
			enchant_max=(sbyte)d.enchant_max;
			reforge_perc=(sbyte)d.reforge_perc;
			reforge_min=(sbyte)d.reforge_min;
			reforge_max=(sbyte)d.reforge_max;
			desc=d.desc;
		}

		public void Get(ref db_guild_salary_mod d){
			d.id=id;
			d.guild_rank_requirement=guild_rank_requirement;
			d.salary_mod=salary_mod;
			d.enchant_perc=enchant_perc;
			d.enchant_min=enchant_min;
			d.enchant_max=enchant_max;
			d.reforge_perc=reforge_perc;
			d.reforge_min=reforge_min;
			d.reforge_max=reforge_max;
			d.desc=desc;
		}
	}
}
