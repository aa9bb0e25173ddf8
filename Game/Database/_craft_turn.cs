/*
 * Local copy of one craft turn record, filled by Set from a db_craft_turn message. Later calls
 * overwrite earlier values.
 */
using System;
using game.net.data.StoC;

namespace Database{
	public class _craft_turn  {
		public UInt16 idcraft;
		public UInt32 match;
		public byte craft_type;
		public byte seat;
		public byte turn;
		public byte round;
		public Boolean iswin;
		public UInt64 idchar_left;
		public UInt64 idchar_right;
		public UInt64 idreport;

		public void Set(game.net.data.StoC.db_craft_turn d)
		{
			this.idcraft = (UInt16)d.idcraft;
			this.match = d.match;
			// The four byte casts narrow their sources, so 257 would be stored as 1.
			this.craft_type = (byte)d.craft_type;
			this.seat = (byte)d.seat;
			this.turn = (byte)d.turn;
			this.round = (byte)d.round;
			this.iswin = d.iswin;
			this.idchar_left = d.idchar_left;
			this.idchar_right = d.idchar_right;
			this.idreport = d.idreport;
		}
	}
}
