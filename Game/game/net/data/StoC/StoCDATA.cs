/*
 * Declares ten protobuf-net message contracts, each a set of numbered fields behind plain get/set
 * properties with no logic, checks or links between the classes. Data moves only through a
 * serializer: protobuf-net reads each ProtoMember number and DataFormat to encode or decode a
 * property, skips a value equal to its DefaultValue on write, and leaves the field initializer in
 * place when that field is absent on read. Each class also keeps an extension object for field
 * numbers it does not declare, so extra fields from another sender survive a read and a rewrite.
 * Instances share no state, and no call order is needed beyond setting properties before
 * serializing.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace game.net.data.StoC
{

    /// <summary>
    /// Two optional fields, numbered 1 and 2. The wire identifies members only by these numbers, so
    /// renaming a C# property leaves the bytes unchanged, while renumbering breaks reading of data
    /// written under the old numbers. The contract Name is used for schema and type naming, not on
    /// the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_character_star_awards")]
    public class db_character_star_awards : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null and is filled by protobuf-net only when a message carries field numbers this
        /// class does not declare. Those bytes are held here and written back on serialization, so
        /// unknown fields are not silently dropped on a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private uint _idcampaign_star_awards = default;
        /// <summary>
        /// TwosComplement on a uint is the plain varint encoding, so small values cost few bytes:
        /// 300 is written as tag 0x08 then 0xAC 0x02. Because the value matches DefaultValue(0), a
        /// zero is not written at all and a reader falls back to the field initializer. Keep the
        /// initializer and DefaultValue equal, or a skipped value would come back as something
        /// else.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idcampaign_star_awards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcampaign_star_awards
        {
            get { return _idcampaign_star_awards; }
            set { _idcampaign_star_awards = value; }
        }
        private bool _got = default;
        /// <summary>
        /// A bool is a one-byte varint: true is written as tag 0x10 then 0x01, and false equals the
        /// DefaultValue, so it is omitted. IsRequired = false means a message without this field is
        /// not an error and leaves the property false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"got", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool got
        {
            get { return _got; }
            set { _got = value; }
        }
        /// <summary>
        /// Explicit IExtensible implementation, used by protobuf-net rather than by callers. With
        /// createIfMissing true, the library creates a buffer and stores it through the ref
        /// parameter on first use. With false, it returns whatever is already held, which is null
        /// until an unknown field has been read.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Five optional fields, numbered 1 to 5, mixing two uint varints and three bools. Every one of
    /// them defaults to zero or false, so a freshly constructed instance serializes to an empty
    /// message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"db_character_system_mail")]
    public class db_character_system_mail : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private uint _idmail = default;
        /// <summary>
        /// Field 1, tag byte 0x08; a zero is omitted on write, so a zero read back means the value
        /// was either zero or missing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idmail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idmail
        {
            get { return _idmail; }
            set { _idmail = value; }
        }
        private uint _timestamp = default;
        /// <summary>
        /// An unsigned varint needs up to five bytes, so the full uint range fits. For example,
        /// 4,000,000,000 takes five bytes after the tag 0x10, while values under 128 take one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        private bool _read = default;
        /// <summary>
        /// The bools at fields 3, 4 and 5 are independent flags; no code here ties them together,
        /// so any combination can be set and sent. Their tags are 0x18, 0x20 and 0x28.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"read", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool read
        {
            get { return _read; }
            set { _read = value; }
        }
        private bool _trash = default;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"trash", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool trash
        {
            get { return _trash; }
            set { _trash = value; }
        }
        private bool _taken = default;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"taken", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool taken
        {
            get { return _taken; }
            set { _taken = value; }
        }
        /// <summary>
        /// Same lazy extension buffer as in the other contracts; it holds only this class's unknown
        /// fields.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Four optional uint fields, numbered 1 to 4, all plain varints with zero omitted on write.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"db_character_talent_army")]
    public class db_character_talent_army : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private uint _idcampaign = default;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcampaign
        {
            get { return _idcampaign; }
            set { _idcampaign = value; }
        }
        private uint _idtroop = default;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idtroop
        {
            get { return _idtroop; }
            set { _idtroop = value; }
        }
        /// <summary>
        /// Field 3, tag 0x18. A member with this name also appears in three other contracts below,
        /// each under its own field number, which is 1, 2 or 5 there, so the numbers are not
        /// interchangeable between messages.
        /// </summary>
        private uint _location = default;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint location
        {
            get { return _location; }
            set { _location = value; }
        }
        private uint _idarmy = default;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"idarmy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idarmy
        {
            get { return _idarmy; }
            set { _idarmy = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The smallest contract here: two uint varints at fields 1 and 2. An instance with both values
    /// zero writes no bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"db_character_tech")]
    public class db_character_tech : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private uint _idtech = default;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idtech", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idtech
        {
            get { return _idtech; }
            set { _idtech = value; }
        }
        private uint _tech_lvl = default;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"tech_lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint tech_lvl
        {
            get { return _tech_lvl; }
            set { _tech_lvl = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Three uint fields followed by three int fields. The int fields use ZigZag, the sint32
    /// encoding, so negative values stay short instead of taking ten bytes as a two's-complement
    /// varint would.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"db_character_training_slot")]
    public class db_character_training_slot : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private uint _idslot = default;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idslot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idslot
        {
            get { return _idslot; }
            set { _idslot = value; }
        }
        private uint _exp_event = default;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"exp_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint exp_event
        {
            get { return _exp_event; }
            set { _exp_event = value; }
        }
        private uint _money_event = default;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"money_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint money_event
        {
            get { return _money_event; }
            set { _money_event = value; }
        }
        private int _cooldown_time = default;
        /// <summary>
        /// ZigZag maps 0, -1, 1, -2, 2 to 0, 1, 2, 3, 4 before varint encoding. So -1 is written as
        /// tag 0x20 then 0x01, and 1 as 0x20 0x02. Switching this to TwosComplement would change
        /// the bytes and break older readers, even though the C# type stays int.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"cooldown_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int cooldown_time
        {
            get { return _cooldown_time; }
            set { _cooldown_time = value; }
        }
        private int _refresh_event_times = default;
        /// <summary>
        /// Field 5, tag 0x28, also ZigZag. The int type lets negative values through; nothing here
        /// limits the range.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"refresh_event_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int refresh_event_times
        {
            get { return _refresh_event_times; }
            set { _refresh_event_times = value; }
        }
        private int _clear_cooldown_times = default;
        /// <summary>
        /// Field 6, tag 0x30. A zero is skipped on write like the other defaults.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"clear_cooldown_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int clear_cooldown_times
        {
            get { return _clear_cooldown_times; }
            set { _clear_cooldown_times = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Three uint varints, two ZigZag ints and one string, numbered 1 to 6.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"db_character_treasure")]
    public class db_character_treasure : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private uint _location = default;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint location
        {
            get { return _location; }
            set { _location = value; }
        }
        private uint _idtreasure_type = default;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idtreasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idtreasure_type
        {
            get { return _idtreasure_type; }
            set { _idtreasure_type = value; }
        }
        private uint _lottery_type = default;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"lottery_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint lottery_type
        {
            get { return _lottery_type; }
            set { _lottery_type = value; }
        }
        private int _param0 = default;
        /// <summary>
        /// Fields 4 and 5 are ZigZag ints with no further meaning given in this code. For example,
        /// -3 encodes to 5, so it is written as tag 0x20 then 0x05.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int param0
        {
            get { return _param0; }
            set { _param0 = value; }
        }
        private int _param1 = default;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        /// <summary>
        /// The initializer makes the property read "" rather than null on a new instance. Because
        /// protobuf-net runs the constructor for this contract, it also reads "" after
        /// deserializing a message that lacks field 6.
        /// </summary>
        private string _data = "";
        /// <summary>
        /// Strings use wire type 2, a varint byte length followed by UTF-8 bytes, so the tag is
        /// 0x32. A two-character ASCII value is written as 0x32 0x02 and then two bytes; an empty
        /// string matches DefaultValue("") and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string data
        {
            get { return _data; }
            // No check is made here, so an assigned null is stored as given and returned by the
            // getter.
            set { _data = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Twenty optional uint varints, numbered 1 to 20. Fields 5 to 16 hold six campaign/category
    /// pairs, and 17 to 20 follow them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"db_character_trial")]
    public class db_character_trial : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private uint _trial_rank = default;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"trial_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint trial_rank
        {
            get { return _trial_rank; }
            set { _trial_rank = value; }
        }
        private uint _cur_level = default;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"cur_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cur_level
        {
            get { return _cur_level; }
            set { _cur_level = value; }
        }
        private uint _chest_got = default;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"chest_got", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint chest_got
        {
            get { return _chest_got; }
            set { _chest_got = value; }
        }
        private uint _refresh_time = default;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint refresh_time
        {
            get { return _refresh_time; }
            set { _refresh_time = value; }
        }
        private uint _idcampaign1 = default;
        /// <summary>
        /// Pair numbers follow a fixed pattern: idcampaignN is field 2N+3 and idcategoryN is field
        /// 2N+4. For example, N = 3 gives fields 9 and 10, and N = 6 gives fields 15 and 16. Keep
        /// that spacing if a pair is added, since the numbers, not the names, are what a reader
        /// matches.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"idcampaign1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcampaign1
        {
            get { return _idcampaign1; }
            set { _idcampaign1 = value; }
        }
        private uint _idcategory1 = default;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"idcategory1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcategory1
        {
            get { return _idcategory1; }
            set { _idcategory1 = value; }
        }
        private uint _idcampaign2 = default;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"idcampaign2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcampaign2
        {
            get { return _idcampaign2; }
            set { _idcampaign2 = value; }
        }
        private uint _idcategory2 = default;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"idcategory2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcategory2
        {
            get { return _idcategory2; }
            set { _idcategory2 = value; }
        }
        private uint _idcampaign3 = default;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"idcampaign3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcampaign3
        {
            get { return _idcampaign3; }
            set { _idcampaign3 = value; }
        }
        private uint _idcategory3 = default;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"idcategory3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcategory3
        {
            get { return _idcategory3; }
            set { _idcategory3 = value; }
        }
        private uint _idcampaign4 = default;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"idcampaign4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcampaign4
        {
            get { return _idcampaign4; }
            set { _idcampaign4 = value; }
        }
        private uint _idcategory4 = default;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"idcategory4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcategory4
        {
            get { return _idcategory4; }
            set { _idcategory4 = value; }
        }
        private uint _idcampaign5 = default;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"idcampaign5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcampaign5
        {
            get { return _idcampaign5; }
            set { _idcampaign5 = value; }
        }
        private uint _idcategory5 = default;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"idcategory5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcategory5
        {
            get { return _idcategory5; }
            set { _idcategory5 = value; }
        }
        private uint _idcampaign6 = default;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"idcampaign6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcampaign6
        {
            get { return _idcampaign6; }
            set { _idcampaign6 = value; }
        }
        private uint _idcategory6 = default;
        /// <summary>
        /// Field 16 is the first whose tag needs two bytes: 16 &lt;&lt; 3 = 128, written as the
        /// varint 0x80 0x01. Fields 1 to 15 have one-byte tags.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"idcategory6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcategory6
        {
            get { return _idcategory6; }
            set { _idcategory6 = value; }
        }
        private uint _bossid = default;
        /// <summary>
        /// Field 17 gives tag 17 &lt;&lt; 3 = 136, written as 0x88 0x01. Together with a one-byte
        /// value, such as 5, this member takes three bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"bossid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint bossid
        {
            get { return _bossid; }
            set { _bossid = value; }
        }
        private uint _bosskilled = default;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"bosskilled", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint bosskilled
        {
            get { return _bosskilled; }
            set { _bosskilled = value; }
        }
        private uint _bosslosetimes = default;
        /// <summary>
        /// Field 19, tag 0x98 0x01; as a uint it cannot carry a negative count, and zero is omitted
        /// on write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"bosslosetimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint bosslosetimes
        {
            get { return _bosslosetimes; }
            set { _bosslosetimes = value; }
        }
        private uint _bosscd = default;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"bosscd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint bosscd
        {
            get { return _bosscd; }
            set { _bosscd = value; }
        }
        /// <summary>
        /// Extension buffer for the twenty-field contract; fields numbered above 20 from a sender
        /// end up here.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Seven optional fields: uint varints, a bool, one ZigZag int and a string at field 7.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"db_character_trial_army")]
    public class db_character_trial_army : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private uint _idtroop = default;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idtroop
        {
            get { return _idtroop; }
            set { _idtroop = value; }
        }
        private uint _location = default;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint location
        {
            get { return _location; }
            set { _location = value; }
        }
        private bool _captain = default;
        /// <summary>
        /// Field 3, tag 0x18: true is written as 0x18 0x01, and false is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"captain", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool captain
        {
            get { return _captain; }
            set { _captain = value; }
        }
        private uint _idarmy = default;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"idarmy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idarmy
        {
            get { return _idarmy; }
            set { _idarmy = value; }
        }
        private uint _idarmy_name = default;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"idarmy_name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idarmy_name
        {
            get { return _idarmy_name; }
            set { _idarmy_name = value; }
        }
        private int _soldier = default;
        /// <summary>
        /// Unlike the uint members beside it, this is a signed ZigZag int at field 6, so a negative
        /// value is accepted and encoded compactly: -2 maps to 3 and is written as 0x30 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"soldier", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int soldier
        {
            get { return _soldier; }
            set { _soldier = value; }
        }
        private string _army_name = "";
        /// <summary>
        /// Field 7, tag 0x3A, length-prefixed UTF-8. It defaults to "" and is skipped on write when
        /// empty, just like the string in the treasure contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"army_name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string army_name
        {
            get { return _army_name; }
            set { _army_name = value; }
        }
        /// <summary>
        /// Lazily created buffer for undeclared field numbers in this message.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Three fields: a uint at 1, a ZigZag int at 2 and a bool at 3. Nothing here relates the count
    /// to the flag, so any pairing of values can be sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"db_character_trial_maze")]
    public class db_character_trial_maze : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private uint _idtrial = default;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idtrial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idtrial
        {
            get { return _idtrial; }
            set { _idtrial = value; }
        }
        private int _times_left = default;
        /// <summary>
        /// ZigZag keeps a negative value to one byte: -1 becomes 1 and is written as 0x10 0x01. A
        /// zero matches the default and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"times_left", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
        public int times_left
        {
            get { return _times_left; }
            set { _times_left = value; }
        }
        private bool _finished = default;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"finished", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool finished
        {
            get { return _finished; }
            set { _finished = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Seven fields whose names overlap the other army contract, but under different numbers and,
    /// for soldier, a different C# type. The two messages cannot be decoded as one another.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"db_character_trial_maze_army")]
    public class db_character_trial_maze_army : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private uint _soldier = default;
        /// <summary>
        /// Here soldier is a uint at field 1 with a plain varint, tag 0x08, so it cannot hold a
        /// negative value. Assigning it from the int member of the same name needs an explicit
        /// conversion.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"soldier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint soldier
        {
            get { return _soldier; }
            set { _soldier = value; }
        }
        private uint _idtrial = default;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idtrial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idtrial
        {
            get { return _idtrial; }
            set { _idtrial = value; }
        }
        private uint _idarmy = default;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"idarmy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idarmy
        {
            get { return _idarmy; }
            set { _idarmy = value; }
        }
        private uint _idarmy_name = default;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"idarmy_name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idarmy_name
        {
            get { return _idarmy_name; }
            set { _idarmy_name = value; }
        }
        private uint _location = default;
        /// <summary>
        /// Field 5, tag 0x28. The same name sits at field 2 in the other army contract, so copying
        /// between the two must go through the properties, not the raw bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint location
        {
            get { return _location; }
            set { _location = value; }
        }
        private bool _captain = default;
        /// <summary>
        /// Field 6, tag 0x30: true is written as 0x30 0x01, and false is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"captain", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool captain
        {
            get { return _captain; }
            set { _captain = value; }
        }
        private string _army_name = "";
        /// <summary>
        /// This string keeps field number 7 and tag 0x3A, the same as in the other army contract.
        /// It defaults to "" and is not written when empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"army_name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string army_name
        {
            get { return _army_name; }
            set { _army_name = value; }
        }
        /// <summary>
        /// Unknown fields read into this class are kept here and written back on the next
        /// serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
