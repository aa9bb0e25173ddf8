/*
 * Holds one newbie quest: its type, two parameters, experience and copper rewards, and its name
 * and description text. Set and Get copy the eight fields between this object, another instance
 * and a db_newbie_quest row.
 */
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 新版新手任务数据表.
    /// </summary>
	public class _newbie_quest
	{
		/// <summary>
		/// Key of the quest. It is narrowed to short on load, so it holds values from -32768 to
		/// 32767.
		/// </summary>
		public short idnewbie_quest;
		/// <summary>
		/// 任务类型
		/// </summary>
		public uint newbie_quest_type;
		/// <summary>
		/// 参数1
		/// </summary>
		public int param0;
		/// <summary>
		/// 这个参数正在放弃
		/// </summary>
		public int param1;
		/// <summary>
		/// 任务经验
		/// </summary>
		public int exp;
		/// <summary>
		/// 任务铜币
		/// </summary>
		public int money;
		/// <summary>
		/// Quest name text, copied as a reference alongside desc.
		/// </summary>
		public string name;
		/// <summary>
		/// 描述
		/// </summary>
		public string desc;
		public void Set(_newbie_quest d)
		{
			idnewbie_quest=d.idnewbie_quest;
			newbie_quest_type=d.newbie_quest_type;
			param0=d.param0;
			param1=d.param1;
			exp=d.exp;
			money=d.money;
			name=d.name;
			desc=d.desc;
		}
		/// <summary>
		/// Only the key is cast. The other seven fields copy unchanged.
		/// </summary>
		public void Set(db_newbie_quest d)
		{
			idnewbie_quest=(short)d.idnewbie_quest;
			newbie_quest_type=d.newbie_quest_type;
			param0=d.param0;
			param1=d.param1;
			exp=d.exp;
			money=d.money;
			name=d.name;
			desc=d.desc;
		}
		public void Get(ref db_newbie_quest d)
		{
			d.idnewbie_quest=idnewbie_quest;
			d.newbie_quest_type=newbie_quest_type;
			d.param0=param0;
			d.param1=param1;
			d.exp=exp;
			d.money=money;
			d.name=name;
			d.desc=desc;
		}
	}
}
