/*
 * Holds an arena bonus row with level, money and reputation ranges, a name and four fruit types.
 * All twelve fields are copied between instances and db_arena_bonus. The min and max pairs are
 * carried as given, and this class enforces no ordering between them.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _arena_bonus
	{
		//奖励编号
		public byte id					= default(byte);
		//玩家最低等级（级）
		public ushort level_min					= default(ushort);
		//玩家最高等级（级）
		public ushort level_max					= default(ushort);
		//最低赏金（两）
		public int money_min					= default(int);
		//最高赏金（两）
		public int money_max					= default(int);
		//最低声望（点）
		public int reputation_min					= default(int);
		//最高声望（点）
		public int reputation_max					= default(int);
		//名称
		public string name					= default(string);
		//果实类型1
		public int fruit1					= default(int);
		//果实类型2
		public int fruit2					= default(int);
		//果实类型3
		public int fruit3					= default(int);
		//果实类型4
		public int fruit4					= default(int);
		
		public void Set(_arena_bonus d)
		{
			this.id = d.id;
			this.level_min = d.level_min;
			this.level_max = d.level_max;
			this.money_min = d.money_min;
			this.money_max = d.money_max;
			this.reputation_min = d.reputation_min;
			this.reputation_max = d.reputation_max;
			this.name = d.name;
			this.fruit1 = d.fruit1;
			this.fruit2 = d.fruit2;
			this.fruit3 = d.fruit3;
			this.fruit4 = d.fruit4;
		}
		
		public void Set(game.net.data.StoC.db_arena_bonus d)
		{
			this.id = (byte)d.id;
			// level_min and level_max are narrowed to ushort, so a level above 65535 wraps, e.g.
			// 65536 becomes 0. Money, reputation and fruit1 go through int casts, and the other
			// fruit fields are assigned directly.
			this.level_min = (ushort)d.level_min;
			this.level_max = (ushort)d.level_max;
			this.money_min = (int)d.money_min;
			this.money_max = (int)d.money_max;
			this.reputation_min = (int)d.reputation_min;
			this.reputation_max = (int)d.reputation_max;
			this.name = d.name;
			this.fruit1 = (int)d.fruit1;
			this.fruit2 = d.fruit2;
			this.fruit3 = d.fruit3;
			this.fruit4 = d.fruit4;
		}
		
		public void Get(ref game.net.data.StoC.db_arena_bonus d)
		{
			d.id = this.id;
			d.level_min = this.level_min;
			d.level_max = this.level_max;
			// The money and reputation fields are cast to int, which is already their type here,
			// so they reach the record unchanged. The levels are written without a cast.
			d.money_min = (int)this.money_min;
			d.money_max = (int)this.money_max;
			d.reputation_min = (int)this.reputation_min;
			d.reputation_max = (int)this.reputation_max;
			d.name = this.name;
			d.fruit1 = this.fruit1;
			d.fruit2 = this.fruit2;
			d.fruit3 = this.fruit3;
			d.fruit4 = this.fruit4;
		}
	}
}
