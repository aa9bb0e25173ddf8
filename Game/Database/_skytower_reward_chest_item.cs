/*
 * Holds one entry of a sky tower reward chest pool, identified by template and floor. It carries a
 * weight, visibility and quality flags, and two generic int parameters. Set copies from another
 * entry or from the db_skytower_reward_chest_item message, casting the narrower fields, and Get
 * writes all eleven fields back.
 */
using ProtoBuf;

namespace Database
{
	public class _skytower_reward_chest_item
	{
		public ushort id;	// id
		public ushort idskytower_template;	// idskytower_template
		public int param0;	// param0
		public int param1;	// param1
		public byte idtreasure_type;	// idtreasure_type
		public byte floor;	// floor
		public ushort weight;	// weight
		public bool isspecial;	// isspecial
		public bool isreserve;	// isreserve
		public bool isvisible;	// isvisible
		public byte quality;	// quality

		public void Set(_skytower_reward_chest_item d)
		{
			id = d.id;
			idskytower_template = d.idskytower_template;
			param0 = d.param0;
			param1 = d.param1;
			idtreasure_type = d.idtreasure_type;
			floor = d.floor;
			weight = d.weight;
			isspecial = d.isspecial;
			isreserve = d.isreserve;
			isvisible = d.isvisible;
			quality = d.quality;
		}

		public void Set(game.net.data.StoC.db_skytower_reward_chest_item d)
		{
			id = (ushort)d.id;
			idskytower_template = (ushort)d.idskytower_template;
			param0 = d.param0;
			param1 = d.param1;
			idtreasure_type = (byte)d.idtreasure_type;
			floor = (byte)d.floor;
			// weight is held as a ushort, so a wire weight of 65536 arrives as 0. param0 and
			// param1 stay int and pass through unchanged, so any sign or magnitude they carry is
			// kept.
			weight = (ushort)d.weight;
			isspecial = d.isspecial;
			isreserve = d.isreserve;
			isvisible = d.isvisible;
			quality = (byte)d.quality;
		}

		public void Get(ref game.net.data.StoC.db_skytower_reward_chest_item d)
		{
			d.id = id;
			d.idskytower_template = idskytower_template;
			d.param0 = param0;
			d.param1 = param1;
			d.idtreasure_type = idtreasure_type;
			d.floor = floor;
			d.weight = weight;
			d.isspecial = isspecial;
			d.isreserve = isreserve;
			d.isvisible = isvisible;
			d.quality = quality;
		}
	}
}
