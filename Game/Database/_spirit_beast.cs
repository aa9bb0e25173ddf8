/*
 * Holds one spirit beast definition with a byte id, a name, a description, an icon and a model
 * name. Set copies it between instances and from the db_spirit_beast message, and Get writes it
 * back.
 */
using ProtoBuf;

namespace Database
{
	public class _spirit_beast
	{

		public byte id;	// id
		public string name;	// name
		public string desc;	// desc
		public uint icon;	// icon
		public string model_name;	// model_name

		public void Set(_spirit_beast d)
		{
			id = d.id;
			name = d.name;
			desc = d.desc;
			icon = d.icon;
			model_name = d.model_name;
		}

		public void Set(game.net.data.StoC.db_spirit_beast d)
		{
			// The id is cast to a byte, so only 256 distinct ids survive the cast, and 256 itself
			// becomes 0.
			id = (byte)d.id;
			name = d.name;
			desc = d.desc;
			icon = d.icon;
			model_name = d.model_name;
		}

		public void Get(ref game.net.data.StoC.db_spirit_beast d)
		{
			d.id = id;
			d.name = name;
			d.desc = desc;
			d.icon = icon;
			d.model_name = model_name;
		}
	}
}
