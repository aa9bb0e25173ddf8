
/*
 * Holds one battle effect row with an area type, a name and two float scale factors. Set copies
 * from another instance or from the StoC db_battle_effect, and Get writes all five fields back.
 */
namespace Database
{
	public class _battle_effect
	{
		#region 导出代码 cpp

		/////////////////////////// enum define begin

		/////////////////////////// enum define end

		public ushort id;
		public byte area_type;
		public string name;
		public float speed_scale;
		public float mobile_scale;

		#region 成员方法定义

		public void Set(_battle_effect d)
		{
			id = d.id;
			area_type = d.area_type;
			name = d.name;
			speed_scale = d.speed_scale;
			mobile_scale = d.mobile_scale;
		}

		public void Set(game.net.data.StoC.db_battle_effect d)
		{
			id = (ushort)d.id;
			area_type = (byte)d.area_type;
			name = (string)d.name;
			// The float casts store both scale factors as float, whatever numeric type the source
			// field has.
			speed_scale = (float)d.speed_scale;
			mobile_scale = (float)d.mobile_scale;
		}

		public void Get(ref game.net.data.StoC.db_battle_effect d)
		{
			d.id = id;
			d.area_type = area_type;
			d.name = name;
			d.speed_scale = speed_scale;
			d.mobile_scale = mobile_scale;
		}
		#endregion

		#endregion

		#region 导出代码 c#

		#endregion

	}
}
