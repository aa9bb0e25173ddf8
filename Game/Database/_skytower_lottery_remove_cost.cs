/*
 * Holds a cost lookup row keyed by a signed byte id, which is copied between rows and to and from
 * its message.
 */
using ProtoBuf;

namespace Database
{
	public class _skytower_lottery_remove_cost
	{
		public sbyte id;	// id
		public uint cost;	// cost

		public void Set(_skytower_lottery_remove_cost d)
		{
			id = d.id;
			cost = d.cost;
		}

		public void Set(game.net.data.StoC.db_skytower_lottery_remove_cost d)
		{
			// The id is cast to sbyte, so wire values from 128 to 255 become negative; for
			// example, 200 arrives as -56.
			id = (sbyte)d.id;
			cost = d.cost;
		}

		public void Get(ref game.net.data.StoC.db_skytower_lottery_remove_cost d)
		{
			d.id = id;
			d.cost = cost;
		}
	}
}
