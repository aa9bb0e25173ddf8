/*
 * Carries one disallowed-keyword string and copies it between this object, another instance and a
 * db_name_exclude row.
 */
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 不允许使用的账号关键字
    /// </summary>
	public class _name_exclude
	{
		/// <summary>
		/// 关键字
		/// </summary>
		public string str;
		public void Set(_name_exclude d)
		{
			str=d.str;
		}
		public void Set(db_name_exclude d)
		{
			str=d.str;
		}
		public void Get(ref db_name_exclude d)
		{
			d.str=str;
		}
	}
}
