/*
 * Copies an action template's id, name and description between instances and the db_action record.
 * Get takes the record by ref, so its writes reach the caller's variable even if that record is a
 * struct.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _action
	{
		//动作编号，并作为action模板数据的唯一索引
		public ushort id					= default(ushort);
		//动作名称
		public string name					= default(string);
		//动作说明
		public string desc					= default(string);
		
		public void Set(_action d)
		{
			this.id = d.id;
			this.name = d.name;
			this.desc = d.desc;
		}
		
		public void Set(game.net.data.StoC.db_action d)
		{
			this.id = (ushort)d.id;
			this.name = d.name;
			this.desc = d.desc;
		}
		
		public void Get(ref game.net.data.StoC.db_action d)
		{
			d.id = this.id;
			d.name = this.name;
			d.desc = this.desc;
		}
	}
}
