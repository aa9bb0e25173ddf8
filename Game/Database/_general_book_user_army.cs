/*
 * Links one route entry to a general id, a formation id and a general template id, copying them
 * from a peer or db_general_book_user_army and back.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 武将路线阵法
	/// </summary>
	public class _general_book_user_army
	{
		/// <summary>
		/// 武将路线阵法
		/// </summary>
		public int id;

		/// <summary>
		/// 武将id
		/// </summary>
		public ushort idgen;

		/// <summary>
		/// 阵法
		/// </summary>
		public ushort idarmy;

		/// <summary>
		/// 武将模版id
		/// </summary>
		public int idgenernal_template;

		public void Set(_general_book_user_army d)
		{
			this.id = d.id;
			this.idgen = d.idgen;
			this.idarmy = d.idarmy;
			this.idgenernal_template = d.idgenernal_template;
		}

		/// <summary>
		/// idgen and idarmy are cast to ushort, so values must lie between 0 and 65535 to survive
		/// unchanged. id and idgenernal_template pass through as int.
		/// </summary>
		public void Set(db_general_book_user_army d)
		{
			this.id = d.id;
			this.idgen = ( ushort )d.idgen;
			this.idarmy = ( ushort )d.idarmy;
			this.idgenernal_template = d.idgenernal_template;
		}

		/// <summary>
		/// Writes all four fields back. With ref, a struct argument is changed in the caller.
		/// </summary>
		public void Get(ref db_general_book_user_army d)
		{
			d.id = this.id;
			d.idgen = this.idgen;
			d.idarmy = this.idarmy;
			d.idgenernal_template = this.idgenernal_template;
		}
	}

}
