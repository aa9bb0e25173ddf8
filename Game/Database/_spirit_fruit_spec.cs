/*
 * Holds a per-id row for a fruit type and a speciality type, with exp, ratio and crit values. Set
 * copies it between instances and from the db_spirit_fruit_spec message, and Get writes it back.
 */
using ProtoBuf;

namespace Database
{
	public class _spirit_fruit_spec
	{

		public uint id;	// id
		public byte fruit_type;	// fruit_type
		public byte spec_type;	// spec_type
		public ushort exp;	// exp
		public ushort ratio;	// ratio
		public ushort crit;	// crit

		public void Set(_spirit_fruit_spec d)
		{
			id = d.id;
			fruit_type = d.fruit_type;
			spec_type = d.spec_type;
			exp = d.exp;
			ratio = d.ratio;
			crit = d.crit;
		}

		public void Set(game.net.data.StoC.db_spirit_fruit_spec d)
		{
			id = d.id;
			fruit_type = (byte)d.fruit_type;
			spec_type = (byte)d.spec_type;
			// exp, ratio and crit are all narrowed to ushort, so an exp of 65536 on the wire
			// arrives as 0.
			exp = (ushort)d.exp;
			ratio = (ushort)d.ratio;
			crit = (ushort)d.crit;
		}

		public void Get(ref game.net.data.StoC.db_spirit_fruit_spec d)
		{
			d.id = id;
			d.fruit_type = fruit_type;
			d.spec_type = spec_type;
			d.exp = exp;
			d.ratio = ratio;
			d.crit = crit;
		}
	}
}
