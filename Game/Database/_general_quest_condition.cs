/*
 * Describes one quest completion condition as a type code and two int parameters, copying them
 * from a peer or db_general_quest_condition and back.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 任务完成条件
	/// </summary>
	public class _general_quest_condition
	{
		/// <summary>
		/// 任务完成条件
		/// </summary>
		public short id;

		/// <summary>
		/// 完成类型
		/// </summary>
		public byte condition_type;

		/// <summary>
		/// 参数0
		/// </summary>
		public int param0;

		/// <summary>
		/// 参数1
		/// </summary>
		public int param1;

		public void Set(_general_quest_condition d)
		{
			this.id = d.id;
			this.condition_type = d.condition_type;
			this.param0 = d.param0;
			this.param1 = d.param1;
		}

		/// <summary>
		/// id is cast to short and condition_type to byte. param0 and param1 pass as int, so their
		/// full range survives.
		/// </summary>
		public void Set(db_general_quest_condition d)
		{
			this.id = ( short )d.id;
			this.condition_type = ( byte )d.condition_type;
			this.param0 = d.param0;
			this.param1 = d.param1;
		}

		/// <summary>
		/// Writes all four fields back by implicit widening.
		/// </summary>
		public void Get(ref db_general_quest_condition d)
		{
			d.id = this.id;
			d.condition_type = this.condition_type;
			d.param0 = this.param0;
			d.param1 = this.param1;
		}
	}

}
