/*
 * Wraps a campaign template with its type flags, its drop list and objects for each troop, chest
 * and sign. The player's progress lives in a separate record that several properties read and
 * write. The constructor builds everything from templates and marks the campaign locked. make then
 * applies the server record, unlocks the campaign and works out the star rating from the troops.
 */
using System.Collections;
using System.Collections.Generic;
using Database;

namespace Database
{
	// 副本详细信息
	public class Campaign : _campaign
	{
		public bool chapter = false;
		public bool anecdote = false;
		public bool copy = false;
		public bool fairy = false;
		public long idcampaign = 0; // 副本id
		public int battle_rank = 0;	// 携带英雄的平均等级
		public List<_Treasure> drops = new List<_Treasure>(); // 掉落物列表
		public _character_campaign data_ = new _character_campaign();
		public UnityEngine.GameObject mesh;
		public Dictionary<byte, CampaignChest> chests_ = new Dictionary<byte, CampaignChest>();
		public Dictionary<byte, CampaignTroop> troops_ = new Dictionary<byte, CampaignTroop>();
		public Dictionary<byte, CampaignSign> signs_ = new Dictionary<byte, CampaignSign>();
		public UnityEngine.Texture2D texIcon;
		public ScenarioSection content_desc;
		public bool tmp_first = false;
		
		public string subtype = "campaign";
		public string min_score_name = string.Empty;
		public string min_time_name = string.Empty;
		public bool real_unlocked;// 隐藏章节的解锁状态
		public byte star_level;
		
		
		public Campaign(_campaign d)
		{
			base.Set(d);
			
			idcampaign = id;
			// Stays locked until make applies a server record.
			unlocked = false;
			
			_campaign_type type_ = Global.getTemplate("campaign_type", idcampaign_type) as _campaign_type;
			chapter = type_.chapter;
			anecdote = type_.anecdote;
			copy = type_.copy;
			fairy = type_.fairy;
			
			foreach (_campaign_drop drop in m_drops)
			{
				_Treasure treasure = new _Treasure();
				treasure.make(drop.idtreasure_type, drop.param0, drop.param1);
				treasure.star_level = drop.star_level;
				drops.Add(treasure);
			}
			
			battle_rank = 0;
		
			// Keyed by each wrapper's id; a repeated id keeps the last one.
			foreach (DictionaryEntry de in base.m_troops)
			{
				CampaignTroop troop = new CampaignTroop(de.Value as _campaign_troop, anecdote, fairy);
				troops_[troop.idtroop] = troop;
			}
			
			foreach (DictionaryEntry de in base.m_chests)
			{
				CampaignChest chest = new CampaignChest(de.Value as _campaign_chest);
				chests_[chest.idchest] = chest;
			}
			
			foreach (DictionaryEntry de in base.m_signs)
			{
				CampaignSign sign = new CampaignSign(de.Value as _campaign_sign);
				signs_[sign.idsign] = sign;
			}
		}
		
		/// <summary>
		/// These properties forward to data_, so the Set call in make updates them.
		/// </summary>
		public bool unlocked
		{
			get { return data_.unlocked; }
			set { data_.unlocked = value; }
		}
		
		public bool first
		{
			get { return data_.first; }
			set { data_.first = value; }
		}
		
		public bool finished
		{
			get { return data_.finished; }
			set { data_.finished = value; }
		}
		
		public byte killed_count
		{
			get { return data_.killed_count; }
			set { data_.killed_count = value; }
		}
		
		public byte reset_count
		{
			get { return data_.reset_count; }
			set { data_.reset_count = value; }
		}
		
		public uint next_refresh_time
		{
			get { return data_.next_refresh_time; }
			set { data_.next_refresh_time = value; }
		}
		
		public void make(game.net.data.StoC.db_character_campaign d)
		{
			data_.Set(d);
			unlocked = true;
			makeStarLevel();
		}
		
		// 计算当前章节的评星
		public byte makeStarLevel()
		{
			// For fairy campaigns the rating is three bits, each kept only if every troop has it:
			// troops 0b111 and 0b101 give 5, and no troops give 7. Other campaigns return
			// star_level unchanged.
			if (fairy)
			{
				star_level = 7;
				foreach (CampaignTroop troop in troops_.Values)
				{
					if ((troop.data_.star_level & (1 << 0)) == 0)
						star_level &= 0xfe;
					if ((troop.data_.star_level & (1 << 1)) == 0)
						star_level &= 0xfd;
					if ((troop.data_.star_level & (1 << 2)) == 0)
						star_level &= 0xfb;
				}

				// 如果是节日副本，特殊处理
				if (idcampaign_type == 14)
				{
					subtype = "fairy_festival";
				}
			}
			return star_level;
		}
	}
}
