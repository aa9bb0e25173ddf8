/*
 * Local copy of a phantom entry in a nation war, filled by Set from a db_nation_phantom message.
 * Later calls overwrite earlier values.
 */
using System;
using game.net.data.StoC;

namespace Database{
	public class _nation_phantom  {
		public UInt32 idnation;
		public UInt32 idwar;
		public UInt32 id;
		public UInt64 iduser;
		public byte idcity;
		public UInt32 soldier;
		public String legion;
		public UInt32 battle_score;
		public UInt32 max_soldier;
		public byte person_num;

		public void Set(game.net.data.StoC.db_nation_phantom d)
		{
			this.idnation = d.idnation;
			this.idwar = d.idwar;
			this.id = d.id;
			this.iduser = d.iduser;
			// idcity and person_num keep only their low 8 bits, so 256 becomes 0.
			this.idcity = (byte)d.idcity;
			this.soldier = d.soldier;
			this.legion = d.legion;
			this.battle_score = d.battle_score;
			this.max_soldier = d.max_soldier;
			this.person_num = (byte)d.person_num;
		}
	}
}
