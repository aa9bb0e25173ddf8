
/*
 * Holds one building interact drop entry: a building id, a treasure type id, two int parameters
 * and a uint ratio. Set copies all six fields from another instance or from the StoC
 * db_building_interact_drop, and Get writes them back.
 */
namespace Database
{
	public class _building_interact_drop
	{
		#region 导出代码 cpp

		/////////////////////////// enum define begin

		/////////////////////////// enum define end

		public int id;
		public byte idbuilding;
		public byte idtreasure_type;
		public int param0;
		public int param1;
		/// <summary>
		/// ratio is unsigned, 0 to 4294967295, and Set casts the incoming value to uint.
		/// </summary>
		public uint ratio;

		#region 成员方法定义

		public void Set(_building_interact_drop d)
		{
			id = d.id;
			idbuilding = d.idbuilding;
			idtreasure_type = d.idtreasure_type;
			param0 = d.param0;
			param1 = d.param1;
			ratio = d.ratio;
		}

		public void Set(game.net.data.StoC.db_building_interact_drop d)
		{
			id = (int)d.id;
			idbuilding = (byte)d.idbuilding;
			idtreasure_type = (byte)d.idtreasure_type;
			param0 = (int)d.param0;
			param1 = (int)d.param1;
			ratio = (uint)d.ratio;
		}

		public void Get(ref game.net.data.StoC.db_building_interact_drop d)
		{
			d.id = id;
			d.idbuilding = idbuilding;
			d.idtreasure_type = idtreasure_type;
			d.param0 = param0;
			d.param1 = param1;
			d.ratio = ratio;
		}
		#endregion

		#endregion

		#region 导出代码 c#

		#endregion

	}
}
