/*
 * Holds four ushort fields and a name, together with lists of _heaven_campaign and _heaven_drop
 * entries. Set(_heaven) copies every field and both list references. Set(db_heaven) and Get move
 * only the scalar fields and the name, leaving both lists as they were.
 */
using System.Collections.Generic;
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _heaven{
		//id 
		public ushort id;
		//?????? ?X??? ???????
		public ushort visible_level;
		//? ???Y? ?X????
		public ushort unlock_level;
		//?? ?????? 
		public ushort campaign_count;
		//?? ??? 
		public string name;

		public void Set(_heaven d){
			id=d.id;
			visible_level=d.visible_level;
			unlock_level=d.unlock_level;
			campaign_count=d.campaign_count;
			name=d.name;
			// Both assignments share the source's lists instead of copying their items, so a later
			// change through either object shows in both.
			m_campaigns=d.m_campaigns;
			m_drops=d.m_drops;
		}

		public void Set(db_heaven d){
			id=(ushort)d.id;
			visible_level=(ushort)d.visible_level;
			unlock_level=(ushort)d.unlock_level;
			campaign_count=(ushort)d.campaign_count;
			name=d.name;
		}

		public void Get(ref db_heaven d){
			d.id=id;
			d.visible_level=visible_level;
			d.unlock_level=unlock_level;
			d.campaign_count=campaign_count;
			d.name=name;
		}
		public List<_heaven_campaign> m_campaigns=new List<_heaven_campaign>();
		public List<_heaven_drop> m_drops=new List<_heaven_drop>();
	}
}
