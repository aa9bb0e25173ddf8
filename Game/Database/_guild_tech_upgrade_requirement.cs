/*
 * Pairs a byte tech_level with a short requirement. Set copies both in from another instance or
 * from db_guild_tech_upgrade_requirement, and Get copies them back out.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _guild_tech_upgrade_requirement{
		//??
		public byte tech_level;
		//????
		public short requirement;

		public void Set(_guild_tech_upgrade_requirement d){
			tech_level=d.tech_level;
			requirement=d.requirement;
		}

		public void Set(db_guild_tech_upgrade_requirement d){
			tech_level=(byte)d.tech_level;
			requirement=(short)d.requirement;
		}

		public void Get(ref db_guild_tech_upgrade_requirement d){
			d.tech_level=tech_level;
			d.requirement=requirement;
		}
	}
}
