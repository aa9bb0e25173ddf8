/*
 * Declares protobuf-net message contracts for nation data and holds no logic of its own. There are
 * item messages (report, card, summon, phantom, event parameters), wrappers that each carry one
 * repeated list of an item type, and NationMe, which nests those wrappers and other messages
 * alongside its own scalar fields. The serializer drives everything. It builds each object with
 * the parameterless constructor, so the field initializers supply the defaults. It then stores
 * each decoded field through the setters or appends to the get-only lists. Members equal to their
 * DefaultValue are not written, and unrecognized fields are kept in each object's extension store.
 */
namespace game.net.data.StoC
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  /// <summary>
  /// Flat message of twelve optional scalar fields, tagged 1 to 12 in declaration order. Each field
  /// is encoded and decoded independently, and nothing here checks one field against another, such
  /// as iswin against isattack or user_lose against other_lose.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NationReport")]
  public class NationReport : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The serializer uses this constructor to create instances, so the field initializers below
    /// run before any wire value is applied. A field missing from the message keeps its initializer
    /// value.
    /// </summary>
    public NationReport() {}
    
    /// <summary>
    /// The initializer must match the DefaultValue attribute. The writer omits a value equal to
    /// DefaultValue, and the reader then leaves the initializer in place. If the two differ, a
    /// value the writer treats as default would decode as the initializer instead.
    /// </summary>
    private uint _id = default(uint);
    /// <summary>
    /// The wire carries only the tag number 1, not the Name text, so renaming the C# property keeps
    /// compatibility but changing the tag does not. TwosComplement writes a uint as a base-128
    /// varint: 300 becomes the two bytes 0xAC 0x02, and values under 128 take one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// As a ulong varint, this field takes one byte for values under 128 and up to ten bytes at the
    /// top of the range. A value of 0 is not written at all, because it equals the DefaultValue.
    /// </summary>
    private ulong _idother = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idother", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idother
    {
      get { return _idother; }
      set { _idother = value; }
    }

    /// <summary>
    /// Starts as the empty string to match DefaultValue(""), so an empty name is never written and
    /// a receiver reads "" rather than null when the field is absent.
    /// </summary>
    private string _name = @"";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private uint _level = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }

    private uint _idserver = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"idserver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idserver
    {
      get { return _idserver; }
      set { _idserver = value; }
    }

    /// <summary>
    /// A bool is written as varint 0 or 1. Because false equals the DefaultValue it is omitted, so
    /// on the receiving side an explicit false and an absent field look the same.
    /// </summary>
    private bool _isattack = default(bool);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isattack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isattack
    {
      get { return _isattack; }
      set { _isattack = value; }
    }

    private bool _iswin = default(bool);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"iswin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool iswin
    {
      get { return _iswin; }
      set { _iswin = value; }
    }

    private uint _time = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }

    private ulong _idreport = default(ulong);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idreport
    {
      get { return _idreport; }
      set { _idreport = value; }
    }

    private bool _ispvp = default(bool);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ispvp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool ispvp
    {
      get { return _ispvp; }
      set { _ispvp = value; }
    }

    private uint _user_lose = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"user_lose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint user_lose
    {
      get { return _user_lose; }
      set { _user_lose = value; }
    }

    private uint _other_lose = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"other_lose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint other_lose
    {
      get { return _other_lose; }
      set { _other_lose = value; }
    }

    /// <summary>
    /// Holds any fields whose tags this class does not map, so they survive a read and re-write.
    /// GetExtensionObject allocates the store only when createIfMissing is true, and otherwise may
    /// return null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Wrapper message whose only content is a repeated list of NationReport under tag 1. The same
    /// wrapper pattern is used for cards, summons and phantoms below.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NationReports")]
    public class NationReports : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is readonly and created eagerly, so it is never null. Deserialization appends
        /// decoded items to it rather than replacing it, which means merging a second message into
        /// the same instance adds its items after the existing ones, duplicates included.
        /// </summary>
        private readonly global::System.Collections.Generic.List<NationReport> _reports = new global::System.Collections.Generic.List<NationReport>();

        /// <summary>
        /// Repeated fields take no IsRequired or DefaultValue. An empty list writes nothing, and
        /// each element goes out as its own length-prefixed embedded message carrying tag 1. With
        /// three reports, tag 1 appears three times in wire order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"reports", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<NationReport> reports
        {
            get { return _reports; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


  /// <summary>
  /// Pair of optional uint fields under tags 1 and 2. A zero in either one is not transmitted and
  /// decodes back to 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NationCard")]
  public class NationCard : global::ProtoBuf.IExtensible
  {
    public NationCard() {}
    
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    private uint _idcard = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard
    {
      get { return _idcard; }
      set { _idcard = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Wrapper for a repeated NationCard list under tag 1. It follows the same get-only,
    /// append-on-read rules as NationReports.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NationCards")]
    public class NationCards : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Never null. Items decoded from the wire are added here in the order they arrive.
        /// </summary>
        private readonly global::System.Collections.Generic.List<NationCard> _cards = new global::System.Collections.Generic.List<NationCard>();

        [global::ProtoBuf.ProtoMember(1, Name = @"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<NationCard> cards
        {
            get { return _cards; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


  /// <summary>
  /// Four uint fields plus one nested NationPlayer message. Every field is optional, so a receiver
  /// sees zeros and a null caller for anything the sender left out.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NationSummon")]
  public class NationSummon : global::ProtoBuf.IExtensible
  {
    public NationSummon() {}
    
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    private uint _idcity = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcity
    {
      get { return _idcity; }
      set { _idcity = value; }
    }

    /// <summary>
    /// summon_count is an unsigned varint. Nothing here bounds or checks it against other fields.
    /// </summary>
    private uint _summon_count = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"summon_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint summon_count
    {
      get { return _summon_count; }
      set { _summon_count = value; }
    }

    private uint _next_time = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"next_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint next_time
    {
      get { return _next_time; }
      set { _next_time = value; }
    }

    /// <summary>
    /// A nested message field. Null is the default and is not written, and a message without tag 5
    /// leaves caller null, so readers must check it before use. When present, the player is written
    /// as a length-prefixed embedded message.
    /// </summary>
    private NationPlayer _caller = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"caller", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public NationPlayer caller
    {
      get { return _caller; }
      set { _caller = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Wrapper for a repeated NationSummon list under tag 1, decoded by appending to the readonly
    /// list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NationSummons")]
    public class NationSummons : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Created once and never reassigned, so callers can add to it directly before
        /// serialization.
        /// </summary>
        private readonly global::System.Collections.Generic.List<NationSummon> _summons = new global::System.Collections.Generic.List<NationSummon>();

        [global::ProtoBuf.ProtoMember(1, Name = @"summons", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<NationSummon> summons
        {
            get { return _summons; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


  /// <summary>
  /// Four optional uint fields. soldier and max_soldier are stored as received, and the class does
  /// not relate or clamp one to the other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NationPhantom")]
  public class NationPhantom : global::ProtoBuf.IExtensible
  {
    public NationPhantom() {}
    
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    private uint _idcity = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcity
    {
      get { return _idcity; }
      set { _idcity = value; }
    }

    /// <summary>
    /// A zero soldier count is omitted on the wire and reads back as 0.
    /// </summary>
    private uint _soldier = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"soldier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint soldier
    {
      get { return _soldier; }
      set { _soldier = value; }
    }

    private uint _max_soldier = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"max_soldier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint max_soldier
    {
      get { return _max_soldier; }
      set { _max_soldier = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Wrapper for a repeated NationPhantom list under tag 1, following the same rules as the other
    /// list wrappers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NationPhantoms")]
    public class NationPhantoms : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and never null. Deserialization appends items in the order they arrive.
        /// </summary>
        private readonly global::System.Collections.Generic.List<NationPhantom> _phantoms = new global::System.Collections.Generic.List<NationPhantom>();

        [global::ProtoBuf.ProtoMember(1, Name = @"phantoms", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<NationPhantom> phantoms
        {
            get { return _phantoms; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


  /// <summary>
  /// Four independent uint counts paired as value and target per side. The class computes nothing
  /// from them and each is sent only when non-zero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NationEvent1Param")]
  public class NationEvent1Param : global::ProtoBuf.IExtensible
  {
    public NationEvent1Param() {}
    
    private uint _city_count_red = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"city_count_red", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint city_count_red
    {
      get { return _city_count_red; }
      set { _city_count_red = value; }
    }

    private uint _city_count_red_want = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"city_count_red_want", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint city_count_red_want
    {
      get { return _city_count_red_want; }
      set { _city_count_red_want = value; }
    }

    private uint _city_count_blue = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"city_count_blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint city_count_blue
    {
      get { return _city_count_blue; }
      set { _city_count_blue = value; }
    }

    private uint _city_count_blue_want = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"city_count_blue_want", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint city_count_blue_want
    {
      get { return _city_count_blue_want; }
      set { _city_count_blue_want = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Two uint fields and a bool, all optional. isnetural keeps its spelling, both as a C# name and
  /// as the contract Name, and false is omitted like every default.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NationEvent3Param")]
  public class NationEvent3Param : global::ProtoBuf.IExtensible
  {
    public NationEvent3Param() {}
    
    private uint _city_red = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"city_red", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint city_red
    {
      get { return _city_red; }
      set { _city_red = value; }
    }

    private uint _city_blue = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"city_blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint city_blue
    {
      get { return _city_blue; }
      set { _city_blue = value; }
    }

    private bool _isnetural = default(bool);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isnetural", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isnetural
    {
      get { return _isnetural; }
      set { _isnetural = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Combines three uint scalars with two nested parameter forms. Tag 4 is a repeated list of
  /// NationEvent1Param and tag 5 is a single optional NationEvent3Param. A sender may fill either
  /// one, both or neither, and the class enforces no link between idevent and which of them is set.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NationEvent")]
  public class NationEvent : global::ProtoBuf.IExtensible
  {
    public NationEvent() {}
    
    private uint _idevent = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idevent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idevent
    {
      get { return _idevent; }
      set { _idevent = value; }
    }

    private uint _event_phase = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"event_phase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint event_phase
    {
      get { return _event_phase; }
      set { _event_phase = value; }
    }

    /// <summary>
    /// Sent as an unsigned varint like the other time-like fields in this file, and omitted when 0.
    /// </summary>
    private uint _next_event_phase_time = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"next_event_phase_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint next_event_phase_time
    {
      get { return _next_event_phase_time; }
      set { _next_event_phase_time = value; }
    }

    /// <summary>
    /// A repeated embedded message under tag 4. The readonly list is never null, is appended to on
    /// read, and writes nothing when empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<NationEvent1Param> _event1_param = new global::System.Collections.Generic.List<NationEvent1Param>();
    [global::ProtoBuf.ProtoMember(4, Name=@"event1_param", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<NationEvent1Param> event1_param
    {
      get { return _event1_param; }
    }

    /// <summary>
    /// Stays null unless tag 5 is present. A sender that assigns an object with all default fields
    /// still writes a zero-length embedded message, so the receiver gets a non-null instance.
    /// </summary>
    private NationEvent3Param _event3_param = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"event3_param", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public NationEvent3Param event3_param
    {
      get { return _event3_param; }
      set { _event3_param = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The only message here with signed fields. Both use ZigZag encoding so negative values stay
  /// short on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NationEventSpecial")]
  public class NationEventSpecial : global::ProtoBuf.IExtensible
  {
    public NationEventSpecial() {}
    
    private int _special_event_red = default(int);
    /// <summary>
    /// ZigZag maps 0, -1, 1, -2 and 2 to 0, 1, 2, 3 and 4 before varint encoding, so -1 takes one
    /// byte. Plain two's-complement encoding of a negative int would take ten. The reader must use
    /// the same format, so changing DataFormat breaks compatibility.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"special_event_red", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int special_event_red
    {
      get { return _special_event_red; }
      set { _special_event_red = value; }
    }

    private int _special_event_blue = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"special_event_blue", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int special_event_blue
    {
      get { return _special_event_blue; }
      set { _special_event_blue = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Aggregate message that nests the list wrappers, a Nation, two NationPlayers lists and the
  /// event messages, plus several uint and bool scalars. Every member is optional, so each nested
  /// reference starts null and is set only when its tag appears.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NationMe")]
  public class NationMe : global::ProtoBuf.IExtensible
  {
    public NationMe() {}
    
    /// <summary>
    /// Opaque bytes written as a length-delimited field and not parsed here. Null is the default
    /// and is not written, so an absent field leaves me null.
    /// </summary>
    private byte[] _me = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"me", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] me
    {
      get { return _me; }
      set { _me = value; }
    }

    /// <summary>
    /// Like every nested field in this class, this one is null when its tag is absent. A wrapper
    /// that is present but holds an empty list arrives as a non-null object with an empty list, so
    /// absent and empty can be told apart.
    /// </summary>
    private NationCitys _citys = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"citys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public NationCitys citys
    {
      get { return _citys; }
      set { _citys = value; }
    }

    private NationReports _reports = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reports", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public NationReports reports
    {
      get { return _reports; }
      set { _reports = value; }
    }

    /// <summary>
    /// opponents and moving_players share the NationPlayers type under different tags, 4 and 7, and
    /// are decoded into separate instances.
    /// </summary>
    private NationPlayers _opponents = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"opponents", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public NationPlayers opponents
    {
      get { return _opponents; }
      set { _opponents = value; }
    }

    /// <summary>
    /// An unsigned varint, with 0 omitted. Because of that, a receiver cannot tell a zero time from
    /// a missing one.
    /// </summary>
    private uint _now_time = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"now_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint now_time
    {
      get { return _now_time; }
      set { _now_time = value; }
    }

    private NationCards _cards = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public NationCards cards
    {
      get { return _cards; }
      set { _cards = value; }
    }

    private NationPlayers _moving_players = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"moving_players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public NationPlayers moving_players
    {
      get { return _moving_players; }
      set { _moving_players = value; }
    }

    private Nation _nation = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Nation nation
    {
      get { return _nation; }
      set { _nation = value; }
    }

    private NationSummons _summons = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"summons", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public NationSummons summons
    {
      get { return _summons; }
      set { _summons = value; }
    }

    /// <summary>
    /// Tags jump from 9 to 11 here. A field 10 arriving on the wire matches no property and is kept
    /// in the extension store.
    /// </summary>
    private NationPhantoms _phantoms = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"phantoms", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public NationPhantoms phantoms
    {
      get { return _phantoms; }
      set { _phantoms = value; }
    }

    private NationEvent _nation_event = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"nation_event", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public NationEvent nation_event
    {
      get { return _nation_event; }
      set { _nation_event = value; }
    }

    /// <summary>
    /// false is the default and is never written, so only a true value reaches the receiver.
    /// </summary>
    private bool _clear_opponent = default(bool);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"clear_opponent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool clear_opponent
    {
      get { return _clear_opponent; }
      set { _clear_opponent = value; }
    }

    private uint _next_refresh_time = default(uint);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"next_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint next_refresh_time
    {
      get { return _next_refresh_time; }
      set { _next_refresh_time = value; }
    }

    /// <summary>
    /// Null unless tag 15 is present. Its int fields use ZigZag, unlike the uint time fields around
    /// it.
    /// </summary>
    private NationEventSpecial _event_special = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"event_special", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public NationEventSpecial event_special
    {
      get { return _event_special; }
      set { _event_special = value; }
    }

    private uint _next_bonus_time = default(uint);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"next_bonus_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint next_bonus_time
    {
      get { return _next_bonus_time; }
      set { _next_bonus_time = value; }
    }

    /// <summary>
    /// Stores unmapped fields for this message, such as tag 10, so that re-serializing the object
    /// emits them again. It is allocated on demand through GetExtensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
