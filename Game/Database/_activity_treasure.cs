/*
 * Stores one treasure entry with a treasure type, a base amount, a base level and a leve_add
 * increment, alongside the idactivity_reward field. The two Set overloads and Get copy all six
 * fields to and from db_activity_treasure.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _activity_treasure
	{
		//编号
		public byte id					= default(byte);
		//奖励编号
		public byte idactivity_reward					= default(byte);
		//宝物类型
		public byte treasure_type					= default(byte);
		//基础数量
		public uint base_num					= default(uint);
		//基础等级
		public ushort base_level					= default(ushort);
		//等级增加值
		public uint leve_add					= default(uint);
		
		public void Set(_activity_treasure d)
		{
			this.id = d.id;
			this.idactivity_reward = d.idactivity_reward;
			this.treasure_type = d.treasure_type;
			this.base_num = d.base_num;
			this.base_level = d.base_level;
			this.leve_add = d.leve_add;
		}
		
		public void Set(game.net.data.StoC.db_activity_treasure d)
		{
			// Four fields are narrowed here: id, idactivity_reward and treasure_type to byte, and
			// base_level to ushort. For example, a base_level of 65537 would arrive as 1. base_num
			// and leve_add are assigned without a cast.
			this.id = (byte)d.id;
			this.idactivity_reward = (byte)d.idactivity_reward;
			this.treasure_type = (byte)d.treasure_type;
			this.base_num = d.base_num;
			this.base_level = (ushort)d.base_level;
			this.leve_add = d.leve_add;
		}
		
		public void Get(ref game.net.data.StoC.db_activity_treasure d)
		{
			d.id = this.id;
			d.idactivity_reward = this.idactivity_reward;
			d.treasure_type = this.treasure_type;
			d.base_num = this.base_num;
			d.base_level = this.base_level;
			d.leve_add = this.leve_add;
		}
	}
}
