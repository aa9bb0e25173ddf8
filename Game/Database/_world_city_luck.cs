/*
 * Holds a byte id, a name and a desc. It copies them from another instance or from a
 * db_world_city_luck message (whose id is cast to byte), or writes them back with Get.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Database
{
public class _world_city_luck
{
	
	public byte id;
	public string name;
	public string desc;


    public void Set(_world_city_luck d)
    {

	id = d.id;

	name = d.name;

	desc = d.desc;

    }
    public void Set(game.net.data.StoC.db_world_city_luck d)
    {

	id = (byte)d.id;

	name = d.name;

	desc = d.desc;

    }
    public void Get(ref game.net.data.StoC.db_world_city_luck d)
    {

		d.id = id;

		d.name = name;

		d.desc = desc;

    }

}
}
