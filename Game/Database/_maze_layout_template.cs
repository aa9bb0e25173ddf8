/*
 * Holds an int id, a ushort template id, short x and y, and two byte fields, plus a TYPE enum
 * running 1 to 3. Set and Get copy the fields between this class and db_maze_layout_template.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _maze_layout_template{
		//ID 
		public int id;
		//????id 
		public ushort idmaze_template;
		//Xyuu 
		public short x;
		//Yuu 
		public short y;
		//4??????????????????, 1 2 4 8 ?????? 
		public byte connect;
		//???? 
		public byte type;

		public void Set(_maze_layout_template d){
			id=d.id;
			idmaze_template=d.idmaze_template;
			x=d.x;
			y=d.y;
			connect=d.connect;
			type=d.type;
		}

		public void Set(db_maze_layout_template d){
			id=d.id;
			idmaze_template=(ushort)d.idmaze_template;
			// x and y are signed shorts, so a db value from 32768 to 65535 turns negative under
			// the unchecked cast; for example, 40000 becomes -25536.
			x=(short)d.x;
			y=(short)d.y;
			connect=(byte)d.connect;
			type=(byte)d.type;
		}

		public void Get(ref db_maze_layout_template d){
			d.id=id;
			d.idmaze_template=idmaze_template;
			d.x=x;
			d.y=y;
			d.connect=connect;
			d.type=type;
		}

		//??
		public enum TYPE{
			//???
			ENTER=1,
			//??
			EXIT=2,
			//????
			COMMON=3,
			//?????
			TYPE_NUMBER=4,
		}
	}
}
