/*
 * Local copy of one server's craft entry, filled by Set from a db_craft_server message.
 */
using System;
using game.net.data.StoC;

namespace Database{
	public class _craft_server  {
		public UInt16 idcraft;
		public UInt32 idserver;
		public UInt32 server_sid;
		public String channel_name;
		public String server_name;
		public Boolean issign;

		public void Set(game.net.data.StoC.db_craft_server d)
		{
			// Out-of-range values keep only their low 16 bits.
			this.idcraft = (UInt16)d.idcraft;
			this.idserver = d.idserver;
			this.server_sid = d.server_sid;
			this.channel_name = d.channel_name;
			this.server_name = d.server_name;
			this.issign = d.issign;
		}
	}
}
