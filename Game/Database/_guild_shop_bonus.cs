/*
 * Holds one record of seven fields. Set fills them from another _guild_shop_bonus or from a
 * db_guild_shop_bonus, and Get writes them back.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _guild_shop_bonus{
		//id 
		public ushort id;
		//??BONUS??,??_guild_shop??
		public ushort idguild_shop;
		//?????,?false?0
		public bool reserve;
		//??
		public byte idtreasure_type;
		//??
		public sbyte ratio;
		//??
		public int param0;
		//??
		public int param1;

		public void Set(_guild_shop_bonus d){
			id=d.id;
			idguild_shop=d.idguild_shop;
			reserve=d.reserve;
			idtreasure_type=d.idtreasure_type;
			ratio=d.ratio;
			param0=d.param0;
			param1=d.param1;
		}

		public void Set(db_guild_shop_bonus d){
			// The ushort, byte and sbyte casts drop high bits without error, so a db id of 65536
			// lands here as 0. The bool and the two int fields are assigned directly.
			id=(ushort)d.id;
			idguild_shop=(ushort)d.idguild_shop;
			reserve=d.reserve;
			idtreasure_type=(byte)d.idtreasure_type;
			ratio=(sbyte)d.ratio;
			param0=d.param0;
			param1=d.param1;
		}

		public void Get(ref db_guild_shop_bonus d){
			d.id=id;
			d.idguild_shop=idguild_shop;
			d.reserve=reserve;
			d.idtreasure_type=idtreasure_type;
			d.ratio=ratio;
			d.param0=param0;
			d.param1=param1;
		}
	}
}
