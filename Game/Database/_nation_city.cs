/*
 * Local copy of one city's state in a nation war, filled by Set from a db_nation_city message.
 * Per-side values are kept in separate blue and red fields, and repeated calls overwrite earlier
 * values.
 */
using System;
using game.net.data.StoC;

namespace Database{
	public class _nation_city  {
		public UInt32 idnation;
		public UInt32 idwar;
		public UInt32 idcity;
		/// <summary>
		/// side and other_side are narrowed to byte in Set, so a source of 258 would be stored as
		/// 2.
		/// </summary>
		public byte side;
		public byte other_side;
		public Boolean isbattle;
		public UInt32 soldier;
		public UInt32 defence;
		public UInt32 last_defence_time;
		public UInt32 last_soldier_time;
		public UInt32 max_soldier;
		public UInt32 max_defence;
		public UInt32 duel_time_blue;
		public UInt32 duel_time_red;
		public UInt32 soldier_blue;
		public UInt32 soldier_red;
		public UInt32 defence_blue;
		public UInt32 defence_red;
		public Boolean duel_try;

		/// <summary>
		/// A null d throws on the first read, leaving the object unchanged.
		/// </summary>
		public void Set(game.net.data.StoC.db_nation_city d)
		{
			this.idnation = d.idnation;
			this.idwar = d.idwar;
			this.idcity = d.idcity;
			this.side = (byte)d.side;
			this.other_side = (byte)d.other_side;
			this.isbattle = d.isbattle;
			this.soldier = d.soldier;
			this.defence = d.defence;
			this.last_defence_time = d.last_defence_time;
			this.last_soldier_time = d.last_soldier_time;
			this.max_soldier = d.max_soldier;
			this.max_defence = d.max_defence;
			this.duel_time_blue = d.duel_time_blue;
			this.duel_time_red = d.duel_time_red;
			this.soldier_blue = d.soldier_blue;
			this.soldier_red = d.soldier_red;
			this.defence_blue = d.defence_blue;
			this.defence_red = d.defence_red;
			this.duel_try = d.duel_try;
		}
	}
}
