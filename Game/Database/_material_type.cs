/*
 * Holds six numeric fields and two strings. Set copies them in from another _material_type or from
 * db_material_type, and Get writes them out.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _material_type{
		//??id 
		public ushort id;
		//?? 
		public uint idtreasure_type;
		//?? 
		public byte level;
		//? 
		public ushort location;
		//?? 
		public string name;
		//?? 
		public string desc;
		//?? 
		public uint price;
		//?? 
		public byte color;

		public void Set(_material_type d){
			id=d.id;
			idtreasure_type=d.idtreasure_type;
			level=d.level;
			location=d.location;
			name=d.name;
			desc=d.desc;
			price=d.price;
			color=d.color;
		}

		public void Set(db_material_type d){
			// id, level, location and color are narrowed, while idtreasure_type and price are
			// assigned without a cast. For example, a location of 70000 wraps to 4464 under the
			// unchecked cast.
			id=(ushort)d.id;
			idtreasure_type=d.idtreasure_type;
			level=(byte)d.level;
			location=(ushort)d.location;
			name=d.name;
			desc=d.desc;
			price=d.price;
			color=(byte)d.color;
		}

		public void Get(ref db_material_type d){
			d.id=id;
			d.idtreasure_type=idtreasure_type;
			d.level=level;
			d.location=location;
			d.name=name;
			d.desc=desc;
			d.price=price;
			d.color=color;
		}
	}
}
