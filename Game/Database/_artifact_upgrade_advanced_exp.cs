
/*
 * Holds an experience-pool record with a min and a max experience bound for each of three
 * outcomes: normal, lucky and very lucky. Set copies all seven fields from another instance or
 * from the StoC db_artifact_upgrade_advanced_exp, and Get writes them back to that type.
 */
namespace Database
{
	public class _artifact_upgrade_advanced_exp
	{
		#region 导出代码 cpp

		/////////////////////////// enum define begin

		/////////////////////////// enum define end

		public uint id_exp_pool;
		/// <summary>
		/// Each bound is a ushort, 0 to 65535, and each min/max pair is stored as given, with no
		/// ordering enforced between them.
		/// </summary>
		public ushort minexp_normal;
		public ushort maxexp_normal;
		public ushort minexp_lucky;
		public ushort maxexp_lucky;
		public ushort minexp_very_lucky;
		public ushort maxexp_very_lucky;

		#region 成员方法定义

		public void Set(_artifact_upgrade_advanced_exp d)
		{
			id_exp_pool = d.id_exp_pool;
			minexp_normal = d.minexp_normal;
			maxexp_normal = d.maxexp_normal;
			minexp_lucky = d.minexp_lucky;
			maxexp_lucky = d.maxexp_lucky;
			minexp_very_lucky = d.minexp_very_lucky;
			maxexp_very_lucky = d.maxexp_very_lucky;
		}

		public void Set(game.net.data.StoC.db_artifact_upgrade_advanced_exp d)
		{
			id_exp_pool = (uint)d.id_exp_pool;
			minexp_normal = (ushort)d.minexp_normal;
			maxexp_normal = (ushort)d.maxexp_normal;
			minexp_lucky = (ushort)d.minexp_lucky;
			maxexp_lucky = (ushort)d.maxexp_lucky;
			minexp_very_lucky = (ushort)d.minexp_very_lucky;
			maxexp_very_lucky = (ushort)d.maxexp_very_lucky;
		}

		/// <summary>
		/// Because d is passed by ref, the caller's own variable receives the values, which matters
		/// when the db type is a struct.
		/// </summary>
		public void Get(ref game.net.data.StoC.db_artifact_upgrade_advanced_exp d)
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
