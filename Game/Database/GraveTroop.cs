/*
 * Holds one grave troop's placement, scene objects and armies. genPos turns the inherited position
 * and rotation fields into vectors. Either setArmy overload clears armys_ and then copies in only
 * the packet armies whose idtroop matches this troop.
 */
using System.Collections.Generic;
using UnityEngine;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;


namespace Database
{
	public class GraveTroop : _campaign_troop
	{
		public Vector3 				pos;
		public Vector3 				rot;
		
		public GameObject 			mesh;
		public GameObject 			arrow_mesh;
		
		public Texture2D			texIcon;
		
		public bool					canattack;
		
		public bool 				killed;
	
		public List<_character_grave_army> armys_ = new List<_character_grave_army>();
		
		public GraveTroop()
		{
			
		}
		
		public void genPos()
		{
			// pos and rot stay zero vectors until this runs, so call genPos after the inherited
			// coordinates are set.
			pos = new Vector3(posx, posy, posz);
			rot = new Vector3(rotx, roty, rotz);
		}

		/// <summary>
		/// Keeps only the armies that belong to this troop; the list is rebuilt on each load.
		/// </summary>
		public void setArmy(SCGraveLoadCampaign_0x341 d)
		{
			armys_.Clear();
			for(int i = 0; i < d.armys.Count; i++)
			{
				if(d.armys[i].idtroop == idtroop)
				{
					_character_grave_army gta  	= new _character_grave_army();
					gta.Set(d.armys[i]);
					armys_.Add(gta);

				}
			}
		}

		/// <summary>
		/// Uses the same idtroop filter as the other overload, taking armies from the other load
		/// packet.
		/// </summary>
		public void setArmy(SCGraveLoad_0x343 d)
		{
			armys_.Clear();
			for(int i = 0; i < d.armys.Count; i++)
			{
				if(d.armys[i].idtroop == idtroop)
				{
					_character_grave_army gta  	= new _character_grave_army();
					gta.Set(d.armys[i]);
					armys_.Add(gta);
				}
			}
		}
	}
	
}
