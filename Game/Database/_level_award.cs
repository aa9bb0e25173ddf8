/*
 * Holds a byte level and three int fields. Set copies them from another instance or from
 * db_level_award, narrowing only level to a byte, and Get writes all four back.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _level_award{
		//????
		public byte level;
		//?????
		public int money;
		//?????
		public int reputation;
		//????
		public int mana;

		public void Set(_level_award d){
			level=d.level;
			money=d.money;
			reputation=d.reputation;
			mana=d.mana;
		}

		public void Set(db_level_award d){
			level=(byte)d.level;
			money=d.money;
			reputation=d.reputation;
			mana=d.mana;
		}

		public void Get(ref db_level_award d){
			d.level=level;
			d.money=money;
			d.reputation=reputation;
			d.mana=mana;
		}
	}
}
