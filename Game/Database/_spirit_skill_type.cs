/*
 * Holds a spirit skill type id with its name and a sort key. Set copies it between instances and
 * from the db_spirit_skill_type message, and Get writes it back.
 */
using ProtoBuf;

namespace Database
{
	public class _spirit_skill_type
	{

		public uint id;	// id
		public string name;	// name
		public ushort sortid;	// sortid

		public void Set(_spirit_skill_type d)
		{
			id = d.id;
			name = d.name;
			sortid = d.sortid;
		}

		public void Set(game.net.data.StoC.db_spirit_skill_type d)
		{
			id = d.id;
			name = d.name;
			// Only sortid is narrowed, so 65537 arrives as 1 and changes the order the key gives.
			sortid = (ushort)d.sortid;
		}

		public void Get(ref game.net.data.StoC.db_spirit_skill_type d)
		{
			d.id = id;
			d.name = name;
			d.sortid = sortid;
		}
	}
}
