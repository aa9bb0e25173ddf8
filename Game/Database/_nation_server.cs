/*
 * Local copy of one server's entry in a nation war, filled by Set from a db_nation_server message;
 * only side is narrowed.
 */
using System;
using game.net.data.StoC;

namespace Database{
	public class _nation_server  {
		public UInt32 idnation;
		public UInt32 idwar;
		public UInt32 idserver;
		public UInt32 server_sid;
		public String channel_name;
		public String server_name;
		public byte side;
		public UInt32 base_camp;

		public void Set(game.net.data.StoC.db_nation_server d)
		{
			this.idnation = d.idnation;
			this.idwar = d.idwar;
			this.idserver = d.idserver;
			this.server_sid = d.server_sid;
			this.channel_name = d.channel_name;
			this.server_name = d.server_name;
			// A source side of 257 would be stored as 1.
			this.side = (byte)d.side;
			this.base_camp = d.base_camp;
		}
	}
}
