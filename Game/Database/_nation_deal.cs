/*
 * Local copy of a nation deal record, filled by Set from a db_nation_deal message. content stays
 * an unparsed string.
 */
using System;
using game.net.data.StoC;

namespace Database{
	public class _nation_deal  {
		public UInt32 idnation;
		public UInt32 idwar;
		public UInt64 iduser;
		public UInt32 id;
		public byte type;
		public String content;
		public Boolean finished;

		public void Set(game.net.data.StoC.db_nation_deal d)
		{
			this.idnation = d.idnation;
			this.idwar = d.idwar;
			this.iduser = d.iduser;
			this.id = d.id;
			// type wraps above 255.
			this.type = (byte)d.type;
			this.content = d.content;
			this.finished = d.finished;
		}
	}
}
