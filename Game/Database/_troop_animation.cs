/*
 * Holds one troop animation row as public fields and moves it between three forms: another
 * _troop_animation, a db_troop_animation message read through Set, and the same message written
 * through Get. Each Set overwrites every field from its argument, and Get overwrites every
 * matching property of a message the caller already owns. No method validates, allocates or
 * returns anything. A null argument throws NullReferenceException at the first field access,
 * before any field has changed.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Database
{
public class _troop_animation
{
	
	public uint id;
	public string desc;
	public string name;
	public string attack01_anim;
	public string attack02_anim;
	public string attack03_anim;
	public string attack04_anim;
	public float attack01_trigger_time;
	public float attack02_trigger_time;
	public float attack03_trigger_time;
	public float attack04_trigger_time;
	public float move_start;
	public float move_end;
	public string hit_sound01;
	public string hit_sound02;
	public string hit_sound03;
	public string hit_sound04;


    /// <summary>
    /// This is a plain field-by-field copy. The strings end up shared by reference, which cannot
    /// link the two instances because strings are immutable.
    /// </summary>
    public void Set(_troop_animation d)
    {

	id = d.id;

	desc = d.desc;

	name = d.name;

	attack01_anim = d.attack01_anim;

	attack02_anim = d.attack02_anim;

	attack03_anim = d.attack03_anim;

	attack04_anim = d.attack04_anim;

	attack01_trigger_time = d.attack01_trigger_time;

	attack02_trigger_time = d.attack02_trigger_time;

	attack03_trigger_time = d.attack03_trigger_time;

	attack04_trigger_time = d.attack04_trigger_time;

	move_start = d.move_start;

	move_end = d.move_end;

	hit_sound01 = d.hit_sound01;

	hit_sound02 = d.hit_sound02;

	hit_sound03 = d.hit_sound03;

	hit_sound04 = d.hit_sound04;

    }
    /// <summary>
    /// The explicit float casts round any wider source value to the nearest float, so trigger times
    /// and move bounds can lose precision on the way in.
    /// </summary>
    public void Set(game.net.data.StoC.db_troop_animation d)
    {

	id = d.id;

	desc = d.desc;

	name = d.name;

	attack01_anim = d.attack01_anim;

	attack02_anim = d.attack02_anim;

	attack03_anim = d.attack03_anim;

	attack04_anim = d.attack04_anim;

	attack01_trigger_time = (float)d.attack01_trigger_time;

	attack02_trigger_time = (float)d.attack02_trigger_time;

	attack03_trigger_time = (float)d.attack03_trigger_time;

	attack04_trigger_time = (float)d.attack04_trigger_time;

	move_start = (float)d.move_start;

	move_end = (float)d.move_end;

	hit_sound01 = d.hit_sound01;

	hit_sound02 = d.hit_sound02;

	hit_sound03 = d.hit_sound03;

	hit_sound04 = d.hit_sound04;

    }
    /// <summary>
    /// Fills the caller's existing message in place, overwriting all seventeen properties,
    /// including any the caller set beforehand.
    /// </summary>
    public void Get(ref game.net.data.StoC.db_troop_animation d)
    {

		d.id = id;

		d.desc = desc;

		d.name = name;

		d.attack01_anim = attack01_anim;

		d.attack02_anim = attack02_anim;

		d.attack03_anim = attack03_anim;

		d.attack04_anim = attack04_anim;

		d.attack01_trigger_time = attack01_trigger_time;

		d.attack02_trigger_time = attack02_trigger_time;

		d.attack03_trigger_time = attack03_trigger_time;

		d.attack04_trigger_time = attack04_trigger_time;

		d.move_start = move_start;

		d.move_end = move_end;

		d.hit_sound01 = hit_sound01;

		d.hit_sound02 = hit_sound02;

		d.hit_sound03 = hit_sound03;

		d.hit_sound04 = hit_sound04;

    }

}
}
