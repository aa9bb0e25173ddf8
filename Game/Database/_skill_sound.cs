/*
 * Holds the sound entries for one skill, one string per phase, and copies them to and from the
 * db_skill_sound message. Only id is cast, and all six strings pass through as shared references.
 */
using ProtoBuf;

namespace Database
{
	public class _skill_sound
	{
		public ushort id;	// id
		public string handle;	// handle
		public string action;	// action
		public string attack;	// attack
		public string fly_effect;	// fly_effect
		public string hit_effect;	// hit_effect
		public string transform_effect;	// transform_effect

		public void Set(_skill_sound d)
		{
			id = d.id;
			handle = d.handle;
			action = d.action;
			attack = d.attack;
			fly_effect = d.fly_effect;
			hit_effect = d.hit_effect;
			transform_effect = d.transform_effect;
		}

		/// <summary>
		/// Only id needs a cast, so a wire id above 65535 wraps and 65537 becomes 1. The strings
		/// are assigned as they are, and a null string stays null.
		/// </summary>
		public void Set(game.net.data.StoC.db_skill_sound d)
		{
			id = (ushort)d.id;
			handle = d.handle;
			action = d.action;
			attack = d.attack;
			fly_effect = d.fly_effect;
			hit_effect = d.hit_effect;
			transform_effect = d.transform_effect;
		}

		public void Get(ref game.net.data.StoC.db_skill_sound d)
		{
			d.id = id;
			d.handle = handle;
			d.action = action;
			d.attack = attack;
			d.fly_effect = fly_effect;
			d.hit_effect = hit_effect;
			d.transform_effect = transform_effect;
		}
	}
}
