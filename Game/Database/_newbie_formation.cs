using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 新手阵形配置表
    /// </summary>
	public class _newbie_formation
	{
		public int id;
		/// <summary>
		/// 站位1
		/// </summary>
		public short spot1;
		/// <summary>
		/// 站位2
		/// </summary>
		public short spot2;
		/// <summary>
		/// 站位3
		/// </summary>
		public short spot3;
		/// <summary>
		/// 站位4
		/// </summary>
		public short spot4;
		/// <summary>
		/// 站位5
		/// </summary>
		public short spot5;
		/// <summary>
		/// 站位6
		/// </summary>
		public short spot6;
		/// <summary>
		/// 站位7
		/// </summary>
		public short spot7;
		/// <summary>
		/// 站位8
		/// </summary>
		public short spot8;
		/// <summary>
		/// Copies the id and all eight spots in order; spot1 to spot8 keep their positions.
		/// </summary>
		public void Set(_newbie_formation d)
		{
			id=d.id;
			spot1=d.spot1;
			spot2=d.spot2;
			spot3=d.spot3;
			spot4=d.spot4;
			spot5=d.spot5;
			spot6=d.spot6;
			spot7=d.spot7;
			spot8=d.spot8;
		}
		/// <summary>
		/// Each spot narrows to short, so values outside -32768 to 32767 wrap.
		/// </summary>
		public void Set(db_newbie_formation d)
		{
			id=d.id;
			spot1=(short)d.spot1;
			spot2=(short)d.spot2;
			spot3=(short)d.spot3;
			spot4=(short)d.spot4;
			spot5=(short)d.spot5;
			spot6=(short)d.spot6;
			spot7=(short)d.spot7;
			spot8=(short)d.spot8;
		}
		public void Get(ref db_newbie_formation d)
		{
			d.id=id;
			d.spot1=spot1;
			d.spot2=spot2;
			d.spot3=spot3;
			d.spot4=spot4;
			d.spot5=spot5;
			d.spot6=spot6;
			d.spot7=spot7;
			d.spot8=spot8;
		}
	}
}
