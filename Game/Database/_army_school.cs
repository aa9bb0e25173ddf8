/*
 * Copies an army school's byte id and name between instances and the db_army_school record.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _army_school
	{
		//编号
		public byte id					= default(byte);
		//流派名
		public string name					= default(string);
		
		public void Set(_army_school d)
		{
			this.id = d.id;
			this.name = d.name;
		}
		
		public void Set(game.net.data.StoC.db_army_school d)
		{
			this.id = (byte)d.id;
			this.name = d.name;
		}
		
		public void Get(ref game.net.data.StoC.db_army_school d)
		{
			d.id = this.id;
			d.name = this.name;
		}
	}
}
