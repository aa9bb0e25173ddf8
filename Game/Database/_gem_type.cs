/*
 * Stores a gem type's id, name and signed color code, copying them from a peer or a db_gem_type
 * and back out through Get.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 宝石类型
	/// </summary>
	public class _gem_type
	{
		/// <summary>
		/// 宝石类型
		/// </summary>
		public byte id;

		/// <summary>
		/// 类型名称
		/// </summary>
		public string name;

		/// <summary>
		/// 颜色
		/// </summary>
		public sbyte color;

		public void Set(_gem_type d)
		{
			this.id = d.id;
			this.name = d.name;
			this.color = d.color;
		}

		/// <summary>
		/// color is cast to sbyte, so an integer db value of 255 would be read here as -1.
		/// </summary>
		public void Set(db_gem_type d)
		{
			this.id = ( byte )d.id;
			this.name = d.name;
			this.color = ( sbyte )d.color;
		}

		/// <summary>
		/// Writes without casts, so the sbyte color widens implicitly into the db field.
		/// </summary>
		public void Get(ref db_gem_type d)
		{
			d.id = this.id;
			d.name = this.name;
			d.color = this.color;
		}
	}

}
