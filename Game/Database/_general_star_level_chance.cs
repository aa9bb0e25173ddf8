/*
 * Maps a category level to a chance value, both stored as ushort. The pair is copied from a peer
 * or db_general_star_level_chance and back out.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 战魂之阶闯过的的大轮出现的概率
	/// </summary>
	public class _general_star_level_chance
	{
		/// <summary>
		/// 战魂之阶闯过的的大轮出现的概率
		/// </summary>
		public ushort idcategory_level;

		/// <summary>
		/// 机率
		/// </summary>
		public ushort chance;

		public void Set(_general_star_level_chance d)
		{
			this.idcategory_level = d.idcategory_level;
			this.chance = d.chance;
		}

		/// <summary>
		/// Both values are cast to ushort (0 to 65535), so an integer db chance of 65536 would
		/// become 0.
		/// </summary>
		public void Set(db_general_star_level_chance d)
		{
			this.idcategory_level = ( ushort )d.idcategory_level;
			this.chance = ( ushort )d.chance;
		}

		/// <summary>
		/// Writes both values into d. ref updates a struct argument in place.
		/// </summary>
		public void Get(ref db_general_star_level_chance d)
		{
			d.idcategory_level = this.idcategory_level;
			d.chance = this.chance;
		}
	}

}
