
/*
 * Holds the need_exp and value for one advanced artifact upgrade level; both Set overloads copy
 * level, need_exp and value in, and Get writes the same three fields to the StoC
 * db_artifact_upgrade_advanced.
 */
namespace Database
{
	public class _artifact_upgrade_advanced
	{
		#region 导出代码 cpp

		/////////////////////////// enum define begin

		/////////////////////////// enum define end

		public ushort level;
		public uint need_exp;
		public uint value;

		#region 成员方法定义

		public void Set(_artifact_upgrade_advanced d)
		{
			level = d.level;
			need_exp = d.need_exp;
			value = d.value;
		}

		public void Set(game.net.data.StoC.db_artifact_upgrade_advanced d)
		{
			level = (ushort)d.level;
			need_exp = (uint)d.need_exp;
			value = (uint)d.value;
		}

		public void Get(ref game.net.data.StoC.db_artifact_upgrade_advanced d)
		{
			d.level = level;
			d.need_exp = need_exp;
			d.value = value;
		}
		#endregion

		#endregion

		#region 导出代码 c#

		#endregion

	}
}
