/*
 * Holds one _weekend_lottery row (an id, a treasure type, two params and a chance value) and
 * copies it from another instance or a db_weekend_lottery message, or back into that message with
 * Get.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Database
{
public class _weekend_lottery
{
	
	public byte id;
	public byte idtreasure_type;
	public int param0;
	public int param1;
	public uint chance;


    public void Set(_weekend_lottery d)
    {

	id = d.id;

	idtreasure_type = d.idtreasure_type;

	param0 = d.param0;

	param1 = d.param1;

	chance = d.chance;

    }
    public void Set(game.net.data.StoC.db_weekend_lottery d)
    {

	// Only id and idtreasure_type narrow to byte here; param0, param1 and chance copy without
	// casts.
	id = (byte)d.id;

	idtreasure_type = (byte)d.idtreasure_type;

	param0 = d.param0;

	param1 = d.param1;

	chance = d.chance;

    }
    public void Get(ref game.net.data.StoC.db_weekend_lottery d)
    {

		d.id = id;

		d.idtreasure_type = idtreasure_type;

		d.param0 = param0;

		d.param1 = param1;

		d.chance = chance;

    }

}
}
