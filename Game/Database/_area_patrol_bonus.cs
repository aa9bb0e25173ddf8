/*
 * Holds a patrol bonus row with a treasure type, a base value and a level value. All four fields
 * are copied in both directions between instances and db_area_patrol_bonus.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _area_patrol_bonus
	{
		//编号
		public byte id					= default(byte);
		//类型treasure_type
		public byte idtreasure_type					= default(byte);
		//基础值
		public int base_value					= default(int);
		//等级值
		public int level_value					= default(int);
		
		public void Set(_area_patrol_bonus d)
		{
			this.id = d.id;
			this.idtreasure_type = d.idtreasure_type;
			this.base_value = d.base_value;
			this.level_value = d.level_value;
		}
		
		public void Set(game.net.data.StoC.db_area_patrol_bonus d)
		{
			// id and idtreasure_type are narrowed to byte, so source values above 255 wrap. The
			// two int values are assigned directly.
			this.id = (byte)d.id;
			this.idtreasure_type = (byte)d.idtreasure_type;
			this.base_value = d.base_value;
			this.level_value = d.level_value;
		}
		
		public void Get(ref game.net.data.StoC.db_area_patrol_bonus d)
		{
			d.id = this.id;
			d.idtreasure_type = this.idtreasure_type;
			d.base_value = this.base_value;
			d.level_value = this.level_value;
		}
	}
}
