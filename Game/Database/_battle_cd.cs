
/*
 * Pairs an int id with a uint cd_time; the Set overloads fill both fields from another instance or
 * from the StoC db_battle_cd, and Get writes them back.
 */
namespace Database
{
	public class _battle_cd
	{
		#region 导出代码 cpp

		/////////////////////////// enum define begin

		/////////////////////////// enum define end

		public int id;
		public uint cd_time;

		#region 成员方法定义

		public void Set(_battle_cd d)
		{
			id = d.id;
			cd_time = d.cd_time;
		}

		public void Set(game.net.data.StoC.db_battle_cd d)
		{
			id = (int)d.id;
			cd_time = (uint)d.cd_time;
		}

		public void Get(ref game.net.data.StoC.db_battle_cd d)
		{
			d.id = id;
			d.cd_time = cd_time;
		}
		#endregion

		#endregion

		#region 导出代码 c#

		#endregion

	}
}
