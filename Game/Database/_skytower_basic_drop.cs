/*
 * Holds one sky tower drop row, tied to a template and a floor. Set copies it between rows and
 * from the db_skytower_basic_drop message, and Get writes it back into that message.
 */
using ProtoBuf;

namespace Database
{
	public class _skytower_basic_drop
	{
		public ushort id;	// id
		public ushort idskytower_template;	// idskytower_template
		public ushort iron_num;	// iron_num
		public byte floor;	// floor
		public byte hp_drop_percent;	// hp_drop_percent

		public void Set(_skytower_basic_drop d)
		{
			id = d.id;
			idskytower_template = d.idskytower_template;
			iron_num = d.iron_num;
			floor = d.floor;
			hp_drop_percent = d.hp_drop_percent;
		}

		public void Set(game.net.data.StoC.db_skytower_basic_drop d)
		{
			id = (ushort)d.id;
			idskytower_template = (ushort)d.idskytower_template;
			iron_num = (ushort)d.iron_num;
			floor = (byte)d.floor;
			// hp_drop_percent is a byte, so values up to 255 fit, and no method here limits it to
			// 100. A wire value of 356 arrives as 100 after the cast.
			hp_drop_percent = (byte)d.hp_drop_percent;
		}

		public void Get(ref game.net.data.StoC.db_skytower_basic_drop d)
		{
			d.id = id;
			d.idskytower_template = idskytower_template;
			d.iron_num = iron_num;
			d.floor = floor;
			d.hp_drop_percent = hp_drop_percent;
		}
	}
}
