/*
 * Holds one quest reward: the quest template id it belongs to, a reward type and two uint
 * parameters. Set copies it from a peer or a db_general_quest_reward, and Get writes it back.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 任务完成奖励
	/// </summary>
	public class _general_quest_reward
	{
		/// <summary>
		/// 任务完成奖励
		/// </summary>
		public short id;

		/// <summary>
		/// 任务模板
		/// </summary>
		public ushort idgeneral_quest;

		/// <summary>
		/// 奖励类型
		/// </summary>
		public byte treasure_type;

		/// <summary>
		/// 参数0
		/// </summary>
		public uint param0;

		/// <summary>
		/// 参数1
		/// </summary>
		public uint param1;

		public void Set(_general_quest_reward d)
		{
			this.id = d.id;
			this.idgeneral_quest = d.idgeneral_quest;
			this.treasure_type = d.treasure_type;
			this.param0 = d.param0;
			this.param1 = d.param1;
		}

		/// <summary>
		/// Casts make id a short, idgeneral_quest a ushort and treasure_type a byte. param0 and
		/// param1 pass without casts, so those db fields convert implicitly to uint.
		/// </summary>
		public void Set(db_general_quest_reward d)
		{
			this.id = ( short )d.id;
			this.idgeneral_quest = ( ushort )d.idgeneral_quest;
			this.treasure_type = ( byte )d.treasure_type;
			this.param0 = d.param0;
			this.param1 = d.param1;
		}

		/// <summary>
		/// Writes back with implicit widening. A struct d is updated in the caller.
		/// </summary>
		public void Get(ref db_general_quest_reward d)
		{
			d.id = this.id;
			d.idgeneral_quest = this.idgeneral_quest;
			d.treasure_type = this.treasure_type;
			d.param0 = this.param0;
			d.param1 = this.param1;
		}
	}

}
