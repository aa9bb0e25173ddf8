/*
 * Local copy of one nation war's state, filled by Set from a db_nation_war message. The red and
 * blue sides keep separate contribution, kill count, special event and food debuff fields. Set
 * narrows status, idmap, win_side, idevent and event_phase to byte, the two special_event values
 * to signed byte, and soldier_ratio to Single. The rest are assigned unchanged.
 */
using System;
using game.net.data.StoC;

namespace Database{
	public class _nation_war  {
		public UInt32 id;
		public UInt32 idnation;
		public UInt32 start_time;
		public UInt32 match;
		public byte status;
		public byte idmap;
		public byte win_side;
		public UInt32 contribution_red;
		public UInt32 contribution_blue;
		public UInt32 next_bonus_time;
		public UInt32 next_refresh_time;
		public UInt32 level;
		public UInt32 next_event_time;
		public UInt32 kill_count_red;
		public UInt32 kill_count_blue;
		public byte idevent;
		public byte event_phase;
		public UInt32 next_event_phase_time;
		public UInt32 contribution_red_time;
		public UInt32 contribution_blue_time;
		public String event_param;
		/// <summary>
		/// soldier_ratio is a Single. If the source is a double, the cast rounds it to the nearest
		/// float and can lose precision.
		/// </summary>
		public Single soldier_ratio;
		/// <summary>
		/// A signed byte holds -128 to 127, so under unchecked narrowing a source of 200 would be
		/// stored as -56.
		/// </summary>
		public SByte special_event_red;
		public SByte special_event_blue;
		public UInt32 food_debuff_time_red;
		public UInt32 food_debuff_time_blue;
		public Boolean whole_land;

		public void Set(game.net.data.StoC.db_nation_war d)
		{
			this.id = d.id;
			this.idnation = d.idnation;
			this.start_time = d.start_time;
			this.match = d.match;
			this.status = (byte)d.status;
			this.idmap = (byte)d.idmap;
			this.win_side = (byte)d.win_side;
			this.contribution_red = d.contribution_red;
			this.contribution_blue = d.contribution_blue;
			this.next_bonus_time = d.next_bonus_time;
			this.next_refresh_time = d.next_refresh_time;
			this.level = d.level;
			this.next_event_time = d.next_event_time;
			this.kill_count_red = d.kill_count_red;
			this.kill_count_blue = d.kill_count_blue;
			this.idevent = (byte)d.idevent;
			this.event_phase = (byte)d.event_phase;
			this.next_event_phase_time = d.next_event_phase_time;
			this.contribution_red_time = d.contribution_red_time;
			this.contribution_blue_time = d.contribution_blue_time;
			this.event_param = d.event_param;
			this.soldier_ratio = (Single)d.soldier_ratio;
			this.special_event_red = (SByte)d.special_event_red;
			this.special_event_blue = (SByte)d.special_event_blue;
			this.food_debuff_time_red = d.food_debuff_time_red;
			this.food_debuff_time_blue = d.food_debuff_time_blue;
			this.whole_land = d.whole_land;
		}
	}
}
