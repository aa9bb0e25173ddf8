/*
 * Local copy of a craft battle report, filled by Set from a db_craft_report message. Each call
 * overwrites earlier values.
 */
using System;
using game.net.data.StoC;

namespace Database{
	public class _craft_report  {
		public UInt16 idcraft;
		public UInt32 idserver;
		public UInt64 iduser;
		public UInt64 idother;
		public byte craft_type;
		public byte turn;
		public byte round;
		public Boolean isattack;
		public Boolean iswin;
		public UInt32 time;
		public UInt64 idreport;

		public void Set(game.net.data.StoC.db_craft_report d)
		{
			this.idcraft = (UInt16)d.idcraft;
			this.idserver = d.idserver;
			this.iduser = d.iduser;
			this.idother = d.idother;
			// The byte casts narrow the source value: unchecked, 256 would become 0 and 300 would
			// become 44.
			this.craft_type = (byte)d.craft_type;
			this.turn = (byte)d.turn;
			this.round = (byte)d.round;
			this.isattack = d.isattack;
			this.iswin = d.iswin;
			this.time = d.time;
			this.idreport = d.idreport;
		}
	}
}
