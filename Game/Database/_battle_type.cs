
/*
 * Holds a battle type row, a byte id with a name and a description, copied in by both Set
 * overloads and copied out to the StoC db_battle_type by Get.
 */
namespace Database
{
	public class _battle_type
	{
		#region 导出代码 cpp

		/////////////////////////// enum define begin

		/////////////////////////// enum define end

		public byte id;
		public string name;
		public string desc;

		#region 成员方法定义

		public void Set(_battle_type d)
		{
			id = d.id;
			name = d.name;
			desc = d.desc;
		}

		public void Set(game.net.data.StoC.db_battle_type d)
		{
			id = (byte)d.id;
			name = (string)d.name;
			desc = (string)d.desc;
		}

		public void Get(ref game.net.data.StoC.db_battle_type d)
		{
			d.id = id;
			d.name = name;
			d.desc = desc;
		}
		#endregion

		#endregion

		#region 导出代码 c#

		#endregion

	}
}
