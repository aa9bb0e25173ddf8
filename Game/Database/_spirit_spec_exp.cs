/*
 * Holds an id with its exp amount, both uint, copied between instances and to and from the
 * db_spirit_spec_exp message without any cast.
 */
using ProtoBuf;

namespace Database
{
	public class _spirit_spec_exp
	{

		public uint id;	// id
		public uint exp;	// exp

		public void Set(_spirit_spec_exp d)
		{
			id = d.id;
			exp = d.exp;
		}

		public void Set(game.net.data.StoC.db_spirit_spec_exp d)
		{
			id = d.id;
			exp = d.exp;
		}

		public void Get(ref game.net.data.StoC.db_spirit_spec_exp d)
		{
			d.id = id;
			d.exp = exp;
		}
	}
}
