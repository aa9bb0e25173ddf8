/*
 * Holds four ushort fields, copied in by Set from another _heaven_campaign or, with narrowing
 * casts, from db_heaven_campaign, and copied out by Get.
 */
using game.net.data;
using game.net.data.StoC;
namespace Database {
	public class _heaven_campaign{
		//id 
		public ushort id;
		//???? _heaven?
		public ushort idheaven;
		//?? 
		public ushort level;
		//????? ?????_campaign?
		public ushort idcampaign;

		public void Set(_heaven_campaign d){
			id=d.id;
			idheaven=d.idheaven;
			level=d.level;
			idcampaign=d.idcampaign;
		}

		public void Set(db_heaven_campaign d){
			// A db value above 65535 wraps under the unchecked cast; for example, 65537 becomes 1.
			id=(ushort)d.id;
			idheaven=(ushort)d.idheaven;
			level=(ushort)d.level;
			idcampaign=(ushort)d.idcampaign;
		}

		public void Get(ref db_heaven_campaign d){
			d.id=id;
			d.idheaven=idheaven;
			d.level=level;
			d.idcampaign=idcampaign;
		}
	}
}
