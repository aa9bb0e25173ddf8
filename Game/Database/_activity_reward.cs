/*
 * Holds an activity reward row and a list of treasure rows. Only id, name and active pass through
 * the db_activity_reward record; Set from that record leaves m_treasures as it was, and Get does
 * not export it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Database
{
	public class _activity_reward
	{
		//编号
		public byte id					= default(byte);
		//奖励名称
		public string name					= default(string);
		//是否启用
		public bool active					= default(bool);
		
		public List<_activity_treasure> m_treasures = new List<_activity_treasure>();
		
		public void Set(_activity_reward d)
		{
			this.id = d.id;
			this.name = d.name;
			this.active = d.active;
			// This assigns the list reference rather than copying the list. Afterwards both
			// objects share one list, and changes made through either object appear in both.
			this.m_treasures = d.m_treasures;
		}
		
		public void Set(game.net.data.StoC.db_activity_reward d)
		{
			this.id = (byte)d.id;
			this.name = d.name;
			this.active = d.active;
		}
		
		public void Get(ref game.net.data.StoC.db_activity_reward d)
		{
			d.id = this.id;
			d.name = this.name;
			d.active = this.active;
		}
	}
}
