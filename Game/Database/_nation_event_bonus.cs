/*
 * Holds one nation-war bonus rule: a kind, two parameters, and the contribution and reputation it
 * grants. Set and Get move these fields between this object, another instance and a
 * db_nation_event_bonus row.
 */
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 国战事件加成
    /// </summary>
	public class _nation_event_bonus
	{
		public uint id;
		/// <summary>
		/// 类型
		/// </summary>
		public byte type;
		/// <summary>
		/// 参数1
		/// </summary>
		public uint param0;
		/// <summary>
		/// 参数2
		/// </summary>
		public uint param1;
		/// <summary>
		/// 贡献度
		/// </summary>
		public uint contribution;
		/// <summary>
		/// 声望
		/// </summary>
		public uint reputation;
		public void Set(_nation_event_bonus d)
		{
			id=d.id;
			type=d.type;
			param0=d.param0;
			param1=d.param1;
			contribution=d.contribution;
			reputation=d.reputation;
		}
		/// <summary>
		/// Only type is cast, to byte. The five uint fields copy unchanged.
		/// </summary>
		public void Set(db_nation_event_bonus d)
		{
			id=d.id;
			type=(byte)d.type;
			param0=d.param0;
			param1=d.param1;
			contribution=d.contribution;
			reputation=d.reputation;
		}
		public void Get(ref db_nation_event_bonus d)
		{
			d.id=id;
			d.type=type;
			d.param0=param0;
			d.param1=param1;
			d.contribution=contribution;
			d.reputation=reputation;
		}
        /// <summary>
        /// The members start at 1, so a type field of 0 matches none of them. TYPE_NUMBER takes the
        /// value 5, one past EXPAND_EXTRA.
        /// </summary>
        public enum TYPE
        {
            REGION_KILL = 1, //区域杀敌
            PERSON_KILL = 2,
            EXPAND = 3, // 扩张
            EXPAND_EXTRA = 4, // 奇袭
            TYPE_NUMBER,
        }

        
	}
}
