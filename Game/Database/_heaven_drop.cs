/*
 * Holds four fields, copied in by Set from another _heaven_drop or from db_heaven_drop and copied
 * back out by Get.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _heaven_drop{
		//id 
		public uint id;
		//???? _heaven?
		public ushort idheaven;
		//??
		public byte idtreasure_type;
		//????????
		public int drop_id;

		public void Set(_heaven_drop d){
			id=d.id;
			idheaven=d.idheaven;
			idtreasure_type=d.idtreasure_type;
			drop_id=d.drop_id;
		}

		public void Set(db_heaven_drop d){
			// id and drop_id are assigned without a cast, while idheaven and idtreasure_type are
			// narrowed to ushort and byte.
			id=d.id;
			idheaven=(ushort)d.idheaven;
			idtreasure_type=(byte)d.idtreasure_type;
			drop_id=d.drop_id;
		}

		public void Get(ref db_heaven_drop d){
			d.id=id;
			d.idheaven=idheaven;
			d.idtreasure_type=idtreasure_type;
			d.drop_id=drop_id;
		}
	}
}
