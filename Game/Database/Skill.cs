using UnityEngine;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// Skill record plus its template. The template is looked up once, when the skill is built.
	/// </summary>
	public class Skill : _character_skill
	{
		#region 属性
		
		public Texture2D skillicon;
		public _skill Template;

		public enum BUFF_TEMPLATE
		{
			BREAK_ARMOR = 1, //破甲          
			BREAK_SPELL = 2, //破术
			POISON = 3, //中毒
			CHAOS = 4, //混乱
			WEAK = 5, //虚弱
			PHYSIC_SHIELD = 6, //降低物攻
			SPELL_SHIELD = 7, //降低术攻
			ATTACK_ENHANCED = 8, //攻击暴击增强
			ISOLATION = 9, //疏离
			REMOVE_GOOD = 10, //消除有益BUFF
			REMOVE_BAD = 11, //消除不利BUFF  
			INCR_DAMAGE = 12, //增加伤害
			DECR_DAMAGE = 13, //降低伤害
			INCR_PROTECTION = 14, //增加防御
			DECR_PROTECTION = 15, //降低防御
			INCR_CRIT = 16, //增加暴击
			DECR_CRIT = 17, //降低暴击
			INCR_CRIT_REDUCE = 18, //增加暴击抵挡
			DECR_CRIT_REDUCE = 19, //降低暴击抵挡
			INCR_HIT = 20, //增加命中
			DECR_HIT = 21, //降低命中
			INCR_DODGE = 22, //增加闪避
			DECR_DODGE = 23, //降低闪避
			INCR_COUNTER = 24, //增加反击
			DECR_COUNTER = 25, //降低反击
			INCR_BLOCK = 26, //增加格挡
			DECR_BLOCK = 27, //降低格挡
			TIE = 29,//绑定
		};
		#endregion
		
		public Skill(game.net.data.StoC.db_character_skill d)
		{
			base.Set(d);
			
			// Null when no "skill" template has this id.
			Template = Global.getTemplate("skill", (uint)idskill) as _skill;
		}
	}
}
