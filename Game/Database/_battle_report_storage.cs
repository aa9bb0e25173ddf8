
/*
 * Holds battle report storage settings: two per-character limits, recent and saved, and a store
 * period length. Set fills them from another instance or from the StoC db_battle_report_storage,
 * and Get writes them back.
 */
namespace Database
{
	public class _battle_report_storage
	{
		#region 导出代码 cpp

		/////////////////////////// enum define begin

		/////////////////////////// enum define end

		public int id;
		/// <summary>
		/// Both limits are ushort, so each is at most 65535; store_period_length is a uint, 0 to
		/// 4294967295.
		/// </summary>
		public ushort character_recent_limit;
		public ushort character_saved_limit;
		public uint store_period_length;

		#region 成员方法定义

		public void Set(_battle_report_storage d)
		{
			id = d.id;
			character_recent_limit = d.character_recent_limit;
			character_saved_limit = d.character_saved_limit;
			store_period_length = d.store_period_length;
		}

		public void Set(game.net.data.StoC.db_battle_report_storage d)
		{
			id = (int)d.id;
			character_recent_limit = (ushort)d.character_recent_limit;
			character_saved_limit = (ushort)d.character_saved_limit;
			store_period_length = (uint)d.store_period_length;
		}

		public void Get(ref game.net.data.StoC.db_battle_report_storage d)
		{
			d.id = id;
			d.character_recent_limit = character_recent_limit;
			d.character_saved_limit = character_saved_limit;
			d.store_period_length = store_period_length;
		}
		#endregion

		#endregion

		#region 导出代码 c#

		#endregion

	}
}
