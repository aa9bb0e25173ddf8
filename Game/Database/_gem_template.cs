/*
 * Carries one gem template row: quality, color, three property ids plus a full-property id, a
 * ratio and a socket limit. Set(_gem_template) copies a peer. Set(db_gem_template) narrows the db
 * values with casts. Get(ref) writes them back, widening implicitly.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 宝石模板属性
	/// </summary>
	public class _gem_template
	{
		/// <summary>
		/// 宝石模板属性
		/// </summary>
		public byte id;

		/// <summary>
		/// 品质
		/// </summary>
		public byte quality;

		/// <summary>
		/// 颜色
		/// </summary>
		public byte color;

		/// <summary>
		/// 基本属性id
		/// </summary>
		public byte idproperty1;

		/// <summary>
		/// 特殊属性1
		/// </summary>
		public byte idproperty2;

		/// <summary>
		/// 特殊属性2
		/// </summary>
		public byte idproperty3;

		/// <summary>
		/// 完美属性
		/// </summary>
		public byte idproperty_full;

		/// <summary>
		/// 正常属性所占比例
		/// </summary>
		public int ratio;

		/// <summary>
		/// 打孔上限
		/// </summary>
		public byte socket_limit;

		/// <summary>
		/// Copies all nine fields one to one. No assignment reads another field, so their order has
		/// no effect.
		/// </summary>
		public void Set(_gem_template d)
		{
			this.id = d.id;
			this.quality = d.quality;
			this.color = d.color;
			this.idproperty1 = d.idproperty1;
			this.idproperty2 = d.idproperty2;
			this.idproperty3 = d.idproperty3;
			this.idproperty_full = d.idproperty_full;
			this.ratio = d.ratio;
			this.socket_limit = d.socket_limit;
		}

		/// <summary>
		/// Eight of the nine fields pass through a byte cast, so an integer db id above 255 wraps
		/// in the default unchecked context: 256 becomes 0 and 257 becomes 1. ratio is the only
		/// field assigned without a cast, which matches its int type.
		/// </summary>
		public void Set(db_gem_template d)
		{
			this.id = ( byte )d.id;
			this.quality = ( byte )d.quality;
			this.color = ( byte )d.color;
			this.idproperty1 = ( byte )d.idproperty1;
			this.idproperty2 = ( byte )d.idproperty2;
			this.idproperty3 = ( byte )d.idproperty3;
			this.idproperty_full = ( byte )d.idproperty_full;
			this.ratio = d.ratio;
			this.socket_limit = ( byte )d.socket_limit;
		}

		/// <summary>
		/// Writes every field into d without casts. With ref, a struct argument is changed in place
		/// for the caller.
		/// </summary>
		public void Get(ref db_gem_template d)
		{
			d.id = this.id;
			d.quality = this.quality;
			d.color = this.color;
			d.idproperty1 = this.idproperty1;
			d.idproperty2 = this.idproperty2;
			d.idproperty3 = this.idproperty3;
			d.idproperty_full = this.idproperty_full;
			d.ratio = this.ratio;
			d.socket_limit = this.socket_limit;
		}
	}

}
