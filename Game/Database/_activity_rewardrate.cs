/*
 * Copies a reward-rate row, made up of an unsigned id and a signed short rate, between instances
 * and the db_activity_rewardrate record.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _activity_rewardrate
	{
		//编号
		public ushort id					= default(ushort);
		//概率
		public short rate					= default(short);
		
		public void Set(_activity_rewardrate d)
		{
			this.id = d.id;
			this.rate = d.rate;
		}
		
		public void Set(game.net.data.StoC.db_activity_rewardrate d)
		{
			this.id = (ushort)d.id;
			// The short cast wraps a source rate above 32767 to a negative value.
			this.rate = (short)d.rate;
		}
		
		public void Get(ref game.net.data.StoC.db_activity_rewardrate d)
		{
			d.id = this.id;
			d.rate = (short)this.rate;
		}
	}
}
