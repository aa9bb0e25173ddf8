/*
 * Holds five fields, which Set copies in from another instance or from db_guild_war_bonus and Get
 * copies back out.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _guild_war_bonus{
		//id 
		public byte id;
		//????
		public byte treasure_type;
		//???????????<=count
		public sbyte count;
		//????1?????2???
		public bool iswin;
		//?????
		public float rate;

		public void Set(_guild_war_bonus d){
			id=d.id;
			treasure_type=d.treasure_type;
			count=d.count;
			iswin=d.iswin;
			rate=d.rate;
		}

		public void Set(db_guild_war_bonus d){
			id=(byte)d.id;
			treasure_type=(byte)d.treasure_type;
			// count is signed, so a db value from 128 to 255 turns negative under the unchecked
			// cast; for example, 130 becomes -126.
			count=(sbyte)d.count;
			iswin=d.iswin;
			rate=(float)d.rate;
		}

		public void Get(ref db_guild_war_bonus d){
			d.id=id;
			d.treasure_type=treasure_type;
			d.count=count;
			d.iswin=iswin;
			d.rate=rate;
		}
	}
}
