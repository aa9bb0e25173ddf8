
/*
 * Holds a second experience-pool record in the same layout as _artifact_upgrade_advanced_exp: a
 * pool id and min/max experience for the normal, lucky and very lucky results. Set fills it from
 * another instance or from the StoC db_artifact_upgrade_advanced_exp_gold, and Get copies all
 * seven fields back.
 */
namespace Database
{
	public class _artifact_upgrade_advanced_exp_gold
	{
		#region 导出代码 cpp

		/////////////////////////// enum define begin

		/////////////////////////// enum define end

		public uint id_exp_pool;
		/// <summary>
		/// Each min/max pair bounds one outcome; the values are ushort, 0 to 65535, and are stored
		/// without reordering.
		/// </summary>
		public ushort minexp_normal;
		public ushort maxexp_normal;
		public ushort minexp_lucky;
		public ushort maxexp_lucky;
		public ushort minexp_very_lucky;
		public ushort maxexp_very_lucky;

		#region 成员方法定义

		public void Set(_artifact_upgrade_advanced_exp_gold d)
		{
			id_exp_pool = d.id_exp_pool;
			minexp_normal = d.minexp_normal;
			maxexp_normal = d.maxexp_normal;
			minexp_lucky = d.minexp_lucky;
			maxexp_lucky = d.maxexp_lucky;
			minexp_very_lucky = d.minexp_very_lucky;
			maxexp_very_lucky = d.maxexp_very_lucky;
		}

		/// <summary>
		/// Casts each incoming field to this class's type: uint for the pool id and ushort for the
		/// six bounds.
		/// </summary>
		public void Set(game.net.data.StoC.db_artifact_upgrade_advanced_exp_gold d)
		{
			id_exp_pool = (uint)d.id_exp_pool;
			minexp_normal = (ushort)d.minexp_normal;
			maxexp_normal = (ushort)d.maxexp_normal;
			minexp_lucky = (ushort)d.minexp_lucky;
			maxexp_lucky = (ushort)d.maxexp_lucky;
			minexp_very_lucky = (ushort)d.minexp_very_lucky;
			maxexp_very_lucky = (ushort)d.maxexp_very_lucky;
		}

		public void Get(ref game.net.data.StoC.db_artifact_upgrade_advanced_exp_gold d)
		{
			d.id_exp_pool = id_exp_pool;
			d.minexp_normal = minexp_normal;
			d.maxexp_normal = maxexp_normal;
			d.minexp_lucky = minexp_lucky;
			d.maxexp_lucky = maxexp_lucky;
			d.minexp_very_lucky = minexp_very_lucky;
			d.maxexp_very_lucky = maxexp_very_lucky;
		}
		#endregion

		#endregion

		#region 导出代码 c#

		#endregion

	}
}
