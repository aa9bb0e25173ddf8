/*
 * Stores one activity row and mirrors its eight fields between this class and the db_activity
 * network record. The Set overloads fill this object from another instance or from a record, and
 * Get fills a record passed by reference.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _activity
	{
		//编号
		public byte id					= default(byte);
		//关联奖励
		public byte idreward					= default(byte);
		//UI按钮编号
		public byte id_uibutton					= default(byte);
		//激活
		public bool active					= default(bool);
		//条件参数
		public int cond_param					= default(int);
		//活动名称
		public string name					= default(string);
		//活动描述
		public string desc					= default(string);
		//备注
		public string note					= default(string);
		
		public void Set(_activity d)
		{
			this.id = d.id;
			this.idreward = d.idreward;
			this.id_uibutton = d.id_uibutton;
			this.active = d.active;
			this.cond_param = d.cond_param;
			this.name = d.name;
			this.desc = d.desc;
			this.note = d.note;
		}
		
		public void Set(game.net.data.StoC.db_activity d)
		{
			// id, idreward and id_uibutton are narrowed to byte, so a source value above 255 wraps
			// modulo 256, e.g. 300 becomes 44. The remaining fields are assigned without an
			// explicit cast.
			this.id = (byte)d.id;
			this.idreward = (byte)d.idreward;
			this.id_uibutton = (byte)d.id_uibutton;
			this.active = d.active;
			this.cond_param = d.cond_param;
			this.name = d.name;
			this.desc = d.desc;
			this.note = d.note;
		}
		
		public void Get(ref game.net.data.StoC.db_activity d)
		{
			d.id = this.id;
			d.idreward = this.idreward;
			d.id_uibutton = this.id_uibutton;
			d.active = this.active;
			d.cond_param = this.cond_param;
			d.name = this.name;
			d.desc = this.desc;
			d.note = this.note;
		}
	}
}
