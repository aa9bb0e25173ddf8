/*
 * Holds one attribute parameter for an artifact template at a given forge level and level, made up
 * of the attribute id and its int parameter. The two Set overloads and Get copy all six fields
 * between instances and db_artifact_attrib_param.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _artifact_attrib_param
	{
		//编号，并作为artifact_attrib_param模板数据的唯一索引
		public uint id					= default(uint);
		//装备模板编号，物品模板
		public uint idartifact_template					= default(uint);
		//锻造等级
		public byte forge_level					= default(byte);
		//等级
		public byte level					= default(byte);
		//属性
		public short attrib					= default(short);
		//参数
		public int param					= default(int);
		
		public void Set(_artifact_attrib_param d)
		{
			this.id = d.id;
			this.idartifact_template = d.idartifact_template;
			this.forge_level = d.forge_level;
			this.level = d.level;
			this.attrib = d.attrib;
			this.param = d.param;
		}
		
		public void Set(game.net.data.StoC.db_artifact_attrib_param d)
		{
			this.id = (uint)d.id;
			this.idartifact_template = d.idartifact_template;
			// forge_level and level are narrowed to byte, so either one wraps above 255. attrib is
			// cast to a signed short, and id to uint.
			this.forge_level = (byte)d.forge_level;
			this.level = (byte)d.level;
			this.attrib = (short)d.attrib;
			this.param = (int)d.param;
		}
		
		public void Get(ref game.net.data.StoC.db_artifact_attrib_param d)
		{
			d.id = this.id;
			d.idartifact_template = this.idartifact_template;
			d.forge_level = this.forge_level;
			d.level = this.level;
			d.attrib = (short)this.attrib;
			d.param = (int)this.param;
		}
	}
}
