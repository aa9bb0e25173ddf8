/*
 * Holds one army record as plain properties that protobuf-net maps to wire fields 1 through 48
 * under the contract name db_army. Each property wraps a private backing field with a trivial
 * getter and setter, and only the ProtoMember number decides where a value sits on the wire;
 * declaration order and property names do not. Whole-number stats travel as varints, and the *_add
 * values and the fixed damage and protection figures travel as four-byte floats. The name travels
 * as a length-prefixed string. Members equal to their DefaultValue are left out when writing and
 * keep their initial value when absent on read, and field numbers this class lacks are kept in
 * extensionObject so they survive a read followed by a rewrite.
 */
namespace game.net.data.StoC
{
    [global::ProtoBuf.ProtoContract(Name = @"db_army")]
    [global::System.Serializable]
    public partial class db_army : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing field for wire field 1. Because zero matches DefaultValue and is not written, an
        /// id of 0 cannot be told apart from a message that carried no id at all.
        /// </summary>
        private uint _id;
        /// <summary>
        /// Field 1 with wire type 0 gives the key byte (1 &lt;&lt; 3) | 0 = 0x08. TwosComplement on
        /// a uint writes a plain varint, so id 300 goes out as 0x08 0xAC 0x02, and any uint up to
        /// uint.MaxValue takes at most five bytes after the key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            // The setter does no range or consistency check. protobuf-net assigns through it for
            // each field present in the input, so whatever uint arrived is stored unchanged.
            set { _id = value; }
        }

        /// <summary>
        /// Backing field for wire field 2, a second uint key carried next to id. This class keeps
        /// the two values side by side and does not relate or validate them against each other.
        /// </summary>
        private uint _idarmy_template;
        /// <summary>
        /// Field 2 gives key byte 0x10. A template id of 0 is skipped on write exactly like id.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idarmy_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idarmy_template
        {
            get { return _idarmy_template; }
            set { _idarmy_template = value; }
        }

        /// <summary>
        /// Starts as the empty string so that a message without field 3 leaves name equal to its
        /// DefaultValue("") rather than null. If the initializer and DefaultValue disagreed, an
        /// empty name would be skipped on write and come back as the initializer value instead.
        /// </summary>
        private string _name = "";
        /// <summary>
        /// DataFormat.Default for a string means wire type 2: key 0x1A, a varint byte count, then
        /// the UTF-8 bytes. A name of "ab" therefore encodes as 0x1A 0x02 0x61 0x62.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Wire field 4, key 0x20. Like the other uint members, it is only a number here; this
        /// class attaches no meaning or lookup to it.
        /// </summary>
        private uint _icon;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        /// <summary>
        /// Fields 5 through 20 all follow this same uint varint pattern. Reordering these
        /// declarations changes nothing on the wire, but changing any ProtoMember number stops old
        /// data from landing in that property.
        /// </summary>
        private uint _strength;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"strength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint strength
        {
            get { return _strength; }
            set { _strength = value; }
        }

        private uint _leadership;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"leadership", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint leadership
        {
            get { return _leadership; }
            set { _leadership = value; }
        }

        private uint _power;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint power
        {
            get { return _power; }
            set { _power = value; }
        }

        /// <summary>
        /// Stored only as a number at field 8. This class does no lookup against db_army_category
        /// or any other table, so a value with no matching entry is kept as is.
        /// </summary>
        private uint _category;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint category
        {
            get { return _category; }
            set { _category = value; }
        }

        private uint _soldier;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"soldier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint soldier
        {
            get { return _soldier; }
            set { _soldier = value; }
        }

        private uint _attack;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint attack
        {
            get { return _attack; }
            set { _attack = value; }
        }

        private uint _defence;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"defence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint defence
        {
            get { return _defence; }
            set { _defence = value; }
        }

        private uint _spell;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"spell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint spell
        {
            get { return _spell; }
            set { _spell = value; }
        }

        private uint _weapon_enchant;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"weapon_enchant", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint weapon_enchant
        {
            get { return _weapon_enchant; }
            set { _weapon_enchant = value; }
        }

        private uint _armor_enchant;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"armor_enchant", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint armor_enchant
        {
            get { return _armor_enchant; }
            set { _armor_enchant = value; }
        }

        /// <summary>
        /// Field 15 is the last uint here whose key fits in one byte: (15 &lt;&lt; 3) | 0 = 120,
        /// written as 0x78.
        /// </summary>
        private uint _rank_attack;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"rank_attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint rank_attack
        {
            get { return _rank_attack; }
            set { _rank_attack = value; }
        }

        private uint _rank_defence;
        /// <summary>
        /// Field 16 is the first whose key needs two bytes: (16 &lt;&lt; 3) | 0 = 128 encodes as
        /// 0x80 0x01. Every member from here to field 48 therefore costs one extra key byte
        /// compared with fields 1 to 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"rank_defence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint rank_defence
        {
            get { return _rank_defence; }
            set { _rank_defence = value; }
        }

        /// <summary>
        /// activeskill at field 17 has no float partner among fields 21 to 32.
        /// </summary>
        private uint _activeskill;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"activeskill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint activeskill
        {
            get { return _activeskill; }
            set { _activeskill = value; }
        }

        /// <summary>
        /// spec1, spec2 and spec3 are three independent uint slots at fields 18 to 20. The class
        /// keeps no count, ordering or uniqueness rule among them.
        /// </summary>
        private uint _spec1;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"spec1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint spec1
        {
            get { return _spec1; }
            set { _spec1 = value; }
        }

        private uint _spec2;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"spec2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint spec2
        {
            get { return _spec2; }
            set { _spec2 = value; }
        }

        private uint _spec3;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"spec3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint spec3
        {
            get { return _spec3; }
            set { _spec3 = value; }
        }

        /// <summary>
        /// Fields 21 to 32 pair a float with most of the uint stats above, in the same order:
        /// strength at 5 with strength_add at 21, and so on. proficiency_level_add at 24 has no
        /// uint counterpart. The class itself never combines a stat with its *_add value.
        /// </summary>
        private float _strength_add;
        /// <summary>
        /// FixedSize on a float selects wire type 5: four little-endian IEEE bytes whatever the
        /// value. The key for field 21 is (21 &lt;&lt; 3) | 5 = 173, written as 0xAD 0x01, so each
        /// non-default float here costs six bytes in total.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"strength_add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float strength_add
        {
            get { return _strength_add; }
            set { _strength_add = value; }
        }

        private float _leadership_add;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"leadership_add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float leadership_add
        {
            get { return _leadership_add; }
            set { _leadership_add = value; }
        }

        private float _power_add;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"power_add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float power_add
        {
            get { return _power_add; }
            set { _power_add = value; }
        }

        /// <summary>
        /// Wire field 24 sits between power_add and soldier_add, so the float field numbers run one
        /// ahead of their uint partners from soldier_add onward: soldier is 9 but soldier_add is
        /// 25.
        /// </summary>
        private float _proficiency_level_add;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"proficiency_level_add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float proficiency_level_add
        {
            get { return _proficiency_level_add; }
            set { _proficiency_level_add = value; }
        }

        private float _soldier_add;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"soldier_add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float soldier_add
        {
            get { return _soldier_add; }
            set { _soldier_add = value; }
        }

        private float _attack_add;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"attack_add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float attack_add
        {
            get { return _attack_add; }
            set { _attack_add = value; }
        }

        private float _defence_add;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"defence_add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float defence_add
        {
            get { return _defence_add; }
            set { _defence_add = value; }
        }

        private float _spell_add;
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"spell_add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float spell_add
        {
            get { return _spell_add; }
            set { _spell_add = value; }
        }

        private float _weapon_enchant_add;
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"weapon_enchant_add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float weapon_enchant_add
        {
            get { return _weapon_enchant_add; }
            set { _weapon_enchant_add = value; }
        }

        private float _armor_enchant_add;
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"armor_enchant_add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float armor_enchant_add
        {
            get { return _armor_enchant_add; }
            set { _armor_enchant_add = value; }
        }

        private float _rank_attack_add;
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"rank_attack_add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float rank_attack_add
        {
            get { return _rank_attack_add; }
            set { _rank_attack_add = value; }
        }

        private float _rank_defence_add;
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"rank_defence_add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float rank_defence_add
        {
            get { return _rank_defence_add; }
            set { _rank_defence_add = value; }
        }

        /// <summary>
        /// Fields 33 to 38 return to uint varints for a second stat group: hit, dodge, crit,
        /// crit_resist, heroic and resilience.
        /// </summary>
        private uint _hit;
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"hit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint hit
        {
            get { return _hit; }
            set { _hit = value; }
        }

        private uint _dodge;
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint dodge
        {
            get { return _dodge; }
            set { _dodge = value; }
        }

        private uint _crit;
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"crit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint crit
        {
            get { return _crit; }
            set { _crit = value; }
        }

        private uint _crit_resist;
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name = @"crit_resist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint crit_resist
        {
            get { return _crit_resist; }
            set { _crit_resist = value; }
        }

        private uint _heroic;
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = @"heroic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint heroic
        {
            get { return _heroic; }
            set { _heroic = value; }
        }

        private uint _resilience;
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"resilience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint resilience
        {
            get { return _resilience; }
            set { _resilience = value; }
        }

        /// <summary>
        /// Fields 39 to 44 give each member of the 33 to 38 group a float *_add partner in the same
        /// order, so hit_add at 39 pairs with hit at 33 and resilience_add at 44 with resilience at
        /// 38.
        /// </summary>
        private float _hit_add;
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name = @"hit_add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float hit_add
        {
            get { return _hit_add; }
            set { _hit_add = value; }
        }

        private float _dodge_add;
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name = @"dodge_add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float dodge_add
        {
            get { return _dodge_add; }
            set { _dodge_add = value; }
        }

        private float _crit_add;
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name = @"crit_add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float crit_add
        {
            get { return _crit_add; }
            set { _crit_add = value; }
        }

        private float _crit_resist_add;
        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name = @"crit_resist_add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float crit_resist_add
        {
            get { return _crit_resist_add; }
            set { _crit_resist_add = value; }
        }

        private float _heroic_add;
        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name = @"heroic_add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float heroic_add
        {
            get { return _heroic_add; }
            set { _heroic_add = value; }
        }

        private float _resilience_add;
        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name = @"resilience_add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float resilience_add
        {
            get { return _resilience_add; }
            set { _resilience_add = value; }
        }

        /// <summary>
        /// Unlike the stats above, fixeddamage and fixedprotection are floats themselves. Each is
        /// followed by its own float *_add at the next field number, 45/46 and 47/48.
        /// </summary>
        private float _fixeddamage;
        /// <summary>
        /// Field 45 with wire type 5 gives key (45 &lt;&lt; 3) | 5 = 365, written as 0xED 0x02
        /// before the four value bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name = @"fixeddamage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float fixeddamage
        {
            get { return _fixeddamage; }
            set { _fixeddamage = value; }
        }

        private float _fixeddamage_add;
        [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name = @"fixeddamage_add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float fixeddamage_add
        {
            get { return _fixeddamage_add; }
            set { _fixeddamage_add = value; }
        }

        private float _fixedprotection;
        [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name = @"fixedprotection", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float fixedprotection
        {
            get { return _fixedprotection; }
            set { _fixedprotection = value; }
        }

        private float _fixedprotection_add;
        [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name = @"fixedprotection_add", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float fixedprotection_add
        {
            get { return _fixedprotection_add; }
            set { _fixedprotection_add = value; }
        }

        /// <summary>
        /// Stays null until protobuf-net asks for it. Fields read from the input whose numbers
        /// match no member above are stored here and written back out on the next serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Delegates to Extensible.GetExtensionObject, passing the field by ref. When
        /// createIfMissing is true and nothing is stored yet, a new extension is created and kept
        /// in extensionObject. When it is false, the stored object is returned, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
