/*
 * Copies an anti-addiction entry's int id and content text between instances and the
 * db_anti_addicted record.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _anti_addicted
	{
		//反沉迷编号，并作为anti_addicted模板数据的唯一索引
		public int id					= default(int);
		//反沉迷内容
		public string content					= default(string);
		
		public void Set(_anti_addicted d)
		{
			this.id = d.id;
			this.content = d.content;
		}
		
		public void Set(game.net.data.StoC.db_anti_addicted d)
		{
			this.id = d.id;
			this.content = d.content;
		}
		
		public void Get(ref game.net.data.StoC.db_anti_addicted d)
		{
			d.id = this.id;
			d.content = this.content;
		}
	}
}
