/*
 * Holds the reputation, fame and hufu amounts for one stronghold rating id. The values are copied
 * between this object, another instance and a db_nation_city_bonus row.
 */
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 据点评级加成
    /// </summary>
	public class _nation_city_bonus
	{
		public byte id;
		/// <summary>
		/// 声望
		/// </summary>
		public uint reputation;
		/// <summary>
		/// 阅历
		/// </summary>
		public uint fame;
		/// <summary>
		/// 虎符
		/// </summary>
		public uint hufu;
		public void Set(_nation_city_bonus d)
		{
			id=d.id;
			reputation=d.reputation;
			fame=d.fame;
			hufu=d.hufu;
		}
		/// <summary>
		/// Only id is cast, to byte. The three uint amounts copy unchanged.
		/// </summary>
		public void Set(db_nation_city_bonus d)
		{
			id=(byte)d.id;
			reputation=d.reputation;
			fame=d.fame;
			hufu=d.hufu;
		}
		public void Get(ref db_nation_city_bonus d)
		{
			d.id=id;
			d.reputation=reputation;
			d.fame=fame;
			d.hufu=hufu;
		}
	}
}
