/*
 * Pairs a uint category id with its display name, copying the pair from a peer or
 * db_general_star_category_name and back out.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 战魂阶级
	/// </summary>
	public class _general_star_category_name
	{
		/// <summary>
		/// 赚魂之阶类型
		/// </summary>
		public uint idcategory;

		/// <summary>
		/// 等阶名称
		/// </summary>
		public string name;

		public void Set(_general_star_category_name d)
		{
			this.idcategory = d.idcategory;
			this.name = d.name;
		}

		/// <summary>
		/// No casts are used, so the db idcategory must convert implicitly to uint.
		/// </summary>
		public void Set(db_general_star_category_name d)
		{
			this.idcategory = d.idcategory;
			this.name = d.name;
		}

		public void Get(ref db_general_star_category_name d)
		{
			d.idcategory = this.idcategory;
			d.name = this.name;
		}
	}

}
