/*
 * Holds one world city row: two flags, a level limit, a name and icon, a position and a rotation
 * as separate x/y/z floats, a resource_portals string and three break values. It copies the row
 * between instances or to and from a db_world_city_template message.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Database
{
public class _world_city_template
{
	
	public byte id;
	public bool pvp;
	public ushort level_limit;
	public string name;
	public int icon;
	public float posx;
	public float posy;
	public float posz;
	public float rotx;
	public float roty;
	public float rotz;
	/// <summary>
	/// Kept as one string; none of these methods parses or splits it.
	/// </summary>
	public string resource_portals;
	public int break_value1;
	public int break_value2;
	public int break_value3;
	public bool start;


    public void Set(_world_city_template d)
    {

	id = d.id;

	pvp = d.pvp;

	level_limit = d.level_limit;

	name = d.name;

	icon = d.icon;

	posx = d.posx;

	posy = d.posy;

	posz = d.posz;

	rotx = d.rotx;

	roty = d.roty;

	rotz = d.rotz;

	resource_portals = d.resource_portals;

	break_value1 = d.break_value1;

	break_value2 = d.break_value2;

	break_value3 = d.break_value3;

	start = d.start;

    }
    /// <summary>
    /// level_limit narrows to ushort (0 to 65535), so in an unchecked context a message value of
    /// 65536 arrives as 0. The six position and rotation values are cast to float.
    /// </summary>
    public void Set(game.net.data.StoC.db_world_city_template d)
    {

	id = (byte)d.id;

	pvp = d.pvp;

	level_limit = (ushort)d.level_limit;

	name = d.name;

	icon = d.icon;

	posx = (float)d.posx;

	posy = (float)d.posy;

	posz = (float)d.posz;

	rotx = (float)d.rotx;

	roty = (float)d.roty;

	rotz = (float)d.rotz;

	resource_portals = d.resource_portals;

	break_value1 = d.break_value1;

	break_value2 = d.break_value2;

	break_value3 = d.break_value3;

	start = d.start;

    }
    public void Get(ref game.net.data.StoC.db_world_city_template d)
    {

		d.id = id;

		d.pvp = pvp;

		d.level_limit = level_limit;

		d.name = name;

		d.icon = icon;

		d.posx = posx;

		d.posy = posy;

		d.posz = posz;

		d.rotx = rotx;

		d.roty = roty;

		d.rotz = rotz;

		d.resource_portals = resource_portals;

		d.break_value1 = break_value1;

		d.break_value2 = break_value2;

		d.break_value3 = break_value3;

		d.start = start;

    }

}
}
