/*
 * Local copy of a db_nation_character_summon record, filled by Set with four direct assignments
 * and no casts.
 */
using System;
using game.net.data.StoC;

namespace Database{
	public class _nation_character_summon  {
		public UInt32 idnation;
		public UInt32 idwar;
		public UInt64 iduser;
		public UInt32 idsummon;

		public void Set(game.net.data.StoC.db_nation_character_summon d)
		{
			this.idnation = d.idnation;
			this.idwar = d.idwar;
			this.iduser = d.iduser;
			this.idsummon = d.idsummon;
		}
	}
}
