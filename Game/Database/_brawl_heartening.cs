
/*
 * Holds a byte id and a byte effect for one brawl heartening entry, filled by the two Set
 * overloads and copied out by Get to the StoC db_brawl_heartening.
 */
namespace Database
{
	public class _brawl_heartening
	{
		#region 导出代码 cpp

		/////////////////////////// enum define begin

		/////////////////////////// enum define end

		public byte id;
		public byte effect;

		#region 成员方法定义

		public void Set(_brawl_heartening d)
		{
			id = d.id;
			effect = d.effect;
		}

		public void Set(game.net.data.StoC.db_brawl_heartening d)
		{
			id = (byte)d.id;
			effect = (byte)d.effect;
		}

		public void Get(ref game.net.data.StoC.db_brawl_heartening d)
		{
			d.id = id;
			d.effect = effect;
		}
		#endregion

		#endregion

		#region 导出代码 c#

		#endregion

	}
}
