/*
 * Holds one parameter row: daily free challenge times, total daily challenge times and the maximum
 * round count. Set copies it from a peer or a db_general_star_param, and Get writes it back.
 */
using System.Net.Sockets;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// 战魂之阶参数表
	/// </summary>
	public class _general_star_param
	{
		/// <summary>
		/// 战魂之阶参数
		/// </summary>
		public short id;

		/// <summary>
		/// 每天免费挑战次数
		/// </summary>
		public short challenge_free_times;

		/// <summary>
		/// 每天总挑战次数
		/// </summary>
		public short challenge_times;

		/// <summary>
		/// 最大轮数
		/// </summary>
		public short max_round;

		public void Set(_general_star_param d)
		{
			this.id = d.id;
			this.challenge_free_times = d.challenge_free_times;
			this.challenge_times = d.challenge_times;
			this.max_round = d.max_round;
		}

		/// <summary>
		/// All four fields are cast to short. Each value is copied on its own, with no ordering
		/// kept between the free and total challenge times.
		/// </summary>
		public void Set(db_general_star_param d)
		{
			this.id = ( short )d.id;
			this.challenge_free_times = ( short )d.challenge_free_times;
			this.challenge_times = ( short )d.challenge_times;
			this.max_round = ( short )d.max_round;
		}

		/// <summary>
		/// Writes the four fields into d by ref.
		/// </summary>
		public void Get(ref db_general_star_param d)
		{
			d.id = this.id;
			d.challenge_free_times = this.challenge_free_times;
			d.challenge_times = this.challenge_times;
			d.max_round = this.max_round;
		}
	}

}
