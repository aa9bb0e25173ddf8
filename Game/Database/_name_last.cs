/*
 * Holds one row's id and given-name string and copies both between this object, another instance
 * and a db_name_last row.
 */
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 名字
    /// </summary>
	public class _name_last
	{
		public int id;
		/// <summary>
		/// 名
		/// </summary>
		public string str;
		public void Set(_name_last d)
		{
			id=d.id;
			str=d.str;
		}
		public void Set(db_name_last d)
		{
			id=d.id;
			str=d.str;
		}
		public void Get(ref db_name_last d)
		{
			d.id=id;
			d.str=str;
		}
	}
}
