/*
 * Holds one forge growth step: a total experience figure and three slots, each naming a treasure
 * template, a required count and an experience amount. All eleven fields move in both directions
 * between instances and db_artifact_forge_growup. Nothing in this class relates total_experience
 * to the slot values.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _artifact_forge_growup
	{
		//编号，并作为artifact_forge_growup模板数据的唯一索引
		public byte id					= default(byte);
		//总经验值
		public uint total_experience					= default(uint);
		//消耗宝物模板
		public byte idtreasure1					= default(byte);
		//宝物需求数目
		public uint requirement1					= default(uint);
		//经验值
		public uint exp1					= default(uint);
		//消耗宝物模板
		public byte idtreasure2					= default(byte);
		//宝物需求数目
		public uint requirement2					= default(uint);
		//经验值
		public uint exp2					= default(uint);
		//消耗宝物模板
		public byte idtreasure3					= default(byte);
		//宝物需求数目
		public uint requirement3					= default(uint);
		//经验值
		public uint exp3					= default(uint);
		
		public void Set(_artifact_forge_growup d)
		{
			// Slots are copied in the order 1, 2, 3, each with its own requirement and exp, so
			// each slot's three values stay together in both objects.
			this.id = d.id;
			this.total_experience = d.total_experience;
			this.idtreasure1 = d.idtreasure1;
			this.requirement1 = d.requirement1;
			this.exp1 = d.exp1;
			this.idtreasure2 = d.idtreasure2;
			this.requirement2 = d.requirement2;
			this.exp2 = d.exp2;
			this.idtreasure3 = d.idtreasure3;
			this.requirement3 = d.requirement3;
			this.exp3 = d.exp3;
		}
		
		public void Set(game.net.data.StoC.db_artifact_forge_growup d)
		{
			this.id = (byte)d.id;
			this.total_experience = d.total_experience;
			// Each idtreasure slot is narrowed to byte, so a treasure id above 255 wraps, e.g. 257
			// becomes 1. Counts and experience are uint and are assigned without a cast.
			this.idtreasure1 = (byte)d.idtreasure1;
			this.requirement1 = d.requirement1;
			this.exp1 = d.exp1;
			this.idtreasure2 = (byte)d.idtreasure2;
			this.requirement2 = d.requirement2;
			this.exp2 = d.exp2;
			this.idtreasure3 = (byte)d.idtreasure3;
			this.requirement3 = d.requirement3;
			this.exp3 = d.exp3;
		}
		
		public void Get(ref game.net.data.StoC.db_artifact_forge_growup d)
		{
			d.id = this.id;
			d.total_experience = this.total_experience;
			d.idtreasure1 = this.idtreasure1;
			d.requirement1 = this.requirement1;
			d.exp1 = this.exp1;
			d.idtreasure2 = this.idtreasure2;
			d.requirement2 = this.requirement2;
			d.exp2 = this.exp2;
			d.idtreasure3 = this.idtreasure3;
			d.requirement3 = this.requirement3;
			d.exp3 = this.exp3;
		}
	}
}
