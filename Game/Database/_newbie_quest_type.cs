/*
 * Holds one newbie quest type's int id, name and description, and copies them between this object,
 * another instance and a db_newbie_quest_type row.
 */
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 新手任务类型描述表
    /// </summary>
	public class _newbie_quest_type
	{
		/// <summary>
		/// Key of the type. No field needs a cast in either direction.
		/// </summary>
		public int idnewbie_quest_type;
		/// <summary>
		/// 名称
		/// </summary>
		public string name;
		/// <summary>
		/// 描述
		/// </summary>
		public string desc;
		public void Set(_newbie_quest_type d)
		{
			idnewbie_quest_type=d.idnewbie_quest_type;
			name=d.name;
			desc=d.desc;
		}
		public void Set(db_newbie_quest_type d)
		{
			idnewbie_quest_type=d.idnewbie_quest_type;
			name=d.name;
			desc=d.desc;
		}
		public void Get(ref db_newbie_quest_type d)
		{
			d.idnewbie_quest_type=idnewbie_quest_type;
			d.name=name;
			d.desc=desc;
		}
	}
}
