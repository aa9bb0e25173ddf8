/*
 * Holds a uint id, a ushort gen_id and a text string. Set copies them from another instance or
 * db_maze_worship_info, casting only gen_id, and Get copies them back.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _maze_worship_info{
		//ID 
		public uint id;
		//???id 
		public ushort gen_id;
		//???? 
		public string text;

		public void Set(_maze_worship_info d){
			id=d.id;
			gen_id=d.gen_id;
			text=d.text;
		}

		public void Set(db_maze_worship_info d){
			id=d.id;
			gen_id=(ushort)d.gen_id;
			text=d.text;
		}

		public void Get(ref db_maze_worship_info d){
			d.id=id;
			d.gen_id=gen_id;
			d.text=text;
		}
	}
}
