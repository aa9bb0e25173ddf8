/*
 * Holds a short id, a ushort day_offset and a byte type, which Set copies in from another instance
 * or db_mystery_shop_special_day and Get copies out. The TYPE enum runs 1 to 7, with TYPE_NUMBER
 * as 8.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _mystery_shop_special_day{
		//id 
		public short id;
		//???
		public ushort day_offset;
		//??
		public byte type;

		public void Set(_mystery_shop_special_day d){
			id=d.id;
			day_offset=d.day_offset;
			type=d.type;
		}

		public void Set(db_mystery_shop_special_day d){
			id=(short)d.id;
			day_offset=(ushort)d.day_offset;
			type=(byte)d.type;
		}

		public void Get(ref db_mystery_shop_special_day d){
			d.id=id;
			d.day_offset=day_offset;
			d.type=type;
		}

		//????
		public enum TYPE{
			//???
			EQUIPMENT=1,
			//???
			ARTIFACT=2,
			//???
			GENERAL=3,
			//???
			TALENT=4,
			//???
			SPIRIT=5,
			//???
			MONEY=6,
			//???
			SPECIAL=7,
			//???????
			TYPE_NUMBER=8,
		}
	}
}
