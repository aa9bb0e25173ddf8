/*
 * Records a general template's starting grade and star count, copying them from a peer or from
 * db_general_origin and back into one.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 武将初始品级
	/// </summary>
	public class _general_origin
	{
		/// <summary>
		/// 武将初始品级
		/// </summary>
		public ushort idgeneral_template;

		/// <summary>
		/// 品级
		/// </summary>
		public ushort origin;

		/// <summary>
		/// 几星
		/// </summary>
		public byte form;

		public void Set(_general_origin d)
		{
			this.idgeneral_template = d.idgeneral_template;
			this.origin = d.origin;
			this.form = d.form;
		}

		/// <summary>
		/// The template id and grade are cast to ushort and the star count to byte, so an integer
		/// db form of 256 would become 0 here.
		/// </summary>
		public void Set(db_general_origin d)
		{
			this.idgeneral_template = ( ushort )d.idgeneral_template;
			this.origin = ( ushort )d.origin;
			this.form = ( byte )d.form;
		}

		/// <summary>
		/// Writes the three fields back, and each one widens implicitly into d.
		/// </summary>
		public void Get(ref db_general_origin d)
		{
			d.idgeneral_template = this.idgeneral_template;
			d.origin = this.origin;
			d.form = this.form;
		}
	}

}
