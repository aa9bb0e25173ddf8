/*
 * Holds the cost of challenges beyond the allowed count: a challenge-time id, a cost type and two
 * int parameters. Set copies it from a peer or a db_general_star_challenge_cost, and Get writes it
 * back.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 战魂之阶超过挑战次数的花费
	/// </summary>
	public class _general_star_challenge_cost
	{
		/// <summary>
		/// 战魂之阶超过挑战次数的花费
		/// </summary>
		public ushort idchallenge_time;

		/// <summary>
		/// 花费类型
		/// </summary>
		public sbyte treasure_type;

		/// <summary>
		/// 参数0
		/// </summary>
		public int param0;

		/// <summary>
		/// 参数1
		/// </summary>
		public int param1;

		public void Set(_general_star_challenge_cost d)
		{
			this.idchallenge_time = d.idchallenge_time;
			this.treasure_type = d.treasure_type;
			this.param0 = d.param0;
			this.param1 = d.param1;
		}

		/// <summary>
		/// idchallenge_time is cast to ushort and treasure_type to sbyte, while param0 and param1
		/// keep their full int range.
		/// </summary>
		public void Set(db_general_star_challenge_cost d)
		{
			this.idchallenge_time = ( ushort )d.idchallenge_time;
			this.treasure_type = ( sbyte )d.treasure_type;
			this.param0 = d.param0;
			this.param1 = d.param1;
		}

		/// <summary>
		/// Writes all four fields into d by ref, widening the two narrowed fields implicitly.
		/// </summary>
		public void Get(ref db_general_star_challenge_cost d)
		{
			d.idchallenge_time = this.idchallenge_time;
			d.treasure_type = this.treasure_type;
			d.param0 = this.param0;
			d.param1 = this.param1;
		}
	}

}
