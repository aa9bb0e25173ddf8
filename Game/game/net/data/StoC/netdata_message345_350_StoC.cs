/*
 * Declares protobuf-net message contracts for game network data. Each class holds numbered fields.
 * protobuf-net reads a message into an instance through the parameterless constructor, the
 * property setters and the getters of the read-only lists, and writes it back out by tag. The
 * classes share no state and never call each other; a message is filled either by the deserializer
 * or by assigning its properties. All but two classes start with a nested Operate status (OK or
 * Error) at tag 1, followed by result values. Every class implements IExtensible, so fields it
 * does not declare survive a read and a later write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
    /// <summary>
    /// The contract name is the message name used in schemas. On the wire each value is identified
    /// only by its tag number, so tags 1 to 12 below must match the peer exactly, while the C#
    /// property names can change freely.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCGraveLoad_0x343")]
    public class SCGraveLoad_0x343 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing field. With IsRequired set, protobuf-net writes it even when it is 0, so a
        /// reader always gets an explicit value.
        /// </summary>
        private uint _idcampaign;
        /// <summary>
        /// TwosComplement on a uint means a plain varint. The header for tag 1 is 1×8+0 = 8, one
        /// byte. After it, values below 128 take one byte, 300 takes two, and the largest uint
        /// takes five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idcampaign
        {
            get { return _idcampaign; }
            set { _idcampaign = value; }
        }
        /// <summary>
        /// The five troop ids use consecutive tags 2 through 6. Where a value lands depends only on
        /// its tag, so swapping two tag numbers on one side silently swaps troops between sender
        /// and receiver.
        /// </summary>
        private uint _idtroop1;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"idtroop1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idtroop1
        {
            get { return _idtroop1; }
            set { _idtroop1 = value; }
        }
        private uint _idtroop2;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"idtroop2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idtroop2
        {
            get { return _idtroop2; }
            set { _idtroop2 = value; }
        }
        private uint _idtroop3;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"idtroop3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idtroop3
        {
            get { return _idtroop3; }
            set { _idtroop3 = value; }
        }
        private uint _idtroop4;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"idtroop4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idtroop4
        {
            get { return _idtroop4; }
            set { _idtroop4 = value; }
        }
        private uint _idtroop5;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"idtroop5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idtroop5
        {
            get { return _idtroop5; }
            set { _idtroop5 = value; }
        }
        private uint _idboss;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"idboss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idboss
        {
            get { return _idboss; }
            set { _idboss = value; }
        }
        /// <summary>
        /// Carried as a uint rather than a bool, so any number passes through unchanged, not just 0
        /// or 1.
        /// </summary>
        private uint _finish;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"finish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint finish
        {
            get { return _finish; }
            set { _finish = value; }
        }
        /// <summary>
        /// Read-only and created with the object, so the list is never null, and a message with no
        /// entries reads back as an empty list. protobuf-net fills it by calling the getter and
        /// adding items. Deserializing onto an instance that already holds entries (a merge)
        /// appends to them instead of replacing them.
        /// </summary>
        private readonly List<db_character_grave_army> _armys = new List<db_character_grave_army>();
        /// <summary>
        /// Repeated field with no IsPacked setting. Each element is written in list order as its
        /// own length-prefixed entry under tag 9 (header 9×8+2 = 74). An empty list writes nothing
        /// at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name = @"armys", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<db_character_grave_army> armys
        {
            get { return _armys; }
        }

        /// <summary>
        /// ZigZag maps signed values onto small unsigned ones before the varint: 0→0, -1→1, 1→2,
        /// -2→3. A small negative value therefore takes one byte instead of the ten a
        /// two's-complement negative would need. The peer must read tag 10 with the same format, or
        /// the values come back altered.
        /// </summary>
        private int _soldier;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"soldier", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int soldier
        {
            get { return _soldier; }
            set { _soldier = value; }
        }

        /// <summary>
        /// A bool goes out as varint 0 or 1. Because the field is required, false is sent
        /// explicitly too.
        /// </summary>
        private bool _showboss;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"showboss", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool showboss
        {
            get { return _showboss; }
            set { _showboss = value; }
        }

        /// <summary>
        /// Declared last, but the wire order is set by tags, not declaration order. Tag 12 still
        /// fits a one-byte header (12×8 = 96). Tags up to 15 do; tags 16 and above need two bytes.
        /// </summary>
        private uint _idgrave;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"idgrave", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idgrave
        {
            get { return _idgrave; }
            set { _idgrave = value; }
        }

        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare. It stays null
        /// until protobuf-net asks for it with createIfMissing set, and any kept data is written
        /// again when the message is serialized.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net creates instances through this parameterless constructor when reading a
        /// message. The list fields are already allocated by their initializers at that point.
        /// </summary>
        public SCGraveLoad_0x343() { }
        /// <summary>
        /// Explicit interface implementation, reachable only through an IExtensible reference.
        /// Extensible.GetExtensionObject returns the stored extension. On first use it allocates
        /// one into the field when createIfMissing is true, and otherwise leaves the field null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a status with a gold amount. Both are required, so a gold of 0 is still sent even when
    /// operate is Error.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCGraveBuyTimes_0x344")]
    public class SCGraveBuyTimes_0x344 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each message nests its own Operate enum with the same numbers. So
        /// SCGraveBuyTimes_0x344.Operate and the other Operate enums are distinct types, and
        /// comparing results across messages needs a cast or a numeric comparison.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name = @"OK", Value = 0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Error", Value = 1)]
            Error = 1
        }
        /// <summary>
        /// On a new instance this field is 0, which is OK. A message whose status is never assigned
        /// therefore reports success.
        /// </summary>
        private Operate _operate;
        /// <summary>
        /// The enum goes on the wire as its numeric value in a varint. OK is 0 and would normally
        /// be left out, but IsRequired forces it to be written, so the reader never has to infer
        /// success from a missing field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private uint _gold;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        public SCGraveBuyTimes_0x344() { }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Combines signed fields (buytimes, times) encoded with ZigZag and unsigned fields encoded as
    /// plain varints. The format is chosen per tag, so changing a member between int and uint, or
    /// changing its DataFormat, alters what the peer decodes unless the peer changes in step.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCGraveAuto_0x345")]
    public class SCGraveAuto_0x345 : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name = @"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name = @"OK", Value = 0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Error", Value = 1)]
            Error = 1
        }
        private Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private uint _gold;
        /// <summary>
        /// Required uint at tag 2, written as a plain varint even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private int _buytimes;
        /// <summary>
        /// A buytimes of 3 goes out as 6, and -1 goes out as 1. The receiver gets the original
        /// value back only if it also reads tag 3 as ZigZag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"buytimes", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int buytimes
        {
            get { return _buytimes; }
            set { _buytimes = value; }
        }
        private readonly List<Treasures> _bonuses = new List<Treasures>();
        /// <summary>
        /// The element type here is Treasures, a different type from the Treasure used by other
        /// messages in this file. Each element is written as a nested message under tag 4, and the
        /// list is never null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Treasures> bonuses { get { return _bonuses; } }

        private int _times;
        /// <summary>
        /// times at tag 5 is signed and ZigZag-encoded. runtimes at tag 6 is an unsigned plain
        /// varint. So the same number is encoded differently in the two fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int times
        {
            get { return _times; }
            set { _times = value; }
        }
        private uint _runtimes;
        /// <summary>
        /// runtimes cannot go below 0. Every value, including 0, is written because the field is
        /// required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"runtimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint runtimes
        {
            get { return _runtimes; }
            set { _runtimes = value; }
        }
        private uint _qo;
        /// <summary>
        /// Required uint at tag 7, written as a plain varint even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"qo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint qo
        {
            get { return _qo; }
            set { _qo = value; }
        }
        private uint _lastgemid;
        /// <summary>
        /// lastgemid and lastamuletid (tags 8 and 9) are required uints, and 0 is written
        /// explicitly like any other value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"lastgemid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint lastgemid
        {
            get { return _lastgemid; }
            set { _lastgemid = value; }
        }
        private uint _lastamuletid;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"lastamuletid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint lastamuletid
        {
            get { return _lastamuletid; }
            set { _lastamuletid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        public SCGraveAuto_0x345() { }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has exactly the same layout as SCEquipSellArtifact_0x347: operate at tag 1 and money at tag
    /// 2. The bytes of one parse cleanly as the other, and nothing in the bytes themselves tells
    /// them apart.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCEquipSellEquip_0x346")]
    public class SCEquipSellEquip_0x346 : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name = @"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name = @"OK", Value = 0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Error", Value = 1)]
            Error = 1
        }
        private Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private uint _money;
        /// <summary>
        /// Required uint at tag 2, so a zero amount still appears on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint money
        {
            get { return _money; }
            set { _money = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        public SCEquipSellEquip_0x346() { }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    
    /// <summary>
    /// Same two-field shape as the equipment sale result above. Changing a tag or type in one of
    /// the two classes does not change the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCEquipSellArtifact_0x347")]
    public class SCEquipSellArtifact_0x347 : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name = @"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name = @"OK", Value = 0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Error", Value = 1)]
            Error = 1
        }
        private Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private uint _money;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint money
        {
            get { return _money; }
            set { _money = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        public SCEquipSellArtifact_0x347() { }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has two kinds of fields. Tags 1 to 5 are required and always written. The four fruit values
    /// at tags 6 to 9 are optional and left out of the bytes whenever they equal 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCGetAllBonus_0x348")]
    public class SCGetAllBonus_0x348 : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name = @"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name = @"OK", Value = 0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Error", Value = 1)]
            Error = 1
        }
        private Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private uint _arenatime;
        /// <summary>
        /// arenatime and salarytime are unsigned plain varints. This class sets no unit or epoch
        /// for them; it only carries the number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"arenatime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint arenatime
        {
            get { return _arenatime; }
            set { _arenatime = value; }
        }
        private uint _salarytime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"salarytime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint salarytime
        {
            get { return _salarytime; }
            set { _salarytime = value; }
        }
        private uint _money;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint money
        {
            get { return _money; }
            set { _money = value; }
        }
        private uint _reputation;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint reputation
        {
            get { return _reputation; }
            set { _reputation = value; }
        }
        /// <summary>
        /// Initialized to default(uint), which is 0, matching the DefaultValue below. protobuf-net
        /// skips writing the field when it equals the attribute's value. A field missing on read
        /// keeps whatever the initializer set. Both therefore name the same number, so a round trip
        /// reproduces the value.
        /// </summary>
        private uint _fruit1 = default(uint);
        /// <summary>
        /// Optional. fruit1 = 0 produces no bytes for tag 6. fruit1 = 5 produces the header byte 48
        /// (6×8) followed by the byte 5. A reader cannot tell a sent 0 from a field that was never
        /// sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"fruit1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint fruit1
        {
            get { return _fruit1; }
            set { _fruit1 = value; }
        }
        private uint _fruit2 = default(uint);
        /// <summary>
        /// fruit2 at tag 7 follows the same rule as fruit1: it is left out when 0 and reads back as
        /// 0 when missing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"fruit2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint fruit2
        {
            get { return _fruit2; }
            set { _fruit2 = value; }
        }
        private uint _fruit3 = default(uint);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"fruit3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint fruit3
        {
            get { return _fruit3; }
            set { _fruit3 = value; }
        }
        private uint _fruit4 = default(uint);
        /// <summary>
        /// The last optional field. With all four fruit values at 0, nothing follows tag 5 apart
        /// from any kept extension data.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"fruit4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint fruit4
        {
            get { return _fruit4; }
            set { _fruit4 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        public SCGetAllBonus_0x348() { }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds only the status. Its body is tag 1 alone: two bytes (header 8 plus the value)
    /// whichever value operate takes, since OK is still written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCGetVipArtifact_0x349")]
    public class SCGetVipArtifact_0x349 : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name = @"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name = @"OK", Value = 0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Error", Value = 1)]
            Error = 1
        }
        private Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        public SCGetVipArtifact_0x349() { }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }



    /// <summary>
    /// The bonus list uses Treasure elements, unlike the Treasures list in SCGraveAuto_0x345.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCGetSpiritAward_0x34A")]
    public class SCGetSpiritAward_0x34A : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name = @"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name = @"OK", Value = 0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Error", Value = 1)]
            Error = 1
        }
        private Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        /// <summary>
        /// Repeated nested messages under tag 2. The list is never null; zero elements write
        /// nothing and read back as an empty list.
        /// </summary>
        private readonly List<Treasure> _bonus = new List<Treasure>();
        [global::ProtoBuf.ProtoMember(2, Name = @"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Treasure> bonus { get { return _bonus; } }
        private global::ProtoBuf.IExtension extensionObject;
        public SCGetSpiritAward_0x34A() { }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Returns a status plus one nested Treasure message at tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCWeekendLottery_0x34B")]
    public class SCWeekendLottery_0x34B : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name = @"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name = @"OK", Value = 0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Error", Value = 1)]
            Error = 1
        }
        private Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        /// <summary>
        /// Unlike the list fields, this reference has no initializer. It is null on a new instance,
        /// and it stays null after a read if tag 2 was absent.
        /// </summary>
        private Treasure _treasure;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Treasure treasure
        {
            get { return _treasure; }
            set { _treasure = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        public SCWeekendLottery_0x34B() { }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as SCWeekendLottery_0x34B: status at tag 1 and one Treasure at tag 2. The bytes
    /// alone do not tell the two apart.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCGoldLottery_0x34C")]
    public class SCGoldLottery_0x34C : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name = @"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name = @"OK", Value = 0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Error", Value = 1)]
            Error = 1
        }
        private Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private Treasure _treasure;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Treasure treasure
        {
            get { return _treasure; }
            set { _treasure = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        public SCGoldLottery_0x34C() { }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Status-only reply. A default instance serializes as operate = OK.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCGraveSurrender_0x34D")]
    public class SCGraveSurrender_0x34D : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name = @"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name = @"OK", Value = 0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Error", Value = 1)]
            Error = 1
        }
        private Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        /// <summary>
        /// Keeps tags this status-only class does not declare, so extra fields pass through a read
        /// and write unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        public SCGraveSurrender_0x34D() { }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Carries two repeated fields: nested db_character_grave_pocket entries under tag 2 and bare
    /// uint values under tag 3. The two lists are independent, and nothing here ties their lengths
    /// or positions together.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCGraveOpenChest_0x34E")]
    public class SCGraveOpenChest_0x34E : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name = @"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name = @"OK", Value = 0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Error", Value = 1)]
            Error = 1
        }
        private Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private readonly List<db_character_grave_pocket> _bonus = new List<db_character_grave_pocket>();
        [global::ProtoBuf.ProtoMember(2, Name = @"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<db_character_grave_pocket> bonus { get { return _bonus; } }
        private readonly List<uint> _chest = new List<uint>();
        /// <summary>
        /// Not packed, so each uint gets its own header byte (3×8 = 24). A list of 3, 7 and 200
        /// takes 2, 2 and 3 bytes, 7 in all, because 200 is above 127 and needs two varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"chest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> chest { get { return _chest; } }
        private global::ProtoBuf.IExtension extensionObject;
        public SCGraveOpenChest_0x34E() { }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Status-only reply with the same one-field layout as the other status-only messages here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCGraveRefreshChest_0x34F")]
    public class SCGraveRefreshChest_0x34F : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name = @"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name = @"OK", Value = 0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Error", Value = 1)]
            Error = 1
        }
        private Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        public SCGraveRefreshChest_0x34F() { }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Status plus a list of db_character_grave_pocket entries at tag 2. The element type and tag
    /// are the same as the bonus list in SCGraveOpenChest_0x34E, but there is no chest list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCGraveDisenchant_0x350")]
    public class SCGraveDisenchant_0x350 : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name = @"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name = @"OK", Value = 0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Error", Value = 1)]
            Error = 1
        }
        private Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private readonly List<db_character_grave_pocket> _bonus = new List<db_character_grave_pocket>();
        /// <summary>
        /// Never null. Reading a message without tag 2 leaves it empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<db_character_grave_pocket> bonus { get { return _bonus; } }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The bonus list already exists once this constructor returns, so the deserializer only
        /// appends to it.
        /// </summary>
        public SCGraveDisenchant_0x350() { }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Status-only reply. Its only declared field is operate at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCGraveLootAll_0x351")]
    public class SCGraveLootAll_0x351 : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name = @"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name = @"OK", Value = 0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Error", Value = 1)]
            Error = 1
        }
        private Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        public SCGraveLootAll_0x351() { }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One of the two classes here with no Operate field. Tag 1 carries the gold amount itself, so
    /// a reader that expects a status at tag 1 would read the gold value as a result code.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCPremuimGetGold_0x352")]
    public class SCPremuimGetGold_0x352 : global::ProtoBuf.IExtensible
    {
        private uint _gold;
        /// <summary>
        /// Required, so a gold of 0 is still written as tag 1 followed by the byte 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        public SCPremuimGetGold_0x352() { }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }



    /// <summary>
    /// Status-only reply, the last contract in the namespace. It follows the same Operate and
    /// IExtensible pattern as the others.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCBuddyAddSpecial_0x353")]
    public class SCBuddyAddSpecial_0x353 : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name = @"Operate")]
        public enum Operate
        {
            [global::ProtoBuf.ProtoEnum(Name = @"OK", Value = 0)]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Error", Value = 1)]
            Error = 1
        }
        private Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        public SCBuddyAddSpecial_0x353() { }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
