/*
 * Holds in-memory row types for a run of game data tables, from general templates through guild
 * reputation, each a class of public fields plus three copy methods. Data enters either from
 * another instance of the same class through one Set overload, or from the matching
 * game.net.data.StoC db_ type through the other, which narrows wider source fields with explicit
 * casts. Get writes the fields back out into a caller-supplied db_ object passed by ref. No method
 * validates, looks anything up or computes a value, and every Set and Get assigns all of its
 * class's scalar fields, so calls can come in any order. The only state that can end up shared is
 * a collection reference, which the same-type Set hands from one instance to the next.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta; 

namespace Database
{
    /// <summary>
    /// 武将模板
    /// </summary>
    public class _general_template
    {

        /// <summary>
        /// UInt16 caps the id at 65535; anything larger arriving through the StoC Set is wrapped by
        /// the cast rather than rejected.
        /// </summary>
        public UInt16 id;
        public UInt16 idarmy_template;
        public String name;
        public Int32 icon;
        public String biography;
        public Int16 strength;
        public Int16 leadership;
        public Int16 power;
        public UInt16 skill1;
        public UInt16 skill2;
        public UInt16 skill3;
        public UInt16 spec1;
        public UInt16 spec2;
        public UInt16 spec3;
        public UInt16 first_skill1;
        public UInt16 first_skill2;
        public UInt16 first_skill3;
        public UInt16 first_spec1;
        public UInt16 first_spec2;
        public UInt16 first_spec3;
        public SByte sex;
        public Boolean system_notice;
        public Byte hp_stars;
        public Byte attack_stars;
        public Byte defense_stars;
        public Byte spell_stars;
        public Byte color;
        public Byte attrib1;
        public Byte attrib2;
        public Byte cost_soul_type;
        public UInt16 cost_value;
        public Byte unlock_level;
        public UInt16 idcampaign;
        public Byte idtroop;
        public Boolean recomanded;
        public Boolean islow;
        public Boolean active;
        public Int16 sortid;
        public Int16 base_attack;
        public Int16 base_attack_add;
        public Int16 base_defence;
        public Int16 base_defence_add;
        public Int16 base_spell;
        public Int16 base_spell_add;
        public Byte battle_type;
        public Byte special_quest;
        public Byte special_event;
        public UInt32 value;
        public String type_def;
        public Byte type_attack;
        public Byte special_nation;
        public Byte general_star_category_level;
        /// <summary>
        /// Every new instance gets its own empty table from this initializer. Neither the StoC Set
        /// nor Get reads or writes it, so whatever it holds has to be filled by code working on the
        /// instance directly. The element types are not fixed by this non-generic Hashtable.
        /// </summary>
        public System.Collections.Hashtable m_upgrades = new System.Collections.Hashtable();

        /// <summary>
        /// Shallow copy of another template: scalar fields are copied by value, while strings and
        /// the upgrades table are copied as references. Passing null throws NullReferenceException
        /// on the first read of d.id, before any field changes. Passing the instance itself is
        /// harmless, because every field is just assigned to itself.
        /// </summary>
        public void Set(_general_template d)
        {
            id = d.id;
            idarmy_template = d.idarmy_template;
            name = d.name;
            icon = d.icon;
            biography = d.biography;
            strength = d.strength;
            leadership = d.leadership;
            power = d.power;
            skill1 = d.skill1;
            skill2 = d.skill2;
            skill3 = d.skill3;
            spec1 = d.spec1;
            spec2 = d.spec2;
            spec3 = d.spec3;
            first_skill1 = d.first_skill1;
            first_skill2 = d.first_skill2;
            first_skill3 = d.first_skill3;
            first_spec1 = d.first_spec1;
            first_spec2 = d.first_spec2;
            first_spec3 = d.first_spec3;
            sex = d.sex;
            system_notice = d.system_notice;
            hp_stars = d.hp_stars;
            attack_stars = d.attack_stars;
            defense_stars = d.defense_stars;
            spell_stars = d.spell_stars;
            color = d.color;
            attrib1 = d.attrib1;
            attrib2 = d.attrib2;
            cost_soul_type = d.cost_soul_type;
            cost_value = d.cost_value;
            unlock_level = d.unlock_level;
            idcampaign = d.idcampaign;
            idtroop = d.idtroop;
            recomanded = d.recomanded;
            islow = d.islow;
            active = d.active;
            sortid = d.sortid;
            base_attack = d.base_attack;
            base_attack_add = d.base_attack_add;
            base_defence = d.base_defence;
            base_defence_add = d.base_defence_add;
            base_spell = d.base_spell;
            base_spell_add = d.base_spell_add;
            battle_type = d.battle_type;
            special_quest = d.special_quest;
            special_event = d.special_event;
            value = d.value;
            type_def = d.type_def;
            type_attack = d.type_attack;
            special_nation = d.special_nation;
            general_star_category_level = d.general_star_category_level;
            // Only the reference is copied, so afterwards both templates point at one Hashtable,
            // and an entry added through either one shows up in both. This instance's earlier
            // table, including the empty one from the initializer, is dropped.
            m_upgrades = d.m_upgrades;
        }
        /// <summary>
        /// Fills the scalar fields from the wire type, casting each wider source field down to the
        /// local width. In the default unchecked context an out-of-range value keeps only its low
        /// bits instead of throwing. m_upgrades is left as it was, so on a fresh instance it stays
        /// empty.
        /// </summary>
        public void Set(game.net.data.StoC.db_general_template d)
        {
            // Worked example: a source id of 70000 becomes 70000 − 65536 = 4464 here, so two
            // distinct wire ids can collide after narrowing.
            id = (UInt16)d.id;
            idarmy_template = (UInt16)d.idarmy_template;
            name = d.name;
            icon = d.icon;
            biography = d.biography;
            strength = (Int16)d.strength;
            leadership = (Int16)d.leadership;
            power = (Int16)d.power;
            skill1 = (UInt16)d.skill1;
            skill2 = (UInt16)d.skill2;
            skill3 = (UInt16)d.skill3;
            spec1 = (UInt16)d.spec1;
            spec2 = (UInt16)d.spec2;
            spec3 = (UInt16)d.spec3;
            first_skill1 = (UInt16)d.first_skill1;
            first_skill2 = (UInt16)d.first_skill2;
            first_skill3 = (UInt16)d.first_skill3;
            first_spec1 = (UInt16)d.first_spec1;
            first_spec2 = (UInt16)d.first_spec2;
            first_spec3 = (UInt16)d.first_spec3;
            // sex is signed, so a source value of 200 becomes 200 − 256 = −56 rather than being
            // clamped to 127.
            sex = (SByte)d.sex;
            system_notice = d.system_notice;
            hp_stars = (Byte)d.hp_stars;
            attack_stars = (Byte)d.attack_stars;
            defense_stars = (Byte)d.defense_stars;
            spell_stars = (Byte)d.spell_stars;
            color = (Byte)d.color;
            attrib1 = (Byte)d.attrib1;
            attrib2 = (Byte)d.attrib2;
            cost_soul_type = (Byte)d.cost_soul_type;
            cost_value = (UInt16)d.cost_value;
            unlock_level = (Byte)d.unlock_level;
            idcampaign = (UInt16)d.idcampaign;
            idtroop = (Byte)d.idtroop;
            recomanded = d.recomanded;
            islow = d.islow;
            active = d.active;
            sortid = (Int16)d.sortid;
            base_attack = (Int16)d.base_attack;
            base_attack_add = (Int16)d.base_attack_add;
            base_defence = (Int16)d.base_defence;
            base_defence_add = (Int16)d.base_defence_add;
            base_spell = (Int16)d.base_spell;
            base_spell_add = (Int16)d.base_spell_add;
            battle_type = (Byte)d.battle_type;
            special_quest = (Byte)d.special_quest;
            special_event = (Byte)d.special_event;
            // icon, name, biography, system_notice, value and type_def take no cast, so their
            // source fields already convert implicitly to the local types.
            value = d.value;
            type_def = d.type_def;
            type_attack = (Byte)d.type_attack;
            special_nation = (Byte)d.special_nation;
            general_star_category_level = (Byte)d.general_star_category_level;
        }
        /// <summary>
        /// Copies every scalar field into d without casts, which compiles only because each local
        /// type converts implicitly to the target's field, and implicit integral conversions never
        /// lose information. A Set from d followed by Get therefore gives back the original numbers
        /// only when each one fit the narrower local type. If the db_ type is a struct, the ref is
        /// what makes these writes reach the caller's variable.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_general_template d)
        {
            d.id = id;
            d.idarmy_template = idarmy_template;
            d.name = name;
            d.icon = icon;
            d.biography = biography;
            d.strength = strength;
            d.leadership = leadership;
            d.power = power;
            d.skill1 = skill1;
            d.skill2 = skill2;
            d.skill3 = skill3;
            d.spec1 = spec1;
            d.spec2 = spec2;
            d.spec3 = spec3;
            d.first_skill1 = first_skill1;
            d.first_skill2 = first_skill2;
            d.first_skill3 = first_skill3;
            d.first_spec1 = first_spec1;
            d.first_spec2 = first_spec2;
            d.first_spec3 = first_spec3;
            d.sex = sex;
            d.system_notice = system_notice;
            d.hp_stars = hp_stars;
            d.attack_stars = attack_stars;
            d.defense_stars = defense_stars;
            d.spell_stars = spell_stars;
            d.color = color;
            d.attrib1 = attrib1;
            d.attrib2 = attrib2;
            d.cost_soul_type = cost_soul_type;
            d.cost_value = cost_value;
            d.unlock_level = unlock_level;
            d.idcampaign = idcampaign;
            d.idtroop = idtroop;
            d.recomanded = recomanded;
            d.islow = islow;
            d.active = active;
            d.sortid = sortid;
            d.base_attack = base_attack;
            d.base_attack_add = base_attack_add;
            d.base_defence = base_defence;
            d.base_defence_add = base_defence_add;
            d.base_spell = base_spell;
            d.base_spell_add = base_spell_add;
            d.battle_type = battle_type;
            d.special_quest = special_quest;
            d.special_event = special_event;
            d.value = value;
            d.type_def = type_def;
            d.type_attack = type_attack;
            d.special_nation = special_nation;
            // m_upgrades is not written out, so the target receives the scalar columns only.
            d.general_star_category_level = general_star_category_level;
        }
    }
    /// <summary>
    /// 武将天赋表
    /// </summary>
    public class _general_test
    {

        /// <summary>
        /// Single-column row: all three methods below copy just this Int32, and the StoC Set needs
        /// no cast because the source converts implicitly.
        /// </summary>
        public Int32 idgeneral_test;

        public void Set(_general_test d)
        {
            idgeneral_test = d.idgeneral_test;
        }
        /// <summary>
        /// Unlike most Set overloads in this file, this one cannot truncate, since no narrowing
        /// cast is applied.
        /// </summary>
        public void Set(game.net.data.StoC.db_general_test d)
        {
            idgeneral_test = d.idgeneral_test;
        }
        public void Get(ref game.net.data.StoC.db_general_test d)
        {
            d.idgeneral_test = idgeneral_test;
        }
    }
    /// <summary>
    /// Pairs an Int32 id with a text description. Both Set overloads and Get copy the two fields as
    /// they are, with no casts, so values move between this class and its db_ counterpart
    /// unchanged.
    /// </summary>
    public class _general_type_attack
    {

        public Int32 id;
        public String desc;

        /// <summary>
        /// Same-type copy; desc is shared by reference, which is harmless because .NET strings are
        /// immutable.
        /// </summary>
        public void Set(_general_type_attack d)
        {
            id = d.id;
            desc = d.desc;
        }
        public void Set(game.net.data.StoC.db_general_type_attack d)
        {
            id = d.id;
            desc = d.desc;
        }
        public void Get(ref game.net.data.StoC.db_general_type_attack d)
        {
            d.id = id;
            d.desc = desc;
        }
    }
    /// <summary>
    /// 武将升级表
    /// </summary>
    public class _general_upgrade
    {

        /// <summary>
        /// The row key is a full UInt32, while gen_id uses the same UInt16 width as
        /// _general_template.id, so any value stored in that id also fits here.
        /// </summary>
        public UInt32 id;
        public UInt16 gen_id;
        /// <summary>
        /// Byte limits gen_lv to 0–255; a source level of 256 would become 0 after the cast in the
        /// StoC Set.
        /// </summary>
        public Byte gen_lv;
        public UInt32 exp;
        public Byte single_type;
        public UInt16 single_param;
        public Byte total_type;
        public UInt16 total_param;
        public Byte treasure_type;
        public UInt32 param0;
        public UInt32 param1;

        /// <summary>
        /// Field-by-field copy of another upgrade row. None of the fields is a reference type, so
        /// the two instances share nothing afterwards.
        /// </summary>
        public void Set(_general_upgrade d)
        {
            id = d.id;
            gen_id = d.gen_id;
            gen_lv = d.gen_lv;
            exp = d.exp;
            single_type = d.single_type;
            single_param = d.single_param;
            total_type = d.total_type;
            total_param = d.total_param;
            treasure_type = d.treasure_type;
            param0 = d.param0;
            param1 = d.param1;
        }
        /// <summary>
        /// Narrows gen_id, gen_lv, the two type fields and the two param fields. id, exp, param0
        /// and param1 are assigned directly because their sources already convert implicitly.
        /// </summary>
        public void Set(game.net.data.StoC.db_general_upgrade d)
        {
            id = d.id;
            gen_id = (UInt16)d.gen_id;
            gen_lv = (Byte)d.gen_lv;
            exp = d.exp;
            single_type = (Byte)d.single_type;
            single_param = (UInt16)d.single_param;
            total_type = (Byte)d.total_type;
            total_param = (UInt16)d.total_param;
            treasure_type = (Byte)d.treasure_type;
            param0 = d.param0;
            param1 = d.param1;
        }
        /// <summary>
        /// Writes each field out through implicit widening; no value can change on the way out.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_general_upgrade d)
        {
            d.id = id;
            d.gen_id = gen_id;
            d.gen_lv = gen_lv;
            d.exp = exp;
            d.single_type = single_type;
            d.single_param = single_param;
            d.total_type = total_type;
            d.total_param = total_param;
            d.treasure_type = treasure_type;
            d.param0 = param0;
            d.param1 = param1;
        }
    }
    /// <summary>
    /// 武将消耗名将道具经验表
    /// </summary>
    public class _general_upgrade_exp_consume
    {

        /// <summary>
        /// Byte key, so this table can hold at most 256 distinct ids (0–255) before casts in the
        /// StoC Set start mapping different source ids onto one value.
        /// </summary>
        public Byte id;
        public UInt32 exp;
        public Byte treasure_type;
        public UInt32 param0;
        public UInt32 param1;

        public void Set(_general_upgrade_exp_consume d)
        {
            id = d.id;
            exp = d.exp;
            treasure_type = d.treasure_type;
            param0 = d.param0;
            param1 = d.param1;
        }
        /// <summary>
        /// Only id and treasure_type are narrowed; the UInt32 fields copy straight across.
        /// </summary>
        public void Set(game.net.data.StoC.db_general_upgrade_exp_consume d)
        {
            id = (Byte)d.id;
            exp = d.exp;
            treasure_type = (Byte)d.treasure_type;
            param0 = d.param0;
            param1 = d.param1;
        }
        public void Get(ref game.net.data.StoC.db_general_upgrade_exp_consume d)
        {
            d.id = id;
            d.exp = exp;
            d.treasure_type = treasure_type;
            d.param0 = param0;
            d.param1 = param1;
        }
    }
    /// <summary>
    /// 礼品码温模板
    /// </summary>
    public class _gift_template
    {

        public UInt32 id;
        public String name;
        public Boolean unique;
        /// <summary>
        /// Each template starts with its own empty bonus list. Only the same-type Set replaces it,
        /// and neither the StoC Set nor Get touches it, so bonus rows have to be added to the list
        /// by other code.
        /// </summary>
        public List<_gift_template_bonus> m_bonuses = new List<_gift_template_bonus>();

        /// <summary>
        /// Shallow copy: after it runs, this template and d share one bonus list, so adding or
        /// removing a bonus through either one affects both.
        /// </summary>
        public void Set(_gift_template d)
        {
            id = d.id;
            name = d.name;
            unique = d.unique;
            m_bonuses = d.m_bonuses;
        }
        /// <summary>
        /// Copies the three scalar columns and leaves m_bonuses alone, so calling this on a
        /// template that already holds bonuses keeps them in place.
        /// </summary>
        public void Set(game.net.data.StoC.db_gift_template d)
        {
            id = d.id;
            name = d.name;
            unique = d.unique;
        }
        /// <summary>
        /// Exports id, name and unique only; the bonus list has no counterpart in the target here.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_gift_template d)
        {
            d.id = id;
            d.name = name;
            d.unique = unique;
        }
    }
    /// <summary>
    /// 礼品码奖励表
    /// </summary>
    public class _gift_template_bonus
    {

        public UInt32 id;
        /// <summary>
        /// Same UInt32 width as _gift_template.id, so any template id fits without loss.
        /// </summary>
        public UInt32 idgift_template;
        public Byte idtreasure_type;
        /// <summary>
        /// param0 and param1 are signed Int32 here, unlike the UInt32 params of the upgrade tables,
        /// so negative values copy through unchanged.
        /// </summary>
        public Int32 param0;
        public Int32 param1;

        public void Set(_gift_template_bonus d)
        {
            id = d.id;
            idgift_template = d.idgift_template;
            idtreasure_type = d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;
        }
        /// <summary>
        /// Only idtreasure_type is narrowed to Byte; the other four fields copy as they are.
        /// </summary>
        public void Set(game.net.data.StoC.db_gift_template_bonus d)
        {
            id = d.id;
            idgift_template = d.idgift_template;
            idtreasure_type = (Byte)d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;
        }
        public void Get(ref game.net.data.StoC.db_gift_template_bonus d)
        {
            d.id = id;
            d.idgift_template = idgift_template;
            d.idtreasure_type = idtreasure_type;
            d.param0 = param0;
            d.param1 = param1;
        }
    }
    /// <summary>
    /// 战神台战车参数表
    /// </summary>
    public class _god_bonus
    {

        /// <summary>
        /// Every field of this row is copied in all three methods without a cast, so the source and
        /// target fields convert implicitly and nothing is truncated.
        /// </summary>
        public Int32 idtroop;
        public UInt32 stone;
        public UInt32 stone_rank;
        public Int32 level_down;

        /// <summary>
        /// Plain value copy; nothing is shared between the two instances afterwards.
        /// </summary>
        public void Set(_god_bonus d)
        {
            idtroop = d.idtroop;
            stone = d.stone;
            stone_rank = d.stone_rank;
            level_down = d.level_down;
        }
        public void Set(game.net.data.StoC.db_god_bonus d)
        {
            idtroop = d.idtroop;
            stone = d.stone;
            stone_rank = d.stone_rank;
            level_down = d.level_down;
        }
        public void Get(ref game.net.data.StoC.db_god_bonus d)
        {
            d.idtroop = idtroop;
            d.stone = stone;
            d.stone_rank = stone_rank;
            d.level_down = level_down;
        }
    }
    /// <summary>
    /// 战神台产出表
    /// </summary>
    public class _god_yield
    {

        /// <summary>
        /// Two UInt32 columns copied unchanged by all three methods; level stays unsigned, so it
        /// cannot hold negative values.
        /// </summary>
        public UInt32 level;
        public UInt32 stone;

        public void Set(_god_yield d)
        {
            level = d.level;
            stone = d.stone;
        }
        public void Set(game.net.data.StoC.db_god_yield d)
        {
            level = d.level;
            stone = d.stone;
        }
        public void Get(ref game.net.data.StoC.db_god_yield d)
        {
            d.level = level;
            d.stone = stone;
        }
    }
    /// <summary>
    /// 元宝抽将表
    /// </summary>
    public class _gold_consume_lottery
    {

        /// <summary>
        /// chance is unsigned, so every value is 0 or more; how the values are combined into odds
        /// is left to the code that reads this row.
        /// </summary>
        public Byte id;
        public Byte idtreasure_type;
        public Int32 param0;
        public Int32 param1;
        public UInt32 chance;

        public void Set(_gold_consume_lottery d)
        {
            id = d.id;
            idtreasure_type = d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;
            chance = d.chance;
        }
        /// <summary>
        /// Narrows id and idtreasure_type to Byte; a source id of 300 would become 300 − 256 = 44.
        /// </summary>
        public void Set(game.net.data.StoC.db_gold_consume_lottery d)
        {
            id = (Byte)d.id;
            idtreasure_type = (Byte)d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;
            chance = d.chance;
        }
        public void Get(ref game.net.data.StoC.db_gold_consume_lottery d)
        {
            d.id = id;
            d.idtreasure_type = idtreasure_type;
            d.param0 = param0;
            d.param1 = param1;
            d.chance = chance;
        }
    }
    /// <summary>
    /// 掠夺模板
    /// </summary>
    public class _grave
    {

        /// <summary>
        /// id and nextid share the UInt16 width, so any id can be stored in nextid without loss.
        /// </summary>
        public UInt16 id;
        public UInt16 idcampaign;
        public UInt16 nextid;
        public Int32 soldier_base;
        public Int32 soldier_level;
        /// <summary>
        /// min_level and max_level are signed Int16. Nothing here checks that min_level ≤
        /// max_level; each is copied on its own.
        /// </summary>
        public Int16 min_level;
        public Int16 max_level;
        /// <summary>
        /// SByte page covers −128 to 127; a source value of 128 becomes −128 after the cast in the
        /// StoC Set.
        /// </summary>
        public SByte page;
        public Int32 x;
        public Int32 y;
        public String icon;
        public String icon_unable;
        public Int32 shop;
        public String title;
        public String name;
        /// <summary>
        /// drop and raredrop are kept as raw strings and are copied verbatim, with no parsing or
        /// checking in this class.
        /// </summary>
        public String drop;
        public String raredrop;

        /// <summary>
        /// Shallow copy; the string fields are shared by reference, which is harmless because
        /// strings are immutable.
        /// </summary>
        public void Set(_grave d)
        {
            id = d.id;
            idcampaign = d.idcampaign;
            nextid = d.nextid;
            soldier_base = d.soldier_base;
            soldier_level = d.soldier_level;
            min_level = d.min_level;
            max_level = d.max_level;
            page = d.page;
            x = d.x;
            y = d.y;
            icon = d.icon;
            icon_unable = d.icon_unable;
            shop = d.shop;
            title = d.title;
            name = d.name;
            drop = d.drop;
            raredrop = d.raredrop;
        }
        /// <summary>
        /// Narrows id, idcampaign, nextid, min_level, max_level and page; the Int32 and string
        /// fields copy straight across.
        /// </summary>
        public void Set(game.net.data.StoC.db_grave d)
        {
            id = (UInt16)d.id;
            idcampaign = (UInt16)d.idcampaign;
            nextid = (UInt16)d.nextid;
            soldier_base = d.soldier_base;
            soldier_level = d.soldier_level;
            min_level = (Int16)d.min_level;
            max_level = (Int16)d.max_level;
            page = (SByte)d.page;
            x = d.x;
            y = d.y;
            icon = d.icon;
            icon_unable = d.icon_unable;
            shop = d.shop;
            title = d.title;
            name = d.name;
            drop = d.drop;
            raredrop = d.raredrop;
        }
        /// <summary>
        /// Writes all seventeen fields out through implicit conversions, so the target receives the
        /// local values unchanged.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_grave d)
        {
            d.id = id;
            d.idcampaign = idcampaign;
            d.nextid = nextid;
            d.soldier_base = soldier_base;
            d.soldier_level = soldier_level;
            d.min_level = min_level;
            d.max_level = max_level;
            d.page = page;
            d.x = x;
            d.y = y;
            d.icon = icon;
            d.icon_unable = icon_unable;
            d.shop = shop;
            d.title = title;
            d.name = name;
            d.drop = drop;
            d.raredrop = raredrop;
        }
    }
    /// <summary>
    /// 掠夺战宝箱购买价格表
    /// </summary>
    public class _grave_buy_price
    {

        /// <summary>
        /// time is a Byte, so a row can only describe indices 0–255; a source value of 256 becomes
        /// 0 in the StoC Set.
        /// </summary>
        public Byte time;
        public Int32 gold;

        public void Set(_grave_buy_price d)
        {
            time = d.time;
            gold = d.gold;
        }
        /// <summary>
        /// Only time is narrowed; gold copies as an Int32.
        /// </summary>
        public void Set(game.net.data.StoC.db_grave_buy_price d)
        {
            time = (Byte)d.time;
            gold = d.gold;
        }
        public void Get(ref game.net.data.StoC.db_grave_buy_price d)
        {
            d.time = time;
            d.gold = gold;
        }
    }
    /// <summary>
    /// 掠夺战宝箱概率表
    /// </summary>
    public class _grave_chest_chance
    {

        /// <summary>
        /// bronze, silver and gold are separate unsigned counts copied independently, and nothing
        /// here requires them to add up to any total.
        /// </summary>
        public Byte chestid;
        public UInt32 bronze;
        public UInt32 silver;
        public UInt32 gold;

        public void Set(_grave_chest_chance d)
        {
            chestid = d.chestid;
            bronze = d.bronze;
            silver = d.silver;
            gold = d.gold;
        }
        /// <summary>
        /// Narrows chestid to Byte and copies the three UInt32 fields unchanged.
        /// </summary>
        public void Set(game.net.data.StoC.db_grave_chest_chance d)
        {
            chestid = (Byte)d.chestid;
            bronze = d.bronze;
            silver = d.silver;
            gold = d.gold;
        }
        public void Get(ref game.net.data.StoC.db_grave_chest_chance d)
        {
            d.chestid = chestid;
            d.bronze = bronze;
            d.silver = silver;
            d.gold = gold;
        }
    }
    /// <summary>
    /// 掠夺战宝箱消耗表
    /// </summary>
    public class _grave_chest_cost
    {

        /// <summary>
        /// Same shape as the buy-price row, but the amount is an unsigned UInt32 named money rather
        /// than a signed gold.
        /// </summary>
        public Byte time;
        public UInt32 money;

        public void Set(_grave_chest_cost d)
        {
            time = d.time;
            money = d.money;
        }
        /// <summary>
        /// Only time is cast; money is assigned directly.
        /// </summary>
        public void Set(game.net.data.StoC.db_grave_chest_cost d)
        {
            time = (Byte)d.time;
            money = d.money;
        }
        public void Get(ref game.net.data.StoC.db_grave_chest_cost d)
        {
            d.time = time;
            d.money = money;
        }
    }
    /// <summary>
    /// 掠夺战豪华宝箱消耗表
    /// </summary>
    public class _grave_superchest_cost
    {

        /// <summary>
        /// Same shape as the chest-cost row, with the amount held in an unsigned field named gold.
        /// </summary>
        public Byte time;
        public UInt32 gold;

        public void Set(_grave_superchest_cost d)
        {
            time = d.time;
            gold = d.gold;
        }
        /// <summary>
        /// Narrows time to Byte; gold copies unchanged.
        /// </summary>
        public void Set(game.net.data.StoC.db_grave_superchest_cost d)
        {
            time = (Byte)d.time;
            gold = d.gold;
        }
        public void Get(ref game.net.data.StoC.db_grave_superchest_cost d)
        {
            d.time = time;
            d.gold = gold;
        }
    }
    /// <summary>
    /// 团购模板表
    /// </summary>
    public class _groupon_template
    {

        /// <summary>
        /// Every column is a signed Int32, so all three methods copy values directly and none can
        /// truncate.
        /// </summary>
        public Int32 id;
        public Int32 groupon_type;
        public Int32 rank;
        public Int32 award_type;
        public Int32 award_param;
        public Int32 need_num;
        public Int32 self_need_num;

        public void Set(_groupon_template d)
        {
            id = d.id;
            groupon_type = d.groupon_type;
            rank = d.rank;
            award_type = d.award_type;
            award_param = d.award_param;
            need_num = d.need_num;
            self_need_num = d.self_need_num;
        }
        /// <summary>
        /// Straight copy from the wire type; no casts are needed because each source field converts
        /// implicitly to Int32.
        /// </summary>
        public void Set(game.net.data.StoC.db_groupon_template d)
        {
            id = d.id;
            groupon_type = d.groupon_type;
            rank = d.rank;
            award_type = d.award_type;
            award_param = d.award_param;
            need_num = d.need_num;
            self_need_num = d.self_need_num;
        }
        public void Get(ref game.net.data.StoC.db_groupon_template d)
        {
            d.id = id;
            d.groupon_type = groupon_type;
            d.rank = rank;
            d.award_type = award_type;
            d.award_param = award_param;
            d.need_num = need_num;
            d.self_need_num = self_need_num;
        }
    }
    /// <summary>
    /// 公会徽记表
    /// </summary>
    public class _guild_babge
    {

        /// <summary>
        /// babge_level is a Byte, so at most 256 levels are representable.
        /// </summary>
        public Byte babge_level;
        public Int16 member_increase;
        public Int32 upgrade_cost;
        public Int32 contribution;

        public void Set(_guild_babge d)
        {
            babge_level = d.babge_level;
            member_increase = d.member_increase;
            upgrade_cost = d.upgrade_cost;
            contribution = d.contribution;
        }
        /// <summary>
        /// Narrows babge_level and member_increase, and copies the two Int32 amounts as they are.
        /// </summary>
        public void Set(game.net.data.StoC.db_guild_babge d)
        {
            babge_level = (Byte)d.babge_level;
            // Worked example: a source member_increase of 40000 becomes 40000 − 65536 = −25536,
            // because Int16 tops out at 32767.
            member_increase = (Int16)d.member_increase;
            upgrade_cost = d.upgrade_cost;
            contribution = d.contribution;
        }
        public void Get(ref game.net.data.StoC.db_guild_babge d)
        {
            d.babge_level = babge_level;
            d.member_increase = member_increase;
            d.upgrade_cost = upgrade_cost;
            d.contribution = contribution;
        }
    }
    /// <summary>
    /// 据点战场景
    /// </summary>
    public class _guild_campaign
    {

        public UInt16 id;
        public UInt16 start_level;
        public UInt16 idcampaign;
        public String name;
        public Int32 hitpoint;
        public Int32 valid_time;
        public String army_categorys;
        public Int32 refresh_cd;
        public String desc;
        public String boss_name;
        public Int32 icon;
        public Int32 boss_icon;
        public String army_name;
        /// <summary>
        /// Each campaign starts with its own empty Hashtable. Only the same-type Set replaces it,
        /// with a shared reference, while the StoC Set and Get leave it untouched.
        /// </summary>
        public System.Collections.Hashtable m_bosses = new System.Collections.Hashtable();

        /// <summary>
        /// Shallow copy: the boss table is shared afterwards, so entries added through either
        /// campaign appear in both.
        /// </summary>
        public void Set(_guild_campaign d)
        {
            id = d.id;
            start_level = d.start_level;
            idcampaign = d.idcampaign;
            name = d.name;
            hitpoint = d.hitpoint;
            valid_time = d.valid_time;
            army_categorys = d.army_categorys;
            refresh_cd = d.refresh_cd;
            desc = d.desc;
            boss_name = d.boss_name;
            icon = d.icon;
            boss_icon = d.boss_icon;
            army_name = d.army_name;
            m_bosses = d.m_bosses;
        }
        /// <summary>
        /// Casts id, start_level and idcampaign to UInt16 and copies the rest directly; m_bosses
        /// keeps whatever it held before.
        /// </summary>
        public void Set(game.net.data.StoC.db_guild_campaign d)
        {
            id = (UInt16)d.id;
            start_level = (UInt16)d.start_level;
            idcampaign = (UInt16)d.idcampaign;
            name = d.name;
            hitpoint = d.hitpoint;
            valid_time = d.valid_time;
            army_categorys = d.army_categorys;
            refresh_cd = d.refresh_cd;
            desc = d.desc;
            boss_name = d.boss_name;
            icon = d.icon;
            boss_icon = d.boss_icon;
            army_name = d.army_name;
        }
        /// <summary>
        /// Exports the thirteen scalar fields; m_bosses is not written to the target.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_guild_campaign d)
        {
            d.id = id;
            d.start_level = start_level;
            d.idcampaign = idcampaign;
            d.name = name;
            d.hitpoint = hitpoint;
            d.valid_time = valid_time;
            d.army_categorys = army_categorys;
            d.refresh_cd = refresh_cd;
            d.desc = desc;
            d.boss_name = boss_name;
            d.icon = icon;
            d.boss_icon = boss_icon;
            d.army_name = army_name;
        }
    }
    /// <summary>
    /// 据点战BOSS
    /// </summary>
    public class _guild_campaign_boss
    {

        public UInt32 id;
        /// <summary>
        /// Same UInt16 width as _guild_campaign.id, so any campaign id fits here.
        /// </summary>
        public UInt16 idguild_campaign;
        public Byte idboss;
        public Byte idarmy_category;
        public String name;
        public Int32 hitpoint;
        public Int32 count;

        public void Set(_guild_campaign_boss d)
        {
            id = d.id;
            idguild_campaign = d.idguild_campaign;
            idboss = d.idboss;
            idarmy_category = d.idarmy_category;
            name = d.name;
            hitpoint = d.hitpoint;
            count = d.count;
        }
        /// <summary>
        /// Narrows idguild_campaign, idboss and idarmy_category; id, name, hitpoint and count copy
        /// unchanged.
        /// </summary>
        public void Set(game.net.data.StoC.db_guild_campaign_boss d)
        {
            id = d.id;
            idguild_campaign = (UInt16)d.idguild_campaign;
            idboss = (Byte)d.idboss;
            idarmy_category = (Byte)d.idarmy_category;
            name = d.name;
            hitpoint = d.hitpoint;
            count = d.count;
        }
        public void Get(ref game.net.data.StoC.db_guild_campaign_boss d)
        {
            d.id = id;
            d.idguild_campaign = idguild_campaign;
            d.idboss = idboss;
            d.idarmy_category = idarmy_category;
            d.name = name;
            d.hitpoint = hitpoint;
            d.count = count;
        }
    }
    /// <summary>
    /// 公会职位表
    /// </summary>
    public class _guild_class
    {

        /// <summary>
        /// Every Boolean is copied as it is by all three methods, and no method combines or checks
        /// these flags.
        /// </summary>
        public Byte id;
        public Boolean babge_mark;
        public Boolean request_requirement;
        public Boolean request_approve;
        public Boolean guild_desc;
        public Boolean tech_emergent;
        public Boolean guild_announcement;
        public Boolean master_resign;
        public Boolean master_change;
        public Boolean kick_class_0;
        public Boolean kick_class_1;
        public Boolean kick_class_2;
        public Boolean kick_class_3;
        public Boolean set_class_3;
        public Boolean class_up;
        public Boolean declare_war;
        public Boolean start_raid;
        public Int32 guild_rank_requirement;
        public Int32 guild_contribution_requirement;
        public String class_name;
        public String color;

        public void Set(_guild_class d)
        {
            id = d.id;
            babge_mark = d.babge_mark;
            request_requirement = d.request_requirement;
            request_approve = d.request_approve;
            guild_desc = d.guild_desc;
            tech_emergent = d.tech_emergent;
            guild_announcement = d.guild_announcement;
            master_resign = d.master_resign;
            master_change = d.master_change;
            kick_class_0 = d.kick_class_0;
            kick_class_1 = d.kick_class_1;
            kick_class_2 = d.kick_class_2;
            kick_class_3 = d.kick_class_3;
            set_class_3 = d.set_class_3;
            class_up = d.class_up;
            declare_war = d.declare_war;
            start_raid = d.start_raid;
            guild_rank_requirement = d.guild_rank_requirement;
            guild_contribution_requirement = d.guild_contribution_requirement;
            class_name = d.class_name;
            color = d.color;
        }
        /// <summary>
        /// Only id is narrowed to Byte; the flags, the two Int32 requirements and the two strings
        /// copy straight across.
        /// </summary>
        public void Set(game.net.data.StoC.db_guild_class d)
        {
            id = (Byte)d.id;
            babge_mark = d.babge_mark;
            request_requirement = d.request_requirement;
            request_approve = d.request_approve;
            guild_desc = d.guild_desc;
            tech_emergent = d.tech_emergent;
            guild_announcement = d.guild_announcement;
            master_resign = d.master_resign;
            master_change = d.master_change;
            kick_class_0 = d.kick_class_0;
            kick_class_1 = d.kick_class_1;
            kick_class_2 = d.kick_class_2;
            kick_class_3 = d.kick_class_3;
            set_class_3 = d.set_class_3;
            class_up = d.class_up;
            declare_war = d.declare_war;
            start_raid = d.start_raid;
            guild_rank_requirement = d.guild_rank_requirement;
            guild_contribution_requirement = d.guild_contribution_requirement;
            class_name = d.class_name;
            color = d.color;
        }
        /// <summary>
        /// Writes all twenty-one fields to d with implicit conversions, so the target sees exactly
        /// the local values.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_guild_class d)
        {
            d.id = id;
            d.babge_mark = babge_mark;
            d.request_requirement = request_requirement;
            d.request_approve = request_approve;
            d.guild_desc = guild_desc;
            d.tech_emergent = tech_emergent;
            d.guild_announcement = guild_announcement;
            d.master_resign = master_resign;
            d.master_change = master_change;
            d.kick_class_0 = kick_class_0;
            d.kick_class_1 = kick_class_1;
            d.kick_class_2 = kick_class_2;
            d.kick_class_3 = kick_class_3;
            d.set_class_3 = set_class_3;
            d.class_up = class_up;
            d.declare_war = declare_war;
            d.start_raid = start_raid;
            d.guild_rank_requirement = guild_rank_requirement;
            d.guild_contribution_requirement = guild_contribution_requirement;
            d.class_name = class_name;
            d.color = color;
        }
    }
    /// <summary>
    /// 公会等级表
    /// </summary>
    public class _guild_exp
    {

        /// <summary>
        /// level is a Byte and exp a signed Int32, so a row covers levels 0–255 with experience
        /// values up to 2,147,483,647.
        /// </summary>
        public Byte level;
        public Int32 exp;

        public void Set(_guild_exp d)
        {
            level = d.level;
            exp = d.exp;
        }
        /// <summary>
        /// Narrows level to Byte; exp copies unchanged.
        /// </summary>
        public void Set(game.net.data.StoC.db_guild_exp d)
        {
            level = (Byte)d.level;
            exp = d.exp;
        }
        public void Get(ref game.net.data.StoC.db_guild_exp d)
        {
            d.level = level;
            d.exp = exp;
        }
    }
    /// <summary>
    /// 公会许愿表
    /// </summary>
    public class _guild_lottery
    {

        public Byte id;
        public Byte level;
        public Byte idtreasure_type;
        public Int32 param0;
        public Int32 param1;
        /// <summary>
        /// ratio is a signed Int32, unlike the unsigned chance fields of other lottery tables, so
        /// negative values pass through the copy untouched.
        /// </summary>
        public Int32 ratio;
        public Boolean message;
        public Byte quality;

        public void Set(_guild_lottery d)
        {
            id = d.id;
            level = d.level;
            idtreasure_type = d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;
            ratio = d.ratio;
            message = d.message;
            quality = d.quality;
        }
        /// <summary>
        /// Casts id, level, idtreasure_type and quality down to Byte; param0, param1, ratio and
        /// message copy directly.
        /// </summary>
        public void Set(game.net.data.StoC.db_guild_lottery d)
        {
            id = (Byte)d.id;
            level = (Byte)d.level;
            idtreasure_type = (Byte)d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;
            ratio = d.ratio;
            message = d.message;
            quality = (Byte)d.quality;
        }
        public void Get(ref game.net.data.StoC.db_guild_lottery d)
        {
            d.id = id;
            d.level = level;
            d.idtreasure_type = idtreasure_type;
            d.param0 = param0;
            d.param1 = param1;
            d.ratio = ratio;
            d.message = message;
            d.quality = quality;
        }
    }
    /// <summary>
    /// Keeps one Byte id and five strings, and copies the strings by reference in every method,
    /// which cannot leak changes because strings are immutable.
    /// </summary>
    public class _guild_message_type
    {

        public Byte id;
        public String type_desc;
        /// <summary>
        /// message and the three strN_type strings are stored verbatim; this class never formats or
        /// substitutes them.
        /// </summary>
        public String message;
        public String str1_type;
        public String str2_type;
        public String str3_type;

        public void Set(_guild_message_type d)
        {
            id = d.id;
            type_desc = d.type_desc;
            message = d.message;
            str1_type = d.str1_type;
            str2_type = d.str2_type;
            str3_type = d.str3_type;
        }
        /// <summary>
        /// Only id is narrowed to Byte; a source id above 255 wraps, so 256 becomes 0.
        /// </summary>
        public void Set(game.net.data.StoC.db_guild_message_type d)
        {
            id = (Byte)d.id;
            type_desc = d.type_desc;
            message = d.message;
            str1_type = d.str1_type;
            str2_type = d.str2_type;
            str3_type = d.str3_type;
        }
        public void Get(ref game.net.data.StoC.db_guild_message_type d)
        {
            d.id = id;
            d.type_desc = type_desc;
            d.message = message;
            d.str1_type = str1_type;
            d.str2_type = str2_type;
            d.str3_type = str3_type;
        }
    }
    /// <summary>
    /// 公会掠夺奖励
    /// </summary>
    public class _guild_raid_bonus
    {

        public UInt32 id;
        public Byte treasure_type;
        /// <summary>
        /// count and rate are signed SBytes limited to −128 to 127, so a source value of 150
        /// becomes 150 − 256 = −106 in the StoC Set.
        /// </summary>
        public SByte count;
        public SByte rate;

        public void Set(_guild_raid_bonus d)
        {
            id = d.id;
            treasure_type = d.treasure_type;
            count = d.count;
            rate = d.rate;
        }
        /// <summary>
        /// Narrows treasure_type, count and rate; the UInt32 id copies unchanged.
        /// </summary>
        public void Set(game.net.data.StoC.db_guild_raid_bonus d)
        {
            id = d.id;
            treasure_type = (Byte)d.treasure_type;
            count = (SByte)d.count;
            rate = (SByte)d.rate;
        }
        public void Get(ref game.net.data.StoC.db_guild_raid_bonus d)
        {
            d.id = id;
            d.treasure_type = treasure_type;
            d.count = count;
            d.rate = rate;
        }
    }
    /// <summary>
    /// 公会掠夺胜利奖励
    /// </summary>
    public class _guild_raid_win_bonus
    {

        public UInt32 id;
        public UInt16 idguild_campaign;
        /// <summary>
        /// reserve is a plain Boolean copied as it is in every method; this class gives it no
        /// further meaning.
        /// </summary>
        public Boolean reserve;
        public Byte idtreasure_type;
        public Int32 param0;
        public Int32 param1;
        /// <summary>
        /// ratio is an SByte here, so it stops at 127, while the Int32 ratio of the guild lottery
        /// row has no such low ceiling.
        /// </summary>
        public SByte ratio;

        public void Set(_guild_raid_win_bonus d)
        {
            id = d.id;
            idguild_campaign = d.idguild_campaign;
            reserve = d.reserve;
            idtreasure_type = d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;
            ratio = d.ratio;
        }
        /// <summary>
        /// Narrows idguild_campaign to UInt16 and idtreasure_type and ratio to Byte and SByte; id,
        /// reserve and the two params copy directly.
        /// </summary>
        public void Set(game.net.data.StoC.db_guild_raid_win_bonus d)
        {
            id = d.id;
            idguild_campaign = (UInt16)d.idguild_campaign;
            reserve = d.reserve;
            idtreasure_type = (Byte)d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;
            ratio = (SByte)d.ratio;
        }
        public void Get(ref game.net.data.StoC.db_guild_raid_win_bonus d)
        {
            d.id = id;
            d.idguild_campaign = idguild_campaign;
            d.reserve = reserve;
            d.idtreasure_type = idtreasure_type;
            d.param0 = param0;
            d.param1 = param1;
            d.ratio = ratio;
        }
    }
    /// <summary>
    /// 公会威望奖励表
    /// </summary>
    public class _guild_reputation
    {

        public Byte id;
        /// <summary>
        /// rep_win and rep_lose are signed SBytes, so each can hold −128 to 127, while rep_diff has
        /// the full Int32 range.
        /// </summary>
        public SByte rep_win;
        public SByte rep_lose;
        public Int32 rep_diff;

        public void Set(_guild_reputation d)
        {
            id = d.id;
            rep_win = d.rep_win;
            rep_lose = d.rep_lose;
            rep_diff = d.rep_diff;
        }
        /// <summary>
        /// Narrows id, rep_win and rep_lose; a source rep_lose of 128 would become −128.
        /// </summary>
        public void Set(game.net.data.StoC.db_guild_reputation d)
        {
            id = (Byte)d.id;
            rep_win = (SByte)d.rep_win;
            rep_lose = (SByte)d.rep_lose;
            rep_diff = d.rep_diff;
        }
        /// <summary>
        /// Last table in this file; writes all four fields to d, each widening implicitly, so
        /// nothing is lost on export.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_guild_reputation d)
        {
            d.id = id;
            d.rep_win = rep_win;
            d.rep_lose = rep_lose;
            d.rep_diff = rep_diff;
        }
    }
}
