/*
 * Describes one reward entry inside a nation rank chest. The entry carries its chest id, treasure
 * kind and parameters, fragment counts, flags, weight and quality. Set and Get move these thirteen
 * fields between this object, another instance and a db_nation_rank_chest_item row.
 */
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 积分宝箱礼物详表
    /// </summary>
	public class _nation_rank_chest_item
	{
		public ushort id;
		/// <summary>
		/// 国战积分宝箱表id
		/// </summary>
		public ushort idchest;
		/// <summary>
		/// 奖励custom_treasure_id
		/// </summary>
		public int param0;
		public int param1;
		public byte idtreasure_type;
		public byte fragment;
		public byte fragment_max;
		public bool iswhole;
		public bool isspecial;
		public bool isreserve;
		public bool isvisible;
		public ushort weight;
		public byte quality;
		/// <summary>
		/// Copies every field from d. d must not be null.
		/// </summary>
		public void Set(_nation_rank_chest_item d)
		{
			id=d.id;
			idchest=d.idchest;
			param0=d.param0;
			param1=d.param1;
			idtreasure_type=d.idtreasure_type;
			fragment=d.fragment;
			fragment_max=d.fragment_max;
			iswhole=d.iswhole;
			isspecial=d.isspecial;
			isreserve=d.isreserve;
			isvisible=d.isvisible;
			weight=d.weight;
			quality=d.quality;
		}
		/// <summary>
		/// Seven of the thirteen fields are cast down. weight, for example, narrows to ushort, so
		/// in the default unchecked context a value of 70000 would wrap to 4464.
		/// </summary>
		public void Set(db_nation_rank_chest_item d)
		{
			id=(ushort)d.id;
			idchest=(ushort)d.idchest;
			param0=d.param0;
			param1=d.param1;
			idtreasure_type=(byte)d.idtreasure_type;
			fragment=(byte)d.fragment;
			fragment_max=(byte)d.fragment_max;
			iswhole=d.iswhole;
			isspecial=d.isspecial;
			isreserve=d.isreserve;
			isvisible=d.isvisible;
			weight=(ushort)d.weight;
			quality=(byte)d.quality;
		}
		/// <summary>
		/// ref hands over the caller's own variable, so the writes reach it even if the row type is
		/// a struct.
		/// </summary>
		public void Get(ref db_nation_rank_chest_item d)
		{
			d.id=id;
			d.idchest=idchest;
			d.param0=param0;
			d.param1=param1;
			d.idtreasure_type=idtreasure_type;
			d.fragment=fragment;
			d.fragment_max=fragment_max;
			d.iswhole=iswhole;
			d.isspecial=isspecial;
			d.isreserve=isreserve;
			d.isvisible=isvisible;
			d.weight=weight;
			d.quality=quality;
		}
	}
}
