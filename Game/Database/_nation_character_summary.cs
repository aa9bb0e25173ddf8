/*
 * Local copy of one character's summary row for a nation war, filled by Set from a
 * db_nation_character_summary message. Only day and contribute_buff are narrowed; the other fields
 * are assigned unchanged.
 */
using System;
using game.net.data.StoC;

namespace Database{
	public class _nation_character_summary  {
		public UInt32 idnation;
		public UInt32 idwar;
		public UInt32 match;
		public UInt64 iduser;
		public byte day;
		public UInt32 battle_count;
		public UInt32 siege_count;
		public UInt32 city_destroy_count;
		public UInt32 sally_count;
		public UInt32 kill_count;
		public UInt32 kill_rank;
		public UInt32 battle_contribution;
		public UInt32 event_kill_count;
		public UInt32 event_kill_contribution;
		public byte contribute_buff;
		public UInt32 time;
		public UInt32 idserver;
		public String name;

		/// <summary>
		/// Calling Set again replaces every stored value. A null d throws before any field changes.
		/// </summary>
		public void Set(game.net.data.StoC.db_nation_character_summary d)
		{
			this.idnation = d.idnation;
			this.idwar = d.idwar;
			this.match = d.match;
			this.iduser = d.iduser;
			this.day = (byte)d.day;
			this.battle_count = d.battle_count;
			this.siege_count = d.siege_count;
			this.city_destroy_count = d.city_destroy_count;
			this.sally_count = d.sally_count;
			this.kill_count = d.kill_count;
			this.kill_rank = d.kill_rank;
			this.battle_contribution = d.battle_contribution;
			this.event_kill_count = d.event_kill_count;
			this.event_kill_contribution = d.event_kill_contribution;
			// Under unchecked narrowing, a source value of 256 would become 0 here.
			this.contribute_buff = (byte)d.contribute_buff;
			this.time = d.time;
			this.idserver = d.idserver;
			this.name = d.name;
		}
	}
}
