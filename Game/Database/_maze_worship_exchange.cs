/*
 * Holds a uint id, a byte weight and four groups, each made of a byte idtreasure and two uint
 * params. Set copies all fourteen fields from another instance or from db_maze_worship_exchange,
 * and Get writes them all back. The four groups are handled alike and numbered 1 to 4.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _maze_worship_exchange{
		//ID 
		public uint id;
		//NULL(?)??????1?2?3 
		public byte idtreasure1;
		//0,??????1?2?3 ?????ID? 
		public uint param0_1;
		//0,??????1?2?3 ?????? 
		public uint param1_1;
		//????????????1?2?3 ???? 
		public byte idtreasure2;
		//0,????????????1?2?3 ?????ID? 
		public uint param0_2;
		//0,????????????1?2?3 ?????? 
		public uint param1_2;
		//????????????1?2?3 ???? 
		public byte idtreasure3;
		//0,????????????1?2?3 ?????ID? 
		public uint param0_3;
		//0,????????????1?2?3 ?????? 
		public uint param1_3;
		//????????????1?2?3 ???? 
		public byte idtreasure4;
		//0,????????????1?2?3 ?????ID? 
		public uint param0_4;
		//0,????????????1?2?3 ?????? 
		public uint param1_4;
		//?????0-100 
		public byte weight;

		public void Set(_maze_worship_exchange d){
			id=d.id;
			idtreasure1=d.idtreasure1;
			param0_1=d.param0_1;
			param1_1=d.param1_1;
			idtreasure2=d.idtreasure2;
			param0_2=d.param0_2;
			param1_2=d.param1_2;
			idtreasure3=d.idtreasure3;
			param0_3=d.param0_3;
			param1_3=d.param1_3;
			idtreasure4=d.idtreasure4;
			param0_4=d.param0_4;
			param1_4=d.param1_4;
			weight=d.weight;
		}

		public void Set(db_maze_worship_exchange d){
			id=d.id;
			// Only the four idtreasure fields and weight are cast to byte, while id and the eight
			// params pass through. A db value above 255 in a cast field wraps; for example, 260
			// becomes 4.
			idtreasure1=(byte)d.idtreasure1;
			param0_1=d.param0_1;
			param1_1=d.param1_1;
			idtreasure2=(byte)d.idtreasure2;
			param0_2=d.param0_2;
			param1_2=d.param1_2;
			idtreasure3=(byte)d.idtreasure3;
			param0_3=d.param0_3;
			param1_3=d.param1_3;
			idtreasure4=(byte)d.idtreasure4;
			param0_4=d.param0_4;
			param1_4=d.param1_4;
			// weight is cast last. If the db type allows a negative value, it also wraps: -1
			// becomes 255.
			weight=(byte)d.weight;
		}

		public void Get(ref db_maze_worship_exchange d){
			d.id=id;
			d.idtreasure1=idtreasure1;
			d.param0_1=param0_1;
			d.param1_1=param1_1;
			d.idtreasure2=idtreasure2;
			d.param0_2=param0_2;
			d.param1_2=param1_2;
			d.idtreasure3=idtreasure3;
			d.param0_3=param0_3;
			d.param1_3=param1_3;
			d.idtreasure4=idtreasure4;
			d.param0_4=param0_4;
			d.param1_4=param1_4;
			d.weight=weight;
		}
	}
}
