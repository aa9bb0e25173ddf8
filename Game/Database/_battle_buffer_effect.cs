
/*
 * Holds one battle buffer effect row: an id, a buffer id (idbuffer), a name and one uint
 * parameter. Set copies it in from another instance or from the StoC db_battle_buffer_effect, and
 * Get copies it back out.
 */
namespace Database
{
	public class _battle_buffer_effect
	{
		#region 导出代码 cpp

		/////////////////////////// enum define begin

		/////////////////////////// enum define end

		public uint id;
		public uint idbuffer;
		public string name;
		public uint param;

		#region 成员方法定义

		public void Set(_battle_buffer_effect d)
		{
			id = d.id;
			idbuffer = d.idbuffer;
			name = d.name;
			param = d.param;
		}

		public void Set(game.net.data.StoC.db_battle_buffer_effect d)
		{
			id = (uint)d.id;
			idbuffer = (uint)d.idbuffer;
			name = (string)d.name;
			param = (uint)d.param;
		}

		public void Get(ref game.net.data.StoC.db_battle_buffer_effect d)
		{
			d.id = id;
			d.idbuffer = idbuffer;
			d.name = name;
			d.param = param;
		}
		#endregion

		#endregion

		#region 导出代码 c#

		#endregion

	}
}
