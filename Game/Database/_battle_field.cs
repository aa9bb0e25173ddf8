
/*
 * Holds a battle field row, made of a byte id, a field number and type and desc strings; the two
 * Set overloads copy it in and Get writes it to the StoC db_battle_field.
 */
namespace Database
{
	public class _battle_field
	{
		#region 导出代码 cpp

		/////////////////////////// enum define begin

		/////////////////////////// enum define end

		public byte id;
		public byte field;
		public string type;
		public string desc;

		#region 成员方法定义

		public void Set(_battle_field d)
		{
			id = d.id;
			field = d.field;
			type = d.type;
			desc = d.desc;
		}

		public void Set(game.net.data.StoC.db_battle_field d)
		{
			id = (byte)d.id;
			field = (byte)d.field;
			type = (string)d.type;
			desc = (string)d.desc;
		}

		public void Get(ref game.net.data.StoC.db_battle_field d)
		{
			d.id = id;
			d.field = field;
			d.type = type;
			d.desc = desc;
		}
		#endregion

		#endregion

		#region 导出代码 c#

		#endregion

	}
}
