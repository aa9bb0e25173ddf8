
/*
 * Holds a buddy event row, made of a ushort id, a description string and a short icon number; the
 * Set overloads copy these in, and Get writes them to the StoC db_buddy_event.
 */
namespace Database
{
	public class _buddy_event
	{
		#region 导出代码 cpp

		/////////////////////////// enum define begin

		/////////////////////////// enum define end

		public ushort id;
		public string event_desc;
		public short icon;

		#region 成员方法定义

		public void Set(_buddy_event d)
		{
			id = d.id;
			event_desc = d.event_desc;
			icon = d.icon;
		}

		public void Set(game.net.data.StoC.db_buddy_event d)
		{
			id = (ushort)d.id;
			event_desc = (string)d.event_desc;
			icon = (short)d.icon;
		}

		public void Get(ref game.net.data.StoC.db_buddy_event d)
		{
			d.id = id;
			d.event_desc = event_desc;
			d.icon = icon;
		}
		#endregion

		#endregion

		#region 导出代码 c#

		#endregion

	}
}
