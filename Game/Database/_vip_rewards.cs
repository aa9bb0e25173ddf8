/*
 * Holds one _vip_rewards row (an id, a vip_level, a treasure type, two params and two unlock
 * values). It copies the row between instances or to and from a db_vip_rewards message, and five
 * of its integers are narrowed by casts on the way in.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Database
{
public class _vip_rewards
{
	
	public uint id;
	public byte vip_level;
	public byte idtreasure_type;
	public ushort param0;
	public uint param1;
	public byte unlock_level;
	public sbyte unlock_uibutton;


    public void Set(_vip_rewards d)
    {

	id = d.id;

	vip_level = d.vip_level;

	idtreasure_type = d.idtreasure_type;

	param0 = d.param0;

	param1 = d.param1;

	unlock_level = d.unlock_level;

	unlock_uibutton = d.unlock_uibutton;

    }
    public void Set(game.net.data.StoC.db_vip_rewards d)
    {

	id = d.id;

	vip_level = (byte)d.vip_level;

	idtreasure_type = (byte)d.idtreasure_type;

	param0 = (ushort)d.param0;

	param1 = d.param1;

	unlock_level = (byte)d.unlock_level;

	// unlock_uibutton is signed, so in an unchecked context a message value of 255 arrives as -1.
	// By the same rule param0 wraps at 65536 and the byte fields wrap at 256.
	unlock_uibutton = (sbyte)d.unlock_uibutton;

    }
    public void Get(ref game.net.data.StoC.db_vip_rewards d)
    {

		d.id = id;

		d.vip_level = vip_level;

		d.idtreasure_type = idtreasure_type;

		d.param0 = param0;

		d.param1 = param1;

		d.unlock_level = unlock_level;

		d.unlock_uibutton = unlock_uibutton;

    }

}
}
