/*
 * Declares protobuf-net message contracts for equipment records: accessories, enchant ranges,
 * experience tables, forge bonuses, chances, costs, parameters, prices, specs and log entries.
 * Each class is a plain property bag with no logic and no link to the others. protobuf-net matches
 * properties to wire fields by their ProtoMember tag numbers, not by name or declaration order, so
 * peers must keep the same numbers. Unsigned members are written as plain varints, signed ones as
 * ZigZag varints. A member equal to its DefaultValue is left out of the output, and an absent
 * field keeps its initializer. IExtensible lets each class keep fields whose tags it does not
 * declare.
 */
namespace game.net.data.StoC
{
    /// <summary>
    /// The contract Name is the message name protobuf-net uses for this type. Tags 1–16 are fixed,
    /// and renumbering any of them makes bytes from peers land in the wrong property.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_equipment_accessory")]
    public class db_equipment_accessory : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Numeric backing fields start at 0, which equals their DefaultValue, so an instance that
        /// is never assigned writes nothing for them.
        /// </summary>
        private uint _id;
        /// <summary>
        /// The string fields start as "" rather than null, so a message that lacks tag 2, 3 or 4
        /// still reads back as an empty string that matches DefaultValue("").
        /// </summary>
        private string _name = "";
        private string _name_fix = "";
        private string _desc = "";
        private uint _icon;
        private uint _idequipment_type;
        private uint _idequipment_color;
        private uint _next_id;
        private uint _next_material;
        private uint _next_material_count;
        private uint _next_material_location;
        private uint _require_level;
        private uint _attack;
        private uint _defence;
        private uint _spell;
        private uint _soldier;
        /// <summary>
        /// Stays null until protobuf-net asks for it with createIfMissing true, for example when a
        /// read meets a tag this class does not declare. The stored data is written back out on the
        /// next serialization, so such fields survive a round trip.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// protobuf-net creates an instance through this parameterless constructor and then fills
        /// the properties. If a constructor with parameters is ever added, this one must stay.
        /// </summary>
        public db_equipment_accessory() {}

        /// <summary>
        /// TwosComplement on a uint gives a plain varint. For example, id 300 is written as tag
        /// byte 0x08 ((1&lt;&lt;3)|0), then 0xAC 0x02, the low seven bits first with the
        /// continuation bit set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            // protobuf-net calls this setter while reading, and no range check happens here, so
            // any uint from the wire is stored as is.
            set { _id = value; }
        }

        /// <summary>
        /// Strings are length-delimited: tag byte 0x12 ((2&lt;&lt;3)|2), then a varint byte count,
        /// then the UTF-8 bytes. An empty name equals the default and is skipped entirely.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name_fix", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string name_fix
        {
            get { return _name_fix; }
            set { _name_fix = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"idequipment_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idequipment_type
        {
            get { return _idequipment_type; }
            set { _idequipment_type = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"idequipment_color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idequipment_color
        {
            get { return _idequipment_color; }
            set { _idequipment_color = value; }
        }

        /// <summary>
        /// Tags 8 to 11 hold four numbers that the class stores independently. Nothing here ties
        /// next_id to the material members.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"next_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint next_id
        {
            get { return _next_id; }
            set { _next_id = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"next_material", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint next_material
        {
            get { return _next_material; }
            set { _next_material = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"next_material_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint next_material_count
        {
            get { return _next_material_count; }
            set { _next_material_count = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"next_material_location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint next_material_location
        {
            get { return _next_material_location; }
            set { _next_material_location = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"require_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint require_level
        {
            get { return _require_level; }
            set { _require_level = value; }
        }

        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint attack
        {
            get { return _attack; }
            set { _attack = value; }
        }

        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"defence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint defence
        {
            get { return _defence; }
            set { _defence = value; }
        }

        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"spell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint spell
        {
            get { return _spell; }
            set { _spell = value; }
        }

        /// <summary>
        /// Tag 16 is the first tag that needs two key bytes. Its key (16&lt;&lt;3)|0 = 128 encodes
        /// as 0x80 0x01, while tags 1–15 fit in one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"soldier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint soldier
        {
            get { return _soldier; }
            set { _soldier = value; }
        }

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. The field is passed by ref so the library helper can store a newly created
        /// extension in it. With createIfMissing false, the helper returns whatever is already
        /// there.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Five unsigned members at tags 1–5. The class stores whatever the wire carries, and enforces
    /// no relation between level_min and level_max.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_equipment_enchant")]
    public class db_equipment_enchant : global::ProtoBuf.IExtensible
    {
        private uint _id;
        private uint _idequipment_color;
        private uint _require_enchant;
        private uint _level_min;
        private uint _level_max;
        /// <summary>
        /// Same lazily filled extension holder as in the other contracts. It is per instance and
        /// never shared.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        public db_equipment_enchant() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idequipment_color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idequipment_color
        {
            get { return _idequipment_color; }
            set { _idequipment_color = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"require_enchant", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint require_enchant
        {
            get { return _require_enchant; }
            set { _require_enchant = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level_min
        {
            get { return _level_min; }
            set { _level_min = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level_max
        {
            get { return _level_max; }
            set { _level_max = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Both members are signed and use ZigZag, so a negative rank or exp costs few bytes rather
    /// than the ten a plain varint would need.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_equipment_exp")]
    public class db_equipment_exp : global::ProtoBuf.IExtensible
    {
        private int _rank;
        private int _exp;
        private ProtoBuf.IExtension extensionObject;

        public db_equipment_exp() {}

        /// <summary>
        /// ZigZag maps 0→0, -1→1, 1→2, -2→3, 2→4, so small magnitudes of either sign stay short.
        /// Switching to TwosComplement would change the meaning of existing bytes: 0x01 reads as -1
        /// under ZigZag but as 1 under a plain varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds id, rank and type at tags 1–3, then four typeN/paramN pairs where pair n sits at tags
    /// 2n+2 and 2n+3. For example, type4 is tag 10 and param4 is tag 11.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_equipment_forge_bonus")]
    public class db_equipment_forge_bonus : global::ProtoBuf.IExtensible
    {
        private int _id;
        private int _rank;
        private int _type;
        private int _type1;
        private int _param1;
        private int _type2;
        private int _param2;
        private int _type3;
        private int _param3;
        private int _type4;
        private int _param4;
        private ProtoBuf.IExtension extensionObject;

        public db_equipment_forge_bonus() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Pair 1 starts here. A pair whose members are both 0 writes nothing, so a reader cannot
        /// tell it apart from a pair that was never sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type1", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int type1
        {
            get { return _type1; }
            set { _type1 = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"type2", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int type2
        {
            get { return _type2; }
            set { _type2 = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int param2
        {
            get { return _param2; }
            set { _param2 = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"type3", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int type3
        {
            get { return _type3; }
            set { _type3 = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"param3", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int param3
        {
            get { return _param3; }
            set { _param3 = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"type4", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int type4
        {
            get { return _type4; }
            set { _type4 = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"param4", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int param4
        {
            get { return _param4; }
            set { _param4 = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// level sits at tag 1, and each chanceN sits at tag N+1, so chance10 is tag 11. All eleven
    /// members are signed ZigZag ints.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_equipment_forge_chance")]
    public class db_equipment_forge_chance : global::ProtoBuf.IExtensible
    {
        private int _level;
        private int _chance1;
        private int _chance2;
        private int _chance3;
        private int _chance4;
        private int _chance5;
        private int _chance6;
        private int _chance7;
        private int _chance8;
        private int _chance9;
        private int _chance10;
        private ProtoBuf.IExtension extensionObject;

        public db_equipment_forge_chance() {}

        /// <summary>
        /// The spacing around Name differs from the other attributes but has no effect on the
        /// contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// chance1 at tag 2 starts the run that ends with chance10 at tag 11. Inserting a new
        /// member in between would need a tag above 11 to keep existing data readable.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"chance1", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int chance1
        {
            get { return _chance1; }
            set { _chance1 = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chance2", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int chance2
        {
            get { return _chance2; }
            set { _chance2 = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"chance3", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int chance3
        {
            get { return _chance3; }
            set { _chance3 = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"chance4", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int chance4
        {
            get { return _chance4; }
            set { _chance4 = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"chance5", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int chance5
        {
            get { return _chance5; }
            set { _chance5 = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"chance6", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int chance6
        {
            get { return _chance6; }
            set { _chance6 = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"chance7", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int chance7
        {
            get { return _chance7; }
            set { _chance7 = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"chance8", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int chance8
        {
            get { return _chance8; }
            set { _chance8 = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"chance9", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int chance9
        {
            get { return _chance9; }
            set { _chance9 = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"chance10", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int chance10
        {
            get { return _chance10; }
            set { _chance10 = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// rank at tag 1, then lockN at tag N+2 for N from 0 to 2. All are ZigZag ints.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_equipment_forge_cost")]
    public class db_equipment_forge_cost : global::ProtoBuf.IExtensible
    {
        private int _rank;
        private int _lock0;
        private int _lock1;
        private int _lock2;
        private ProtoBuf.IExtension extensionObject;

        public db_equipment_forge_cost() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        /// <summary>
        /// A lock value of 0 matches the default and is omitted, so a missing lock0 and a zero
        /// lock0 read back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lock0", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int lock0
        {
            get { return _lock0; }
            set { _lock0 = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lock1", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int lock1
        {
            get { return _lock1; }
            set { _lock1 = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lock2", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int lock2
        {
            get { return _lock2; }
            set { _lock2 = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same two-member shape as db_equipment_exp, but the first member is named level. Only the tag
    /// numbers and types decide the wire format, not the names.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_equipment_forge_exp")]
    public class db_equipment_forge_exp : global::ProtoBuf.IExtensible
    {
        private int _level;
        private int _exp;
        private ProtoBuf.IExtension extensionObject;

        public db_equipment_forge_exp() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Mixes encodings: id, level and param_type are uints written as plain varints, while param is
    /// a ZigZag int and so is the only member here that can hold a negative value compactly.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_equipment_forge_param")]
    public class db_equipment_forge_param : global::ProtoBuf.IExtensible
    {
        private uint _id;
        private uint _level;
        private uint _param_type;
        private int _param;
        private ProtoBuf.IExtension extensionObject;

        public db_equipment_forge_param() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// param_type at tag 3 is stored as a bare number. The class attaches no meaning to it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint param_type
        {
            get { return _param_type; }
            set { _param_type = value; }
        }

        /// <summary>
        /// ZigZag here means a param of -5 is written as 9, a single byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int param
        {
            get { return _param; }
            set { _param = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// An id/price pair at tags 1 and 2, both ZigZag ints. A price of 0 is omitted on the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_equipment_forge_price")]
    public class db_equipment_forge_price : global::ProtoBuf.IExtensible
    {
        private int _id;
        private int _price;
        private ProtoBuf.IExtension extensionObject;

        public db_equipment_forge_price() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int price
        {
            get { return _price; }
            set { _price = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The fields are declared in a different order from their tags, which is harmless because
    /// protobuf-net orders by tag: spec is tag 2 and desc is tag 3. Unlike the desc in
    /// db_equipment_accessory and db_equipment_log, desc here is an int.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_equipment_forge_spec")]
    public class db_equipment_forge_spec : global::ProtoBuf.IExtensible
    {
        private int _id;
        private int _desc;
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Starts as "" so that a message without tag 2 yields an empty spec rather than null.
        /// </summary>
        private string _spec = "";

        public db_equipment_forge_spec() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// A string member takes tag 2 here, so swapping its tag with desc would make readers try
        /// to decode a length-delimited field as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"spec", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string spec
        {
            get { return _spec; }
            set { _spec = value; }
        }

        /// <summary>
        /// desc uses ZigZag and carries no text. Any mapping from this number to text happens
        /// outside this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int desc
        {
            get { return _desc; }
            set { _desc = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Five members that mix ulong, int, uint and string encodings. Each one is filled
    /// independently from its own tag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_equipment_log")]
    public class db_equipment_log : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A ulong varint uses up to ten bytes. Values of 2^63 and above always need all ten, since
        /// 64 bits need ten 7-bit groups.
        /// </summary>
        private ulong _iduser;
        private int _type;
        private uint _id;
        private string _desc = "";
        private uint _time;
        private ProtoBuf.IExtension extensionObject;

        public db_equipment_log() {}

        /// <summary>
        /// TwosComplement on a ulong is a plain varint with no sign handling, so every value from 0
        /// to ulong.MaxValue round-trips exactly.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong iduser
        {
            get { return _iduser; }
            set { _iduser = value; }
        }

        /// <summary>
        /// type is a signed ZigZag int, while the neighbouring id is an unsigned plain varint.
        /// Changing either format alone would make stored bytes decode to different numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// This desc is a string at tag 4, length-delimited like the other string members. An empty
        /// value is skipped on write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }

        /// <summary>
        /// time is stored exactly as received in a uint, with no conversion in this class. Values
        /// above 2^28 - 1 take five varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }

        /// <summary>
        /// As in every contract here, unknown tags read into a db_equipment_log are kept in
        /// extensionObject and written back on re-serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
