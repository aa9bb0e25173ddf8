/*
 * Maps a battle-report type id to its description text, copying both fields in from a peer or
 * db_general_battle_type and out through Get.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 战报类型
	/// </summary>
	public class _general_battle_type
	{
		/// <summary>
		/// 战报类型
		/// </summary>
		public sbyte id;

		/// <summary>
		/// 战报描述
		/// </summary>
		public string desc;

		public void Set(_general_battle_type d)
		{
			this.id = d.id;
			this.desc = d.desc;
		}

		/// <summary>
		/// The id is cast to sbyte, which gives a range of -128 to 127. An integer db id of 128
		/// would arrive as -128.
		/// </summary>
		public void Set(db_general_battle_type d)
		{
			this.id = ( sbyte )d.id;
			this.desc = d.desc;
		}

		public void Get(ref db_general_battle_type d)
		{
			d.id = this.id;
			d.desc = this.desc;
		}
	}

}
