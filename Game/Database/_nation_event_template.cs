/*
 * Holds one nation-war event's id, name and description text and copies them between this object,
 * another instance and a db_nation_event_template row. id narrows to byte when it is loaded.
 */
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 国战事件模板,文本交给客户端
    /// </summary>
	public class _nation_event_template
	{
		public byte id;
		/// <summary>
		/// 名称
		/// </summary>
		public string name;
		/// <summary>
		/// 描述
		/// </summary>
		public string desc;
		public void Set(_nation_event_template d)
		{
			id=d.id;
			name=d.name;
			desc=d.desc;
		}
		public void Set(db_nation_event_template d)
		{
			id=(byte)d.id;
			name=d.name;
			desc=d.desc;
		}
		public void Get(ref db_nation_event_template d)
		{
			d.id=id;
			d.name=name;
			d.desc=desc;
		}
	}
}
