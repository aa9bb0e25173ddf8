/*
 * Describes a soul growth mode: its cost, whether the cost is paid in gold, and the VIP level
 * required. Set copies it from a peer or from db_general_soul_grow_mode, and Get writes it back.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 魂魄培养模式
	/// </summary>
	public class _general_soul_grow_mode
	{
		/// <summary>
		/// 魂魄培养模式类型
		/// </summary>
		public sbyte grow_mode;

		/// <summary>
		/// 花费
		/// </summary>
		public int cost;

		/// <summary>
		/// 是否为金钱
		/// </summary>
		public bool isgold;

		/// <summary>
		/// vip表里对应的vip等级
		/// </summary>
		public sbyte vip_require;

		public void Set(_general_soul_grow_mode d)
		{
			this.grow_mode = d.grow_mode;
			this.cost = d.cost;
			this.isgold = d.isgold;
			this.vip_require = d.vip_require;
		}

		/// <summary>
		/// grow_mode and vip_require are cast to sbyte, which caps them at 127, while cost and
		/// isgold pass without casts. An integer db vip_require of 130 would become -126.
		/// </summary>
		public void Set(db_general_soul_grow_mode d)
		{
			this.grow_mode = ( sbyte )d.grow_mode;
			this.cost = d.cost;
			this.isgold = d.isgold;
			this.vip_require = ( sbyte )d.vip_require;
		}

		/// <summary>
		/// Writes the four fields into d. ref lets a struct be updated in place.
		/// </summary>
		public void Get(ref db_general_soul_grow_mode d)
		{
			d.grow_mode = this.grow_mode;
			d.cost = this.cost;
			d.isgold = this.isgold;
			d.vip_require = this.vip_require;
		}
	}

}
