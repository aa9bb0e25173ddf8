/*
 * Holds a general's recruitment entry: a cost value and type, a recommended flag, campaign and
 * troop ids, and whether the entry shows in the recruit screen. Set copies it from a peer or from
 * db_general_recruit with narrowing casts. Get writes it back.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 武将招募
	/// </summary>
	public class _general_recruit
	{
		/// <summary>
		/// 武将id
		/// </summary>
		public short idgeneral_template;

		/// <summary>
		/// 花费文
		/// </summary>
		public short cost_value;

		/// <summary>
		/// 花费类型
		/// </summary>
		public sbyte cost_type;

		/// <summary>
		/// 是否推荐武将
		/// </summary>
		public bool recommanded;

		/// <summary>
		/// 武将可招募开始活动
		/// </summary>
		public short idcampaign;

		/// <summary>
		/// 武将可出战的所需部队
		/// </summary>
		public short idtroop;

		/// <summary>
		/// 招募界面是否出现
		/// </summary>
		public bool active;

		/// <summary>
		/// Copies all seven fields. The two bools pass straight across.
		/// </summary>
		public void Set(_general_recruit d)
		{
			this.idgeneral_template = d.idgeneral_template;
			this.cost_value = d.cost_value;
			this.cost_type = d.cost_type;
			this.recommanded = d.recommanded;
			this.idcampaign = d.idcampaign;
			this.idtroop = d.idtroop;
			this.active = d.active;
		}

		/// <summary>
		/// Four fields are cast to short and cost_type to sbyte. An integer db cost_value of 40000
		/// would become -25536 after the cast, which is a negative cost.
		/// </summary>
		public void Set(db_general_recruit d)
		{
			this.idgeneral_template = ( short )d.idgeneral_template;
			this.cost_value = ( short )d.cost_value;
			this.cost_type = ( sbyte )d.cost_type;
			this.recommanded = d.recommanded;
			this.idcampaign = ( short )d.idcampaign;
			this.idtroop = ( short )d.idtroop;
			this.active = d.active;
		}

		/// <summary>
		/// Writes every field into d by ref.
		/// </summary>
		public void Get(ref db_general_recruit d)
		{
			d.idgeneral_template = this.idgeneral_template;
			d.cost_value = this.cost_value;
			d.cost_type = this.cost_type;
			d.recommanded = this.recommanded;
			d.idcampaign = this.idcampaign;
			d.idtroop = this.idtroop;
			d.active = this.active;
		}
	}

}
