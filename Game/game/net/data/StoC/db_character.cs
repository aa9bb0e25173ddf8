/*
 * Defines a character record as a protobuf-net contract of 213 optional scalar members, tagged 1
 * to 213 in declaration order, plus a slot that keeps unrecognized fields. Each member is a
 * private field behind a plain get/set property, with no validation and no links between members,
 * so callers may set properties in any order before handing the object to the serializer.
 * protobuf-net reads the attributes to map each property to its tag number and wire format. Every
 * field starts at zero, false or an empty string, matching its DefaultValue, so members left at
 * that value are not written and tags absent from a payload read back as those starting values.
 */
namespace game.net.data.StoC {
    /// <summary>
    /// The contract name and the Name values on each member only show up in schema output; the wire
    /// carries tag numbers alone. Renaming a property therefore keeps old payloads readable, but
    /// changing or reusing a tag number does not. The Serializable attribute lets the runtime's own
    /// serializers handle the type too, and those work from the private fields rather than the
    /// tags.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character")]
    public class db_character : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Starts at 0UL, the same value the DefaultValue attribute names. The two must agree: if
        /// the initializer were changed to 5 while the attribute stayed at 0, an id of 0 would be
        /// left off the wire and then read back as 5.
        /// </summary>
        private ulong _id = 0UL;
        /// <summary>
        /// Tag 1 with varint wire type gives the single key byte 8. A ulong goes out as a plain
        /// varint, so 300 becomes the bytes 172 and 2, and any value at or above 2^63 needs ten
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong id {
            get { return _id; }
            // The setter stores 0 like any other value, but 0 equals the default, so the member is
            // then omitted from serialized output.
            set { _id = value; }
        }
        /// <summary>
        /// Tag 2, key byte 16, with the same ulong varint rules as id. A peer that declares this
        /// tag as int64 would read values above 9223372036854775807 as negative.
        /// </summary>
        private ulong _ACCID = 0UL;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ACCID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong ACCID {
            get { return _ACCID; }
            set { _ACCID = value; }
        }
        /// <summary>
        /// uint members use a varint of at most five bytes. Tag 3 gives key byte 24, so a value of
        /// 1 costs two bytes in all, and 0 costs nothing because it is never written.
        /// </summary>
        private uint _PLATFORMID = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PLATFORMID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint PLATFORMID {
            get { return _PLATFORMID; }
            set { _PLATFORMID = value; }
        }
        /// <summary>
        /// Tag 4, key byte 32. When a payload is merged into an existing instance rather than a new
        /// one, a missing tag 4 leaves the current value in place instead of resetting it to 0.
        /// </summary>
        private uint _ZONEID = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ZONEID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ZONEID {
            get { return _ZONEID; }
            set { _ZONEID = value; }
        }
        /// <summary>
        /// Tag 5 holds an unsigned 32-bit value. The property does no conversion, so arithmetic
        /// that mixes it with the signed int members such as last_levelup_time needs an explicit
        /// cast.
        /// </summary>
        private uint _OFFLINETIME = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"OFFLINETIME", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint OFFLINETIME {
            get { return _OFFLINETIME; }
            set { _OFFLINETIME = value; }
        }
        /// <summary>
        /// Tag 6, key byte 48. Values up to 127 take one payload byte, values up to 16383 take two,
        /// and the full uint range takes up to five.
        /// </summary>
        private uint _register_time = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"register_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint register_time {
            get { return _register_time; }
            set { _register_time = value; }
        }
        /// <summary>
        /// Tag 7, uint. If caller arithmetic subtracts below 0 before assigning, the value wraps to
        /// near 4294967295 and then costs five bytes on the wire.
        /// </summary>
        private uint _last_login = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"last_login", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint last_login {
            get { return _last_login; }
            set { _last_login = value; }
        }
        /// <summary>
        /// One of only two string members. It starts as an empty string, which equals its
        /// DefaultValue, so an empty name is never written and reads back as empty.
        /// </summary>
        private string _name = "";
        /// <summary>
        /// A string with DataFormat.Default is length-delimited. Tag 8 with wire type 2 gives key
        /// byte 66, followed by the UTF-8 byte count and the bytes, so a three-letter ASCII name
        /// takes five bytes in all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// bool members are written as a varint 0 or 1. false equals the default, so only true is
        /// ever sent, as key byte 72 followed by 1.
        /// </summary>
        private bool _gm = default(bool);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gm", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool gm {
            get { return _gm; }
            set { _gm = value; }
        }
        /// <summary>
        /// Tag 10, key byte 80. Since false is never written, a receiver cannot tell an explicit
        /// false apart from an absent tag.
        /// </summary>
        private bool _sex = default(bool);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool sex {
            get { return _sex; }
            set { _sex = value; }
        }
        /// <summary>
        /// Tag 11, key byte 88. This is an unsigned varint, so the stored uint goes out unchanged,
        /// with no sign handling.
        /// </summary>
        private uint _idstyle = default(uint);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"idstyle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idstyle {
            get { return _idstyle; }
            set { _idstyle = value; }
        }
        /// <summary>
        /// Tag 12, key byte 96. Being a uint, it cannot carry the negative values that the ZigZag
        /// int members below can.
        /// </summary>
        private uint _vip_level = default(uint);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint vip_level {
            get { return _vip_level; }
            set { _vip_level = value; }
        }
        /// <summary>
        /// This is the first int member, and it uses ZigZag. ZigZag maps signed values to unsigned
        /// ones before the varint step: 0 to 0, -1 to 1, 1 to 2 and -2 to 3. That keeps small
        /// negatives at one byte instead of ten.
        /// </summary>
        private int _icon = default(int);
        /// <summary>
        /// Tag 13, key byte 104. A peer must declare this tag as sint32. Reading it as int32 would
        /// turn -1, which is sent as 1, into 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int icon {
            get { return _icon; }
            set { _icon = value; }
        }
        /// <summary>
        /// Tag 14, key byte 112. ZigZag doubles non-negative values before encoding, so 100 goes
        /// out as 200, which takes two bytes: 200 then 1.
        /// </summary>
        private int _experience = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"experience", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int experience {
            get { return _experience; }
            set { _experience = value; }
        }
        /// <summary>
        /// Tag 15 gives key byte 120, the last tag whose key fits in one byte. Every member after
        /// this one spends two bytes on its key.
        /// </summary>
        private int _level = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// Tag 16 gives key value 128, the first that needs two varint bytes: 128 then 1. For tags
        /// 16 to 2047, the key bytes are 128 + 8 × (tag mod 16) followed by tag ÷ 16.
        /// </summary>
        private int _strength = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"strength", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int strength {
            get { return _strength; }
            set { _strength = value; }
        }
        /// <summary>
        /// Tag 17, so by that rule the key bytes are 136 then 1, followed by the ZigZag payload.
        /// </summary>
        private int _leadership = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"leadership", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int leadership {
            get { return _leadership; }
            set { _leadership = value; }
        }
        /// <summary>
        /// Tag 18, key bytes 144 then 1. At the edges of the range, int.MaxValue zigzags to
        /// 4294967294 and int.MinValue to 4294967295, and both take five payload bytes.
        /// </summary>
        private int _power = default(int);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int power {
            get { return _power; }
            set { _power = value; }
        }
        /// <summary>
        /// Tag 19, key bytes 152 then 1. The setter accepts negatives and they encode compactly;
        /// for example, -3 zigzags to 5, which is one byte.
        /// </summary>
        private int _stamina = default(int);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stamina {
            get { return _stamina; }
            set { _stamina = value; }
        }
        /// <summary>
        /// Tag 20, key bytes 160 then 1. The same signed range and ZigZag rules apply as for
        /// stamina.
        /// </summary>
        private int _energy = default(int);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int energy {
            get { return _energy; }
            set { _energy = value; }
        }
        /// <summary>
        /// Tag 21, key bytes 168 then 1. The property stores whatever int it is given, with no
        /// bounds, and a value of 0 is omitted from output.
        /// </summary>
        private int _gold = default(int);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gold {
            get { return _gold; }
            set { _gold = value; }
        }
        /// <summary>
        /// Tag 22, key bytes 176 then 1. Nothing in this class relates this member to gold, so any
        /// combined total is left to callers.
        /// </summary>
        private int _bind_gold = default(int);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"bind_gold", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bind_gold {
            get { return _bind_gold; }
            set { _bind_gold = value; }
        }
        /// <summary>
        /// Tag 23, key bytes 184 then 1. A value of -1000 zigzags to 1999, which takes two payload
        /// bytes.
        /// </summary>
        private int _money = default(int);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int money {
            get { return _money; }
            set { _money = value; }
        }
        /// <summary>
        /// Tag 24, key bytes 192 then 1. practice_exchange and practice_exchange_gold at tags 163
        /// and 164 are separate members, and this class enforces no link between them.
        /// </summary>
        private int _practice = default(int);
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"practice", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int practice {
            get { return _practice; }
            set { _practice = value; }
        }
        /// <summary>
        /// Tag 25, a signed int, unlike uint members such as last_login. Comparing or subtracting
        /// across the two types needs a cast.
        /// </summary>
        private int _last_change_army = default(int);
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"last_change_army", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int last_change_army {
            get { return _last_change_army; }
            set { _last_change_army = value; }
        }
        /// <summary>
        /// Tag 26, key bytes 208 then 1, ZigZag int.
        /// </summary>
        private int _train_fatigue = default(int);
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"train_fatigue", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int train_fatigue {
            get { return _train_fatigue; }
            set { _train_fatigue = value; }
        }
        /// <summary>
        /// Tag 27, signed. It cannot hold values above 2147483647, whereas the uint members can go
        /// up to 4294967295.
        /// </summary>
        private int _last_train_time = default(int);
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"last_train_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int last_train_time {
            get { return _last_train_time; }
            set { _last_train_time = value; }
        }
        /// <summary>
        /// Tag 28 goes back to an unsigned varint, so the value is read and written as a uint with
        /// no zigzag step.
        /// </summary>
        private uint _city_style = default(uint);
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"city_style", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint city_style {
            get { return _city_style; }
            set { _city_style = value; }
        }
        /// <summary>
        /// Tag 29, key bytes 232 then 1. As a uint, a caller decrement past 0 wraps to 4294967295,
        /// which encodes as five bytes.
        /// </summary>
        private uint _treasure_count = default(uint);
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"treasure_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint treasure_count {
            get { return _treasure_count; }
            set { _treasure_count = value; }
        }
        /// <summary>
        /// Tag 30, uint varint. The default of 0 is omitted and reads back as 0.
        /// </summary>
        private uint _treasure_filter_count = default(uint);
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"treasure_filter_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint treasure_filter_count {
            get { return _treasure_filter_count; }
            set { _treasure_filter_count = value; }
        }
        /// <summary>
        /// Tag 31, bool. Nothing in this class ties it to treasure_count or treasure_filter_count.
        /// </summary>
        private bool _treasure_filter = default(bool);
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"treasure_filter", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool treasure_filter {
            get { return _treasure_filter; }
            set { _treasure_filter = value; }
        }
        /// <summary>
        /// Tag 32 gives key value 256, written as 128 then 2, followed by a ZigZag payload.
        /// </summary>
        private int _spirit_food = default(int);
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"spirit_food", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int spirit_food {
            get { return _spirit_food; }
            set { _spirit_food = value; }
        }
        /// <summary>
        /// Tag 33, key value 264, written as 136 then 2.
        /// </summary>
        private int _enchant_stone = default(int);
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"enchant_stone", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enchant_stone {
            get { return _enchant_stone; }
            set { _enchant_stone = value; }
        }
        /// <summary>
        /// Tag 34, signed ZigZag int. The campaign_entity_*_mana members at tags 56 to 59 are
        /// separate members of the same type.
        /// </summary>
        private int _mana = default(int);
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"mana", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mana {
            get { return _mana; }
            set { _mana = value; }
        }
        /// <summary>
        /// Tag 35, ZigZag int. high_stone at tag 208 is a separate member of the same type.
        /// </summary>
        private int _stone = default(int);
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"stone", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stone {
            get { return _stone; }
            set { _stone = value; }
        }
        /// <summary>
        /// Tag 36, unsigned varint. reputation_level at tag 145 is a separate uint.
        /// </summary>
        private uint _reputation = default(uint);
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint reputation {
            get { return _reputation; }
            set { _reputation = value; }
        }
        /// <summary>
        /// Tag 37, uint. Any value above 127 needs a second payload byte.
        /// </summary>
        private uint _nation_reputation = default(uint);
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"nation_reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint nation_reputation {
            get { return _nation_reputation; }
            set { _nation_reputation = value; }
        }
        /// <summary>
        /// Tag 38 is a ZigZag int even though it sits among uint members, so a peer must read it as
        /// sint32.
        /// </summary>
        private int _train_capable = default(int);
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"train_capable", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int train_capable {
            get { return _train_capable; }
            set { _train_capable = value; }
        }
        /// <summary>
        /// Tag 39, uint. A value of 0 is omitted on output and reads back as 0 on input.
        /// </summary>
        private uint _bagslots = default(uint);
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"bagslots", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint bagslots {
            get { return _bagslots; }
            set { _bagslots = value; }
        }
        /// <summary>
        /// Tag 40, key value 320, written as 192 then 2.
        /// </summary>
        private uint _bagslot_buy = default(uint);
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"bagslot_buy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint bagslot_buy {
            get { return _bagslot_buy; }
            set { _bagslot_buy = value; }
        }
        /// <summary>
        /// Tag 41, uint. idcampaign_group at tag 64 is a signed int, so copying between the two
        /// needs a cast and cannot keep values above 2147483647.
        /// </summary>
        private uint _idcampaign = default(uint);
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcampaign {
            get { return _idcampaign; }
            set { _idcampaign = value; }
        }
        /// <summary>
        /// Tag 42, uint. The rank_list_* members from tag 97 on are signed ints and independent of
        /// this one.
        /// </summary>
        private uint _rank = default(uint);
        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint rank {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// Tag 43, uint varint, with key bytes 216 then 2.
        /// </summary>
        private uint _nation_side = default(uint);
        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"nation_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint nation_side {
            get { return _nation_side; }
            set { _nation_side = value; }
        }
        /// <summary>
        /// Tag 44, signed ZigZag, so a stored -1 costs one payload byte.
        /// </summary>
        private int _nation_ranking = default(int);
        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"nation_ranking", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nation_ranking {
            get { return _nation_ranking; }
            set { _nation_ranking = value; }
        }
        /// <summary>
        /// Tag 45, ZigZag int, key bytes 232 then 2.
        /// </summary>
        private int _nation_contribution = default(int);
        [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"nation_contribution", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nation_contribution {
            get { return _nation_contribution; }
            set { _nation_contribution = value; }
        }
        /// <summary>
        /// Tag 46 opens a run of ZigZag ints prefixed patrol_ that ends at tag 52.
        /// patrol_specialtimes at tag 73 shares the prefix but sits elsewhere in tag order.
        /// </summary>
        private int _patrol_times = default(int);
        [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"patrol_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int patrol_times {
            get { return _patrol_times; }
            set { _patrol_times = value; }
        }
        /// <summary>
        /// Tag 47, ZigZag int, independent of patrol_times.
        /// </summary>
        private int _patrol_refresh = default(int);
        [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"patrol_refresh", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int patrol_refresh {
            get { return _patrol_refresh; }
            set { _patrol_refresh = value; }
        }
        /// <summary>
        /// Tag 48 gives key value 384, written as 128 then 3.
        /// </summary>
        private int _patrol_event = default(int);
        [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"patrol_event", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int patrol_event {
            get { return _patrol_event; }
            set { _patrol_event = value; }
        }
        /// <summary>
        /// Tag 49, ZigZag int. No check relates it to patrol_event.
        /// </summary>
        private int _patrol_last_event = default(int);
        [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"patrol_last_event", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int patrol_last_event {
            get { return _patrol_last_event; }
            set { _patrol_last_event = value; }
        }
        /// <summary>
        /// Tag 50, ZigZag int, key bytes 144 then 3.
        /// </summary>
        private int _patrol_today = default(int);
        [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"patrol_today", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int patrol_today {
            get { return _patrol_today; }
            set { _patrol_today = value; }
        }
        /// <summary>
        /// Tag 51, ZigZag int. The setter accepts any int.
        /// </summary>
        private int _patrol_point = default(int);
        [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"patrol_point", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int patrol_point {
            get { return _patrol_point; }
            set { _patrol_point = value; }
        }
        /// <summary>
        /// Tag 52, key value 416, written as 160 then 3. This is a signed int, unlike the uint
        /// members last_refresh_time and last_command_time.
        /// </summary>
        private int _patrol_last_time = default(int);
        [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"patrol_last_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int patrol_last_time {
            get { return _patrol_last_time; }
            set { _patrol_last_time = value; }
        }
        /// <summary>
        /// Tag 53, ZigZag int. next_resource_time, next_monster_time, next_demon_time and
        /// next_stamina_time are uint instead, so comparisons across them need casts.
        /// </summary>
        private int _next_dongtian_time = default(int);
        [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"next_dongtian_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int next_dongtian_time {
            get { return _next_dongtian_time; }
            set { _next_dongtian_time = value; }
        }
        /// <summary>
        /// Tag 54, one of five ulong members, alongside id, ACCID, campaign_entity_multi and
        /// pvp_siege. It is sent as a plain varint of up to ten bytes.
        /// </summary>
        private ulong _campaign_entity_single = 0UL;
        [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"campaign_entity_single", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong campaign_entity_single {
            get { return _campaign_entity_single; }
            set { _campaign_entity_single = value; }
        }
        /// <summary>
        /// Tag 55, ulong. It is independent of campaign_entity_single.
        /// </summary>
        private ulong _campaign_entity_multi = 0UL;
        [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"campaign_entity_multi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong campaign_entity_multi {
            get { return _campaign_entity_multi; }
            set { _campaign_entity_multi = value; }
        }
        /// <summary>
        /// Tag 56. Its partner campaign_entity_single_mana_max sits at tag 58, but no setter here
        /// keeps this value at or below that maximum.
        /// </summary>
        private int _campaign_entity_single_mana = default(int);
        [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"campaign_entity_single_mana", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int campaign_entity_single_mana {
            get { return _campaign_entity_single_mana; }
            set { _campaign_entity_single_mana = value; }
        }
        /// <summary>
        /// Tag 57. It pairs by name with campaign_entity_multi_mana_max at tag 59, with no bound
        /// enforced here.
        /// </summary>
        private int _campaign_entity_multi_mana = default(int);
        [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"campaign_entity_multi_mana", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int campaign_entity_multi_mana {
            get { return _campaign_entity_multi_mana; }
            set { _campaign_entity_multi_mana = value; }
        }
        /// <summary>
        /// Tag 58, ZigZag int. Deserialization does not compare it with the current value at tag
        /// 56.
        /// </summary>
        private int _campaign_entity_single_mana_max = default(int);
        [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"campaign_entity_single_mana_max", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int campaign_entity_single_mana_max {
            get { return _campaign_entity_single_mana_max; }
            set { _campaign_entity_single_mana_max = value; }
        }
        /// <summary>
        /// Tag 59, ZigZag int, key bytes 216 then 3.
        /// </summary>
        private int _campaign_entity_multi_mana_max = default(int);
        [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"campaign_entity_multi_mana_max", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int campaign_entity_multi_mana_max {
            get { return _campaign_entity_multi_mana_max; }
            set { _campaign_entity_multi_mana_max = value; }
        }
        /// <summary>
        /// Tags 60 to 63 hold act1 to act4 refresh values as four independent ZigZag ints. Tag 60
        /// gives key bytes 224 then 3.
        /// </summary>
        private int _act1_refresh_time = default(int);
        [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"act1_refresh_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int act1_refresh_time {
            get { return _act1_refresh_time; }
            set { _act1_refresh_time = value; }
        }
        /// <summary>
        /// Tag 61, ZigZag int.
        /// </summary>
        private int _act2_refresh_time = default(int);
        [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"act2_refresh_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int act2_refresh_time {
            get { return _act2_refresh_time; }
            set { _act2_refresh_time = value; }
        }
        /// <summary>
        /// Tag 62, ZigZag int, key bytes 240 then 3.
        /// </summary>
        private int _act3_refresh_time = default(int);
        [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"act3_refresh_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int act3_refresh_time {
            get { return _act3_refresh_time; }
            set { _act3_refresh_time = value; }
        }
        /// <summary>
        /// Tag 63, key bytes 248 then 3. This is the last tag before the second key byte rises to
        /// 4.
        /// </summary>
        private int _act4_refresh_time = default(int);
        [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"act4_refresh_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int act4_refresh_time {
            get { return _act4_refresh_time; }
            set { _act4_refresh_time = value; }
        }
        /// <summary>
        /// Tag 64 gives key value 512, written as 128 then 4. This is a signed int, while
        /// idcampaign at tag 41 is unsigned.
        /// </summary>
        private int _idcampaign_group = default(int);
        [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"idcampaign_group", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int idcampaign_group {
            get { return _idcampaign_group; }
            set { _idcampaign_group = value; }
        }
        /// <summary>
        /// Tag 65, ZigZag int, independent of idcampaign_group.
        /// </summary>
        private int _campaign_group_location = default(int);
        [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"campaign_group_location", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int campaign_group_location {
            get { return _campaign_group_location; }
            set { _campaign_group_location = value; }
        }
        /// <summary>
        /// The second string member. Tag 66 with wire type 2 gives key value 530, written as 146
        /// then 4, followed by a length and the UTF-8 bytes. The class does not parse the text in
        /// any way.
        /// </summary>
        private string _managather_cards = "";
        [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"managather_cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string managather_cards {
            get { return _managather_cards; }
            set { _managather_cards = value; }
        }
        /// <summary>
        /// Tag 67, ZigZag int. Nothing here relates it to managather_buytimes at tag 81.
        /// </summary>
        private int _managather_times = default(int);
        [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"managather_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int managather_times {
            get { return _managather_times; }
            set { _managather_times = value; }
        }
        /// <summary>
        /// Tag 68, ZigZag int, key bytes 160 then 4.
        /// </summary>
        private int _managather_refresh = default(int);
        [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"managather_refresh", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int managather_refresh {
            get { return _managather_refresh; }
            set { _managather_refresh = value; }
        }
        /// <summary>
        /// Tag 69, ZigZag int. rank_list_pvp_point at tag 101 is a separate member.
        /// </summary>
        private int _pvp_point = default(int);
        [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"pvp_point", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pvp_point {
            get { return _pvp_point; }
            set { _pvp_point = value; }
        }
        /// <summary>
        /// Tag 70, signed int, like pvp_siege_time.
        /// </summary>
        private int _pvp_rob_time = default(int);
        [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"pvp_rob_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pvp_rob_time {
            get { return _pvp_rob_time; }
            set { _pvp_rob_time = value; }
        }
        /// <summary>
        /// Tag 71, ZigZag int.
        /// </summary>
        private int _pvp_siege_time = default(int);
        [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"pvp_siege_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pvp_siege_time {
            get { return _pvp_siege_time; }
            set { _pvp_siege_time = value; }
        }
        /// <summary>
        /// Tag 72, ulong plain varint. It is the last of the five ulong members.
        /// </summary>
        private ulong _pvp_siege = 0UL;
        [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"pvp_siege", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong pvp_siege {
            get { return _pvp_siege; }
            set { _pvp_siege = value; }
        }
        /// <summary>
        /// Tag 73, ZigZag int, key bytes 136 then 4.
        /// </summary>
        private int _patrol_specialtimes = default(int);
        [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"patrol_specialtimes", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int patrol_specialtimes {
            get { return _patrol_specialtimes; }
            set { _patrol_specialtimes = value; }
        }
        /// <summary>
        /// Tags 74 to 76 and 78 to 80 form three card and value pairs. managather_cardtoday at tag
        /// 77 sits between them, so tag order does not follow the pairs.
        /// </summary>
        private int _special_card1 = default(int);
        [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"special_card1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int special_card1 {
            get { return _special_card1; }
            set { _special_card1 = value; }
        }
        /// <summary>
        /// Tag 75. Its value member special_card2value is at tag 79.
        /// </summary>
        private int _special_card2 = default(int);
        [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"special_card2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int special_card2 {
            get { return _special_card2; }
            set { _special_card2 = value; }
        }
        /// <summary>
        /// Tag 76. Its value member special_card3value is at tag 80.
        /// </summary>
        private int _special_card3 = default(int);
        [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"special_card3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int special_card3 {
            get { return _special_card3; }
            set { _special_card3 = value; }
        }
        /// <summary>
        /// Tag 77, ZigZag int, key bytes 232 then 4.
        /// </summary>
        private int _managather_cardtoday = default(int);
        [global::ProtoBuf.ProtoMember(77, IsRequired = false, Name=@"managather_cardtoday", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int managather_cardtoday {
            get { return _managather_cardtoday; }
            set { _managather_cardtoday = value; }
        }
        /// <summary>
        /// Tag 78, the value paired by name with special_card1. No check keeps the two consistent.
        /// </summary>
        private int _special_card1value = default(int);
        [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"special_card1value", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int special_card1value {
            get { return _special_card1value; }
            set { _special_card1value = value; }
        }
        /// <summary>
        /// Tag 79, ZigZag int.
        /// </summary>
        private int _special_card2value = default(int);
        [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"special_card2value", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int special_card2value {
            get { return _special_card2value; }
            set { _special_card2value = value; }
        }
        /// <summary>
        /// Tag 80 gives key value 640, written as 128 then 5.
        /// </summary>
        private int _special_card3value = default(int);
        [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"special_card3value", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int special_card3value {
            get { return _special_card3value; }
            set { _special_card3value = value; }
        }
        /// <summary>
        /// Tag 81, ZigZag int.
        /// </summary>
        private int _managather_buytimes = default(int);
        [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"managather_buytimes", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int managather_buytimes {
            get { return _managather_buytimes; }
            set { _managather_buytimes = value; }
        }
        /// <summary>
        /// Tag 82, ZigZag int. Like every member, 0 is omitted.
        /// </summary>
        private int _managather_nextcard = default(int);
        [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"managather_nextcard", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int managather_nextcard {
            get { return _managather_nextcard; }
            set { _managather_nextcard = value; }
        }
        /// <summary>
        /// Tag 83, uint, unlike the signed refresh members such as act1_refresh_time and
        /// managather_refresh.
        /// </summary>
        private uint _last_refresh_time = default(uint);
        [global::ProtoBuf.ProtoMember(83, IsRequired = false, Name=@"last_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint last_refresh_time {
            get { return _last_refresh_time; }
            set { _last_refresh_time = value; }
        }
        /// <summary>
        /// Tag 84, ZigZag int. The setter does not stop it going negative.
        /// </summary>
        private int _battle_fail_count = default(int);
        [global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"battle_fail_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battle_fail_count {
            get { return _battle_fail_count; }
            set { _battle_fail_count = value; }
        }
        /// <summary>
        /// Tag 85, uint varint, key bytes 168 then 5.
        /// </summary>
        private uint _last_command_time = default(uint);
        [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"last_command_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint last_command_time {
            get { return _last_command_time; }
            set { _last_command_time = value; }
        }
        /// <summary>
        /// Tag 86, ZigZag int.
        /// </summary>
        private int _heaven_hp = default(int);
        [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"heaven_hp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int heaven_hp {
            get { return _heaven_hp; }
            set { _heaven_hp = value; }
        }
        /// <summary>
        /// Tag 87, a signed int, whereas hero_token_time at tag 180 is unsigned.
        /// </summary>
        private int _heaven_hp_time = default(int);
        [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"heaven_hp_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int heaven_hp_time {
            get { return _heaven_hp_time; }
            set { _heaven_hp_time = value; }
        }
        /// <summary>
        /// Tag 88, uint. It is one of several independent uint *_version members, alongside
        /// quest_version, activity_version, building_quest_version, genquest_version,
        /// hardcode_version, sdcampaign_version and client_version.
        /// </summary>
        private uint _campaign_version = default(uint);
        [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"campaign_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint campaign_version {
            get { return _campaign_version; }
            set { _campaign_version = value; }
        }
        /// <summary>
        /// Tag 89, ZigZag int.
        /// </summary>
        private int _resource_take_count = default(int);
        [global::ProtoBuf.ProtoMember(89, IsRequired = false, Name=@"resource_take_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int resource_take_count {
            get { return _resource_take_count; }
            set { _resource_take_count = value; }
        }
        /// <summary>
        /// Tag 90, ZigZag int, key bytes 208 then 5.
        /// </summary>
        private int _resource_rob_count = default(int);
        [global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"resource_rob_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int resource_rob_count {
            get { return _resource_rob_count; }
            set { _resource_rob_count = value; }
        }
        /// <summary>
        /// Tag 91, uint.
        /// </summary>
        private uint _last_faction_level = default(uint);
        [global::ProtoBuf.ProtoMember(91, IsRequired = false, Name=@"last_faction_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint last_faction_level {
            get { return _last_faction_level; }
            set { _last_faction_level = value; }
        }
        /// <summary>
        /// Tag 92, uint. resource_rob_time at tag 93 is a signed int, so arithmetic between the two
        /// needs a cast.
        /// </summary>
        private uint _next_resource_time = default(uint);
        [global::ProtoBuf.ProtoMember(92, IsRequired = false, Name=@"next_resource_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint next_resource_time {
            get { return _next_resource_time; }
            set { _next_resource_time = value; }
        }
        /// <summary>
        /// Tag 93, ZigZag int.
        /// </summary>
        private int _resource_rob_time = default(int);
        [global::ProtoBuf.ProtoMember(93, IsRequired = false, Name=@"resource_rob_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int resource_rob_time {
            get { return _resource_rob_time; }
            set { _resource_rob_time = value; }
        }
        /// <summary>
        /// Tag 94, ZigZag int. level at tag 15 is separate, and no check keeps level within this
        /// value.
        /// </summary>
        private int _max_level = default(int);
        [global::ProtoBuf.ProtoMember(94, IsRequired = false, Name=@"max_level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int max_level {
            get { return _max_level; }
            set { _max_level = value; }
        }
        /// <summary>
        /// Tag 95, ZigZag int, key bytes 248 then 5.
        /// </summary>
        private int _stamina_buy_count = default(int);
        [global::ProtoBuf.ProtoMember(95, IsRequired = false, Name=@"stamina_buy_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stamina_buy_count {
            get { return _stamina_buy_count; }
            set { _stamina_buy_count = value; }
        }
        /// <summary>
        /// Tag 96 gives key value 768, written as 128 then 6.
        /// </summary>
        private int _energy_buy_count = default(int);
        [global::ProtoBuf.ProtoMember(96, IsRequired = false, Name=@"energy_buy_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int energy_buy_count {
            get { return _energy_buy_count; }
            set { _energy_buy_count = value; }
        }
        /// <summary>
        /// Tags 97 to 103 are the seven rank_list_* ZigZag ints. Each is independent of the others
        /// and of rank at tag 42.
        /// </summary>
        private int _rank_list_level = default(int);
        [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name=@"rank_list_level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_list_level {
            get { return _rank_list_level; }
            set { _rank_list_level = value; }
        }
        /// <summary>
        /// Tag 98, ZigZag int.
        /// </summary>
        private int _rank_list_campaign = default(int);
        [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name=@"rank_list_campaign", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_list_campaign {
            get { return _rank_list_campaign; }
            set { _rank_list_campaign = value; }
        }
        /// <summary>
        /// Tag 99, ZigZag int.
        /// </summary>
        private int _rank_list_instance = default(int);
        [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"rank_list_instance", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_list_instance {
            get { return _rank_list_instance; }
            set { _rank_list_instance = value; }
        }
        /// <summary>
        /// Tag 100, key bytes 160 then 6.
        /// </summary>
        private int _rank_list_total_gen_level = default(int);
        [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"rank_list_total_gen_level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_list_total_gen_level {
            get { return _rank_list_total_gen_level; }
            set { _rank_list_total_gen_level = value; }
        }
        /// <summary>
        /// Tag 101. pvp_point at tag 69 is a separate member.
        /// </summary>
        private int _rank_list_pvp_point = default(int);
        [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"rank_list_pvp_point", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_list_pvp_point {
            get { return _rank_list_pvp_point; }
            set { _rank_list_pvp_point = value; }
        }
        /// <summary>
        /// Tag 102, ZigZag int.
        /// </summary>
        private int _rank_list_guild_level = default(int);
        [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name=@"rank_list_guild_level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_list_guild_level {
            get { return _rank_list_guild_level; }
            set { _rank_list_guild_level = value; }
        }
        /// <summary>
        /// Tag 103, ZigZag int, and the last of the rank_list_* group.
        /// </summary>
        private int _rank_list_guild_rep = default(int);
        [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"rank_list_guild_rep", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_list_guild_rep {
            get { return _rank_list_guild_rep; }
            set { _rank_list_guild_rep = value; }
        }
        /// <summary>
        /// Tag 104, ZigZag int.
        /// </summary>
        private int _gold_training_today = default(int);
        [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"gold_training_today", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gold_training_today {
            get { return _gold_training_today; }
            set { _gold_training_today = value; }
        }
        /// <summary>
        /// Tag 105, ZigZag int, key bytes 200 then 6.
        /// </summary>
        private int _dongtian_speedup_today = default(int);
        [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"dongtian_speedup_today", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dongtian_speedup_today {
            get { return _dongtian_speedup_today; }
            set { _dongtian_speedup_today = value; }
        }
        /// <summary>
        /// Tag 106, ZigZag int.
        /// </summary>
        private int _general_carry_slot_bought = default(int);
        [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"general_carry_slot_bought", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int general_carry_slot_bought {
            get { return _general_carry_slot_bought; }
            set { _general_carry_slot_bought = value; }
        }
        /// <summary>
        /// Tag 107, a signed int, while last_login at tag 7 is unsigned.
        /// </summary>
        private int _last_levelup_time = default(int);
        [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"last_levelup_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int last_levelup_time {
            get { return _last_levelup_time; }
            set { _last_levelup_time = value; }
        }
        /// <summary>
        /// Tag 108, uint. It is independent of building_quest_version at tag 115 and
        /// genquest_version at tag 160.
        /// </summary>
        private uint _quest_version = default(uint);
        [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"quest_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint quest_version {
            get { return _quest_version; }
            set { _quest_version = value; }
        }
        /// <summary>
        /// Tag 109, uint varint.
        /// </summary>
        private uint _activity_version = default(uint);
        [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"activity_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint activity_version {
            get { return _activity_version; }
            set { _activity_version = value; }
        }
        /// <summary>
        /// Tags 110 to 113 are four ZigZag ints for blue, purple, orange and red. Their *_times
        /// counterparts at tags 121 to 123 are uint and stop at orange, with no red counter.
        /// </summary>
        private int _generalsoul_blue = default(int);
        [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"generalsoul_blue", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int generalsoul_blue {
            get { return _generalsoul_blue; }
            set { _generalsoul_blue = value; }
        }
        /// <summary>
        /// Tag 111, ZigZag int.
        /// </summary>
        private int _generalsoul_purple = default(int);
        [global::ProtoBuf.ProtoMember(111, IsRequired = false, Name=@"generalsoul_purple", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int generalsoul_purple {
            get { return _generalsoul_purple; }
            set { _generalsoul_purple = value; }
        }
        /// <summary>
        /// Tag 112 gives key value 896, written as 128 then 7.
        /// </summary>
        private int _generalsoul_orange = default(int);
        [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name=@"generalsoul_orange", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int generalsoul_orange {
            get { return _generalsoul_orange; }
            set { _generalsoul_orange = value; }
        }
        /// <summary>
        /// Tag 113, ZigZag int, and the only colour in this group without a *_times member.
        /// </summary>
        private int _generalsoul_red = default(int);
        [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name=@"generalsoul_red", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int generalsoul_red {
            get { return _generalsoul_red; }
            set { _generalsoul_red = value; }
        }
        /// <summary>
        /// Tag 114, uint.
        /// </summary>
        private uint _star_tech = default(uint);
        [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name=@"star_tech", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint star_tech {
            get { return _star_tech; }
            set { _star_tech = value; }
        }
        /// <summary>
        /// Tag 115, uint, key bytes 152 then 7.
        /// </summary>
        private uint _building_quest_version = default(uint);
        [global::ProtoBuf.ProtoMember(115, IsRequired = false, Name=@"building_quest_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint building_quest_version {
            get { return _building_quest_version; }
            set { _building_quest_version = value; }
        }
        /// <summary>
        /// Tag 116, uint.
        /// </summary>
        private uint _next_monster_time = default(uint);
        [global::ProtoBuf.ProtoMember(116, IsRequired = false, Name=@"next_monster_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint next_monster_time {
            get { return _next_monster_time; }
            set { _next_monster_time = value; }
        }
        /// <summary>
        /// Tag 117, uint. It is independent of online_time at tag 130, online_seconds at tag 198
        /// and pc_online_seconds at tag 201.
        /// </summary>
        private uint _online_accumulated_time = default(uint);
        [global::ProtoBuf.ProtoMember(117, IsRequired = false, Name=@"online_accumulated_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint online_accumulated_time {
            get { return _online_accumulated_time; }
            set { _online_accumulated_time = value; }
        }
        /// <summary>
        /// Tag 118, bool. Only true is written, as key bytes 176 then 7 followed by 1.
        /// </summary>
        private bool _anti_addicted_on = default(bool);
        [global::ProtoBuf.ProtoMember(118, IsRequired = false, Name=@"anti_addicted_on", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool anti_addicted_on {
            get { return _anti_addicted_on; }
            set { _anti_addicted_on = value; }
        }
        /// <summary>
        /// Tag 119, uint.
        /// </summary>
        private uint _god_challenge_level = default(uint);
        [global::ProtoBuf.ProtoMember(119, IsRequired = false, Name=@"god_challenge_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint god_challenge_level {
            get { return _god_challenge_level; }
            set { _god_challenge_level = value; }
        }
        /// <summary>
        /// Tag 120, uint varint.
        /// </summary>
        private uint _god_bonus_today = default(uint);
        [global::ProtoBuf.ProtoMember(120, IsRequired = false, Name=@"god_bonus_today", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint god_bonus_today {
            get { return _god_bonus_today; }
            set { _god_bonus_today = value; }
        }
        /// <summary>
        /// Tag 121, uint. It pairs by name with generalsoul_blue at tag 110, which is a signed int.
        /// </summary>
        private uint _generalsoul_blue_times = default(uint);
        [global::ProtoBuf.ProtoMember(121, IsRequired = false, Name=@"generalsoul_blue_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint generalsoul_blue_times {
            get { return _generalsoul_blue_times; }
            set { _generalsoul_blue_times = value; }
        }
        /// <summary>
        /// Tag 122, uint.
        /// </summary>
        private uint _generalsoul_purple_times = default(uint);
        [global::ProtoBuf.ProtoMember(122, IsRequired = false, Name=@"generalsoul_purple_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint generalsoul_purple_times {
            get { return _generalsoul_purple_times; }
            set { _generalsoul_purple_times = value; }
        }
        /// <summary>
        /// Tag 123, uint, and the last of the *_times group.
        /// </summary>
        private uint _generalsoul_orange_times = default(uint);
        [global::ProtoBuf.ProtoMember(123, IsRequired = false, Name=@"generalsoul_orange_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint generalsoul_orange_times {
            get { return _generalsoul_orange_times; }
            set { _generalsoul_orange_times = value; }
        }
        /// <summary>
        /// Tag 124, uint, key bytes 224 then 7.
        /// </summary>
        private uint _artifact_remind = default(uint);
        [global::ProtoBuf.ProtoMember(124, IsRequired = false, Name=@"artifact_remind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint artifact_remind {
            get { return _artifact_remind; }
            set { _artifact_remind = value; }
        }
        /// <summary>
        /// Tag 125, uint.
        /// </summary>
        private uint _monster_assist_count = default(uint);
        [global::ProtoBuf.ProtoMember(125, IsRequired = false, Name=@"monster_assist_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint monster_assist_count {
            get { return _monster_assist_count; }
            set { _monster_assist_count = value; }
        }
        /// <summary>
        /// Tag 126, uint. battle_score at tag 151 is a separate member.
        /// </summary>
        private uint _last_battle_score = default(uint);
        [global::ProtoBuf.ProtoMember(126, IsRequired = false, Name=@"last_battle_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint last_battle_score {
            get { return _last_battle_score; }
            set { _last_battle_score = value; }
        }
        /// <summary>
        /// Tag 127, uint. Its key bytes are 248 then 7, the last before the second byte reaches 8.
        /// </summary>
        private uint _pay = default(uint);
        [global::ProtoBuf.ProtoMember(127, IsRequired = false, Name=@"pay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint pay {
            get { return _pay; }
            set { _pay = value; }
        }
        /// <summary>
        /// Tag 128 gives key value 1024, written as 128 then 8.
        /// </summary>
        private uint _money_consume = default(uint);
        [global::ProtoBuf.ProtoMember(128, IsRequired = false, Name=@"money_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint money_consume {
            get { return _money_consume; }
            set { _money_consume = value; }
        }
        /// <summary>
        /// Tag 129, uint. It is independent of money_consume.
        /// </summary>
        private uint _gold_consume = default(uint);
        [global::ProtoBuf.ProtoMember(129, IsRequired = false, Name=@"gold_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint gold_consume {
            get { return _gold_consume; }
            set { _gold_consume = value; }
        }
        /// <summary>
        /// Tag 130, uint varint.
        /// </summary>
        private uint _online_time = default(uint);
        [global::ProtoBuf.ProtoMember(130, IsRequired = false, Name=@"online_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint online_time {
            get { return _online_time; }
            set { _online_time = value; }
        }
        /// <summary>
        /// Tag 131, uint.
        /// </summary>
        private uint _noreg_end_time = default(uint);
        [global::ProtoBuf.ProtoMember(131, IsRequired = false, Name=@"noreg_end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint noreg_end_time {
            get { return _noreg_end_time; }
            set { _noreg_end_time = value; }
        }
        /// <summary>
        /// Tag 132, uint, key bytes 160 then 8.
        /// </summary>
        private uint _notalk_end_time = default(uint);
        [global::ProtoBuf.ProtoMember(132, IsRequired = false, Name=@"notalk_end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint notalk_end_time {
            get { return _notalk_end_time; }
            set { _notalk_end_time = value; }
        }
        /// <summary>
        /// Tag 133, uint.
        /// </summary>
        private uint _client_version = default(uint);
        [global::ProtoBuf.ProtoMember(133, IsRequired = false, Name=@"client_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint client_version {
            get { return _client_version; }
            set { _client_version = value; }
        }
        /// <summary>
        /// Tag 134, uint.
        /// </summary>
        private uint _campaign_progress = default(uint);
        [global::ProtoBuf.ProtoMember(134, IsRequired = false, Name=@"campaign_progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint campaign_progress {
            get { return _campaign_progress; }
            set { _campaign_progress = value; }
        }
        /// <summary>
        /// Tag 135, uint.
        /// </summary>
        private uint _anecdote_elite_progress = default(uint);
        [global::ProtoBuf.ProtoMember(135, IsRequired = false, Name=@"anecdote_elite_progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint anecdote_elite_progress {
            get { return _anecdote_elite_progress; }
            set { _anecdote_elite_progress = value; }
        }
        /// <summary>
        /// Tag 136, uint, key bytes 192 then 8.
        /// </summary>
        private uint _troop_try_count = default(uint);
        [global::ProtoBuf.ProtoMember(136, IsRequired = false, Name=@"troop_try_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint troop_try_count {
            get { return _troop_try_count; }
            set { _troop_try_count = value; }
        }
        /// <summary>
        /// Tag 137, uint.
        /// </summary>
        private uint _troop_elite_try_count = default(uint);
        [global::ProtoBuf.ProtoMember(137, IsRequired = false, Name=@"troop_elite_try_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint troop_elite_try_count {
            get { return _troop_elite_try_count; }
            set { _troop_elite_try_count = value; }
        }
        /// <summary>
        /// Tag 138, uint, so a ratio held here must be scaled to a whole number. The type has no
        /// fractional part.
        /// </summary>
        private uint _abnormal_monster_ratio = default(uint);
        [global::ProtoBuf.ProtoMember(138, IsRequired = false, Name=@"abnormal_monster_ratio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint abnormal_monster_ratio {
            get { return _abnormal_monster_ratio; }
            set { _abnormal_monster_ratio = value; }
        }
        /// <summary>
        /// Tag 139, bool. An explicit false and an absent tag both read back as false.
        /// </summary>
        private bool _quiz_assist = default(bool);
        [global::ProtoBuf.ProtoMember(139, IsRequired = false, Name=@"quiz_assist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool quiz_assist {
            get { return _quiz_assist; }
            set { _quiz_assist = value; }
        }
        /// <summary>
        /// Tag 140, uint.
        /// </summary>
        private uint _meditation_start = default(uint);
        [global::ProtoBuf.ProtoMember(140, IsRequired = false, Name=@"meditation_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint meditation_start {
            get { return _meditation_start; }
            set { _meditation_start = value; }
        }
        /// <summary>
        /// Tag 141, uint varint.
        /// </summary>
        private uint _meditation_exp = default(uint);
        [global::ProtoBuf.ProtoMember(141, IsRequired = false, Name=@"meditation_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint meditation_exp {
            get { return _meditation_exp; }
            set { _meditation_exp = value; }
        }
        /// <summary>
        /// Tag 142, uint, key bytes 240 then 8.
        /// </summary>
        private uint _next_demon_time = default(uint);
        [global::ProtoBuf.ProtoMember(142, IsRequired = false, Name=@"next_demon_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint next_demon_time {
            get { return _next_demon_time; }
            set { _next_demon_time = value; }
        }
        /// <summary>
        /// Tag 143, bool. Only true is written.
        /// </summary>
        private bool _newbie_gift = default(bool);
        [global::ProtoBuf.ProtoMember(143, IsRequired = false, Name=@"newbie_gift", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool newbie_gift {
            get { return _newbie_gift; }
            set { _newbie_gift = value; }
        }
        /// <summary>
        /// Tag 144 gives key value 1152, written as 128 then 9.
        /// </summary>
        private uint _purple_gen_award = default(uint);
        [global::ProtoBuf.ProtoMember(144, IsRequired = false, Name=@"purple_gen_award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint purple_gen_award {
            get { return _purple_gen_award; }
            set { _purple_gen_award = value; }
        }
        /// <summary>
        /// Tag 145, uint. It is independent of reputation at tag 36.
        /// </summary>
        private uint _reputation_level = default(uint);
        [global::ProtoBuf.ProtoMember(145, IsRequired = false, Name=@"reputation_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint reputation_level {
            get { return _reputation_level; }
            set { _reputation_level = value; }
        }
        /// <summary>
        /// Tag 146, uint.
        /// </summary>
        private uint _next_stamina_time = default(uint);
        [global::ProtoBuf.ProtoMember(146, IsRequired = false, Name=@"next_stamina_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint next_stamina_time {
            get { return _next_stamina_time; }
            set { _next_stamina_time = value; }
        }
        /// <summary>
        /// Tag 147, ZigZag int. The name is used here exactly as declared.
        /// </summary>
        private int _sliver_pick = default(int);
        [global::ProtoBuf.ProtoMember(147, IsRequired = false, Name=@"sliver_pick", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sliver_pick {
            get { return _sliver_pick; }
            set { _sliver_pick = value; }
        }
        /// <summary>
        /// Tag 148, ZigZag int, key bytes 160 then 9.
        /// </summary>
        private int _gold_pick_times = default(int);
        [global::ProtoBuf.ProtoMember(148, IsRequired = false, Name=@"gold_pick_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gold_pick_times {
            get { return _gold_pick_times; }
            set { _gold_pick_times = value; }
        }
        /// <summary>
        /// Tag 149, ZigZag int.
        /// </summary>
        private int _enchant_double = default(int);
        [global::ProtoBuf.ProtoMember(149, IsRequired = false, Name=@"enchant_double", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enchant_double {
            get { return _enchant_double; }
            set { _enchant_double = value; }
        }
        /// <summary>
        /// Tag 150, ZigZag int.
        /// </summary>
        private int _buy_silverpick = default(int);
        [global::ProtoBuf.ProtoMember(150, IsRequired = false, Name=@"buy_silverpick", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buy_silverpick {
            get { return _buy_silverpick; }
            set { _buy_silverpick = value; }
        }
        /// <summary>
        /// Tag 151, uint.
        /// </summary>
        private uint _battle_score = default(uint);
        [global::ProtoBuf.ProtoMember(151, IsRequired = false, Name=@"battle_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint battle_score {
            get { return _battle_score; }
            set { _battle_score = value; }
        }
        /// <summary>
        /// Tag 152, uint, key bytes 192 then 9.
        /// </summary>
        private uint _battle_initiative = default(uint);
        [global::ProtoBuf.ProtoMember(152, IsRequired = false, Name=@"battle_initiative", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint battle_initiative {
            get { return _battle_initiative; }
            set { _battle_initiative = value; }
        }
        /// <summary>
        /// Tag 153 uses TwosComplement rather than ZigZag, unlike most int members. A non-negative
        /// value encodes as a plain varint, but a negative value is sign-extended to 64 bits and
        /// always takes ten bytes, so a peer must decode this tag as int32, not sint32.
        /// </summary>
        private int _gem_shard = default(int);
        [global::ProtoBuf.ProtoMember(153, IsRequired = false, Name=@"gem_shard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gem_shard {
            get { return _gem_shard; }
            set { _gem_shard = value; }
        }
        /// <summary>
        /// Tag 154 uses the same TwosComplement encoding as gem_shard. For example, -1 is sent as
        /// ten bytes, while 1 is sent as one.
        /// </summary>
        private int _gem_essence = default(int);
        [global::ProtoBuf.ProtoMember(154, IsRequired = false, Name=@"gem_essence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gem_essence {
            get { return _gem_essence; }
            set { _gem_essence = value; }
        }
        /// <summary>
        /// Tag 155, uint.
        /// </summary>
        private uint _shop_open = default(uint);
        [global::ProtoBuf.ProtoMember(155, IsRequired = false, Name=@"shop_open", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint shop_open {
            get { return _shop_open; }
            set { _shop_open = value; }
        }
        /// <summary>
        /// Tag 156, bool. Only true is written.
        /// </summary>
        private bool _anecdote_new = default(bool);
        [global::ProtoBuf.ProtoMember(156, IsRequired = false, Name=@"anecdote_new", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool anecdote_new {
            get { return _anecdote_new; }
            set { _anecdote_new = value; }
        }
        /// <summary>
        /// Tag 157, bool, key bytes 232 then 9.
        /// </summary>
        private bool _amulet_new = default(bool);
        [global::ProtoBuf.ProtoMember(157, IsRequired = false, Name=@"amulet_new", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool amulet_new {
            get { return _amulet_new; }
            set { _amulet_new = value; }
        }
        /// <summary>
        /// Tag 158, uint.
        /// </summary>
        private uint _last_mystery_shop_refresh = default(uint);
        [global::ProtoBuf.ProtoMember(158, IsRequired = false, Name=@"last_mystery_shop_refresh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint last_mystery_shop_refresh {
            get { return _last_mystery_shop_refresh; }
            set { _last_mystery_shop_refresh = value; }
        }
        /// <summary>
        /// Tag 159, bool.
        /// </summary>
        private bool _building_immediate = default(bool);
        [global::ProtoBuf.ProtoMember(159, IsRequired = false, Name=@"building_immediate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool building_immediate {
            get { return _building_immediate; }
            set { _building_immediate = value; }
        }
        /// <summary>
        /// Tag 160 gives key value 1280, written as 128 then 10.
        /// </summary>
        private uint _genquest_version = default(uint);
        [global::ProtoBuf.ProtoMember(160, IsRequired = false, Name=@"genquest_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint genquest_version {
            get { return _genquest_version; }
            set { _genquest_version = value; }
        }
        /// <summary>
        /// Tag 161, uint.
        /// </summary>
        private uint _hardcode_version = default(uint);
        [global::ProtoBuf.ProtoMember(161, IsRequired = false, Name=@"hardcode_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint hardcode_version {
            get { return _hardcode_version; }
            set { _hardcode_version = value; }
        }
        /// <summary>
        /// Tag 162, uint varint.
        /// </summary>
        private uint _next_dummy_challenge_level = default(uint);
        [global::ProtoBuf.ProtoMember(162, IsRequired = false, Name=@"next_dummy_challenge_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint next_dummy_challenge_level {
            get { return _next_dummy_challenge_level; }
            set { _next_dummy_challenge_level = value; }
        }
        /// <summary>
        /// Tag 163, ZigZag int.
        /// </summary>
        private int _practice_exchange = default(int);
        [global::ProtoBuf.ProtoMember(163, IsRequired = false, Name=@"practice_exchange", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int practice_exchange {
            get { return _practice_exchange; }
            set { _practice_exchange = value; }
        }
        /// <summary>
        /// Tag 164, ZigZag int. It is independent of practice_exchange and practice.
        /// </summary>
        private int _practice_exchange_gold = default(int);
        [global::ProtoBuf.ProtoMember(164, IsRequired = false, Name=@"practice_exchange_gold", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int practice_exchange_gold {
            get { return _practice_exchange_gold; }
            set { _practice_exchange_gold = value; }
        }
        /// <summary>
        /// Tag 165, ZigZag int.
        /// </summary>
        private int _skill_point = default(int);
        [global::ProtoBuf.ProtoMember(165, IsRequired = false, Name=@"skill_point", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skill_point {
            get { return _skill_point; }
            set { _skill_point = value; }
        }
        /// <summary>
        /// Tag 166, uint. quest69 at tag 175 is another separate uint.
        /// </summary>
        private uint _quest22 = default(uint);
        [global::ProtoBuf.ProtoMember(166, IsRequired = false, Name=@"quest22", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint quest22 {
            get { return _quest22; }
            set { _quest22 = value; }
        }
        /// <summary>
        /// Tag 167, bool.
        /// </summary>
        private bool _add_favorite = default(bool);
        [global::ProtoBuf.ProtoMember(167, IsRequired = false, Name=@"add_favorite", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool add_favorite {
            get { return _add_favorite; }
            set { _add_favorite = value; }
        }
        /// <summary>
        /// Tags 168 to 172 hold fruit1 to fruit5 as independent ZigZag ints, with gold_fruit
        /// following at tag 173.
        /// </summary>
        private int _fruit1 = default(int);
        [global::ProtoBuf.ProtoMember(168, IsRequired = false, Name=@"fruit1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fruit1 {
            get { return _fruit1; }
            set { _fruit1 = value; }
        }
        /// <summary>
        /// Tag 169, ZigZag int.
        /// </summary>
        private int _fruit2 = default(int);
        [global::ProtoBuf.ProtoMember(169, IsRequired = false, Name=@"fruit2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fruit2 {
            get { return _fruit2; }
            set { _fruit2 = value; }
        }
        /// <summary>
        /// Tag 170, ZigZag int.
        /// </summary>
        private int _fruit3 = default(int);
        [global::ProtoBuf.ProtoMember(170, IsRequired = false, Name=@"fruit3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fruit3 {
            get { return _fruit3; }
            set { _fruit3 = value; }
        }
        /// <summary>
        /// Tag 171, ZigZag int.
        /// </summary>
        private int _fruit4 = default(int);
        [global::ProtoBuf.ProtoMember(171, IsRequired = false, Name=@"fruit4", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fruit4 {
            get { return _fruit4; }
            set { _fruit4 = value; }
        }
        /// <summary>
        /// Tag 172, key bytes 192 then 10.
        /// </summary>
        private int _fruit5 = default(int);
        [global::ProtoBuf.ProtoMember(172, IsRequired = false, Name=@"fruit5", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fruit5 {
            get { return _fruit5; }
            set { _fruit5 = value; }
        }
        /// <summary>
        /// Tag 173, ZigZag int. Nothing here combines it with fruit1 to fruit5.
        /// </summary>
        private int _gold_fruit = default(int);
        [global::ProtoBuf.ProtoMember(173, IsRequired = false, Name=@"gold_fruit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gold_fruit {
            get { return _gold_fruit; }
            set { _gold_fruit = value; }
        }
        /// <summary>
        /// Tag 174, uint.
        /// </summary>
        private uint _sdcampaign_version = default(uint);
        [global::ProtoBuf.ProtoMember(174, IsRequired = false, Name=@"sdcampaign_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sdcampaign_version {
            get { return _sdcampaign_version; }
            set { _sdcampaign_version = value; }
        }
        /// <summary>
        /// Tag 175, uint.
        /// </summary>
        private uint _quest69 = default(uint);
        [global::ProtoBuf.ProtoMember(175, IsRequired = false, Name=@"quest69", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint quest69 {
            get { return _quest69; }
            set { _quest69 = value; }
        }
        /// <summary>
        /// Tag 176 gives key value 1408, written as 128 then 11. Being a bool, only true is
        /// written.
        /// </summary>
        private bool _enchant_dragon_protect = default(bool);
        [global::ProtoBuf.ProtoMember(176, IsRequired = false, Name=@"enchant_dragon_protect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool enchant_dragon_protect {
            get { return _enchant_dragon_protect; }
            set { _enchant_dragon_protect = value; }
        }
        /// <summary>
        /// Tag 177, uint.
        /// </summary>
        private uint _enchant_no_dragon = default(uint);
        [global::ProtoBuf.ProtoMember(177, IsRequired = false, Name=@"enchant_no_dragon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint enchant_no_dragon {
            get { return _enchant_no_dragon; }
            set { _enchant_no_dragon = value; }
        }
        /// <summary>
        /// Tag 178, uint. It is independent of enchant_no_dragon.
        /// </summary>
        private uint _enchant_no_dragon_silver = default(uint);
        [global::ProtoBuf.ProtoMember(178, IsRequired = false, Name=@"enchant_no_dragon_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint enchant_no_dragon_silver {
            get { return _enchant_no_dragon_silver; }
            set { _enchant_no_dragon_silver = value; }
        }
        /// <summary>
        /// Tag 179, uint.
        /// </summary>
        private uint _hero_token = default(uint);
        [global::ProtoBuf.ProtoMember(179, IsRequired = false, Name=@"hero_token", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint hero_token {
            get { return _hero_token; }
            set { _hero_token = value; }
        }
        /// <summary>
        /// Tag 180, uint. heaven_hp_time at tag 87 is a signed int.
        /// </summary>
        private uint _hero_token_time = default(uint);
        [global::ProtoBuf.ProtoMember(180, IsRequired = false, Name=@"hero_token_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint hero_token_time {
            get { return _hero_token_time; }
            set { _hero_token_time = value; }
        }
        /// <summary>
        /// Tag 181, ZigZag int.
        /// </summary>
        private int _dark_iron = default(int);
        [global::ProtoBuf.ProtoMember(181, IsRequired = false, Name=@"dark_iron", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dark_iron {
            get { return _dark_iron; }
            set { _dark_iron = value; }
        }
        /// <summary>
        /// Tag 182, uint.
        /// </summary>
        private uint _equipment_forge = default(uint);
        [global::ProtoBuf.ProtoMember(182, IsRequired = false, Name=@"equipment_forge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint equipment_forge {
            get { return _equipment_forge; }
            set { _equipment_forge = value; }
        }
        /// <summary>
        /// Tag 183, ZigZag int. The name is used here exactly as declared.
        /// </summary>
        private int _hequ_online_gift = default(int);
        [global::ProtoBuf.ProtoMember(183, IsRequired = false, Name=@"hequ_online_gift", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hequ_online_gift {
            get { return _hequ_online_gift; }
            set { _hequ_online_gift = value; }
        }
        /// <summary>
        /// Tag 184, ZigZag int.
        /// </summary>
        private int _diamond = default(int);
        [global::ProtoBuf.ProtoMember(184, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int diamond {
            get { return _diamond; }
            set { _diamond = value; }
        }
        /// <summary>
        /// Tag 185, ZigZag int.
        /// </summary>
        private int _talent_times = default(int);
        [global::ProtoBuf.ProtoMember(185, IsRequired = false, Name=@"talent_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int talent_times {
            get { return _talent_times; }
            set { _talent_times = value; }
        }
        /// <summary>
        /// Tag 186, ZigZag int, key bytes 208 then 11.
        /// </summary>
        private int _talent_buy_times = default(int);
        [global::ProtoBuf.ProtoMember(186, IsRequired = false, Name=@"talent_buy_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int talent_buy_times {
            get { return _talent_buy_times; }
            set { _talent_buy_times = value; }
        }
        /// <summary>
        /// Tag 187, uint.
        /// </summary>
        private uint _talent_battling = default(uint);
        [global::ProtoBuf.ProtoMember(187, IsRequired = false, Name=@"talent_battling", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint talent_battling {
            get { return _talent_battling; }
            set { _talent_battling = value; }
        }
        /// <summary>
        /// Tag 188, uint.
        /// </summary>
        private uint _purple_gen_free = default(uint);
        [global::ProtoBuf.ProtoMember(188, IsRequired = false, Name=@"purple_gen_free", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint purple_gen_free {
            get { return _purple_gen_free; }
            set { _purple_gen_free = value; }
        }
        /// <summary>
        /// Tag 189, uint.
        /// </summary>
        private uint _login_days = default(uint);
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"login_days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint login_days {
            get { return _login_days; }
            set { _login_days = value; }
        }
        /// <summary>
        /// Tags 190 to 193 hold two param and two rank values as four independent uints. Tag 190
        /// gives key bytes 240 then 11.
        /// </summary>
        private uint _daily_ranking_param1 = default(uint);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"daily_ranking_param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint daily_ranking_param1 {
            get { return _daily_ranking_param1; }
            set { _daily_ranking_param1 = value; }
        }
        /// <summary>
        /// Tag 191, uint.
        /// </summary>
        private uint _daily_ranking_param2 = default(uint);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"daily_ranking_param2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint daily_ranking_param2 {
            get { return _daily_ranking_param2; }
            set { _daily_ranking_param2 = value; }
        }
        /// <summary>
        /// Tag 192 gives key value 1536, written as 128 then 12.
        /// </summary>
        private uint _daily_ranking_rank1 = default(uint);
        [global::ProtoBuf.ProtoMember(192, IsRequired = false, Name=@"daily_ranking_rank1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint daily_ranking_rank1 {
            get { return _daily_ranking_rank1; }
            set { _daily_ranking_rank1 = value; }
        }
        /// <summary>
        /// Tag 193, uint.
        /// </summary>
        private uint _daily_ranking_rank2 = default(uint);
        [global::ProtoBuf.ProtoMember(193, IsRequired = false, Name=@"daily_ranking_rank2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint daily_ranking_rank2 {
            get { return _daily_ranking_rank2; }
            set { _daily_ranking_rank2 = value; }
        }
        /// <summary>
        /// Tag 194, ZigZag int. No check relates it to gold_android or gold.
        /// </summary>
        private int _gold_ios = default(int);
        [global::ProtoBuf.ProtoMember(194, IsRequired = false, Name=@"gold_ios", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gold_ios {
            get { return _gold_ios; }
            set { _gold_ios = value; }
        }
        /// <summary>
        /// Tag 195, ZigZag int.
        /// </summary>
        private int _gold_android = default(int);
        [global::ProtoBuf.ProtoMember(195, IsRequired = false, Name=@"gold_android", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gold_android {
            get { return _gold_android; }
            set { _gold_android = value; }
        }
        /// <summary>
        /// Tag 196, ZigZag int.
        /// </summary>
        private int _anecdote_hero_try = default(int);
        [global::ProtoBuf.ProtoMember(196, IsRequired = false, Name=@"anecdote_hero_try", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int anecdote_hero_try {
            get { return _anecdote_hero_try; }
            set { _anecdote_hero_try = value; }
        }
        /// <summary>
        /// Tag 197, ZigZag int.
        /// </summary>
        private int _anecdote_hero_buy = default(int);
        [global::ProtoBuf.ProtoMember(197, IsRequired = false, Name=@"anecdote_hero_buy", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int anecdote_hero_buy {
            get { return _anecdote_hero_buy; }
            set { _anecdote_hero_buy = value; }
        }
        /// <summary>
        /// Tag 198, uint. It is independent of pc_online_seconds at tag 201.
        /// </summary>
        private uint _online_seconds = default(uint);
        [global::ProtoBuf.ProtoMember(198, IsRequired = false, Name=@"online_seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint online_seconds {
            get { return _online_seconds; }
            set { _online_seconds = value; }
        }
        /// <summary>
        /// Tag 199, uint.
        /// </summary>
        private uint _firstday_exp = default(uint);
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"firstday_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint firstday_exp {
            get { return _firstday_exp; }
            set { _firstday_exp = value; }
        }
        /// <summary>
        /// Tag 200, uint, key bytes 192 then 12.
        /// </summary>
        private uint _firstcharge_bonus = default(uint);
        [global::ProtoBuf.ProtoMember(200, IsRequired = false, Name=@"firstcharge_bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint firstcharge_bonus {
            get { return _firstcharge_bonus; }
            set { _firstcharge_bonus = value; }
        }
        /// <summary>
        /// Tag 201, uint.
        /// </summary>
        private uint _pc_online_seconds = default(uint);
        [global::ProtoBuf.ProtoMember(201, IsRequired = false, Name=@"pc_online_seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint pc_online_seconds {
            get { return _pc_online_seconds; }
            set { _pc_online_seconds = value; }
        }
        /// <summary>
        /// Tag 202, uint.
        /// </summary>
        private uint _pc_awards_got = default(uint);
        [global::ProtoBuf.ProtoMember(202, IsRequired = false, Name=@"pc_awards_got", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint pc_awards_got {
            get { return _pc_awards_got; }
            set { _pc_awards_got = value; }
        }
        /// <summary>
        /// Tag 203, a ZigZag int among uint neighbours, so a peer must read it as sint32.
        /// </summary>
        private int _online_times_got = default(int);
        [global::ProtoBuf.ProtoMember(203, IsRequired = false, Name=@"online_times_got", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int online_times_got {
            get { return _online_times_got; }
            set { _online_times_got = value; }
        }
        /// <summary>
        /// Tag 204, uint.
        /// </summary>
        private uint _first_order_bonus = default(uint);
        [global::ProtoBuf.ProtoMember(204, IsRequired = false, Name=@"first_order_bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint first_order_bonus {
            get { return _first_order_bonus; }
            set { _first_order_bonus = value; }
        }
        /// <summary>
        /// Tag 205, uint. It is independent of checkin_today.
        /// </summary>
        private uint _checkin_times = default(uint);
        [global::ProtoBuf.ProtoMember(205, IsRequired = false, Name=@"checkin_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint checkin_times {
            get { return _checkin_times; }
            set { _checkin_times = value; }
        }
        /// <summary>
        /// Tag 206, uint.
        /// </summary>
        private uint _checkin_today = default(uint);
        [global::ProtoBuf.ProtoMember(206, IsRequired = false, Name=@"checkin_today", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint checkin_today {
            get { return _checkin_today; }
            set { _checkin_today = value; }
        }
        /// <summary>
        /// Tag 207, uint.
        /// </summary>
        private uint _sp_general_event_type = default(uint);
        [global::ProtoBuf.ProtoMember(207, IsRequired = false, Name=@"sp_general_event_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sp_general_event_type {
            get { return _sp_general_event_type; }
            set { _sp_general_event_type = value; }
        }
        /// <summary>
        /// Tag 208 gives key value 1664, written as 128 then 13. This is a ZigZag int.
        /// </summary>
        private int _high_stone = default(int);
        [global::ProtoBuf.ProtoMember(208, IsRequired = false, Name=@"high_stone", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int high_stone {
            get { return _high_stone; }
            set { _high_stone = value; }
        }
        /// <summary>
        /// Tag 209, uint.
        /// </summary>
        private uint _artifact_luck = default(uint);
        [global::ProtoBuf.ProtoMember(209, IsRequired = false, Name=@"artifact_luck", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint artifact_luck {
            get { return _artifact_luck; }
            set { _artifact_luck = value; }
        }
        /// <summary>
        /// Tag 210, uint. It is independent of high_stone.
        /// </summary>
        private uint _high_stone_buy_times = default(uint);
        [global::ProtoBuf.ProtoMember(210, IsRequired = false, Name=@"high_stone_buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint high_stone_buy_times {
            get { return _high_stone_buy_times; }
            set { _high_stone_buy_times = value; }
        }
        /// <summary>
        /// Tag 211, uint.
        /// </summary>
        private uint _general_public_exp = default(uint);
        [global::ProtoBuf.ProtoMember(211, IsRequired = false, Name=@"general_public_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint general_public_exp {
            get { return _general_public_exp; }
            set { _general_public_exp = value; }
        }
        /// <summary>
        /// Tag 212, uint. It is independent of general_star_challenge_times.
        /// </summary>
        private uint _general_star_challenge_free_times = default(uint);
        [global::ProtoBuf.ProtoMember(212, IsRequired = false, Name=@"general_star_challenge_free_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint general_star_challenge_free_times {
            get { return _general_star_challenge_free_times; }
            set { _general_star_challenge_free_times = value; }
        }
        /// <summary>
        /// Tag 213 is the highest tag in the contract, with key value 1704 written as 168 then 13.
        /// Every number from 1 to 213 is taken, so any new member must use 214 or higher.
        /// </summary>
        private uint _general_star_challenge_times = default(uint);
        [global::ProtoBuf.ProtoMember(213, IsRequired = false, Name=@"general_star_challenge_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint general_star_challenge_times {
            get { return _general_star_challenge_times; }
            set { _general_star_challenge_times = value; }
        }
        /// <summary>
        /// Holds any fields read with tags not declared above. protobuf-net keeps them here so that
        /// writing the object back out re-emits them instead of dropping them. The field stays null
        /// until an unknown tag is read or an extension is requested with createIfMissing set to
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation that protobuf-net uses to reach the unknown-field
        /// store. Extensible.GetExtensionObject creates the store on demand when createIfMissing is
        /// true, and otherwise returns the current field, which may still be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
