/*
 * Holds display data for an artifact template at one forge level: name, icon, description, maximum
 * level and colour. Both Set overloads overwrite all eight fields of this object. Get writes them
 * into the db_artifact_forge_info record passed by reference.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _artifact_forge_info
	{
		//编号，并作为artifact_forge_info模板数据的唯一索引
		public uint id					= default(uint);
		//装备模板编号，物品模板
		public uint idartifact_template					= default(uint);
		//锻造等级
		public byte forge_level					= default(byte);
		//名称
		public string name					= default(string);
		//图标
		public int icon					= default(int);
		//描述
		public string desc					= default(string);
		//最大等级
		public short maxlevel					= default(short);
		//颜色
		public ushort color					= default(ushort);
		
		public void Set(_artifact_forge_info d)
		{
			this.id = d.id;
			this.idartifact_template = d.idartifact_template;
			this.forge_level = d.forge_level;
			this.name = d.name;
			this.icon = d.icon;
			this.desc = d.desc;
			this.maxlevel = d.maxlevel;
			this.color = d.color;
		}
		
		public void Set(game.net.data.StoC.db_artifact_forge_info d)
		{
			this.id = (uint)d.id;
			this.idartifact_template = d.idartifact_template;
			this.forge_level = (byte)d.forge_level;
			this.name = d.name;
			this.icon = d.icon;
			this.desc = d.desc;
			// maxlevel is a signed short and color a ushort, so a source colour of -1 would arrive
			// as 65535. The uint cast on id would likewise turn a negative id into a large
			// positive value.
			this.maxlevel = (short)d.maxlevel;
			this.color = (ushort)d.color;
		}
		
		public void Get(ref game.net.data.StoC.db_artifact_forge_info d)
		{
			d.id = this.id;
			d.idartifact_template = this.idartifact_template;
			d.forge_level = this.forge_level;
			d.name = this.name;
			d.icon = this.icon;
			d.desc = this.desc;
			d.maxlevel = (short)this.maxlevel;
			d.color = this.color;
		}
	}
}
