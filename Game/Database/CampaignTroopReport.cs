/*
 * Parses comma-separated troop report strings into _TroopReport entries: the latest runs, the best
 * scores and the fastest run.
 */
using System;
using UnityEngine;
using Database;

namespace Database
{
	public class _TroopReport
	{
		public string name = string.Empty;
		public string score = "??";
		public short level;
		public ulong idreport;
		public uint sid;
	
		/// <summary>
		/// Adds '.s' and the server id only for another server: name 'A' with sid 3 gives 'A.s3';
		/// sid 0 or the player's own SID gives just the name.
		/// </summary>
		public string fullName()
		{
			if(this.sid == 0 || this.sid == Global.character_.SID)
				return this.name;
			return this.name + ".s" + this.sid;
		}
	}
	
	public class CampaignTroopReport : _campaign_troop_report
	{
		public _TroopReport[] m_report_lasts = new _TroopReport[5];
		public _TroopReport[] m_report_min_score = new _TroopReport[3];
		public _TroopReport m_report_min_level;
		public _TroopReport m_report_min_time;
		
		public CampaignTroopReport(game.net.data.StoC.db_campaign_troop_report d)
		{
			base.Set(d);
			this.m_report_min_time = this.makeReport(this.report_min_time);
			this.m_report_lasts[0] = this.makeReport(this.report_last1);
			this.m_report_lasts[1] = this.makeReport(this.report_last2);
			this.m_report_lasts[2] = this.makeReport(this.report_last3);
			this.m_report_min_score[0] = this.makeReport(this.report_min_battle_score0);
			this.m_report_min_score[1] = this.makeReport(this.report_min_battle_score1);
			this.m_report_min_score[2] = this.makeReport(this.report_min_battle_score2);
		}
		
		/// <summary>
		/// Expects 'name,level,idreport[,score[,sid]]'. Fewer than three fields gives null; score
		/// defaults to '??' and sid to 0.
		/// </summary>
		private _TroopReport makeReport(string data)
		{
			string[] sStr = data.Split(',');
			if (sStr.Length > 2)
			{
				_TroopReport result = new _TroopReport();
				result.name = sStr[0];
				result.level = short.Parse(sStr[1]);
				result.idreport = ulong.Parse(sStr[2]);
				if (sStr.Length > 3)
				{
					result.score = sStr[3];
				}
				if (sStr.Length > 4)
				{
					result.sid = uint.Parse(sStr[4]);
				}
				return result;
			}
			return null;
		}
	}
}
