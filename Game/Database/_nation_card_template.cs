using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 卡片模板
    /// </summary>
	public class _nation_card_template
	{
		public uint id;
		/// <summary>
		/// 名称
		/// </summary>
		public string name;
		/// <summary>
		/// 卡牌类型
		/// </summary>
		public byte type;
		/// <summary>
		/// 描述
		/// </summary>
		public string desc;
		/// <summary>
		/// 消耗资源
		/// </summary>
		public uint resource;
		/// <summary>
		/// 持续周期
		/// </summary>
		public uint time;
		/// <summary>
		/// 可叠加
		/// </summary>
		public bool stack;
		/// <summary>
		/// 关联Buff
		/// </summary>
		public ushort idskill;
		
		
		/// <summary>
		/// Copies every field. name and desc share string instances with the source.
		/// </summary>
		public void Set(_nation_card_template d)
		{
			id=d.id;
			name=d.name;
			type=d.type;
			desc=d.desc;
			resource=d.resource;
			time=d.time;
			stack=d.stack;
			idskill=d.idskill;
		}
		/// <summary>
		/// type is cast to byte and idskill to ushort, so larger values wrap instead of failing.
		/// </summary>
		public void Set(db_nation_card_template d)
		{
			id=d.id;
			name=d.name;
			type=(byte)d.type;
			desc=d.desc;
			resource=d.resource;
			time=d.time;
			stack=d.stack;
			idskill=(ushort)d.idskill;
		}
		public void Get(ref db_nation_card_template d)
		{
			d.id=id;
			d.name=name;
			d.type=type;
			d.desc=desc;
			d.resource=resource;
			d.time=time;
			d.stack=stack;
			d.idskill=idskill;
		}
        
        /// <summary>
        /// TYPE_NUMBER follows BUFF and so equals 4. It is one past the last valid type, which
        /// makes it usable as an upper bound.
        /// </summary>
        public enum TYPE
        {
            BATTLE = 1,// 战斗卡
            STRATEGY = 2,// 战略卡
            BUFF = 3,// 状态卡
            TYPE_NUMBER	
        };

	}
}
