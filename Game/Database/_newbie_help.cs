using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 新手帮助
    /// </summary>
	public class _newbie_help
	{
		public ushort id;
		/// <summary>
		/// 名称
		/// </summary>
		public string name;
		/// <summary>
		/// 简单描述
		/// </summary>
		public string desc_simple;
		/// <summary>
		/// 详细信息
		/// </summary>
		public string desc_detail;
		/// <summary>
		/// 回调UI
		/// </summary>
		public string ui;
		/// <summary>
		/// 排列
		/// </summary>
		public int sort;
		/// <summary>
		/// 分类
		/// </summary>
		public sbyte category;
		/// <summary>
		/// Copies the text, the callback UI name, sort and category.
		/// </summary>
		public void Set(_newbie_help d)
		{
			id=d.id;
			name=d.name;
			desc_simple=d.desc_simple;
			desc_detail=d.desc_detail;
			ui=d.ui;
			sort=d.sort;
			category=d.category;
		}
		/// <summary>
		/// id narrows to ushort and category to sbyte, so a category above 127 becomes negative.
		/// </summary>
		public void Set(db_newbie_help d)
		{
			id=(ushort)d.id;
			name=d.name;
			desc_simple=d.desc_simple;
			desc_detail=d.desc_detail;
			ui=d.ui;
			sort=d.sort;
			category=(sbyte)d.category;
		}
		public void Get(ref db_newbie_help d)
		{
			d.id=id;
			d.name=name;
			d.desc_simple=desc_simple;
			d.desc_detail=desc_detail;
			d.ui=ui;
			d.sort=sort;
			d.category=category;
		}
	}
}
