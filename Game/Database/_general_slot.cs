/*
 * Maps a level to the number of open training slots, copying the pair from a peer or
 * db_general_slot and back.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 武将培养槽数量
	/// </summary>
	public class _general_slot
	{
		/// <summary>
		/// 武将培养槽数量
		/// </summary>
		public ushort level;

		/// <summary>
		/// 当前开放的格数
		/// </summary>
		public byte slot;

		public void Set(_general_slot d)
		{
			this.level = d.level;
			this.slot = d.slot;
		}

		/// <summary>
		/// level is cast to ushort and slot to byte, so an integer db slot count of 256 would read
		/// as 0.
		/// </summary>
		public void Set(db_general_slot d)
		{
			this.level = ( ushort )d.level;
			this.slot = ( byte )d.slot;
		}

		public void Get(ref db_general_slot d)
		{
			d.level = this.level;
			d.slot = this.slot;
		}
	}

}
