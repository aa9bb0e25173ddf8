/*
 * Links a sky tower template id to a challenge level, a campaign id and a ground value. Set copies
 * this row between instances and from the db_skytower_template message, and Get writes it back.
 */
using ProtoBuf;

namespace Database
{
	public class _skytower_template
	{
		public ushort idskytower_template;	// idskytower_template
		public ushort challenge_level;	// challenge_level
		public ushort idcampaign;	// idcampaign
		public byte ground;	// ground

		public void Set(_skytower_template d)
		{
			idskytower_template = d.idskytower_template;
			challenge_level = d.challenge_level;
			idcampaign = d.idcampaign;
			ground = d.ground;
		}

		public void Set(game.net.data.StoC.db_skytower_template d)
		{
			// The narrowing casts keep only the low bits, so a ground of 258 arrives as 2 and ids
			// above 65535 wrap around.
			idskytower_template = (ushort)d.idskytower_template;
			challenge_level = (ushort)d.challenge_level;
			idcampaign = (ushort)d.idcampaign;
			ground = (byte)d.ground;
		}

		public void Get(ref game.net.data.StoC.db_skytower_template d)
		{
			d.idskytower_template = idskytower_template;
			d.challenge_level = challenge_level;
			d.idcampaign = idcampaign;
			d.ground = ground;
		}
	}
}
