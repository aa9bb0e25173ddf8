/*
 * Holds one row made of an id, a seconds value and two type/param pairs. It copies that row from
 * another instance or from a db_vietnam_pc_online_award message, and writes it back into that
 * message with Get.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Database
{
public class _vietnam_pc_online_award
{
	
	public int id;
	public int seconds;
	public int award1_type;
	public int award1_param;
	public int award2_type;
	public int award2_param;


    public void Set(_vietnam_pc_online_award d)
    {

	id = d.id;

	seconds = d.seconds;

	award1_type = d.award1_type;

	award1_param = d.award1_param;

	award2_type = d.award2_type;

	award2_param = d.award2_param;

    }
    public void Set(game.net.data.StoC.db_vietnam_pc_online_award d)
    {

	// No field needs a cast here or in Get, so each value comes back unchanged after a Set and Get
	// round trip.
	id = d.id;

	seconds = d.seconds;

	award1_type = d.award1_type;

	award1_param = d.award1_param;

	award2_type = d.award2_type;

	award2_param = d.award2_param;

    }
    public void Get(ref game.net.data.StoC.db_vietnam_pc_online_award d)
    {

		d.id = id;

		d.seconds = seconds;

		d.award1_type = award1_type;

		d.award1_param = award1_param;

		d.award2_type = award2_type;

		d.award2_param = award2_param;

    }

}
}
