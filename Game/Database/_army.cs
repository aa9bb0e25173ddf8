/*
 * Holds one army's stats: base attributes such as strength, soldier count and enchant levels,
 * attack and defence formations, an active skill and three specialisation skills, combat ratings
 * such as hit and crit, and fixed damage and protection. Many of these have a float growth rate
 * beside them. The object is filled either from another _army or from the db_army record, and it
 * can be written back into a db_army passed by reference. Each direction touches all forty-eight
 * fields in declaration order. This class only stores and copies the growth rates; it does not
 * apply them.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _army
	{
		//编号
		public ushort id					= default(ushort);
		//模板
		public ushort idarmy_template					= default(ushort);
		//部队名
		public string name					= default(string);
		//图标
		public uint icon					= default(uint);
		//力
		public ushort strength					= default(ushort);
		//统
		public ushort leadership					= default(ushort);
		//智
		public ushort power					= default(ushort);
		//种类
		public byte category					= default(byte);
		//兵数
		public uint soldier					= default(uint);
		//攻
		public uint attack					= default(uint);
		//防
		public uint defence					= default(uint);
		//谋
		public uint spell					= default(uint);
		//武器强化
		public ushort weapon_enchant					= default(ushort);
		//防具强化
		public ushort armor_enchant					= default(ushort);
		//攻击队形
		public ushort rank_attack					= default(ushort);
		//防御队形
		public ushort rank_defence					= default(ushort);
		//主动技
		public ushort activeskill					= default(ushort);
		//专精技能1
		public ushort spec1					= default(ushort);
		//专精技能2
		public ushort spec2					= default(ushort);
		//专精技能3
		public ushort spec3					= default(ushort);
		//力成长率
		public float strength_add					= default(float);
		//统成长率
		public float leadership_add					= default(float);
		//智成长率
		public float power_add					= default(float);
		//熟练度成长率
		public float proficiency_level_add					= default(float);
		//兵数成长率
		public float soldier_add					= default(float);
		//攻成长率
		public float attack_add					= default(float);
		//防成长率
		public float defence_add					= default(float);
		//谋成长率
		public float spell_add					= default(float);
		//武器强化成长率
		public float weapon_enchant_add					= default(float);
		//防具强化成长率
		public float armor_enchant_add					= default(float);
		//攻击队形成长率
		public float rank_attack_add					= default(float);
		//防御队形成长率
		public float rank_defence_add					= default(float);
		//命中
		public ushort hit					= default(ushort);
		//回避
		public ushort dodge					= default(ushort);
		//暴击
		public ushort crit					= default(ushort);
		//暴击抵抗
		public ushort crit_resist					= default(ushort);
		//会心
		public ushort heroic					= default(ushort);
		//坚韧
		public ushort resilience					= default(ushort);
		//命中成长率
		public float hit_add					= default(float);
		//回避成长率
		public float dodge_add					= default(float);
		//暴击成长率
		public float crit_add					= default(float);
		//暴击抵抗成长率
		public float crit_resist_add					= default(float);
		//会心成长率
		public float heroic_add					= default(float);
		//坚韧成长率
		public float resilience_add					= default(float);
		//固定伤害
		public float fixeddamage					= default(float);
		//固定伤害成长
		public float fixeddamage_add					= default(float);
		//固定伤害吸收
		public float fixedprotection					= default(float);
		//固定伤害吸收成长
		public float fixedprotection_add					= default(float);
		
		/// <summary>
		/// Overwrites this instance in place, so every holder of this reference sees the new
		/// values. The name string reference is shared with d. A null d throws
		/// NullReferenceException on the first read.
		/// </summary>
		public void Set(_army d)
		{
			this.id = d.id;
			this.idarmy_template = d.idarmy_template;
			this.name = d.name;
			this.icon = d.icon;
			this.strength = d.strength;
			this.leadership = d.leadership;
			this.power = d.power;
			this.category = d.category;
			this.soldier = d.soldier;
			this.attack = d.attack;
			this.defence = d.defence;
			this.spell = d.spell;
			this.weapon_enchant = d.weapon_enchant;
			this.armor_enchant = d.armor_enchant;
			this.rank_attack = d.rank_attack;
			this.rank_defence = d.rank_defence;
			this.activeskill = d.activeskill;
			this.spec1 = d.spec1;
			this.spec2 = d.spec2;
			this.spec3 = d.spec3;
			// Growth rates are copied as plain floats. proficiency_level_add has no matching base
			// field in this class.
			this.strength_add = d.strength_add;
			this.leadership_add = d.leadership_add;
			this.power_add = d.power_add;
			this.proficiency_level_add = d.proficiency_level_add;
			this.soldier_add = d.soldier_add;
			this.attack_add = d.attack_add;
			this.defence_add = d.defence_add;
			this.spell_add = d.spell_add;
			this.weapon_enchant_add = d.weapon_enchant_add;
			this.armor_enchant_add = d.armor_enchant_add;
			this.rank_attack_add = d.rank_attack_add;
			this.rank_defence_add = d.rank_defence_add;
			// No field depends on another, so the assignment order has no effect. It follows the
			// declaration order in all three methods, which keeps them easy to compare line by
			// line.
			this.hit = d.hit;
			this.dodge = d.dodge;
			this.crit = d.crit;
			this.crit_resist = d.crit_resist;
			this.heroic = d.heroic;
			this.resilience = d.resilience;
			this.hit_add = d.hit_add;
			this.dodge_add = d.dodge_add;
			this.crit_add = d.crit_add;
			this.crit_resist_add = d.crit_resist_add;
			this.heroic_add = d.heroic_add;
			this.resilience_add = d.resilience_add;
			// fixeddamage and fixedprotection are floats like their growth values, unlike the
			// integral base stats above them.
			this.fixeddamage = d.fixeddamage;
			this.fixeddamage_add = d.fixeddamage_add;
			this.fixedprotection = d.fixedprotection;
			this.fixedprotection_add = d.fixedprotection_add;
		}
		
		/// <summary>
		/// Converts a network record into this object. Integral stats are narrowed with explicit
		/// casts and rates go through float casts. In the default unchecked context a ushort target
		/// keeps only the low 16 bits, so a source strength of 70000 would read as 4464.
		/// </summary>
		public void Set(game.net.data.StoC.db_army d)
		{
			this.id = (ushort)d.id;
			this.idarmy_template = (ushort)d.idarmy_template;
			this.name = d.name;
			this.icon = d.icon;
			this.strength = (ushort)d.strength;
			this.leadership = (ushort)d.leadership;
			this.power = (ushort)d.power;
			// category is narrowed to byte, so a value above 255 wraps modulo 256, e.g. 260
			// becomes 4. The four uint stats that follow are assigned without a cast.
			this.category = (byte)d.category;
			this.soldier = d.soldier;
			this.attack = d.attack;
			this.defence = d.defence;
			this.spell = d.spell;
			this.weapon_enchant = (ushort)d.weapon_enchant;
			this.armor_enchant = (ushort)d.armor_enchant;
			this.rank_attack = (ushort)d.rank_attack;
			this.rank_defence = (ushort)d.rank_defence;
			// activeskill and the three spec ids are narrowed like the base attributes, keeping
			// only the low 16 bits of a wider source.
			this.activeskill = (ushort)d.activeskill;
			this.spec1 = (ushort)d.spec1;
			this.spec2 = (ushort)d.spec2;
			this.spec3 = (ushort)d.spec3;
			// If a source rate is a double, the float cast rounds it to the nearest float, e.g.
			// 0.1 is stored as about 0.1000000015. If the source is already a float, the cast
			// changes nothing.
			this.strength_add = (float)d.strength_add;
			this.leadership_add = (float)d.leadership_add;
			this.power_add = (float)d.power_add;
			this.proficiency_level_add = (float)d.proficiency_level_add;
			this.soldier_add = (float)d.soldier_add;
			this.attack_add = (float)d.attack_add;
			this.defence_add = (float)d.defence_add;
			this.spell_add = (float)d.spell_add;
			this.weapon_enchant_add = (float)d.weapon_enchant_add;
			this.armor_enchant_add = (float)d.armor_enchant_add;
			this.rank_attack_add = (float)d.rank_attack_add;
			this.rank_defence_add = (float)d.rank_defence_add;
			// The six ratings are narrowed to ushort, so a negative source such as -1 would become
			// 65535.
			this.hit = (ushort)d.hit;
			this.dodge = (ushort)d.dodge;
			this.crit = (ushort)d.crit;
			this.crit_resist = (ushort)d.crit_resist;
			this.heroic = (ushort)d.heroic;
			this.resilience = (ushort)d.resilience;
			this.hit_add = (float)d.hit_add;
			this.dodge_add = (float)d.dodge_add;
			this.crit_add = (float)d.crit_add;
			this.crit_resist_add = (float)d.crit_resist_add;
			this.heroic_add = (float)d.heroic_add;
			this.resilience_add = (float)d.resilience_add;
			this.fixeddamage = (float)d.fixeddamage;
			this.fixeddamage_add = (float)d.fixeddamage_add;
			this.fixedprotection = (float)d.fixedprotection;
			this.fixedprotection_add = (float)d.fixedprotection_add;
		}
		
		/// <summary>
		/// Writes all forty-eight fields into the caller's record; the ref parameter lets the
		/// writes land in the caller's variable even if db_army is a value type. Each cast is to
		/// the field's own type, so values leave unchanged.
		/// </summary>
		public void Get(ref game.net.data.StoC.db_army d)
		{
			d.id = (ushort)this.id;
			d.idarmy_template = (ushort)this.idarmy_template;
			d.name = this.name;
			d.icon = this.icon;
			d.strength = (ushort)this.strength;
			d.leadership = (ushort)this.leadership;
			d.power = (ushort)this.power;
			d.category = (byte)this.category;
			d.soldier = this.soldier;
			d.attack = this.attack;
			d.defence = this.defence;
			d.spell = this.spell;
			d.weapon_enchant = (ushort)this.weapon_enchant;
			d.armor_enchant = (ushort)this.armor_enchant;
			d.rank_attack = (ushort)this.rank_attack;
			d.rank_defence = (ushort)this.rank_defence;
			d.activeskill = (ushort)this.activeskill;
			d.spec1 = (ushort)this.spec1;
			d.spec2 = (ushort)this.spec2;
			d.spec3 = (ushort)this.spec3;
			// Growth rates and the fixed damage and protection values are written as floats
			// without conversion.
			d.strength_add = this.strength_add;
			d.leadership_add = this.leadership_add;
			d.power_add = this.power_add;
			d.proficiency_level_add = this.proficiency_level_add;
			d.soldier_add = this.soldier_add;
			d.attack_add = this.attack_add;
			d.defence_add = this.defence_add;
			d.spell_add = this.spell_add;
			d.weapon_enchant_add = this.weapon_enchant_add;
			d.armor_enchant_add = this.armor_enchant_add;
			d.rank_attack_add = this.rank_attack_add;
			d.rank_defence_add = this.rank_defence_add;
			d.hit = (ushort)this.hit;
			d.dodge = (ushort)this.dodge;
			d.crit = (ushort)this.crit;
			d.crit_resist = (ushort)this.crit_resist;
			d.heroic = (ushort)this.heroic;
			d.resilience = (ushort)this.resilience;
			d.hit_add = this.hit_add;
			d.dodge_add = this.dodge_add;
			d.crit_add = this.crit_add;
			d.crit_resist_add = this.crit_resist_add;
			d.heroic_add = this.heroic_add;
			d.resilience_add = this.resilience_add;
			d.fixeddamage = this.fixeddamage;
			d.fixeddamage_add = this.fixeddamage_add;
			d.fixedprotection = this.fixedprotection;
			d.fixedprotection_add = this.fixedprotection_add;
		}
	}
}
