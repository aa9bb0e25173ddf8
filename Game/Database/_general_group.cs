/*
 * Each row pairs a group id with one general id. The methods copy that row from a peer, from
 * db_general_group, or into one.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 武将组合
	/// </summary>
	public class _general_group
	{
		/// <summary>
		/// 武将组合
		/// </summary>
		public int id;

		/// <summary>
		/// 组id
		/// </summary>
		public int idgroup;

		/// <summary>
		/// 武将id
		/// </summary>
		public ushort idgen;

		public void Set(_general_group d)
		{
			this.id = d.id;
			this.idgroup = d.idgroup;
			this.idgen = d.idgen;
		}

		/// <summary>
		/// Only idgen is narrowed, to ushort. id and idgroup arrive as int without conversion.
		/// </summary>
		public void Set(db_general_group d)
		{
			this.id = d.id;
			this.idgroup = d.idgroup;
			this.idgen = ( ushort )d.idgen;
		}

		public void Get(ref db_general_group d)
		{
			d.id = this.id;
			d.idgroup = this.idgroup;
			d.idgen = this.idgen;
		}
	}

}
