/*
 * Holds an id with a float parameter, copied between instances and to and from the db_spirit_spec
 * message. Set casts param to float, so a wider wire value is rounded to float precision.
 */
using ProtoBuf;

namespace Database
{
	public class _spirit_spec
	{

		public uint id;	// id
		public float param;	// param

		public void Set(_spirit_spec d)
		{
			id = d.id;
			param = d.param;
		}

		public void Set(game.net.data.StoC.db_spirit_spec d)
		{
			id = d.id;
			param = (float)d.param;
		}

		public void Get(ref game.net.data.StoC.db_spirit_spec d)
		{
			d.id = id;
			d.param = param;
		}
	}
}
