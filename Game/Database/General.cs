/*
 * Wraps a general record, built either from a server db_character_general or from a general
 * template id alone. Both constructors resolve the template, active skill, army template and up to
 * three army specialities from the Global template tables. Level queries always use the player
 * character's level, and experience queries use it when isMainCharacter is set. addExp walks the
 * exp_require table to turn surplus experience into levels, capped at a given maximum.
 */
using System.Collections.Generic;
using game.net.data.StoC;
using UnityEngine;
using game.net.data;

namespace Database
{
    public class General : _character_general
    {
        public _general_template template = new _general_template();
		public _skill activeskillinfo = new _skill();
		public _army_template armytemplate = new _army_template();
		public List<_speciality> armyspeclist = new List<_speciality>();
        public Texture2D faceicon;
		public General(db_character_general d)
		{
			Set(d);
			template = Global.getGeneralTemplate(d.idgeneral_template);
			
			// Template id 0 gets the player character's icon written into its template.
			if (d.idgeneral_template == 0)
			{
				template.icon= Global.character_.icon;
			}
			// Skill id 0 means no skill; activeskillinfo then keeps the empty _skill from its
			// initializer.
			if(activeskill!=0)
				activeskillinfo = Global.getTemplate("skill", activeskill) as _skill;
			armytemplate = Global.getArmyTemplate(idarmy_template);
			// Spec ids of 0 are skipped, so the list holds zero to three entries in spec1, spec2,
			// spec3 order.
			armyspeclist.Clear();		
			if (armytemplate.spec1 != 0)
			{
				armyspeclist.Add(( Global.getTemplate("speciality", armytemplate.spec1)as _speciality));
			}
			if (armytemplate.spec2 != 0)
			{
				armyspeclist.Add(( Global.getTemplate("speciality", armytemplate.spec2)as _speciality));
			}
			if (armytemplate.spec3 != 0)
			{
				armyspeclist.Add(( Global.getTemplate("speciality", armytemplate.spec3)as _speciality));
			}	
		}
		/// <summary>
		/// A new general is placed in the squad at upgrade level 1 with the template's first skill
		/// as its active skill.
		/// </summary>
		public General(uint id)
		{
			_general_template tem =Global.getGeneralTemplate(id);
			this.template = tem;
			this.idgeneral_template = tem.id;
			this.idarmy_template = tem.idarmy_template;
			this.insquad = true;
			this.isMainCharacter= false;
			this.activeskill = tem.first_skill1;
			this.upgrade_lv = 1;
			this.upgrade_exp = 0;	
			if(activeskill!=0)
				activeskillinfo = Global.getTemplate("skill", activeskill) as _skill;
			armytemplate = Global.getTemplate("army_template", idarmy_template) as _army_template;
			armyspeclist.Clear();		
			if (armytemplate.spec1 != 0)
			{
				armyspeclist.Add(( Global.getTemplate("speciality", armytemplate.spec1)as _speciality));
			}
			if (armytemplate.spec2 != 0)
			{
				armyspeclist.Add(( Global.getTemplate("speciality", armytemplate.spec2)as _speciality));
			}
			if (armytemplate.spec3 != 0)
			{
				armyspeclist.Add(( Global.getTemplate("speciality", armytemplate.spec3)as _speciality));
			}	
		}
		/// <summary>
		/// Returns the player character's level, not this general's own level field, so exp_require
		/// and addExp also start from the character level.
		/// </summary>
		public ushort get_level()
		{
			return (ushort)(Global.character_.level);
		}
		
		/// <summary>
		/// Reads the requirement for the next level, and returns 0 when the table has no entry for
		/// it.
		/// </summary>
		public uint exp_require()
		{
			if (isMainCharacter)
			{
				return (uint)((float)Global.get_exp_require_character(Global.character_.level + 1));
			}
			if(Global.getTemplate("exp_require", get_level() + 1u)!=null)
			return (Global.getTemplate("exp_require", get_level() + 1u)as _exp_require).exp;
			return 0;
		}
		public int exp()
		{
			if (isMainCharacter)
			{
				return Global.character_.experience;
			}
			return experience;
		}
		/// <summary>
		/// Example: level 5, experience 80, _exp 50, need 100 for level 6 and 200 for level 7: 130
		/// reaches 100, so level becomes 6 with 30 left; 30 is below 200, so the loop stops.
		/// </summary>
		public void addExp(int _exp, ushort max_level)
		{
			int pExp = experience + _exp;
			
			ushort level = get_level();
			_exp_require pExpRequire = null;
			while (true)
			{
				
				pExpRequire = Global.getTemplate("exp_require", level + 1u)as _exp_require;
				if (pExpRequire == null || pExp < pExpRequire.exp) 
				{
					break;
				}
				if (level >= max_level)
				{
					// At max_level, experience is clamped to the next level's requirement, so it
					// fills but never levels.
					if (pExp > pExpRequire.exp)
					{
						pExp = (int)pExpRequire.exp;
					}
					break;
				}
				
				++level;
				pExp -= (int)pExpRequire.exp;
			}			
			this.level = level;
			this.experience = pExp;
			
		}
		public string name
		{
			get
			{
			if (isMainCharacter)
            	return Global.character_.name;
         	 return template.name;
			}
		}
		public _general_origin origin
		{
			get
			{
				// Looked up on every access; null when the table has no origin for this template
				// id.
				_general_origin go = Global.getTemplate("general_origin", idgeneral_template) as _general_origin;

				return go;
			}
		}
	}
}
