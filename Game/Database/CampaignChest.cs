/*
 * A campaign chest built from its template, with placement strings, an optional scenario and bonus
 * treasures gathered from matching drop templates. make attaches the player's chest state and
 * owner and sets visibility from flag; setDebug overrides that visibility.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using UnityEngine;
using Database;

namespace Database
{
	public class CampaignChest : _campaign_chest
	{
		public static readonly string[] anims = new string[] { "attack01", "attack03", "jump" };
		public Campaign owner_;
		public byte flag;
		public Vector3 pos;
		public Vector3 rot;
		public bool visible;
		public _character_campaign_chest data_ = new _character_campaign_chest();
		public List<_Treasure> bonuses = new List<_Treasure>();
		public GameObject[] meshs = new GameObject[3];
		public global::Scenario scenario;
		public bool changed = false;

		public CampaignChest(_campaign_chest d)
		{
			base.Set(d);
			
			// 'x,y,z' parsed with the invariant culture; an empty string leaves the vector at
			// zero.
			if (base.pos.Length > 0)
			{
				string[] posStr = base.pos.Split(',');
				pos.x = float.Parse(posStr[0], CultureInfo.InvariantCulture);
				pos.y = float.Parse(posStr[1], CultureInfo.InvariantCulture);
				pos.z = float.Parse(posStr[2], CultureInfo.InvariantCulture);
			}
			if (base.rot.Length > 0)
			{
				string[] rotStr = base.rot.Split(',');
				rot.x = float.Parse(rotStr[0], CultureInfo.InvariantCulture);
				rot.y = float.Parse(rotStr[1], CultureInfo.InvariantCulture);
				rot.z = float.Parse(rotStr[2], CultureInfo.InvariantCulture);
			}
			// A zero m_scenario means no scenario.
			if (this.m_scenario != 0)
				scenario = new global::Scenario(this.m_scenario);
			// The chest holds its campaign_chest_drop rows.
			foreach (System.Collections.DictionaryEntry de in Global.getTemplates("campaign_chest_drop"))
			{
				_campaign_chest_drop drop = de.Value as _campaign_chest_drop;
				if (drop.idcampaign == idcampaign && drop.idchest == idchest)
				{
					_Treasure treasure = new _Treasure();
					treasure.make(drop.idtreasure_type, drop.param0, drop.param1);
					bonuses.Add(treasure);
				}
			}
		}
		
		public void make(game.net.data.StoC.db_character_campaign_chest d, Campaign owner)
		{
			data_.Set(d);
			
			owner_ = owner;
			flag = data_.flag;
			// Flags 0 and 1 are shown; 2 and above are hidden.
			visible = (flag < 2) ? true : false;
		}
		
		/// <summary>
		/// Debug forces flag to 0, so after debug is turned off the chest stays visible until make
		/// runs again.
		/// </summary>
		public void setDebug(bool bDebug)
		{
			if (bDebug)
			{
				flag = 0;
				visible = true;
			}
			else
			{
				visible = (flag < 2) ? true : false;
			}
		}
	}
}
