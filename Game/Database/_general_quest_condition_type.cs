/*
 * Gives each condition type an sbyte id, a description, and text for its two parameters. Set
 * copies these from a peer or a db_general_quest_condition_type, and Get writes them back.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 任务完成类型
	/// </summary>
	public class _general_quest_condition_type
	{
		/// <summary>
		/// 任务完成类型
		/// </summary>
		public sbyte id;

		/// <summary>
		/// 类型描述
		/// </summary>
		public string desc;

		/// <summary>
		/// 参数0描述
		/// </summary>
		public string param0_desc;

		/// <summary>
		/// 参数1描述
		/// </summary>
		public string param1_desc;

		public void Set(_general_quest_condition_type d)
		{
			this.id = d.id;
			this.desc = d.desc;
			this.param0_desc = d.param0_desc;
			this.param1_desc = d.param1_desc;
		}

		/// <summary>
		/// Only id is cast, to sbyte (-128 to 127). The three strings pass unchanged, null
		/// included.
		/// </summary>
		public void Set(db_general_quest_condition_type d)
		{
			this.id = ( sbyte )d.id;
			this.desc = d.desc;
			this.param0_desc = d.param0_desc;
			this.param1_desc = d.param1_desc;
		}

		/// <summary>
		/// Writes all four fields into d by ref.
		/// </summary>
		public void Get(ref db_general_quest_condition_type d)
		{
			d.id = this.id;
			d.desc = this.desc;
			d.param0_desc = this.param0_desc;
			d.param1_desc = this.param1_desc;
		}
	}

}
