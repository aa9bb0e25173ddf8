
/*
 * Holds a bonus list row with a short id and lineid, an sbyte type and two text columns; Set
 * copies all five fields from another instance or from the StoC db_bonuslist, and Get copies them
 * back.
 */
namespace Database
{
	public class _bonuslist
	{
		#region 导出代码 cpp

		/////////////////////////// enum define begin

		/////////////////////////// enum define end

		public short id;
		public sbyte type;
		public string column1;
		public string column2;
		/// <summary>
		/// lineid is a short, -32768 to 32767, and type is an sbyte, -128 to 127.
		/// </summary>
		public short lineid;

		#region 成员方法定义

		public void Set(_bonuslist d)
		{
			id = d.id;
			type = d.type;
			column1 = d.column1;
			column2 = d.column2;
			lineid = d.lineid;
		}

		public void Set(game.net.data.StoC.db_bonuslist d)
		{
			id = (short)d.id;
			type = (sbyte)d.type;
			column1 = (string)d.column1;
			column2 = (string)d.column2;
			lineid = (short)d.lineid;
		}

		public void Get(ref game.net.data.StoC.db_bonuslist d)
		{
			d.id = id;
			d.type = type;
			d.column1 = column1;
			d.column2 = column2;
			d.lineid = lineid;
		}
		#endregion

		#endregion

		#region 导出代码 c#

		#endregion

	}
}
