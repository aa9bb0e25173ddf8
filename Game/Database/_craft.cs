/*
 * Local copy of a craft record, filled by Set from a db_craft message.
 */
using System;
using game.net.data.StoC;

namespace Database{
	public class _craft  {
		public UInt16 id;
		public UInt32 match;
		public UInt32 start_time;
		public UInt32 next_time;
		public byte status;
		public byte turn;
		public byte round;
		public Boolean isdebug;

		public void Set(game.net.data.StoC.db_craft d)
		{
			// This is a narrowing cast. It is unchecked by default, so a source above 65535 keeps
			// only its low 16 bits, and 65536 becomes 0.
			this.id = (UInt16)d.id;
			this.match = d.match;
			this.start_time = d.start_time;
			this.next_time = d.next_time;
			this.status = (byte)d.status;
			this.turn = (byte)d.turn;
			this.round = (byte)d.round;
			this.isdebug = d.isdebug;
		}
	}
}
