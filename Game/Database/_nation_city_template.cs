using System.Collections.Generic;
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 战略据点载体
    /// </summary>
	public class _nation_city_template
	{
		public uint id;
		/// <summary>
		/// 战略地图ID
		/// </summary>
		public byte idmap;
		/// <summary>
		/// 类别
		/// </summary>
		public byte type;
		/// <summary>
		/// 簇ID
		/// </summary>
		public ushort idcampaign;
		/// <summary>
		/// 出战卡牌位
		/// </summary>
		public byte idtroop;
		/// <summary>
		/// 守方阵营
		/// </summary>
		public byte side;
		/// <summary>
		/// 状态机ID
		/// </summary>
		public ushort idbuffer;
		/// <summary>
		/// 占领消耗资源
		/// </summary>
		public int resource;
		/// <summary>
		/// 防御
		/// </summary>
		public uint defence;
		/// <summary>
		/// 兵力
		/// </summary>
		public uint soldier;
		/// <summary>
		/// 名称
		/// </summary>
		public string name;
		/// <summary>
		/// 消耗资源减免加成
		/// </summary>
		public byte bonus1;
		/// <summary>
		/// 兵力增强加成
		/// </summary>
		public byte bonus2;
		/// <summary>
		/// 防御增强加成
		/// </summary>
		public byte bonus3;
		/// <summary>
		/// 卡片套ID
		/// </summary>
		public uint idcard_set;
		/// <summary>
		/// 图标
		/// </summary>
		public string icon;
		/// <summary>
		/// 战斗特效
		/// </summary>
		public string battle_effect;
		/// <summary>
		/// 小地图坐标X
		/// </summary>
		public short mini_x;
		/// <summary>
		/// 小地图坐标Y
		/// </summary>
		public short mini_y;
		/// <summary>
		/// 每日兵力增幅
		/// </summary>
		public int soldier_add;
		/// <summary>
		/// 获胜积分
		/// </summary>
		public uint battle_score;
		/// <summary>
		/// 每日积分增幅
		/// </summary>
		public int battle_score_add;
		
        /// <summary>
        /// Neighbors are never filled by the record load or written by Get. Callers must fill this
        /// list after loading.
        /// </summary>
        public System.Collections.Generic.List<_nation_city_neighbor> m_neighbors = new System.Collections.Generic.List<_nation_city_neighbor>();
		
		/// <summary>
		/// Copies all fields, but m_neighbors takes the source's list reference. Both rows then
		/// share one list, so adding to one changes the other.
		/// </summary>
		public void Set(_nation_city_template d)
		{
			id=d.id;
			idmap=d.idmap;
			type=d.type;
			idcampaign=d.idcampaign;
			idtroop=d.idtroop;
			side=d.side;
			idbuffer=d.idbuffer;
			resource=d.resource;
			defence=d.defence;
			soldier=d.soldier;
			name=d.name;
			bonus1=d.bonus1;
			bonus2=d.bonus2;
			bonus3=d.bonus3;
			idcard_set=d.idcard_set;
			icon=d.icon;
			battle_effect=d.battle_effect;
			mini_x=d.mini_x;
			mini_y=d.mini_y;
			soldier_add=d.soldier_add;
			battle_score=d.battle_score;
			battle_score_add=d.battle_score_add;
			// This assignment is a shared reference, not a copy of the list.
			m_neighbors=d.m_neighbors;
		}
		/// <summary>
		/// Leaves m_neighbors untouched, so any list built earlier survives a reload. Casts to
		/// byte, ushort and short drop high bits; a mini_x of 40000 becomes -25536.
		/// </summary>
		public void Set(db_nation_city_template d)
		{
			id=d.id;
			idmap=(byte)d.idmap;
			type=(byte)d.type;
			idcampaign=(ushort)d.idcampaign;
			idtroop=(byte)d.idtroop;
			side=(byte)d.side;
			idbuffer=(ushort)d.idbuffer;
			resource=d.resource;
			defence=d.defence;
			soldier=d.soldier;
			name=d.name;
			bonus1=(byte)d.bonus1;
			bonus2=(byte)d.bonus2;
			bonus3=(byte)d.bonus3;
			idcard_set=d.idcard_set;
			icon=d.icon;
			battle_effect=d.battle_effect;
			mini_x=(short)d.mini_x;
			mini_y=(short)d.mini_y;
			soldier_add=d.soldier_add;
			battle_score=d.battle_score;
			battle_score_add=d.battle_score_add;
		}
		/// <summary>
		/// m_neighbors is not written out; only the scalar fields and strings reach the record.
		/// </summary>
		public void Get(ref db_nation_city_template d)
		{
			d.id=id;
			d.idmap=idmap;
			d.type=type;
			d.idcampaign=idcampaign;
			d.idtroop=idtroop;
			d.side=side;
			d.idbuffer=idbuffer;
			d.resource=resource;
			d.defence=defence;
			d.soldier=soldier;
			d.name=name;
			d.bonus1=bonus1;
			d.bonus2=bonus2;
			d.bonus3=bonus3;
			d.idcard_set=idcard_set;
			d.icon=icon;
			d.battle_effect=battle_effect;
			d.mini_x=mini_x;
			d.mini_y=mini_y;
			d.soldier_add=soldier_add;
			d.battle_score=battle_score;
			d.battle_score_add=battle_score_add;
		}
        
        /// <summary>
        /// Values start at 1, so a side of 0 matches no member. SIDE_NUMBER equals 4, one past
        /// BLUE.
        /// </summary>
        public enum SIDE
        {
            NETURAL = 1, // 中立
            RED = 2, // 红方
            BLUE = 3, // 蓝方
            SIDE_NUMBER
        }
        
        /// <summary>
        /// TYPE_NUMBER equals 7, one past STRATEGY, and can bound a loop over types 1 to 6.
        /// </summary>
        public enum TYPE
        {
            BASECAMP = 1, // 营地
            FORTRESS1 = 2, // 小城
            FORTRESS2 = 3, // 中城
            FORTRESS3 = 4, // 大城
            TOWN = 5, // 荒地
            STRATEGY = 6, // 关卡
            TYPE_NUMBER
        };
	}
}
