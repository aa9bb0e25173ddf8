/*
 * Pairs a recruit cost type id with its label, copying the pair from a peer or
 * db_general_recruit_cost and back out.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 武将招募消耗类型
	/// </summary>
	public class _general_recruit_cost
	{
		/// <summary>
		/// 消耗类型
		/// </summary>
		public int idcost_type;

		/// <summary>
		/// 类别
		/// </summary>
		public string desc;

		public void Set(_general_recruit_cost d)
		{
			this.idcost_type = d.idcost_type;
			this.desc = d.desc;
		}

		/// <summary>
		/// Both fields pass without casts, so the db id must convert implicitly to int.
		/// </summary>
		public void Set(db_general_recruit_cost d)
		{
			this.idcost_type = d.idcost_type;
			this.desc = d.desc;
		}

		public void Get(ref db_general_recruit_cost d)
		{
			d.idcost_type = this.idcost_type;
			d.desc = this.desc;
		}
	}

}
