/*
 * Auto-battle record for a campaign, with a derived end time.
 */
using System.Collections.Generic;
using Database;
using game.net;

namespace Database
{
	public class CampaignAuto : _character_campaign_auto
	{
		public List<_character_campaign_auto_treasure> treasures_ = new List<_character_campaign_auto_treasure>();
		public CampaignAuto(game.net.data.StoC.db_character_campaign_auto d)
		{
			base.Set(d);
		}
		
		// 这个是endTime
		public uint finish_time
		{
			get
			{
				// Each remaining run takes 60 s: start 1000, max 10, count 4 gives 1360.
				return (uint)(start_time + (max-count)*60);
			}
		}
	}
}
