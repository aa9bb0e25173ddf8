/*
 * Holds one gift row: an id, a treasure type byte and two uint parameters. Set and Get copy these
 * between this object, another instance and a db_newyear_return_gift row.
 */
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 送数表
    /// </summary>
	public class _newyear_return_gift
	{
		public int id;
		public byte treasure_type;
		public uint param0;
		public uint param1;
		public void Set(_newyear_return_gift d)
		{
			id=d.id;
			treasure_type=d.treasure_type;
			param0=d.param0;
			param1=d.param1;
		}
		/// <summary>
		/// Only treasure_type is cast, to byte.
		/// </summary>
		public void Set(db_newyear_return_gift d)
		{
			id=d.id;
			treasure_type=(byte)d.treasure_type;
			param0=d.param0;
			param1=d.param1;
		}
		public void Get(ref db_newyear_return_gift d)
		{
			d.id=id;
			d.treasure_type=treasure_type;
			d.param0=param0;
			d.param1=param1;
		}
	}
}
