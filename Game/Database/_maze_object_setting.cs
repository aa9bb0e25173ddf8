/*
 * Holds an int id, two ushort ids and three byte ratio fields. Set copies them in from another
 * instance or from db_maze_object_setting, and Get copies them out.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _maze_object_setting{
		//ID 
		public int id;
		//???id 
		public ushort idsetting;
		//?????id 
		public ushort idresource;
		//??1???? 
		public byte ratio_1;
		//??2???? 
		public byte ratio_2;
		//??3???? 
		public byte ratio_3;

		public void Set(_maze_object_setting d){
			id=d.id;
			idsetting=d.idsetting;
			idresource=d.idresource;
			ratio_1=d.ratio_1;
			ratio_2=d.ratio_2;
			ratio_3=d.ratio_3;
		}

		public void Set(db_maze_object_setting d){
			id=d.id;
			idsetting=(ushort)d.idsetting;
			idresource=(ushort)d.idresource;
			// Each ratio is narrowed to a byte, so a db value above 255 wraps; for example, 300
			// becomes 44.
			ratio_1=(byte)d.ratio_1;
			ratio_2=(byte)d.ratio_2;
			ratio_3=(byte)d.ratio_3;
		}

		public void Get(ref db_maze_object_setting d){
			d.id=id;
			d.idsetting=idsetting;
			d.idresource=idresource;
			d.ratio_1=ratio_1;
			d.ratio_2=ratio_2;
			d.ratio_3=ratio_3;
		}
	}
}
