/*
 * Ties a nation-war event id to a start day and copies the three byte fields between this object,
 * another instance and a db_nation_event row.
 */
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 临时活动
    /// </summary>
	public class _nation_event
	{
		public byte id;
		/// <summary>
		/// 开始时间
		/// </summary>
		public byte day;
		/// <summary>
		/// 描述
		/// </summary>
		public byte idevent;
		public void Set(_nation_event d)
		{
			id=d.id;
			day=d.day;
			idevent=d.idevent;
		}
		/// <summary>
		/// All three values are cast to byte and so are kept within 0–255.
		/// </summary>
		public void Set(db_nation_event d)
		{
			id=(byte)d.id;
			day=(byte)d.day;
			idevent=(byte)d.idevent;
		}
		public void Get(ref db_nation_event d)
		{
			d.id=id;
			d.day=day;
			d.idevent=idevent;
		}
	}
}
