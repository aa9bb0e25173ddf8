/*
 * Keeps a character's spirit: its beasts, learned and not-yet-active skills, five equipped skill
 * slots and specs. It also turns game templates into stat modifiers and fruit loot outcomes. make
 * must run first on a fresh object: it copies the server data, fills the lists, and only then
 * resolves active_skills and active_beast by searching them. The skill1..skill5 ids and
 * active_skills are two views of the same slots, which swapSkill and upgradeSkill keep in step.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using game.net.data.StoC;

namespace Database
{
	public class Spirit : _character_spirit
	{
		public SpiritBeast						active_beast = null;
		public List<SpiritBeast> 				beasts = new List<SpiritBeast>();
		
		public List<SpiritSkill>				skills = new List<SpiritSkill>();
		/// <summary>
		/// Slot i holds the skill whose id is in skill(i+1); an entry is null when no skill matched
		/// that id.
		/// </summary>
		public SpiritSkill[]					active_skills = new SpiritSkill[5];
		public List<SpiritSkill>				unactive_skills = new List<SpiritSkill>();
		
		public Dictionary<uint, Spirit_Spec>	specs = new Dictionary<uint, Spirit_Spec>();

		public int herioc {
			get{
				// 20 per level: level 7 gives 140.
				return level * 20;
			}
		}
		
		public int resilience
		{
			get{
				// Steps by 200 per ten levels: levels 1 to 10 give 0, 11 to 20 give 200, and 25
				// gives 400. Level 0 also gives 0, because integer division truncates toward zero.
				return ((level - 1) / 10 * 200);
			}
		}
		
		public int rank
		{
			get{
				// One rank per ten levels: level 10 is rank 1 and level 11 is rank 2.
				return ((level - 1) / 10 + 1);
			}
		}
		
		public void make(game.net.data.StoC.Spirit d)
		{
			if(d.spirit.level > 41 && Global.character_.checkUI(61) == false)
			{
				Global.character_.addUI(61);
			}
			
			// Set runs before the skill filter, so level below is the received one. The lists are
			// appended to, not cleared, so a second call adds the entries again.
			Set(d.spirit);
			foreach(uint v in d.beasts)
			{
				beasts.Add(new SpiritBeast(v));
			}
			
			Hashtable h = Global.getTemplates("spirit");
			foreach (DictionaryEntry de in h)
			{
				_spirit sp = de.Value as _spirit;
				if(sp.idspirit_skill == 0)
					continue;
				
				SpiritSkill ss_tmp = new SpiritSkill(sp.idspirit_skill, sp.idspirit_beast);
				// Skills of templates above the current level are kept as not active. A template
				// of level 3 gives 20, so it is listed at spirit level 20 and dropped from level
				// 21.
				if(sp.level * 10 - 10 >= level)
				{
					unactive_skills.Add(ss_tmp);
				}
			}
			
			foreach(uint v in d.skills)
			{
				SpiritSkill tmp = new SpiritSkill(v, 0);
				skills.Add(tmp);
			}
			
			// Runs after both skill lists are filled, since getSkill searches them.
			for (int i = 0; i < 5; i++)
			{
				active_skills[i] = getSkill(getActiveSkillID(i));
			}
			
			active_beast = getBeast(idspirit_beast);
			
			foreach(db_character_spirit_spec s in d.specs)
			{
				specs[s.spec_type] = new Spirit_Spec(s);
			}
		}
		
		public ushort getActiveSkillID(int idx)
		{
			if(idx == 0)
				return skill1;
			
			if(idx == 1)
				return skill2;
			
			if(idx == 2)
				return skill3;
			
			if(idx == 3)
				return skill4;
			
			if(idx == 4)
				return skill5;
			
			return 0xff;
		}
		
		public void setActiveSkillID(int idx, ushort idskill)
		{
			if(idx == 0)
				skill1 = idskill;
			else if(idx == 1)
				skill2 = idskill;
			else if(idx == 2)
				skill3 = idskill;
			else if(idx == 3)
				skill4 = idskill;
			else if(idx == 4)
				skill5 = idskill;
		}
		
		/// <summary>
		/// Searches learned skills before the not-active ones, by idspirit_skill, and returns the
		/// first match or null.
		/// </summary>
		public SpiritSkill getSkill(ushort idskill)
		{
			foreach(SpiritSkill s in skills)
			{
				if(s.idspirit_skill == idskill)
				{
					return s;
				}
			}
			
			foreach(SpiritSkill s in unactive_skills)
			{
				if(s.idspirit_skill == idskill)
				{
					return s;
				}
			}
			
			return null;
		}
		
		public SpiritSkill getSkillByID(ushort idskill)
		{
			foreach(SpiritSkill s in skills)
			{
				if(s.id == idskill)
				{
					return s;
				}
			}
			
			foreach(SpiritSkill s in unactive_skills)
			{
				if(s.idspirit_skill == idskill)
				{
					return s;
				}
			}
			
			return null;
		}
		
		public SpiritBeast getBeast(byte idbeast)
		{
			foreach(SpiritBeast b in beasts)
			{
				if(b.id == idbeast)
				{
					return b;
				}
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the existing object for the id and removes it from unactive_skills; it is not
		/// added to skills here. An id of 0, or one that matches nothing, returns null.
		/// </summary>
		public SpiritSkill addSkill(ushort idskill)
		{
			if(idskill == 0)
				return null;
			
			SpiritSkill s = getSkill(idskill);
			if(s != null)
			{
				unactive_skills.Remove(s);
			}
			
			return s;
		}
		
		/// <summary>
		/// Returns the owned beast for the id and creates and adds one only when it is missing, so
		/// repeated calls add no duplicate.
		/// </summary>
		public SpiritBeast addBeast(byte idbeast)
		{
			SpiritBeast b = getBeast(idbeast);
			if(b == null)
			{
				b = new SpiritBeast(idbeast);
				beasts.Add(b);
			}
			
			return b;
		}
		
		/// <summary>
		/// Swaps both the slot ids and the resolved skills. Indexes must be 0 to 4, or the array
		/// access throws.
		/// </summary>
		public void swapSkill(int idx1, int idx2)
		{
			ushort temp = getActiveSkillID(idx1);
			setActiveSkillID(idx1, getActiveSkillID(idx2));
			setActiveSkillID(idx2, temp);
			
			SpiritSkill ss = active_skills[idx1];
			active_skills[idx1] = active_skills[idx2];
			active_skills[idx2] = ss;
		}
		
		public void get_param_mod(ref List<Param_Mod> mods)
		{
			if(level > 0)
			{
				mods.Add(new Param_Mod("spec_heroic", (float)herioc));
				mods.Add(new Param_Mod("spec_resilience", (float)resilience));
			}
			
			foreach(Spirit_Spec spec in specs.Values)
			{
				_spirit_spec_type t = Global.getTemplate("spirit_spec_type", spec.spec_type) as _spirit_spec_type;
				string param_name = t.spec;
				// Spec template keys combine type and level: type 2 at level 3 reads template
				// 2003.
				_spirit_spec d = Global.getTemplate("spirit_spec", (uint)(spec.spec_type * 1000 + spec.spec_level)) as _spirit_spec;
				float param_value = d.param;
				
				mods.Add(new Param_Mod(param_name, param_value));
			}
		}
		
		public bool check_spec(uint spec_type)
		{
			if(specs.ContainsKey(spec_type) == true)
				return true;
			
			return false;
		}
		
		public void new_spec(uint spec_type)
		{
			Spirit_Spec s = new Spirit_Spec();
			s.spec_type = (byte)spec_type;
			s.spec_level = 1;
			s.spec_exp = 0;
			
			specs[spec_type] = s;
		}
		
		/// <summary>
		/// Returns the first slot holding the id, or -1.
		/// </summary>
		public int check_skill_slot(uint idskill)
		{
			if(skill1 == idskill)
				return 0;
			
			if(skill2 == idskill)
				return 1;
			
			if(skill3 == idskill)
				return 2;
			
			if(skill4 == idskill)
				return 3;
			
			if(skill5 == idskill)
				return 4;
			
			return -1;
		}
		
		/// <summary>
		/// Replaces the first learned skill whose template shares idskill's skill_type, at the same
		/// list position, and moves any slot that held the old id to the new skill. With no such
		/// skill it appends. Nothing happens when idskill has no template.
		/// </summary>
		public void upgradeSkill(uint idskill)
		{
			_spirit_skill ss = Global.getTemplate("spirit_skill", idskill) as _spirit_skill;
			_spirit_skill ss2 = null;
			
			if(ss == null)
				return;
			
			int idx = 0;
			bool b_find = false;
			foreach(SpiritSkill s in skills)
			{
				ss2 = Global.getTemplate("spirit_skill", s.idspirit_skill) as _spirit_skill;
				if(ss2.skill_type == ss.skill_type)
				{
					b_find = true;
					break;
				}
				
				idx++;
			}
			
			if(b_find == true)
			{
				int slot = check_skill_slot(ss2.id);
				skills[idx] = new SpiritSkill(idskill, 0);
				if(slot != -1)
				{
					// The id is cast to ushort before it is stored in the slot.
					setActiveSkillID(slot, (ushort)idskill);
					active_skills[slot] = skills[idx];
				}
			}
			else
			{
				skills.Add(new SpiritSkill(idskill, 0));
			}
		}
		
		
		public void makeloot_transform(uint fruitid, ref List<_spirit_fruit_transform> rand_list_transform)
		{
			Hashtable h = Global.getTemplates("spirit_fruit_transform");
			foreach (DictionaryEntry de in h)
			{
				_spirit_fruit_transform sft = de.Value as _spirit_fruit_transform;
				if(sft == null)
					continue;
				
				if(sft.source == fruitid && sft.ratio > 0)
				{
					rand_list_transform.Add(sft);
				}
			}
		}
		
		public void makeloot_skill(uint fruitid, ref List<_spirit_fruit_skill> rand_list_skill)
		{
			Hashtable h = Global.getTemplates("spirit_fruit_skill");
			foreach (DictionaryEntry de in h)
			{
				_spirit_fruit_skill fs = de.Value as _spirit_fruit_skill;
				if(fs == null)
					continue;
				
				// The current level of a skill type is 0 when none is learned, so any positive cap
				// admits it.
				if(fs.fruit_type == fruitid && fs.ratio > 0 && check_skill_level(fs.skill_type) < fs.leve_cap)
				{
					rand_list_skill.Add(fs);
				}
			}
		}
		
		public void makeloot_spec(uint fruitid, ref List<_spirit_fruit_spec> rand_list_spec)
		{
			Hashtable h = Global.getTemplates("spirit_fruit_spec");
			foreach (DictionaryEntry de in h)
			{
				_spirit_fruit_spec sfs = de.Value as _spirit_fruit_spec;
				if(sfs == null)
					continue;
				
				//查看是否满足掉落；
				if(sfs.fruit_type == fruitid && sfs.ratio > 0)
				{
					_spirit_spec_type st = Global.getTemplate("spirit_spec_type", sfs.spec_type) as _spirit_spec_type;
					if(st == null)
						continue;
					
					// Only specs the spirit already owns and that are below their type's cap
					// qualify.
					if(specs.ContainsKey(sfs.spec_type) && st.level_cap > specs[sfs.spec_type].spec_level)
					{
						rand_list_spec.Add(sfs);
					}
				}
			}
		}
		
		/// <summary>
		/// Returns the comprehend_level of the first learned skill of the type, or 0.
		/// </summary>
		private uint check_skill_level(uint skill_type)
		{
			uint level = 0;
			foreach(SpiritSkill s in skills)
			{
				_spirit_skill ss = Global.getTemplate("spirit_skill", s.idspirit_skill) as _spirit_skill;
				if(ss == null) continue;
				
				if(ss.skill_type == skill_type)
				{
					level = s.comprehend_level;
					break;
				}
			}
			
			return level;
		}
		
		/// <summary>
		/// The code is 0 for fruits 4 and 5 or when any spec reward matches, 1 when nothing
		/// matches, 2 when only transforms match, and 3 when skill rewards match but no spec reward
		/// does. For example, one transform with no skill and no spec gives 2.
		/// </summary>
		public uint check_fruit_loot(uint fruitid)
		{
			if(fruitid == 4 || fruitid == 5)
				return 0;
			
			List<_spirit_fruit_transform> rand_list_transform = new List<_spirit_fruit_transform>();
			makeloot_transform(fruitid, ref rand_list_transform);
			
			List<_spirit_fruit_skill> rand_list_skill = new List<_spirit_fruit_skill>();
			makeloot_skill(fruitid, ref rand_list_skill);
			
			List<_spirit_fruit_spec> rand_list_spec = new List<_spirit_fruit_spec>();
			makeloot_spec(fruitid, ref rand_list_spec);
			
			if(rand_list_transform.Count == 0 && rand_list_skill.Count == 0 && rand_list_spec.Count == 0)
				return 1;
			
			if(rand_list_skill.Count == 0 && rand_list_spec.Count == 0)
				return 2;
			
			if(rand_list_spec.Count == 0)
				return 3;
			
			return 0;
		}
	}
}
