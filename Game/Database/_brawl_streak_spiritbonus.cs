
/*
 * Holds one streak spirit bonus row: a streak count, a bonus type code and two int parameters. Set
 * copies all five fields from another instance or from the StoC db_brawl_streak_spiritbonus, and
 * Get writes them back.
 */
namespace Database
{
	public class _brawl_streak_spiritbonus
	{
		#region 导出代码 cpp

		/////////////////////////// enum define begin

		/////////////////////////// enum define end

		public int id;
		/// <summary>
		/// streak and bonus_type are bytes, 0 to 255, while id and both parameters are signed ints.
		/// </summary>
		public byte streak;
		public byte bonus_type;
		public int param0;
		public int param1;

		#region 成员方法定义

		public void Set(_brawl_streak_spiritbonus d)
		{
			id = d.id;
			streak = d.streak;
			bonus_type = d.bonus_type;
			param0 = d.param0;
			param1 = d.param1;
		}

		public void Set(game.net.data.StoC.db_brawl_streak_spiritbonus d)
		{
			id = (int)d.id;
			streak = (byte)d.streak;
			bonus_type = (byte)d.bonus_type;
			param0 = (int)d.param0;
			param1 = (int)d.param1;
		}

		public void Get(ref game.net.data.StoC.db_brawl_streak_spiritbonus d)
		{
			d.id = id;
			d.streak = streak;
			d.bonus_type = bonus_type;
			d.param0 = param0;
			d.param1 = param1;
		}
		#endregion

		#endregion

		#region 导出代码 c#

		#endregion

	}
}
