/*
 * Defines plain record classes whose public fields mirror message types in game.net.data.StoC that
 * carry the same name with a db_ prefix. Every class offers the same three operations: Set from
 * another instance, which copies field by field; Set from the message, which narrows numeric
 * fields with explicit casts where the record field is smaller; and Get, which writes the fields
 * back into a message passed by ref. Data thus travels from message to record through Set and from
 * record to message through Get, and the same-class Set copies one record onto another. No method
 * validates or reorders anything, and strings and the single list field are handed over as
 * references. Several classes also nest enums whose members start at 1 and end with a _NUMBER
 * member one past the highest real value.
 */
using System.Collections.Generic;
using ProtoBuf;
namespace Database
{
    /// <summary>
    /// Keeps its four bonuses as fixed numbered pairs of a string type and a uint param rather than
    /// a collection, so a fifth bonus would need two new fields plus a line in each of the three
    /// copy methods below.
    /// </summary>
    public class _star_tech
    {
        public int id;
        public byte color;
        public string name;
        public string desc;
        public uint require_practice;
        public string bonus1_type;
        public uint bonus1_param;
        public string bonus2_type;
        public uint bonus2_param;
        public string bonus3_type;
        public uint bonus3_param;
        public string bonus4_type;
        public uint bonus4_param;
        public uint value;

        /// <summary>
        /// Copies every field from d onto this object; the strings become shared references, which
        /// is harmless because C# strings are immutable. A null d throws NullReferenceException on
        /// the first read, before any field has changed. The other same-class Set overloads here
        /// work the same way.
        /// </summary>
        public void Set(_star_tech d)
        {
            id = d.id;
            color = d.color;
            name = d.name;
            desc = d.desc;
            require_practice = d.require_practice;
            bonus1_type = d.bonus1_type;
            bonus1_param = d.bonus1_param;
            bonus2_type = d.bonus2_type;
            bonus2_param = d.bonus2_param;
            bonus3_type = d.bonus3_type;
            bonus3_param = d.bonus3_param;
            bonus4_type = d.bonus4_type;
            bonus4_param = d.bonus4_param;
            value = d.value;
        }

        /// <summary>
        /// Only color is narrowed. Under C#'s default unchecked conversion, a message color of 300
        /// keeps its low eight bits and arrives as 44, and -1 arrives as 255.
        /// </summary>
        public void Set(game.net.data.StoC.db_star_tech d)
        {
            id = d.id;
            color = (byte)d.color;
            name = d.name;
            desc = d.desc;
            require_practice = d.require_practice;
            bonus1_type = d.bonus1_type;
            bonus1_param = d.bonus1_param;
            bonus2_type = d.bonus2_type;
            bonus2_param = d.bonus2_param;
            bonus3_type = d.bonus3_type;
            bonus3_param = d.bonus3_param;
            bonus4_type = d.bonus4_type;
            bonus4_param = d.bonus4_param;
            value = d.value;
        }

        /// <summary>
        /// The ref parameter makes the assignments reach the caller's own variable even when the
        /// message type is a struct. Every listed field is overwritten and none is read, so d's
        /// earlier values for these fields do not matter. The byte color widens implicitly on the
        /// way out.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_star_tech d)
        {
            d.id = id;
            d.color = color;
            d.name = name;
            d.desc = desc;
            d.require_practice = require_practice;
            d.bonus1_type = bonus1_type;
            d.bonus1_param = bonus1_param;
            d.bonus2_type = bonus2_type;
            d.bonus2_param = bonus2_param;
            d.bonus3_type = bonus3_type;
            d.bonus3_param = bonus3_param;
            d.bonus4_type = bonus4_type;
            d.bonus4_param = bonus4_param;
            d.value = value;
        }
    }


	/// <summary>
	/// Each modifier is a signed byte, so it can hold only -128 to 127; unlike the byte id, it can
	/// be negative.
	/// </summary>
	public class _style
	{
		public byte id;
		public sbyte strength_mod;
		public sbyte leadership_mod;
		public sbyte power_mod;
		public string style_name;

		public void Set(_style d)
		{
			id = d.id;
			strength_mod = d.strength_mod;
			leadership_mod = d.leadership_mod;
			power_mod = d.power_mod;
			style_name = d.style_name;
		}

		public void Set(game.net.data.StoC.db_style d)
		{
			id = (byte)d.id;
			// These sbyte casts wrap out-of-range values. A strength_mod of 200 becomes -56 (200 -
			// 256), and 128 becomes -128, flipping the sign of the modifier.
			strength_mod = (sbyte)d.strength_mod;
			leadership_mod = (sbyte)d.leadership_mod;
			power_mod = (sbyte)d.power_mod;
			style_name = d.style_name;
		}

		public void Get(ref game.net.data.StoC.db_style d)
		{
			d.id = id;
			d.strength_mod = strength_mod;
			d.leadership_mod = leadership_mod;
			d.power_mod = power_mod;
			d.style_name = style_name;
		}
	}


    /// <summary>
    /// version is a single byte, so it runs from 0 to 255, and the message Set wraps anything
    /// larger; for example, 257 arrives as 1. id keeps its full int width.
    /// </summary>
    public class _table_version
    {
		public int id;
		public string name;
		public byte version;

		public void Set(_table_version d)
		{
			id = d.id;
			name = d.name;
			version = d.version;
		}

		public void Set(game.net.data.StoC.db_table_version d)
		{
			id = d.id;
			name = d.name;
			version = (byte)d.version;
		}

		public void Get(ref game.net.data.StoC.db_table_version d)
		{
			d.id = id;
			d.name = name;
			d.version = version;
		}
    }


    /// <summary>
    /// No cast is needed in either direction, so no value can be narrowed between this record and
    /// its message.
    /// </summary>
    public class _talent_param
    {
        public int id;
        public int talent_refresh_times;
        public int talent_buy_times;
        public int cost;

        public void Set(_talent_param d)
        {
            id = d.id;
            talent_refresh_times = d.talent_refresh_times;
            talent_buy_times = d.talent_buy_times;
            cost = d.cost;
        }

        public void Set(game.net.data.StoC.db_talent_param d)
        {
            id = d.id;
            talent_refresh_times = d.talent_refresh_times;
            talent_buy_times = d.talent_buy_times;
            cost = d.cost;
        }

        public void Get(ref game.net.data.StoC.db_talent_param d)
        {
            d.id = id;
            d.talent_refresh_times = talent_refresh_times;
            d.talent_buy_times = talent_buy_times;
            d.cost = cost;
        }
    }


    /// <summary>
    /// hp, attack, defence, spell and param are int, while armyid and idcampaign are ushort and
    /// rank and spec are byte. Only those four narrow fields are cast when reading a message.
    /// </summary>
    public class _talent_template
    {
		public uint id;
		public ushort armyid;
		public byte rank;
		public int hp;
		public int attack;
		public int defence;
		public int spell;
		public byte spec;
		public int param;
		public uint require_level;
		public uint require_star;
		public ushort idcampaign;

		public void Set(_talent_template d)
		{
			id = d.id;
			armyid = d.armyid;
			rank = d.rank;
			hp = d.hp;
			attack = d.attack;
			defence = d.defence;
			spell = d.spell;
			spec = d.spec;
			param = d.param;
			require_level = d.require_level;
			require_star = d.require_star;
			idcampaign = d.idcampaign;
		}

		public void Set(game.net.data.StoC.db_talent_template d)
		{
			id = d.id;
			// armyid wraps at 65536, so a message value of 70000 arrives as 4464, a different
			// number with no error raised.
			armyid = (ushort)d.armyid;
			rank = (byte)d.rank;
			hp = d.hp;
			attack = d.attack;
			defence = d.defence;
			spell = d.spell;
			spec = (byte)d.spec;
			param = d.param;
			require_level = d.require_level;
			require_star = d.require_star;
			idcampaign = (ushort)d.idcampaign;
		}

		/// <summary>
		/// Every narrow field widens back implicitly. A value read with Set and written with Get
		/// therefore comes back unchanged only if it already fitted the narrow range.
		/// </summary>
		public void Get(ref game.net.data.StoC.db_talent_template d)
		{
			d.id = id;
			d.armyid = armyid;
			d.rank = rank;
			d.hp = hp;
			d.attack = attack;
			d.defence = defence;
			d.spell = spell;
			d.spec = spec;
			d.param = param;
			d.require_level = require_level;
			d.require_star = require_star;
			d.idcampaign = idcampaign;
		}
    }


    /// <summary>
    /// id and type are bytes, so the message Set keeps only their low eight bits. The rank and
    /// fixed values are int and pass through unchanged.
    /// </summary>
    public class _teamfight_buffer
    {
		public byte id;
		public byte type;
		public string name;
		public string desc;
		public uint resource;
		public int rank_attack;
		public int rank_defence;
		public int fixeddamage;
		public int fixedprotection;

		public void Set(_teamfight_buffer d)
		{
			id = d.id;
			type = d.type;
			name = d.name;
			desc = d.desc;
			resource = d.resource;
			rank_attack = d.rank_attack;
			rank_defence = d.rank_defence;
			fixeddamage = d.fixeddamage;
			fixedprotection = d.fixedprotection;
		}

		public void Set(game.net.data.StoC.db_teamfight_buffer d)
		{
			id = (byte)d.id;
			type = (byte)d.type;
			name = d.name;
			desc = d.desc;
			resource = d.resource;
			rank_attack = d.rank_attack;
			rank_defence = d.rank_defence;
			fixeddamage = d.fixeddamage;
			fixedprotection = d.fixedprotection;
		}

		public void Get(ref game.net.data.StoC.db_teamfight_buffer d)
		{
			d.id = id;
			d.type = type;
			d.name = name;
			d.desc = desc;
			d.resource = resource;
			d.rank_attack = rank_attack;
			d.rank_defence = rank_defence;
			d.fixeddamage = fixeddamage;
			d.fixedprotection = fixedprotection;
		}

		/// <summary>
		/// The real members run from 1 to 3, and TYPE_NUMBER is one past the last. A loop from
		/// RESOURCE up to, but not including, TYPE_NUMBER visits each member once, and an array of
		/// length TYPE_NUMBER indexed by value leaves slot 0 unused. The type field is a plain
		/// byte, so nothing in this class keeps it within these values.
		/// </summary>
		public enum TYPE
		{
			RESOURCE = 1,
			COURAGE = 2,
			CITY = 3,
			TYPE_NUMBER = 4
		};
    }


    /// <summary>
    /// Links two city ids with a move_time, all uint and copied without casts. Nothing here orders
    /// the left and right ids or rejects a city linked to itself.
    /// </summary>
    public class _teamfight_city_neighbor
    {
		public uint id;
		public uint idcity_left;
		public uint idcity_right;
		public uint move_time;

		public void Set(_teamfight_city_neighbor d)
		{
			id = d.id;
			idcity_left = d.idcity_left;
			idcity_right = d.idcity_right;
			move_time = d.move_time;
		}

		public void Set(game.net.data.StoC.db_teamfight_city_neighbor d)
		{
			id = d.id;
			idcity_left = d.idcity_left;
			idcity_right = d.idcity_right;
			move_time = d.move_time;
		}

		public void Get(ref game.net.data.StoC.db_teamfight_city_neighbor d)
		{
			d.id = id;
			d.idcity_left = idcity_left;
			d.idcity_right = idcity_right;
			d.move_time = move_time;
		}
    }


    public class _teamfight_city_template
    {
		public uint id;
		public byte idmap;
		public byte type;
		public ushort idcampaign;
		public byte idtroop;
		public byte side;
		public string name;
		public string icon;
		public string battle_effect;
		public short mini_x;
		public short mini_y;

        /// <summary>
        /// Starts as an empty list, so a freshly constructed template never has a null m_neighbors.
        /// The message has no counterpart for it.
        /// </summary>
        public List<_teamfight_city_neighbor> m_neighbors = new List<_teamfight_city_neighbor>();

		public void Set(_teamfight_city_template d)
		{
			id = d.id;
			idmap = d.idmap;
			type = d.type;
			idcampaign = d.idcampaign;
			idtroop = d.idtroop;
			side = d.side;
			name = d.name;
			icon = d.icon;
			battle_effect = d.battle_effect;
			mini_x = d.mini_x;
			mini_y = d.mini_y;
            // This hands over the same List instance rather than a copy. Afterwards, both
            // templates see every Add or Remove made through either one, and this template's
            // previous list is dropped, not merged.
            m_neighbors = d.m_neighbors;
		}

		/// <summary>
		/// Unlike the same-class Set, this overload leaves m_neighbors as it was.
		/// </summary>
		public void Set(game.net.data.StoC.db_teamfight_city_template d)
		{
			id = d.id;
			// idmap, type, idtroop and side are cast to byte and idcampaign to ushort. A message
			// value of -1 arrives as 255 in a byte field and as 65535 in idcampaign.
			idmap = (byte)d.idmap;
			type = (byte)d.type;
			idcampaign = (ushort)d.idcampaign;
			idtroop = (byte)d.idtroop;
			side = (byte)d.side;
			name = d.name;
			icon = d.icon;
			battle_effect = d.battle_effect;
			// mini_x and mini_y are signed 16-bit values covering -32768 to 32767; a message value
			// of 40000 wraps to -25536.
			mini_x = (short)d.mini_x;
			mini_y = (short)d.mini_y;
		}

		/// <summary>
		/// Writes only the scalar and string fields; the neighbor list never goes into the message.
		/// </summary>
		public void Get(ref game.net.data.StoC.db_teamfight_city_template d)
		{
			d.id = id;
			d.idmap = idmap;
			d.type = type;
			d.idcampaign = idcampaign;
			d.idtroop = idtroop;
			d.side = side;
			d.name = name;
			d.icon = icon;
			d.battle_effect = battle_effect;
			d.mini_x = mini_x;
			d.mini_y = mini_y;
		}

        /// <summary>
        /// Three sides are numbered 1 to 3, with SIDE_NUMBER = 4 one past the last. Because side is
        /// stored as a byte, comparing it with these members needs an explicit cast in C#.
        /// </summary>
        public enum SIDE
		{
			NETURAL = 1,
			RED = 2,
			BLUE = 3,
			SIDE_NUMBER = 4
		};

		/// <summary>
		/// Eight kinds are numbered 1 to 8, with TYPE_NUMBER = 9. type is a byte, so 0 and values
		/// from 9 to 255 can be stored even though they name no member here.
		/// </summary>
		public enum TYPE
        {
            BASECAMP = 1,
            GRAVE = 2,
            TURRET = 3,
            MINE = 4,
            SMITH = 5,
            PORTAL = 6,
            FORTRESS = 7,
            TOWN = 8,
            TYPE_NUMBER = 9
        };
    }


    /// <summary>
    /// Only an id, name and desc, with no casts anywhere, so the message and this record hold
    /// identical values after either copy.
    /// </summary>
    public class _teamfight_map
    {
		public uint id;
		public string name;
		public string desc;

		public void Set(_teamfight_map d)
		{
			id = d.id;
			name = d.name;
			desc = d.desc;
		}

		public void Set(game.net.data.StoC.db_teamfight_map d)
		{
			id = d.id;
			name = d.name;
			desc = d.desc;
		}

		public void Get(ref game.net.data.StoC.db_teamfight_map d)
		{
			d.id = id;
			d.name = name;
			d.desc = desc;
		}
    }


    /// <summary>
    /// This record has no id field, only mine_count and gather_time. mine_count is one byte, so a
    /// message count of 256 arrives as 0 and 257 as 1; gather_time stays a full uint.
    /// </summary>
    public class _teamfight_mine
    {
        public byte mine_count;
        public uint gather_time;

        public void Set(_teamfight_mine d)
        {
            mine_count = d.mine_count;
            gather_time = d.gather_time;
        }

        public void Set(game.net.data.StoC.db_teamfight_mine d)
        {
            mine_count = (byte)d.mine_count;
            gather_time = d.gather_time;
        }

        public void Get(ref game.net.data.StoC.db_teamfight_mine d)
        {
            d.mine_count = mine_count;
            d.gather_time = gather_time;
        }
    }


    /// <summary>
    /// Same shape as _teamfight_mine: turret_count is narrowed to a byte (0 to 255), and life_drain
    /// is copied as a uint without a cast.
    /// </summary>
    public class _teamfight_turret
    {
        public byte turret_count;
        public uint life_drain;

        public void Set(_teamfight_turret d)
        {
            turret_count = d.turret_count;
            life_drain = d.life_drain;
        }

        public void Set(game.net.data.StoC.db_teamfight_turret d)
        {
            turret_count = (byte)d.turret_count;
            life_drain = d.life_drain;
        }

        public void Get(ref game.net.data.StoC.db_teamfight_turret d)
        {
            d.turret_count = turret_count;
            d.life_drain = life_drain;
        }
    }


    /// <summary>
    /// Most numbers are narrowed here: idtech_class, min_building_lvl, require_blvl_interval and
    /// max_level to byte, and id, visible_lvl, effect_type and startup_level to ushort.
    /// </summary>
    public class _tech
    {
        public ushort id;
        public byte idtech_class;
        public byte min_building_lvl;
        public string name;
        public string desc;
        public ushort visible_lvl;
        public byte require_blvl_interval;
        public byte max_level;
        public ushort effect_type;
        public ushort startup_level;
        public float effect_value;

        public void Set(_tech d)
        {
            id = d.id;
            idtech_class = d.idtech_class;
            min_building_lvl = d.min_building_lvl;
            name = d.name;
            desc = d.desc;
            visible_lvl = d.visible_lvl;
            require_blvl_interval = d.require_blvl_interval;
            max_level = d.max_level;
            effect_type = d.effect_type;
            startup_level = d.startup_level;
            effect_value = d.effect_value;
        }

        public void Set(game.net.data.StoC.db_tech d)
        {
            id = (ushort)d.id;
            idtech_class = (byte)d.idtech_class;
            min_building_lvl = (byte)d.min_building_lvl;
            name = d.name;
            desc = d.desc;
            visible_lvl = (ushort)d.visible_lvl;
            require_blvl_interval = (byte)d.require_blvl_interval;
            max_level = (byte)d.max_level;
            effect_type = (ushort)d.effect_type;
            startup_level = (ushort)d.startup_level;
            // If the message carries effect_value as a double, this cast rounds it to the nearest
            // float, keeping about seven significant digits. Get then widens it back without
            // restoring the dropped digits.
            effect_value = (float)d.effect_value;
        }

        public void Get(ref game.net.data.StoC.db_tech d)
        {
            d.id = id;
            d.idtech_class = idtech_class;
            d.min_building_lvl = min_building_lvl;
            d.name = name;
            d.desc = desc;
            d.visible_lvl = visible_lvl;
            d.require_blvl_interval = require_blvl_interval;
            d.max_level = max_level;
            d.effect_type = effect_type;
            d.startup_level = startup_level;
            d.effect_value = effect_value;
        }
    }


    /// <summary>
    /// id is a byte, so the message Set keeps only values from 0 to 255.
    /// </summary>
    public class _tech_class
    {
        public byte id;
        public string name;
        public string desc;

        public void Set(_tech_class d)
        {
            id = d.id;
            name = d.name;
            desc = d.desc;
        }

        public void Set(game.net.data.StoC.db_tech_class d)
        {
            id = (byte)d.id;
            name = d.name;
            desc = d.desc;
        }

        public void Get(ref game.net.data.StoC.db_tech_class d)
        {
            d.id = id;
            d.name = name;
            d.desc = desc;
        }
    }


    /// <summary>
    /// id stays a full uint, while idtech is cut to ushort and level to byte, so a level of 256 in
    /// the message arrives as 0. practice and point are uint and are copied as they are.
    /// </summary>
    public class _tech_consume
    {
        public uint id;
        public ushort idtech;
        public byte level;
        public uint practice;
        public uint point;

        public void Set(_tech_consume d)
        {
            id = d.id;
            idtech = d.idtech;
            level = d.level;
            practice = d.practice;
            point = d.point;
        }

        public void Set(game.net.data.StoC.db_tech_consume d)
        {
            id = d.id;
            idtech = (ushort)d.idtech;
            level = (byte)d.level;
            practice = d.practice;
            point = d.point;
        }

        public void Get(ref game.net.data.StoC.db_tech_consume d)
        {
            d.id = id;
            d.idtech = idtech;
            d.level = level;
            d.practice = practice;
            d.point = point;
        }
    }


    /// <summary>
    /// A byte id and one name string; the message id is cast to byte on the way in.
    /// </summary>
    public class _tech_effect_type
    {
        public byte id;
        public string effect_name;

        public void Set(_tech_effect_type d)
        {
            id = d.id;
            effect_name = d.effect_name;
        }

        public void Set(game.net.data.StoC.db_tech_effect_type d)
        {
            id = (byte)d.id;
            effect_name = d.effect_name;
        }

        public void Get(ref game.net.data.StoC.db_tech_effect_type d)
        {
            d.id = id;
            d.effect_name = effect_name;
        }
    }


	/// <summary>
	/// Every field is a uint or a string, so both copy directions work without casts. text_chs is
	/// copied by reference like the other strings.
	/// </summary>
	public class _text
	{
		public uint id;
		public string name;
		public string desc;
		public string text_chs;

		public void Set(_text d)
		{
			id = d.id;
			name = d.name;
			desc = d.desc;
			text_chs = d.text_chs;
		}

		public void Set(game.net.data.StoC.db_text d)
		{
			id = d.id;
			name = d.name;
			desc = d.desc;
			text_chs = d.text_chs;
		}

		public void Get(ref game.net.data.StoC.db_text d)
		{
			d.id = id;
			d.name = name;
			d.desc = desc;
			d.text_chs = text_chs;
		}
	}


	/// <summary>
	/// idtext is a plain uint, copied without a cast in every direction; uiname and name are
	/// strings.
	/// </summary>
	public class _tooltip
	{
		public uint id;
		public string uiname;
		public string name;
		public uint idtext;

		public void Set(_tooltip d)
		{
			id = d.id;
			uiname = d.uiname;
			name = d.name;
			idtext = d.idtext;
		}

		public void Set(game.net.data.StoC.db_tooltip d)
		{
			id = d.id;
			uiname = d.uiname;
			name = d.name;
			idtext = d.idtext;
		}

		public void Get(ref game.net.data.StoC.db_tooltip d)
		{
			d.id = id;
			d.uiname = uiname;
			d.name = name;
			d.idtext = idtext;
		}
	}


	/// <summary>
	/// Only id is narrowed, to a byte; name is shared by reference.
	/// </summary>
	public class _training_class
	{
		public byte id;
		public string name;

		public void Set(_training_class d)
		{
			id = d.id;
			name = d.name;
		}

		public void Set(game.net.data.StoC.db_training_class d)
		{
			id = (byte)d.id;
			name = d.name;
		}

		public void Get(ref game.net.data.StoC.db_training_class d)
		{
			d.id = id;
			d.name = name;
		}
	}


	/// <summary>
	/// type and desc are strings and bonus and icon are int, so only id and level are narrowed to
	/// byte when reading a message.
	/// </summary>
	public class _training_event
	{
		public byte id;
		public byte level;
		public string type;
		public int bonus;
		public string name;
		public int icon;
		public string desc;

		public void Set(_training_event d)
		{
			id = d.id;
			level = d.level;
			type = d.type;
			bonus = d.bonus;
			name = d.name;
			icon = d.icon;
			desc = d.desc;
		}

		public void Set(game.net.data.StoC.db_training_event d)
		{
			id = (byte)d.id;
			level = (byte)d.level;
			type = d.type;
			bonus = d.bonus;
			name = d.name;
			icon = d.icon;
			desc = d.desc;
		}

		public void Get(ref game.net.data.StoC.db_training_event d)
		{
			d.id = id;
			d.level = level;
			d.type = type;
			d.bonus = bonus;
			d.name = name;
			d.icon = icon;
			d.desc = desc;
		}
	}


    /// <summary>
    /// slot is one byte, so a message slot of 256 reads back as 0. gold is an int and passes
    /// unchanged in both directions.
    /// </summary>
    public class _training_slot_buy
    {
        public byte slot;
        public int gold;

        public void Set(_training_slot_buy d)
        {
            slot = d.slot;
            gold = d.gold;
        }

        public void Set(game.net.data.StoC.db_training_slot_buy d)
        {
            slot = (byte)d.slot;
            gold = d.gold;
        }

        public void Get(ref game.net.data.StoC.db_training_slot_buy d)
        {
            d.slot = slot;
            d.gold = gold;
        }
    }


    /// <summary>
    /// Most level and class fields are signed bytes with a range of -128 to 127. id,
    /// character_level and idarmy_template are ushort, and idarmy_school is a byte. isgift is a
    /// bool, and every int field, such as idskill and requirement_training, is copied without a
    /// cast.
    /// </summary>
    public class _training_template
    {
		public ushort id;
		public ushort character_level;
		public string name;
		public string desc;
		public sbyte class_type;
		public sbyte type;
		public sbyte max_level;
		public sbyte start_level;
		public sbyte step_level;
		public bool isgift;
		public sbyte requirement_level;
		public sbyte bonus_value;
		public string bonus_type;
		public int idskill;
		public int idspeciality;
		public int icon;
		public int requirement_training;
		public ushort idarmy_template;
		public byte idarmy_school;

		public void Set(_training_template d)
		{
			id = d.id;
			character_level = d.character_level;
			name = d.name;
			desc = d.desc;
			class_type = d.class_type;
			type = d.type;
			max_level = d.max_level;
			start_level = d.start_level;
			step_level = d.step_level;
			isgift = d.isgift;
			requirement_level = d.requirement_level;
			bonus_value = d.bonus_value;
			bonus_type = d.bonus_type;
			idskill = d.idskill;
			idspeciality = d.idspeciality;
			icon = d.icon;
			requirement_training = d.requirement_training;
			idarmy_template = d.idarmy_template;
			idarmy_school = d.idarmy_school;
		}

		public void Set(game.net.data.StoC.db_training_template d)
		{
			id = (ushort)d.id;
			character_level = (ushort)d.character_level;
			name = d.name;
			desc = d.desc;
			class_type = (sbyte)d.class_type;
			type = (sbyte)d.type;
			// These sbyte casts wrap above 127, so a max_level of 130 arrives as -126. The same
			// holds for start_level, step_level and requirement_level.
			max_level = (sbyte)d.max_level;
			start_level = (sbyte)d.start_level;
			step_level = (sbyte)d.step_level;
			isgift = d.isgift;
			requirement_level = (sbyte)d.requirement_level;
			bonus_value = (sbyte)d.bonus_value;
			bonus_type = d.bonus_type;
			idskill = d.idskill;
			idspeciality = d.idspeciality;
			icon = d.icon;
			requirement_training = d.requirement_training;
			idarmy_template = (ushort)d.idarmy_template;
			idarmy_school = (byte)d.idarmy_school;
		}

		/// <summary>
		/// Writes all nineteen fields back. The sbyte values widen with their sign kept, so a
		/// stored -126 goes out as -126, not 130.
		/// </summary>
		public void Get(ref game.net.data.StoC.db_training_template d)
		{
			d.id = id;
			d.character_level = character_level;
			d.name = name;
			d.desc = desc;
			d.class_type = class_type;
			d.type = type;
			d.max_level = max_level;
			d.start_level = start_level;
			d.step_level = step_level;
			d.isgift = isgift;
			d.requirement_level = requirement_level;
			d.bonus_value = bonus_value;
			d.bonus_type = bonus_type;
			d.idskill = idskill;
			d.idspeciality = idspeciality;
			d.icon = icon;
			d.requirement_training = requirement_training;
			d.idarmy_template = idarmy_template;
			d.idarmy_school = idarmy_school;
		}
    }


    /// <summary>
    /// level is an sbyte and experience a full int. idtraining_template is narrowed to ushort, so
    /// 65536 in the message arrives as 0.
    /// </summary>
    public class _training_template_exp
    {
        public uint id;
        public ushort idtraining_template;
        public sbyte level;
        public int experience;

        public void Set(_training_template_exp d)
        {
            id = d.id;
            idtraining_template = d.idtraining_template;
            level = d.level;
            experience = d.experience;
        }

        public void Set(game.net.data.StoC.db_training_template_exp d)
        {
            id = d.id;
            idtraining_template = (ushort)d.idtraining_template;
            level = (sbyte)d.level;
            experience = d.experience;
        }

        public void Get(ref game.net.data.StoC.db_training_template_exp d)
        {
            d.id = id;
            d.idtraining_template = idtraining_template;
            d.level = level;
            d.experience = experience;
        }
    }


    /// <summary>
    /// Same shape as _training_class: a byte id and a name.
    /// </summary>
    public class _training_type
    {
        public byte id;
        public string name;

        public void Set(_training_type d)
        {
            id = d.id;
            name = d.name;
        }

        public void Set(game.net.data.StoC.db_training_type d)
        {
            id = (byte)d.id;
            name = d.name;
        }

        public void Get(ref game.net.data.StoC.db_training_type d)
        {
            d.id = id;
            d.name = name;
        }
    }


    /// <summary>
    /// A byte id paired with an int gold amount; only the id is cast when reading a message.
    /// </summary>
    public class _treasure_filter
    {
        public byte id;
        public int gold;

        public void Set(_treasure_filter d)
        {
            id = d.id;
            gold = d.gold;
        }

        public void Set(game.net.data.StoC.db_treasure_filter d)
        {
            id = (byte)d.id;
            gold = d.gold;
        }

        public void Get(ref game.net.data.StoC.db_treasure_filter d)
        {
            d.id = id;
            d.gold = gold;
        }
    }


    /// <summary>
    /// param0 and param1 are each described by two strings, a name and a type, which are copied as
    /// text and never parsed here. id, research_value, type and research_type are narrowed to byte.
    /// </summary>
    public class _treasure_type
    {
		public byte id;
		public byte research_value;
		public byte type;
		public string name;
		public string desc;
		public string table_name;
		public string param0_name;
		public string param0_type;
		public string param1_name;
		public string param1_type;
		public byte research_type;
		public string tooltip;

		public void Set(_treasure_type d)
		{
			id = d.id;
			research_value = d.research_value;
			type = d.type;
			name = d.name;
			desc = d.desc;
			table_name = d.table_name;
			param0_name = d.param0_name;
			param0_type = d.param0_type;
			param1_name = d.param1_name;
			param1_type = d.param1_type;
			research_type = d.research_type;
			tooltip = d.tooltip;
		}

		public void Set(game.net.data.StoC.db_treasure_type d)
		{
			id = (byte)d.id;
			research_value = (byte)d.research_value;
			type = (byte)d.type;
			name = d.name;
			desc = d.desc;
			table_name = d.table_name;
			param0_name = d.param0_name;
			param0_type = d.param0_type;
			param1_name = d.param1_name;
			param1_type = d.param1_type;
			research_type = (byte)d.research_type;
			tooltip = d.tooltip;
		}

		public void Get(ref game.net.data.StoC.db_treasure_type d)
		{
			d.id = id;
			d.research_value = research_value;
			d.type = type;
			d.name = name;
			d.desc = desc;
			d.table_name = table_name;
			d.param0_name = param0_name;
			d.param0_type = param0_type;
			d.param1_name = param1_name;
			d.param1_type = param1_type;
			d.research_type = research_type;
			d.tooltip = tooltip;
		}

        /// <summary>
        /// RATIO is 1 and COUNT is 2, with RESEARCH_TYPE_NUMBER = 3 one past the last.
        /// research_type is a byte, so it must be cast to compare with these.
        /// </summary>
        public enum RESEARCH_TYPE
		{
			RATIO = 1,
			COUNT = 2,
			RESEARCH_TYPE_NUMBER = 3
		};

		/// <summary>
		/// NORMAL is 1 and MATERIAL is 2, with TYPE_NUMBER = 3 one past the last. Because no member
		/// is 0, a type byte left at its default of 0 matches none of them.
		/// </summary>
		public enum TYPE
		{
			NORMAL = 1,
			MATERIAL = 2,
			TYPE_NUMBER = 3
		};
    }


    /// <summary>
    /// exp and the six amount and amount_max fields are strings, copied as text with no parsing.
    /// level, stone, enchant, money and fruit are ints, and nothing is cast in any of the three
    /// methods.
    /// </summary>
    public class _trial_battle_bonus
    {
        public int level;
        public string exp;
        public int stone;
        public string stone_amount;
        public string stone_amount_max;
        public int enchant;
        public string enchant_amount;
        public string enchant_amount_max;
        public int money;
        public string money_amount;
        public string money_amount_max;
        public int fruit;
        public string fruit_amount;
        public string fruit_amount_max;

        public void Set(_trial_battle_bonus d)
        {
            level = d.level;
            exp = d.exp;
            stone = d.stone;
            stone_amount = d.stone_amount;
            stone_amount_max = d.stone_amount_max;
            enchant = d.enchant;
            enchant_amount = d.enchant_amount;
            enchant_amount_max = d.enchant_amount_max;
            money = d.money;
            money_amount = d.money_amount;
            money_amount_max = d.money_amount_max;
            fruit = d.fruit;
            fruit_amount = d.fruit_amount;
            fruit_amount_max = d.fruit_amount_max;
        }

        public void Set(game.net.data.StoC.db_trial_battle_bonus d)
        {
            level = d.level;
            exp = d.exp;
            stone = d.stone;
            stone_amount = d.stone_amount;
            stone_amount_max = d.stone_amount_max;
            enchant = d.enchant;
            enchant_amount = d.enchant_amount;
            enchant_amount_max = d.enchant_amount_max;
            money = d.money;
            money_amount = d.money_amount;
            money_amount_max = d.money_amount_max;
            fruit = d.fruit;
            fruit_amount = d.fruit_amount;
            fruit_amount_max = d.fruit_amount_max;
        }

        public void Get(ref game.net.data.StoC.db_trial_battle_bonus d)
        {
            d.level = level;
            d.exp = exp;
            d.stone = stone;
            d.stone_amount = stone_amount;
            d.stone_amount_max = stone_amount_max;
            d.enchant = enchant;
            d.enchant_amount = enchant_amount;
            d.enchant_amount_max = enchant_amount_max;
            d.money = money;
            d.money_amount = money_amount;
            d.money_amount_max = money_amount_max;
            d.fruit = fruit;
            d.fruit_amount = fruit_amount;
            d.fruit_amount_max = fruit_amount_max;
        }
    }


    /// <summary>
    /// idtrial_maze, next_maze, level, enter_level and open_resource_maze are all ushort and type
    /// is a byte, so the message Set narrows every number in this record.
    /// </summary>
    public class _trial_maze_info
    {
		public ushort idtrial_maze;
		public string name;
		public string desc;
		public byte type;
		public ushort next_maze;
		public ushort level;
		public ushort enter_level;
		public ushort open_resource_maze;

		public void Set(_trial_maze_info d)
		{
			idtrial_maze = d.idtrial_maze;
			name = d.name;
			desc = d.desc;
			type = d.type;
			next_maze = d.next_maze;
			level = d.level;
			enter_level = d.enter_level;
			open_resource_maze = d.open_resource_maze;
		}

		public void Set(game.net.data.StoC.db_trial_maze_info d)
		{
			idtrial_maze = (ushort)d.idtrial_maze;
			name = d.name;
			desc = d.desc;
			type = (byte)d.type;
			next_maze = (ushort)d.next_maze;
			level = (ushort)d.level;
			enter_level = (ushort)d.enter_level;
			open_resource_maze = (ushort)d.open_resource_maze;
		}

		public void Get(ref game.net.data.StoC.db_trial_maze_info d)
		{
			d.idtrial_maze = idtrial_maze;
			d.name = name;
			d.desc = desc;
			d.type = type;
			d.next_maze = next_maze;
			d.level = level;
			d.enter_level = enter_level;
			d.open_resource_maze = open_resource_maze;
		}

		/// <summary>
		/// Four kinds are numbered 1 to 4, with TYPE_NUMBER = 5 one past the last. type is a byte,
		/// so nothing here prevents 0 or values above 4.
		/// </summary>
		public enum TYPE
		{
			NORMAL = 1,
			HIDDEN = 2,
			SPECIAL = 3,
			RESOURCE = 4,
			TYPE_NUMBER = 5
		};
    }


    /// <summary>
    /// start_timestamp and end_timestamp are uint and copied without casts, so their full range of
    /// 0 to 4294967295 passes through; only idtrial_maze is narrowed to ushort. Nothing here checks
    /// that the start comes before the end.
    /// </summary>
    public class _trial_maze_schedule
    {
		public ushort idtrial_maze;
		public uint start_timestamp;
		public uint end_timestamp;

		public void Set(_trial_maze_schedule d)
		{
			idtrial_maze = d.idtrial_maze;
			start_timestamp = d.start_timestamp;
			end_timestamp = d.end_timestamp;
		}

		public void Set(game.net.data.StoC.db_trial_maze_schedule d)
		{
			idtrial_maze = (ushort)d.idtrial_maze;
			start_timestamp = d.start_timestamp;
			end_timestamp = d.end_timestamp;
		}

		public void Get(ref game.net.data.StoC.db_trial_maze_schedule d)
		{
			d.idtrial_maze = idtrial_maze;
			d.start_timestamp = start_timestamp;
			d.end_timestamp = end_timestamp;
		}
    }


    /// <summary>
    /// id is an int and the other fields are narrowed: idtrial, idmaze_template, idsetting and
    /// start_hp to ushort, god_turn_num to byte, and turn_limit to sbyte.
    /// </summary>
    public class _trial_maze_setting
    {
		public int id;
		public ushort idtrial;
		public ushort idmaze_template;
		public ushort idsetting;
		public ushort start_hp;
		public byte god_turn_num;
		public sbyte turn_limit;

		public void Set(_trial_maze_setting d)
		{
			id = d.id;
			idtrial = d.idtrial;
			idmaze_template = d.idmaze_template;
			idsetting = d.idsetting;
			start_hp = d.start_hp;
			god_turn_num = d.god_turn_num;
			turn_limit = d.turn_limit;
		}

		public void Set(game.net.data.StoC.db_trial_maze_setting d)
		{
			id = d.id;
			idtrial = (ushort)d.idtrial;
			idmaze_template = (ushort)d.idmaze_template;
			idsetting = (ushort)d.idsetting;
			// start_hp wraps at 65536, so a message value of 70000 arrives as 4464. turn_limit is
			// signed, so 128 arrives as -128.
			start_hp = (ushort)d.start_hp;
			god_turn_num = (byte)d.god_turn_num;
			turn_limit = (sbyte)d.turn_limit;
		}

		public void Get(ref game.net.data.StoC.db_trial_maze_setting d)
		{
			d.id = id;
			d.idtrial = idtrial;
			d.idmaze_template = idmaze_template;
			d.idsetting = idsetting;
			d.start_hp = start_hp;
			d.god_turn_num = god_turn_num;
			d.turn_limit = turn_limit;
		}
    }
}
