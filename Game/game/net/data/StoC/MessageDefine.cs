/*
 * Maps two message contracts to the protobuf wire format through protobuf-net attributes: a flat
 * stat block of integers and floats, and a skill record that mixes unsigned identifiers, signed
 * integers, floats, text and flags. Each class is a set of properties over private backing fields,
 * and protobuf-net matches every property to its field number, so the numbers and data formats
 * define the format shared with the peer, not the property names or their order. Neither class
 * holds logic or refers to the other. Each instance keeps fields it does not recognize in an
 * extension object, so they survive a decode followed by a re-encode.
 */
namespace game.net.data.StoC {
    using global::System;
    using global::System.ComponentModel;
    using global::System.Runtime.Serialization;
    using global::System.Collections.Generic;
    using global::ProtoBuf;

    /// <summary>
    /// Stat block with tags 1 through 27 and no gaps, so any new field should take tag 28 or
    /// higher. Integer stats use ZigZag and float stats use fixed four-byte encoding. Serializable
    /// separately allows .NET runtime serializers to handle instances, apart from the protobuf
    /// contract. The ProtoContract Name is used in schema output and is never written to the wire.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GeneralParam")]
    public class GeneralParam : IExtensible {
        /// <summary>
        /// The initializer and the DefaultValue attribute agree on zero. With IsRequired false,
        /// protobuf-net skips writing a value equal to that default. On read, a missing tag leaves
        /// the initializer value in place. A receiver therefore cannot tell a stat sent as 0 from
        /// one that was never sent, and the same holds for every field in both classes.
        /// </summary>
        private int _strength = default(int);
        /// <summary>
        /// ZigZag maps signed values to unsigned ones before varint encoding, so small negatives
        /// stay short: 0→0, -1→1, 1→2, -2→3, 300→600 (two bytes). A plain varint of -1 would take
        /// ten bytes. The peer must also use sint32 for tag 1, or it will decode 1 as -1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"strength", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int strength
        {
            get { return _strength; }
            set { _strength = value; }
        }
        /// <summary>
        /// Like every other integer stat in this class, this field uses ZigZag. Changing one
        /// field's DataFormat to TwosComplement keeps the varint wire type, so nothing fails
        /// loudly, but values are silently misread: a ZigZag-encoded -1 arrives as varint 1, and a
        /// TwosComplement reader returns 1.
        /// </summary>
        private int _leadership = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"leadership", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int leadership
        {
            get { return _leadership; }
            set { _leadership = value; }
        }
        private int _power = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int power
        {
            get { return _power; }
            set { _power = value; }
        }
        /// <summary>
        /// Float stats begin here. Unlike the varint fields, each one costs a fixed four bytes on
        /// the wire when it is non-zero.
        /// </summary>
        private float _hp = default(float);
        /// <summary>
        /// FixedSize on a float writes a 32-bit little-endian IEEE 754 value with the 32-bit wire
        /// type, so a peer must declare tag 4 as float. Declaring it as an integer type would
        /// produce a wire-type mismatch rather than a conversion.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        private float _attack = default(float);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float attack
        {
            get { return _attack; }
            set { _attack = value; }
        }
        private float _defense = default(float);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"defense", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float defense
        {
            get { return _defense; }
            set { _defense = value; }
        }
        private float _spell = default(float);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"spell", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float spell
        {
            get { return _spell; }
            set { _spell = value; }
        }
        /// <summary>
        /// Tags 8 to 10 are ordinary float stats, encoded the same way as attack, defense and spell
        /// at tags 5 to 7. Nothing here links the two groups or derives one from the other.
        /// </summary>
        private float _hidden_attack = default(float);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"hidden_attack", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float hidden_attack
        {
            get { return _hidden_attack; }
            set { _hidden_attack = value; }
        }
        private float _hidden_defense = default(float);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hidden_defense", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float hidden_defense
        {
            get { return _hidden_defense; }
            set { _hidden_defense = value; }
        }
        private float _hidden_spell = default(float);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"hidden_spell", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float hidden_spell
        {
            get { return _hidden_spell; }
            set { _hidden_spell = value; }
        }
        private float _hit = default(float);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"hit", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float hit
        {
            get { return _hit; }
            set { _hit = value; }
        }
        private float _dodge = default(float);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"dodge", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float dodge
        {
            get { return _dodge; }
            set { _dodge = value; }
        }
        private float _crit = default(float);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"crit", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float crit
        {
            get { return _crit; }
            set { _crit = value; }
        }
        private float _crit_reduce = default(float);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"crit_reduce", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float crit_reduce
        {
            get { return _crit_reduce; }
            set { _crit_reduce = value; }
        }
        /// <summary>
        /// The encoding switches back to ZigZag integers for tags 15 to 18, so reading any of these
        /// four as float would mismatch the wire type. Which format each stat uses is fixed per
        /// tag, not per group of similar names.
        /// </summary>
        private int _block = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"block", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int block
        {
            get { return _block; }
            set { _block = value; }
        }
        private int _counter = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"counter", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int counter
        {
            get { return _counter; }
            set { _counter = value; }
        }
        /// <summary>
        /// Tags 17 and 18 are signed integers. A negative value is valid on the wire and costs only
        /// one byte for small magnitudes, because of ZigZag.
        /// </summary>
        private int _final_damage_mod = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"final_damage_mod", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int final_damage_mod
        {
            get { return _final_damage_mod; }
            set { _final_damage_mod = value; }
        }
        private int _final_protection_mod = default(int);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"final_protection_mod", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int final_protection_mod
        {
            get { return _final_protection_mod; }
            set { _final_protection_mod = value; }
        }
        /// <summary>
        /// The floats resume here and continue without a break through tag 27.
        /// </summary>
        private float _heroic = default(float);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"heroic", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float heroic
        {
            get { return _heroic; }
            set { _heroic = value; }
        }
        private float _resilience = default(float);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"resilience", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float resilience
        {
            get { return _resilience; }
            set { _resilience = value; }
        }
        private float _initiative = default(float);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"initiative", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float initiative
        {
            get { return _initiative; }
            set { _initiative = value; }
        }
        private float _fixed_damage = default(float);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"fixed_damage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float fixed_damage
        {
            get { return _fixed_damage; }
            set { _fixed_damage = value; }
        }
        private float _fixed_protection = default(float);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"fixed_protection", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float fixed_protection
        {
            get { return _fixed_protection; }
            set { _fixed_protection = value; }
        }
        /// <summary>
        /// The minimum and maximum at tags 24 and 25 are independent fields. Nothing in this class
        /// requires min &lt;= max. Because zero is omitted, a message that sets only the maximum
        /// reads back with a minimum of 0.
        /// </summary>
        private float _army_damage_min = default(float);
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"army_damage_min", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float army_damage_min
        {
            get { return _army_damage_min; }
            set { _army_damage_min = value; }
        }
        private float _army_damage_max = default(float);
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"army_damage_max", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float army_damage_max
        {
            get { return _army_damage_max; }
            set { _army_damage_max = value; }
        }
        /// <summary>
        /// The two resist floats at tags 26 and 27 close the contract. Any reordering of these
        /// declarations is harmless, but renumbering breaks compatibility with the peer.
        /// </summary>
        private float _army_physic_resist = default(float);
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"army_physic_resist", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float army_physic_resist
        {
            get { return _army_physic_resist; }
            set { _army_physic_resist = value; }
        }
        private float _army_spell_resist = default(float);
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"army_spell_resist", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float army_spell_resist
        {
            get { return _army_spell_resist; }
            set { _army_spell_resist = value; }
        }
        /// <summary>
        /// Stays null until protobuf-net meets a tag this contract does not declare. It then holds
        /// those raw bytes so they can be written back out with the object. Each instance owns its
        /// own extension store.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// The explicit interface implementation keeps this method off the class's public surface.
        /// The field is passed by ref so the helper can create and assign the store only when
        /// createIfMissing is true, and return null otherwise.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Skill record with tags 1 through 48 and no gaps, using five encodings: uint as plain varint,
    /// int as ZigZag varint, float as fixed 32-bit, string as length-delimited UTF-8, and bool as
    /// varint. New fields should use tag 49 or higher.
    /// </summary>
    [Serializable, ProtoContract(Name=@"BattleSkill")]
    public class BattleSkill : IExtensible {
        /// <summary>
        /// TwosComplement on a uint writes a plain varint: 1 takes one byte, 300 becomes 0xAC 0x02,
        /// and values of 2^28 or more take five bytes. The uint type rules out negatives, so ZigZag
        /// would only make values longer here.
        /// </summary>
        private uint _id = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _cast_type = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cast_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint cast_type
        {
            get { return _cast_type; }
            set { _cast_type = value; }
        }
        /// <summary>
        /// Although it sits next to unsigned fields, tag 3 is a signed ZigZag int, whereas
        /// attack_area_type at tag 17 is a uint. A peer must match each tag's signedness
        /// separately.
        /// </summary>
        private int _attack_area_value = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attack_area_value", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int attack_area_value
        {
            get { return _attack_area_value; }
            set { _attack_area_value = value; }
        }
        /// <summary>
        /// Strings start as "" rather than null, and DefaultValue("") makes protobuf-net skip
        /// writing an empty name. An absent name therefore reads back as "", so callers can use it
        /// without a null check unless they assign null themselves, because the setter does not
        /// guard against it.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Tag 5 is a ZigZag int, while id at tag 1 is a uint. Both travel as varints, so a
        /// mismatched peer declaration decodes silently to wrong values instead of failing.
        /// </summary>
        private int _icon = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private uint _type = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Both description strings are length-delimited. An empty string is omitted, so a receiver
        /// sees "" for an unsent description and for a deliberately blank one alike.
        /// </summary>
        private string _desc_common = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"desc_common", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string desc_common
        {
            get { return _desc_common; }
            set { _desc_common = value; }
        }
        private string _desc_detail = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"desc_detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string desc_detail
        {
            get { return _desc_detail; }
            set { _desc_detail = value; }
        }
        /// <summary>
        /// The five rage values at tags 9 to 13 are independent signed ints. No ordering or range
        /// between them, such as consume against limit, is checked here.
        /// </summary>
        private int _rage_consume = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"rage_consume", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int rage_consume
        {
            get { return _rage_consume; }
            set { _rage_consume = value; }
        }
        private int _rage_cast = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"rage_cast", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int rage_cast
        {
            get { return _rage_cast; }
            set { _rage_cast = value; }
        }
        private int _rage_limit = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"rage_limit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int rage_limit
        {
            get { return _rage_limit; }
            set { _rage_limit = value; }
        }
        private int _rage_get = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"rage_get", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int rage_get
        {
            get { return _rage_get; }
            set { _rage_get = value; }
        }
        private int _rage_hit = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"rage_hit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int rage_hit
        {
            get { return _rage_hit; }
            set { _rage_hit = value; }
        }
        /// <summary>
        /// Tags 14 to 17 are uint fields encoded as plain varints. Their meaning is not interpreted
        /// anywhere in this class.
        /// </summary>
        private uint _attack_distance = default(uint);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"attack_distance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint attack_distance
        {
            get { return _attack_distance; }
            set { _attack_distance = value; }
        }
        private uint _damage_type = default(uint);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"damage_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint damage_type
        {
            get { return _damage_type; }
            set { _damage_type = value; }
        }
        private uint _target_select = default(uint);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"target_select", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint target_select
        {
            get { return _target_select; }
            set { _target_select = value; }
        }
        private uint _attack_area_type = default(uint);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"attack_area_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint attack_area_type
        {
            get { return _attack_area_type; }
            set { _attack_area_type = value; }
        }
        /// <summary>
        /// The float parameters from tag 18 onward each take four bytes when non-zero. Zero is both
        /// the default and the "not sent" value.
        /// </summary>
        private float _combo_ratio = default(float);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"combo_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float combo_ratio
        {
            get { return _combo_ratio; }
            set { _combo_ratio = value; }
        }
        private float _hitrate_modify = default(float);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"hitrate_modify", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float hitrate_modify
        {
            get { return _hitrate_modify; }
            set { _hitrate_modify = value; }
        }
        private float _critical_modify = default(float);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"critical_modify", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float critical_modify
        {
            get { return _critical_modify; }
            set { _critical_modify = value; }
        }
        private float _damage_modify = default(float);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"damage_modify", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float damage_modify
        {
            get { return _damage_modify; }
            set { _damage_modify = value; }
        }
        /// <summary>
        /// Tags 22 and 23 are ZigZag ints placed between float fields. The encoding follows the
        /// declared type and attribute of each tag, not its neighbours.
        /// </summary>
        private int _damage_addition = default(int);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"damage_addition", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int damage_addition
        {
            get { return _damage_addition; }
            set { _damage_addition = value; }
        }
        private int _damage_level_addition = default(int);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"damage_level_addition", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int damage_level_addition
        {
            get { return _damage_level_addition; }
            set { _damage_level_addition = value; }
        }
        private float _attack_modify = default(float);
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"attack_modify", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float attack_modify
        {
            get { return _attack_modify; }
            set { _attack_modify = value; }
        }
        private float _defence_modify = default(float);
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"defence_modify", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float defence_modify
        {
            get { return _defence_modify; }
            set { _defence_modify = value; }
        }
        private float _spell_modify = default(float);
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"spell_modify", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float spell_modify
        {
            get { return _spell_modify; }
            set { _spell_modify = value; }
        }
        /// <summary>
        /// This group holds mixed types: tag 27 and tags 29 to 31 are ZigZag ints, and tag 28 is a
        /// fixed float.
        /// </summary>
        private int _buff_param = default(int);
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"buff_param", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int buff_param
        {
            get { return _buff_param; }
            set { _buff_param = value; }
        }
        private float _buffer_hitrate = default(float);
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"buffer_hitrate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float buffer_hitrate
        {
            get { return _buffer_hitrate; }
            set { _buffer_hitrate = value; }
        }
        private int _buffer_duration = default(int);
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"buffer_duration", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int buffer_duration
        {
            get { return _buffer_duration; }
            set { _buffer_duration = value; }
        }
        private int _combo_count = default(int);
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"combo_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int combo_count
        {
            get { return _combo_count; }
            set { _combo_count = value; }
        }
        private int _buffer_combo_count = default(int);
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"buffer_combo_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int buffer_combo_count
        {
            get { return _buffer_combo_count; }
            set { _buffer_combo_count = value; }
        }
        /// <summary>
        /// A bool with the Default format is written as varint 0 or 1. Because false equals the
        /// DefaultValue, only true ever reaches the wire.
        /// </summary>
        private bool _isMainCharSkill = default(bool);
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"isMainCharSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool isMainCharSkill
        {
            get { return _isMainCharSkill; }
            set { _isMainCharSkill = value; }
        }
        /// <summary>
        /// Tags 33 to 36 are plain uints of the same kind as id. This class does not resolve them
        /// to other BattleSkill objects, so a value of 0 is just the default and is not written.
        /// </summary>
        private uint _skill_sub1 = default(uint);
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"skill_sub1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint skill_sub1
        {
            get { return _skill_sub1; }
            set { _skill_sub1 = value; }
        }
        private uint _skill_sub2 = default(uint);
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"skill_sub2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint skill_sub2
        {
            get { return _skill_sub2; }
            set { _skill_sub2 = value; }
        }
        private uint _skill_sub3 = default(uint);
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"skill_sub3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint skill_sub3
        {
            get { return _skill_sub3; }
            set { _skill_sub3 = value; }
        }
        private uint _passive_skill = default(uint);
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"passive_skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint passive_skill
        {
            get { return _passive_skill; }
            set { _passive_skill = value; }
        }
        /// <summary>
        /// Tag 37 is a float. Its proximity to critical_modify at tag 20 implies no link, since
        /// each tag is decoded on its own.
        /// </summary>
        private float _critical_rate_modify = default(float);
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"critical_rate_modify", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float critical_rate_modify
        {
            get { return _critical_rate_modify; }
            set { _critical_rate_modify = value; }
        }
        /// <summary>
        /// Tags 38 and 39 are signed ZigZag ints, so negative values are valid on the wire.
        /// </summary>
        private int _limited_army = default(int);
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"limited_army", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int limited_army
        {
            get { return _limited_army; }
            set { _limited_army = value; }
        }
        private int _limited_school = default(int);
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"limited_school", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int limited_school
        {
            get { return _limited_school; }
            set { _limited_school = value; }
        }
        /// <summary>
        /// Tag 40 is a uint, not a bool, so any non-negative value round-trips unchanged. Callers
        /// that treat it as a flag must decide how they read values other than 0 and 1.
        /// </summary>
        private uint _can_not_counter = default(uint);
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"can_not_counter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint can_not_counter
        {
            get { return _can_not_counter; }
            set { _can_not_counter = value; }
        }
        /// <summary>
        /// Like the other string fields, this one defaults to "" and is omitted when empty.
        /// </summary>
        private string _descpic = "";
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"descpic", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string descpic
        {
            get { return _descpic; }
            set { _descpic = value; }
        }
        private uint _idskill_animation = default(uint);
        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"idskill_animation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idskill_animation
        {
            get { return _idskill_animation; }
            set { _idskill_animation = value; }
        }
        /// <summary>
        /// Tags 43, 45, 46 and 47 are plain uints. No cross-check against other records happens in
        /// this class.
        /// </summary>
        private uint _former_skill = default(uint);
        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"former_skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint former_skill
        {
            get { return _former_skill; }
            set { _former_skill = value; }
        }
        /// <summary>
        /// Tag 44 is a ZigZag int placed among unsigned neighbours.
        /// </summary>
        private int _buff_hit_limit = default(int);
        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"buff_hit_limit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int buff_hit_limit
        {
            get { return _buff_hit_limit; }
            set { _buff_hit_limit = value; }
        }
        private uint _transform_idskill = default(uint);
        [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"transform_idskill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint transform_idskill
        {
            get { return _transform_idskill; }
            set { _transform_idskill = value; }
        }
        private uint _transform_idarmy = default(uint);
        [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"transform_idarmy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint transform_idarmy
        {
            get { return _transform_idarmy; }
            set { _transform_idarmy = value; }
        }
        private uint _buff_id = default(uint);
        [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint buff_id
        {
            get { return _buff_id; }
            set { _buff_id = value; }
        }
        /// <summary>
        /// Tag 48 is the highest tag in this contract. Like isMainCharSkill, this bool is written
        /// only when true.
        /// </summary>
        private bool _target_select_onlyonce = default(bool);
        [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"target_select_onlyonce", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool target_select_onlyonce
        {
            get { return _target_select_onlyonce; }
            set { _target_select_onlyonce = value; }
        }
        /// <summary>
        /// Works the same way as the extension store in GeneralParam: it is null until an
        /// undeclared tag arrives, then keeps that tag's bytes for re-encoding, separately for each
        /// instance.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
