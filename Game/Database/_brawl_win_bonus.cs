
/*
 * Uses the same byte id, ushort fame and uint money layout as the other brawl bonus rows, for win
 * bonuses; Set copies it in from an instance or from the StoC db_brawl_win_bonus, and Get copies
 * it out.
 */
namespace Database
{
	public class _brawl_win_bonus
	{
		#region 导出代码 cpp

		/////////////////////////// enum define begin

		/////////////////////////// enum define end

		public byte id;
		public ushort fame;
		public uint money;

		#region 成员方法定义

		public void Set(_brawl_win_bonus d)
		{
			id = d.id;
			fame = d.fame;
			money = d.money;
		}

		public void Set(game.net.data.StoC.db_brawl_win_bonus d)
		{
			id = (byte)d.id;
			fame = (ushort)d.fame;
			money = (uint)d.money;
		}

		public void Get(ref game.net.data.StoC.db_brawl_win_bonus d)
		{
			d.id = id;
			d.fame = fame;
			d.money = money;
		}
		#endregion

		#endregion

		#region 导出代码 c#

		#endregion

	}
}
