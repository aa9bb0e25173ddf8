/*
 * Holds one spirit beast entry for a sky tower template and floor, with its level, five skill
 * slots and the beast type id. Set copies it between rows and from the db_skytower_spirit_beast
 * message, and Get writes it back.
 */
using ProtoBuf;

namespace Database
{
	public class _skytower_spirit_beast
	{
		public int idskytower_spirit_beast;	// idskytower_spirit_beast
		public ushort idskytower_template;	// idskytower_template
		public byte floor;	// floor
		public byte level;	// level
		/// <summary>
		/// The five skills are separate fields, not an array, so each copy method lists them one by
		/// one, and a sixth slot would need an edit in all three.
		/// </summary>
		public ushort skill1;	// skill1
		public ushort skill2;	// skill2
		public ushort skill3;	// skill3
		public ushort skill4;	// skill4
		public ushort skill5;	// skill5
		public byte idspirit_beast;	// idspirit_beast

		public void Set(_skytower_spirit_beast d)
		{
			idskytower_spirit_beast = d.idskytower_spirit_beast;
			idskytower_template = d.idskytower_template;
			floor = d.floor;
			level = d.level;
			skill1 = d.skill1;
			skill2 = d.skill2;
			skill3 = d.skill3;
			skill4 = d.skill4;
			skill5 = d.skill5;
			idspirit_beast = d.idspirit_beast;
		}

		public void Set(game.net.data.StoC.db_skytower_spirit_beast d)
		{
			// The int key is assigned as is, and every other numeric field is narrowed; for
			// example, a level of 300 on the wire arrives as 44. A skill id above 65535 wraps
			// around, so 65537 arrives as skill 1.
			idskytower_spirit_beast = d.idskytower_spirit_beast;
			idskytower_template = (ushort)d.idskytower_template;
			floor = (byte)d.floor;
			level = (byte)d.level;
			skill1 = (ushort)d.skill1;
			skill2 = (ushort)d.skill2;
			skill3 = (ushort)d.skill3;
			skill4 = (ushort)d.skill4;
			skill5 = (ushort)d.skill5;
			idspirit_beast = (byte)d.idspirit_beast;
		}

		public void Get(ref game.net.data.StoC.db_skytower_spirit_beast d)
		{
			d.idskytower_spirit_beast = idskytower_spirit_beast;
			d.idskytower_template = idskytower_template;
			d.floor = floor;
			d.level = level;
			d.skill1 = skill1;
			d.skill2 = skill2;
			d.skill3 = skill3;
			d.skill4 = skill4;
			d.skill5 = skill5;
			d.idspirit_beast = idspirit_beast;
		}
	}
}
