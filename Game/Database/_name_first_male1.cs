/*
 * Holds one row's id and surname string and copies both between this object, another instance and
 * a db_name_first_male1 row.
 */
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 姓氏二字
    /// </summary>
	public class _name_first_male1
	{
		public int id;
		/// <summary>
		/// 姓氏
		/// </summary>
		public string str;
		public void Set(_name_first_male1 d)
		{
			id=d.id;
			str=d.str;
		}
		public void Set(db_name_first_male1 d)
		{
			id=d.id;
			str=d.str;
		}
		public void Get(ref db_name_first_male1 d)
		{
			d.id=id;
			d.str=str;
		}
	}
}
