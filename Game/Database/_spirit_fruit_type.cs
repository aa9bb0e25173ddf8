/*
 * Holds a fruit type id paired with its name, copied between instances and to and from the
 * db_spirit_fruit_type message with no casts.
 */
using ProtoBuf;

namespace Database
{
	public class _spirit_fruit_type
	{

		public uint id;	// id
		public string name;	// name

		public void Set(_spirit_fruit_type d)
		{
			id = d.id;
			name = d.name;
		}

		public void Set(game.net.data.StoC.db_spirit_fruit_type d)
		{
			id = d.id;
			name = d.name;
		}

		public void Get(ref game.net.data.StoC.db_spirit_fruit_type d)
		{
			d.id = id;
			d.name = name;
		}
	}
}
