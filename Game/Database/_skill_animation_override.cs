/*
 * Holds one row that maps a skill and a variation to a skill animation id. Set copies it from
 * another row or from the db_skill_animation_override message, and Get writes it back into that
 * message.
 */
using ProtoBuf;

namespace Database
{
	public class _skill_animation_override
	{
	    /// <summary>
	    /// Real values run from 1 to 3, and VARIATION_NUMBER is one past the last. The variation
	    /// field holds the raw byte, so comparisons need a cast, and Set maps a wire value of 256
	    /// to 0, which is outside this range.
	    /// </summary>
	    public enum VARIATION
    	{
	    	MALE = 1,
    		FEMALE = 2,
    		BEAST = 3,
    		VARIATION_NUMBER = 4,
    	};

		public ushort id;	// id
		public ushort idskill;	// idskill
		public byte variation;	// variation
		public ushort idskill_animation;	// idskill_animation

		public void Set(_skill_animation_override d)
		{
			id = d.id;
			idskill = d.idskill;
			variation = d.variation;
			idskill_animation = d.idskill_animation;
		}

		public void Set(game.net.data.StoC.db_skill_animation_override d)
		{
			id = (ushort)d.id;
			idskill = (ushort)d.idskill;
			variation = (byte)d.variation;
			idskill_animation = (ushort)d.idskill_animation;
		}

		public void Get(ref game.net.data.StoC.db_skill_animation_override d)
		{
			d.id = id;
			d.idskill = idskill;
			d.variation = variation;
			d.idskill_animation = idskill_animation;
		}
	}
}
