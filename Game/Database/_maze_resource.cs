/*
 * Holds a ushort id, a string and a byte type. Set copies them in from another instance or
 * db_maze_resource, and Get copies them out. type stays a byte, so matching it against the TYPE
 * enum takes a cast.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _maze_resource{
		//id 
		public ushort id;
		//?? 
		public string desc;
		//?? 
		public byte type;

		public void Set(_maze_resource d){
			id=d.id;
			desc=d.desc;
			type=d.type;
		}

		public void Set(db_maze_resource d){
			id=(ushort)d.id;
			desc=d.desc;
			type=(byte)d.type;
		}

		public void Get(ref db_maze_resource d){
			d.id=id;
			d.desc=desc;
			d.type=type;
		}

		//??????
		public enum TYPE{
			//??
			BLOCK=1,
			//??
			BOX=2,
			//????
			ELITE=3,
			//????
			GOD=4,
			//????
			KEY=5,
			//????
			LOTTERY=6,
			//??????????
			TYPE_NUMBER=7,
		}
	}
}
