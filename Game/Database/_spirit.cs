/*
 * Holds a row that binds a spirit level and a beast type to a spirit skill id and a value. Set
 * copies it between instances and from the db_spirit message, and Get writes it back.
 */
using ProtoBuf;

namespace Database
{
	public class _spirit
	{

		public byte level;	// level
		public byte idspirit_beast;	// idspirit_beast
		public ushort idspirit_skill;	// idspirit_skill
		public uint value;	// value

		public void Set(_spirit d)
		{
			level = d.level;
			idspirit_beast = d.idspirit_beast;
			idspirit_skill = d.idspirit_skill;
			value = d.value;
		}

		public void Set(game.net.data.StoC.db_spirit d)
		{
			// The three keys are narrowed, and value stays a uint. A level of 256 on the wire
			// arrives as 0, so it collides with level 0.
			level = (byte)d.level;
			idspirit_beast = (byte)d.idspirit_beast;
			idspirit_skill = (ushort)d.idspirit_skill;
			value = d.value;
		}

		public void Get(ref game.net.data.StoC.db_spirit d)
		{
			d.level = level;
			d.idspirit_beast = idspirit_beast;
			d.idspirit_skill = idspirit_skill;
			d.value = value;
		}
	}
}
