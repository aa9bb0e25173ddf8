/*
 * Holds eight numeric fields. Set copies them in from another _hero_shop or from db_hero_shop, and
 * Get writes them out to db_hero_shop.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _hero_shop{
		//id 
		public ushort id;
		//????
		public byte treasure_type;
		//??1
		public int param0;
		//??2
		public int param1;
		//解锁时间
		public uint open_time;
		//出现周期
		public uint twomonth_time;
		//出现概率
		public uint cost;
		//品质
		public byte quality;

		public void Set(_hero_shop d){
			id=d.id;
			treasure_type=d.treasure_type;
			param0=d.param0;
			param1=d.param1;
			open_time=d.open_time;
			twomonth_time=d.twomonth_time;
			cost=d.cost;
			quality=d.quality;
		}

		public void Set(db_hero_shop d){
			// Only id, treasure_type and quality are cast; the two int params and three uint
			// fields pass through unchanged. Only those three can wrap on an out-of-range db
			// value: a quality of 257 becomes 1.
			id=(ushort)d.id;
			treasure_type=(byte)d.treasure_type;
			param0=d.param0;
			param1=d.param1;
			open_time=d.open_time;
			twomonth_time=d.twomonth_time;
			cost=d.cost;
			quality=(byte)d.quality;
		}

		public void Get(ref db_hero_shop d){
			d.id=id;
			d.treasure_type=treasure_type;
			d.param0=param0;
			d.param1=param1;
			d.open_time=open_time;
			d.twomonth_time=twomonth_time;
			d.cost=cost;
			d.quality=quality;
		}
	}
}
