#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace game.net.data.StoC
{

    /// <summary>
    /// The binary payload carries only field numbers and values, never the ProtoContract Name or
    /// the class name. Renaming this class does not change the bytes on the wire, but changing any
    /// ProtoMember number does. Serializable is separate from protobuf-net and only marks the type
    /// for .NET runtime serializers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_nation_city")]
    public class db_nation_city : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds fields whose numbers this class does not declare, such as fields a newer peer
        /// adds. It starts as a null reference and is filled by Extensible.GetExtensionObject
        /// through the ref in the interface method at the end of the class.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Each backing field starts at its type's default, and the DefaultValue attribute declares
        /// that same value. protobuf-net therefore leaves a zero idnation off the wire, and a
        /// reader that finds field 1 missing keeps the zero. As a result, 0 and absent cannot be
        /// told apart for any field in this file.
        /// </summary>
        private uint _idnation = default(uint);
        /// <summary>
        /// TwosComplement on a uint means a plain base-128 varint with no ZigZag step. For example,
        /// idnation = 300 is written as tag byte 0x08 (field 1, wire type 0) followed by 0xAC 0x02.
        /// Values under 128 take one byte, and values of 2^28 or more take five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idnation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idnation
        {
            get { return _idnation; }
            set { _idnation = value; }
        }
        private uint _idwar = default(uint);
        /// <summary>
        /// The idnation/idwar pair sits at fields 1 and 2 in every contract here. The classes share
        /// no base type beyond IExtensible, though, so code handling them alike must read each
        /// property by name.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idwar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idwar
        {
            get { return _idwar; }
            set { _idwar = value; }
        }
        private uint _idcity = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"idcity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcity
        {
            get { return _idcity; }
            set { _idcity = value; }
        }
        /// <summary>
        /// side is a bare unsigned number, and other_side at field 5 is another. Nothing here
        /// limits either to a set of values or checks that they differ, so any range check belongs
        /// to the code that reads them.
        /// </summary>
        private uint _side = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint side
        {
            get { return _side; }
            set { _side = value; }
        }
        private uint _other_side = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"other_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint other_side
        {
            get { return _other_side; }
            set { _other_side = value; }
        }
        private bool _isbattle = default(bool);
        /// <summary>
        /// A bool with DataFormat.Default is written as a one-byte varint. true becomes tag 0x30
        /// (field 6, wire type 0) followed by 0x01, and false is omitted because it equals the
        /// declared default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"isbattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isbattle
        {
            get { return _isbattle; }
            set { _isbattle = value; }
        }
        /// <summary>
        /// soldier and max_soldier (field 11) are independent fields, and no setter compares them.
        /// A message can carry soldier above max_soldier, so any clamping must happen where the
        /// values are used.
        /// </summary>
        private uint _soldier = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"soldier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint soldier
        {
            get { return _soldier; }
            set { _soldier = value; }
        }
        /// <summary>
        /// defence and max_defence (field 12) have the same relationship as the soldier pair.
        /// Neither setter checks the other, and a defence of 0 is dropped from the message like any
        /// other zero.
        /// </summary>
        private uint _defence = default(uint);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"defence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint defence
        {
            get { return _defence; }
            set { _defence = value; }
        }
        /// <summary>
        /// last_defence_time and last_soldier_time (field 10) are 32-bit unsigned values, and this
        /// class fixes no unit for them. A zero time is omitted on the wire and reads back as zero.
        /// </summary>
        private uint _last_defence_time = default(uint);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"last_defence_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint last_defence_time
        {
            get { return _last_defence_time; }
            set { _last_defence_time = value; }
        }
        private uint _last_soldier_time = default(uint);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"last_soldier_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint last_soldier_time
        {
            get { return _last_soldier_time; }
            set { _last_soldier_time = value; }
        }
        /// <summary>
        /// Unlike the other uint members of this message, max_soldier is read independently of
        /// soldier at field 7. A reader that receives only field 11 gets soldier = 0, not a copy of
        /// the maximum.
        /// </summary>
        private uint _max_soldier = default(uint);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"max_soldier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint max_soldier
        {
            get { return _max_soldier; }
            set { _max_soldier = value; }
        }
        /// <summary>
        /// Field 12 is the last one whose tag in this class is at most 0x60 (12 &lt;&lt; 3). It
        /// still fits in one byte, as do the tags for fields up to 15.
        /// </summary>
        private uint _max_defence = default(uint);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"max_defence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint max_defence
        {
            get { return _max_defence; }
            set { _max_defence = value; }
        }
        /// <summary>
        /// Fields 13 to 18 come in blue/red pairs, one member per colour, each with its own number.
        /// Swapping two numbers would silently move values between colours for a peer still using
        /// the old numbering.
        /// </summary>
        private uint _duel_time_blue = default(uint);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"duel_time_blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint duel_time_blue
        {
            get { return _duel_time_blue; }
            set { _duel_time_blue = value; }
        }
        private uint _duel_time_red = default(uint);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"duel_time_red", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint duel_time_red
        {
            get { return _duel_time_red; }
            set { _duel_time_red = value; }
        }
        /// <summary>
        /// Field 15 is the highest field whose varint tag fits in one byte: 15 &lt;&lt; 3 = 120,
        /// written as 0x78.
        /// </summary>
        private uint _soldier_blue = default(uint);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"soldier_blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint soldier_blue
        {
            get { return _soldier_blue; }
            set { _soldier_blue = value; }
        }
        /// <summary>
        /// Field 16 is the first whose tag no longer fits in one byte: 16 &lt;&lt; 3 = 128 is
        /// written as the varint 0x80 0x01. Fields 16 to 19 therefore cost one extra byte each when
        /// present.
        /// </summary>
        private uint _soldier_red = default(uint);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"soldier_red", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint soldier_red
        {
            get { return _soldier_red; }
            set { _soldier_red = value; }
        }
        private uint _defence_blue = default(uint);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"defence_blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint defence_blue
        {
            get { return _defence_blue; }
            set { _defence_blue = value; }
        }
        private uint _defence_red = default(uint);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"defence_red", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint defence_red
        {
            get { return _defence_red; }
            set { _defence_red = value; }
        }
        /// <summary>
        /// duel_try, at field 19, has a two-byte tag of 0x98 0x01 (19 &lt;&lt; 3 = 152). When it is
        /// true, its value byte 0x01 follows, and false is left out entirely.
        /// </summary>
        private bool _duel_try = default(bool);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"duel_try", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool duel_try
        {
            get { return _duel_try; }
            set { _duel_try = value; }
        }
        /// <summary>
        /// This explicit interface member is reachable only through IExtensible.
        /// Extensible.GetExtensionObject receives __pbn__extensionData by reference, so a store it
        /// creates when createIfMissing is true is saved on this instance. With false, a missing
        /// store is not created.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Same field/property layout as the city contract. This record adds a 64-bit iduser at field 3
    /// and its own 32-bit id at field 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_nation_deal")]
    public class db_nation_deal : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        private uint _idnation = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idnation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idnation
        {
            get { return _idnation; }
            set { _idnation = value; }
        }
        private uint _idwar = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idwar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idwar
        {
            get { return _idwar; }
            set { _idwar = value; }
        }
        /// <summary>
        /// A ulong with TwosComplement is also a plain varint. It takes one byte for values under
        /// 128 and up to ten bytes for values at or above 2^63. The tag for field 3 is 0x18.
        /// </summary>
        private ulong _iduser = default(ulong);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong iduser
        {
            get { return _iduser; }
            set { _iduser = value; }
        }
        private uint _id = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// type is a raw number with no enum mapping, so any value passes through deserialization
        /// unchanged.
        /// </summary>
        private uint _type = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Strings start as "" rather than null, so an instance built by the constructor reads as
        /// an empty string when field 6 is absent. When present, the value is length-delimited
        /// UTF-8: tag 0x32 (field 6, wire type 2), a varint byte count, then the bytes. For
        /// example, "abc" takes five bytes in all.
        /// </summary>
        private string _content = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        /// <summary>
        /// finished at field 7 is written as tag 0x38 plus 0x01 only when true. A reader of a
        /// message without it sees false.
        /// </summary>
        private bool _finished = default(bool);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool finished
        {
            get { return _finished; }
            set { _finished = value; }
        }
        /// <summary>
        /// Same extension hook as in the city contract. It keeps unknown deal fields on this
        /// instance through the ref to __pbn__extensionData.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Links two 64-bit user ids, iduser and idother, to a city, a rank and two flags. Each is an
    /// independent field with no cross-check between them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_nation_opponent")]
    public class db_nation_opponent : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        private uint _idnation = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idnation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idnation
        {
            get { return _idnation; }
            set { _idnation = value; }
        }
        private uint _idwar = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idwar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idwar
        {
            get { return _idwar; }
            set { _idwar = value; }
        }
        private ulong _iduser = default(ulong);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong iduser
        {
            get { return _iduser; }
            set { _iduser = value; }
        }
        /// <summary>
        /// idother at field 4 (tag 0x20) uses the same ulong varint encoding as iduser. Equal
        /// values are accepted, because nothing compares the two.
        /// </summary>
        private ulong _idother = default(ulong);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"idother", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong idother
        {
            get { return _idother; }
            set { _idother = value; }
        }
        private uint _idcity = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"idcity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcity
        {
            get { return _idcity; }
            set { _idcity = value; }
        }
        /// <summary>
        /// isview and isphantom (field 8, tag 0x40) are separate bools. Both can be true at once,
        /// since no member enforces a relation between them.
        /// </summary>
        private bool _isview = default(bool);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"isview", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isview
        {
            get { return _isview; }
            set { _isview = value; }
        }
        /// <summary>
        /// A rank of 0 is omitted on the wire and reads back as 0. A reader cannot tell "rank 0"
        /// from "no rank sent".
        /// </summary>
        private uint _rank = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private bool _isphantom = default(bool);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"isphantom", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isphantom
        {
            get { return _isphantom; }
            set { _isphantom = value; }
        }
        /// <summary>
        /// Same extension hook as the other contracts, scoped to opponent records.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// In this contract, id is field 3 and iduser is field 4, the reverse of db_nation_deal. Code
    /// that moves values between the two classes must go by property name, since the field numbers
    /// differ.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_nation_phantom")]
    public class db_nation_phantom : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        private uint _idnation = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idnation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idnation
        {
            get { return _idnation; }
            set { _idnation = value; }
        }
        private uint _idwar = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idwar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idwar
        {
            get { return _idwar; }
            set { _idwar = value; }
        }
        private uint _id = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private ulong _iduser = default(ulong);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong iduser
        {
            get { return _iduser; }
            set { _iduser = value; }
        }
        private uint _idcity = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"idcity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcity
        {
            get { return _idcity; }
            set { _idcity = value; }
        }
        /// <summary>
        /// soldier (field 6) and max_soldier (field 9) are not compared here. Note that max_soldier
        /// is field 11 in db_nation_city but field 9 in this class.
        /// </summary>
        private uint _soldier = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"soldier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint soldier
        {
            get { return _soldier; }
            set { _soldier = value; }
        }
        /// <summary>
        /// legion is a string at field 7, so it is tagged 0x3A (field 7, wire type 2) and followed
        /// by a varint length. It starts as "" like every string in this file.
        /// </summary>
        private string _legion = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"legion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string legion
        {
            get { return _legion; }
            set { _legion = value; }
        }
        /// <summary>
        /// battle_score is an unsigned 32-bit varint. Its largest value, 4294967295, takes five
        /// bytes plus the one-byte tag 0x40.
        /// </summary>
        private uint _battle_score = default(uint);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"battle_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint battle_score
        {
            get { return _battle_score; }
            set { _battle_score = value; }
        }
        private uint _max_soldier = default(uint);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"max_soldier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint max_soldier
        {
            get { return _max_soldier; }
            set { _max_soldier = value; }
        }
        /// <summary>
        /// person_num at field 10 (tag 0x50) is independent of soldier and max_soldier. No member
        /// derives it from them.
        /// </summary>
        private uint _person_num = default(uint);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"person_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint person_num
        {
            get { return _person_num; }
            set { _person_num = value; }
        }
        /// <summary>
        /// Same extension hook as the other contracts, scoped to phantom records.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Carries a result between two users, iduser and idother. It holds two flags, a time, two
    /// identifiers, and several user/other pairs of counts. Every field is optional, and each zero
    /// or false is dropped from the message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_nation_report")]
    public class db_nation_report : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        private uint _idnation = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idnation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idnation
        {
            get { return _idnation; }
            set { _idnation = value; }
        }
        private uint _idwar = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idwar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idwar
        {
            get { return _idwar; }
            set { _idwar = value; }
        }
        private ulong _iduser = default(ulong);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong iduser
        {
            get { return _iduser; }
            set { _iduser = value; }
        }
        private ulong _idother = default(ulong);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"idother", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong idother
        {
            get { return _idother; }
            set { _idother = value; }
        }
        /// <summary>
        /// There are two separate identifiers: id at field 5 is 32-bit, and idreport at field 9 is
        /// 64-bit. Nothing here ties one to the other, so both must be set explicitly.
        /// </summary>
        private uint _id = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// isattack and iswin (field 7) are independent bools. All four true/false combinations are
        /// valid here, and only true values reach the wire.
        /// </summary>
        private bool _isattack = default(bool);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"isattack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isattack
        {
            get { return _isattack; }
            set { _isattack = value; }
        }
        private bool _iswin = default(bool);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"iswin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool iswin
        {
            get { return _iswin; }
            set { _iswin = value; }
        }
        /// <summary>
        /// time is an unsigned 32-bit varint with no unit fixed by this class. A zero time is
        /// omitted, like any other zero.
        /// </summary>
        private uint _time = default(uint);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }
        private ulong _idreport = default(ulong);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong idreport
        {
            get { return _idreport; }
            set { _idreport = value; }
        }
        /// <summary>
        /// ispvp at field 10 is written as tag 0x50 plus 0x01 when true.
        /// </summary>
        private bool _ispvp = default(bool);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"ispvp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool ispvp
        {
            get { return _ispvp; }
            set { _ispvp = value; }
        }
        /// <summary>
        /// user_lose and other_lose (field 12) are stored as sent. Nothing here adds, compares or
        /// limits them.
        /// </summary>
        private uint _user_lose = default(uint);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"user_lose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint user_lose
        {
            get { return _user_lose; }
            set { _user_lose = value; }
        }
        private uint _other_lose = default(uint);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"other_lose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint other_lose
        {
            get { return _other_lose; }
            set { _other_lose = value; }
        }
        private uint _other_level = default(uint);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"other_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint other_level
        {
            get { return _other_level; }
            set { _other_level = value; }
        }
        /// <summary>
        /// other_name at field 14 is length-delimited with tag 0x72 (14 &lt;&lt; 3 | 2). An absent
        /// value reads as "" on an instance built by the constructor.
        /// </summary>
        private string _other_name = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"other_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string other_name
        {
            get { return _other_name; }
            set { _other_name = value; }
        }
        /// <summary>
        /// user_soldier_lose and user_soldier_base (field 17) are both raw counts, and no
        /// remaining-soldier value is computed here. A reader that subtracts them in uint
        /// arithmetic wraps when lose exceeds base: 5 - 7 gives 4294967294.
        /// </summary>
        private uint _user_soldier_lose = default(uint);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"user_soldier_lose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint user_soldier_lose
        {
            get { return _user_soldier_lose; }
            set { _user_soldier_lose = value; }
        }
        private uint _other_soldier_lose = default(uint);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"other_soldier_lose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint other_soldier_lose
        {
            get { return _other_soldier_lose; }
            set { _other_soldier_lose = value; }
        }
        /// <summary>
        /// Field 17 needs a two-byte tag: 17 &lt;&lt; 3 = 136 is written as 0x88 0x01.
        /// </summary>
        private uint _user_soldier_base = default(uint);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"user_soldier_base", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint user_soldier_base
        {
            get { return _user_soldier_base; }
            set { _user_soldier_base = value; }
        }
        /// <summary>
        /// Field 18 likewise takes the two-byte tag 0x90 0x01 (144). This pairs with
        /// other_soldier_lose at field 16 under the same subtraction caveat as the user side.
        /// </summary>
        private uint _other_soldier_base = default(uint);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"other_soldier_base", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint other_soldier_base
        {
            get { return _other_soldier_base; }
            set { _other_soldier_base = value; }
        }
        /// <summary>
        /// Same extension hook as the other contracts, scoped to report records.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Describes one server entry within an idnation/idwar pair. It holds two numeric server
    /// identifiers, two display strings, a side and a base_camp value.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_nation_server")]
    public class db_nation_server : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        private uint _idnation = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idnation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idnation
        {
            get { return _idnation; }
            set { _idnation = value; }
        }
        private uint _idwar = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idwar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idwar
        {
            get { return _idwar; }
            set { _idwar = value; }
        }
        /// <summary>
        /// idserver (field 3) and server_sid (field 4) are distinct fields, and neither is derived
        /// from the other. Code that needs both must read both.
        /// </summary>
        private uint _idserver = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"idserver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idserver
        {
            get { return _idserver; }
            set { _idserver = value; }
        }
        private uint _server_sid = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"server_sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint server_sid
        {
            get { return _server_sid; }
            set { _server_sid = value; }
        }
        /// <summary>
        /// channel_name (tag 0x2A) and server_name (field 6, tag 0x32) are length-delimited UTF-8
        /// strings that start as "".
        /// </summary>
        private string _channel_name = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"channel_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string channel_name
        {
            get { return _channel_name; }
            set { _channel_name = value; }
        }
        private string _server_name = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"server_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string server_name
        {
            get { return _server_name; }
            set { _server_name = value; }
        }
        /// <summary>
        /// side here is field 7, while in db_nation_city it is field 4. The property names match,
        /// but the wire positions do not.
        /// </summary>
        private uint _side = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint side
        {
            get { return _side; }
            set { _side = value; }
        }
        /// <summary>
        /// base_camp is an unsigned 32-bit varint with tag 0x40. A zero is omitted and reads back
        /// as zero.
        /// </summary>
        private uint _base_camp = default(uint);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"base_camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint base_camp
        {
            get { return _base_camp; }
            set { _base_camp = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Ties a user and a city to a counter, summon_count, and a next_time value. It uses the same
    /// id-then-iduser field order as db_nation_phantom.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_nation_summon")]
    public class db_nation_summon : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        private uint _idnation = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idnation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idnation
        {
            get { return _idnation; }
            set { _idnation = value; }
        }
        private uint _idwar = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idwar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idwar
        {
            get { return _idwar; }
            set { _idwar = value; }
        }
        private uint _id = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private ulong _iduser = default(ulong);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong iduser
        {
            get { return _iduser; }
            set { _iduser = value; }
        }
        private uint _idcity = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"idcity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcity
        {
            get { return _idcity; }
            set { _idcity = value; }
        }
        /// <summary>
        /// summon_count is stored as sent. No member increments it or caps it, so a reader sees
        /// exactly the count the sender wrote, with 0 meaning none sent.
        /// </summary>
        private uint _summon_count = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"summon_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint summon_count
        {
            get { return _summon_count; }
            set { _summon_count = value; }
        }
        /// <summary>
        /// next_time at field 7 (tag 0x38) is an unsigned 32-bit value with no unit fixed here. A
        /// zero is omitted and reads back as zero.
        /// </summary>
        private uint _next_time = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"next_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint next_time
        {
            get { return _next_time; }
            set { _next_time = value; }
        }
        /// <summary>
        /// Same extension hook as the other contracts, scoped to summon records.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
