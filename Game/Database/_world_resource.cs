/*
 * Holds one _world_resource row (a signed 8-bit id, a short level, a name, an icon and an area
 * count). It copies the row from another instance or a db_world_resource message, and back through
 * Get.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Database
{
public class _world_resource
{
	
	public sbyte id;
	public short level;
	public string name;
	public int icon;
	public int area_count;


    public void Set(_world_resource d)
    {

	id = d.id;

	level = d.level;

	name = d.name;

	icon = d.icon;

	area_count = d.area_count;

    }
    public void Set(game.net.data.StoC.db_world_resource d)
    {

	// Because id is an sbyte, a message id of 128 arrives as -128 in an unchecked context. level
	// narrows to short by the same rule.
	id = (sbyte)d.id;

	level = (short)d.level;

	name = d.name;

	icon = d.icon;

	area_count = d.area_count;

    }
    public void Get(ref game.net.data.StoC.db_world_resource d)
    {

		d.id = id;

		d.level = level;

		d.name = name;

		d.icon = icon;

		d.area_count = area_count;

    }

}
}
