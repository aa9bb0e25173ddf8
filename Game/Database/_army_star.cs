/*
 * Holds one army star row: a type string, a parameter, a practice value, a required level, a
 * tooltip id, an isall flag and a value. All eight fields are copied in both directions between
 * instances and db_army_star.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _army_star
	{
		//编号
		public int id					= default(int);
		//类型
		public string type					= default(string);
		//参数
		public int param					= default(int);
		public int practice					= default(int);
		//需求等级
		public short reqlevel					= default(short);
		//提示
		public int tooltip					= default(int);
		//是否全部
		public bool isall					= default(bool);
		//值
		public uint value					= default(uint);
		
		public void Set(_army_star d)
		{
			this.id = d.id;
			this.type = d.type;
			this.param = d.param;
			this.practice = d.practice;
			this.reqlevel = d.reqlevel;
			this.tooltip = d.tooltip;
			this.isall = d.isall;
			this.value = d.value;
		}
		
		public void Set(game.net.data.StoC.db_army_star d)
		{
			this.id = (int)d.id;
			this.type = d.type;
			this.param = (int)d.param;
			this.practice = (int)d.practice;
			// reqlevel is a short, so a level above 32767 wraps to a negative value. value is cast
			// to uint, so a negative source such as -1 would become 4294967295.
			this.reqlevel = (short)d.reqlevel;
			this.tooltip = d.tooltip;
			this.isall = d.isall;
			this.value = (uint)d.value;
		}
		
		public void Get(ref game.net.data.StoC.db_army_star d)
		{
			d.id = (int)this.id;
			d.type = this.type;
			d.param = (int)this.param;
			d.practice = (int)this.practice;
			d.reqlevel = (short)this.reqlevel;
			d.tooltip = (int)this.tooltip;
			d.isall = this.isall;
			d.value = this.value;
		}
	}
}
