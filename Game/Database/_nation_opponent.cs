/*
 * Local copy of one opponent entry in a nation war, filled by Set from a db_nation_opponent
 * message.
 */
using System;
using game.net.data.StoC;

namespace Database{
	public class _nation_opponent  {
		public UInt32 idnation;
		public UInt32 idwar;
		public UInt64 iduser;
		public UInt64 idother;
		public byte idcity;
		public Boolean isview;
		public byte rank;
		public Boolean isphantom;

		public void Set(game.net.data.StoC.db_nation_opponent d)
		{
			this.idnation = d.idnation;
			this.idwar = d.idwar;
			this.iduser = d.iduser;
			this.idother = d.idother;
			// idcity and rank are narrowed to byte, so 300 would be stored as 44.
			this.idcity = (byte)d.idcity;
			this.isview = d.isview;
			this.rank = (byte)d.rank;
			this.isphantom = d.isphantom;
		}
	}
}
