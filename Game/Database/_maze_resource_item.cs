/*
 * Holds five numeric fields and two strings, plus a TYPE enum numbered 1 to 11, with TYPE_NUMBER
 * as 12. Set copies the fields in from another _maze_resource_item or db_maze_resource_item, and
 * Get writes them out.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _maze_resource_item{
		//ID 
		public ushort id;
		//?????id 
		public ushort idresource;
		//?? 
		public byte type;
		//?????id 
		public int idtemplate;
		//??1 
		public int param0;
		//??2?? 
		public string param1_min_expr;
		//??2?? 
		public string param1_max_expr;
		//?????? 
		public byte rnd_ratio;

		public void Set(_maze_resource_item d){
			id=d.id;
			idresource=d.idresource;
			type=d.type;
			idtemplate=d.idtemplate;
			param0=d.param0;
			param1_min_expr=d.param1_min_expr;
			param1_max_expr=d.param1_max_expr;
			rnd_ratio=d.rnd_ratio;
		}

		public void Set(db_maze_resource_item d){
			id=(ushort)d.id;
			idresource=(ushort)d.idresource;
			// type is stored as a byte rather than TYPE, so comparing it with an enum member needs
			// a cast such as (byte)TYPE.TELEPORT, which is 9.
			type=(byte)d.type;
			idtemplate=d.idtemplate;
			param0=d.param0;
			// The two strings are copied as they are; nothing here parses or checks them.
			param1_min_expr=d.param1_min_expr;
			param1_max_expr=d.param1_max_expr;
			rnd_ratio=(byte)d.rnd_ratio;
		}

		public void Get(ref db_maze_resource_item d){
			d.id=id;
			d.idresource=idresource;
			d.type=type;
			d.idtemplate=idtemplate;
			d.param0=param0;
			d.param1_min_expr=param1_min_expr;
			d.param1_max_expr=param1_max_expr;
			d.rnd_ratio=rnd_ratio;
		}

		//??????
		public enum TYPE{
			//??
			NONE=1,
			//???
			TREASURE=2,
			//???
			TROOP=3,
			//???
			GOD=4,
			//???
			KEY=5,
			//???
			DICE=6,
			//???
			HP=7,
			//???
			RES=8,
			//???
			TELEPORT=9,
			//????
			ADD_OBJECT=10,
			//???????
			LOTTERY_RESULT=11,
			//??????????
			TYPE_NUMBER=12,
		}
	}
}
