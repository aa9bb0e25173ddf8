/*
 * Builds the three monster troops of a trial campaign from a server load message. TrialCampaign
 * fills each troop from the campaign template's troops in m_troopsArray order and renames it from
 * the chosen category's copy troops. It then numbers the troops 1 to 3, and only after that calls
 * setArmy, which keeps the armies from the message whose idtroop equals that number.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Database
{
	public class TrialTroop : _campaign_troop
	{
		public Vector3 pos;
		public Vector3 rot;
		public GameObject mesh = null;
		public GameObject arrow_mesh = null;
		public Texture2D texIcon = null;
		public bool canattack = false;
		public bool killed = false;
		public List<_character_trial_army> armys_ = new List<_character_trial_army>();
		public TrialTroop()
		{
		}
		public void genPos()
		{
			pos = new Vector3(posx, posy, posz);
			rot = new Vector3(rotx, roty, rotz);
		}
		public void setArmy(game.net.data.StoC.SCTrialLoadCampaign_0x331 d)
		{
			armys_.Clear();
			for(int i=0;i<d.armys.Count;i++)
			{
				if(d.armys[i].idtroop == idtroop)
				{
					_character_trial_army army = new _character_trial_army();
					army.Set(d.armys[i]);
					armys_.Add(army);
				}
			}
		}
	}
	
	public class TrialCampaign
	{
		public _campaign					m_campaign;			//原本数据
		public _campaign_copy_category		m_cate = null;
		public byte							finish;
		public _character_trial_troop		data_ = new _character_trial_troop();			//队伍
		public TrialTroop[]					troops = new TrialTroop[3];		//怪物
		
		public TrialCampaign(game.net.data.StoC.SCTrialLoadCampaign_0x331 d)
		{
			finish = (byte)d.finish;
			for(int i=0;i<3;i++)
			{
				troops[i] = new TrialTroop();
			}
			data_.idtroop1 = (ushort)d.idtroop1;
			data_.idtroop2 = (ushort)d.idtroop2;
			data_.idtroop3 = (ushort)d.idtroop3;
			m_campaign = Global.getTemplate("campaign", d.idcampaign) as _campaign;
			byte bb = (byte)d.idcategory;
			m_cate = m_campaign.m_copy.m_categorys[bb] as _campaign_copy_category;
			troops[0].Set(m_campaign.m_troops[m_campaign.m_troopsArray[0]] as _campaign_troop);
			troops[1].Set(m_campaign.m_troops[m_campaign.m_troopsArray[1]] as _campaign_troop);
			troops[2].Set(m_campaign.m_troops[m_campaign.m_troopsArray[2]] as _campaign_troop);
			
			// A name is replaced only when the category has a copy troop for the id, which is
			// narrowed to a byte for the key.
			_campaign_copy_troop cct = m_cate.m_troops[(byte)data_.idtroop1] as _campaign_copy_troop;
			if(cct != null)
			{
				troops[0].name = cct.name;
			}
			
			cct = m_cate.m_troops[(byte)data_.idtroop2] as _campaign_copy_troop;
			if(cct != null)
			{
				troops[1].name = cct.name;
			}
			
			cct = m_cate.m_troops[(byte)data_.idtroop3] as _campaign_copy_troop;
			if(cct != null)
			{
				troops[2].name = cct.name;
			}
			
			troops[0].idtroop = 1;
			troops[1].idtroop = 2;
			troops[2].idtroop = 3;
			for(int i=0;i<3;i++)
			{
				// finish counts the troops already beaten: with finish 2, troops 0 and 1 are
				// killed and troop 2 is not.
				if(finish > i)
				{
					troops[i].killed = true;
				}
				else
				{
					troops[i].killed = false;
				}
				// Every troop gets the same level from the character's trial info: rank 5 at
				// cur_level 3 gives 5 + 6 - 2 = 9.
				troops[i].level = (short)(Global.character_.trialinfo.trial_rank + Global.character_.trialinfo.cur_level * 2 - 2);
				troops[i].genPos();
				troops[i].setArmy(d);
			}
		}
	}
}
