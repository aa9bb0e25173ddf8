/*
 * Holds a per-id row with a source, a target and a ratio. Set copies it between instances and from
 * the db_spirit_fruit_transform message, and Get writes it back.
 */
using ProtoBuf;

namespace Database
{
	public class _spirit_fruit_transform
	{

		public uint id;	// id
		public byte source;	// source
		public byte target;	// target
		public ushort ratio;	// ratio

		public void Set(_spirit_fruit_transform d)
		{
			id = d.id;
			source = d.source;
			target = d.target;
			ratio = d.ratio;
		}

		public void Set(game.net.data.StoC.db_spirit_fruit_transform d)
		{
			id = d.id;
			// source and target are byte-sized, so a wire value of 260 arrives as 4.
			source = (byte)d.source;
			target = (byte)d.target;
			ratio = (ushort)d.ratio;
		}

		public void Get(ref game.net.data.StoC.db_spirit_fruit_transform d)
		{
			d.id = id;
			d.source = source;
			d.target = target;
			d.ratio = ratio;
		}
	}
}
