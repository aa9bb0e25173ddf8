/*
 * Describes the reward for opening one troop within a campaign. It holds the campaign and troop
 * ids, a description, the award type, parameter and amount, and an icon id. Set and Get copy the
 * eight fields between this object, another instance and a db_newbie_troop_award row.
 */
using game.net.data.StoC;
namespace Database
{
    /// <summary>
    /// 新分队开启奖励
    /// </summary>
	public class _newbie_troop_award
	{
		public ushort id;
		/// <summary>
		/// 簇ID
		/// </summary>
		public ushort idcampaign;
		/// <summary>
		/// 小队ID
		/// </summary>
		public byte idtroop;
		/// <summary>
		/// 描述
		/// </summary>
		public string desc;
		/// <summary>
		/// 奖励类型
		/// </summary>
		public string award_type;
		/// <summary>
		/// 参数
		/// </summary>
		public int award_param;
		/// <summary>
		/// 数量
		/// </summary>
		public int award_amount;
		/// <summary>
		/// 贴图路径
		/// </summary>
		public int iconid;
		public void Set(_newbie_troop_award d)
		{
			id=d.id;
			idcampaign=d.idcampaign;
			idtroop=d.idtroop;
			desc=d.desc;
			award_type=d.award_type;
			award_param=d.award_param;
			award_amount=d.award_amount;
			iconid=d.iconid;
		}
		/// <summary>
		/// id and idcampaign narrow to ushort and idtroop to byte. The other fields copy unchanged.
		/// </summary>
		public void Set(db_newbie_troop_award d)
		{
			id=(ushort)d.id;
			idcampaign=(ushort)d.idcampaign;
			idtroop=(byte)d.idtroop;
			desc=d.desc;
			award_type=d.award_type;
			award_param=d.award_param;
			award_amount=d.award_amount;
			iconid=d.iconid;
		}
		public void Get(ref db_newbie_troop_award d)
		{
			d.id=id;
			d.idcampaign=idcampaign;
			d.idtroop=idtroop;
			d.desc=desc;
			d.award_type=award_type;
			d.award_param=award_param;
			d.award_amount=award_amount;
			d.iconid=iconid;
		}
	}
}
