/*
 * Copies an artifact attribute's signed short id and its name between instances and the
 * db_artifact_attribute record.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _artifact_attribute
	{
		//编号，并作为artifact_attribute模板数据的唯一索引
		public short id					= default(short);
		//名称
		public string name					= default(string);
		
		public void Set(_artifact_attribute d)
		{
			this.id = d.id;
			this.name = d.name;
		}
		
		public void Set(game.net.data.StoC.db_artifact_attribute d)
		{
			this.id = (short)d.id;
			this.name = d.name;
		}
		
		public void Get(ref game.net.data.StoC.db_artifact_attribute d)
		{
			d.id = (short)this.id;
			d.name = this.name;
		}
	}
}
