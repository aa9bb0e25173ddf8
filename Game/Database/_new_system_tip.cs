using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 新系统解锁提示表格
    /// </summary>
	public class _new_system_tip
	{
		public byte id;
		/// <summary>
		/// 簇ID
		/// </summary>
		public ushort idcampaign;
		/// <summary>
		/// 小队ID
		/// </summary>
		public byte idtroop;
		/// <summary>
		/// 技能ID
		/// </summary>
		public ushort idskill;
		/// <summary>
		/// 开启系统类型
		/// </summary>
		public byte tiptype;
		/// <summary>
		/// 需要开启系统参数
		/// </summary>
		public ushort param;
		/// <summary>
		/// 需要开启系统的玩家等级
		/// </summary>
		public ushort level;
		/// <summary>
		/// 需要开启系统的章节
		/// </summary>
		public ushort chapter;
		/// <summary>
		/// 需要开启系统的节
		/// </summary>
		public ushort chapterpoint;
		/// <summary>
		/// 开启系统信息
		/// </summary>
		public string desc;
		/// <summary>
		/// Copies the unlock conditions and the text from another row.
		/// </summary>
		public void Set(_new_system_tip d)
		{
			id=d.id;
			idcampaign=d.idcampaign;
			idtroop=d.idtroop;
			idskill=d.idskill;
			tiptype=d.tiptype;
			param=d.param;
			level=d.level;
			chapter=d.chapter;
			chapterpoint=d.chapterpoint;
			desc=d.desc;
		}
		/// <summary>
		/// Nearly every field narrows. id, idtroop and tiptype to byte wrap above 255; the ushort
		/// fields wrap above 65535.
		/// </summary>
		public void Set(db_new_system_tip d)
		{
			id=(byte)d.id;
			idcampaign=(ushort)d.idcampaign;
			idtroop=(byte)d.idtroop;
			idskill=(ushort)d.idskill;
			tiptype=(byte)d.tiptype;
			param=(ushort)d.param;
			level=(ushort)d.level;
			chapter=(ushort)d.chapter;
			chapterpoint=(ushort)d.chapterpoint;
			desc=d.desc;
		}
		public void Get(ref db_new_system_tip d)
		{
			d.id=id;
			d.idcampaign=idcampaign;
			d.idtroop=idtroop;
			d.idskill=idskill;
			d.tiptype=tiptype;
			d.param=param;
			d.level=level;
			d.chapter=chapter;
			d.chapterpoint=chapterpoint;
			d.desc=desc;
		}
        
        /// <summary>
        /// tiptype is stored as a byte and is meant to hold these values. TIPTYPE_NUMBER equals 7,
        /// one past ARTIFACT, and 0 matches no member.
        /// </summary>
        public enum TIPTYPE
        {
            GENERAL = 1, // 泛指解锁
            SYSTEM = 2, // 系统功能解锁
            SKILL = 3, // 技能解锁
            FORMATION = 4, // 阵形解锁
            EQUIPMENT = 5, // 装备解锁
            ARTIFACT = 6, // 奇门解锁
            TIPTYPE_NUMBER
        }
	}
}
