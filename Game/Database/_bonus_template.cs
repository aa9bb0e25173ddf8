
/*
 * Holds a bonus template row: a type code, a sub_type string, a treasure type id and two int
 * parameters, together with a nested TYPE enum. Set copies all six fields in from another instance
 * or from the StoC db_bonus_template, and Get writes them back.
 */
namespace Database
{
	public class _bonus_template
	{
		#region 导出代码 cpp

        /////////////////////////// enum define begin

        public enum TYPE
        {
            HEQU_ONLINE = 1,
            /// <summary>
            /// Implicitly 2, one past HEQU_ONLINE = 1, which marks the end of the TYPE values.
            /// </summary>
            TYPE_NUMBER,
        };

        /////////////////////////// enum define end

		public uint id;
		public byte type;
		public string sub_type;
		public byte idtreasure_type;
		public int param0;
		public int param1;

		#region 成员方法定义

		public void Set(_bonus_template d)
		{
			id = d.id;
			type = d.type;
			sub_type = d.sub_type;
			idtreasure_type = d.idtreasure_type;
			param0 = d.param0;
			param1 = d.param1;
		}

		public void Set(game.net.data.StoC.db_bonus_template d)
		{
			id = (uint)d.id;
			type = (byte)d.type;
			sub_type = (string)d.sub_type;
			idtreasure_type = (byte)d.idtreasure_type;
			param0 = (int)d.param0;
			param1 = (int)d.param1;
		}

		public void Get(ref game.net.data.StoC.db_bonus_template d)
		{
			d.id = id;
			d.type = type;
			d.sub_type = sub_type;
			d.idtreasure_type = idtreasure_type;
			d.param0 = param0;
			d.param1 = param1;
		}
		#endregion

		#endregion

		#region 导出代码 c#

		#endregion

	}
}
