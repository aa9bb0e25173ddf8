/*
 * Copies an amulet quality row, made up of id, name and an unsigned quality value, between
 * instances and db_amulet_quality in both directions.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _amulet_quality
	{
		//编号，并作为amulet_quality模板数据的唯一索引
		public byte id					= default(byte);
		//名称
		public string name					= default(string);
		//品质值
		public uint value					= default(uint);
		
		public void Set(_amulet_quality d)
		{
			this.id = d.id;
			this.name = d.name;
			this.value = d.value;
		}
		
		public void Set(game.net.data.StoC.db_amulet_quality d)
		{
			// Only id is narrowed; a source id above 255 wraps modulo 256.
			this.id = (byte)d.id;
			this.name = d.name;
			this.value = d.value;
		}
		
		public void Get(ref game.net.data.StoC.db_amulet_quality d)
		{
			d.id = this.id;
			d.name = this.name;
			d.value = this.value;
		}
	}
}
