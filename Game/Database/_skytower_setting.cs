/*
 * Holds one settings row for the sky tower, keyed by an int. Set copies it between instances and
 * from the db_skytower_setting message, and Get writes it back into that message.
 */
using ProtoBuf;

namespace Database
{
	public class _skytower_setting
	{
		public int idskytower_setting;	// idskytower_setting
		public int challenge_times;	// challenge_times
		public byte lottery_item_num;	// lottery_item_num
		public byte give_revive_num;	// give_revive_num
		public byte give_hp_num;	// give_hp_num

		public void Set(_skytower_setting d)
		{
			idskytower_setting = d.idskytower_setting;
			challenge_times = d.challenge_times;
			lottery_item_num = d.lottery_item_num;
			give_revive_num = d.give_revive_num;
			give_hp_num = d.give_hp_num;
		}

		public void Set(game.net.data.StoC.db_skytower_setting d)
		{
			// The two int fields are assigned directly and keep their full range. Only the three
			// count fields are cast to byte, so a wire count of 256 becomes 0 and 257 becomes 1.
			idskytower_setting = d.idskytower_setting;
			challenge_times = d.challenge_times;
			lottery_item_num = (byte)d.lottery_item_num;
			give_revive_num = (byte)d.give_revive_num;
			give_hp_num = (byte)d.give_hp_num;
		}

		public void Get(ref game.net.data.StoC.db_skytower_setting d)
		{
			d.idskytower_setting = idskytower_setting;
			d.challenge_times = challenge_times;
			d.lottery_item_num = lottery_item_num;
			d.give_revive_num = give_revive_num;
			d.give_hp_num = give_hp_num;
		}
	}
}
