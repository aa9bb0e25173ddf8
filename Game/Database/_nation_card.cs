/*
 * Local copy of one nation card record, filled by Set from a db_nation_card message with no casts.
 */
using System;
using game.net.data.StoC;

namespace Database{
	public class _nation_card  {
		public UInt32 idnation;
		public UInt32 idwar;
		public UInt64 iduser;
		public UInt32 id;
		public UInt32 idcard;

		public void Set(game.net.data.StoC.db_nation_card d)
		{
			this.idnation = d.idnation;
			this.idwar = d.idwar;
			this.iduser = d.iduser;
			this.id = d.id;
			this.idcard = d.idcard;
		}
	}
}
