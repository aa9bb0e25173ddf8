/*
 * Holds one record of five numbers and a name, plus a list of _guild_shop_bonus entries. Only the
 * copy from another _guild_shop touches that list.
 */
using System.Collections.Generic;
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _guild_shop{
		//id 
		public ushort id;
		//????
		public byte guild_level_req;
		//???
		public int reputation_req;
		//????
		public int contribution_req;
		//????
		public int contribution_cost;
		//??
		public string name;

		public void Set(_guild_shop d){
			id=d.id;
			guild_level_req=d.guild_level_req;
			reputation_req=d.reputation_req;
			contribution_req=d.contribution_req;
			contribution_cost=d.contribution_cost;
			name=d.name;
			// Assigns the list reference, not its items, so both objects then share one list and
			// an Add through either shows in both.
			m_bonuses=d.m_bonuses;
		}

		public void Set(db_guild_shop d){
			id=(ushort)d.id;
			guild_level_req=(byte)d.guild_level_req;
			reputation_req=d.reputation_req;
			contribution_req=d.contribution_req;
			contribution_cost=d.contribution_cost;
			name=d.name;
		}

		public void Get(ref db_guild_shop d){
			d.id=id;
			d.guild_level_req=guild_level_req;
			d.reputation_req=reputation_req;
			d.contribution_req=contribution_req;
			d.contribution_cost=contribution_cost;
			d.name=name;
		}
		/// <summary>
		/// Starts empty so entries can be added without a null check. Set(db_guild_shop) and Get
		/// leave it untouched.
		/// </summary>
		public List<_guild_shop_bonus> m_bonuses=new List<_guild_shop_bonus>();
	}
}
