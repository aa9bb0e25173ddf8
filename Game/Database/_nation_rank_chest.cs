using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 积分宝箱礼物普表
    /// </summary>
	public class _nation_rank_chest
	{
		public short id;
		/// <summary>
		/// 要求积分
		/// </summary>
		public int require_rank;
		/// <summary>
		/// 开启消耗
		/// </summary>
		public int cost;
		/// <summary>
		/// true 打开 false 没打开
		/// </summary>
		public bool isopen;
		/// <summary>
		/// 描述
		/// </summary>
		public int desc;
		/// <summary>
		/// isopen is copied along with the config values, so a copy carries the source's open
		/// state.
		/// </summary>
		public void Set(_nation_rank_chest d)
		{
			id=d.id;
			require_rank=d.require_rank;
			cost=d.cost;
			isopen=d.isopen;
			desc=d.desc;
		}
		/// <summary>
		/// Only id narrows, to short. desc is an int here, not text.
		/// </summary>
		public void Set(db_nation_rank_chest d)
		{
			id=(short)d.id;
			require_rank=d.require_rank;
			cost=d.cost;
			isopen=d.isopen;
			desc=d.desc;
		}
		public void Get(ref db_nation_rank_chest d)
		{
			d.id=id;
			d.require_rank=require_rank;
			d.cost=cost;
			d.isopen=isopen;
			d.desc=desc;
		}
	}
}
