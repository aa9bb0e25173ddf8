/*
 * Holds a starting star id and a maximum star id for one army, copied in both directions between
 * instances and db_army_star_start.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _army_star_start
	{
		//军队编号
		public short armyid					= default(short);
		//初始编号
		public int start_id					= default(int);
		//最高编号
		public int max_id					= default(int);
		
		public void Set(_army_star_start d)
		{
			this.armyid = d.armyid;
			this.start_id = d.start_id;
			this.max_id = d.max_id;
		}
		
		public void Set(game.net.data.StoC.db_army_star_start d)
		{
			// armyid is a short, so an id above 32767 wraps to a negative value, e.g. 32768
			// becomes -32768.
			this.armyid = (short)d.armyid;
			this.start_id = (int)d.start_id;
			this.max_id = (int)d.max_id;
		}
		
		public void Get(ref game.net.data.StoC.db_army_star_start d)
		{
			d.armyid = (short)this.armyid;
			d.start_id = (int)this.start_id;
			d.max_id = (int)this.max_id;
		}
	}
}
