/*
 * Pairs a rank value with a reputation award and copies both ints between this object, another
 * instance and a db_nation_kill_bonus row, without casts.
 */
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 积分奖励声望
    /// </summary>
	public class _nation_kill_bonus
	{
		public int rank;
		public int reputation;
		public void Set(_nation_kill_bonus d)
		{
			rank=d.rank;
			reputation=d.reputation;
		}
		public void Set(db_nation_kill_bonus d)
		{
			rank=d.rank;
			reputation=d.reputation;
		}
		public void Get(ref db_nation_kill_bonus d)
		{
			d.rank=rank;
			d.reputation=reputation;
		}
	}
}
