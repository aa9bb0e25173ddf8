/*
 * Holds a uint id and a name, copied unchanged to and from db_item by Set and Get.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _item{
		//???id 
		public uint id;
		//???? ?????????
		public string name;

		public void Set(_item d){
			id=d.id;
			name=d.name;
		}

		public void Set(db_item d){
			id=d.id;
			name=d.name;
		}

		public void Get(ref db_item d){
			d.id=id;
			d.name=name;
		}
	}
}
