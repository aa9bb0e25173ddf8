/*
 * Holds one _world_resource_portal row: an id, an idworld_resource value, and a position and
 * rotation as six separate floats. It copies the row between instances or to and from a
 * db_world_resource_portal message.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Database
{
public class _world_resource_portal
{
	
	public byte id;
	public byte idworld_resource;
	public float posx;
	public float posy;
	public float posz;
	public float rotx;
	public float roty;
	public float rotz;


    public void Set(_world_resource_portal d)
    {

	id = d.id;

	idworld_resource = d.idworld_resource;

	posx = d.posx;

	posy = d.posy;

	posz = d.posz;

	rotx = d.rotx;

	roty = d.roty;

	rotz = d.rotz;

    }
    public void Set(game.net.data.StoC.db_world_resource_portal d)
    {

	id = (byte)d.id;

	// Both ids narrow to byte and the coordinates to float. No lookup checks that idworld_resource
	// matches an existing resource row.
	idworld_resource = (byte)d.idworld_resource;

	posx = (float)d.posx;

	posy = (float)d.posy;

	posz = (float)d.posz;

	rotx = (float)d.rotx;

	roty = (float)d.roty;

	rotz = (float)d.rotz;

    }
    public void Get(ref game.net.data.StoC.db_world_resource_portal d)
    {

		d.id = id;

		d.idworld_resource = idworld_resource;

		d.posx = posx;

		d.posy = posy;

		d.posz = posz;

		d.rotx = rotx;

		d.roty = roty;

		d.rotz = rotz;

    }

}
}
