/*
 * Holds the award amounts for one rank. Set copies them between instances and from the
 * db_spirit_beast_award message, and Get writes them back; only rank is narrowed.
 */
using ProtoBuf;

namespace Database
{
	public class _spirit_beast_award
	{
		public byte rank;	// rank
		public int money;	// money
		public int reputation;	// reputation
		public int enchant_stone;	// enchant_stone
		/// <summary>
		/// These two fields take part in all three copy methods, just like the commented fields
		/// above them.
		/// </summary>
		public int black_fruit;
		public int skill_fragment;

		public void Set(_spirit_beast_award d)
		{
			rank = d.rank;
			money = d.money;
			reputation = d.reputation;
			enchant_stone = d.enchant_stone;
			black_fruit = d.black_fruit;
			skill_fragment = d.skill_fragment;
		}

		public void Set(game.net.data.StoC.db_spirit_beast_award d)
		{
			// A rank of 256 arrives as 0, while the five amounts stay int and keep their sign.
			rank = (byte)d.rank;
			money = d.money;
			reputation = d.reputation;
			enchant_stone = d.enchant_stone;
			black_fruit = d.black_fruit;
			skill_fragment = d.skill_fragment;
		}

		public void Get(ref game.net.data.StoC.db_spirit_beast_award d)
		{
			d.rank = rank;
			d.money = money;
			d.reputation = reputation;
			d.enchant_stone = enchant_stone;
			d.black_fruit = black_fruit;
			d.skill_fragment = skill_fragment;
		}
	}
}
