/*
 * Holds one gem-suit row as public fields and moves it between two shapes. Set(_gem_suit) copies
 * another instance field by field. Set(db_gem_suit) narrows each db value into the local field
 * types with explicit casts. Get writes the fields back into a db_gem_suit passed by ref. No field
 * is range-checked, so the row holds whatever the source carries.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 宝石套装
	/// </summary>
	public class _gem_suit
	{
		/// <summary>
		/// 宝石套装
		/// </summary>
		public ushort id;

		/// <summary>
		/// 宝石套装名称
		/// </summary>
		public string name;

		/// <summary>
		/// 宝石套装品质
		/// </summary>
		public byte quality;

		/// <summary>
		/// 宝石套装阶级
		/// </summary>
		public byte rank;

		/// <summary>
		/// 宝石套装属性名称
		/// </summary>
		public string property_name;

		/// <summary>
		/// 宝石套装属性
		/// </summary>
		public float property_value;

		/// <summary>
		/// 蓝紫宝石数量
		/// </summary>
		public byte blue_count;

		/// <summary>
		/// 黄宝石数量
		/// </summary>
		public byte yellow_count;

		/// <summary>
		/// 红宝石数量
		/// </summary>
		public byte red_count;

		/// <summary>
		/// 属性加成比例
		/// </summary>
		public uint ratio;

		/// <summary>
		/// 主色
		/// </summary>
		public sbyte main_color;

		/// <summary>
		/// 副色
		/// </summary>
		public sbyte sub_color;

		/// <summary>
		/// 打孔上限
		/// </summary>
		public byte socket_limit;

		/// <summary>
		/// Copies all thirteen fields from d. Strings are assigned by reference, which cannot let
		/// one instance change the other's text because strings are immutable. A null d throws
		/// NullReferenceException on the first statement, before any field changes.
		/// </summary>
		public void Set(_gem_suit d)
		{
			this.id = d.id;
			this.name = d.name;
			this.quality = d.quality;
			this.rank = d.rank;
			this.property_name = d.property_name;
			this.property_value = d.property_value;
			this.blue_count = d.blue_count;
			this.yellow_count = d.yellow_count;
			this.red_count = d.red_count;
			this.ratio = d.ratio;
			this.main_color = d.main_color;
			this.sub_color = d.sub_color;
			this.socket_limit = d.socket_limit;
		}

		/// <summary>
		/// The casts are explicit, so with an integer db field in the default unchecked context
		/// only the low bits survive: 300 cast to byte becomes 44 (300 - 256), and 200 cast to
		/// sbyte becomes -56. ratio is assigned without a cast, so its db field must convert
		/// implicitly to uint.
		/// </summary>
		public void Set(db_gem_suit d)
		{
			this.id = ( ushort )d.id;
			this.name = d.name;
			this.quality = ( byte )d.quality;
			this.rank = ( byte )d.rank;
			this.property_name = d.property_name;
			// If the db property_value is a double, the cast rounds it to the nearest float, so
			// digits past about seven significant places are lost before Get writes the value
			// back.
			this.property_value = ( float )d.property_value;
			this.blue_count = ( byte )d.blue_count;
			this.yellow_count = ( byte )d.yellow_count;
			this.red_count = ( byte )d.red_count;
			this.ratio = d.ratio;
			this.main_color = ( sbyte )d.main_color;
			this.sub_color = ( sbyte )d.sub_color;
			this.socket_limit = ( byte )d.socket_limit;
		}

		/// <summary>
		/// No casts are needed here, so each local field converts implicitly to its db counterpart.
		/// Because d is passed by ref, a struct db_gem_suit is updated in the caller's variable. A
		/// Set(db) followed by Get returns the same values only when they fit the narrower local
		/// types.
		/// </summary>
		public void Get(ref db_gem_suit d)
		{
			d.id = this.id;
			d.name = this.name;
			d.quality = this.quality;
			d.rank = this.rank;
			d.property_name = this.property_name;
			d.property_value = this.property_value;
			d.blue_count = this.blue_count;
			d.yellow_count = this.yellow_count;
			d.red_count = this.red_count;
			d.ratio = this.ratio;
			d.main_color = this.main_color;
			d.sub_color = this.sub_color;
			d.socket_limit = this.socket_limit;
		}
	}

}
