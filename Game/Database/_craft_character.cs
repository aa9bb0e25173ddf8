/*
 * Local copy of one character's entry in a craft, filled field by field by Set from a
 * db_craft_character message. Each call overwrites the previous values.
 */
using System;
using game.net.data.StoC;

namespace Database{
	public class _craft_character  {
		public UInt16 idcraft;
		public UInt64 iduser;
		public UInt32 idserver;
		public UInt32 battle_score;
		public UInt32 battle_initiative;
		public UInt32 icon;
		public String name;
		public UInt16 level;
		public byte spirit_level;
		public byte craft_type;
		public byte seat;
		public byte rank;
		public byte turn;
		public byte round;
		public byte fail_count;
		public byte status;
		public Boolean remote_bonus;
		public UInt32 support;
		public String legion;
		public UInt32 last_legion_time;

		/// <summary>
		/// A null d throws NullReferenceException on the first read, before any field changes, so
		/// the object keeps its old state.
		/// </summary>
		public void Set(game.net.data.StoC.db_craft_character d)
		{
			// This is a narrowing cast. It is unchecked by default, so a source value of 65536
			// would store 0 here.
			this.idcraft = (UInt16)d.idcraft;
			this.iduser = d.iduser;
			this.idserver = d.idserver;
			this.battle_score = d.battle_score;
			this.battle_initiative = d.battle_initiative;
			this.icon = d.icon;
			this.name = d.name;
			this.level = (UInt16)d.level;
			this.spirit_level = (byte)d.spirit_level;
			this.craft_type = (byte)d.craft_type;
			this.seat = (byte)d.seat;
			this.rank = (byte)d.rank;
			this.turn = (byte)d.turn;
			this.round = (byte)d.round;
			this.fail_count = (byte)d.fail_count;
			this.status = (byte)d.status;
			this.remote_bonus = d.remote_bonus;
			this.support = d.support;
			this.legion = d.legion;
			this.last_legion_time = d.last_legion_time;
		}
	}
}
