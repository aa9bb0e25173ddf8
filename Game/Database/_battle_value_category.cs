
/*
 * Holds a battle value category, an int id with name and unlock strings; both Set overloads copy
 * the three fields in, and Get writes them to the StoC db_battle_value_category.
 */
namespace Database
{
	public class _battle_value_category
	{
		#region 导出代码 cpp

		/////////////////////////// enum define begin

		/////////////////////////// enum define end

		public int id;
		public string name;
		public string unlock;

		#region 成员方法定义

		public void Set(_battle_value_category d)
		{
			id = d.id;
			name = d.name;
			unlock = d.unlock;
		}

		public void Set(game.net.data.StoC.db_battle_value_category d)
		{
			id = (int)d.id;
			name = (string)d.name;
			unlock = (string)d.unlock;
		}

		public void Get(ref game.net.data.StoC.db_battle_value_category d)
		{
			d.id = id;
			d.name = name;
			d.unlock = unlock;
		}
		#endregion

		#endregion

		#region 导出代码 c#

		#endregion

	}
}
