/*
 * Declares protobuf-net message contracts that ProtoBuf.Serializer converts to and from the
 * protobuf wire format. Each is a flat class of optional scalar and string members keyed by fixed
 * field numbers. Every property is backed by a private field whose initializer equals its
 * [DefaultValue]. A member missing from the wire therefore reads back as that value, and
 * protobuf-net leaves a non-required member out of the output when it equals that default. Signed
 * ints use ZigZag, unsigned ints TwosComplement, and bools and strings Default. No class
 * references another, and only the mail class nests an enum.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
    /// <summary>
    /// Fifteen optional members tagged 1 through 15 with no gaps. Only times and chests are signed,
    /// and the other thirteen are unsigned. The tag number, not the property name, identifies a
    /// member on the wire, so changing a tag breaks decoding of bytes written under the old number.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_graveinfo")]
    public class db_character_graveinfo : IExtensible
    {
        /// <summary>
        /// The initializer must stay equal to the [DefaultValue] below. Deserialization only
        /// assigns members present in the payload, so an omitted times ends up as this initial 0,
        /// which is the value the serializer skipped.
        /// </summary>
        private int _times = default(int);

        /// <summary>
        /// ZigZag maps signed values to small unsigned ones before varint encoding: 0→0, -1→1, 1→2,
        /// -2→3, 3→6. So times = -1 costs one byte. A negative int written as plain
        /// two's-complement varint would take ten bytes.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"times", DataFormat = DataFormat.ZigZag)]
        public int times
        {
            get { return _times; }
            set { _times = value; }
        }
        private uint _buytimes = default(uint);

        /// <summary>
        /// For an unsigned field, TwosComplement is an ordinary varint: 0–127 take one byte, and
        /// 300 takes two (0xAC 0x02). Since the default is 0, a zero buytimes is not written at
        /// all.
        /// </summary>
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"buytimes", DataFormat = DataFormat.TwosComplement)]
        public uint buytimes
        {
            get { return _buytimes; }
            set { _buytimes = value; }
        }
        private uint _newgrave = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name = @"newgrave", DataFormat = DataFormat.TwosComplement)]
        public uint newgrave
        {
            get { return _newgrave; }
            set { _newgrave = value; }
        }
        private int _chests = default(int);

        /// <summary>
        /// Signed like times, so negative chest counts survive a round trip and stay compact under
        /// ZigZag.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"chests", DataFormat = DataFormat.ZigZag)]
        public int chests
        {
            get { return _chests; }
            set { _chests = value; }
        }
        private uint _finishtoday = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(5, IsRequired = false, Name = @"finishtoday", DataFormat = DataFormat.TwosComplement)]
        public uint finishtoday
        {
            get { return _finishtoday; }
            set { _finishtoday = value; }
        }
        private uint _chest1 = default(uint);

        /// <summary>
        /// chest1 through chest5 are five separate members with tags 6 to 10, not a repeated field.
        /// Adding a sixth needs a new property with a fresh tag such as 16.
        /// </summary>
        [DefaultValue(default(uint))]
        [ProtoMember(6, IsRequired = false, Name = @"chest1", DataFormat = DataFormat.TwosComplement)]
        public uint chest1
        {
            get { return _chest1; }
            set { _chest1 = value; }
        }
        private uint _chest2 = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(7, IsRequired = false, Name = @"chest2", DataFormat = DataFormat.TwosComplement)]
        public uint chest2
        {
            get { return _chest2; }
            set { _chest2 = value; }
        }
        private uint _chest3 = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(8, IsRequired = false, Name = @"chest3", DataFormat = DataFormat.TwosComplement)]
        public uint chest3
        {
            get { return _chest3; }
            set { _chest3 = value; }
        }
        private uint _chest4 = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(9, IsRequired = false, Name = @"chest4", DataFormat = DataFormat.TwosComplement)]
        public uint chest4
        {
            get { return _chest4; }
            set { _chest4 = value; }
        }
        private uint _chest5 = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(10, IsRequired = false, Name = @"chest5", DataFormat = DataFormat.TwosComplement)]
        public uint chest5
        {
            get { return _chest5; }
            set { _chest5 = value; }
        }
        /// <summary>
        /// Stored as uint, not bool, so any unsigned value round-trips. The wire encoding for 0 and
        /// 1 is the same one-byte varint a bool would use.
        /// </summary>
        private uint _reseted = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(11, IsRequired = false, Name = @"reseted", DataFormat = DataFormat.TwosComplement)]
        public uint reseted
        {
            get { return _reseted; }
            set { _reseted = value; }
        }
        private uint _version = default(uint);

        /// <summary>
        /// Like every member here, version is skipped when it is 0. A reader cannot tell "sent as
        /// 0" from "not sent".
        /// </summary>
        [DefaultValue(default(uint))]
        [ProtoMember(12, IsRequired = false, Name = @"version", DataFormat = DataFormat.TwosComplement)]
        public uint version
        {
            get { return _version; }
            set { _version = value; }
        }
        private uint _chest_open = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(13, IsRequired = false, Name = @"chest_open", DataFormat = DataFormat.TwosComplement)]
        public uint chest_open
        {
            get { return _chest_open; }
            set { _chest_open = value; }
        }
        private uint _chest_times = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(14, IsRequired = false, Name = @"chest_times", DataFormat = DataFormat.TwosComplement)]
        public uint chest_times
        {
            get { return _chest_times; }
            set { _chest_times = value; }
        }
        private uint _superchest_times = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(15, IsRequired = false, Name = @"superchest_times", DataFormat = DataFormat.TwosComplement)]
        public uint superchest_times
        {
            get { return _superchest_times; }
            set { _superchest_times = value; }
        }
        /// <summary>
        /// Starts out null. protobuf-net fills it with the bytes of any field numbers this class
        /// does not declare, and writes them back on serialization. A newer peer's extra fields
        /// therefore pass through unchanged.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Passes the field by ref so the Extensible helper can create the extension object and
        /// store it here when createIfMissing is true. When createIfMissing is false it hands back
        /// whatever is stored, which may still be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two unsigned members at tags 1 and 2. With both at 0 and no extension data, nothing is
    /// written, so the encoded message is empty.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_groupon_award")]
    public class db_character_groupon_award : IExtensible
    {
        private uint _idgroupon = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"idgroupon", DataFormat = DataFormat.TwosComplement)]
        public uint idgroupon
        {
            get { return _idgroupon; }
            set { _idgroupon = value; }
        }
        private uint _got = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"got", DataFormat = DataFormat.TwosComplement)]
        public uint got
        {
            get { return _got; }
            set { _got = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Mixes a 64-bit id, unsigned counters and two bool flags at tags 1–10. Every member is
    /// optional and skipped at its default.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_guild")]
    public class db_character_guild : IExtensible
    {
        /// <summary>
        /// ulong with TwosComplement is a plain varint. Values below 2^7 take one byte, and values
        /// of 2^63 or more take the full ten bytes.
        /// </summary>
        private ulong _idguild = default(ulong);

        [DefaultValue(default(ulong))]
        [ProtoMember(1, IsRequired = false, Name = @"idguild", DataFormat = DataFormat.TwosComplement)]
        public ulong idguild
        {
            get { return _idguild; }
            set { _idguild = value; }
        }
        /// <summary>
        /// contribution (tag 2) and total_contribution (tag 3) are independent fields, and nothing
        /// in this class keeps them consistent with each other.
        /// </summary>
        private uint _contribution = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"contribution", DataFormat = DataFormat.TwosComplement)]
        public uint contribution
        {
            get { return _contribution; }
            set { _contribution = value; }
        }
        private uint _total_contribution = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name = @"total_contribution", DataFormat = DataFormat.TwosComplement)]
        public uint total_contribution
        {
            get { return _total_contribution; }
            set { _total_contribution = value; }
        }
        private uint _today_donate = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(4, IsRequired = false, Name = @"today_donate", DataFormat = DataFormat.TwosComplement)]
        public uint today_donate
        {
            get { return _today_donate; }
            set { _today_donate = value; }
        }
        private uint _guild_lottery_count = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(5, IsRequired = false, Name = @"guild_lottery_count", DataFormat = DataFormat.TwosComplement)]
        public uint guild_lottery_count
        {
            get { return _guild_lottery_count; }
            set { _guild_lottery_count = value; }
        }
        private uint _class_type = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(6, IsRequired = false, Name = @"class_type", DataFormat = DataFormat.TwosComplement)]
        public uint class_type
        {
            get { return _class_type; }
            set { _class_type = value; }
        }
        /// <summary>
        /// Bools are written as a varint 0 or 1. Because false equals the default, only true values
        /// appear on the wire, and a missing tag 7 decodes as false.
        /// </summary>
        private bool _tree_refresh = default(bool);

        [DefaultValue(default(bool))]
        [ProtoMember(7, IsRequired = false, Name = @"tree_refresh", DataFormat = DataFormat.Default)]
        public bool tree_refresh
        {
            get { return _tree_refresh; }
            set { _tree_refresh = value; }
        }
        private uint _donate_refresh = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(8, IsRequired = false, Name = @"donate_refresh", DataFormat = DataFormat.TwosComplement)]
        public uint donate_refresh
        {
            get { return _donate_refresh; }
            set { _donate_refresh = value; }
        }
        /// <summary>
        /// Same rule as tree_refresh: only true is emitted. The two flags use distinct tags 7 and
        /// 9, so they never overwrite each other during decoding.
        /// </summary>
        private bool _tree_viewresult = default(bool);

        [DefaultValue(default(bool))]
        [ProtoMember(9, IsRequired = false, Name = @"tree_viewresult", DataFormat = DataFormat.Default)]
        public bool tree_viewresult
        {
            get { return _tree_viewresult; }
            set { _tree_viewresult = value; }
        }
        private uint _sealdevil_flag = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(10, IsRequired = false, Name = @"sealdevil_flag", DataFormat = DataFormat.TwosComplement)]
        public uint sealdevil_flag
        {
            get { return _sealdevil_flag; }
            set { _sealdevil_flag = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Identifies a campaign entity by an unsigned id at tag 1 and carries a name, a level and two
    /// bool flags.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_guild_troop")]
    public class db_character_guild_troop : IExtensible
    {
        private uint _idguild_campaign_entity = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"idguild_campaign_entity", DataFormat = DataFormat.TwosComplement)]
        public uint idguild_campaign_entity
        {
            get { return _idguild_campaign_entity; }
            set { _idguild_campaign_entity = value; }
        }
        /// <summary>
        /// Starts as "" to match [DefaultValue("")], so a missing name decodes as the empty string.
        /// Strings are written as a length prefix followed by UTF-8 bytes, so "abc" costs one
        /// length byte plus three data bytes.
        /// </summary>
        private string _name = "";

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _level = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// killed and is_rush are independent flags at tags 4 and 5. Both can be true at once, and
        /// nothing here prevents it.
        /// </summary>
        private bool _killed = default(bool);

        [DefaultValue(default(bool))]
        [ProtoMember(4, IsRequired = false, Name = @"killed", DataFormat = DataFormat.Default)]
        public bool killed
        {
            get { return _killed; }
            set { _killed = value; }
        }
        private bool _is_rush = default(bool);

        [DefaultValue(default(bool))]
        [ProtoMember(5, IsRequired = false, Name = @"is_rush", DataFormat = DataFormat.Default)]
        public bool is_rush
        {
            get { return _is_rush; }
            set { _is_rush = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Here location and idarmy are unsigned at tags 1 and 2. db_character_heaven_troop_army
    /// declares them as signed ZigZag ints at tags 1 and 3, so the two army messages cannot decode
    /// each other's bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_guild_troop_army")]
    public class db_character_guild_troop_army : IExtensible
    {
        private uint _location = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"location", DataFormat = DataFormat.TwosComplement)]
        public uint location
        {
            get { return _location; }
            set { _location = value; }
        }
        private uint _idarmy = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"idarmy", DataFormat = DataFormat.TwosComplement)]
        public uint idarmy
        {
            get { return _idarmy; }
            set { _idarmy = value; }
        }
        /// <summary>
        /// idarmy_name is numeric while army_name at tag 4 is text. Both are carried side by side,
        /// and this class derives neither from the other.
        /// </summary>
        private uint _idarmy_name = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name = @"idarmy_name", DataFormat = DataFormat.TwosComplement)]
        public uint idarmy_name
        {
            get { return _idarmy_name; }
            set { _idarmy_name = value; }
        }
        private string _army_name = "";

        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"army_name", DataFormat = DataFormat.Default)]
        public string army_name
        {
            get { return _army_name; }
            set { _army_name = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs an unsigned id and level with started/finished flags, a progress counter and a signed
    /// refresh time.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_heaven")]
    public class db_character_heaven : IExtensible
    {
        private uint _idheaven = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"idheaven", DataFormat = DataFormat.TwosComplement)]
        public uint idheaven
        {
            get { return _idheaven; }
            set { _idheaven = value; }
        }
        private uint _level = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// started and finished are separate flags, and nothing here enforces an order between
        /// them. Any combination of the two round-trips.
        /// </summary>
        private bool _started = default(bool);

        [DefaultValue(default(bool))]
        [ProtoMember(3, IsRequired = false, Name = @"started", DataFormat = DataFormat.Default)]
        public bool started
        {
            get { return _started; }
            set { _started = value; }
        }
        private bool _finished = default(bool);

        [DefaultValue(default(bool))]
        [ProtoMember(4, IsRequired = false, Name = @"finished", DataFormat = DataFormat.Default)]
        public bool finished
        {
            get { return _finished; }
            set { _finished = value; }
        }
        private uint _progress = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(5, IsRequired = false, Name = @"progress", DataFormat = DataFormat.TwosComplement)]
        public uint progress
        {
            get { return _progress; }
            set { _progress = value; }
        }
        /// <summary>
        /// Signed and ZigZag-encoded, so a negative value stays small on the wire: -300 becomes
        /// 599, which takes two bytes. Zero is omitted like every other default.
        /// </summary>
        private int _next_refresh_time = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"next_refresh_time", DataFormat = DataFormat.ZigZag)]
        public int next_refresh_time
        {
            get { return _next_refresh_time; }
            set { _next_refresh_time = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Four members: an unsigned level and troop id at tags 1–2, then two bools at tags 3–4. Each
    /// bool is written only when true.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_heaven_troop")]
    public class db_character_heaven_troop : IExtensible
    {
        private uint _level = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _idtroop = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"idtroop", DataFormat = DataFormat.TwosComplement)]
        public uint idtroop
        {
            get { return _idtroop; }
            set { _idtroop = value; }
        }
        private bool _canattack = default(bool);

        [DefaultValue(default(bool))]
        [ProtoMember(3, IsRequired = false, Name = @"canattack", DataFormat = DataFormat.Default)]
        public bool canattack
        {
            get { return _canattack; }
            set { _canattack = value; }
        }
        private bool _killed = default(bool);

        [DefaultValue(default(bool))]
        [ProtoMember(4, IsRequired = false, Name = @"killed", DataFormat = DataFormat.Default)]
        public bool killed
        {
            get { return _killed; }
            set { _killed = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Differs from db_character_guild_troop_army: it adds a captain flag at tag 2 and makes
    /// location and idarmy signed ZigZag ints.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_heaven_troop_army")]
    public class db_character_heaven_troop_army : IExtensible
    {
        /// <summary>
        /// ZigZag keeps negative locations to one byte for small magnitudes: -2 maps to 3, and 2
        /// maps to 4.
        /// </summary>
        private int _location = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"location", DataFormat = DataFormat.ZigZag)]
        public int location
        {
            get { return _location; }
            set { _location = value; }
        }
        private bool _captain = default(bool);

        [DefaultValue(default(bool))]
        [ProtoMember(2, IsRequired = false, Name = @"captain", DataFormat = DataFormat.Default)]
        public bool captain
        {
            get { return _captain; }
            set { _captain = value; }
        }
        /// <summary>
        /// Signed here but unsigned in db_character_guild_troop_army. Assigning between the two
        /// properties needs an explicit cast, and negative values have no uint counterpart.
        /// </summary>
        private int _idarmy = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"idarmy", DataFormat = DataFormat.ZigZag)]
        public int idarmy
        {
            get { return _idarmy; }
            set { _idarmy = value; }
        }
        private uint _idarmy_name = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(4, IsRequired = false, Name = @"idarmy_name", DataFormat = DataFormat.TwosComplement)]
        public uint idarmy_name
        {
            get { return _idarmy_name; }
            set { _idarmy_name = value; }
        }
        private string _army_name = "";

        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"army_name", DataFormat = DataFormat.Default)]
        public string army_name
        {
            get { return _army_name; }
            set { _army_name = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single unsigned member at tag 1. An instance holding 0 with no extension data serializes
    /// to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_hero_treasure")]
    public class db_character_hero_treasure : IExtensible
    {
        private uint _idheroshop = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"idheroshop", DataFormat = DataFormat.TwosComplement)]
        public uint idheroshop
        {
            get { return _idheroshop; }
            set { _idheroshop = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds one mail record: an unsigned id, a signed type, a 64-bit sender, title and content
    /// strings, an unsigned timestamp and four bool flags at tags 1–10.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_mail")]
    public class db_character_mail : IExtensible
    {
        private uint _idmail = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"idmail", DataFormat = DataFormat.TwosComplement)]
        public uint idmail
        {
            get { return _idmail; }
            set { _idmail = value; }
        }
        /// <summary>
        /// Declared as int with ZigZag rather than as the nested TYPE enum. Any int round-trips,
        /// including values outside TYPE, and converting to TYPE is left to the caller. TYPE's
        /// values 1–5 encode as ZigZag 2–10, one byte each.
        /// </summary>
        private int _type = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.ZigZag)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// A 64-bit unsigned varint, so sender ids above 2^32 fit, at a cost of up to ten bytes.
        /// </summary>
        private ulong _idsender = default(ulong);

        [DefaultValue(default(ulong))]
        [ProtoMember(3, IsRequired = false, Name = @"idsender", DataFormat = DataFormat.TwosComplement)]
        public ulong idsender
        {
            get { return _idsender; }
            set { _idsender = value; }
        }
        /// <summary>
        /// title and content both default to "" and are skipped when empty. Each is written with
        /// its own length prefix, so their sizes are independent.
        /// </summary>
        private string _title = "";

        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"title", DataFormat = DataFormat.Default)]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        private string _content = "";

        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        /// <summary>
        /// An unsigned 32-bit varint. Values of 2^28 or more take five bytes, and 0 is omitted.
        /// </summary>
        private uint _timestamp = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(6, IsRequired = false, Name = @"timestamp", DataFormat = DataFormat.TwosComplement)]
        public uint timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        /// <summary>
        /// read, trash, taken and attach are four independent flags at tags 7–10. Only the true
        /// ones are written, and a decoded message has false for every flag absent from the
        /// payload.
        /// </summary>
        private bool _read = default(bool);

        [DefaultValue(default(bool))]
        [ProtoMember(7, IsRequired = false, Name = @"read", DataFormat = DataFormat.Default)]
        public bool read
        {
            get { return _read; }
            set { _read = value; }
        }
        private bool _trash = default(bool);

        [DefaultValue(default(bool))]
        [ProtoMember(8, IsRequired = false, Name = @"trash", DataFormat = DataFormat.Default)]
        public bool trash
        {
            get { return _trash; }
            set { _trash = value; }
        }
        private bool _taken = default(bool);

        [DefaultValue(default(bool))]
        [ProtoMember(9, IsRequired = false, Name = @"taken", DataFormat = DataFormat.Default)]
        public bool taken
        {
            get { return _taken; }
            set { _taken = value; }
        }
        private bool _attach = default(bool);

        [DefaultValue(default(bool))]
        [ProtoMember(10, IsRequired = false, Name = @"attach", DataFormat = DataFormat.Default)]
        public bool attach
        {
            get { return _attach; }
            set { _attach = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Nested inside the mail class and marked with ProtoEnum names and values so protobuf-net
        /// can map it. Numbering starts at 1, so 0, the default of the int type field, matches none
        /// of its members.
        /// </summary>
        [ProtoContract(Name = @"TYPE") ]
        public enum TYPE
        {
            
            [ProtoEnum(Name = @"PERSONAL", Value = 1)]
            PERSONAL = 1,
            
            [ProtoEnum(Name = @"SYSTEM", Value = 2)]
            SYSTEM = 2,
            
            [ProtoEnum(Name = @"GUILD", Value = 3)]
            GUILD = 3,
            
            [ProtoEnum(Name = @"COUNTRY", Value = 4)]
            COUNTRY = 4,
            
            [ProtoEnum(Name = @"TYPE_NUMBER", Value = 5)]
            TYPE_NUMBER = 5
        }
  
    }

    /// <summary>
    /// Carries an unsigned mail id and treasure-type id, two signed parameters and a free-form
    /// string at tags 1–5. Nothing in this class ties it to a db_character_mail instance.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_mail_attachment")]
    public class db_character_mail_attachment : IExtensible
    {
        private uint _idmail = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"idmail", DataFormat = DataFormat.TwosComplement)]
        public uint idmail
        {
            get { return _idmail; }
            set { _idmail = value; }
        }
        private uint _idtreasure_type = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"idtreasure_type", DataFormat = DataFormat.TwosComplement)]
        public uint idtreasure_type
        {
            get { return _idtreasure_type; }
            set { _idtreasure_type = value; }
        }
        /// <summary>
        /// param0 and param1 are signed and ZigZag-encoded, so small negative values take one byte.
        /// For example, -1 is written as 1.
        /// </summary>
        private int _param0 = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"param0", DataFormat = DataFormat.ZigZag)]
        public int param0
        {
            get { return _param0; }
            set { _param0 = value; }
        }
        private int _param1 = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"param1", DataFormat = DataFormat.ZigZag)]
        public int param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        /// <summary>
        /// A length-prefixed UTF-8 string that defaults to "". An empty data value is not written,
        /// and a missing one decodes back to "".
        /// </summary>
        private string _data = "";

        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"data", DataFormat = DataFormat.Default)]
        public string data
        {
            get { return _data; }
            set { _data = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Describes one material entry: an unsigned treasure-type id, level and count, plus a bool
    /// flag at tag 4.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_material")]
    public class db_character_material : IExtensible
    {
        private uint _idtreasure_type = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"idtreasure_type", DataFormat = DataFormat.TwosComplement)]
        public uint idtreasure_type
        {
            get { return _idtreasure_type; }
            set { _idtreasure_type = value; }
        }
        private uint _level = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// An unsigned varint, so counts up to 127 take one byte and a count of 0 is omitted. The
        /// type cannot hold a negative count.
        /// </summary>
        private uint _count = default(uint);

        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name = @"count", DataFormat = DataFormat.TwosComplement)]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }
        /// <summary>
        /// Written only when true, so a material entry with isnew false and all other members at 0
        /// encodes as an empty message.
        /// </summary>
        private bool _isnew = default(bool);

        [DefaultValue(default(bool))]
        [ProtoMember(4, IsRequired = false, Name = @"isnew", DataFormat = DataFormat.Default)]
        public bool isnew
        {
            get { return _isnew; }
            set { _isnew = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
