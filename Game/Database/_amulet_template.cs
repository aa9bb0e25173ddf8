/*
 * Copies an amulet template, made up of a uint id, a name, a quality and a socket count, between
 * instances and db_amulet_template.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _amulet_template
	{
		//编号，并作为amulet模板数据的唯一索引
		public uint id					= default(uint);
		//名称
		public string name					= default(string);
		//品质
		public byte quality					= default(byte);
		//槽数
		public byte socket					= default(byte);
		
		public void Set(_amulet_template d)
		{
			this.id = d.id;
			this.name = d.name;
			this.quality = d.quality;
			this.socket = d.socket;
		}
		
		public void Set(game.net.data.StoC.db_amulet_template d)
		{
			this.id = d.id;
			this.name = d.name;
			// quality and socket are narrowed to byte, so values above 255 wrap, e.g. 258 becomes
			// 2. id is assigned without a cast.
			this.quality = (byte)d.quality;
			this.socket = (byte)d.socket;
		}
		
		public void Get(ref game.net.data.StoC.db_amulet_template d)
		{
			d.id = this.id;
			d.name = this.name;
			d.quality = this.quality;
			d.socket = this.socket;
		}
	}
}
