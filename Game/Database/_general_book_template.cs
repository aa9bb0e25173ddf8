/*
 * Describes one military-book template: three parameter slots, each a type with its value, plus an
 * enemy id, a level and an enemy-general count. Set copies it from a peer or from
 * db_general_book_template with casts, and Get copies it out.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 武将兵书模板
	/// </summary>
	public class _general_book_template
	{
		/// <summary>
		/// 兵书id
		/// </summary>
		public ushort id;

		/// <summary>
		/// 属性1类别
		/// </summary>
		public short param_type1;

		/// <summary>
		/// 属性1
		/// </summary>
		public short param1;

		/// <summary>
		/// 属性2类别
		/// </summary>
		public short param_type2;

		/// <summary>
		/// 属性2
		/// </summary>
		public short param2;

		/// <summary>
		/// 属性3类别
		/// </summary>
		public short param_type3;

		/// <summary>
		/// 属性3
		/// </summary>
		public short param3;

		/// <summary>
		/// 敌将id
		/// </summary>
		public byte enemyid;

		/// <summary>
		/// 等级
		/// </summary>
		public int level;

		/// <summary>
		/// 总敌将数
		/// </summary>
		public byte gennum;

		/// <summary>
		/// Copies the ten fields one to one, with each param_typeN copied together with its paramN.
		/// </summary>
		public void Set(_general_book_template d)
		{
			this.id = d.id;
			this.param_type1 = d.param_type1;
			this.param1 = d.param1;
			this.param_type2 = d.param_type2;
			this.param2 = d.param2;
			this.param_type3 = d.param_type3;
			this.param3 = d.param3;
			this.enemyid = d.enemyid;
			this.level = d.level;
			this.gennum = d.gennum;
		}

		/// <summary>
		/// The six parameter fields are cast to short (-32768 to 32767), enemyid and gennum are
		/// cast to byte, and level is assigned directly as int. An integer db param of 40000 would
		/// become -25536 (40000 - 65536) after the cast.
		/// </summary>
		public void Set(db_general_book_template d)
		{
			this.id = ( ushort )d.id;
			this.param_type1 = ( short )d.param_type1;
			this.param1 = ( short )d.param1;
			this.param_type2 = ( short )d.param_type2;
			this.param2 = ( short )d.param2;
			this.param_type3 = ( short )d.param_type3;
			this.param3 = ( short )d.param3;
			this.enemyid = ( byte )d.enemyid;
			this.level = d.level;
			this.gennum = ( byte )d.gennum;
		}

		/// <summary>
		/// Writes all fields back through implicit widening. ref lets a struct argument change in
		/// the caller.
		/// </summary>
		public void Get(ref db_general_book_template d)
		{
			d.id = this.id;
			d.param_type1 = this.param_type1;
			d.param1 = this.param1;
			d.param_type2 = this.param_type2;
			d.param2 = this.param2;
			d.param_type3 = this.param_type3;
			d.param3 = this.param3;
			d.enemyid = this.enemyid;
			d.level = this.level;
			d.gennum = this.gennum;
		}
	}

}
