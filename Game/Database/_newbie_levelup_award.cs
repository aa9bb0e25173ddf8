/*
 * Describes the rewards granted at one player level. There are three reward slots, each with a
 * type string and two int parameters, plus a description, a next-tip value and a VIP requirement.
 * Set and Get copy the thirteen fields between this object, another instance and a
 * db_newbie_levelup_award row.
 */
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 新手等级头奖
    /// </summary>
	public class _newbie_levelup_award
	{
		/// <summary>
		/// Key of the row. It is narrowed to ushort on load, so levels run from 0 to 65535.
		/// </summary>
		public ushort level;
		/// <summary>
		/// 等级奖励描述
		/// </summary>
		public string desc;
		/// <summary>
		/// 奖励一类型
		/// </summary>
		public string reward1_type;
		/// <summary>
		/// 奖励参数1
		/// </summary>
		public int reward1_param0;
		/// <summary>
		/// 奖励参数2
		/// </summary>
		public int reward1_param1;
		/// <summary>
		/// 奖励二类型
		/// </summary>
		public string reward2_type;
		/// <summary>
		/// 奖励参数1
		/// </summary>
		public int reward2_param0;
		/// <summary>
		/// 奖励参数2
		/// </summary>
		public int reward2_param1;
		/// <summary>
		/// 奖励三类型
		/// </summary>
		public string reward3_type;
		/// <summary>
		/// 奖励参数1
		/// </summary>
		public int reward3_param0;
		/// <summary>
		/// 奖励参数2
		/// </summary>
		public int reward3_param1;
		/// <summary>
		/// 下一条tip
		/// </summary>
		public int nexttip;
		/// <summary>
		/// vip领取要求
		/// </summary>
		public sbyte vip;
		/// <summary>
		/// Copies all thirteen fields from d. String fields share d's references.
		/// </summary>
		public void Set(_newbie_levelup_award d)
		{
			level=d.level;
			desc=d.desc;
			reward1_type=d.reward1_type;
			reward1_param0=d.reward1_param0;
			reward1_param1=d.reward1_param1;
			reward2_type=d.reward2_type;
			reward2_param0=d.reward2_param0;
			reward2_param1=d.reward2_param1;
			reward3_type=d.reward3_type;
			reward3_param0=d.reward3_param0;
			reward3_param1=d.reward3_param1;
			nexttip=d.nexttip;
			vip=d.vip;
		}
		/// <summary>
		/// Only level and vip are cast. vip becomes an sbyte, holding values from -128 to 127, and
		/// in the default unchecked context a value of 200 would wrap to -56.
		/// </summary>
		public void Set(db_newbie_levelup_award d)
		{
			level=(ushort)d.level;
			desc=d.desc;
			reward1_type=d.reward1_type;
			reward1_param0=d.reward1_param0;
			reward1_param1=d.reward1_param1;
			reward2_type=d.reward2_type;
			reward2_param0=d.reward2_param0;
			reward2_param1=d.reward2_param1;
			reward3_type=d.reward3_type;
			reward3_param0=d.reward3_param0;
			reward3_param1=d.reward3_param1;
			nexttip=d.nexttip;
			vip=(sbyte)d.vip;
		}
		/// <summary>
		/// ref hands over the caller's own variable, so the writes reach it even if the row type is
		/// a struct.
		/// </summary>
		public void Get(ref db_newbie_levelup_award d)
		{
			d.level=level;
			d.desc=desc;
			d.reward1_type=reward1_type;
			d.reward1_param0=reward1_param0;
			d.reward1_param1=reward1_param1;
			d.reward2_type=reward2_type;
			d.reward2_param0=reward2_param0;
			d.reward2_param1=reward2_param1;
			d.reward3_type=reward3_type;
			d.reward3_param0=reward3_param0;
			d.reward3_param1=reward3_param1;
			d.nexttip=nexttip;
			d.vip=vip;
		}
	}
}
