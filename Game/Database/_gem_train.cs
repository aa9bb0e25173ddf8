/*
 * Represents one gem-training entry (id, type, experience value, growth ratio). The entry is
 * copied in from a peer or a db_gem_train, copied out through Get, and a TYPE enum lists the
 * category values.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 宝石修炼之书3
	/// </summary>
	public class _gem_train
	{
		/// <summary>
		/// 宝石修炼之书3
		/// </summary>
		public uint id;

		/// <summary>
		/// 类别
		/// </summary>
		public byte type;

		/// <summary>
		/// 经验
		/// </summary>
		public uint grow_value;

		/// <summary>
		/// 增长比例
		/// </summary>
		public uint grow_ratio;

		public void Set(_gem_train d)
		{
			this.id = d.id;
			this.type = d.type;
			this.grow_value = d.grow_value;
			this.grow_ratio = d.grow_ratio;
		}

		/// <summary>
		/// Only type is cast, to byte. id, grow_value and grow_ratio are assigned directly, so
		/// those db fields convert implicitly to uint.
		/// </summary>
		public void Set(db_gem_train d)
		{
			this.id = d.id;
			this.type = ( byte )d.type;
			this.grow_value = d.grow_value;
			this.grow_ratio = d.grow_ratio;
		}

		public void Get(ref db_gem_train d)
		{
			d.id = this.id;
			d.type = this.type;
			d.grow_value = this.grow_value;
			d.grow_ratio = this.grow_ratio;
		}

		/// <summary>
		/// The values start at 1, so a type field left at 0 matches no member. TYPE_NUMBER takes
		/// the value 4 implicitly, one past ADVANCE.
		/// </summary>
		public enum TYPE
		{
			NORMAL = 1,
			GOLD = 2,
			ADVANCE = 3,
			TYPE_NUMBER
		}
	}

}
