/*
 * Holds one spirit skill row that links an id to a skill id, a comprehend level, a next id, a
 * type, a quality, two flags and a price. Set copies it between instances and from the
 * db_spirit_skill message, and Get writes it back.
 */
using ProtoBuf;

namespace Database
{
	public class _spirit_skill
	{

		public ushort id;	// id
		public ushort idskill;	// idskill
		public byte comprehend_level;	// comprehend_level
		/// <summary>
		/// next_id is a byte, narrower than the ushort id field, so a wire next_id of 256 arrives
		/// as 0.
		/// </summary>
		public byte next_id;	// next_id
		public byte skill_type;	// skill_type
		public byte quality;	// quality
		public bool late_move;	// late_move
		public bool buyable;	// buyable
		public uint price;	// price

		public void Set(_spirit_skill d)
		{
			id = d.id;
			idskill = d.idskill;
			comprehend_level = d.comprehend_level;
			next_id = d.next_id;
			skill_type = d.skill_type;
			quality = d.quality;
			late_move = d.late_move;
			buyable = d.buyable;
			price = d.price;
		}

		public void Set(game.net.data.StoC.db_spirit_skill d)
		{
			// id and idskill fit in 0 to 65535, and the four byte fields fit in 0 to 255. The two
			// flags and the price pass through unchanged.
			id = (ushort)d.id;
			idskill = (ushort)d.idskill;
			comprehend_level = (byte)d.comprehend_level;
			next_id = (byte)d.next_id;
			skill_type = (byte)d.skill_type;
			quality = (byte)d.quality;
			late_move = d.late_move;
			buyable = d.buyable;
			price = d.price;
		}

		public void Get(ref game.net.data.StoC.db_spirit_skill d)
		{
			d.id = id;
			d.idskill = idskill;
			d.comprehend_level = comprehend_level;
			d.next_id = next_id;
			d.skill_type = skill_type;
			d.quality = quality;
			d.late_move = late_move;
			d.buyable = buyable;
			d.price = price;
		}
	}
}
