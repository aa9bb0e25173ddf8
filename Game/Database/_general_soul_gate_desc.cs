/*
 * Holds a soul stage's display name, description and color, copying them from a peer or
 * db_general_soul_gate_desc and back into one.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 魂魄关卡显示描述
	/// </summary>
	public class _general_soul_gate_desc
	{
		/// <summary>
		/// 魂魄关卡显示描述
		/// </summary>
		public int id;

		/// <summary>
		/// 魂魄关卡名称
		/// </summary>
		public string name;

		/// <summary>
		/// 魂魄关卡描述
		/// </summary>
		public string desc;

		/// <summary>
		/// 魂魄关卡颜色
		/// </summary>
		public byte color;

		public void Set(_general_soul_gate_desc d)
		{
			this.id = d.id;
			this.name = d.name;
			this.desc = d.desc;
			this.color = d.color;
		}

		/// <summary>
		/// Only color is cast, to byte, while id and the strings pass unchanged. A signed integer
		/// db color of -1 would therefore become 255.
		/// </summary>
		public void Set(db_general_soul_gate_desc d)
		{
			this.id = d.id;
			this.name = d.name;
			this.desc = d.desc;
			this.color = ( byte )d.color;
		}

		/// <summary>
		/// Writes all four fields into d by ref.
		/// </summary>
		public void Get(ref db_general_soul_gate_desc d)
		{
			d.id = this.id;
			d.name = this.name;
			d.desc = this.desc;
			d.color = this.color;
		}
	}

}
