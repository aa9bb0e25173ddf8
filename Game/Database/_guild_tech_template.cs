/*
 * Holds an id, two strings and three floats, copied in by Set from another instance or from
 * db_guild_tech_template and copied out by Get.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _guild_tech_template{
		//id 
		public byte id;
		//??
		public string name;
		//??
		public string desc;
		//??
		public float param1;
		//??
		public float param2;
		//??
		public float param3;

		public void Set(_guild_tech_template d){
			id=d.id;
			name=d.name;
			desc=d.desc;
			param1=d.param1;
			param2=d.param2;
			param3=d.param3;
		}

		public void Set(db_guild_tech_template d){
			id=(byte)d.id;
			name=d.name;
			desc=d.desc;
			// If the db field is a double, this cast rounds it to the nearest float, keeping only
			// about seven significant digits.
			param1=(float)d.param1;
			param2=(float)d.param2;
			param3=(float)d.param3;
		}

		public void Get(ref db_guild_tech_template d){
			d.id=id;
			d.name=name;
			d.desc=desc;
			d.param1=param1;
			d.param2=param2;
			d.param3=param3;
		}
	}
}
