/*
 * Holds an inlay-ratio row: an id, a property name and seven byte ratios, one for each count of
 * inlaid gems from one to seven. The three methods copy the row from a peer, from
 * db_gem_type_ratio with narrowing casts, or into a db_gem_type_ratio by ref.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 镶嵌属性表
	/// </summary>
	public class _gem_type_ratio
	{
		/// <summary>
		/// 镶嵌属性表
		/// </summary>
		public byte id;

		/// <summary>
		/// 属性名称
		/// </summary>
		public string name;

		/// <summary>
		/// 镶嵌1个比例
		/// </summary>
		public byte ratio1;

		/// <summary>
		/// 镶嵌2个比例
		/// </summary>
		public byte ratio2;

		/// <summary>
		/// 镶嵌3个比例
		/// </summary>
		public byte ratio3;

		/// <summary>
		/// 镶嵌4个比例
		/// </summary>
		public byte ratio4;

		/// <summary>
		/// 镶嵌5个比例
		/// </summary>
		public byte ratio5;

		/// <summary>
		/// 镶嵌6个比例
		/// </summary>
		public byte ratio6;

		/// <summary>
		/// 镶嵌7个比例
		/// </summary>
		public byte ratio7;

		/// <summary>
		/// Copies id, name and the seven ratios one to one. No ratio is derived from another, so
		/// each one must be filled in the source.
		/// </summary>
		public void Set(_gem_type_ratio d)
		{
			this.id = d.id;
			this.name = d.name;
			this.ratio1 = d.ratio1;
			this.ratio2 = d.ratio2;
			this.ratio3 = d.ratio3;
			this.ratio4 = d.ratio4;
			this.ratio5 = d.ratio5;
			this.ratio6 = d.ratio6;
			this.ratio7 = d.ratio7;
		}

		/// <summary>
		/// Every ratio is cast to byte, so each holds 0 to 255. An integer db ratio of 260 becomes
		/// 4 after the cast; it is not clamped to 255.
		/// </summary>
		public void Set(db_gem_type_ratio d)
		{
			this.id = ( byte )d.id;
			this.name = d.name;
			this.ratio1 = ( byte )d.ratio1;
			this.ratio2 = ( byte )d.ratio2;
			this.ratio3 = ( byte )d.ratio3;
			this.ratio4 = ( byte )d.ratio4;
			this.ratio5 = ( byte )d.ratio5;
			this.ratio6 = ( byte )d.ratio6;
			this.ratio7 = ( byte )d.ratio7;
		}

		/// <summary>
		/// Writes the row back with implicit widening. Because d is ref, the caller's
		/// db_gem_type_ratio variable sees the new values.
		/// </summary>
		public void Get(ref db_gem_type_ratio d)
		{
			d.id = this.id;
			d.name = this.name;
			d.ratio1 = this.ratio1;
			d.ratio2 = this.ratio2;
			d.ratio3 = this.ratio3;
			d.ratio4 = this.ratio4;
			d.ratio5 = this.ratio5;
			d.ratio6 = this.ratio6;
			d.ratio7 = this.ratio7;
		}
	}

}
