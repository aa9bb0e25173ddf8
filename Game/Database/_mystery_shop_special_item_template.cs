/*
 * Keeps one mystery-shop special item row in compact field types and copies it field by field. The
 * two Set overloads fill this object from another instance or from a
 * db_mystery_shop_special_item_template row, and Get writes it back into a row the caller
 * supplies.
 */
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 神秘商店活动商品
    /// </summary>
	public class _mystery_shop_special_item_template
	{
		/// <summary>
		/// Row key, narrowed to short when it is loaded from the db row.
		/// </summary>
		public short id;
		/// <summary>
		/// 偏移时间:天
		/// </summary>
		public ushort day_offset;
		/// <summary>
		/// 宝藏类型
		/// </summary>
		public byte idtreasure_type;
		/// <summary>
		/// 参数0
		/// </summary>
		public int param0;
		/// <summary>
		/// 参数1
		/// </summary>
		public int param1;
		/// <summary>
		/// 推荐
		/// </summary>
		public bool recommended;
		/// <summary>
		/// 品质
		/// </summary>
		public byte quality;
		/// <summary>
		/// 兑换所需类型
		/// </summary>
		public byte cost_type;
		/// <summary>
		/// 兑换所需数量
		/// </summary>
		public int cost;
		/// <summary>
		/// 款式兑换类型
		/// </summary>
		public byte origin_cost_type;
		/// <summary>
		/// 款式兑换价格
		/// </summary>
		public int origin_cost;
		/// <summary>
		/// 刷新时间:秒
		/// </summary>
		public uint refresh_time;
		/// <summary>
		/// 周期:秒
		/// </summary>
		public uint duration;
		/// <summary>
		/// Copies all thirteen fields from d, which must not be null.
		/// </summary>
		public void Set(_mystery_shop_special_item_template d)
		{
			id=d.id;
			day_offset=d.day_offset;
			idtreasure_type=d.idtreasure_type;
			param0=d.param0;
			param1=d.param1;
			recommended=d.recommended;
			quality=d.quality;
			cost_type=d.cost_type;
			cost=d.cost;
			origin_cost_type=d.origin_cost_type;
			origin_cost=d.origin_cost;
			refresh_time=d.refresh_time;
			duration=d.duration;
		}
		/// <summary>
		/// The casts narrow the row's values to this class's field types. In the default unchecked
		/// context an out-of-range value wraps, so an id of 40000 becomes -25536.
		/// </summary>
		public void Set(db_mystery_shop_special_item_template d)
		{
			id=(short)d.id;
			day_offset=(ushort)d.day_offset;
			idtreasure_type=(byte)d.idtreasure_type;
			param0=d.param0;
			param1=d.param1;
			recommended=d.recommended;
			quality=(byte)d.quality;
			cost_type=(byte)d.cost_type;
			cost=d.cost;
			origin_cost_type=(byte)d.origin_cost_type;
			origin_cost=d.origin_cost;
			refresh_time=d.refresh_time;
			duration=d.duration;
		}
		/// <summary>
		/// ref hands over the caller's variable itself, so these writes reach it even if the row
		/// type is a struct.
		/// </summary>
		public void Get(ref db_mystery_shop_special_item_template d)
		{
			d.id=id;
			d.day_offset=day_offset;
			d.idtreasure_type=idtreasure_type;
			d.param0=param0;
			d.param1=param1;
			d.recommended=recommended;
			d.quality=quality;
			d.cost_type=cost_type;
			d.cost=cost;
			d.origin_cost_type=origin_cost_type;
			d.origin_cost=origin_cost;
			d.refresh_time=refresh_time;
			d.duration=duration;
		}
	}
}
