/*
 * Holds one row of skill animation settings as plain public fields and converts it to and from the
 * db_skill_animation message. Set(_skill_animation) copies another row field by field.
 * Set(db_skill_animation) fills the row from a message, narrowing some numeric fields with casts,
 * and Get writes the row back into a message. All three methods cover the same fields in the same
 * order, so a field added to the class must be added to each of them, or it drops out of that
 * direction of the copy.
 */
using ProtoBuf;

namespace Database
{
	public class _skill_animation
	{
	    /// <summary>
	    /// Values start at 1, and SKILL_MOVE_TYPE_NUMBER is one past the last real value, so a
	    /// valid move type v satisfies 1 &lt;= v &lt; SKILL_MOVE_TYPE_NUMBER. The row keeps the
	    /// move type as a raw byte in skill_move_type, not as this enum, so comparisons between the
	    /// two need a cast.
	    /// </summary>
	    public enum SKILL_MOVE_TYPE
    	{
	    	TARGET = 1,
    		LINE = 2,
    		STAND = 3,
    		SKILL_MOVE_TYPE_NUMBER = 4,
    	};

		public ushort id;	// id
		public uint skill_action_effect;	// skill_action_effect
		public uint skill_action_animation;	// skill_action_animation
		public float skill_action_time;	// skill_action_time
		public byte skill_move_type;	// skill_move_type
		public uint skill_handle_effect;	// skill_handle_effect
		/// <summary>
		/// This field is a signed int while skill_action_animation is a uint, so it can hold
		/// negative values; both pass through every copy method without a cast.
		/// </summary>
		public int skill_handle_animation;	// skill_handle_animation
		public float skill_handle_time;	// skill_handle_time
		public uint skill_action_target;	// skill_action_target
		public uint skill_attack_effect;	// skill_attack_effect
		public float skill_attack_effect_time;	// skill_attack_effect_time
		public uint skill_fly_effect_id;	// skill_fly_effect_id
		public float skill_fly_effect_start_time;	// skill_fly_effect_start_time
		public float skill_fly_effect_time;	// skill_fly_effect_time
		public float skill_fly_effect_during_time;	// skill_fly_effect_during_time
		public float skill_hit_delay_time;	// skill_hit_delay_time
		public uint skill_hit_effect;	// skill_hit_effect
		public float skill_hit_effect_time;	// skill_hit_effect_time
		public bool b_use_distributed_delay;	// b_use_distributed_delay
		/// <summary>
		/// This is kept as raw text, and no copy method parses it or links it to
		/// b_use_distributed_delay.
		/// </summary>
		public string distributed_delay_table;	// distributed_delay_table
		public bool blow_away_when_dead;	// blow_away_when_dead
		public byte light_setting;	// light_setting
		public byte camera_setting0;	// camera_setting0
		public byte camera_setting1;	// camera_setting1
		public string ground_setting;	// ground_setting
		public bool damage_shake_camera;	// damage_shake_camera
		public uint skill_transform_effect;	// skill_transform_effect
		public float skill_transform_effect_time;	// skill_transform_effect_time
		public float skill_transform_delay;	// skill_transform_delay

		/// <summary>
		/// Copies every field from d into this instance, and d must not be null because the first
		/// read of d.id would throw NullReferenceException. The string fields are copied as
		/// references, so both rows share the same immutable string objects instead of duplicating
		/// the text.
		/// </summary>
		public void Set(_skill_animation d)
		{
			id = d.id;
			skill_action_effect = d.skill_action_effect;
			skill_action_animation = d.skill_action_animation;
			skill_action_time = d.skill_action_time;
			skill_move_type = d.skill_move_type;
			skill_handle_effect = d.skill_handle_effect;
			skill_handle_animation = d.skill_handle_animation;
			skill_handle_time = d.skill_handle_time;
			skill_action_target = d.skill_action_target;
			skill_attack_effect = d.skill_attack_effect;
			skill_attack_effect_time = d.skill_attack_effect_time;
			skill_fly_effect_id = d.skill_fly_effect_id;
			skill_fly_effect_start_time = d.skill_fly_effect_start_time;
			skill_fly_effect_time = d.skill_fly_effect_time;
			skill_fly_effect_during_time = d.skill_fly_effect_during_time;
			skill_hit_delay_time = d.skill_hit_delay_time;
			skill_hit_effect = d.skill_hit_effect;
			skill_hit_effect_time = d.skill_hit_effect_time;
			b_use_distributed_delay = d.b_use_distributed_delay;
			distributed_delay_table = d.distributed_delay_table;
			blow_away_when_dead = d.blow_away_when_dead;
			light_setting = d.light_setting;
			camera_setting0 = d.camera_setting0;
			camera_setting1 = d.camera_setting1;
			ground_setting = d.ground_setting;
			damage_shake_camera = d.damage_shake_camera;
			skill_transform_effect = d.skill_transform_effect;
			skill_transform_effect_time = d.skill_transform_effect_time;
			skill_transform_delay = d.skill_transform_delay;
		}

		/// <summary>
		/// Fields whose types already match are assigned directly, and the rest use explicit casts
		/// to the narrower local types. In the default unchecked context, an out-of-range wire
		/// value is truncated to its low bits instead of being rejected.
		/// </summary>
		public void Set(game.net.data.StoC.db_skill_animation d)
		{
			// The id cast keeps only the low 16 bits, so a wire id of 65536 arrives as 0.
			id = (ushort)d.id;
			skill_action_effect = d.skill_action_effect;
			skill_action_animation = d.skill_action_animation;
			// The time fields are narrowed to float, so a wider source value is rounded to float
			// precision; for example, a double 0.1 becomes about 0.100000001.
			skill_action_time = (float)d.skill_action_time;
			skill_move_type = (byte)d.skill_move_type;
			skill_handle_effect = d.skill_handle_effect;
			skill_handle_animation = d.skill_handle_animation;
			skill_handle_time = (float)d.skill_handle_time;
			skill_action_target = d.skill_action_target;
			skill_attack_effect = d.skill_attack_effect;
			skill_attack_effect_time = (float)d.skill_attack_effect_time;
			skill_fly_effect_id = d.skill_fly_effect_id;
			skill_fly_effect_start_time = (float)d.skill_fly_effect_start_time;
			skill_fly_effect_time = (float)d.skill_fly_effect_time;
			skill_fly_effect_during_time = (float)d.skill_fly_effect_during_time;
			skill_hit_delay_time = (float)d.skill_hit_delay_time;
			skill_hit_effect = d.skill_hit_effect;
			skill_hit_effect_time = (float)d.skill_hit_effect_time;
			b_use_distributed_delay = d.b_use_distributed_delay;
			distributed_delay_table = d.distributed_delay_table;
			blow_away_when_dead = d.blow_away_when_dead;
			// The three byte settings are cast down from the message values, so a wire value of
			// 300 becomes 44 (300 − 256), and Get later sends 44 back. A round trip is therefore
			// exact only for values from 0 to 255.
			light_setting = (byte)d.light_setting;
			camera_setting0 = (byte)d.camera_setting0;
			camera_setting1 = (byte)d.camera_setting1;
			ground_setting = d.ground_setting;
			damage_shake_camera = d.damage_shake_camera;
			skill_transform_effect = d.skill_transform_effect;
			skill_transform_effect_time = (float)d.skill_transform_effect_time;
			skill_transform_delay = (float)d.skill_transform_delay;
		}

		/// <summary>
		/// This is the reverse of Set(db_skill_animation), writing every field into d. The
		/// assignments compile without casts, so each conversion to the message field is implicit.
		/// </summary>
		public void Get(ref game.net.data.StoC.db_skill_animation d)
		{
			d.id = id;
			d.skill_action_effect = skill_action_effect;
			d.skill_action_animation = skill_action_animation;
			d.skill_action_time = skill_action_time;
			d.skill_move_type = skill_move_type;
			d.skill_handle_effect = skill_handle_effect;
			d.skill_handle_animation = skill_handle_animation;
			d.skill_handle_time = skill_handle_time;
			d.skill_action_target = skill_action_target;
			d.skill_attack_effect = skill_attack_effect;
			d.skill_attack_effect_time = skill_attack_effect_time;
			d.skill_fly_effect_id = skill_fly_effect_id;
			d.skill_fly_effect_start_time = skill_fly_effect_start_time;
			d.skill_fly_effect_time = skill_fly_effect_time;
			d.skill_fly_effect_during_time = skill_fly_effect_during_time;
			d.skill_hit_delay_time = skill_hit_delay_time;
			d.skill_hit_effect = skill_hit_effect;
			d.skill_hit_effect_time = skill_hit_effect_time;
			d.b_use_distributed_delay = b_use_distributed_delay;
			d.distributed_delay_table = distributed_delay_table;
			d.blow_away_when_dead = blow_away_when_dead;
			d.light_setting = light_setting;
			d.camera_setting0 = camera_setting0;
			d.camera_setting1 = camera_setting1;
			d.ground_setting = ground_setting;
			d.damage_shake_camera = damage_shake_camera;
			d.skill_transform_effect = skill_transform_effect;
			d.skill_transform_effect_time = skill_transform_effect_time;
			d.skill_transform_delay = skill_transform_delay;
		}
	}
}
