/*
 * Defines protobuf-net message contracts: a patrol record with five parallel slots, point-race
 * state, bonus, report and rival records, and puzzle and puzzle-shop records. Each class is a flat
 * set of optional scalar members with no logic. The serializer reads and writes them through the
 * public properties, keyed by the ProtoMember tag numbers, so the tags and data formats define the
 * wire layout while the C# names do not. Every backing field starts at the same value its
 * DefaultValue attribute names, so a member left at that value is not written, and a member absent
 * on the wire reads back as that value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
    /// <summary>
    /// Patrol record: two signed header members, then eight groups of five uint members, one member
    /// per slot in each group. Tags run group by group rather than slot by slot. Slot N of the
    /// group that starts at tag T uses tag T+N-1, so slot 3 uses tags 5, 10, 15, 20, 25, 30, 35 and
    /// 40.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_patrol")]
    public class db_character_patrol : IExtensible
    {
        /// <summary>
        /// Public parameterless constructor that the serializer can use to create instances while
        /// reading; the field initializers below set every member to its default before any wire
        /// data is applied.
        /// </summary>
        public db_character_patrol() {}

        /// <summary>
        /// Storage for the IExtensible contract, created only on demand through GetExtensionObject
        /// at the end of the class; it stays null while no extension data is needed.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// This and slot_bought are the only signed members in this class, and the only ones that
        /// use ZigZag encoding.
        /// </summary>
        private int _refresh_time = default(int);

        /// <summary>
        /// ZigZag maps signed values to unsigned ones before the varint step: 0→0, -1→1, 1→2, -2→3.
        /// A value of -1 is written as key byte 0x08 (tag 1, varint wire type) followed by 0x01. A
        /// peer that decoded this tag as a plain varint would read 1, so the type and DataFormat
        /// must match on both ends.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"refresh_time", DataFormat = DataFormat.ZigZag), DefaultValue(default(int))]
        public int refresh_time
        {
            get { return _refresh_time; }
            set { _refresh_time = value; }
        }

        /// <summary>
        /// Same initializer and default pattern as refresh_time: zero is never written and reads
        /// back as zero when absent.
        /// </summary>
        private int _slot_bought = default(int);

        /// <summary>
        /// Also ZigZag, so small negative values stay one byte. With plain two's-complement varint,
        /// a negative int would take ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"slot_bought", DataFormat = DataFormat.ZigZag), DefaultValue(default(int))]
        public int slot_bought
        {
            get { return _slot_bought; }
            set { _slot_bought = value; }
        }

        /// <summary>
        /// First of the per-slot level members, tags 3 to 7 for slots 1 to 5.
        /// </summary>
        private uint _slot1_level = default(uint);

        /// <summary>
        /// TwosComplement on a uint is the plain varint form: values 0 to 127 take one byte, and
        /// 300 becomes 0xAC 0x02. A uint never needs more than five bytes.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"slot1_level", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot1_level
        {
            get { return _slot1_level; }
            set { _slot1_level = value; }
        }

        private uint _slot2_level = default(uint);

        [ProtoMember(4, IsRequired = false, Name = @"slot2_level", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot2_level
        {
            get { return _slot2_level; }
            set { _slot2_level = value; }
        }

        private uint _slot3_level = default(uint);

        [ProtoMember(5, IsRequired = false, Name = @"slot3_level", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot3_level
        {
            get { return _slot3_level; }
            set { _slot3_level = value; }
        }

        private uint _slot4_level = default(uint);

        [ProtoMember(6, IsRequired = false, Name = @"slot4_level", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot4_level
        {
            get { return _slot4_level; }
            set { _slot4_level = value; }
        }

        private uint _slot5_level = default(uint);

        [ProtoMember(7, IsRequired = false, Name = @"slot5_level", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot5_level
        {
            get { return _slot5_level; }
            set { _slot5_level = value; }
        }

        /// <summary>
        /// Start of the CD group, tags 8 to 12 for slots 1 to 5.
        /// </summary>
        private uint _slot1_CD = default(uint);

        /// <summary>
        /// Tag 8 with varint wire type gives key byte (8&lt;&lt;3)|0 = 0x40. Every tag up to 15
        /// fits in a one-byte key.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"slot1_CD", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot1_CD
        {
            get { return _slot1_CD; }
            set { _slot1_CD = value; }
        }
        private uint _slot2_CD = default(uint);

        [ProtoMember(9, IsRequired = false, Name = @"slot2_CD", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot2_CD
        {
            get { return _slot2_CD; }
            set { _slot2_CD = value; }
        }

        private uint _slot3_CD = default(uint);

        [ProtoMember(10, IsRequired = false, Name = @"slot3_CD", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot3_CD
        {
            get { return _slot3_CD; }
            set { _slot3_CD = value; }
        }

        private uint _slot4_CD = default(uint);

        [ProtoMember(11, IsRequired = false, Name = @"slot4_CD", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot4_CD
        {
            get { return _slot4_CD; }
            set { _slot4_CD = value; }
        }

        private uint _slot5_CD = default(uint);

        [ProtoMember(12, IsRequired = false, Name = @"slot5_CD", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot5_CD
        {
            get { return _slot5_CD; }
            set { _slot5_CD = value; }
        }

        /// <summary>
        /// Start of the gen group, tags 13 to 17.
        /// </summary>
        private uint _slot1_gen = default(uint);

        [ProtoMember(13, IsRequired = false, Name = @"slot1_gen", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot1_gen
        {
            get { return _slot1_gen; }
            set { _slot1_gen = value; }
        }

        private uint _slot2_gen = default(uint);

        [ProtoMember(14, IsRequired = false, Name = @"slot2_gen", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot2_gen
        {
            get { return _slot2_gen; }
            set { _slot2_gen = value; }
        }

        private uint _slot3_gen = default(uint);

        [ProtoMember(15, IsRequired = false, Name = @"slot3_gen", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot3_gen
        {
            get { return _slot3_gen; }
            set { _slot3_gen = value; }
        }

        /// <summary>
        /// Slot 4 of the gen group sits exactly where keys grow from one byte to two.
        /// </summary>
        private uint _slot4_gen = default(uint);

        /// <summary>
        /// Tag 16 gives key (16&lt;&lt;3)|0 = 128, which does not fit in one varint byte and is
        /// written as 0x80 0x01. From this member on, every non-default member costs one extra key
        /// byte.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = @"slot4_gen", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot4_gen
        {
            get { return _slot4_gen; }
            set { _slot4_gen = value; }
        }
        private uint _slot5_gen = default(uint);

        [ProtoMember(17, IsRequired = false, Name = @"slot5_gen", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot5_gen
        {
            get { return _slot5_gen; }
            set { _slot5_gen = value; }
        }
        /// <summary>
        /// Start of the reftimes group, tags 18 to 22.
        /// </summary>
        private uint _slot1_reftimes = default(uint);

        /// <summary>
        /// All members from here down take two-byte keys. Renumbering any tag breaks decoding
        /// against peers that still use the old number, even if the C# name is unchanged.
        /// </summary>
        [ProtoMember(18, IsRequired = false, Name = @"slot1_reftimes", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot1_reftimes
        {
            get { return _slot1_reftimes; }
            set { _slot1_reftimes = value; }
        }

        private uint _slot2_reftimes = default(uint);

        [ProtoMember(19, IsRequired = false, Name = @"slot2_reftimes", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot2_reftimes
        {
            get { return _slot2_reftimes; }
            set { _slot2_reftimes = value; }
        }

        private uint _slot3_reftimes = default(uint);

        [ProtoMember(20, IsRequired = false, Name = @"slot3_reftimes", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot3_reftimes
        {
            get { return _slot3_reftimes; }
            set { _slot3_reftimes = value; }
        }

        private uint _slot4_reftimes = default(uint);

        [ProtoMember(21, IsRequired = false, Name = @"slot4_reftimes", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot4_reftimes
        {
            get { return _slot4_reftimes; }
            set { _slot4_reftimes = value; }
        }
        private uint _slot5_reftimes = default(uint);

        [ProtoMember(22, IsRequired = false, Name = @"slot5_reftimes", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot5_reftimes
        {
            get { return _slot5_reftimes; }
            set { _slot5_reftimes = value; }
        }

        /// <summary>
        /// Start of the cdtimes group, tags 23 to 27.
        /// </summary>
        private uint _slot1_cdtimes = default(uint);

        [ProtoMember(23, IsRequired = false, Name = @"slot1_cdtimes", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot1_cdtimes
        {
            get { return _slot1_cdtimes; }
            set { _slot1_cdtimes = value; }
        }

        private uint _slot2_cdtimes = default(uint);

        [ProtoMember(24, IsRequired = false, Name = @"slot2_cdtimes", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot2_cdtimes
        {
            get { return _slot2_cdtimes; }
            set { _slot2_cdtimes = value; }
        }

        private uint _slot3_cdtimes = default(uint);

        [ProtoMember(25, IsRequired = false, Name = @"slot3_cdtimes", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot3_cdtimes
        {
            get { return _slot3_cdtimes; }
            set { _slot3_cdtimes = value; }
        }
        private uint _slot4_cdtimes = default(uint);

        [ProtoMember(26, IsRequired = false, Name = @"slot4_cdtimes", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot4_cdtimes
        {
            get { return _slot4_cdtimes; }
            set { _slot4_cdtimes = value; }
        }

        private uint _slot5_cdtimes = default(uint);

        [ProtoMember(27, IsRequired = false, Name = @"slot5_cdtimes", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot5_cdtimes
        {
            get { return _slot5_cdtimes; }
            set { _slot5_cdtimes = value; }
        }

        /// <summary>
        /// Start of the oldlevel group, tags 28 to 32.
        /// </summary>
        private uint _slot1_oldlevel = default(uint);

        [ProtoMember(28, IsRequired = false, Name = @"slot1_oldlevel", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot1_oldlevel
        {
            get { return _slot1_oldlevel; }
            set { _slot1_oldlevel = value; }
        }

        private uint _slot2_oldlevel = default(uint);

        [ProtoMember(29, IsRequired = false, Name = @"slot2_oldlevel", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot2_oldlevel
        {
            get { return _slot2_oldlevel; }
            set { _slot2_oldlevel = value; }
        }

        private uint _slot3_oldlevel = default(uint);

        [ProtoMember(30, IsRequired = false, Name = @"slot3_oldlevel", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot3_oldlevel
        {
            get { return _slot3_oldlevel; }
            set { _slot3_oldlevel = value; }
        }
        private uint _slot4_oldlevel = default(uint);

        [ProtoMember(31, IsRequired = false, Name = @"slot4_oldlevel", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot4_oldlevel
        {
            get { return _slot4_oldlevel; }
            set { _slot4_oldlevel = value; }
        }
        private uint _slot5_oldlevel = default(uint);

        [ProtoMember(32, IsRequired = false, Name = @"slot5_oldlevel", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot5_oldlevel
        {
            get { return _slot5_oldlevel; }
            set { _slot5_oldlevel = value; }
        }
        /// <summary>
        /// Start of the oldmode group, tags 33 to 37.
        /// </summary>
        private uint _slot1_oldmode = default(uint);

        [ProtoMember(33, IsRequired = false, Name = @"slot1_oldmode", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot1_oldmode
        {
            get { return _slot1_oldmode; }
            set { _slot1_oldmode = value; }
        }

        private uint _slot2_oldmode = default(uint);

        [ProtoMember(34, IsRequired = false, Name = @"slot2_oldmode", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot2_oldmode
        {
            get { return _slot2_oldmode; }
            set { _slot2_oldmode = value; }
        }

        private uint _slot3_oldmode = default(uint);

        [ProtoMember(35, IsRequired = false, Name = @"slot3_oldmode", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot3_oldmode
        {
            get { return _slot3_oldmode; }
            set { _slot3_oldmode = value; }
        }
        private uint _slot4_oldmode = default(uint);

        [ProtoMember(36, IsRequired = false, Name = @"slot4_oldmode", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot4_oldmode
        {
            get { return _slot4_oldmode; }
            set { _slot4_oldmode = value; }
        }
        private uint _slot5_oldmode = default(uint);

        [ProtoMember(37, IsRequired = false, Name = @"slot5_oldmode", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot5_oldmode
        {
            get { return _slot5_oldmode; }
            set { _slot5_oldmode = value; }
        }
        /// <summary>
        /// Start of the lastgot group, tags 38 to 42, the highest tags in this class. A new member
        /// needs an unused tag, and 43 is the next free one after this group.
        /// </summary>
        private uint _slot1_lastgot = default(uint);

        [ProtoMember(38, IsRequired = false, Name = @"slot1_lastgot", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot1_lastgot
        {
            get { return _slot1_lastgot; }
            set { _slot1_lastgot = value; }
        }

        private uint _slot2_lastgot = default(uint);

        [ProtoMember(39, IsRequired = false, Name = @"slot2_lastgot", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot2_lastgot
        {
            get { return _slot2_lastgot; }
            set { _slot2_lastgot = value; }
        }

        private uint _slot3_lastgot = default(uint);

        [ProtoMember(40, IsRequired = false, Name = @"slot3_lastgot", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot3_lastgot
        {
            get { return _slot3_lastgot; }
            set { _slot3_lastgot = value; }
        }

        private uint _slot4_lastgot = default(uint);

        [ProtoMember(41, IsRequired = false, Name = @"slot4_lastgot", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot4_lastgot
        {
            get { return _slot4_lastgot; }
            set { _slot4_lastgot = value; }
        }

        private uint _slot5_lastgot = default(uint);

        [ProtoMember(42, IsRequired = false, Name = @"slot5_lastgot", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint slot5_lastgot
        {
            get { return _slot5_lastgot; }
            set { _slot5_lastgot = value; }
        }
        /// <summary>
        /// Explicit IExtensible implementation that passes the backing field by reference, so the
        /// helper can allocate the extension and store it back when createIfMissing is true. The
        /// serializer uses it to keep fields it does not recognize.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Point-race record made of seven uint counters and values plus one bool flag, with tags 1 to
    /// 8, all of which fit one-byte keys.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_pointrace")]
    public class db_character_pointrace : IExtensible
    {
        /// <summary>
        /// Parameterless constructor for the serializer; it has no body because the field
        /// initializers already set every default.
        /// </summary>
        public db_character_pointrace() {}

        /// <summary>
        /// Same on-demand extension storage as in the patrol record; it is separate for each
        /// instance and each class.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Tag 1. A stored value of zero cannot be told apart from an absent member after a round
        /// trip.
        /// </summary>
        private uint _group_id = default(uint);

        [ProtoMember(1, IsRequired = false, Name = @"group_id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint group_id
        {
            get { return _group_id; }
            set { _group_id = value; }
        }
        /// <summary>
        /// Unlike refresh_time in the patrol record, these counters are unsigned. A negative count
        /// cannot be stored, and an unchecked subtraction below zero wraps to a large value.
        /// </summary>
        private uint _challenge_count = default(uint);

        [ProtoMember(2, IsRequired = false, Name = @"challenge_count", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint challenge_count
        {
            get { return _challenge_count; }
            set { _challenge_count = value; }
        }

        private uint _challenge_buy = default(uint);

        [ProtoMember(3, IsRequired = false, Name = @"challenge_buy", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint challenge_buy
        {
            get { return _challenge_buy; }
            set { _challenge_buy = value; }
        }

        private uint _rank = default(uint);

        [ProtoMember(4, IsRequired = false, Name = @"rank", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        private uint _point = default(uint);

        [ProtoMember(5, IsRequired = false, Name = @"point", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint point
        {
            get { return _point; }
            set { _point = value; }
        }

        /// <summary>
        /// This record, the bonus record and the report record each declare a member named time,
        /// but each has its own tag number within its own class. Tags only need to be unique inside
        /// one contract.
        /// </summary>
        private uint _time = default(uint);

        [ProtoMember(6, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }

        private uint _refresh_count = default(uint);

        [ProtoMember(7, IsRequired = false, Name = @"refresh_count", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint refresh_count
        {
            get { return _refresh_count; }
            set { _refresh_count = value; }
        }

        /// <summary>
        /// Bool members use DataFormat.Default, which writes a varint 0 or 1. Since false is the
        /// default, only true is ever written.
        /// </summary>
        private bool _isgot = default(bool);

        [ProtoMember(8, IsRequired = false, Name = @"isgot", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
        public bool isgot
        {
            get { return _isgot; }
            set { _isgot = value; }
        }
        /// <summary>
        /// Same extension hook as the other classes; it carries no point-race logic.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Two-member record with time at tag 1 and rank at tag 2. When both are zero the message body
    /// is empty.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_pointrace_bonus")]
    public class db_character_pointrace_bonus : IExtensible
    {
        /// <summary>
        /// Parameterless constructor for the serializer; the defaults come from the field
        /// initializers.
        /// </summary>
        public db_character_pointrace_bonus() {}

        /// <summary>
        /// Lazily created extension storage, as in the other classes.
        /// </summary>
        private IExtension extensionObject;
        private uint _time = default(uint);

        [ProtoMember(1, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }

        private uint _rank = default(uint);

        [ProtoMember(2, IsRequired = false, Name = @"rank", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// Extension hook for unknown fields; it is allocated only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Report record that pairs two 64-bit identifiers with a uint time, a win flag and a uint
    /// rank, tags 1 to 5.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_pointrace_report")]
    public class db_character_pointrace_report : IExtensible
    {
        public db_character_pointrace_report() {}

        /// <summary>
        /// Extension storage for this record; it is not shared with the rival record, even though
        /// both declare an idother member.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Identifiers in this record are ulong, unlike the uint members elsewhere in this file.
        /// </summary>
        private ulong _idother = default(ulong);

        /// <summary>
        /// A ulong in plain varint form takes up to ten bytes; ulong.MaxValue uses all ten, while
        /// values below 128 use one.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"idother", DataFormat = DataFormat.TwosComplement), DefaultValue(default(ulong))]
        public ulong idother
        {
            get { return _idother; }
            set { _idother = value; }
        }

        /// <summary>
        /// Zero is the default here as well, so a report whose identifier is zero writes nothing
        /// for this tag.
        /// </summary>
        private ulong _idbattle_report = default(ulong);

        [ProtoMember(2, IsRequired = false, Name = @"idbattle_report", DataFormat = DataFormat.TwosComplement), DefaultValue(default(ulong))]
        public ulong idbattle_report
        {
            get { return _idbattle_report; }
            set { _idbattle_report = value; }
        }
        private uint _time = default(uint);

        [ProtoMember(3, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }

        /// <summary>
        /// Written only when true, so a reader sees false both for a loss and for a missing member.
        /// </summary>
        private bool _iswin = default(bool);

        [ProtoMember(4, IsRequired = false, Name = @"iswin", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
        public bool iswin
        {
            get { return _iswin; }
            set { _iswin = value; }
        }

        private uint _rank = default(uint);

        [ProtoMember(5, IsRequired = false, Name = @"rank", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// Extension hook that keeps unrecognized fields of the report record.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Rival record with a 64-bit identifier, two bool flags, two uint values and the only string
    /// member in this file, tags 1 to 6.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_pointrace_rival")]
    public class db_character_pointrace_rival : IExtensible
    {
        public db_character_pointrace_rival() {}

        private IExtension extensionObject;

        /// <summary>
        /// Same type, format and tag as idother in the report record, so the same value is encoded
        /// identically in both messages.
        /// </summary>
        private ulong _idother = default(ulong);

        [ProtoMember(1, IsRequired = false, Name = @"idother", DataFormat = DataFormat.TwosComplement), DefaultValue(default(ulong))]
        public ulong idother
        {
            get { return _idother; }
            set { _idother = value; }
        }
        /// <summary>
        /// Bool at tag 2; only true reaches the wire.
        /// </summary>
        private bool _killed = default(bool);

        [ProtoMember(2, IsRequired = false, Name = @"killed", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
        public bool killed
        {
            get { return _killed; }
            set { _killed = value; }
        }

        private uint _pos = default(uint);

        [ProtoMember(3, IsRequired = false, Name = @"pos", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        /// <summary>
        /// Second flag in this record, with the same rule that only true is written.
        /// </summary>
        private bool _isview = default(bool);

        [ProtoMember(4, IsRequired = false, Name = @"isview", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
        public bool isview
        {
            get { return _isview; }
            set { _isview = value; }
        }

        private uint _point = default(uint);

        [ProtoMember(5, IsRequired = false, Name = @"point", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint point
        {
            get { return _point; }
            set { _point = value; }
        }

        /// <summary>
        /// The field starts as an empty string that matches its DefaultValue, so a freshly built
        /// rival writes no bytes for this tag.
        /// </summary>
        private string _legion = "";

        /// <summary>
        /// Strings use DataFormat.Default: a length-delimited UTF-8 payload under key
        /// (6&lt;&lt;3)|2 = 0x32, followed by a varint byte count.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"legion", DataFormat = DataFormat.Default), DefaultValue("")]
        public string legion
        {
            get { return _legion; }
            set { _legion = value; }
        }
        /// <summary>
        /// Extension hook for the rival record.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Puzzle record: a uint id at tag 1, three ulong values at tags 2 to 4, and two bool flags at
    /// tags 5 and 6.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_puzzle")]
    public class db_character_puzzle : IExtensible
    {
        /// <summary>
        /// Parameterless constructor for the serializer; the initializers leave every member at
        /// zero or false.
        /// </summary>
        public db_character_puzzle() {}

        /// <summary>
        /// On-demand extension storage for this record.
        /// </summary>
        private IExtension extensionObject;
        private uint _idpuzzle = default(uint);

        [ProtoMember(1, IsRequired = false, Name = @"idpuzzle", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint idpuzzle
        {
            get { return _idpuzzle; }
            set { _idpuzzle = value; }
        }
        /// <summary>
        /// The three param members have identical format and default. Only their tag numbers set
        /// them apart, so their order on the wire must not change.
        /// </summary>
        private ulong _param1 = default(ulong);

        [ProtoMember(2, IsRequired = false, Name = @"param1", DataFormat = DataFormat.TwosComplement), DefaultValue(default(ulong))]
        public ulong param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        private ulong _param2 = default(ulong);

        [ProtoMember(3, IsRequired = false, Name = @"param2", DataFormat = DataFormat.TwosComplement), DefaultValue(default(ulong))]
        public ulong param2
        {
            get { return _param2; }
            set { _param2 = value; }
        }
        private ulong _param3 = default(ulong);

        [ProtoMember(4, IsRequired = false, Name = @"param3", DataFormat = DataFormat.TwosComplement), DefaultValue(default(ulong))]
        public ulong param3
        {
            get { return _param3; }
            set { _param3 = value; }
        }
        /// <summary>
        /// This flag and isgot are written only when true. The serializer does not check or enforce
        /// any relation between the two flags.
        /// </summary>
        private bool _isfinish = default(bool);

        [ProtoMember(5, IsRequired = false, Name = @"isfinish", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
        public bool isfinish
        {
            get { return _isfinish; }
            set { _isfinish = value; }
        }
        /// <summary>
        /// Separate tag from the isgot member in the point-race record; the matching name does not
        /// link the two messages.
        /// </summary>
        private bool _isgot = default(bool);

        [ProtoMember(6, IsRequired = false, Name = @"isgot", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
        public bool isgot
        {
            get { return _isgot; }
            set { _isgot = value; }
        }
        /// <summary>
        /// Extension hook for the puzzle record.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Small record with two uint counters at tags 1 and 2. When both are zero nothing is written
    /// for it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_puzzle_shop")]
    public class db_character_puzzle_shop : IExtensible
    {
        /// <summary>
        /// Parameterless constructor for the serializer.
        /// </summary>
        public db_character_puzzle_shop() {}

        /// <summary>
        /// Extension storage, allocated only when the serializer asks for it.
        /// </summary>
        private IExtension extensionObject;
        private uint _times = default(uint);

        [ProtoMember(1, IsRequired = false, Name = @"times", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint times
        {
            get { return _times; }
            set { _times = value; }
        }
        /// <summary>
        /// Plain varint uint at tag 2. Values up to 127 take one byte after the one-byte key 0x10.
        /// </summary>
        private uint _hero_token = default(uint);

        [ProtoMember(2, IsRequired = false, Name = @"hero_token", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint hero_token
        {
            get { return _hero_token; }
            set { _hero_token = value; }
        }
        /// <summary>
        /// Extension hook for the puzzle-shop record, with the same helper call as every other
        /// class in this file.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
