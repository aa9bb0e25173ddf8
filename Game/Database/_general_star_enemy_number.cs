/*
 * Maps a round id to the number of enemy generals in that round, copying the pair from a peer or
 * db_general_star_enemy_number and back.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 战魂之阶每轮敌对出现数量
	/// </summary>
	public class _general_star_enemy_number
	{
		/// <summary>
		/// 战魂之阶每轮敌对出现数量
		/// </summary>
		public ushort idround;

		/// <summary>
		/// 敌将个数
		/// </summary>
		public ushort number;

		public void Set(_general_star_enemy_number d)
		{
			this.idround = d.idround;
			this.number = d.number;
		}

		/// <summary>
		/// Both values are cast to ushort, so an integer db number of -1 would read as 65535
		/// enemies.
		/// </summary>
		public void Set(db_general_star_enemy_number d)
		{
			this.idround = ( ushort )d.idround;
			this.number = ( ushort )d.number;
		}

		public void Get(ref db_general_star_enemy_number d)
		{
			d.idround = this.idround;
			d.number = this.number;
		}
	}

}
