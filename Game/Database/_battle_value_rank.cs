
/*
 * Holds a description and three float values, rank_b, rank_a and rank_s, for one battle value rank
 * row. The Set overloads copy them in, and Get copies them out to the StoC db_battle_value_rank.
 */
namespace Database
{
	public class _battle_value_rank
	{
		#region 导出代码 cpp

		/////////////////////////// enum define begin

		/////////////////////////// enum define end

		public int id;
		public string desc;
		/// <summary>
		/// The three rank values are stored exactly as received, in b, a, s order, in every method.
		/// </summary>
		public float rank_b;
		public float rank_a;
		public float rank_s;

		#region 成员方法定义

		public void Set(_battle_value_rank d)
		{
			id = d.id;
			desc = d.desc;
			rank_b = d.rank_b;
			rank_a = d.rank_a;
			rank_s = d.rank_s;
		}

		public void Set(game.net.data.StoC.db_battle_value_rank d)
		{
			id = (int)d.id;
			desc = (string)d.desc;
			rank_b = (float)d.rank_b;
			rank_a = (float)d.rank_a;
			rank_s = (float)d.rank_s;
		}

		public void Get(ref game.net.data.StoC.db_battle_value_rank d)
		{
			d.id = id;
			d.desc = desc;
			d.rank_b = rank_b;
			d.rank_a = rank_a;
			d.rank_s = rank_s;
		}
		#endregion

		#endregion

		#region 导出代码 c#

		#endregion

	}
}
