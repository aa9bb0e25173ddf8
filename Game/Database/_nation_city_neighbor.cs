/*
 * Describes one link between two strategic-map strongholds, left and right, together with its
 * march time. The four uint fields are copied between this object, another instance and a
 * db_nation_city_neighbor row.
 */
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 战略地图关联配置
    /// </summary>
	public class _nation_city_neighbor
	{
		/// <summary>
		/// Key of the link row itself, separate from the two stronghold IDs it joins.
		/// </summary>
		public uint id;
		/// <summary>
		/// 左侧关联据点ID
		/// </summary>
		public uint idcity_left;
		/// <summary>
		/// 右侧关联据点ID
		/// </summary>
		public uint idcity_right;
		/// <summary>
		/// 行军时间
		/// </summary>
		public uint move_time;
		public void Set(_nation_city_neighbor d)
		{
			id=d.id;
			idcity_left=d.idcity_left;
			idcity_right=d.idcity_right;
			move_time=d.move_time;
		}
		public void Set(db_nation_city_neighbor d)
		{
			id=d.id;
			idcity_left=d.idcity_left;
			idcity_right=d.idcity_right;
			move_time=d.move_time;
		}
		public void Get(ref db_nation_city_neighbor d)
		{
			d.id=id;
			d.idcity_left=idcity_left;
			d.idcity_right=idcity_right;
			d.move_time=move_time;
		}
	}
}
