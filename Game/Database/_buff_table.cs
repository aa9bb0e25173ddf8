
/*
 * Describes one buff: a name, three effect ids (effect_id, trigger_effect_id, hit_effect_id),
 * spec0, trigger_skill and end_skill ids, and four sound names. It also holds flags and codes for
 * can_renew, level_effective, type, counter, caster_set, hit_damage_type, link_type and equal_id.
 * A nested TYPE enum lists the GOOD, BAD and NO_DISPEL kinds. Set copies every field from another
 * instance or from the StoC db_buff_table, and Get writes every field back. With no list members,
 * all three methods move the full state.
 */
namespace Database
{
	public class _buff_table
	{
		/////////////////////////// enum define begin

		public enum TYPE
		{
			GOOD = 1,
			/// <summary>
			/// Implicitly 2; NO_DISPEL is 3 and TYPE_NUMBER is 4, one past the last kind.
			/// </summary>
			BAD,
			NO_DISPEL,
			TYPE_NUMBER,
		};

		/////////////////////////// enum define end

		public byte id;
		public string name;
		public ushort effect_id;
		public ushort trigger_effect_id;
		public ushort hit_effect_id;
		public ushort spec0;
		public bool can_renew;
		public ushort trigger_skill;
		public ushort end_skill;
		public byte level_effective;
		public string add_sound;
		public string trigger_sound;
		public string hit_sound;
		public string rem_sound;
		public byte type;
		/// <summary>
		/// counter and hit_damage_type are sbyte, -128 to 127, while the other numeric codes are
		/// unsigned.
		/// </summary>
		public sbyte counter;
		public bool caster_set;
		public sbyte hit_damage_type;
		public byte link_type;
		public byte equal_id;

		/////////////////////////// struct define begin

		/////////////////////////// struct define end

		#region 成员方法定义

		public void Set(_buff_table d)
		{
			id = d.id;
			name = d.name;
			effect_id = d.effect_id;
			trigger_effect_id = d.trigger_effect_id;
			hit_effect_id = d.hit_effect_id;
			spec0 = d.spec0;
			can_renew = d.can_renew;
			trigger_skill = d.trigger_skill;
			end_skill = d.end_skill;
			level_effective = d.level_effective;
			add_sound = d.add_sound;
			trigger_sound = d.trigger_sound;
			hit_sound = d.hit_sound;
			rem_sound = d.rem_sound;
			type = d.type;
			counter = d.counter;
			caster_set = d.caster_set;
			hit_damage_type = d.hit_damage_type;
			link_type = d.link_type;
			equal_id = d.equal_id;
		}

		/// <summary>
		/// Covers twenty fields, each cast to its local type. When a column is added, keep this
		/// list in step with Get and with the field declarations.
		/// </summary>
		public void Set(game.net.data.StoC.db_buff_table d)
		{
			id = (byte)d.id;
			name = (string)d.name;
			effect_id = (ushort)d.effect_id;
			trigger_effect_id = (ushort)d.trigger_effect_id;
			hit_effect_id = (ushort)d.hit_effect_id;
			spec0 = (ushort)d.spec0;
			can_renew = (bool)d.can_renew;
			trigger_skill = (ushort)d.trigger_skill;
			end_skill = (ushort)d.end_skill;
			level_effective = (byte)d.level_effective;
			add_sound = (string)d.add_sound;
			trigger_sound = (string)d.trigger_sound;
			hit_sound = (string)d.hit_sound;
			rem_sound = (string)d.rem_sound;
			type = (byte)d.type;
			counter = (sbyte)d.counter;
			caster_set = (bool)d.caster_set;
			hit_damage_type = (sbyte)d.hit_damage_type;
			link_type = (byte)d.link_type;
			equal_id = (byte)d.equal_id;
		}

		public void Get(ref game.net.data.StoC.db_buff_table d)
		{
			d.id = id;
			d.name = name;
			d.effect_id = effect_id;
			d.trigger_effect_id = trigger_effect_id;
			d.hit_effect_id = hit_effect_id;
			d.spec0 = spec0;
			d.can_renew = can_renew;
			d.trigger_skill = trigger_skill;
			d.end_skill = end_skill;
			d.level_effective = level_effective;
			d.add_sound = add_sound;
			d.trigger_sound = trigger_sound;
			d.hit_sound = hit_sound;
			d.rem_sound = rem_sound;
			d.type = type;
			d.counter = counter;
			d.caster_set = caster_set;
			d.hit_damage_type = hit_damage_type;
			d.link_type = link_type;
			d.equal_id = equal_id;
		}

		#endregion
	}
}
