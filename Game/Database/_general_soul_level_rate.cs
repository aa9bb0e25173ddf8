/*
 * Maps a soul level to its experience bonus rate, copying the pair from a peer or
 * db_general_soul_level_rate and back.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 魂魄培养经验加成
	/// </summary>
	public class _general_soul_level_rate
	{
		/// <summary>
		/// 等级
		/// </summary>
		public sbyte idgeneral_soul_level;

		/// <summary>
		/// 经验加成
		/// </summary>
		public sbyte rate;

		public void Set(_general_soul_level_rate d)
		{
			this.idgeneral_soul_level = d.idgeneral_soul_level;
			this.rate = d.rate;
		}

		/// <summary>
		/// Both values are cast to sbyte, so an integer db rate above 127 turns negative: 128
		/// becomes -128.
		/// </summary>
		public void Set(db_general_soul_level_rate d)
		{
			this.idgeneral_soul_level = ( sbyte )d.idgeneral_soul_level;
			this.rate = ( sbyte )d.rate;
		}

		/// <summary>
		/// Widens both values implicitly into d.
		/// </summary>
		public void Get(ref db_general_soul_level_rate d)
		{
			d.idgeneral_soul_level = this.idgeneral_soul_level;
			d.rate = this.rate;
		}
	}

}
