/*
 * Plain data rows, one class per table, each with public fields and three conversions: Set from
 * another instance of the same class copies field by field, Set from the matching
 * game.net.data.StoC record fills the fields, and Get writes them back into such a record passed
 * by ref. Where Set casts a record field to a smaller type, C#'s default unchecked conversion
 * makes out-of-range integers wrap rather than fail, and Get then writes out the wrapped number.
 * Two classes, _quest and _quiz_question, also own a list of child rows, and only the same-class
 * Set carries that list, by sharing its reference. No method checks ranges or nulls, and the
 * methods need no call order: a new instance starts with zero numbers, null strings and empty
 * lists.
 */
using System;

namespace Database
{
    /// <summary>
    /// Row with an id, a time value and three award slots, each a signed-byte type code paired with
    /// an Int32 amount. The slots are separate fields rather than an array, so code that walks the
    /// awards has to name each pair in turn.
    /// </summary>
    public class _online_awards_template
    {
        /// <summary>
        /// Unsigned 32-bit id, while time beside it is a signed Int32.
        /// </summary>
        public uint id;
        public System.Int32 time;
        public System.SByte award1_type;
        public System.Int32 award1_amout;
        public System.SByte award2_type;
        public System.Int32 award2_amout;
        public System.SByte award3_type;
        public System.Int32 award3_amout;
        /// <summary>
        /// Copies every field from another instance. All members here are value types, so the two
        /// objects stay independent afterwards; a null d throws NullReferenceException on the first
        /// read.
        /// </summary>
        public void Set(_online_awards_template d)
        {
            id = d.id;
            time = d.time;
            award1_type = d.award1_type;
            award1_amout = d.award1_amout;
            award2_type = d.award2_type;
            award2_amout = d.award2_amout;
            award3_type = d.award3_type;
            award3_amout = d.award3_amout;
        }
        /// <summary>
        /// The three type codes are narrowed to SByte with explicit casts, so an integer code of
        /// 130 arrives as -126; id, time and the amounts are assigned without casts.
        /// </summary>
        public void Set(game.net.data.StoC.db_online_awards_template d)
        {
            id = d.id;
            time = d.time;
            award1_type = (System.SByte)d.award1_type;
            award1_amout = d.award1_amout;
            award2_type = (System.SByte)d.award2_type;
            award2_amout = d.award2_amout;
            award3_type = (System.SByte)d.award3_type;
            award3_amout = d.award3_amout;
        }
        /// <summary>
        /// Writes each field into the caller's record through ref, the reverse of the Set above. A
        /// code stored as -126 goes back out as -126, so only codes within -128..127 survive a Set
        /// followed by a Get unchanged.
        /// </summary>
        public void Get(
            ref game.net.data.StoC.db_online_awards_template d)
        {
            d.id = id;
            d.time = time;
            d.award1_type = award1_type;
            d.award1_amout = award1_amout;
            d.award2_type = award2_type;
            d.award2_amout = award2_amout;
            d.award3_type = award3_type;
            d.award3_amout = award3_amout;
        }
    }
    /// <summary>
    /// All four fields are Int32 and need no casts in either direction, so filling from the record
    /// and writing back through Get lose nothing.
    /// </summary>
    public class _orange_soul_exchange
    {
        public System.Int32 id;
        public System.Int32 orange_cost;
        public System.Int32 skill_point;
        public System.Int32 chance;
        public void Set(_orange_soul_exchange d)
        {
            id = d.id;
            orange_cost = d.orange_cost;
            skill_point = d.skill_point;
            chance = d.chance;
        }
        public void Set(game.net.data.StoC.db_orange_soul_exchange d)
        {
            id = d.id;
            orange_cost = d.orange_cost;
            skill_point = d.skill_point;
            chance = d.chance;
        }
        public void Get(
            ref game.net.data.StoC.db_orange_soul_exchange d)
        {
            d.id = id;
            d.orange_cost = orange_cost;
            d.skill_point = skill_point;
            d.chance = chance;
        }
    }
    /// <summary>
    /// Pairs a byte id with a name, a description text and a condition code; the nested CONDITION
    /// enum below names values in the same numeric range as condition.
    /// </summary>
    public class _passive_effect_type
    {
        public System.Byte id;
        public string name;
        public string desc;
        /// <summary>
        /// Stored as a raw byte, not as CONDITION, so nothing here rejects a value outside 1..20; 6
        /// reads as CALC_DAMAGE once cast to the enum, while 0 matches no member.
        /// </summary>
        public System.Byte condition;
        public void Set(_passive_effect_type d)
        {
            id = d.id;
            name = d.name;
            desc = d.desc;
            condition = d.condition;
        }
        /// <summary>
        /// Both byte fields are narrowed by explicit casts; name and desc are assigned by
        /// reference, so both objects hold the same immutable string.
        /// </summary>
        public void Set(game.net.data.StoC.db_passive_effect_type d)
        {
            id = (System.Byte)d.id;
            name = d.name;
            desc = d.desc;
            condition = (System.Byte)d.condition;
        }
        public void Get(
            ref game.net.data.StoC.db_passive_effect_type d)
        {
            d.id = id;
            d.name = name;
            d.desc = desc;
            d.condition = condition;
        }
        //
        // 对应发动的条件
        //
        public enum CONDITION
        {
            /// <summary>
            /// Numbering starts at 1 because NONE is set to 1, and each later member is one more
            /// than the one before it: SKILL_ACTION is 2, CALC_DAMAGE is 6, BUFF_OP is 14 and
            /// AFTER_FATAL_HIT is 20. The blank lines between groups do not change any value.
            /// </summary>
            NONE = 1,	    // 直接作用，不需要触发
            SKILL_ACTION,	// 技能发动的时候触发
            BE_HIT,			// 当被人攻击的时候触发
            ACTOR_HANDLE,	// 当适配器处理的时候则会触发 废弃
            ACTOR_DEAD,		// 当武将死了的时候触发	废弃

            CALC_DAMAGE,	// 每次计算伤害的时候都触发
            CALC_DAMAGE_BE_HIT, // 被eCALC_DAMAGE调用，采用旧的计算方式的patch 
            CHECK_COUNTER_BREAK, // 上burn BE_HIT，为计算反击中受伤时即时起作用
            CHECK_BLOCK,	// 受到伤害的时候
            CHECK_DIFFUSION,
            
            FATAL_HIT,	          // 废弃
            AFTER_DAMAGE,  // 每次计算完伤害的时候都触发
            AFTER_KILLING, // 废弃 击杀后触发
            BUFF_OP,     // 当别人对我进行 设置 添加 删除操作的时候
            ACTOR_INIT,

            BEFORE_HIT, // 攻击后 备用
            AFTER_HANDLE,  // 技能发动以后触发每次触发   target即为攻击目标，如为AoE则为攻击目标数组target[0]。
            TARGET_AFTER_DAMAGE,   //在eAFTER_DAMAGE之后调用，修正对武将造成的血量伤害
            ACTOR_INIT2, // 武将最后一次初始化
            AFTER_FATAL_HIT, // 如果武将死亡后，在EBeFatalHitAction_After上调用， 如果武将已经死亡，则在计算伤害后 计算处于修改武将死后与非死后伤害处理的修改

            /// <summary>
            /// Takes the value 21, one past AFTER_FATAL_HIT. Because 0 is unused, an array sized by
            /// CONDITION_NUMBER and indexed by condition value has 21 slots with slot 0 left over,
            /// while there are 20 real conditions.
            /// </summary>
            CONDITION_NUMBER
        };
    }
    /// <summary>
    /// Holds a weight and two parallel option sets numbered 1 and 2, each with a choice text, a
    /// fight difficulty, an award kind and an award formulation string. The sets line up by suffix,
    /// so option 1 uses choice1, fight_difficulty1, award_kind1 and award_formulation1.
    /// </summary>
    public class _patrol_event
    {
        public System.UInt32 id;
        public string name;
        public string desc;
        public System.Int32 weight;
        public string choice1;
        public string choice2;
        public System.Int32 fight_difficulty1;
        public System.Int32 fight_difficulty2;
        public string award_kind1;
        public string award_kind2;
        public string award_formulation1;
        public string award_formulation2;
        public void Set(_patrol_event d)
        {
            id = d.id;
            name = d.name;
            desc = d.desc;
            weight = d.weight;
            choice1 = d.choice1;
            choice2 = d.choice2;
            fight_difficulty1 = d.fight_difficulty1;
            fight_difficulty2 = d.fight_difficulty2;
            award_kind1 = d.award_kind1;
            award_kind2 = d.award_kind2;
            award_formulation1 = d.award_formulation1;
            award_formulation2 = d.award_formulation2;
        }
        /// <summary>
        /// Every field type matches the record, so this copy has no casts; the eight string fields
        /// end up sharing references with d.
        /// </summary>
        public void Set(game.net.data.StoC.db_patrol_event d)
        {
            id = d.id;
            name = d.name;
            desc = d.desc;
            weight = d.weight;
            choice1 = d.choice1;
            choice2 = d.choice2;
            fight_difficulty1 = d.fight_difficulty1;
            fight_difficulty2 = d.fight_difficulty2;
            award_kind1 = d.award_kind1;
            award_kind2 = d.award_kind2;
            award_formulation1 = d.award_formulation1;
            award_formulation2 = d.award_formulation2;
        }
        public void Get(
            ref game.net.data.StoC.db_patrol_event d)
        {
            d.id = id;
            d.name = name;
            d.desc = desc;
            d.weight = weight;
            d.choice1 = choice1;
            d.choice2 = choice2;
            d.fight_difficulty1 = fight_difficulty1;
            d.fight_difficulty2 = fight_difficulty2;
            d.award_kind1 = award_kind1;
            d.award_kind2 = award_kind2;
            d.award_formulation1 = award_formulation1;
            d.award_formulation2 = award_formulation2;
        }
    }
    /// <summary>
    /// Row keyed by a byte id with a level_min/level_max pair, money, reputation and four separate
    /// fruit amounts, all unsigned 32-bit.
    /// </summary>
    public class _pointrace_bonus
    {
        public System.Byte id;
        /// <summary>
        /// Plain unsigned bounds: nothing in this class checks that level_min is not greater than
        /// level_max.
        /// </summary>
        public System.UInt32 level_min;
        public System.UInt32 level_max;
        public System.UInt32 money;
        public System.UInt32 reputation;
        public System.UInt32 fruit1;
        public System.UInt32 fruit2;
        public System.UInt32 fruit3;
        public System.UInt32 fruit4;
        public void Set(_pointrace_bonus d)
        {
            id = d.id;
            level_min = d.level_min;
            level_max = d.level_max;
            money = d.money;
            reputation = d.reputation;
            fruit1 = d.fruit1;
            fruit2 = d.fruit2;
            fruit3 = d.fruit3;
            fruit4 = d.fruit4;
        }
        /// <summary>
        /// Only id is narrowed: an integer id of 256 becomes 0 under the unchecked cast, so ids
        /// above 255 wrap onto the same numbers as lower ids.
        /// </summary>
        public void Set(
            game.net.data.StoC.db_pointrace_bonus d)
        {
            id = (System.Byte)d.id;
            level_min = d.level_min;
            level_max = d.level_max;
            money = d.money;
            reputation = d.reputation;
            fruit1 = d.fruit1;
            fruit2 = d.fruit2;
            fruit3 = d.fruit3;
            fruit4 = d.fruit4;
        }
        public void Get(
            ref game.net.data.StoC.db_pointrace_bonus d)
        {
            d.id = id;
            d.level_min = level_min;
            d.level_max = level_max;
            d.money = money;
            d.reputation = reputation;
            d.fruit1 = fruit1;
            d.fruit2 = fruit2;
            d.fruit3 = fruit3;
            d.fruit4 = fruit4;
        }
    }
    /// <summary>
    /// Row for one level, an unsigned 16-bit value, carrying exp, practice, practice_gold and gold
    /// as unsigned 32-bit amounts.
    /// </summary>
    public class _practice_exchange
    {
        public System.UInt16 level;
        public System.UInt32 exp;
        public System.UInt32 practice;
        public System.UInt32 practice_gold;
        public System.UInt32 gold;
        public void Set(_practice_exchange d)
        {
            level = d.level;
            exp = d.exp;
            practice = d.practice;
            practice_gold = d.practice_gold;
            gold = d.gold;
        }
        /// <summary>
        /// level is the one narrowed field; an integer level of 70000 keeps its low 16 bits and
        /// becomes 4464 (70000 minus 65536), while the four amounts copy unchanged.
        /// </summary>
        public void Set(game.net.data.StoC.db_practice_exchange d)
        {
            level = (System.UInt16)d.level;
            exp = d.exp;
            practice = d.practice;
            practice_gold = d.practice_gold;
            gold = d.gold;
        }
        public void Get(
            ref game.net.data.StoC.db_practice_exchange d)
        {
            d.level = level;
            d.exp = exp;
            d.practice = practice;
            d.practice_gold = practice_gold;
            d.gold = gold;
        }
    }
    /// <summary>
    /// Two Int32 fields, a times count and a gold amount; this class has no id field of its own.
    /// </summary>
    public class _practice_exchange_gold
    {
        public System.Int32 times;
        public System.Int32 gold;
        public void Set(_practice_exchange_gold d)
        {
            times = d.times;
            gold = d.gold;
        }
        public void Set(game.net.data.StoC.db_practice_exchange_gold d)
        {
            times = d.times;
            gold = d.gold;
        }
        public void Get(
            ref game.net.data.StoC.db_practice_exchange_gold d)
        {
            d.times = times;
            d.gold = gold;
        }
    }
    /// <summary>
    /// A signed-byte id with an Int32 rate.
    /// </summary>
    public class _practice_exchange_rate
    {
        public System.SByte id;
        public System.Int32 rate;
        public void Set(_practice_exchange_rate d)
        {
            id = d.id;
            rate = d.rate;
        }
        /// <summary>
        /// id is narrowed to SByte, so ids range -128..127 and a record id of 128 arrives as -128.
        /// </summary>
        public void Set(game.net.data.StoC.db_practice_exchange_rate d)
        {
            id = (System.SByte)d.id;
            rate = d.rate;
        }
        public void Get(
            ref game.net.data.StoC.db_practice_exchange_rate d)
        {
            d.id = id;
            d.rate = rate;
        }
    }
    /// <summary>
    /// Holds a signed 16-bit idgeneral_template with two Int32 values, quest_startid and
    /// quest_maxstep.
    /// </summary>
    public class _premium_general_quest
    {
        public System.Int16 idgeneral_template;
        public System.Int32 quest_startid;
        public System.Int32 quest_maxstep;
        public void Set(_premium_general_quest d)
        {
            idgeneral_template = d.idgeneral_template;
            quest_startid = d.quest_startid;
            quest_maxstep = d.quest_maxstep;
        }
        /// <summary>
        /// idgeneral_template is narrowed to Int16, so a template number of 40000 becomes -25536;
        /// here numbers above 32767 turn negative, unlike _preset_duel_general and
        /// _purple_gen_free, which keep a field of the same name as UInt16.
        /// </summary>
        public void Set(game.net.data.StoC.db_premium_general_quest d)
        {
            idgeneral_template = (System.Int16)d.idgeneral_template;
            quest_startid = d.quest_startid;
            quest_maxstep = d.quest_maxstep;
        }
        public void Get(
            ref game.net.data.StoC.db_premium_general_quest d)	
        {
            d.idgeneral_template = idgeneral_template;
            d.quest_startid = quest_startid;
            d.quest_maxstep = quest_maxstep;
        }
    }
    /// <summary>
    /// num is a byte narrowed from the record; type and amount are Int32 and copied as they are.
    /// </summary>
    public class _premium_purple_gen
    {
        public System.Byte num;
        public System.Int32 type;
        public System.Int32 amount;
        public void Set(_premium_purple_gen d)
        {
            num = d.num;
            type = d.type;
            amount = d.amount;
        }
        public void Set(game.net.data.StoC.db_premium_purple_gen d)
        {
            num = (System.Byte)d.num;
            type = d.type;
            amount = d.amount;
        }
        public void Get(
            ref game.net.data.StoC.db_premium_purple_gen d)
        {
            d.num = num;
            d.type = type;
            d.amount = amount;
        }
    }
    /// <summary>
    /// Holds need_treasure and need_amount, award_treasure, award_param and award_amount, plus
    /// desc, friendship and gold_cost.
    /// </summary>
    public class _premium_quest
    {
        public System.Int32 id;
        public System.UInt32 need_treasure;
        public System.Int32 need_amount;
        public System.UInt32 award_treasure;
        public System.Int32 award_param;
        public System.Int32 award_amount;
        /// <summary>
        /// desc is an Int32 here, not a string as in most other classes of this file.
        /// </summary>
        public System.Int32 desc;
        public System.Int32 friendship;
        public System.Int32 gold_cost;
        public void Set(_premium_quest d)
        {
            id = d.id;
            need_treasure = d.need_treasure;
            need_amount = d.need_amount;
            award_treasure = d.award_treasure;
            award_param = d.award_param;
            award_amount = d.award_amount;
            desc = d.desc;
            friendship = d.friendship;
            gold_cost = d.gold_cost;
        }
        /// <summary>
        /// No field needs a cast. The two treasure fields are unsigned while the amounts are
        /// signed, and in C# adding a uint to an int promotes the result to long.
        /// </summary>
        public void Set(game.net.data.StoC.db_premium_quest d)
        {
            id = d.id;
            need_treasure = d.need_treasure;
            need_amount = d.need_amount;
            award_treasure = d.award_treasure;
            award_param = d.award_param;
            award_amount = d.award_amount;
            desc = d.desc;
            friendship = d.friendship;
            gold_cost = d.gold_cost;
        }
        public void Get(
            ref game.net.data.StoC.db_premium_quest d)
        {
            d.id = id;
            d.need_treasure = need_treasure;
            d.need_amount = need_amount;
            d.award_treasure = award_treasure;
            d.award_param = award_param;
            d.award_amount = award_amount;
            d.desc = desc;
            d.friendship = friendship;
            d.gold_cost = gold_cost;
        }
    }
    /// <summary>
    /// Three UInt16 fields: id, idgeneral_template and idarmy.
    /// </summary>
    public class _preset_duel_general
    {
        public System.UInt16 id;
        public System.UInt16 idgeneral_template;
        public System.UInt16 idarmy;
        public void Set(_preset_duel_general d)
        {
            id = d.id;
            idgeneral_template = d.idgeneral_template;
            idarmy = d.idarmy;
        }
        /// <summary>
        /// All three values are narrowed to UInt16, so 65536 becomes 0 and 65537 becomes 1, and Get
        /// writes those narrowed numbers back.
        /// </summary>
        public void Set(
            game.net.data.StoC.db_preset_duel_general d)
        {
            id = (System.UInt16)d.id;
            idgeneral_template = (System.UInt16)d.idgeneral_template;
            idarmy = (System.UInt16)d.idarmy;
        }
        public void Get(
            ref game.net.data.StoC.db_preset_duel_general d)
        {
            d.id = id;
            d.idgeneral_template = idgeneral_template;
            d.idarmy = idarmy;
        }
    }
    /// <summary>
    /// origin and idgeneral_template, both UInt16 and both narrowed in Set the same way as in
    /// _preset_duel_general.
    /// </summary>
    public class _purple_gen_free
    {
        public System.UInt16 origin;
        public System.UInt16 idgeneral_template;
        public void Set(_purple_gen_free d)
        {
            origin = d.origin;
            idgeneral_template = d.idgeneral_template;
        }
        public void Set(
            game.net.data.StoC.db_purple_gen_free d)
        {
            origin = (System.UInt16)d.origin;
            idgeneral_template = (System.UInt16)d.idgeneral_template;
        }
        public void Get(
            ref game.net.data.StoC.db_purple_gen_free d)
        {
            d.origin = origin;
            d.idgeneral_template = idgeneral_template;
        }
    }
    /// <summary>
    /// An unsigned id plus two Int32 costs, cost and goldcost; no field is narrowed in either
    /// direction.
    /// </summary>
    public class _puzzle_param
    {
        public System.UInt32 id;
        public System.Int32 cost;
        public System.Int32 goldcost;
        public void Set(_puzzle_param d)
        {
            id = d.id;
            cost = d.cost;
            goldcost = d.goldcost;
        }
        public void Set(
            game.net.data.StoC.db_puzzle_param d)
        {
            id = d.id;
            cost = d.cost;
            goldcost = d.goldcost;
        }
        public void Get(
            ref game.net.data.StoC.db_puzzle_param d)
        {
            d.id = id;
            d.cost = cost;
            d.goldcost = goldcost;
        }
    }
    /// <summary>
    /// Row with size, treasure_type and quality bytes, two Int32 parameters param0 and param1, and
    /// three requirement fields of different widths.
    /// </summary>
    public class _puzzle_template
    {
        public System.Int32 id;
        public System.Byte size;
        public System.Byte treasure_type;
        public System.Int32 param0;
        public System.Int32 param1;
        public System.UInt16 require_campaign;
        public System.UInt32 require_level;
        public System.UInt32 require_days;
        public System.Byte quality;
        public void Set(_puzzle_template d)
        {
            id = d.id;
            size = d.size;
            treasure_type = d.treasure_type;
            param0 = d.param0;
            param1 = d.param1;
            require_campaign = d.require_campaign;
            require_level = d.require_level;
            require_days = d.require_days;
            quality = d.quality;
        }
        /// <summary>
        /// Four fields are narrowed: size, treasure_type and quality to Byte, and require_campaign
        /// to UInt16. require_level and require_days stay UInt32 and copy directly, and a quality
        /// of 300 from the record is stored as 44.
        /// </summary>
        public void Set(
            game.net.data.StoC.db_puzzle_template d)
        {
            id = d.id;
            size = (System.Byte)d.size;
            treasure_type = (System.Byte)d.treasure_type;
            param0 = d.param0;
            param1 = d.param1;
            require_campaign = (System.UInt16)d.require_campaign;
            require_level = d.require_level;
            require_days = d.require_days;
            quality = (System.Byte)d.quality;
        }
        public void Get(
            ref game.net.data.StoC.db_puzzle_template d)
        {
            d.id = id;
            d.size = size;
            d.treasure_type = treasure_type;
            d.param0 = param0;
            d.param1 = param1;
            d.require_campaign = require_campaign;
            d.require_level = require_level;
            d.require_days = require_days;
            d.quality = quality;
        }
    }
    /// <summary>
    /// Shares the treasure_type and param1 field names with _puzzle_template but has no param0
    /// field and an unsigned id.
    /// </summary>
    public class _puzzle_treasure
    {
        public System.UInt32 id;
        public System.Byte treasure_type;
        public System.Int32 param1;
        public void Set(_puzzle_treasure d)
        {
            id = d.id;
            treasure_type = d.treasure_type;
            param1 = d.param1;
        }
        public void Set(
            game.net.data.StoC.db_puzzle_treasure d)
        {
            id = d.id;
            // treasure_type is the only narrowed field; id and param1 copy at full width.
            treasure_type = (System.Byte)d.treasure_type;
            param1 = d.param1;
        }
        public void Get(
            ref game.net.data.StoC.db_puzzle_treasure d)
        {
            d.id = id;
            d.treasure_type = treasure_type;
            d.param1 = param1;
        }
    }
    /// <summary>
    /// A byte id with name and color strings, an Int32 point range point_min..point_max, and two
    /// Int32 values rob_time and siege_time.
    /// </summary>
    public class _pvp_color
    {
        public System.Byte id;
        public string name;
        public string color;
        /// <summary>
        /// Nothing in this class orders or validates the range, so reversed or overlapping bounds
        /// pass through Set and Get untouched.
        /// </summary>
        public System.Int32 point_min;
        public System.Int32 point_max;
        public System.Int32 rob_time;
        public System.Int32 siege_time;
        public void Set(_pvp_color d)
        {
            id = d.id;
            name = d.name;
            color = d.color;
            point_min = d.point_min;
            point_max = d.point_max;
            rob_time = d.rob_time;
            siege_time = d.siege_time;
        }
        public void Set(game.net.data.StoC.db_pvp_color d)
        {
            id = (System.Byte)d.id;
            name = d.name;
            color = d.color;
            point_min = d.point_min;
            point_max = d.point_max;
            rob_time = d.rob_time;
            siege_time = d.siege_time;
        }
        public void Get(
            ref game.net.data.StoC.db_pvp_color d)
        {
            d.id = id;
            d.name = name;
            d.color = color;
            d.point_min = point_min;
            d.point_max = point_max;
            d.rob_time = rob_time;
            d.siege_time = siege_time;
        }
    }
    /// <summary>
    /// Holds attacker and defender bytes and four point values, one for each pairing of side and
    /// outcome: attacker win, attacker lost, defender win, defender lost.
    /// </summary>
    public class _pvp_point
    {
        public System.Int32 id;
        public System.Byte attacker;
        public System.Byte defender;
        public System.Int32 point_attacker_win;
        public System.Int32 point_attacker_lost;
        public System.Int32 point_defender_win;
        public System.Int32 point_defender_lost;
        public void Set(_pvp_point d)
        {
            id = d.id;
            attacker = d.attacker;
            defender = d.defender;
            point_attacker_win = d.point_attacker_win;
            point_attacker_lost = d.point_attacker_lost;
            point_defender_win = d.point_defender_win;
            point_defender_lost = d.point_defender_lost;
        }
        /// <summary>
        /// attacker and defender are narrowed to Byte; the four point values are Int32 and keep
        /// negative numbers without loss.
        /// </summary>
        public void Set(game.net.data.StoC.db_pvp_point d)
        {
            id = d.id;
            attacker = (System.Byte)d.attacker;
            defender = (System.Byte)d.defender;
            point_attacker_win = d.point_attacker_win;
            point_attacker_lost = d.point_attacker_lost;
            point_defender_win = d.point_defender_win;
            point_defender_lost = d.point_defender_lost;
        }
        public void Get(
            ref game.net.data.StoC.db_pvp_point d)
        {
            d.id = id;
            d.attacker = attacker;
            d.defender = defender;
            d.point_attacker_win = point_attacker_win;
            d.point_attacker_lost = point_attacker_lost;
            d.point_defender_win = point_defender_win;
            d.point_defender_lost = point_defender_lost;
        }
    }
    /// <summary>
    /// Largest row here: id, type and refresh bytes, a 16-bit condition_type with three Int32
    /// condition parameters, five display strings, req_type with req_param1 and req_param2, an
    /// active flag, a version and a list of _quest_reward rows.
    /// </summary>
    public class _quest
    {
        public System.UInt16 id;
        public System.Byte idquest_type;
        public System.Byte refresh_type;
        public System.UInt16 condition_type;
        public System.Int32 condition_param0;
        public System.Int32 condition_param1;
        public System.Int32 condition_param2;
        public string desc_condition;
        public string desc_mission;
        public string desc_detail;
        public string name;
        public string desc_pic;
        public System.Int16 req_param1;
        public System.Int16 req_param2;
        public System.Byte req_type;
        public System.Boolean active;
        public System.UInt16 version;
        /// <summary>
        /// Created empty with each instance, so code can add rewards without a null check until
        /// Set(_quest) replaces it; being public, the field can also be reassigned from outside.
        /// </summary>
        public System.Collections.Generic.List<_quest_reward>
              m_rewards =
            new System.Collections.Generic.List<_quest_reward>(
                  );
        public void Set(_quest d)
        {
            id = d.id;
            idquest_type = d.idquest_type;
            refresh_type = d.refresh_type;
            condition_type = d.condition_type;
            condition_param0 = d.condition_param0;
            condition_param1 = d.condition_param1;
            condition_param2 = d.condition_param2;
            desc_condition = d.desc_condition;
            desc_mission = d.desc_mission;
            desc_detail = d.desc_detail;
            name = d.name;
            desc_pic = d.desc_pic;
            req_param1 = d.req_param1;
            req_param2 = d.req_param2;
            req_type = d.req_type;
            active = d.active;
            version = d.version;
            // The list reference is shared, not cloned: afterwards both quests point to one List,
            // so a reward added through either is seen through both. The other fields are value
            // types or immutable strings, so only this field ties the two objects together.
            m_rewards = d.m_rewards;
        }
        /// <summary>
        /// Eight fields are narrowed by casts, and m_rewards is not touched, so a fresh instance
        /// keeps its empty list and a reused one keeps whatever rewards it already held.
        /// </summary>
        public void Set(game.net.data.StoC.db_quest d)
        {
            id = (System.UInt16)d.id;
            idquest_type = (System.Byte)d.idquest_type;
            refresh_type = (System.Byte)d.refresh_type;
            condition_type = (System.UInt16)d.condition_type;
            condition_param0 = d.condition_param0;
            condition_param1 = d.condition_param1;
            condition_param2 = d.condition_param2;
            desc_condition = d.desc_condition;
            desc_mission = d.desc_mission;
            desc_detail = d.desc_detail;
            name = d.name;
            desc_pic = d.desc_pic;
            // Both requirement parameters are narrowed to signed 16 bits, so 40000 becomes -25536.
            req_param1 = (System.Int16)d.req_param1;
            req_param2 = (System.Int16)d.req_param2;
            req_type = (System.Byte)d.req_type;
            active = d.active;
            version = (System.UInt16)d.version;
        }
        /// <summary>
        /// Writes the same 17 fields that Set(db_quest) reads; m_rewards has no counterpart in
        /// either method, so rewards do not travel through this pair.
        /// </summary>
        public void Get(
            ref game.net.data.StoC.db_quest d)
        {
            d.id = id;
            d.idquest_type = idquest_type;
            d.refresh_type = refresh_type;
            d.condition_type = condition_type;
            d.condition_param0 = condition_param0;
            d.condition_param1 = condition_param1;
            d.condition_param2 = condition_param2;
            d.desc_condition = desc_condition;
            d.desc_mission = desc_mission;
            d.desc_detail = desc_detail;
            d.name = name;
            d.desc_pic = desc_pic;
            d.req_param1 = req_param1;
            d.req_param2 = req_param2;
            d.req_type = req_type;
            d.active = active;
            d.version = version;
        }
    }
    /// <summary>
    /// Describes a condition type by id with an auto_condition flag, a name, a trace_ui string, and
    /// name/type string pairs for param0, param1, param2 and a further condition_param.
    /// </summary>
    public class _quest_condition_type
    {
        public System.UInt16 id;
        public System.Boolean auto_condition;
        public string name;
        public string trace_ui;
        public string param0_name;
        public string param0_type;
        public string param1_name;
        public string param1_type;
        public string param2_name;
        public string param2_type;
        public string condition_param_name;
        public string condition_param_type;
        public void Set(_quest_condition_type d)
        {
            id = d.id;
            auto_condition = d.auto_condition;
            name = d.name;
            trace_ui = d.trace_ui;
            param0_name = d.param0_name;
            param0_type = d.param0_type;
            param1_name = d.param1_name;
            param1_type = d.param1_type;
            param2_name = d.param2_name;
            param2_type = d.param2_type;
            condition_param_name = d.condition_param_name;
            condition_param_type = d.condition_param_type;
        }
        /// <summary>
        /// Only id is cast, to UInt16, the same width as _quest.condition_type; 70000 becomes 4464.
        /// </summary>
        public void Set(
            game.net.data.StoC.db_quest_condition_type d)
        {
            id = (System.UInt16)d.id;
            auto_condition = d.auto_condition;
            name = d.name;
            trace_ui = d.trace_ui;
            param0_name = d.param0_name;
            param0_type = d.param0_type;
            param1_name = d.param1_name;
            param1_type = d.param1_type;
            param2_name = d.param2_name;
            param2_type = d.param2_type;
            condition_param_name = d.condition_param_name;
            condition_param_type = d.condition_param_type;
        }
        public void Get(
            ref game.net.data.StoC.db_quest_condition_type d)
        {
            d.id = id;
            d.auto_condition = auto_condition;
            d.name = name;
            d.trace_ui = trace_ui;
            d.param0_name = param0_name;
            d.param0_type = param0_type;
            d.param1_name = param1_name;
            d.param1_type = param1_type;
            d.param2_name = param2_name;
            d.param2_type = param2_type;
            d.condition_param_name = condition_param_name;
            d.condition_param_type = condition_param_type;
        }
    }
    /// <summary>
    /// Keeps id and idquest_refresh_type as separate bytes, refresh_time_type and refresh_wday as
    /// strings, and day, hour and minute as signed bytes, plus a refresh_condition flag.
    /// </summary>
    public class _quest_refresh_type
    {
        public System.Byte id;
        public System.Byte idquest_refresh_type;
        public string name;
        public string refresh_time_type;
        public string refresh_wday;
        /// <summary>
        /// Signed bytes span -128..127, wide enough for numbers such as 31, 23 or 59 and able to
        /// hold a negative value.
        /// </summary>
        public System.SByte refresh_mday;
        public System.SByte refresh_hour;
        public System.SByte refresh_minute;
        public System.Boolean refresh_condition;
        public void Set(_quest_refresh_type d)
        {
            id = d.id;
            idquest_refresh_type = d.idquest_refresh_type;
            name = d.name;
            refresh_time_type = d.refresh_time_type;
            refresh_wday = d.refresh_wday;
            refresh_mday = d.refresh_mday;
            refresh_hour = d.refresh_hour;
            refresh_minute = d.refresh_minute;
            refresh_condition = d.refresh_condition;
        }
        /// <summary>
        /// Five casts here: the two ids to Byte and the three time parts to SByte, so a minute
        /// value of 200 wraps to -56.
        /// </summary>
        public void Set(
            game.net.data.StoC.db_quest_refresh_type d)
        {
            id = (System.Byte)d.id;
            idquest_refresh_type = (System.Byte)d.idquest_refresh_type;
            name = d.name;
            refresh_time_type = d.refresh_time_type;
            refresh_wday = d.refresh_wday;
            refresh_mday = (System.SByte)d.refresh_mday;
            refresh_hour = (System.SByte)d.refresh_hour;
            refresh_minute = (System.SByte)d.refresh_minute;
            refresh_condition = d.refresh_condition;
        }
        public void Get(
            ref game.net.data.StoC.db_quest_refresh_type d)
        {
            d.id = id;
            d.idquest_refresh_type = idquest_refresh_type;
            d.name = name;
            d.refresh_time_type = refresh_time_type;
            d.refresh_wday = refresh_wday;
            d.refresh_mday = refresh_mday;
            d.refresh_hour = refresh_hour;
            d.refresh_minute = refresh_minute;
            d.refresh_condition = refresh_condition;
        }
    }
    /// <summary>
    /// Int32 id, a name and two description strings, param1_desc and param2_desc; no casts are
    /// needed in either direction.
    /// </summary>
    public class _quest_reqire_type
    {
        public System.Int32 id;
        public string name;
        public string param1_desc;
        public string param2_desc;
        public void Set(_quest_reqire_type d)
        {
            id = d.id;
            name = d.name;
            param1_desc = d.param1_desc;
            param2_desc = d.param2_desc;
        }
        public void Set(
            game.net.data.StoC.db_quest_reqire_type d)
        {
            id = d.id;
            name = d.name;
            param1_desc = d.param1_desc;
            param2_desc = d.param2_desc;
        }
        public void Get(
            ref game.net.data.StoC.db_quest_reqire_type d)
        {
            d.id = id;
            d.name = name;
            d.param1_desc = param1_desc;
            d.param2_desc = param2_desc;
        }
    }
    /// <summary>
    /// Element type of _quest.m_rewards; idquest is UInt16, the same width as _quest.id, next to a
    /// reward_type byte and two Int32 parameters.
    /// </summary>
    public class _quest_reward
    {
        public System.UInt32 id;
        public System.UInt16 idquest;
        public System.Byte reward_type;
        public System.Int32 param0;
        public System.Int32 param1;
        public void Set(_quest_reward d)
        {
            id = d.id;
            idquest = d.idquest;
            reward_type = d.reward_type;
            param0 = d.param0;
            param1 = d.param1;
        }
        /// <summary>
        /// idquest is narrowed to UInt16 and reward_type to Byte, while id stays UInt32.
        /// </summary>
        public void Set(
            game.net.data.StoC.db_quest_reward d)
        {
            id = d.id;
            idquest = (System.UInt16)d.idquest;
            reward_type = (System.Byte)d.reward_type;
            param0 = d.param0;
            param1 = d.param1;
        }
        public void Get(
            ref game.net.data.StoC.db_quest_reward d)
        {
            d.id = id;
            d.idquest = idquest;
            d.reward_type = reward_type;
            d.param0 = param0;
            d.param1 = param1;
        }
    }
    /// <summary>
    /// Byte id and a name; the id has the same width as _quest.idquest_type.
    /// </summary>
    public class _quest_type
    {
        public System.Byte id;
        public string name;
        public void Set(_quest_type d)
        {
            id = d.id;
            name = d.name;
        }
        public void Set(game.net.data.StoC.db_quest_type d)
        {
            id = (System.Byte)d.id;
            name = d.name;
        }
        public void Get(
            ref game.net.data.StoC.db_quest_type d)
        {
            d.id = id;
            d.name = name;
        }
    }
    /// <summary>
    /// Element type of _quiz_question.m_answers, with its own UInt16 id, a byte aid and the answer
    /// text. idquestion is UInt32, wider than _quiz_question.id, which is UInt16.
    /// </summary>
    public class _quiz_answer
    {
        public System.UInt16 id;
        public System.UInt32 idquestion;
        public System.Byte aid;
        public string answer;
        public void Set(_quiz_answer d)
        {
            id = d.id;
            idquestion = d.idquestion;
            aid = d.aid;
            answer = d.answer;
        }
        /// <summary>
        /// id and aid are narrowed; idquestion copies at full 32-bit width.
        /// </summary>
        public void Set(game.net.data.StoC.db_quiz_answer d)
        {
            id = (System.UInt16)d.id;
            idquestion = d.idquestion;
            aid = (System.Byte)d.aid;
            answer = d.answer;
        }
        public void Get(
            ref game.net.data.StoC.db_quiz_answer d)
        {
            d.id = id;
            d.idquestion = idquestion;
            d.aid = aid;
            d.answer = answer;
        }
    }
    /// <summary>
    /// Bonus row with an idtreasure_type byte, a rank_min/rank_max pair of UInt16 values and two
    /// Int32 parameters.
    /// </summary>
    public class _quiz_bonus
    {
        public System.Byte id;
        public System.Byte idtreasure_type;
        public System.UInt16 rank_min;
        public System.UInt16 rank_max;
        public System.Int32 param0;
        public System.Int32 param1;
        public void Set(_quiz_bonus d)
        {
            id = d.id;
            idtreasure_type = d.idtreasure_type;
            rank_min = d.rank_min;
            rank_max = d.rank_max;
            param0 = d.param0;
            param1 = d.param1;
        }
        /// <summary>
        /// Four narrowing casts; a rank of 70000 is stored as 4464, so an out-of-range rank lands
        /// on a smaller number instead of failing.
        /// </summary>
        public void Set(game.net.data.StoC.db_quiz_bonus d)
        {
            id = (System.Byte)d.id;
            idtreasure_type = (System.Byte)d.idtreasure_type;
            rank_min = (System.UInt16)d.rank_min;
            rank_max = (System.UInt16)d.rank_max;
            param0 = d.param0;
            param1 = d.param1;
        }
        public void Get(
            ref game.net.data.StoC.db_quiz_bonus d)
        {
            d.id = id;
            d.idtreasure_type = idtreasure_type;
            d.rank_min = rank_min;
            d.rank_max = rank_max;
            d.param0 = param0;
            d.param1 = param1;
        }
    }
    /// <summary>
    /// Byte id and a description; the id has the same width as _quiz_question.difficulty.
    /// </summary>
    public class _quiz_difficulty
    {
        public System.Byte id;
        public string desc;
        public void Set(_quiz_difficulty d)
        {
            id = d.id;
            desc = d.desc;
        }
        public void Set(game.net.data.StoC.db_quiz_difficulty d)
        {
            id = (System.Byte)d.id;
            desc = d.desc;
        }
        public void Get(
            ref game.net.data.StoC.db_quiz_difficulty d)
        {
            d.id = id;
            d.desc = desc;
        }
    }
    /// <summary>
    /// Question row with a UInt16 id, a difficulty byte, the question text and a list of
    /// _quiz_answer rows that follows the same pattern as _quest.m_rewards.
    /// </summary>
    public class _quiz_question
    {
        public System.UInt16 id;
        public System.Byte difficulty;
        public string question;
        public System.Collections.Generic.List<_quiz_answer>
              m_answers =
            new System.Collections.Generic.List<_quiz_answer>(
                  );
        /// <summary>
        /// m_answers is assigned by reference, so both questions share one List afterwards and a
        /// change made through either is visible in both.
        /// </summary>
        public void Set(_quiz_question d)
        {
            id = d.id;
            difficulty = d.difficulty;
            question = d.question;
            m_answers = d.m_answers;
        }
        /// <summary>
        /// Leaves m_answers alone: a new instance keeps its empty list from the field initializer,
        /// and a reused instance keeps the answers it already had.
        /// </summary>
        public void Set(game.net.data.StoC.db_quiz_question d)
        {
            id = (System.UInt16)d.id;
            difficulty = (System.Byte)d.difficulty;
            question = d.question;
        }
        public void Get(
            ref game.net.data.StoC.db_quiz_question d)
        {
            d.id = id;
            d.difficulty = difficulty;
            d.question = question;
        }
    }
    /// <summary>
    /// Pairs a UInt16 id with a signed-byte correct value; correct is narrowed to SByte, so 128
    /// from the record arrives as -128.
    /// </summary>
    public class _quiz_rightanswer
    {
        public System.UInt16 id;
        public System.SByte correct;
        public void Set(_quiz_rightanswer d)
        {
            id = d.id;
            correct = d.correct;
        }
        public void Set(game.net.data.StoC.db_quiz_rightanswer d)
        {
            id = (System.UInt16)d.id;
            correct = (System.SByte)d.correct;
        }
        public void Get(
            ref game.net.data.StoC.db_quiz_rightanswer d)
        {
            d.id = id;
            d.correct = correct;
        }
    }
    /// <summary>
    /// Two UInt32 fields, id and idtext, copied without casts; the class holds idtext as a number
    /// and has no string field.
    /// </summary>
    public class _quote
    {
        public System.UInt32 id;
        public System.UInt32 idtext;
        public void Set(_quote d)
        {
            id = d.id;
            idtext = d.idtext;
        }
        public void Set(game.net.data.StoC.db_quote d)
        {
            id = d.id;
            idtext = d.idtext;
        }
        public void Get(
            ref game.net.data.StoC.db_quote d)
        {
            d.id = id;
            d.idtext = idtext;
        }
    }
    /// <summary>
    /// Byte id, a name, Int32 fame_requirement and salary, three signed-byte values and a byte
    /// max_count.
    /// </summary>
    public class _rank_template
    {
        public System.Byte id;
        public string name;
        public System.Int32 fame_requirement;
        public System.Int32 salary;
        public System.SByte top_requirement;
        /// <summary>
        /// damage_bonus and protection_bonus are signed bytes, so they range -128..127 and can hold
        /// a negative value such as -10.
        /// </summary>
        public System.SByte damage_bonus;
        public System.SByte protection_bonus;
        public System.Byte max_count;
        public void Set(_rank_template d)
        {
            id = d.id;
            name = d.name;
            fame_requirement = d.fame_requirement;
            salary = d.salary;
            top_requirement = d.top_requirement;
            damage_bonus = d.damage_bonus;
            protection_bonus = d.protection_bonus;
            max_count = d.max_count;
        }
        /// <summary>
        /// Five casts: id and max_count to Byte, and top_requirement, damage_bonus and
        /// protection_bonus to SByte. A damage_bonus of 150 is stored as -106 (150 minus 256).
        /// </summary>
        public void Set(game.net.data.StoC.db_rank_template d)
        {
            id = (System.Byte)d.id;
            name = d.name;
            fame_requirement = d.fame_requirement;
            salary = d.salary;
            top_requirement = (System.SByte)d.top_requirement;
            damage_bonus = (System.SByte)d.damage_bonus;
            protection_bonus = (System.SByte)d.protection_bonus;
            max_count = (System.Byte)d.max_count;
        }
        public void Get(
            ref game.net.data.StoC.db_rank_template d)
        {
            d.id = id;
            d.name = name;
            d.fame_requirement = fame_requirement;
            d.salary = salary;
            d.top_requirement = top_requirement;
            d.damage_bonus = damage_bonus;
            d.protection_bonus = protection_bonus;
            d.max_count = max_count;
        }
    }
    /// <summary>
    /// Three Int32 fields, id, requirement and bonus, copied with no narrowing in any method.
    /// </summary>
    public class _recharge_activity_gold
    {
        public System.Int32 id;
        public System.Int32 requirement;
        public System.Int32 bonus;
        public void Set(_recharge_activity_gold d)
        {
            id = d.id;
            requirement = d.requirement;
            bonus = d.bonus;
        }
        public void Set(
            game.net.data.StoC.db_recharge_activity_gold d)
        {
            id = d.id;
            requirement = d.requirement;
            bonus = d.bonus;
        }
        public void Get(
            ref game.net.data.StoC.db_recharge_activity_gold d)
        {
            d.id = id;
            d.requirement = requirement;
            d.bonus = bonus;
        }
    }
    /// <summary>
    /// Six Int32 fields including idchest; here treasure_type is Int32, unlike the byte-sized
    /// treasure_type of _puzzle_template and _puzzle_treasure, so Set needs no cast for it.
    /// </summary>
    public class _recharge_activity_item
    {
        public System.Int32 id;
        public System.Int32 idchest;
        public System.Int32 requirement;
        public System.Int32 treasure_type;
        public System.Int32 param0;
        public System.Int32 param1;
        public void Set(_recharge_activity_item d)
        {
            id = d.id;
            idchest = d.idchest;
            requirement = d.requirement;
            treasure_type = d.treasure_type;
            param0 = d.param0;
            param1 = d.param1;
        }
        public void Set(
            game.net.data.StoC.db_recharge_activity_item d)
        {
            id = d.id;
            idchest = d.idchest;
            requirement = d.requirement;
            treasure_type = d.treasure_type;
            param0 = d.param0;
            param1 = d.param1;
        }
        /// <summary>
        /// Writes all six fields; with no cast in either direction, a Get after
        /// Set(db_recharge_activity_item) gives back the record's values unchanged.
        /// </summary>
        public void Get(
            ref game.net.data.StoC.db_recharge_activity_item d)
        {
            d.id = id;
            d.idchest = idchest;
            d.requirement = requirement;
            d.treasure_type = treasure_type;
            d.param0 = param0;
            d.param1 = param1;
        }
    }
}
