/*
 * Builds a spirit skill from three templates: its spirit-skill template, its skill-type template,
 * which supplies the sort order, and the general skill template it points to, whose fields are
 * copied into the base. The beast id is passed in rather than looked up.
 */
using UnityEngine;

namespace Database
{
	public class SpiritSkill : _skill
	{
		public ushort idspirit_skill;
		public byte next_id;
		public byte comprehend_level;
		
		public byte idspirit_beast;
		public byte quality;
		
		public byte skill_type;
		public ushort sortid;
		
		public Texture2D texIcon;
		
		
		public SpiritSkill(uint id, byte _idbeast)
		{
			idspirit_skill = (byte)id;
			idspirit_beast = _idbeast;
			_spirit_skill skill = (_spirit_skill)Global.getSpiritSkillTemplate(id);
			skill_type = skill.skill_type;
			_spirit_skill_type skill_type2 = Global.getSpiritSkillTypeTemplate(skill_type);
			sortid = skill_type2.sortid;
			if(skill != null)
			{
				_skill skill2 = Global.getSkillTemplate(skill.idskill);
				Set(skill2);
				next_id = skill.next_id;
				comprehend_level = skill.comprehend_level;
				quality = skill.quality;
			}
		}
	}
}
