/*
 * Holds a group bonus row: a name and three effect slots, each an effect type with its numeric
 * value. Set fills the row from a peer or from db_general_group_bonus, narrowing the six effect
 * fields to short. Get writes the row back.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 武将组合属性
	/// </summary>
	public class _general_group_bonus
	{
		/// <summary>
		/// 武将组合属性
		/// </summary>
		public int id;

		/// <summary>
		/// 效果类别
		/// </summary>
		public short param1_type;

		/// <summary>
		/// 属性数值
		/// </summary>
		public short param1;

		/// <summary>
		/// 效果类型2
		/// </summary>
		public short param2_type;

		/// <summary>
		/// 属性数值
		/// </summary>
		public short param2;

		/// <summary>
		/// 效果类型3
		/// </summary>
		public short param3_type;

		/// <summary>
		/// 属性数值
		/// </summary>
		public short param3;

		/// <summary>
		/// 组合名称
		/// </summary>
		public string name;

		/// <summary>
		/// Copies the type and value of each slot together, so a slot never pairs its old type with
		/// a new value.
		/// </summary>
		public void Set(_general_group_bonus d)
		{
			this.id = d.id;
			this.param1_type = d.param1_type;
			this.param1 = d.param1;
			this.param2_type = d.param2_type;
			this.param2 = d.param2;
			this.param3_type = d.param3_type;
			this.param3 = d.param3;
			this.name = d.name;
		}

		/// <summary>
		/// id and name pass through unchanged. The six effect values are cast to short, so an
		/// integer db value of 70000 becomes 4464 (70000 - 65536).
		/// </summary>
		public void Set(db_general_group_bonus d)
		{
			this.id = d.id;
			this.param1_type = ( short )d.param1_type;
			this.param1 = ( short )d.param1;
			this.param2_type = ( short )d.param2_type;
			this.param2 = ( short )d.param2;
			this.param3_type = ( short )d.param3_type;
			this.param3 = ( short )d.param3;
			this.name = d.name;
		}

		/// <summary>
		/// Writes every field into d by implicit widening. ref lets a struct db_general_group_bonus
		/// be updated in place.
		/// </summary>
		public void Get(ref db_general_group_bonus d)
		{
			d.id = this.id;
			d.param1_type = this.param1_type;
			d.param1 = this.param1;
			d.param2_type = this.param2_type;
			d.param2 = this.param2;
			d.param3_type = this.param3_type;
			d.param3 = this.param3;
			d.name = this.name;
		}
	}

}
