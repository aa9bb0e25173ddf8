/*
 * Local copy of a summon entry in a nation war, filled by Set from a db_nation_summon message.
 */
using System;
using game.net.data.StoC;

namespace Database{
	public class _nation_summon  {
		public UInt32 idnation;
		public UInt32 idwar;
		public UInt32 id;
		public UInt64 iduser;
		public byte idcity;
		public byte summon_count;
		public UInt32 next_time;

		public void Set(game.net.data.StoC.db_nation_summon d)
		{
			this.idnation = d.idnation;
			this.idwar = d.idwar;
			this.id = d.id;
			this.iduser = d.iduser;
			// Both byte casts wrap, so 256 becomes 0.
			this.idcity = (byte)d.idcity;
			this.summon_count = (byte)d.summon_count;
			this.next_time = d.next_time;
		}
	}
}
