/*
 * Maps a general count to an experience ratio, copying the pair in from a peer or
 * db_general_star_exp_ratio and out through Get.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 战魂之阶战斗经验系数表
	/// </summary>
	public class _general_star_exp_ratio
	{
		/// <summary>
		/// 武将个数
		/// </summary>
		public byte idgen_num;

		/// <summary>
		/// 经验系数
		/// </summary>
		public ushort ratio;

		public void Set(_general_star_exp_ratio d)
		{
			this.idgen_num = d.idgen_num;
			this.ratio = d.ratio;
		}

		/// <summary>
		/// idgen_num is cast to byte and ratio to ushort, so an integer db idgen_num of 256 would
		/// collapse to 0.
		/// </summary>
		public void Set(db_general_star_exp_ratio d)
		{
			this.idgen_num = ( byte )d.idgen_num;
			this.ratio = ( ushort )d.ratio;
		}

		public void Get(ref db_general_star_exp_ratio d)
		{
			d.idgen_num = this.idgen_num;
			d.ratio = this.ratio;
		}
	}

}
