/*
 * Combines a campaign troop template row with the character's server state for that troop. The
 * constructor copies the row, builds position and rotation vectors from its float fields and
 * creates a Scenario for each nonzero scenario id. make then loads the server record into data_,
 * sets limit_count and rebuilds the displayed drop list. canattack, killed, clicked and
 * finish_count read and write data_ directly, so setDebug's overrides land in that record.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;

namespace Database
{
	public class CampaignTroop : _campaign_troop
	{
		public const byte LOSE_MAX = byte.MaxValue;
		public Campaign owner_;
		public Vector3 pos;
		public Vector3 rot;
		public bool visible;
		public short limit_count;
		public global::Scenario scenarioClickF;
		public global::Scenario scenarioVisible;
		public global::Scenario scenarioAttackF;
		public global::Scenario scenarioVictoryF;
		public global::Scenario scenarioFailure;
		public global::Scenario scenarioSystem;
		public bool changed = false;
		public GameObject mesh;
		public GameObject arrow_mesh;
		public GameObject born_mesh;
		public Texture2D texIcon;
		public bool born_want = false;
		public bool show_arrow;
		public bool anecdote = false;
		public bool fairy = false; // 精灵魔塔章节
		public List<_Treasure> bonuses = new List<_Treasure>(); // 显示的掉落物列表
		public string show_name; // 显示的名字
		public _character_campaign_troop data_ = new _character_campaign_troop();
		
		public CampaignTroop(_campaign_troop d, bool _anecdote, bool _fairy)
		{
			base.Set(d);
			anecdote = _anecdote;
			fairy = _fairy;
			// A zero limit_max is treated as 1.
			if (this.limit_max == 0)
				this.limit_max = 1;
			// Coordinates come from numeric fields here, not from comma-separated strings as in
			// the other campaign objects.
			pos = new Vector3(this.posx, this.posy, this.posz);
			rot = new Vector3(this.rotx, this.roty, this.rotz);
			// A zero id leaves the matching scenario field null, so callers see no scenario for
			// that event.
			if (this.m_scenarioClickF != 0)
				this.scenarioClickF = new global::Scenario(this.m_scenarioClickF);
			if (this.m_scenarioVisible != 0)
				this.scenarioVisible = new global::Scenario(this.m_scenarioVisible);
			if (this.m_scenarioAttackF != 0)
				this.scenarioAttackF = new global::Scenario(this.m_scenarioAttackF);
			if (this.m_scenarioVictoryF != 0)
				this.scenarioVictoryF = new global::Scenario(this.m_scenarioVictoryF);
			if (this.m_scenarioFailure != 0)
				this.scenarioFailure = new global::Scenario(this.m_scenarioFailure);
			if (this.m_scenarioSystem != 0)
				this.scenarioSystem = new global::Scenario(this.m_scenarioSystem);
		}
		
		public void setDebug(bool bDebug)
		{
			if (bDebug)
			{
				canattack = true;
				killed = true;
			}
			else
			{
				canattack = this.data_.canattack;
				killed = this.data_.killed;
			}
		}

		public void make(game.net.data.StoC.db_character_campaign_troop d, Campaign owner, bool bKillOne)
		{
			// Must come before the killed check and remakeBonuses, both of which read killed from
			// data_.
			data_.Set(d);
			owner_ = owner;
			// -1 means no limit; with bKillOne a killed troop gets 0.
			limit_count = -1;
			if (bKillOne && this.killed == true)
				limit_count = 0;
			remakeBonuses();
			
		}
		
		/// <summary>
		/// Only drops marked show are listed; the optional entries below go in front.
		/// </summary>
		public void remakeBonuses()
		{
			// Cleared first so a repeat call rebuilds the list instead of appending to it.
			bonuses.Clear();
			foreach (_campaign_troop_drop drop in m_drops)
			{
				if (!drop.show)
				{
					continue;
				}
				_Treasure treasure = new _Treasure();
				treasure.make(drop.idtreasure_type, drop.param0, drop.param1);
				treasure.star_level = drop.star_level;
				bonuses.Add(treasure);
			}
			
			// Example: an unkilled troop that is neither fairy nor anecdote, with practice 3 and
			// two shown drops, ends as type 8, type 6, then the two drops; once killed, type 6 is
			// left out.
			if (!fairy && killed == false && practice > 0)
			{
				_Treasure treasure = new _Treasure();
				treasure.make(6, 0, 0);
				bonuses.Insert(0, treasure);
			}

			// Inserted last at index 0, so for non-fairy, non-anecdote troops treasure type 8
			// comes first and type 6 second.
			if (!fairy && anecdote == false)
			{
				_Treasure treasure = new _Treasure();
				treasure.make(8, 0, 0);
				bonuses.Insert(0, treasure);
			}

		}

		public bool canattack
		{
			get { return data_.canattack; }
			set { data_.canattack = value; }
		}
		
		public bool killed
		{
			get { return data_.killed; }
			set { data_.killed = value; }
		}
		
		public bool clicked
		{
			get { return data_.clicked; }
			set { data_.clicked = value; }
		}
		
		public byte finish_count
		{
			get { return data_.finish_count; }
			set { data_.finish_count = value; }
		}
		
		/// <summary>
		/// Counts the three low star bits, giving 0 to 3.
		/// </summary>
		public byte star_count
		{
			get
			{
				byte result = 0;
				// For star_level 6 (binary 110), bits 1 and 2 are set, giving 2; bits above bit 2
				// do not count.
				if ((data_.star_level & (1 << 0)) != 0)
					result++;
				if ((data_.star_level & (1 << 1)) != 0)
					result++;
				if ((data_.star_level & (1 << 2)) != 0)
					result++;
				return result;
			}
		}
	}
}
