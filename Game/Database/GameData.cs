/*
 * Holds game table rows as plain mutable classes, one class per table. Each class has the same
 * three copy routines. Set with another instance of the same class copies it field by field into
 * an existing object. Set with the matching game.net.data.StoC record fills the row from that
 * record. Get writes the row back into a record the caller supplies by ref. The classes share no
 * state and never call one another, so the only required order is that both the target and the
 * source exist before a copy is made.
 */
namespace Database
{
    /// <summary>
    /// Row keyed by id and rank that holds four type/param pairs as separate fields rather than an
    /// array, so code that reads a pair must name typeN and paramN directly.
    /// </summary>
    public class _equipment_forge_bonus
    {
        public int id;
        public int rank;
        public sbyte type;
        public short type1;
        public short param1;
        public short type2;
        public short param2;
        public short type3;
        public short param3;
        public short type4;
        public short param4;
        /// <summary>
        /// Overwrites every field of this object with the fields of d, so an existing reference can
        /// be refreshed in place. A null d throws on the first read of d.id, before any field here
        /// changes.
        /// </summary>
        public void Set(_equipment_forge_bonus d)
        {
            id = d.id;
            rank = d.rank;
            type = d.type;
            type1 = d.type1;
            param1 = d.param1;
            type2 = d.type2;
            param2 = d.param2;
            type3 = d.type3;
            param3 = d.param3;
            type4 = d.type4;
            param4 = d.param4;
        }
        /// <summary>
        /// Fills the row from a received record. The sbyte and short casts narrow any wider source
        /// field. In the default unchecked context a type of 200 would become -56 and a param1 of
        /// 40000 would become -25536, so values outside these ranges do not survive.
        /// </summary>
        public void Set(game.net.data.StoC.db_equipment_forge_bonus d)
        {
            id = d.id;
            rank = d.rank;
            type = (sbyte)d.type;
            type1 = (short)d.type1;
            param1 = (short)d.param1;
            type2 = (short)d.type2;
            param2 = (short)d.param2;
            type3 = (short)d.type3;
            param3 = (short)d.param3;
            type4 = (short)d.type4;
            param4 = (short)d.param4;
        }
        /// <summary>
        /// Writes every field into the caller's record without casts, so each record field must
        /// accept the row's type by implicit conversion. Because d is passed by ref, the writes
        /// land in the caller's variable even when the record type is a struct.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_equipment_forge_bonus d)
        {
            d.id = id;
            d.rank = rank;
            d.type = type;
            d.type1 = type1;
            d.param1 = param1;
            d.type2 = type2;
            d.param2 = param2;
            d.type3 = type3;
            d.param3 = param3;
            d.type4 = type4;
            d.param4 = param4;
        }
    }

    /// <summary>
    /// One row per level with ten int chance values kept in chance1 through chance10. All three
    /// copy routines move the eleven fields with no casts.
    /// </summary>
    public class _equipment_forge_chance
    {
        public int level;
        public int chance1;
        public int chance2;
        public int chance3;
        public int chance4;
        public int chance5;
        public int chance6;
        public int chance7;
        public int chance8;
        public int chance9;
        public int chance10;
        /// <summary>
        /// Copies all eleven fields from d into this object. A null d throws a
        /// NullReferenceException before anything is written.
        /// </summary>
        public void Set(_equipment_forge_chance d)
        {
            level = d.level;
            chance1 = d.chance1;
            chance2 = d.chance2;
            chance3 = d.chance3;
            chance4 = d.chance4;
            chance5 = d.chance5;
            chance6 = d.chance6;
            chance7 = d.chance7;
            chance8 = d.chance8;
            chance9 = d.chance9;
            chance10 = d.chance10;
        }
        /// <summary>
        /// No casts appear here, so each record field is assigned straight into the matching int
        /// field and keeps its value.
        /// </summary>
        public void Set(game.net.data.StoC.db_equipment_forge_chance d)
        {
            level = d.level;
            chance1 = d.chance1;
            chance2 = d.chance2;
            chance3 = d.chance3;
            chance4 = d.chance4;
            chance5 = d.chance5;
            chance6 = d.chance6;
            chance7 = d.chance7;
            chance8 = d.chance8;
            chance9 = d.chance9;
            chance10 = d.chance10;
        }
        /// <summary>
        /// Mirrors the record Set, so a record copied into a row and back out comes back with the
        /// same eleven values.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_equipment_forge_chance d)
        {
            d.level = level;
            d.chance1 = chance1;
            d.chance2 = chance2;
            d.chance3 = chance3;
            d.chance4 = chance4;
            d.chance5 = chance5;
            d.chance6 = chance6;
            d.chance7 = chance7;
            d.chance8 = chance8;
            d.chance9 = chance9;
            d.chance10 = chance10;
        }
    }

    /// <summary>
    /// Row keyed by rank with three int values named lock0, lock1 and lock2. Every copy routine
    /// assigns the four fields directly with no conversion step.
    /// </summary>
    public class _equipment_forge_cost
    {
        public int rank;
        public int lock0;
        public int lock1;
        public int lock2;
        /// <summary>
        /// Copies rank and the three lock values from d. The source must not be null.
        /// </summary>
        public void Set(_equipment_forge_cost d)
        {
            rank = d.rank;
            lock0 = d.lock0;
            lock1 = d.lock1;
            lock2 = d.lock2;
        }
        public void Set(game.net.data.StoC.db_equipment_forge_cost d)
        {
            rank = d.rank;
            lock0 = d.lock0;
            lock1 = d.lock1;
            lock2 = d.lock2;
        }
        /// <summary>
        /// Writes rank and lock0 through lock2 into the caller's record through ref.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_equipment_forge_cost d)
        {
            d.rank = rank;
            d.lock0 = lock0;
            d.lock1 = lock1;
            d.lock2 = lock2;
        }
    }

    /// <summary>
    /// Pairs an int level with an int exp. Both copy directions assign them without casts, so a
    /// round trip through the record keeps both values exactly.
    /// </summary>
    public class _equipment_forge_exp
    {
        public int level;
        public int exp;
        public void Set(_equipment_forge_exp d)
        {
            level = d.level;
            exp = d.exp;
        }
        public void Set(game.net.data.StoC.db_equipment_forge_exp d)
        {
            level = d.level;
            exp = d.exp;
        }
        public void Get(ref game.net.data.StoC.db_equipment_forge_exp d)
        {
            d.level = level;
            d.exp = exp;
        }
    }

    /// <summary>
    /// Here id, level and param_type are unsigned while param is a signed int. The record Set
    /// assigns them without casts, so the record's fields must convert implicitly to these types.
    /// </summary>
    public class _equipment_forge_param
    {
        public uint id;
        public uint level;
        public uint param_type;
        public int param;
        public void Set(_equipment_forge_param d)
        {
            id = d.id;
            level = d.level;
            param_type = d.param_type;
            param = d.param;
        }
        public void Set(game.net.data.StoC.db_equipment_forge_param d)
        {
            id = d.id;
            level = d.level;
            param_type = d.param_type;
            param = d.param;
        }
        public void Get(ref game.net.data.StoC.db_equipment_forge_param d)
        {
            d.id = id;
            d.level = level;
            d.param_type = param_type;
            d.param = param;
        }
    }

    /// <summary>
    /// Pairs an int id with an int price. Each copy routine moves both fields as they are.
    /// </summary>
    public class _equipment_forge_price
    {
        public int id;
        public int price;
        public void Set(_equipment_forge_price d)
        {
            id = d.id;
            price = d.price;
        }
        public void Set(game.net.data.StoC.db_equipment_forge_price d)
        {
            id = d.id;
            price = d.price;
        }
        public void Get(ref game.net.data.StoC.db_equipment_forge_price d)
        {
            d.id = id;
            d.price = price;
        }
    }

    /// <summary>
    /// spec is a string. Set copies the reference, not the text, so source and target point at the
    /// same string object, which cannot change because .NET strings are immutable. desc is an int
    /// here, not text.
    /// </summary>
    public class _equipment_forge_spec
    {
        public int id;
        public string spec;
        public int desc;
        public void Set(_equipment_forge_spec d)
        {
            id = d.id;
            spec = d.spec;
            desc = d.desc;
        }
        /// <summary>
        /// Takes id, spec and desc from the record without casts. A null spec in the record stays
        /// null in the row.
        /// </summary>
        public void Set(game.net.data.StoC.db_equipment_forge_spec d)
        {
            id = d.id;
            spec = d.spec;
            desc = d.desc;
        }
        public void Get(ref game.net.data.StoC.db_equipment_forge_spec d)
        {
            d.id = id;
            d.spec = spec;
            d.desc = desc;
        }
    }

    /// <summary>
    /// Log row with a 64-bit unsigned iduser, a byte type, a ushort id, a string desc and a uint
    /// time. Only type and id are narrowed when filled from a record.
    /// </summary>
    public class _equipment_log
    {
        public ulong iduser;
        public byte type;
        public ushort id;
        public string desc;
        public uint time;
        /// <summary>
        /// Copies all five fields from another log row. The desc reference is shared with the
        /// source.
        /// </summary>
        public void Set(_equipment_log d)
        {
            iduser = d.iduser;
            type = d.type;
            id = d.id;
            desc = d.desc;
            time = d.time;
        }
        /// <summary>
        /// type is cast to byte and id to ushort. Under unchecked conversion an id of 70000 from a
        /// wider integer would be stored as 4464 (70000 − 65536). iduser, desc and time are taken
        /// without casts.
        /// </summary>
        public void Set(game.net.data.StoC.db_equipment_log d)
        {
            iduser = d.iduser;
            type = (byte)d.type;
            id = (ushort)d.id;
            desc = d.desc;
            time = d.time;
        }
        /// <summary>
        /// Writes the five fields back without casts, so any value truncated on import is written
        /// out in its truncated form.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_equipment_log d)
        {
            d.iduser = iduser;
            d.type = type;
            d.id = id;
            d.desc = desc;
            d.time = time;
        }
        /// <summary>
        /// TYPE_NUMBER is 4, one above GEM, which suits its use as an exclusive upper bound over
        /// the three kinds numbered 1 to 3. The enum's base type is int and the type field is a
        /// byte, so storing a TYPE value there needs an explicit cast such as (byte)TYPE.GEM.
        /// </summary>
        public enum TYPE : int
        {
            EQUIPMENT = 1,
            AMULET = 2,
            GEM = 3,
            TYPE_NUMBER = 4,
        }
    }

    /// <summary>
    /// The widest row in this file, with 32 fields mixing byte, ushort and uint. Each
    /// smith_materialN is a ushort paired with a uint smith_materialN_count, and each next_material
    /// value is a ushort.
    /// </summary>
    public class _equipment_main
    {
        public byte id;
        public string name;
        public string name_fix;
        public string desc;
        public ushort level;
        public ushort icon;
        public byte idequipment_type;
        public byte idequipment_color;
        public byte next_id;
        public ushort next_material;
        public ushort next_material_count;
        public ushort next_material_location;
        public ushort require_level;
        public ushort smith_level;
        public ushort smith_material1;
        public uint smith_material1_count;
        public ushort smith_material2;
        public uint smith_material2_count;
        public ushort smith_material3;
        public uint smith_material3_count;
        public uint price;
        public uint enchant_price;
        public uint attack;
        public uint defence;
        public uint spell;
        public uint soldier;
        public uint attack_add;
        public uint defence_add;
        public uint spell_add;
        public uint soldier_add;
        public byte accessory1;
        public byte accessory2;
        /// <summary>
        /// Copies all 32 fields from d, sharing the name, name_fix and desc string references with
        /// the source.
        /// </summary>
        public void Set(_equipment_main d)
        {
            id = d.id;
            name = d.name;
            name_fix = d.name_fix;
            desc = d.desc;
            level = d.level;
            icon = d.icon;
            idequipment_type = d.idequipment_type;
            idequipment_color = d.idequipment_color;
            next_id = d.next_id;
            next_material = d.next_material;
            next_material_count = d.next_material_count;
            next_material_location = d.next_material_location;
            require_level = d.require_level;
            smith_level = d.smith_level;
            smith_material1 = d.smith_material1;
            smith_material1_count = d.smith_material1_count;
            smith_material2 = d.smith_material2;
            smith_material2_count = d.smith_material2_count;
            smith_material3 = d.smith_material3;
            smith_material3_count = d.smith_material3_count;
            price = d.price;
            enchant_price = d.enchant_price;
            attack = d.attack;
            defence = d.defence;
            spell = d.spell;
            soldier = d.soldier;
            attack_add = d.attack_add;
            defence_add = d.defence_add;
            spell_add = d.spell_add;
            soldier_add = d.soldier_add;
            accessory1 = d.accessory1;
            accessory2 = d.accessory2;
        }
        /// <summary>
        /// These fields are cast to byte: id, idequipment_type, idequipment_color, next_id,
        /// accessory1 and accessory2. A value of 300 in any of them would be stored as 44. The
        /// level, icon, next_material fields, require_level, smith_level and the smith material
        /// fields are cast to ushort. The counts, both prices, and the attack, defence, spell and
        /// soldier values with their _add counterparts are assigned without casts.
        /// </summary>
        public void Set(game.net.data.StoC.db_equipment_main d)
        {
            id = (byte)d.id;
            name = d.name;
            name_fix = d.name_fix;
            desc = d.desc;
            level = (ushort)d.level;
            icon = (ushort)d.icon;
            idequipment_type = (byte)d.idequipment_type;
            idequipment_color = (byte)d.idequipment_color;
            next_id = (byte)d.next_id;
            next_material = (ushort)d.next_material;
            next_material_count = (ushort)d.next_material_count;
            next_material_location = (ushort)d.next_material_location;
            require_level = (ushort)d.require_level;
            smith_level = (ushort)d.smith_level;
            smith_material1 = (ushort)d.smith_material1;
            smith_material1_count = d.smith_material1_count;
            smith_material2 = (ushort)d.smith_material2;
            smith_material2_count = d.smith_material2_count;
            smith_material3 = (ushort)d.smith_material3;
            smith_material3_count = d.smith_material3_count;
            price = d.price;
            enchant_price = d.enchant_price;
            attack = d.attack;
            defence = d.defence;
            spell = d.spell;
            soldier = d.soldier;
            attack_add = d.attack_add;
            defence_add = d.defence_add;
            spell_add = d.spell_add;
            soldier_add = d.soldier_add;
            accessory1 = (byte)d.accessory1;
            accessory2 = (byte)d.accessory2;
        }
        /// <summary>
        /// Writes all 32 fields back without casts. A row filled from an out-of-range record value
        /// returns the narrowed value, not the original.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_equipment_main d)
        {
            d.id = id;
            d.name = name;
            d.name_fix = name_fix;
            d.desc = desc;
            d.level = level;
            d.icon = icon;
            d.idequipment_type = idequipment_type;
            d.idequipment_color = idequipment_color;
            d.next_id = next_id;
            d.next_material = next_material;
            d.next_material_count = next_material_count;
            d.next_material_location = next_material_location;
            d.require_level = require_level;
            d.smith_level = smith_level;
            d.smith_material1 = smith_material1;
            d.smith_material1_count = smith_material1_count;
            d.smith_material2 = smith_material2;
            d.smith_material2_count = smith_material2_count;
            d.smith_material3 = smith_material3;
            d.smith_material3_count = smith_material3_count;
            d.price = price;
            d.enchant_price = enchant_price;
            d.attack = attack;
            d.defence = defence;
            d.spell = spell;
            d.soldier = soldier;
            d.attack_add = attack_add;
            d.defence_add = defence_add;
            d.spell_add = spell_add;
            d.soldier_add = soldier_add;
            d.accessory1 = accessory1;
            d.accessory2 = accessory2;
        }
    }

    /// <summary>
    /// Pairs an int rank with the clrname string. Each copy routine moves both fields as they are.
    /// </summary>
    public class _equipment_rank_name
    {
        public int rank;
        public string clrname;
        public void Set(_equipment_rank_name d)
        {
            rank = d.rank;
            clrname = d.clrname;
        }
        public void Set(game.net.data.StoC.db_equipment_rank_name d)
        {
            rank = d.rank;
            clrname = d.clrname;
        }
        public void Get(ref game.net.data.StoC.db_equipment_rank_name d)
        {
            d.rank = rank;
            d.clrname = clrname;
        }
    }

    /// <summary>
    /// id and idspeciality are ushort. The record Set casts both, so a source value of 65536 would
    /// wrap to 0, while name and desc are copied by reference.
    /// </summary>
    public class _equipment_set
    {
        public ushort id;
        public ushort idspeciality;
        public string name;
        public string desc;
        public void Set(_equipment_set d)
        {
            id = d.id;
            idspeciality = d.idspeciality;
            name = d.name;
            desc = d.desc;
        }
        public void Set(game.net.data.StoC.db_equipment_set d)
        {
            id = (ushort)d.id;
            idspeciality = (ushort)d.idspeciality;
            name = d.name;
            desc = d.desc;
        }
        public void Get(ref game.net.data.StoC.db_equipment_set d)
        {
            d.id = id;
            d.idspeciality = idspeciality;
            d.name = name;
            d.desc = desc;
        }
    }

    /// <summary>
    /// Row keyed by a byte id, with byte slot, idequipment_type and req_level fields and uint money
    /// and enchant amounts.
    /// </summary>
    public class _equipment_slot_price
    {
        public byte id;
        public byte slot;
        public byte idequipment_type;
        public uint money;
        public uint enchant;
        public byte req_level;
        public void Set(_equipment_slot_price d)
        {
            id = d.id;
            slot = d.slot;
            idequipment_type = d.idequipment_type;
            money = d.money;
            enchant = d.enchant;
            req_level = d.req_level;
        }
        /// <summary>
        /// The four byte fields are cast from the record, so a req_level of 256 would be stored as
        /// 0. money and enchant are taken without casts.
        /// </summary>
        public void Set(game.net.data.StoC.db_equipment_slot_price d)
        {
            id = (byte)d.id;
            slot = (byte)d.slot;
            idequipment_type = (byte)d.idequipment_type;
            money = d.money;
            enchant = d.enchant;
            req_level = (byte)d.req_level;
        }
        public void Get(ref game.net.data.StoC.db_equipment_slot_price d)
        {
            d.id = id;
            d.slot = slot;
            d.idequipment_type = idequipment_type;
            d.money = money;
            d.enchant = enchant;
            d.req_level = req_level;
        }
    }

    /// <summary>
    /// id is a uint and ratio is a signed int. idequipment_type and idspeciality are narrowed to
    /// byte and ushort when read from a record.
    /// </summary>
    public class _equipment_speciality
    {
        public uint id;
        public byte idequipment_type;
        public ushort idspeciality;
        public int ratio;
        public void Set(_equipment_speciality d)
        {
            id = d.id;
            idequipment_type = d.idequipment_type;
            idspeciality = d.idspeciality;
            ratio = d.ratio;
        }
        /// <summary>
        /// Only idequipment_type and idspeciality need casts. id and ratio are assigned directly.
        /// </summary>
        public void Set(game.net.data.StoC.db_equipment_speciality d)
        {
            id = d.id;
            idequipment_type = (byte)d.idequipment_type;
            idspeciality = (ushort)d.idspeciality;
            ratio = d.ratio;
        }
        public void Get(ref game.net.data.StoC.db_equipment_speciality d)
        {
            d.id = id;
            d.idequipment_type = idequipment_type;
            d.idspeciality = idspeciality;
            d.ratio = ratio;
        }
    }

    /// <summary>
    /// Row keyed by a byte id, with an enchantable flag and a name. The bool is copied as is in
    /// every direction.
    /// </summary>
    public class _equipment_type
    {
        public byte id;
        public bool enchantable;
        public string name;
        public void Set(_equipment_type d)
        {
            id = d.id;
            enchantable = d.enchantable;
            name = d.name;
        }
        /// <summary>
        /// id is cast to byte, so a record id above 255 wraps. enchantable and name need no
        /// conversion.
        /// </summary>
        public void Set(game.net.data.StoC.db_equipment_type d)
        {
            id = (byte)d.id;
            enchantable = d.enchantable;
            name = d.name;
        }
        public void Get(ref game.net.data.StoC.db_equipment_type d)
        {
            d.id = id;
            d.enchantable = enchantable;
            d.name = name;
        }
    }

    /// <summary>
    /// time is held as a string and copied by reference like name, pic and desc. It is never parsed
    /// here. id and type are bytes, and active is a bool.
    /// </summary>
    public class _event_desc
    {
        public byte id;
        public string name;
        public string pic;
        public string time;
        public string desc;
        public bool active;
        public byte type;
        public void Set(_event_desc d)
        {
            id = d.id;
            name = d.name;
            pic = d.pic;
            time = d.time;
            desc = d.desc;
            active = d.active;
            type = d.type;
        }
        /// <summary>
        /// id and type are narrowed to byte. The four string fields and active are taken from the
        /// record without casts.
        /// </summary>
        public void Set(game.net.data.StoC.db_event_desc d)
        {
            id = (byte)d.id;
            name = d.name;
            pic = d.pic;
            time = d.time;
            desc = d.desc;
            active = d.active;
            type = (byte)d.type;
        }
        public void Get(ref game.net.data.StoC.db_event_desc d)
        {
            d.id = id;
            d.name = name;
            d.pic = pic;
            d.time = time;
            d.desc = desc;
            d.active = active;
            d.type = type;
        }
    }

    /// <summary>
    /// Schedule row with a short id and byte weekday, hour, minute and interval fields. None of the
    /// copy routines checks these against calendar or clock limits.
    /// </summary>
    public class _event_timer
    {
        public short id;
        public string desc;
        public byte weekday;
        public byte hour;
        public byte minute;
        public byte interval;
        public void Set(_event_timer d)
        {
            id = d.id;
            desc = d.desc;
            weekday = d.weekday;
            hour = d.hour;
            minute = d.minute;
            interval = d.interval;
        }
        /// <summary>
        /// The four schedule fields are cast to byte with no range check. An hour of 25 is stored
        /// as given, and a minute of 300 from a wider field becomes 44.
        /// </summary>
        public void Set(game.net.data.StoC.db_event_timer d)
        {
            id = (short)d.id;
            desc = d.desc;
            weekday = (byte)d.weekday;
            hour = (byte)d.hour;
            minute = (byte)d.minute;
            interval = (byte)d.interval;
        }
        /// <summary>
        /// Writes the schedule fields back without casts, so whatever Set stored, including wrapped
        /// values, is what the record receives.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_event_timer d)
        {
            d.id = id;
            d.desc = desc;
            d.weekday = weekday;
            d.hour = hour;
            d.minute = minute;
            d.interval = interval;
        }
    }

    /// <summary>
    /// Pairs a ushort level with a uint exp. Only level is cast on import, so an exp above the int
    /// range passes through only if the record field is unsigned.
    /// </summary>
    public class _exp_require
    {
        public ushort level;
        public uint exp;
        public void Set(_exp_require d)
        {
            level = d.level;
            exp = d.exp;
        }
        /// <summary>
        /// level is cast to ushort, so a record level of 65537 would be stored as 1 under unchecked
        /// conversion.
        /// </summary>
        public void Set(game.net.data.StoC.db_exp_require d)
        {
            level = (ushort)d.level;
            exp = d.exp;
        }
        public void Get(ref game.net.data.StoC.db_exp_require d)
        {
            d.level = level;
            d.exp = exp;
        }
    }

    /// <summary>
    /// Same shape as _exp_require, with a ushort level and a uint exp. It is kept as a separate
    /// class with its own record type, so the two tables cannot be passed to each other's copy
    /// routines.
    /// </summary>
    public class _exp_require_character
    {
        public ushort level;
        public uint exp;
        public void Set(_exp_require_character d)
        {
            level = d.level;
            exp = d.exp;
        }
        /// <summary>
        /// Casts level to ushort and assigns exp directly, the same narrowing rule as _exp_require.
        /// </summary>
        public void Set(game.net.data.StoC.db_exp_require_character d)
        {
            level = (ushort)d.level;
            exp = d.exp;
        }
        public void Get(ref game.net.data.StoC.db_exp_require_character d)
        {
            d.level = level;
            d.exp = exp;
        }
    }

    /// <summary>
    /// Unlike the two other exp tables, level here is a byte, so only levels 0 to 255 can be kept.
    /// </summary>
    public class _exp_require_spirit
    {
        public byte level;
        public uint exp;
        public void Set(_exp_require_spirit d)
        {
            level = d.level;
            exp = d.exp;
        }
        /// <summary>
        /// The byte cast means a record level of 256 would become 0 and collide with a real level 0
        /// row.
        /// </summary>
        public void Set(game.net.data.StoC.db_exp_require_spirit d)
        {
            level = (byte)d.level;
            exp = d.exp;
        }
        public void Get(ref game.net.data.StoC.db_exp_require_spirit d)
        {
            d.level = level;
            d.exp = exp;
        }
    }

    /// <summary>
    /// Row keyed by a byte level, with int reputation, contribution_limit and lottery_cost values
    /// and two title strings.
    /// </summary>
    public class _faction
    {
        public byte level;
        public int reputation;
        public int contribution_limit;
        public int lottery_cost;
        public string title_side1;
        public string title_side2;
        public void Set(_faction d)
        {
            level = d.level;
            reputation = d.reputation;
            contribution_limit = d.contribution_limit;
            lottery_cost = d.lottery_cost;
            title_side1 = d.title_side1;
            title_side2 = d.title_side2;
        }
        /// <summary>
        /// Only level is narrowed, to byte. The three int values and both titles are assigned
        /// directly.
        /// </summary>
        public void Set(game.net.data.StoC.db_faction d)
        {
            level = (byte)d.level;
            reputation = d.reputation;
            contribution_limit = d.contribution_limit;
            lottery_cost = d.lottery_cost;
            title_side1 = d.title_side1;
            title_side2 = d.title_side2;
        }
        public void Get(ref game.net.data.StoC.db_faction d)
        {
            d.level = level;
            d.reputation = reputation;
            d.contribution_limit = contribution_limit;
            d.lottery_cost = lottery_cost;
            d.title_side1 = title_side1;
            d.title_side2 = title_side2;
        }
    }

    /// <summary>
    /// Drop row with a ushort id, byte faction_side, level and idtreasure_type fields, a reserve
    /// flag, and signed int param0, param1 and ratio values.
    /// </summary>
    public class _faction_drop
    {
        public ushort id;
        public byte faction_side;
        public byte level;
        public byte idtreasure_type;
        public bool reserve;
        public int param0;
        public int param1;
        public int ratio;
        public void Set(_faction_drop d)
        {
            id = d.id;
            faction_side = d.faction_side;
            level = d.level;
            idtreasure_type = d.idtreasure_type;
            reserve = d.reserve;
            param0 = d.param0;
            param1 = d.param1;
            ratio = d.ratio;
        }
        /// <summary>
        /// The ushort and byte fields are cast, so an idtreasure_type of 260 would become 4.
        /// reserve and the three int values are taken without casts.
        /// </summary>
        public void Set(game.net.data.StoC.db_faction_drop d)
        {
            id = (ushort)d.id;
            faction_side = (byte)d.faction_side;
            level = (byte)d.level;
            idtreasure_type = (byte)d.idtreasure_type;
            reserve = d.reserve;
            param0 = d.param0;
            param1 = d.param1;
            ratio = d.ratio;
        }
        public void Get(ref game.net.data.StoC.db_faction_drop d)
        {
            d.id = id;
            d.faction_side = faction_side;
            d.level = level;
            d.idtreasure_type = idtreasure_type;
            d.reserve = reserve;
            d.param0 = param0;
            d.param1 = param1;
            d.ratio = ratio;
        }
    }

    /// <summary>
    /// Row keyed by a byte id with name and desc strings.
    /// </summary>
    public class _faction_side
    {
        public byte id;
        public string name;
        public string desc;
        public void Set(_faction_side d)
        {
            id = d.id;
            name = d.name;
            desc = d.desc;
        }
        /// <summary>
        /// id is cast to byte. name and desc are copied by reference.
        /// </summary>
        public void Set(game.net.data.StoC.db_faction_side d)
        {
            id = (byte)d.id;
            name = d.name;
            desc = d.desc;
        }
        public void Get(ref game.net.data.StoC.db_faction_side d)
        {
            d.id = id;
            d.name = name;
            d.desc = desc;
        }
    }

    /// <summary>
    /// Carries two separate int weights, ratio and draw_ratio, plus byte quality and char_level
    /// fields. Each is copied on its own, so changing one never touches the other.
    /// </summary>
    public class _festival_lottery_item_template
    {
        public uint id;
        public ushort idfestival;
        public byte level;
        public byte idtreasure_type;
        public int param0;
        public int param1;
        public int ratio;
        public byte quality;
        public int draw_ratio;
        public byte char_level;
        public void Set(_festival_lottery_item_template d)
        {
            id = d.id;
            idfestival = d.idfestival;
            level = d.level;
            idtreasure_type = d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;
            ratio = d.ratio;
            quality = d.quality;
            draw_ratio = d.draw_ratio;
            char_level = d.char_level;
        }
        /// <summary>
        /// idfestival is cast to ushort. level, idtreasure_type, quality and char_level are cast to
        /// byte. id, both params and both ratios are assigned directly.
        /// </summary>
        public void Set(game.net.data.StoC.db_festival_lottery_item_template d)
        {
            id = d.id;
            idfestival = (ushort)d.idfestival;
            level = (byte)d.level;
            idtreasure_type = (byte)d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;
            ratio = d.ratio;
            quality = (byte)d.quality;
            draw_ratio = d.draw_ratio;
            char_level = (byte)d.char_level;
        }
        public void Get(ref game.net.data.StoC.db_festival_lottery_item_template d)
        {
            d.id = id;
            d.idfestival = idfestival;
            d.level = level;
            d.idtreasure_type = idtreasure_type;
            d.param0 = param0;
            d.param1 = param1;
            d.ratio = ratio;
            d.quality = quality;
            d.draw_ratio = draw_ratio;
            d.char_level = char_level;
        }
    }

    /// <summary>
    /// Per-festival settings: a ushort item_num, four int limit and free counts, uint
    /// start_timestamp and end_timestamp, and two ushort buy-template ids.
    /// </summary>
    public class _festival_lottery_setting
    {
        public ushort idfestival;
        public ushort item_num;
        public int random_time_limit;
        public int free_random_time;
        public int draw_time_limit;
        public int free_draw_time;
        public uint start_timestamp;
        public uint end_timestamp;
        public ushort draw_time_buy_template;
        public ushort random_time_buy_template;
        public void Set(_festival_lottery_setting d)
        {
            idfestival = d.idfestival;
            item_num = d.item_num;
            random_time_limit = d.random_time_limit;
            free_random_time = d.free_random_time;
            draw_time_limit = d.draw_time_limit;
            free_draw_time = d.free_draw_time;
            start_timestamp = d.start_timestamp;
            end_timestamp = d.end_timestamp;
            draw_time_buy_template = d.draw_time_buy_template;
            random_time_buy_template = d.random_time_buy_template;
        }
        /// <summary>
        /// The timestamps are assigned without casts, so they keep the full uint range. idfestival,
        /// item_num and both buy-template fields are narrowed to ushort.
        /// </summary>
        public void Set(game.net.data.StoC.db_festival_lottery_setting d)
        {
            idfestival = (ushort)d.idfestival;
            item_num = (ushort)d.item_num;
            random_time_limit = d.random_time_limit;
            free_random_time = d.free_random_time;
            draw_time_limit = d.draw_time_limit;
            free_draw_time = d.free_draw_time;
            start_timestamp = d.start_timestamp;
            end_timestamp = d.end_timestamp;
            draw_time_buy_template = (ushort)d.draw_time_buy_template;
            random_time_buy_template = (ushort)d.random_time_buy_template;
        }
        public void Get(ref game.net.data.StoC.db_festival_lottery_setting d)
        {
            d.idfestival = idfestival;
            d.item_num = item_num;
            d.random_time_limit = random_time_limit;
            d.free_random_time = free_random_time;
            d.draw_time_limit = draw_time_limit;
            d.free_draw_time = free_draw_time;
            d.start_timestamp = start_timestamp;
            d.end_timestamp = end_timestamp;
            d.draw_time_buy_template = draw_time_buy_template;
            d.random_time_buy_template = random_time_buy_template;
        }
    }

    /// <summary>
    /// param0 and param1 are uint here, unlike the signed int params in _faction_drop. A negative
    /// value cannot be held in them, and the record fields must convert implicitly to uint.
    /// </summary>
    public class _first_order_bonus
    {
        public byte id;
        public string name;
        public byte treasure_type;
        public uint param0;
        public uint param1;
        public void Set(_first_order_bonus d)
        {
            id = d.id;
            name = d.name;
            treasure_type = d.treasure_type;
            param0 = d.param0;
            param1 = d.param1;
        }
        /// <summary>
        /// id and treasure_type are cast to byte. name and both params are taken without casts.
        /// </summary>
        public void Set(game.net.data.StoC.db_first_order_bonus d)
        {
            id = (byte)d.id;
            name = d.name;
            treasure_type = (byte)d.treasure_type;
            param0 = d.param0;
            param1 = d.param1;
        }
        public void Get(ref game.net.data.StoC.db_first_order_bonus d)
        {
            d.id = id;
            d.name = name;
            d.treasure_type = treasure_type;
            d.param0 = param0;
            d.param1 = param1;
        }
    }

    /// <summary>
    /// Holds eight byte location fields, a signed sbyte icon, two float addition values and three
    /// strings. icon is the only signed byte-sized field here, so it ranges from -128 to 127.
    /// </summary>
    public class _formation_template
    {
        public byte id;
        public byte location1;
        public byte location2;
        public byte location3;
        public byte location4;
        public byte location5;
        public byte location6;
        public byte location7;
        public byte location8;
        public sbyte icon;
        public string name;
        public string speciality;
        public float addition;
        public float addition_level;
        public string desc;
        public void Set(_formation_template d)
        {
            id = d.id;
            location1 = d.location1;
            location2 = d.location2;
            location3 = d.location3;
            location4 = d.location4;
            location5 = d.location5;
            location6 = d.location6;
            location7 = d.location7;
            location8 = d.location8;
            icon = d.icon;
            name = d.name;
            speciality = d.speciality;
            addition = d.addition;
            addition_level = d.addition_level;
            desc = d.desc;
        }
        /// <summary>
        /// Every location field and id is cast to byte, and icon to sbyte. If the record's addition
        /// values are doubles, the float cast rounds them: 0.1 becomes
        /// 0.100000001490116119384765625, and Get then writes back that rounded value.
        /// </summary>
        public void Set(game.net.data.StoC.db_formation_template d)
        {
            id = (byte)d.id;
            location1 = (byte)d.location1;
            location2 = (byte)d.location2;
            location3 = (byte)d.location3;
            location4 = (byte)d.location4;
            location5 = (byte)d.location5;
            location6 = (byte)d.location6;
            location7 = (byte)d.location7;
            location8 = (byte)d.location8;
            icon = (sbyte)d.icon;
            name = d.name;
            speciality = d.speciality;
            addition = (float)d.addition;
            addition_level = (float)d.addition_level;
            desc = d.desc;
        }
        public void Get(ref game.net.data.StoC.db_formation_template d)
        {
            d.id = id;
            d.location1 = location1;
            d.location2 = location2;
            d.location3 = location3;
            d.location4 = location4;
            d.location5 = location5;
            d.location6 = location6;
            d.location7 = location7;
            d.location8 = location8;
            d.icon = icon;
            d.name = name;
            d.speciality = speciality;
            d.addition = addition;
            d.addition_level = addition_level;
            d.desc = desc;
        }
    }

    /// <summary>
    /// Pairs an int id with a version string. Both are copied as they are, with the string
    /// reference shared.
    /// </summary>
    public class _gameversion
    {
        public int id;
        public string version;
        public void Set(_gameversion d)
        {
            id = d.id;
            version = d.version;
        }
        public void Set(game.net.data.StoC.db_gameversion d)
        {
            id = d.id;
            version = d.version;
        }
        public void Get(ref game.net.data.StoC.db_gameversion d)
        {
            d.id = id;
            d.version = version;
        }
    }

    /// <summary>
    /// Row keyed by a byte id with a name. Set from a record casts id to byte, so record ids above
    /// 255 wrap.
    /// </summary>
    public class _gem_color
    {
        public byte id;
        public string name;
        public void Set(_gem_color d)
        {
            id = d.id;
            name = d.name;
        }
        public void Set(game.net.data.StoC.db_gem_color d)
        {
            id = (byte)d.id;
            name = d.name;
        }
        public void Get(ref game.net.data.StoC.db_gem_color d)
        {
            d.id = id;
            d.name = name;
        }
    }

    /// <summary>
    /// Quality-keyed row with shard_count, the essence_min and essence_max bounds, ten ushort grow
    /// fields, gold_grow and gold_grow_exp, and two uint values. The copy routines move grow1
    /// through grow10 as separate fields.
    /// </summary>
    public class _gem_grow
    {
        public byte quality;
        public ushort shard_count;
        public ushort essence_min;
        public ushort essence_max;
        public ushort[] m_growValues = new ushort[10];
        public ushort grow1;
        public ushort grow2;
        public ushort grow3;
        public ushort grow4;
        public ushort grow5;
        public ushort grow6;
        public ushort grow7;
        public ushort grow8;
        public ushort grow9;
        public ushort grow10;
        public ushort gold_grow;
        public ushort gold_grow_exp;
        public uint value;
        public uint exp_value;
        public void Set(_gem_grow d)
        {
            quality = d.quality;
            shard_count = d.shard_count;
            essence_min = d.essence_min;
            essence_max = d.essence_max;
            grow1 = d.grow1;
            grow2 = d.grow2;
            grow3 = d.grow3;
            grow4 = d.grow4;
            grow5 = d.grow5;
            grow6 = d.grow6;
            grow7 = d.grow7;
            grow8 = d.grow8;
            grow9 = d.grow9;
            grow10 = d.grow10;
            gold_grow = d.gold_grow;
            gold_grow_exp = d.gold_grow_exp;
            value = d.value;
            exp_value = d.exp_value;
        }
        /// <summary>
        /// Every ushort and byte field is cast from the record, so a grow value of 65536 would
        /// become 0. value and exp_value are assigned directly.
        /// </summary>
        public void Set(game.net.data.StoC.db_gem_grow d)
        {
            quality = (byte)d.quality;
            shard_count = (ushort)d.shard_count;
            essence_min = (ushort)d.essence_min;
            essence_max = (ushort)d.essence_max;
            grow1 = (ushort)d.grow1;
            grow2 = (ushort)d.grow2;
            grow3 = (ushort)d.grow3;
            grow4 = (ushort)d.grow4;
            grow5 = (ushort)d.grow5;
            grow6 = (ushort)d.grow6;
            grow7 = (ushort)d.grow7;
            grow8 = (ushort)d.grow8;
            grow9 = (ushort)d.grow9;
            grow10 = (ushort)d.grow10;
            gold_grow = (ushort)d.gold_grow;
            gold_grow_exp = (ushort)d.gold_grow_exp;
            value = d.value;
            exp_value = d.exp_value;
        }
        public void Get(ref game.net.data.StoC.db_gem_grow d)
        {
            d.quality = quality;
            d.shard_count = shard_count;
            d.essence_min = essence_min;
            d.essence_max = essence_max;
            d.grow1 = grow1;
            d.grow2 = grow2;
            d.grow3 = grow3;
            d.grow4 = grow4;
            d.grow5 = grow5;
            d.grow6 = grow6;
            d.grow7 = grow7;
            d.grow8 = grow8;
            d.grow9 = grow9;
            d.grow10 = grow10;
            d.gold_grow = gold_grow;
            d.gold_grow_exp = gold_grow_exp;
            d.value = value;
            d.exp_value = exp_value;
        }
    }

    /// <summary>
    /// property_value is a float here. If the record holds a double, the cast rounds it to float
    /// precision, and Get returns that rounded value.
    /// </summary>
    public class _gem_property
    {
        public byte id;
        public string name;
        public byte quality;
        public byte color;
        public string property_name;
        public float property_value;
        public void Set(_gem_property d)
        {
            id = d.id;
            name = d.name;
            quality = d.quality;
            color = d.color;
            property_name = d.property_name;
            property_value = d.property_value;
        }
        /// <summary>
        /// id, quality and color are cast to byte. name and property_name are taken by reference.
        /// </summary>
        public void Set(game.net.data.StoC.db_gem_property d)
        {
            id = (byte)d.id;
            name = d.name;
            quality = (byte)d.quality;
            color = (byte)d.color;
            property_name = d.property_name;
            property_value = (float)d.property_value;
        }
        public void Get(ref game.net.data.StoC.db_gem_property d)
        {
            d.id = id;
            d.name = name;
            d.quality = quality;
            d.color = color;
            d.property_name = property_name;
            d.property_value = property_value;
        }
    }

    /// <summary>
    /// Unlike _gem_property, property_value is an int and is copied without any cast.
    /// </summary>
    public class _gem_propertyfull
    {
        public byte id;
        public string name;
        public string property_name;
        public int property_value;
        public byte quality;
        public void Set(_gem_propertyfull d)
        {
            id = d.id;
            name = d.name;
            property_name = d.property_name;
            property_value = d.property_value;
            quality = d.quality;
        }
        /// <summary>
        /// Narrows only id and quality to byte. The two strings and the int property_value pass
        /// through unchanged.
        /// </summary>
        public void Set(game.net.data.StoC.db_gem_propertyfull d)
        {
            id = (byte)d.id;
            name = d.name;
            property_name = d.property_name;
            property_value = d.property_value;
            quality = (byte)d.quality;
        }
        public void Get(ref game.net.data.StoC.db_gem_propertyfull d)
        {
            d.id = id;
            d.name = name;
            d.property_name = property_name;
            d.property_value = property_value;
            d.quality = quality;
        }
    }

    /// <summary>
    /// Row keyed by a byte socket value rather than an id field, with a name string.
    /// </summary>
    public class _gem_socket
    {
        public byte socket;
        public string name;
        public void Set(_gem_socket d)
        {
            socket = d.socket;
            name = d.name;
        }
        /// <summary>
        /// socket is cast to byte, so a record socket above 255 wraps. name is copied by reference.
        /// </summary>
        public void Set(game.net.data.StoC.db_gem_socket d)
        {
            socket = (byte)d.socket;
            name = d.name;
        }
        public void Get(ref game.net.data.StoC.db_gem_socket d)
        {
            d.socket = socket;
            d.name = name;
        }
    }
}
