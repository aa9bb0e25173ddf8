/*
 * Holds one soul recruitment mode: a price, a required level, a free-times count, and the VIP
 * level that lifts the level requirement. Set copies it from a peer or a
 * db_general_soul_start_mode, and Get writes the row back.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 魂魄招募方式
	/// </summary>
	public class _general_soul_start_mode
	{
		/// <summary>
		/// 招募方式
		/// </summary>
		public byte type;

		/// <summary>
		/// 价格
		/// </summary>
		public uint price;

		/// <summary>
		/// 要求等级
		/// </summary>
		public uint require_level;

		/// <summary>
		/// 招募次数 [0]为普通玩家的免费次数，[1]为无限制免费次数
		/// </summary>
		public int free_times;

		/// <summary>
		/// 忽略等级限制vip等级
		/// </summary>
		public byte nolimit_viplevel;

		public void Set(_general_soul_start_mode d)
		{
			this.type = d.type;
			this.price = d.price;
			this.require_level = d.require_level;
			this.free_times = d.free_times;
			this.nolimit_viplevel = d.nolimit_viplevel;
		}

		/// <summary>
		/// type and nolimit_viplevel are cast to byte. price, require_level and free_times pass
		/// unchanged, so their db fields convert implicitly to uint, uint and int.
		/// </summary>
		public void Set(db_general_soul_start_mode d)
		{
			this.type = ( byte )d.type;
			this.price = d.price;
			this.require_level = d.require_level;
			this.free_times = d.free_times;
			this.nolimit_viplevel = ( byte )d.nolimit_viplevel;
		}

		/// <summary>
		/// Writes all five fields into d by ref, so a struct argument is changed in the caller.
		/// </summary>
		public void Get(ref db_general_soul_start_mode d)
		{
			d.type = this.type;
			d.price = this.price;
			d.require_level = this.require_level;
			d.free_times = this.free_times;
			d.nolimit_viplevel = this.nolimit_viplevel;
		}
	}

}
