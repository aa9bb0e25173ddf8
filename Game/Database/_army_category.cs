/*
 * Copies an army category's byte id, name and description between instances and the
 * db_army_category record.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _army_category
	{
		//编号
		public byte id					= default(byte);
		//种类名
		public string name					= default(string);
		//描述
		public string desc					= default(string);
		
		public void Set(_army_category d)
		{
			this.id = d.id;
			this.name = d.name;
			this.desc = d.desc;
		}
		
		public void Set(game.net.data.StoC.db_army_category d)
		{
			this.id = (byte)d.id;
			this.name = d.name;
			this.desc = d.desc;
		}
		
		public void Get(ref game.net.data.StoC.db_army_category d)
		{
			d.id = this.id;
			d.name = this.name;
			d.desc = this.desc;
		}
	}
}
