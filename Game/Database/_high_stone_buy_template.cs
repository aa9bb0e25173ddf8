/*
 * Pairs a ushort idtimes with a uint gold. Set copies both in from another instance or from
 * db_high_stone_buy_template, casting idtimes, and Get copies them out.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _high_stone_buy_template{
		//id 
		public ushort idtimes;
		//????
		public uint gold;

		public void Set(_high_stone_buy_template d){
			idtimes=d.idtimes;
			gold=d.gold;
		}

		public void Set(db_high_stone_buy_template d){
			idtimes=(ushort)d.idtimes;
			gold=d.gold;
		}

		public void Get(ref db_high_stone_buy_template d){
			d.idtimes=idtimes;
			d.gold=gold;
		}
	}
}
