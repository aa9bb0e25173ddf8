/*
 * Local copy of a nation record, filled by Set from a db_nation message; status is narrowed to a
 * byte.
 */
using System;
using game.net.data.StoC;

namespace Database{
	public class _nation  {
		public UInt32 id;
		public UInt32 start_time;
		public UInt32 match;
		public byte status;

		public void Set(game.net.data.StoC.db_nation d)
		{
			this.id = d.id;
			this.start_time = d.start_time;
			this.match = d.match;
			this.status = (byte)d.status;
		}
	}
}
