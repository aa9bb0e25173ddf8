/*
 * Holds one spirit speciality type row with its text fields, the level and type conditions that
 * unlock it, and a level cap. Set copies it between instances and from the db_spirit_spec_type
 * message, and Get writes it back.
 */
using ProtoBuf;

namespace Database
{
	public class _spirit_spec_type
	{
		public uint id;	// id
		public string type;	// type
		public string spec;	// spec
		public string desc;	// desc
		public int unlock_spirit_level;	// unlock_spirit_level
		/// <summary>
		/// The unlock fields and level_cap use signed types, so they can hold negative values. An
		/// sbyte covers -128 to 127, and a short covers -32768 to 32767.
		/// </summary>
		public sbyte unlock_spec_type;	// unlock_spec_type
		public short unlock_spec_level;	// unlock_spec_level
		public sbyte unlock_char_level;	// unlock_char_level
		public short level_cap;	// level_cap
	
		public void Set(_spirit_spec_type d)
		{
			id = d.id;
			type = d.type;
			spec = d.spec;
			desc = d.desc;
			unlock_spirit_level = d.unlock_spirit_level;
			unlock_spec_type = d.unlock_spec_type;
			unlock_spec_level = d.unlock_spec_level;
			unlock_char_level = d.unlock_char_level;
			level_cap = d.level_cap;
		}

		public void Set(game.net.data.StoC.db_spirit_spec_type d)
		{
			id = d.id;
			type = d.type;
			spec = d.spec;
			desc = d.desc;
			unlock_spirit_level = d.unlock_spirit_level;
			// Narrowing to a signed type wraps into the negative range. A wire unlock_char_level
			// of 200 arrives as -56, and a level_cap of 40000 arrives as -25536.
			unlock_spec_type = (sbyte)d.unlock_spec_type;
			unlock_spec_level = (short)d.unlock_spec_level;
			unlock_char_level = (sbyte)d.unlock_char_level;
			level_cap = (short)d.level_cap;
		}

		public void Get(ref game.net.data.StoC.db_spirit_spec_type d)
		{
			d.id = id;
			d.type = type;
			d.spec = spec;
			d.desc = desc;
			d.unlock_spirit_level = unlock_spirit_level;
			d.unlock_spec_type = unlock_spec_type;
			d.unlock_spec_level = unlock_spec_level;
			d.unlock_char_level = unlock_char_level;
			d.level_cap = level_cap;
		}
	}
}
