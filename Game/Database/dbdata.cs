/*
 * Holds local copies of game data table rows, one class per table, each a set of public fields
 * that mirrors a matching record type in game.net.data.StoC. Every class has the same three
 * methods. Set from another instance of the same class copies each field. Set from the network
 * record copies each field, narrowing numbers with explicit casts. Get writes each field back into
 * a network record passed by ref. Some classes, above all _campaign and its copy, category and
 * troop classes, also carry collections that neither the network Set nor Get touches. No method
 * here checks ranges or nulls, so values and references pass through as given.
 */
using System.Collections;
using System.Collections.Generic;

namespace Database
{
    /// <summary>
    /// Row of the building island table. Width and height are bytes, so each is limited to 0–255.
    /// Position is kept as a raw string, and nothing in this class parses it.
    /// </summary>
    public class _building_island
    {
        public byte id;
        public string name;
        public string desc;
        public byte idarea;
        public byte idbuilding;
        public byte width;
        public byte height;
        public string position;

        /// <summary>
        /// Copies field by field. The two strings end up shared between both objects, but strings
        /// are immutable, so neither object can change the other's text.
        /// </summary>
        public void Set(_building_island d)
        {
            id = d.id;
            name = d.name;
            desc = d.desc;
            idarea = d.idarea;
            idbuilding = d.idbuilding;
            width = d.width;
            height = d.height;
            position = d.position;

        }

        /// <summary>
        /// Each numeric field is narrowed with an explicit cast. In C#'s default unchecked context
        /// an out-of-range value wraps instead of throwing: an id of 300 arrives as 300 − 256 = 44,
        /// the same value as an id of 44. No range check runs before the casts.
        /// </summary>
        public void Set(game.net.data.StoC.db_building_island d)
        {
            id = (byte)d.id;
            name = d.name;
            desc = d.desc;
            idarea = (byte)d.idarea;
            idbuilding = (byte)d.idbuilding;
            width = (byte)d.width;
            height = (byte)d.height;
            position = d.position;

        }
        /// <summary>
        /// Needs no casts, because each byte converts implicitly to the record's field type.
        /// Because d is passed by ref, the assignments reach the caller's variable whether the
        /// record type is a class or a struct.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_building_island d)
        {
            d.id = id;
            d.name = name;
            d.desc = desc;
            d.idarea = idarea;
            d.idbuilding = idbuilding;
            d.width = width;
            d.height = height;
            d.position = position;

        }
    }


    /// <summary>
    /// Row of the building monster table: an id, the area it belongs to, and position and rotation
    /// kept as unparsed strings.
    /// </summary>
    public class _building_monster
    {
        public byte id;
        public byte idarea;
        public string position;
        public string rotation;

        public void Set(_building_monster d)
        {
            id = d.id;
            idarea = d.idarea;
            position = d.position;
            rotation = d.rotation;

        }

        /// <summary>
        /// idarea is narrowed to byte in the same way as id. Position and rotation pass through as
        /// the same string references, null included.
        /// </summary>
        public void Set(game.net.data.StoC.db_building_monster d)
        {
            id = (byte)d.id;
            idarea = (byte)d.idarea;
            position = d.position;
            rotation = d.rotation;

        }
        /// <summary>
        /// Writes all four fields back. The record fields accept byte and string without
        /// conversion.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_building_monster d)
        {
            d.id = id;
            d.idarea = idarea;
            d.position = position;
            d.rotation = rotation;

        }
    }


    /// <summary>
    /// Row of the building monster type table. The mana and food bounds are stored as independent
    /// bytes, and nothing here enforces that a min is at most its max.
    /// </summary>
    public class _building_monster_type
    {
        public byte id;
        public string name;
        public string desc;
        /// <summary>
        /// A ushort, so the ratio stored here is limited to 0–65535.
        /// </summary>
        public ushort bonus_ratio;
        public string model_name;
        public byte mana_min;
        public byte mana_max;
        public byte food_min;
        public byte food_max;

        public void Set(_building_monster_type d)
        {
            id = d.id;
            name = d.name;
            desc = d.desc;
            bonus_ratio = d.bonus_ratio;
            model_name = d.model_name;
            mana_min = d.mana_min;
            mana_max = d.mana_max;
            food_min = d.food_min;
            food_max = d.food_max;

        }

        /// <summary>
        /// bonus_ratio is cast to ushort, so 70000 would wrap to 70000 − 65536 = 4464. The four
        /// mana and food bounds each wrap modulo 256.
        /// </summary>
        public void Set(game.net.data.StoC.db_building_monster_type d)
        {
            id = (byte)d.id;
            name = d.name;
            desc = d.desc;
            bonus_ratio = (ushort)d.bonus_ratio;
            model_name = d.model_name;
            mana_min = (byte)d.mana_min;
            mana_max = (byte)d.mana_max;
            food_min = (byte)d.food_min;
            food_max = (byte)d.food_max;

        }
        /// <summary>
        /// Writes every field back. Byte and ushort widen implicitly, so no cast is needed.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_building_monster_type d)
        {
            d.id = id;
            d.name = name;
            d.desc = desc;
            d.bonus_ratio = bonus_ratio;
            d.model_name = model_name;
            d.mana_min = mana_min;
            d.mana_max = mana_max;
            d.food_min = food_min;
            d.food_max = food_max;

        }
    }


    /// <summary>
    /// Row of the building product table. It holds timing, population and demand settings, a set of
    /// uint output amounts and consume amounts, a prerequisite building byte, and a model name.
    /// </summary>
    public class _building_product
    {
        public byte id;
        public string name;
        public string desc;
        public uint icon;
        public uint time;
        public byte idbuilding;
        public byte population;
        public bool lucky;
        public byte demand_type;
        public uint demand_consume;
        public uint money_output;
        public uint spirit_output;
        public uint enchant_output;
        public uint mana_output;
        public uint exp_output;
        public uint stone_output;
        public uint gold_consume;
        public uint wood_consume;
        public uint mine_consume;
        public uint mana_consume;
        public byte prebuilding;
        public string model_name;

        /// <summary>
        /// A plain field copy between two products. Every value is a number, bool or immutable
        /// string, so the two objects share nothing mutable afterwards.
        /// </summary>
        public void Set(_building_product d)
        {
            id = d.id;
            name = d.name;
            desc = d.desc;
            icon = d.icon;
            time = d.time;
            idbuilding = d.idbuilding;
            population = d.population;
            lucky = d.lucky;
            demand_type = d.demand_type;
            demand_consume = d.demand_consume;
            money_output = d.money_output;
            spirit_output = d.spirit_output;
            enchant_output = d.enchant_output;
            mana_output = d.mana_output;
            exp_output = d.exp_output;
            stone_output = d.stone_output;
            gold_consume = d.gold_consume;
            wood_consume = d.wood_consume;
            mine_consume = d.mine_consume;
            mana_consume = d.mana_consume;
            prebuilding = d.prebuilding;
            model_name = d.model_name;

        }

        /// <summary>
        /// Only id, idbuilding, population, demand_type and prebuilding are narrowed to byte, so a
        /// population of 260 would become 4. The uint amounts, icon and time are assigned without a
        /// cast, so their full range carries over unchanged.
        /// </summary>
        public void Set(game.net.data.StoC.db_building_product d)
        {
            id = (byte)d.id;
            name = d.name;
            desc = d.desc;
            icon = d.icon;
            time = d.time;
            idbuilding = (byte)d.idbuilding;
            population = (byte)d.population;
            lucky = d.lucky;
            demand_type = (byte)d.demand_type;
            demand_consume = d.demand_consume;
            money_output = d.money_output;
            spirit_output = d.spirit_output;
            enchant_output = d.enchant_output;
            mana_output = d.mana_output;
            exp_output = d.exp_output;
            stone_output = d.stone_output;
            gold_consume = d.gold_consume;
            wood_consume = d.wood_consume;
            mine_consume = d.mine_consume;
            mana_consume = d.mana_consume;
            prebuilding = (byte)d.prebuilding;
            model_name = d.model_name;

        }
        /// <summary>
        /// Writes all fields back in declaration order. Each byte and uint fits the record's field
        /// type without a cast.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_building_product d)
        {
            d.id = id;
            d.name = name;
            d.desc = desc;
            d.icon = icon;
            d.time = time;
            d.idbuilding = idbuilding;
            d.population = population;
            d.lucky = lucky;
            d.demand_type = demand_type;
            d.demand_consume = demand_consume;
            d.money_output = money_output;
            d.spirit_output = spirit_output;
            d.enchant_output = enchant_output;
            d.mana_output = mana_output;
            d.exp_output = exp_output;
            d.stone_output = stone_output;
            d.gold_consume = gold_consume;
            d.wood_consume = wood_consume;
            d.mine_consume = mine_consume;
            d.mana_consume = mana_consume;
            d.prebuilding = prebuilding;
            d.model_name = model_name;

        }
    }


    /// <summary>
    /// Row of the building quest table: a building, up to three product id and count pairs, five
    /// uint reward amounts, and two ushort gates named open_level and version.
    /// </summary>
    public class _building_quest
    {
        public byte id;
        public string name;
        public string desc;
        public byte idbuilding;
        public byte idproduct1;
        public byte idproduct1_count;
        public byte idproduct2;
        public byte idproduct2_count;
        public byte idproduct3;
        public byte idproduct3_count;
        public uint money;
        public uint exp;
        public uint spirit;
        public uint enchant;
        public uint mana;
        public ushort open_level;
        public ushort version;

        /// <summary>
        /// A plain field copy. All fields are values or strings, so there is no shared state
        /// afterwards.
        /// </summary>
        public void Set(_building_quest d)
        {
            id = d.id;
            name = d.name;
            desc = d.desc;
            idbuilding = d.idbuilding;
            idproduct1 = d.idproduct1;
            idproduct1_count = d.idproduct1_count;
            idproduct2 = d.idproduct2;
            idproduct2_count = d.idproduct2_count;
            idproduct3 = d.idproduct3;
            idproduct3_count = d.idproduct3_count;
            money = d.money;
            exp = d.exp;
            spirit = d.spirit;
            enchant = d.enchant;
            mana = d.mana;
            open_level = d.open_level;
            version = d.version;

        }

        /// <summary>
        /// Each product id and count is narrowed to byte, so a count of 256 becomes 0. open_level
        /// and version are narrowed to ushort, while the uint rewards copy as they are.
        /// </summary>
        public void Set(game.net.data.StoC.db_building_quest d)
        {
            id = (byte)d.id;
            name = d.name;
            desc = d.desc;
            idbuilding = (byte)d.idbuilding;
            idproduct1 = (byte)d.idproduct1;
            idproduct1_count = (byte)d.idproduct1_count;
            idproduct2 = (byte)d.idproduct2;
            idproduct2_count = (byte)d.idproduct2_count;
            idproduct3 = (byte)d.idproduct3;
            idproduct3_count = (byte)d.idproduct3_count;
            money = d.money;
            exp = d.exp;
            spirit = d.spirit;
            enchant = d.enchant;
            mana = d.mana;
            open_level = (ushort)d.open_level;
            version = (ushort)d.version;

        }
        /// <summary>
        /// Writes every field back. Nothing here skips empty product slots; a slot with id 0 is
        /// written like any other.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_building_quest d)
        {
            d.id = id;
            d.name = name;
            d.desc = desc;
            d.idbuilding = idbuilding;
            d.idproduct1 = idproduct1;
            d.idproduct1_count = idproduct1_count;
            d.idproduct2 = idproduct2;
            d.idproduct2_count = idproduct2_count;
            d.idproduct3 = idproduct3;
            d.idproduct3_count = idproduct3_count;
            d.money = money;
            d.exp = exp;
            d.spirit = spirit;
            d.enchant = enchant;
            d.mana = mana;
            d.open_level = open_level;
            d.version = version;

        }
    }


    /// <summary>
    /// Row of the building type table: an id plus a name and description.
    /// </summary>
    public class _building_type
    {
        public byte id;
        public string name;
        public string desc;

        public void Set(_building_type d)
        {
            id = d.id;
            name = d.name;
            desc = d.desc;

        }

        /// <summary>
        /// Only id needs a cast. A value above 255 wraps modulo 256.
        /// </summary>
        public void Set(game.net.data.StoC.db_building_type d)
        {
            id = (byte)d.id;
            name = d.name;
            desc = d.desc;

        }
        public void Get(ref game.net.data.StoC.db_building_type d)
        {
            d.id = id;
            d.name = name;
            d.desc = desc;

        }
    }


    /// <summary>
    /// Row that pairs a byte times value with an int gold amount.
    /// </summary>
    public class _buy_challenge_gold_cost
    {
        public byte times;
        public int gold;

        public void Set(_buy_challenge_gold_cost d)
        {
            times = d.times;
            gold = d.gold;

        }

        /// <summary>
        /// times is narrowed to byte and gold copies unchanged, so 256 purchases would read back as
        /// 0.
        /// </summary>
        public void Set(game.net.data.StoC.db_buy_challenge_gold_cost d)
        {
            times = (byte)d.times;
            gold = d.gold;

        }
        public void Get(ref game.net.data.StoC.db_buy_challenge_gold_cost d)
        {
            d.times = times;
            d.gold = gold;

        }
    }


    /// <summary>
    /// Row that pairs a byte slot value with an int gold amount.
    /// </summary>
    public class _buy_general_slot_cost
    {
        public byte slot;
        public int gold;

        public void Set(_buy_general_slot_cost d)
        {
            slot = d.slot;
            gold = d.gold;

        }

        /// <summary>
        /// slot is narrowed to byte, so slot 257 would be stored as 1.
        /// </summary>
        public void Set(game.net.data.StoC.db_buy_general_slot_cost d)
        {
            slot = (byte)d.slot;
            gold = d.gold;

        }
        public void Get(ref game.net.data.StoC.db_buy_general_slot_cost d)
        {
            d.slot = slot;
            d.gold = gold;

        }
    }


    /// <summary>
    /// Unlike the other slot cost row, slot here is a signed short.
    /// </summary>
    public class _buy_patrol_slot
    {
        public short slot;
        public int cost;

        public void Set(_buy_patrol_slot d)
        {
            slot = d.slot;
            cost = d.cost;

        }

        public void Set(game.net.data.StoC.db_buy_patrol_slot d)
        {
            // The short cast wraps values above 32767 to negatives: 40000 becomes 40000 − 65536 =
            // −25536.
            slot = (short)d.slot;
            cost = d.cost;

        }
        public void Get(ref game.net.data.StoC.db_buy_patrol_slot d)
        {
            d.slot = slot;
            d.cost = cost;

        }
    }


    /// <summary>
    /// Row of the buy template table: an id, a type byte read against the TYPE enum, an int count
    /// range and an int gold amount.
    /// </summary>
    public class _buy_template
    {
        /// <summary>
        /// STAMINA is set to 1, and each later member without an initializer counts up by one. So
        /// ENERGY is 2, MAZE_DICE is 16 and TYPE_NUMBER is 17, one past the last real type. A type
        /// inserted before TYPE_NUMBER raises it to 18.
        /// </summary>
        public enum TYPE
        {
            STAMINA = 1,
            ENERGY,
            CAMPAIGN,
            GUILD_CREATE,
            ARENA,
            SPIRIT,
            STONE,
            TOKEN,
            NATIONWAR_BROADCAST,
            FN_LOTTERY_DRAW,
            ANNI_LOTTERY_DRAW,
            POINTRACE,
            SUM_GOD,
            BAN_GOD,
            MAZE_STAMINA,
            MAZE_DICE,
            TYPE_NUMBER,
            // The screens name some of the types otherwise; each name stands for the type it is looked up under.
            Stamina = STAMINA, stamina = STAMINA, _BUY_STAMINA = STAMINA,
            /// <summary>
            /// Enum.ToString on a value shared by several names returns one of them, and .NET does
            /// not promise which one. For example, the value 1 may print as STAMINA, Stamina,
            /// stamina or _BUY_STAMINA.
            /// </summary>
            arena = ARENA,
            EXP_SPIRIT = SPIRIT,
            god_harvest = STONE, reset_god_bonus = STONE,
            NATION_TOKEN_BUY = TOKEN,
            NATION_BROADCAST = NATIONWAR_BROADCAST,
            festival_lottery = ANNI_LOTTERY_DRAW,
            _challenge_pointrace = POINTRACE,
            /// <summary>
            /// Every alias has an explicit value, so the aliases neither shift TYPE_NUMBER nor add
            /// new values. A member added after this line without an initializer would take the
            /// previous value plus one: after TRIAL_MAZE_STAMINA (15) it would get 16, the same
            /// value as MAZE_DICE.
            /// </summary>
            TRIAL_MAZE_SUMMON_GOD = SUM_GOD, TRIAL_MAZE_BANISH_GOD = BAN_GOD, TRIAL_MAZE_STAMINA = MAZE_STAMINA,
        }
        public uint id;
        /// <summary>
        /// Stored as a raw byte, so (TYPE)type gives STAMINA for 1 and SPIRIT for 6. The cast also
        /// succeeds for bytes that name no member, such as 200.
        /// </summary>
        public byte type;
        public int count_min;
        public int count_max;
        public int gold;

        /// <summary>
        /// Copies all five fields. The count bounds are taken as given, without checking that
        /// count_min is at most count_max.
        /// </summary>
        public void Set(_buy_template d)
        {
            id = d.id;
            type = d.type;
            count_min = d.count_min;
            count_max = d.count_max;
            gold = d.gold;

        }

        /// <summary>
        /// id is a uint here and copies without a cast, while type is narrowed to byte.
        /// </summary>
        public void Set(game.net.data.StoC.db_buy_template d)
        {
            id = d.id;
            type = (byte)d.type;
            count_min = d.count_min;
            count_max = d.count_max;
            gold = d.gold;

        }
        /// <summary>
        /// Writes the type byte back as a byte, not as a TYPE value.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_buy_template d)
        {
            d.id = id;
            d.type = type;
            d.count_min = count_min;
            d.count_max = count_max;
            d.gold = gold;

        }
    }


    /// <summary>
    /// Row of the calendar table: a short year and four int values whose encoding this class does
    /// not interpret.
    /// </summary>
    public class _calendar
    {
        public short year;
        public int money_god;
        public int national_day;
        public int test_day;
        public int anniversary;

        public void Set(_calendar d)
        {
            year = d.year;
            money_god = d.money_god;
            national_day = d.national_day;
            test_day = d.test_day;
            anniversary = d.anniversary;

        }

        /// <summary>
        /// Only year is narrowed, to short. A year within ±32767 carries over unchanged.
        /// </summary>
        public void Set(game.net.data.StoC.db_calendar d)
        {
            year = (short)d.year;
            money_god = d.money_god;
            national_day = d.national_day;
            test_day = d.test_day;
            anniversary = d.anniversary;

        }
        public void Get(ref game.net.data.StoC.db_calendar d)
        {
            d.year = year;
            d.money_god = money_god;
            d.national_day = national_day;
            d.test_day = test_day;
            d.anniversary = anniversary;

        }
    }


    /// <summary>
    /// Row of the campaign table plus linked data: troops, chests, signs, a copy setup, drops, next
    /// campaign ids, a troop list and festival windows. The row fields round-trip through
    /// db_campaign, and the linked members never do.
    /// </summary>
    public class _campaign
    {
        public ushort id;
        public byte version;
        public byte idcampaign_type;
        public string name;
        public string desc;
        public int refresh_time;
        public bool start;
        /// <summary>
        /// Signed, so the cast from the record maps 128–255 onto −128 to −1.
        /// </summary>
        public sbyte troop_count;
        public ushort challenge_level_min;
        public ushort challenge_level_max;
        public ushort character_level_max;
        public ushort prev_campaign;
        /// <summary>
        /// The raw next campaign value from the row. The network Set assigns only this string and
        /// leaves m_next_campaigns untouched.
        /// </summary>
        public string next_campaigns;
        public float model_scale;
        public string model_name;
        public string bgm;
        public bool unlock_general;
        public byte unlock_ui;
        /// <summary>
        /// The three Hashtables hold keys and values as object, so every read needs a cast. Each
        /// instance starts with its own empty tables.
        /// </summary>
        public System.Collections.Hashtable m_troops = new System.Collections.Hashtable();
        public System.Collections.Hashtable m_chests = new System.Collections.Hashtable();
        public System.Collections.Hashtable m_signs = new System.Collections.Hashtable();
        /// <summary>
        /// Has no initializer, so it is null until one of the Set overloads or other code assigns
        /// it.
        /// </summary>
        public _campaign_copy m_copy;
        public List<_campaign_drop> m_drops = new List<_campaign_drop>();
        public List<ushort> m_next_campaigns = new List<ushort>();
        public List<byte> m_troopsArray = new List<byte>();
        public List<_campaign_festival> m_fests = new List<_campaign_festival>();

        /// <summary>
        /// Copies the row fields, then the linked members by reference. After a.Set(b), both a and
        /// b hold the same Hashtables and Lists, so an entry added through either one shows in
        /// both. The empty collections a started with are dropped.
        /// </summary>
        public void Set(_campaign d)
        {
            id = d.id;
            version = d.version;
            idcampaign_type = d.idcampaign_type;
            name = d.name;
            desc = d.desc;
            refresh_time = d.refresh_time;
            start = d.start;
            troop_count = d.troop_count;
            challenge_level_min = d.challenge_level_min;
            challenge_level_max = d.challenge_level_max;
            character_level_max = d.character_level_max;
            prev_campaign = d.prev_campaign;
            next_campaigns = d.next_campaigns;
            model_scale = d.model_scale;
            model_name = d.model_name;
            bgm = d.bgm;
            unlock_general = d.unlock_general;
            unlock_ui = d.unlock_ui;
            m_copy = d.m_copy;
            m_troops = d.m_troops;
            m_chests = d.m_chests;
            m_signs = d.m_signs;
            m_drops = d.m_drops;
            m_next_campaigns = d.m_next_campaigns;
            m_troopsArray = d.m_troopsArray;
            m_fests = d.m_fests;

        }

        /// <summary>
        /// Fills only the row fields. m_copy and every collection keep what they held, so calling
        /// this on an existing campaign updates its row without clearing linked data. troop_count
        /// is cast to sbyte, so 200 reads as −56.
        /// </summary>
        public void Set(game.net.data.StoC.db_campaign d)
        {
            id = (ushort)d.id;
            version = (byte)d.version;
            idcampaign_type = (byte)d.idcampaign_type;
            name = d.name;
            desc = d.desc;
            refresh_time = d.refresh_time;
            start = d.start;
            troop_count = (sbyte)d.troop_count;
            challenge_level_min = (ushort)d.challenge_level_min;
            challenge_level_max = (ushort)d.challenge_level_max;
            character_level_max = (ushort)d.character_level_max;
            prev_campaign = (ushort)d.prev_campaign;
            next_campaigns = d.next_campaigns;
            model_scale = (float)d.model_scale;
            model_name = d.model_name;
            bgm = d.bgm;
            unlock_general = d.unlock_general;
            unlock_ui = (byte)d.unlock_ui;

        }
        /// <summary>
        /// Writes only the row fields, since the linked collections and m_copy have no counterpart
        /// in the record.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_campaign d)
        {
            d.id = id;
            d.version = version;
            d.idcampaign_type = idcampaign_type;
            d.name = name;
            d.desc = desc;
            d.refresh_time = refresh_time;
            d.start = start;
            d.troop_count = troop_count;
            d.challenge_level_min = challenge_level_min;
            d.challenge_level_max = challenge_level_max;
            d.character_level_max = character_level_max;
            d.prev_campaign = prev_campaign;
            d.next_campaigns = next_campaigns;
            d.model_scale = model_scale;
            d.model_name = model_name;
            d.bgm = bgm;
            d.unlock_general = unlock_general;
            d.unlock_ui = unlock_ui;

        }
    }


    /// <summary>
    /// Row of the campaign chest table, with position and rotation kept as unparsed strings and one
    /// extra field the record lacks.
    /// </summary>
    public class _campaign_chest
    {
        public uint id;
        public ushort idcampaign;
        public byte idchest;
        public byte idchest_model;
        public string name;
        public string pos;
        public string rot;
        /// <summary>
        /// Has no field in db_campaign_chest. Only the same-class Set copies it, so a network Set
        /// leaves its earlier value in place (0 on a new object).
        /// </summary>
        public uint m_scenario;

        public void Set(_campaign_chest d)
        {
            id = d.id;
            idcampaign = d.idcampaign;
            idchest = d.idchest;
            idchest_model = d.idchest_model;
            name = d.name;
            pos = d.pos;
            rot = d.rot;
            m_scenario = d.m_scenario;

        }

        /// <summary>
        /// id is a uint and copies as it is. idcampaign narrows to ushort, and idchest and
        /// idchest_model narrow to byte.
        /// </summary>
        public void Set(game.net.data.StoC.db_campaign_chest d)
        {
            id = d.id;
            idcampaign = (ushort)d.idcampaign;
            idchest = (byte)d.idchest;
            idchest_model = (byte)d.idchest_model;
            name = d.name;
            pos = d.pos;
            rot = d.rot;

        }
        /// <summary>
        /// Writes back every field except m_scenario, which has no place in the record.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_campaign_chest d)
        {
            d.id = id;
            d.idcampaign = idcampaign;
            d.idchest = idchest;
            d.idchest_model = idchest_model;
            d.name = name;
            d.pos = pos;
            d.rot = rot;

        }
    }


    /// <summary>
    /// Row of the campaign chest drop table, keyed by an int id and tied to a campaign and chest.
    /// param0 and param1 are plain ints that this class does not interpret.
    /// </summary>
    public class _campaign_chest_drop
    {
        public int id;
        public ushort idcampaign;
        public byte idchest;
        public byte idtreasure_type;
        public int param0;
        public int param1;

        public void Set(_campaign_chest_drop d)
        {
            id = d.id;
            idcampaign = d.idcampaign;
            idchest = d.idchest;
            idtreasure_type = d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;

        }

        /// <summary>
        /// idcampaign wraps modulo 65536, and idchest and idtreasure_type wrap modulo 256. The int
        /// id and params copy unchanged.
        /// </summary>
        public void Set(game.net.data.StoC.db_campaign_chest_drop d)
        {
            id = d.id;
            idcampaign = (ushort)d.idcampaign;
            idchest = (byte)d.idchest;
            idtreasure_type = (byte)d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;

        }
        public void Get(ref game.net.data.StoC.db_campaign_chest_drop d)
        {
            d.id = id;
            d.idcampaign = idcampaign;
            d.idchest = idchest;
            d.idtreasure_type = idtreasure_type;
            d.param0 = param0;
            d.param1 = param1;

        }
    }


    /// <summary>
    /// Row of the campaign condition type table: an id, a name, a description and two more strings.
    /// </summary>
    public class _campaign_condition_type
    {
        public byte id;
        public string name;
        public string desc;
        public string param0_name;
        public string param1_name;

        public void Set(_campaign_condition_type d)
        {
            id = d.id;
            name = d.name;
            desc = d.desc;
            param0_name = d.param0_name;
            param1_name = d.param1_name;

        }

        /// <summary>
        /// Only id is narrowed. The four strings are assigned as the same references.
        /// </summary>
        public void Set(game.net.data.StoC.db_campaign_condition_type d)
        {
            id = (byte)d.id;
            name = d.name;
            desc = d.desc;
            param0_name = d.param0_name;
            param1_name = d.param1_name;

        }
        public void Get(ref game.net.data.StoC.db_campaign_condition_type d)
        {
            d.id = id;
            d.name = name;
            d.desc = desc;
            d.param0_name = param0_name;
            d.param1_name = param1_name;

        }
    }


    /// <summary>
    /// Row of the campaign copy table: level and player count ranges, costs and an entry condition
    /// string, plus a category table the record does not carry.
    /// </summary>
    public class _campaign_copy
    {
        public ushort idcampaign;
        public ushort level_min;
        public ushort level_max;
        public byte player_number_min;
        public byte player_number_max;
        public byte stamina_consume;
        public byte category_max;
        public int base_mana;
        public int level_mana;
        public int valid_time;
        public string enter_condition;
        /// <summary>
        /// Not part of db_campaign_copy. The network Set and Get skip it, and the same-class Set
        /// replaces it with the source's table, so the two objects then share one Hashtable.
        /// </summary>
        public System.Collections.Hashtable m_categorys = new System.Collections.Hashtable();

        public void Set(_campaign_copy d)
        {
            idcampaign = d.idcampaign;
            level_min = d.level_min;
            level_max = d.level_max;
            player_number_min = d.player_number_min;
            player_number_max = d.player_number_max;
            stamina_consume = d.stamina_consume;
            category_max = d.category_max;
            base_mana = d.base_mana;
            level_mana = d.level_mana;
            valid_time = d.valid_time;
            enter_condition = d.enter_condition;
            m_categorys = d.m_categorys;

        }

        /// <summary>
        /// Narrows the level bounds to ushort and the player, stamina and category values to byte.
        /// The int mana and time values are copied without a cast.
        /// </summary>
        public void Set(game.net.data.StoC.db_campaign_copy d)
        {
            idcampaign = (ushort)d.idcampaign;
            level_min = (ushort)d.level_min;
            level_max = (ushort)d.level_max;
            player_number_min = (byte)d.player_number_min;
            player_number_max = (byte)d.player_number_max;
            stamina_consume = (byte)d.stamina_consume;
            category_max = (byte)d.category_max;
            base_mana = d.base_mana;
            level_mana = d.level_mana;
            valid_time = d.valid_time;
            enter_condition = d.enter_condition;

        }
        public void Get(ref game.net.data.StoC.db_campaign_copy d)
        {
            d.idcampaign = idcampaign;
            d.level_min = level_min;
            d.level_max = level_max;
            d.player_number_min = player_number_min;
            d.player_number_max = player_number_max;
            d.stamina_consume = stamina_consume;
            d.category_max = category_max;
            d.base_mana = base_mana;
            d.level_mana = level_mana;
            d.valid_time = valid_time;
            d.enter_condition = enter_condition;

        }
    }


    /// <summary>
    /// Row of the campaign copy category table, with a troop table attached.
    /// </summary>
    public class _campaign_copy_category
    {
        public uint id;
        public ushort idcampaign;
        public byte idcategory;
        public string name;
        /// <summary>
        /// An untyped Hashtable that only the same-class Set reassigns, by reference. A network Set
        /// keeps whatever it already holds.
        /// </summary>
        public System.Collections.Hashtable m_troops = new System.Collections.Hashtable();

        public void Set(_campaign_copy_category d)
        {
            id = d.id;
            idcampaign = d.idcampaign;
            idcategory = d.idcategory;
            name = d.name;
            m_troops = d.m_troops;

        }

        /// <summary>
        /// id stays uint, idcampaign narrows to ushort and idcategory to byte. m_troops is not
        /// touched.
        /// </summary>
        public void Set(game.net.data.StoC.db_campaign_copy_category d)
        {
            id = d.id;
            idcampaign = (ushort)d.idcampaign;
            idcategory = (byte)d.idcategory;
            name = d.name;

        }
        public void Get(ref game.net.data.StoC.db_campaign_copy_category d)
        {
            d.id = id;
            d.idcampaign = idcampaign;
            d.idcategory = idcategory;
            d.name = name;

        }
    }


    /// <summary>
    /// Row of the campaign copy troop table, with a list of armies attached.
    /// </summary>
    public class _campaign_copy_troop
    {
        public uint id;
        public ushort idcampaign;
        public byte idcategory;
        public byte idtroop;
        public sbyte difficulty;
        public string name;
        public int icon;
        public int ratio;
        /// <summary>
        /// Each instance starts with its own empty list. The same-class Set swaps in the source's
        /// list instance, so both objects then share it.
        /// </summary>
        public List<_campaign_copy_troop_army> m_armys = new List<_campaign_copy_troop_army>();

        public void Set(_campaign_copy_troop d)
        {
            id = d.id;
            idcampaign = d.idcampaign;
            idcategory = d.idcategory;
            idtroop = d.idtroop;
            difficulty = d.difficulty;
            name = d.name;
            icon = d.icon;
            ratio = d.ratio;
            m_armys = d.m_armys;

        }

        /// <summary>
        /// difficulty is cast to sbyte, so 255 becomes −1. m_armys is left as it was.
        /// </summary>
        public void Set(game.net.data.StoC.db_campaign_copy_troop d)
        {
            id = d.id;
            idcampaign = (ushort)d.idcampaign;
            idcategory = (byte)d.idcategory;
            idtroop = (byte)d.idtroop;
            difficulty = (sbyte)d.difficulty;
            name = d.name;
            icon = d.icon;
            ratio = d.ratio;

        }
        public void Get(ref game.net.data.StoC.db_campaign_copy_troop d)
        {
            d.id = id;
            d.idcampaign = idcampaign;
            d.idcategory = idcategory;
            d.idtroop = idtroop;
            d.difficulty = difficulty;
            d.name = name;
            d.icon = icon;
            d.ratio = ratio;

        }
    }


    /// <summary>
    /// Row of the campaign copy troop army table, tied to a campaign, category and troop by three
    /// ids, with position and random-choice flags.
    /// </summary>
    public class _campaign_copy_troop_army
    {
        public uint id;
        public ushort idcampaign;
        public byte idcategory;
        public byte idtroop;
        public sbyte location;
        public bool captain;
        public bool location_random;
        public bool army_random;
        public uint idarmy;
        public string army_name;
        public string army_categorys;
        public uint idname;

        public void Set(_campaign_copy_troop_army d)
        {
            id = d.id;
            idcampaign = d.idcampaign;
            idcategory = d.idcategory;
            idtroop = d.idtroop;
            location = d.location;
            captain = d.captain;
            location_random = d.location_random;
            army_random = d.army_random;
            idarmy = d.idarmy;
            army_name = d.army_name;
            army_categorys = d.army_categorys;
            idname = d.idname;

        }

        /// <summary>
        /// location is narrowed to sbyte, so 128 becomes −128. The three bools and the uint ids
        /// copy without a cast.
        /// </summary>
        public void Set(game.net.data.StoC.db_campaign_copy_troop_army d)
        {
            id = d.id;
            idcampaign = (ushort)d.idcampaign;
            idcategory = (byte)d.idcategory;
            idtroop = (byte)d.idtroop;
            location = (sbyte)d.location;
            captain = d.captain;
            location_random = d.location_random;
            army_random = d.army_random;
            idarmy = d.idarmy;
            army_name = d.army_name;
            army_categorys = d.army_categorys;
            idname = d.idname;

        }
        /// <summary>
        /// Writes all twelve fields back. Nothing is derived or checked on the way.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_campaign_copy_troop_army d)
        {
            d.id = id;
            d.idcampaign = idcampaign;
            d.idcategory = idcategory;
            d.idtroop = idtroop;
            d.location = location;
            d.captain = captain;
            d.location_random = location_random;
            d.army_random = army_random;
            d.idarmy = idarmy;
            d.army_name = army_name;
            d.army_categorys = army_categorys;
            d.idname = idname;

        }
    }


    /// <summary>
    /// Row of the campaign drop table: a treasure type, a star level byte and two uncast int
    /// params.
    /// </summary>
    public class _campaign_drop
    {
        public uint id;
        public ushort idcampaign;
        public byte idtreasure_type;
        public byte star_level;
        public int param0;
        public int param1;

        public void Set(_campaign_drop d)
        {
            id = d.id;
            idcampaign = d.idcampaign;
            idtreasure_type = d.idtreasure_type;
            star_level = d.star_level;
            param0 = d.param0;
            param1 = d.param1;

        }

        /// <summary>
        /// idtreasure_type and star_level wrap modulo 256, and idcampaign wraps modulo 65536.
        /// </summary>
        public void Set(game.net.data.StoC.db_campaign_drop d)
        {
            id = d.id;
            idcampaign = (ushort)d.idcampaign;
            idtreasure_type = (byte)d.idtreasure_type;
            star_level = (byte)d.star_level;
            param0 = d.param0;
            param1 = d.param1;

        }
        public void Get(ref game.net.data.StoC.db_campaign_drop d)
        {
            d.id = id;
            d.idcampaign = idcampaign;
            d.idtreasure_type = idtreasure_type;
            d.star_level = star_level;
            d.param0 = param0;
            d.param1 = param1;

        }
    }


    /// <summary>
    /// Row of the campaign festival table, with a start and an end given as month and day bytes.
    /// </summary>
    public class _campaign_festival
    {
        public uint id;
        public ushort idcampaign;
        public byte start_month;
        public byte start_day;
        public byte end_month;
        public byte end_day;

        public void Set(_campaign_festival d)
        {
            id = d.id;
            idcampaign = d.idcampaign;
            start_month = d.start_month;
            start_day = d.start_day;
            end_month = d.end_month;
            end_day = d.end_day;

        }

        /// <summary>
        /// The four month and day values are narrowed to byte. Nothing checks that they form real
        /// dates or that the end comes after the start.
        /// </summary>
        public void Set(game.net.data.StoC.db_campaign_festival d)
        {
            id = d.id;
            idcampaign = (ushort)d.idcampaign;
            start_month = (byte)d.start_month;
            start_day = (byte)d.start_day;
            end_month = (byte)d.end_month;
            end_day = (byte)d.end_day;

        }
        public void Get(ref game.net.data.StoC.db_campaign_festival d)
        {
            d.id = id;
            d.idcampaign = idcampaign;
            d.start_month = start_month;
            d.start_day = start_day;
            d.end_month = end_month;
            d.end_day = end_day;

        }
    }


    /// <summary>
    /// Row of the campaign fk bonus table. It has no id of its own, only the campaign id, and its
    /// treasure type is signed.
    /// </summary>
    public class _campaign_fk_bonus
    {
        public ushort idcampaign;
        public sbyte idtreasure_type;
        public int param0;
        public int param1;
        public int gold;

        public void Set(_campaign_fk_bonus d)
        {
            idcampaign = d.idcampaign;
            idtreasure_type = d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;
            gold = d.gold;

        }

        public void Set(game.net.data.StoC.db_campaign_fk_bonus d)
        {
            idcampaign = (ushort)d.idcampaign;
            // Cast to sbyte, not byte as in the drop rows, so a treasure type of 200 reads here as
            // −56.
            idtreasure_type = (sbyte)d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;
            gold = d.gold;

        }
        public void Get(ref game.net.data.StoC.db_campaign_fk_bonus d)
        {
            d.idcampaign = idcampaign;
            d.idtreasure_type = idtreasure_type;
            d.param0 = param0;
            d.param1 = param1;
            d.gold = gold;

        }
    }


    /// <summary>
    /// Row of the campaign sign table, with position and rotation strings for the sign and for the
    /// player.
    /// </summary>
    public class _campaign_sign
    {
        public uint id;
        /// <summary>
        /// A uint, unlike the ushort idcampaign in the other campaign rows.
        /// </summary>
        public uint idcampaign;
        public byte idsign;
        public byte idsign_model;
        public byte scene_set;
        public string name;
        public string pos;
        public string rot;
        public string pos_player;
        public string rot_player;

        public void Set(_campaign_sign d)
        {
            id = d.id;
            idcampaign = d.idcampaign;
            idsign = d.idsign;
            idsign_model = d.idsign_model;
            scene_set = d.scene_set;
            name = d.name;
            pos = d.pos;
            rot = d.rot;
            pos_player = d.pos_player;
            rot_player = d.rot_player;

        }

        /// <summary>
        /// idcampaign copies without a cast because it is a uint. idsign, idsign_model and
        /// scene_set narrow to byte.
        /// </summary>
        public void Set(game.net.data.StoC.db_campaign_sign d)
        {
            id = d.id;
            idcampaign = d.idcampaign;
            idsign = (byte)d.idsign;
            idsign_model = (byte)d.idsign_model;
            scene_set = (byte)d.scene_set;
            name = d.name;
            pos = d.pos;
            rot = d.rot;
            pos_player = d.pos_player;
            rot_player = d.rot_player;

        }
        public void Get(ref game.net.data.StoC.db_campaign_sign d)
        {
            d.id = id;
            d.idcampaign = idcampaign;
            d.idsign = idsign;
            d.idsign_model = idsign_model;
            d.scene_set = scene_set;
            d.name = name;
            d.pos = pos;
            d.rot = rot;
            d.pos_player = pos_player;
            d.rot_player = rot_player;

        }
    }


    /// <summary>
    /// Row of the campaign spirit beast table: a troop, a level, five skill ushorts, a beast id and
    /// three spec ushorts.
    /// </summary>
    public class _campaign_spirit_beast
    {
        public uint id;
        public ushort idcampaign;
        public byte idtroop;
        public byte level;
        public ushort skill1;
        public ushort skill2;
        public ushort skill3;
        public ushort skill4;
        public ushort skill5;
        public byte idspirit_beast;
        public ushort spec1;
        public ushort spec2;
        public ushort spec3;

        public void Set(_campaign_spirit_beast d)
        {
            id = d.id;
            idcampaign = d.idcampaign;
            idtroop = d.idtroop;
            level = d.level;
            skill1 = d.skill1;
            skill2 = d.skill2;
            skill3 = d.skill3;
            skill4 = d.skill4;
            skill5 = d.skill5;
            idspirit_beast = d.idspirit_beast;
            spec1 = d.spec1;
            spec2 = d.spec2;
            spec3 = d.spec3;

        }

        /// <summary>
        /// Each skill and spec value is cast to ushort, so 65536 becomes 0. level and
        /// idspirit_beast wrap modulo 256.
        /// </summary>
        public void Set(game.net.data.StoC.db_campaign_spirit_beast d)
        {
            id = d.id;
            idcampaign = (ushort)d.idcampaign;
            idtroop = (byte)d.idtroop;
            level = (byte)d.level;
            skill1 = (ushort)d.skill1;
            skill2 = (ushort)d.skill2;
            skill3 = (ushort)d.skill3;
            skill4 = (ushort)d.skill4;
            skill5 = (ushort)d.skill5;
            idspirit_beast = (byte)d.idspirit_beast;
            spec1 = (ushort)d.spec1;
            spec2 = (ushort)d.spec2;
            spec3 = (ushort)d.spec3;

        }
        public void Get(ref game.net.data.StoC.db_campaign_spirit_beast d)
        {
            d.id = id;
            d.idcampaign = idcampaign;
            d.idtroop = idtroop;
            d.level = level;
            d.skill1 = skill1;
            d.skill2 = skill2;
            d.skill3 = skill3;
            d.skill4 = skill4;
            d.skill5 = skill5;
            d.idspirit_beast = idspirit_beast;
            d.spec1 = spec1;
            d.spec2 = spec2;
            d.spec3 = spec3;

        }
    }


    /// <summary>
    /// Row of the campaign star awards table: a star threshold, an award type kept as a string, and
    /// int param and amount values.
    /// </summary>
    public class _campaign_star_awards
    {
        public ushort id;
        public int need_stars;
        public string type;
        public int param;
        public int amount;

        public void Set(_campaign_star_awards d)
        {
            id = d.id;
            need_stars = d.need_stars;
            type = d.type;
            param = d.param;
            amount = d.amount;

        }

        /// <summary>
        /// Only id is narrowed, to ushort. The rest, including the type string, copy as they are.
        /// </summary>
        public void Set(game.net.data.StoC.db_campaign_star_awards d)
        {
            id = (ushort)d.id;
            need_stars = d.need_stars;
            type = d.type;
            param = d.param;
            amount = d.amount;

        }
        public void Get(ref game.net.data.StoC.db_campaign_star_awards d)
        {
            d.id = id;
            d.need_stars = need_stars;
            d.type = type;
            d.param = param;
            d.amount = amount;

        }
    }
}
