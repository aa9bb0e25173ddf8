/*
 * Holds a per-id row that pairs a fruit type and a skill type with a level cap and a ratio. Set
 * copies it between instances and from the db_spirit_fruit_skill message, and Get writes it back.
 */
using ProtoBuf;

namespace Database
{
	public class _spirit_fruit_skill
	{

		public uint id;	// id
		public byte fruit_type;	// fruit_type
		public byte skill_type;	// skill_type
		/// <summary>
		/// The name leve_cap is used as is in every copy method and on the message side, so
		/// renaming it requires changes on both sides.
		/// </summary>
		public byte leve_cap;	// leve_cap
		public ushort ratio;	// ratio

		public void Set(_spirit_fruit_skill d)
		{
			id = d.id;
			fruit_type = d.fruit_type;
			skill_type = d.skill_type;
			leve_cap = d.leve_cap;
			ratio = d.ratio;
		}

		public void Set(game.net.data.StoC.db_spirit_fruit_skill d)
		{
			id = d.id;
			fruit_type = (byte)d.fruit_type;
			skill_type = (byte)d.skill_type;
			leve_cap = (byte)d.leve_cap;
			// ratio is a ushort, so a wire ratio of 70000 arrives as 4464 (70000 − 65536).
			ratio = (ushort)d.ratio;
		}

		public void Get(ref game.net.data.StoC.db_spirit_fruit_skill d)
		{
			d.id = id;
			d.fruit_type = fruit_type;
			d.skill_type = skill_type;
			d.leve_cap = leve_cap;
			d.ratio = ratio;
		}
	}
}
