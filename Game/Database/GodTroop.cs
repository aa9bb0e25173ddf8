/*
 * Builds a god-challenge troop from received data. Base troop fields are copied from campaign 83's
 * troop list at the index data_.idtroop, and must be set before pos and rot are built from them.
 * Level is the character's god_challenge_level minus the troop's level_down; for example, 50 − 5
 * gives 45.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;

namespace Database
{
	public class GodTroop : _campaign_troop
	{
		public Vector3 		pos;
		public Vector3 		rot;
		
		public GameObject 	mesh;
		
		public GameObject 	arrow_mesh;
		
		public Texture2D	texIcon;
		
		public bool			canattack;
		
		/// <summary>
		/// Reads and writes go straight to data_, so the flag lives with the received troop record.
		/// </summary>
		public bool 		killed{get{return data_.killed;}set{data_.killed = value;}}

		public _character_god_troop data_ = new _character_god_troop();
		
		public List<_god_troop_army> armys_ = new List<_god_troop_army>();
		
		public GodTroop(game.net.data.StoC.GodTroop d)
		{
			data_.Set(d.troop);
			
			_campaign c = Global.getTemplate("campaign", 83) as _campaign;
			// m_troopsArray maps the troop index to the key used in the m_troops table.
			base.Set(c.m_troops[(object)c.m_troopsArray[data_.idtroop]] as _campaign_troop);
			
			idtroop 		= (Byte)d.troop.idtroop;
			
			_god_bonus templ = Global.getTemplate("god_bonus", data_.idtroop) as _god_bonus;

			level 			= (Int16)(Global.character_.god_challenge_level - templ.level_down);
			
			pos 			= new Vector3(posx, posy, posz);
			rot 			= new Vector3(rotx, roty, rotz);
			foreach(db_god_troop_army gta_db in d.armys)
			{
				_god_troop_army gta 	= new _god_troop_army();
				gta.Set(gta_db);
				armys_.Add(gta);	
			}
		}
	}
}
