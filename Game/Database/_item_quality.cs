/*
 * Holds a byte id and two strings. Set copies them from another instance or from db_item_quality,
 * casting only the id, and Get writes them back.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _item_quality{
		//??id 
		public byte id;
		//???? 
		public string name;
		//?????? ??????
		public string color;

		public void Set(_item_quality d){
			id=d.id;
			name=d.name;
			color=d.color;
		}

		public void Set(db_item_quality d){
			id=(byte)d.id;
			name=d.name;
			color=d.color;
		}

		public void Get(ref db_item_quality d){
			d.id=id;
			d.name=name;
			d.color=color;
		}
	}
}
