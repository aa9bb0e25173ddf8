/*
 * Maps a soul growth grade to its level rate, both stored as sbyte. The pair is copied in from a
 * peer or db_general_soul_grow_rate and out through Get.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 魂魄成长比例
	/// </summary>
	public class _general_soul_grow_rate
	{
		/// <summary>
		/// 魂魄成长品级
		/// </summary>
		public sbyte growth;

		/// <summary>
		/// 成长等级比例
		/// </summary>
		public sbyte rate;

		public void Set(_general_soul_grow_rate d)
		{
			this.growth = d.growth;
			this.rate = d.rate;
		}

		/// <summary>
		/// Both casts to sbyte limit the values to -128 to 127, so an integer db rate of 200
		/// becomes -56.
		/// </summary>
		public void Set(db_general_soul_grow_rate d)
		{
			this.growth = ( sbyte )d.growth;
			this.rate = ( sbyte )d.rate;
		}

		public void Get(ref db_general_soul_grow_rate d)
		{
			d.growth = this.growth;
			d.rate = this.rate;
		}
	}

}
