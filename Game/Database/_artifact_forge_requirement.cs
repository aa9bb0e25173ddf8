/*
 * Holds the forge requirement for an artifact template: a required level and two treasure
 * templates, each with a uint parameter. It has no id field of its own; idartifact_template, a
 * byte, is its first field.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _artifact_forge_requirement
	{
		//装备模板编号，物品模板
		public byte idartifact_template					= default(byte);
		//需求等级
		public byte required_level					= default(byte);
		//宝物模板
		public byte idtreasure1					= default(byte);
		//参数1
		public uint param1					= default(uint);
		//宝物模板
		public byte idtreasure2					= default(byte);
		//参数2
		public uint param2					= default(uint);
		
		public void Set(_artifact_forge_requirement d)
		{
			this.idartifact_template = d.idartifact_template;
			this.required_level = d.required_level;
			this.idtreasure1 = d.idtreasure1;
			this.param1 = d.param1;
			this.idtreasure2 = d.idtreasure2;
			this.param2 = d.param2;
		}
		
		public void Set(game.net.data.StoC.db_artifact_forge_requirement d)
		{
			// Every integral field is narrowed here. The byte fields wrap above 255, and the uint
			// casts turn a negative source such as -1 into 4294967295.
			this.idartifact_template = (byte)d.idartifact_template;
			this.required_level = (byte)d.required_level;
			this.idtreasure1 = (byte)d.idtreasure1;
			this.param1 = (uint)d.param1;
			this.idtreasure2 = (byte)d.idtreasure2;
			this.param2 = (uint)d.param2;
		}
		
		public void Get(ref game.net.data.StoC.db_artifact_forge_requirement d)
		{
			// Get writes the fields back in the same order. The uint casts are to the fields' own
			// type, so values leave unchanged.
			d.idartifact_template = this.idartifact_template;
			d.required_level = this.required_level;
			d.idtreasure1 = this.idtreasure1;
			d.param1 = (uint)this.param1;
			d.idtreasure2 = this.idtreasure2;
			d.param2 = (uint)this.param2;
		}
	}
}
