/*
 * Reads and updates a general's star upgrade level and experience. Each lookup first checks
 * form_generals_, keyed by template id, and then falls back to a linear scan of GeneralsOutSquad
 * by id. The required experience comes from the general_upgrade template whose gen_id matches and
 * whose gen_lv is one above the current level. A general found in neither place reads as level 0
 * and exp 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;
using Database;



namespace Database
{
	public class GeneralStar : _character_general_star
	{
		public List<GeneralStarArmy> m_armys = new List<GeneralStarArmy>();
		public List<GeneralStarSelectedGen> m_selectedGens = new List<GeneralStarSelectedGen>();

		public GeneralStar()
		{}

		public Byte getGeneralStarLevel(ushort idgeneral_template)
		{
			if(Global.character_.form_generals_.ContainsKey(idgeneral_template))
			{
				return Global.character_.form_generals_[idgeneral_template].upgrade_lv;
			}
			foreach(GeneralsSimple gs in Global.character_.GeneralsOutSquad)
			{
				if(gs.id == idgeneral_template){
					return gs.upgrade_lv;
				}
			}
			return (byte)0;
		}

		public UInt32 getGeneralStarExp(ushort _idgeneral_template)
		{
			if(Global.character_.form_generals_.ContainsKey(_idgeneral_template))
			{
				return Global.character_.form_generals_[_idgeneral_template].upgrade_exp;
			}
			else
			{
				foreach(GeneralsSimple gs in Global.character_.GeneralsOutSquad)
				{
					if(gs.id == _idgeneral_template){
						return gs.upgrade_exp;
					}
				}
			}
			return 0;
		}
		
		/// <summary>
		/// Returns 0 when no template exists for the next level, for example once the general is
		/// past the last upgrade defined.
		/// </summary>
		public UInt32 getGeneralStarRequireExp(ushort _idgeneral_template)
		{
			Hashtable hashtab = Global.getTemplates("general_upgrade");
			foreach (var obj in hashtab.Values) 
			{
				_general_upgrade upgradeTem = obj as _general_upgrade;
				if(upgradeTem != null && upgradeTem.gen_id == _idgeneral_template && 
				   upgradeTem.gen_lv == getGeneralStarLevel(_idgeneral_template) + 1)	
				{
					return upgradeTem.exp;
				}
			}
			
			return (UInt32)0;
		}
		
		/// <summary>
		/// Only upgrade_exp changes; upgrade_lv is left as it is. The out-of-squad scan does not
		/// stop at the first match, so every entry with a matching id receives the exp.
		/// </summary>
		public void addGeneralStarLevel(ushort _idgeneral_template, UInt32 _exp)
		{
			if(Global.character_.form_generals_.ContainsKey(_idgeneral_template))
			{
				Global.character_.form_generals_[_idgeneral_template].upgrade_exp += _exp;
			}
			else
			{
				foreach(GeneralsSimple gs in Global.character_.GeneralsOutSquad)
				{
					if(gs.id == _idgeneral_template){
						gs.upgrade_exp += _exp;
					}
				}
			}
		}
	}
	
	
	public class GeneralStarArmy : _character_general_star_army
	{
		public GeneralStarArmy()
		{}
	}
	
	
	public class GeneralStarSelectedGen : _character_general_star_selected_gen
	{
		public GeneralStarSelectedGen()
		{}
	}
}
