using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 新功能指引
    /// </summary>
	public class _newhint
	{
		/// <summary>
		/// 指引ID，对应UIConst
		/// </summary>
		public sbyte id;
		/// <summary>
		/// 针对每个操作的描述
		/// </summary>
		public string desc;
		public void Set(_newhint d)
		{
			id=d.id;
			desc=d.desc;
		}
		/// <summary>
		/// id narrows to sbyte, so it must fit in -128 to 127.
		/// </summary>
		public void Set(db_newhint d)
		{
			id=(sbyte)d.id;
			desc=d.desc;
		}
		public void Get(ref db_newhint d)
		{
			d.id=id;
			d.desc=desc;
		}
	}
}
