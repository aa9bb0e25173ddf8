/*
 * Describes the rewards for one day count of newbie consecutive login, with two award slots. Each
 * slot holds a type string, a parameter and an amount. Set and Get copy the seven fields between
 * this object, another instance and a db_newbie_days_award row.
 */
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 新手连续登录奖励
    /// </summary>
	public class _newbie_days_award
	{
		/// <summary>
		/// Key of the row. It is narrowed to byte on load, so it holds day counts from 0 to 255.
		/// </summary>
		public byte days;
		/// <summary>
		/// 奖励一类型
		/// </summary>
		public string award1_type;
		/// <summary>
		/// 参数1
		/// </summary>
		public int award1_param;
		/// <summary>
		/// 数量
		/// </summary>
		public int award1_amount;
		/// <summary>
		/// 奖励二类型
		/// </summary>
		public string award2_type;
		/// <summary>
		/// 参数2
		/// </summary>
		public int award2_param;
		/// <summary>
		/// 数量
		/// </summary>
		public int award2_amount;
		public void Set(_newbie_days_award d)
		{
			days=d.days;
			award1_type=d.award1_type;
			award1_param=d.award1_param;
			award1_amount=d.award1_amount;
			award2_type=d.award2_type;
			award2_param=d.award2_param;
			award2_amount=d.award2_amount;
		}
		/// <summary>
		/// Only days is cast. The award strings are copied as references and the ints copy
		/// unchanged.
		/// </summary>
		public void Set(db_newbie_days_award d)
		{
			days=(byte)d.days;
			award1_type=d.award1_type;
			award1_param=d.award1_param;
			award1_amount=d.award1_amount;
			award2_type=d.award2_type;
			award2_param=d.award2_param;
			award2_amount=d.award2_amount;
		}
		public void Get(ref db_newbie_days_award d)
		{
			d.days=days;
			d.award1_type=award1_type;
			d.award1_param=award1_param;
			d.award1_amount=award1_amount;
			d.award2_type=award2_type;
			d.award2_param=award2_param;
			d.award2_amount=award2_amount;
		}
	}
}
