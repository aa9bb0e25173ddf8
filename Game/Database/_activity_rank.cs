/*
 * Copies an activity rank row, made up of id, signed required place, icon and description, between
 * instances and the db_activity_rank record.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _activity_rank
	{
		//编号
		public byte id					= default(byte);
		//所需名次
		public sbyte req					= default(sbyte);
		//图标编号
		public int icon					= default(int);
		//描述
		public string desc					= default(string);
		
		public void Set(_activity_rank d)
		{
			this.id = d.id;
			this.req = d.req;
			this.icon = d.icon;
			this.desc = d.desc;
		}
		
		public void Set(game.net.data.StoC.db_activity_rank d)
		{
			this.id = (byte)d.id;
			// req is an sbyte, so a source value above 127 wraps to a negative number, e.g. 200
			// becomes -56.
			this.req = (sbyte)d.req;
			this.icon = d.icon;
			this.desc = d.desc;
		}
		
		public void Get(ref game.net.data.StoC.db_activity_rank d)
		{
			d.id = this.id;
			d.req = (sbyte)this.req;
			d.icon = this.icon;
			d.desc = this.desc;
		}
	}
}
