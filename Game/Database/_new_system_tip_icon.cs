/*
 * Holds one unlock-screen icon's id, icon id, name and texture name. Set and Get copy these
 * between this object, another instance and a db_new_system_tip_icon row.
 */
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 新系统解锁界面图标表格
    /// </summary>
	public class _new_system_tip_icon
	{
		public byte id;
		/// <summary>
		/// 图标ID
		/// </summary>
		public ushort idicon;
		/// <summary>
		/// 图标名称
		/// </summary>
		public string name;
		/// <summary>
		/// 材质名
		/// </summary>
		public string texname;
		public void Set(_new_system_tip_icon d)
		{
			id=d.id;
			idicon=d.idicon;
			name=d.name;
			texname=d.texname;
		}
		/// <summary>
		/// id narrows to byte and idicon to ushort. The two strings are copied as references.
		/// </summary>
		public void Set(db_new_system_tip_icon d)
		{
			id=(byte)d.id;
			idicon=(ushort)d.idicon;
			name=d.name;
			texname=d.texname;
		}
		public void Get(ref db_new_system_tip_icon d)
		{
			d.id=id;
			d.idicon=idicon;
			d.name=name;
			d.texname=texname;
		}
	}
}
