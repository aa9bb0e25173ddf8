/*
 * Pairs a general template id with a formation id, copying the pair from a peer or
 * db_general_star_user_army and back out.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 战魂之阶阵法表
	/// </summary>
	public class _general_star_user_army
	{
		/// <summary>
		/// 武将模版id
		/// </summary>
		public uint idgenernal_template;

		/// <summary>
		/// 阵法
		/// </summary>
		public ushort idarmy;

		public void Set(_general_star_user_army d)
		{
			this.idgenernal_template = d.idgenernal_template;
			this.idarmy = d.idarmy;
		}

		/// <summary>
		/// idgenernal_template passes through as uint unchanged, while idarmy is cast to ushort. An
		/// integer db formation id above 65535 therefore wraps.
		/// </summary>
		public void Set(db_general_star_user_army d)
		{
			this.idgenernal_template = d.idgenernal_template;
			this.idarmy = ( ushort )d.idarmy;
		}

		public void Get(ref db_general_star_user_army d)
		{
			d.idgenernal_template = this.idgenernal_template;
			d.idarmy = this.idarmy;
		}
	}

}
