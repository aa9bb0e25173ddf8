/*
 * Gives, for each soul gather level, the chance of a blue, purple or orange soul. Set copies the
 * four sbyte fields from a peer or a db_general_soul_type_rate, and Get writes them back.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 武将魂魄出现概率表
	/// </summary>
	public class _general_soul_type_rate
	{
		/// <summary>
		/// 魂魄会聚等级
		/// </summary>
		public sbyte soul_gather_level;

		/// <summary>
		/// 蓝色概率
		/// </summary>
		public sbyte blue_rate;

		/// <summary>
		/// 紫色概率
		/// </summary>
		public sbyte purple_rate;

		/// <summary>
		/// 橙色概率
		/// </summary>
		public sbyte orange_rate;

		public void Set(_general_soul_type_rate d)
		{
			this.soul_gather_level = d.soul_gather_level;
			this.blue_rate = d.blue_rate;
			this.purple_rate = d.purple_rate;
			this.orange_rate = d.orange_rate;
		}

		/// <summary>
		/// All four values are cast to sbyte, so each rate tops out at 127. Each rate is copied on
		/// its own, and nothing here relates the three rates to one another.
		/// </summary>
		public void Set(db_general_soul_type_rate d)
		{
			this.soul_gather_level = ( sbyte )d.soul_gather_level;
			this.blue_rate = ( sbyte )d.blue_rate;
			this.purple_rate = ( sbyte )d.purple_rate;
			this.orange_rate = ( sbyte )d.orange_rate;
		}

		/// <summary>
		/// Writes the four fields into d, and the values widen implicitly.
		/// </summary>
		public void Get(ref db_general_soul_type_rate d)
		{
			d.soul_gather_level = this.soul_gather_level;
			d.blue_rate = this.blue_rate;
			d.purple_rate = this.purple_rate;
			d.orange_rate = this.orange_rate;
		}
	}

}
