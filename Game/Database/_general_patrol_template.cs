/*
 * Stores one patrol and drill level: a name and a description for both the patrol and the drill,
 * plus a short bonus. Set copies the row from a peer or a db_general_patrol_template, and Get
 * writes it back.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 演武巡查
	/// </summary>
	public class _general_patrol_template
	{
		/// <summary>
		/// 演武巡查
		/// </summary>
		public int level;

		/// <summary>
		/// 巡查名称
		/// </summary>
		public string xuncha_name;

		/// <summary>
		/// 巡查描述
		/// </summary>
		public string xuncha_desc;

		/// <summary>
		/// 演武名称
		/// </summary>
		public string xunlian_name;

		/// <summary>
		/// 演武描述
		/// </summary>
		public string xunlian_desc;

		/// <summary>
		/// 加成
		/// </summary>
		public short bonus;

		/// <summary>
		/// Assigns the four strings by reference. Strings are immutable, so sharing them cannot let
		/// one instance change the other's text.
		/// </summary>
		public void Set(_general_patrol_template d)
		{
			this.level = d.level;
			this.xuncha_name = d.xuncha_name;
			this.xuncha_desc = d.xuncha_desc;
			this.xunlian_name = d.xunlian_name;
			this.xunlian_desc = d.xunlian_desc;
			this.bonus = d.bonus;
		}

		/// <summary>
		/// Only bonus is cast, to short. level and the four strings pass unchanged, so an integer
		/// db bonus of 32768 would become -32768.
		/// </summary>
		public void Set(db_general_patrol_template d)
		{
			this.level = d.level;
			this.xuncha_name = d.xuncha_name;
			this.xuncha_desc = d.xuncha_desc;
			this.xunlian_name = d.xunlian_name;
			this.xunlian_desc = d.xunlian_desc;
			this.bonus = ( short )d.bonus;
		}

		/// <summary>
		/// Writes all six fields into d by ref.
		/// </summary>
		public void Get(ref db_general_patrol_template d)
		{
			d.level = this.level;
			d.xuncha_name = this.xuncha_name;
			d.xuncha_desc = this.xuncha_desc;
			d.xunlian_name = this.xunlian_name;
			d.xunlian_desc = this.xunlian_desc;
			d.bonus = this.bonus;
		}
	}

}
