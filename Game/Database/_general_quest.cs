/*
 * Holds a general's quest template. It stores the general, a prerequisite quest id, three
 * condition ids, a name and a description. Two flags record whether the quest can be activated and
 * whether it is the general's last quest. The methods copy this row from a peer, from
 * db_general_quest with casts, or into one.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 任务模板
	/// </summary>
	public class _general_quest
	{
		/// <summary>
		/// 任务模板
		/// </summary>
		public ushort id;

		/// <summary>
		/// 武将id
		/// </summary>
		public ushort idgeneral;

		/// <summary>
		/// 前置任务
		/// </summary>
		public ushort prereq;

		/// <summary>
		/// 任务可激活状态
		/// </summary>
		public bool active;

		/// <summary>
		/// 完成条件1
		/// </summary>
		public ushort condition1;

		/// <summary>
		/// 完成条件2
		/// </summary>
		public ushort condition2;

		/// <summary>
		/// 完成条件3
		/// </summary>
		public ushort condition3;

		/// <summary>
		/// 任务名称
		/// </summary>
		public string name;

		/// <summary>
		/// 任务描述
		/// </summary>
		public string desc;

		/// <summary>
		/// 是否为武将最后一个任务
		/// </summary>
		public bool final;

		/// <summary>
		/// Copies all ten fields. The bools and strings pass directly, and the numeric ids are
		/// copied as ushort.
		/// </summary>
		public void Set(_general_quest d)
		{
			this.id = d.id;
			this.idgeneral = d.idgeneral;
			this.prereq = d.prereq;
			this.active = d.active;
			this.condition1 = d.condition1;
			this.condition2 = d.condition2;
			this.condition3 = d.condition3;
			this.name = d.name;
			this.desc = d.desc;
			this.final = d.final;
		}

		/// <summary>
		/// Six id fields are cast to ushort, while active and final are assigned without casts, so
		/// those db fields must convert implicitly to bool. An integer db prereq of -1 would become
		/// 65535 after the cast.
		/// </summary>
		public void Set(db_general_quest d)
		{
			this.id = ( ushort )d.id;
			this.idgeneral = ( ushort )d.idgeneral;
			this.prereq = ( ushort )d.prereq;
			this.active = d.active;
			this.condition1 = ( ushort )d.condition1;
			this.condition2 = ( ushort )d.condition2;
			this.condition3 = ( ushort )d.condition3;
			this.name = d.name;
			this.desc = d.desc;
			this.final = d.final;
		}

		/// <summary>
		/// Writes the row back into d. ref means a struct argument is changed in the caller's
		/// variable.
		/// </summary>
		public void Get(ref db_general_quest d)
		{
			d.id = this.id;
			d.idgeneral = this.idgeneral;
			d.prereq = this.prereq;
			d.active = this.active;
			d.condition1 = this.condition1;
			d.condition2 = this.condition2;
			d.condition3 = this.condition3;
			d.name = this.name;
			d.desc = this.desc;
			d.final = this.final;
		}
	}

}
