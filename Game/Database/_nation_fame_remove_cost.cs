/*
 * Maps an sbyte id to a uint cost and copies the pair between this object, another instance and a
 * db_nation_fame_remove_cost row.
 */
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 去除国战阅历成本
    /// </summary>
	public class _nation_fame_remove_cost
	{
		public sbyte id;
		public uint cost;
		public void Set(_nation_fame_remove_cost d)
		{
			id=d.id;
			cost=d.cost;
		}
		public void Set(db_nation_fame_remove_cost d)
		{
			id=(sbyte)d.id;
			cost=d.cost;
		}
		public void Get(ref db_nation_fame_remove_cost d)
		{
			d.id=id;
			d.cost=cost;
		}
	}
}
