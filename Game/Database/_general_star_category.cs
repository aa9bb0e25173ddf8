/*
 * Pairs a combined category-and-level id with a category string, copying the pair from a peer or
 * db_general_star_category and back out.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 战魂之阶级别类型
	/// </summary>
	public class _general_star_category
	{
		/// <summary>
		/// 战魂之阶类型与等级
		/// </summary>
		public int id_category_level;

		/// <summary>
		/// 等阶类型
		/// </summary>
		public string category;

		public void Set(_general_star_category d)
		{
			this.id_category_level = d.id_category_level;
			this.category = d.category;
		}

		/// <summary>
		/// Both fields pass without casts, so the db id must convert implicitly to int, and the
		/// string is shared by reference.
		/// </summary>
		public void Set(db_general_star_category d)
		{
			this.id_category_level = d.id_category_level;
			this.category = d.category;
		}

		public void Get(ref db_general_star_category d)
		{
			d.id_category_level = this.id_category_level;
			d.category = this.category;
		}
	}

}
