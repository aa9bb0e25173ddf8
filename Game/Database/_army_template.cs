/*
 * Holds an army template: names and two descriptions, float base combat values such as hitpoint
 * and the damage range, signed attack, defence and spell modifiers with float growth, and a
 * recruit price factor. It also holds a skill id and three spec ids, a school, main-character
 * flags, a formation size id, a style, a model count, an icon, and male and female model names.
 * Set(_army_template) and Set(db_army_template) overwrite all thirty fields. Get writes all
 * thirty, in the same order, into a db_army_template passed by reference.
 */
using System.Xml.Serialization;

namespace Database
{
	public class _army_template
	{
		//编号
		public ushort id					= default(ushort);
		//部队名
		public string name					= default(string);
		//详细描述_常规
		public string desc_common					= default(string);
		//详细描述_详细
		public string desc_detail					= default(string);
		//血量
		public float hitpoint					= default(float);
		//最小攻击力
		public float damage_min					= default(float);
		//最大攻击力
		public float damage_max					= default(float);
		//物理防御
		public float physic_resist					= default(float);
		//法术防御
		public float spell_resist					= default(float);
		//技能
		public ushort skill					= default(ushort);
		//攻修正
		public short attack_modify					= default(short);
		//防修正
		public short defence_modify					= default(short);
		//谋修正
		public short spell_modify					= default(short);
		//攻修正成长
		public float attack_modify_grow					= default(float);
		//防修正成长
		public float defence_modify_grow					= default(float);
		//谋修正成长
		public float spell_modify_grow					= default(float);
		//征兵价格修正
		public float recruit_price_modify					= default(float);
		//专精技能1
		public ushort spec1					= default(ushort);
		//专精技能2
		public ushort spec2					= default(ushort);
		//专精技能3
		public ushort spec3					= default(ushort);
		//流派
		public short army_school					= default(short);
		//主角天赋被动技
		public ushort main_char_gift_skill					= default(ushort);
		//主角天赋专精技
		public ushort main_char_gift_spec					= default(ushort);
		//是否为主角部队
		public bool main_char_army					= default(bool);
		//队形模板
		public sbyte idarmy_size					= default(sbyte);
		//类型
		public byte style					= default(byte);
		//对应模型数量
		public byte model_num					= default(byte);
		//部队图标
		public int icon					= default(int);
		//兵种模型（male_name）
		public string model_name_male					= default(string);
		//兵种模型（female_name）
		public string model_name_female					= default(string);
		
		/// <summary>
		/// Copies from another template in place. The strings are shared by reference; because
		/// strings are immutable, they cannot change through either object.
		/// </summary>
		public void Set(_army_template d)
		{
			this.id = d.id;
			this.name = d.name;
			this.desc_common = d.desc_common;
			this.desc_detail = d.desc_detail;
			this.hitpoint = d.hitpoint;
			this.damage_min = d.damage_min;
			this.damage_max = d.damage_max;
			this.physic_resist = d.physic_resist;
			this.spell_resist = d.spell_resist;
			this.skill = d.skill;
			this.attack_modify = d.attack_modify;
			this.defence_modify = d.defence_modify;
			this.spell_modify = d.spell_modify;
			this.attack_modify_grow = d.attack_modify_grow;
			this.defence_modify_grow = d.defence_modify_grow;
			this.spell_modify_grow = d.spell_modify_grow;
			this.recruit_price_modify = d.recruit_price_modify;
			this.spec1 = d.spec1;
			this.spec2 = d.spec2;
			this.spec3 = d.spec3;
			this.army_school = d.army_school;
			this.main_char_gift_skill = d.main_char_gift_skill;
			this.main_char_gift_spec = d.main_char_gift_spec;
			this.main_char_army = d.main_char_army;
			this.idarmy_size = d.idarmy_size;
			this.style = d.style;
			this.model_num = d.model_num;
			this.icon = d.icon;
			this.model_name_male = d.model_name_male;
			this.model_name_female = d.model_name_female;
		}
		
		/// <summary>
		/// Converts a network record into this template, narrowing each integral field to its
		/// declared width with an explicit cast.
		/// </summary>
		public void Set(game.net.data.StoC.db_army_template d)
		{
			this.id = (ushort)d.id;
			this.name = d.name;
			this.desc_common = d.desc_common;
			this.desc_detail = d.desc_detail;
			// Base combat values are floats. If the source is a double, the float cast rounds it
			// to the nearest float.
			this.hitpoint = (float)d.hitpoint;
			this.damage_min = (float)d.damage_min;
			this.damage_max = (float)d.damage_max;
			this.physic_resist = (float)d.physic_resist;
			this.spell_resist = (float)d.spell_resist;
			this.skill = (ushort)d.skill;
			// The three modifiers are signed shorts, so a negative modifier such as -20 survives
			// the cast, while a source of 40000 would wrap to -25536.
			this.attack_modify = (short)d.attack_modify;
			this.defence_modify = (short)d.defence_modify;
			this.spell_modify = (short)d.spell_modify;
			this.attack_modify_grow = (float)d.attack_modify_grow;
			this.defence_modify_grow = (float)d.defence_modify_grow;
			this.spell_modify_grow = (float)d.spell_modify_grow;
			this.recruit_price_modify = (float)d.recruit_price_modify;
			this.spec1 = (ushort)d.spec1;
			this.spec2 = (ushort)d.spec2;
			this.spec3 = (ushort)d.spec3;
			// army_school stays signed; the short cast maps values above 32767 to negatives.
			this.army_school = (short)d.army_school;
			this.main_char_gift_skill = (ushort)d.main_char_gift_skill;
			this.main_char_gift_spec = (ushort)d.main_char_gift_spec;
			this.main_char_army = d.main_char_army;
			// idarmy_size is an sbyte, so any value above 127 reads as negative, e.g. 200 becomes
			// -56. style and model_num are narrowed to byte and wrap above 255.
			this.idarmy_size = (sbyte)d.idarmy_size;
			this.style = (byte)d.style;
			this.model_num = (byte)d.model_num;
			this.icon = d.icon;
			this.model_name_male = d.model_name_male;
			this.model_name_female = d.model_name_female;
		}
		
		/// <summary>
		/// Writes every field into the caller's record. The casts are to each field's own type, so
		/// values leave unchanged, and float fields are written as they are.
		/// </summary>
		public void Get(ref game.net.data.StoC.db_army_template d)
		{
			d.id = (ushort)this.id;
			d.name = this.name;
			d.desc_common = this.desc_common;
			d.desc_detail = this.desc_detail;
			d.hitpoint = this.hitpoint;
			d.damage_min = this.damage_min;
			d.damage_max = this.damage_max;
			d.physic_resist = this.physic_resist;
			d.spell_resist = this.spell_resist;
			d.skill = (ushort)this.skill;
			d.attack_modify = (short)this.attack_modify;
			d.defence_modify = (short)this.defence_modify;
			d.spell_modify = (short)this.spell_modify;
			d.attack_modify_grow = this.attack_modify_grow;
			d.defence_modify_grow = this.defence_modify_grow;
			d.spell_modify_grow = this.spell_modify_grow;
			d.recruit_price_modify = this.recruit_price_modify;
			d.spec1 = (ushort)this.spec1;
			d.spec2 = (ushort)this.spec2;
			d.spec3 = (ushort)this.spec3;
			d.army_school = this.army_school;
			d.main_char_gift_skill = (ushort)this.main_char_gift_skill;
			d.main_char_gift_spec = (ushort)this.main_char_gift_spec;
			d.main_char_army = this.main_char_army;
			d.idarmy_size = (sbyte)this.idarmy_size;
			d.style = (byte)this.style;
			d.model_num = (byte)this.model_num;
			d.icon = this.icon;
			d.model_name_male = this.model_name_male;
			d.model_name_female = this.model_name_female;
		}
	}
}
