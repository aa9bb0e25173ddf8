/*
 * Holds one record of a byte id, three strings and four sbyte fields. Set fills them from another
 * instance or from db_managather_specialcards, and Get writes them back.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _managather_specialcards{
		//?? 
		public byte id;
		//???? 
		public string specialcards_name;
		//???/? 
		public string award_value;
		//???? 
		public string award_kind;
		//1????? 
		public sbyte chance1;
		//2????? 
		public sbyte chance2;
		//3????? 
		public sbyte chance3;
		//???? 
		public sbyte drawed_cards;

		public void Set(_managather_specialcards d){
			id=d.id;
			specialcards_name=d.specialcards_name;
			award_value=d.award_value;
			award_kind=d.award_kind;
			chance1=d.chance1;
			chance2=d.chance2;
			chance3=d.chance3;
			drawed_cards=d.drawed_cards;
		}

		public void Set(db_managather_specialcards d){
			id=(byte)d.id;
			specialcards_name=d.specialcards_name;
			award_value=d.award_value;
			award_kind=d.award_kind;
			// Each of the four sbyte casts keeps only the low byte, so a db value of 128 or more
			// comes out negative; for example, 255 becomes -1. The three strings are taken as they
			// are.
			chance1=(sbyte)d.chance1;
			chance2=(sbyte)d.chance2;
			chance3=(sbyte)d.chance3;
			drawed_cards=(sbyte)d.drawed_cards;
		}

		public void Get(ref db_managather_specialcards d){
			d.id=id;
			d.specialcards_name=specialcards_name;
			d.award_value=award_value;
			d.award_kind=award_kind;
			d.chance1=chance1;
			d.chance2=chance2;
			d.chance3=chance3;
			d.drawed_cards=drawed_cards;
		}
	}
}
