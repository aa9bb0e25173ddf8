/*
 * Holds one strategic map's id, name, description and three stronghold counts. All six fields are
 * copied between this object, another instance and a db_nation_map row.
 */
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 战略地图载体
    /// </summary>
	public class _nation_map
	{
		public uint id;
		/// <summary>
		/// 名称
		/// </summary>
		public string name;
		/// <summary>
		/// 描述
		/// </summary>
		public string desc;
		/// <summary>
		/// 据点统计1
		/// </summary>
		public uint city_count_1;
		/// <summary>
		/// 据点统计2
		/// </summary>
		public uint city_count_2;
		/// <summary>
		/// 据点统计3
		/// </summary>
		public uint city_count_3;
		public void Set(_nation_map d)
		{
			id=d.id;
			name=d.name;
			desc=d.desc;
			city_count_1=d.city_count_1;
			city_count_2=d.city_count_2;
			city_count_3=d.city_count_3;
		}
		/// <summary>
		/// No field is cast in either direction, so the values pass through unchanged and the two
		/// types stay interchangeable field for field.
		/// </summary>
		public void Set(db_nation_map d)
		{
			id=d.id;
			name=d.name;
			desc=d.desc;
			city_count_1=d.city_count_1;
			city_count_2=d.city_count_2;
			city_count_3=d.city_count_3;
		}
		public void Get(ref db_nation_map d)
		{
			d.id=id;
			d.name=name;
			d.desc=desc;
			d.city_count_1=city_count_1;
			d.city_count_2=city_count_2;
			d.city_count_3=city_count_3;
		}
	}
}
