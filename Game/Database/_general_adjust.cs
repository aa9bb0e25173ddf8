/*
 * Holds one random-coefficient row as ushort values. The row has a minimum and maximum attribute
 * sum, plus a separate min/max pair for the gold tier. Set copies it from a peer or a
 * db_general_adjust, and Get copies it back.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 随机系数表
	/// </summary>
	public class _general_adjust
	{
		/// <summary>
		/// 随机系数表
		/// </summary>
		public ushort id;

		/// <summary>
		/// 最低属性和值
		/// </summary>
		public ushort minstate;

		/// <summary>
		/// 最高属性和值
		/// </summary>
		public ushort maxstate;

		/// <summary>
		/// 橙将最低属性和
		/// </summary>
		public ushort minstate_gold;

		/// <summary>
		/// 橙将最高属性和
		/// </summary>
		public ushort maxstate_gold;

		/// <summary>
		/// The two pairs are copied as given, with no ordering kept between each minimum and its
		/// maximum.
		/// </summary>
		public void Set(_general_adjust d)
		{
			this.id = d.id;
			this.minstate = d.minstate;
			this.maxstate = d.maxstate;
			this.minstate_gold = d.minstate_gold;
			this.maxstate_gold = d.maxstate_gold;
		}

		/// <summary>
		/// Each cast to ushort confines values to 0 to 65535. An integer db value of -1 becomes
		/// 65535, which would put a minimum above any maximum.
		/// </summary>
		public void Set(db_general_adjust d)
		{
			this.id = ( ushort )d.id;
			this.minstate = ( ushort )d.minstate;
			this.maxstate = ( ushort )d.maxstate;
			this.minstate_gold = ( ushort )d.minstate_gold;
			this.maxstate_gold = ( ushort )d.maxstate_gold;
		}

		public void Get(ref db_general_adjust d)
		{
			d.id = this.id;
			d.minstate = this.minstate;
			d.maxstate = this.maxstate;
			d.minstate_gold = this.minstate_gold;
			d.maxstate_gold = this.maxstate_gold;
		}
	}

}
