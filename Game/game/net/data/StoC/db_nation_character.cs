/*
 * Holds one character record in protobuf form: each property is backed by a private field and
 * bound by a ProtoMember attribute to a fixed field number between 1 and 50. protobuf-net fills
 * and reads the record through the properties. No property validates or computes anything, so
 * whatever a message carries is stored as it is. Every member is optional and has a DefaultValue
 * equal to its field's initial value, so members left at that value are not encoded and read back
 * as the default when absent. Field numbers this contract does not declare go to the extension
 * object and survive a decode-then-encode round trip.
 */
namespace game.net.data.StoC {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_nation_character")]
    public partial class db_nation_character : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Holds fields whose numbers this contract does not declare: protobuf-net fills it while
        /// reading and writes its contents back out while encoding. It stays null until
        /// GetExtensionObject is called with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Each backing field's initializer must match the DefaultValue attribute on its property.
        /// The serializer skips a value equal to the attribute, and a decode that finds the field
        /// missing leaves the initializer in place. If the two ever differed, an object holding the
        /// attribute's value would write nothing and decode as the initializer's value.
        /// </summary>
        private uint _idnation = default(uint);
        /// <summary>
        /// Field 1 is written as a plain varint (TwosComplement). For an unsigned value that is one
        /// byte below 128 and up to five bytes for uint.MaxValue. A value of 0 equals the default
        /// and is not written at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idnation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idnation {
            // The getters and setters pass the backing field through unchanged. protobuf-net reads
            // and writes these properties, so any logic added to an accessor changes what gets
            // encoded and decoded.
            get { return _idnation; }
            set { _idnation = value; }
        }
        private uint _idwar = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idwar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idwar {
            get { return _idwar; }
            set { _idwar = value; }
        }
        private ulong _iduser = default(ulong);
        /// <summary>
        /// Field 3 is a 64-bit unsigned varint, so it takes up to ten bytes on the wire, against
        /// five for the uint ids around it. Like them, it is sent only when it is non-zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong iduser {
            get { return _iduser; }
            set { _iduser = value; }
        }
        private uint _idserver = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"idserver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idserver {
            get { return _idserver; }
            set { _idserver = value; }
        }
        private string _name = "";
        /// <summary>
        /// Starts as an empty string rather than null, matching its DefaultValue. An unset name is
        /// therefore not written, and decoding a message without field 5 yields "" instead of null.
        /// The setter does not reject null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name {
            get { return _name; }
            set { _name = value; }
        }
        private int _icon = default(int);
        /// <summary>
        /// Field 6 is a signed int encoded with ZigZag, which interleaves signs so small magnitudes
        /// stay short. For example, -1 becomes 1 and 1 becomes 2, one byte each, whereas a plain
        /// varint spends ten bytes on -1. The other side must use the same signed (sint32)
        /// encoding, or the number decodes to a different value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int icon {
            get { return _icon; }
            set { _icon = value; }
        }
        private int _battle_score = default(int);
        /// <summary>
        /// Also ZigZag, like icon. 0 maps to 0 and is skipped as the default, and -64 maps to 127,
        /// which still fits in one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"battle_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battle_score {
            get { return _battle_score; }
            set { _battle_score = value; }
        }
        private uint _level = default(uint);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level {
            get { return _level; }
            set { _level = value; }
        }
        private uint _side = default(uint);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint side {
            get { return _side; }
            set { _side = value; }
        }
        private uint _token = default(uint);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"token", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint token {
            get { return _token; }
            set { _token = value; }
        }
        private uint _stamina = default(uint);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint stamina {
            get { return _stamina; }
            set { _stamina = value; }
        }
        private uint _max_soldier = default(uint);
        /// <summary>
        /// This class does not keep soldier at or below max_soldier: both accept any uint,
        /// independently of each other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"max_soldier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint max_soldier {
            get { return _max_soldier; }
            set { _max_soldier = value; }
        }
        private uint _soldier = default(uint);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"soldier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint soldier {
            get { return _soldier; }
            set { _soldier = value; }
        }
        private uint _resource = default(uint);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"resource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint resource {
            get { return _resource; }
            set { _resource = value; }
        }
        private uint _last_token_time = default(uint);
        /// <summary>
        /// Nothing here gives this or the other *_time members a unit or clock; they are bare
        /// uints. Because 0 is never written, a receiver cannot tell an explicit 0 from a field
        /// that was absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"last_token_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint last_token_time {
            get { return _last_token_time; }
            set { _last_token_time = value; }
        }
        private uint _last_stamina_time = default(uint);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"last_stamina_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint last_stamina_time {
            get { return _last_stamina_time; }
            set { _last_stamina_time = value; }
        }
        private uint _status = default(uint);
        /// <summary>
        /// status is a bare uint, and no enum in this class limits its values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint status {
            get { return _status; }
            set { _status = value; }
        }
        private uint _city = default(uint);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"city", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint city {
            get { return _city; }
            set { _city = value; }
        }
        private uint _last_city = default(uint);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"last_city", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint last_city {
            get { return _last_city; }
            set { _last_city = value; }
        }
        private bool _attacking = default(bool);
        /// <summary>
        /// A bool goes out as a one-byte varint, 0 or 1. Since the default is false, only true is
        /// ever written for it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"attacking", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool attacking {
            get { return _attacking; }
            set { _attacking = value; }
        }
        private string _next_citys = "";
        /// <summary>
        /// Another string member with an empty-string default. Its contents travel as one opaque
        /// string, and this class does no parsing of them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"next_citys", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string next_citys {
            get { return _next_citys; }
            set { _next_citys = value; }
        }
        private uint _next_city_time = default(uint);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"next_city_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint next_city_time {
            get { return _next_city_time; }
            set { _next_city_time = value; }
        }
        private uint _dest_city = default(uint);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"dest_city", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint dest_city {
            get { return _dest_city; }
            set { _dest_city = value; }
        }
        private uint _last_command_time = default(uint);
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"last_command_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint last_command_time {
            get { return _last_command_time; }
            set { _last_command_time = value; }
        }
        private uint _last_resource_time = default(uint);
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"last_resource_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint last_resource_time {
            get { return _last_resource_time; }
            set { _last_resource_time = value; }
        }
        private uint _relive_time = default(uint);
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"relive_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint relive_time {
            get { return _relive_time; }
            set { _relive_time = value; }
        }
        private uint _last_soldier_time = default(uint);
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"last_soldier_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint last_soldier_time {
            get { return _last_soldier_time; }
            set { _last_soldier_time = value; }
        }
        private uint _last_legion_time = default(uint);
        /// <summary>
        /// Numbering jumps from 27 to 29, and no member uses 28, so a field 28 arriving on the wire
        /// lands in the extension object rather than in a property. A new member needs a number not
        /// already listed, and renumbering an existing one breaks decoding of data written with the
        /// old number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"last_legion_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint last_legion_time {
            get { return _last_legion_time; }
            set { _last_legion_time = value; }
        }
        private uint _dest_city_time = default(uint);
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"dest_city_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint dest_city_time {
            get { return _dest_city_time; }
            set { _dest_city_time = value; }
        }
        private uint _armyid = default(uint);
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"armyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint armyid {
            get { return _armyid; }
            set { _armyid = value; }
        }
        private bool _sex = default(bool);
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool sex {
            get { return _sex; }
            set { _sex = value; }
        }
        private uint _token_buy_times = default(uint);
        /// <summary>
        /// Counters here are uint, so subtracting below 0 wraps to 4294967295 in unchecked code
        /// instead of going negative. That large value then costs five varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"token_buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint token_buy_times {
            get { return _token_buy_times; }
            set { _token_buy_times = value; }
        }
        private uint _kill_count = default(uint);
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"kill_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint kill_count {
            get { return _kill_count; }
            set { _kill_count = value; }
        }
        private uint _kill_count_event = default(uint);
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"kill_count_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint kill_count_event {
            get { return _kill_count_event; }
            set { _kill_count_event = value; }
        }
        private bool _contribution_buff = default(bool);
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name = @"contribution_buff", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool contribution_buff {
            get { return _contribution_buff; }
            set { _contribution_buff = value; }
        }
        private uint _summon_count = default(uint);
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = @"summon_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint summon_count {
            get { return _summon_count; }
            set { _summon_count = value; }
        }
        private uint _duel_count = default(uint);
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"duel_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint duel_count {
            get { return _duel_count; }
            set { _duel_count = value; }
        }
        private bool _summon_try = default(bool);
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name = @"summon_try", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool summon_try {
            get { return _summon_try; }
            set { _summon_try = value; }
        }
        private uint _next_summon_time = default(uint);
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name = @"next_summon_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint next_summon_time {
            get { return _next_summon_time; }
            set { _next_summon_time = value; }
        }
        private uint _person_num = default(uint);
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name = @"person_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint person_num {
            get { return _person_num; }
            set { _person_num = value; }
        }
        private uint _resource_buy_times = default(uint);
        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name = @"resource_buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint resource_buy_times {
            get { return _resource_buy_times; }
            set { _resource_buy_times = value; }
        }
        private uint _next_phantom_time = default(uint);
        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name = @"next_phantom_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint next_phantom_time {
            get { return _next_phantom_time; }
            set { _next_phantom_time = value; }
        }
        private uint _resource_token_times = default(uint);
        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name = @"resource_token_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint resource_token_times {
            get { return _resource_token_times; }
            set { _resource_token_times = value; }
        }
        private uint _portal_times = default(uint);
        [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name = @"portal_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint portal_times {
            get { return _portal_times; }
            set { _portal_times = value; }
        }
        private uint _phantom_times = default(uint);
        [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name = @"phantom_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint phantom_times {
            get { return _phantom_times; }
            set { _phantom_times = value; }
        }
        private bool _phantom_try = default(bool);
        [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name = @"phantom_try", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool phantom_try {
            get { return _phantom_try; }
            set { _phantom_try = value; }
        }
        private uint _kill_count_total = default(uint);
        /// <summary>
        /// kill_count_total is stored separately from kill_count and kill_count_event, and nothing
        /// here keeps it equal to their sum.
        /// </summary>
        [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name = @"kill_count_total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint kill_count_total {
            get { return _kill_count_total; }
            set { _kill_count_total = value; }
        }
        private bool _clear_opponent = default(bool);
        [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name = @"clear_opponent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool clear_opponent {
            get { return _clear_opponent; }
            set { _clear_opponent = value; }
        }
        private bool _contribution_buff_want = default(bool);
        /// <summary>
        /// Field 50 is the highest number in this contract. Field numbers up to 15 take a one-byte
        /// tag and 16 to 2047 take two, so each member numbered 16 or above costs an extra tag byte
        /// when present.
        /// </summary>
        [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name = @"contribution_buff_want", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool contribution_buff_want {
            get { return _contribution_buff_want; }
            set { _contribution_buff_want = value; }
        }
        /// <summary>
        /// Explicit IExtensible member called by protobuf-net. With createIfMissing false it can
        /// return null. With true it allocates the store through the ref argument into
        /// extensionObject, so later calls reuse the same instance.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
