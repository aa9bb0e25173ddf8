/*
 * Pairs an attribute id with its name, copying the pair from a peer, from db_general_attrib, or
 * back into one.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 属性
	/// </summary>
	public class _general_attrib
	{
		/// <summary>
		/// 属性
		/// </summary>
		public int idgeneral_attrib;

		/// <summary>
		/// 名称
		/// </summary>
		public string name;

		public void Set(_general_attrib d)
		{
			this.idgeneral_attrib = d.idgeneral_attrib;
			this.name = d.name;
		}

		/// <summary>
		/// Neither field is cast, so both db fields assign directly to int and string.
		/// </summary>
		public void Set(db_general_attrib d)
		{
			this.idgeneral_attrib = d.idgeneral_attrib;
			this.name = d.name;
		}

		/// <summary>
		/// Because d is passed by ref, a struct argument is updated in the caller's variable.
		/// </summary>
		public void Get(ref db_general_attrib d)
		{
			d.idgeneral_attrib = this.idgeneral_attrib;
			d.name = this.name;
		}
	}

}
