/*
 * Holds one spirit training mode row with an exp range and three ratios. Set copies it between
 * instances and from the db_spirit_training message, and Get writes it back; only type is
 * narrowed.
 */
using ProtoBuf;

namespace Database
{
	public class _spirit_training
	{	
	    /// <summary>
	    /// FREE is 1 and GOLD is 2, and TYPE_NUMBER is one past the last value. The type field
	    /// stores the raw byte, so a valid type t satisfies 1 &lt;= t &lt; TYPE_NUMBER, and
	    /// comparisons need a cast.
	    /// </summary>
	    public enum TYPE
    	{
    	    FREE = 1,
    		GOLD = 2,
    		TYPE_NUMBER = 3,
    	};
        public int id;	// id
		public byte type;	// type
		public int exp_min;	// exp_min
		/// <summary>
		/// Both ends of the exp range are copied as given, and no method here checks that exp_min
		/// does not exceed exp_max.
		/// </summary>
		public int exp_max;	// exp_max
		public int double_ratio;	// double_ratio
		public int critical_ratio;	// critical_ratio
		public int big_critical_ratio;	// big_critical_ratio

		public void Set(_spirit_training d)
		{
			id = d.id;
			type = d.type;
			exp_min = d.exp_min;
			exp_max = d.exp_max;
			double_ratio = d.double_ratio;
			critical_ratio = d.critical_ratio;
			big_critical_ratio = d.big_critical_ratio;
		}

		public void Set(game.net.data.StoC.db_spirit_training d)
		{
			id = d.id;
			type = (byte)d.type;
			exp_min = d.exp_min;
			exp_max = d.exp_max;
			double_ratio = d.double_ratio;
			critical_ratio = d.critical_ratio;
			big_critical_ratio = d.big_critical_ratio;
		}

		public void Get(ref game.net.data.StoC.db_spirit_training d)
		{
			d.id = id;
			d.type = type;
			d.exp_min = exp_min;
			d.exp_max = exp_max;
			d.double_ratio = double_ratio;
			d.critical_ratio = critical_ratio;
			d.big_critical_ratio = big_critical_ratio;
		}
	}
}
