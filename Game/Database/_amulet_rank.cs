/*
 * Copies an amulet rank's byte id and name between instances and the db_amulet_rank record in both
 * directions.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _amulet_rank
	{
		//编号，并作为amulet_rank模板数据的唯一索引
		public byte id					= default(byte);
		//名称
		public string name					= default(string);
		
		public void Set(_amulet_rank d)
		{
			this.id = d.id;
			this.name = d.name;
		}
		
		public void Set(game.net.data.StoC.db_amulet_rank d)
		{
			this.id = (byte)d.id;
			this.name = d.name;
		}
		
		public void Get(ref game.net.data.StoC.db_amulet_rank d)
		{
			d.id = this.id;
			d.name = this.name;
		}
	}
}
