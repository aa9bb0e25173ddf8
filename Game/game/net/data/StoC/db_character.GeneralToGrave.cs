/*
 * Defines protobuf-net data contracts for character records: general books, locations, quests,
 * star data, gifts, troops, gold data, graves, grave armies, pockets and grave troops. Each class
 * is a flat set of scalar properties, and each property is backed by a private field and tagged
 * with a fixed protobuf field number and wire format, so a protobuf-net serializer can read and
 * write it without extra code. No type references another, and none holds logic beyond storage.
 * Each class also carries an extension slot that keeps unknown fields, so payloads with extra
 * fields survive a read-and-write round trip.
 */
namespace game.net.data.StoC
{
  /// <summary>
  /// The contract Name sets the message name protobuf-net uses for this type in schemas. Only field
  /// numbers and values travel on the wire, so renaming the class or this Name does not change the
  /// encoded bytes.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"db_character_general_book")]
  [global::System.Serializable]
  public class db_character_general_book : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net uses the public parameterless constructor to create an instance before it fills
    /// in fields read from the stream. The field initialisers below then supply the value for any
    /// field the stream did not carry.
    /// </summary>
    public db_character_general_book() {}
    
    /// <summary>
    /// The backing field starts at zero, the same value named in DefaultValue. An instance that was
    /// never assigned and one decoded from a message without field 1 therefore look identical.
    /// </summary>
    private uint _idgen = default(uint);
    /// <summary>
    /// Field number 1 is this member's identity on the wire; changing it, or reusing it for another
    /// member, makes old and new payloads misread each other. TwosComplement on a uint writes a
    /// plain varint: 0 to 127 fit in one byte, 128 to 16383 in two, and uint.MaxValue in five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idgen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idgen
    {
      get { return _idgen; }
      // The setter stores the value as given, with no range check. Zero is accepted, but once
      // serialized it cannot be told apart from a value that was never set.
      set { _idgen = value; }
    }
    /// <summary>
    /// protobuf-net skips a member whose value equals its DefaultValue. A fail_count of zero is
    /// therefore left out of the message entirely and reappears as zero on the receiver.
    /// </summary>
    private uint _fail_count = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"fail_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fail_count
    {
      get { return _fail_count; }
      set { _fail_count = value; }
    }
    /// <summary>
    /// Field 3 holds cd as an unsigned varint. The code attaches no unit or clock to it, and it
    /// cannot hold a negative value.
    /// </summary>
    private uint _cd = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint cd
    {
      get { return _cd; }
      set { _cd = value; }
    }
    /// <summary>
    /// A bool with DataFormat.Default is written as a varint 0 or 1. Because false is the default,
    /// only a true finish produces bytes, so a reader cannot tell an explicit false from an absent
    /// field.
    /// </summary>
    private bool _finish = default(bool);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool finish
    {
      get { return _finish; }
      set { _finish = value; }
    }
    /// <summary>
    /// Holds fields from the stream that match no member of this class. It stays null until the
    /// extension object is requested with createIfMissing true, so an instance that never saw
    /// unknown data carries no extra storage.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through an IExtensible
    /// reference. It passes the field by ref to Extensible.GetExtensionObject, which can create the
    /// store in place and hand back the same object on later calls.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Fields 1 to 3 mix two integer encodings: the two uint members use plain varints, while
  /// idgeneral_template is a signed int written with ZigZag.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"db_character_general_location")]
  [global::System.Serializable]
  public class db_character_general_location : global::ProtoBuf.IExtensible
  {
    public db_character_general_location() {}
    
    private uint _idformation_template = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"idformation_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idformation_template
    {
      get { return _idformation_template; }
      set { _idformation_template = value; }
    }
    /// <summary>
    /// formspot is an independent unsigned field. Nothing in this class ties its range to
    /// idformation_template.
    /// </summary>
    private uint _formspot = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"formspot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint formspot
    {
      get { return _formspot; }
      set { _formspot = value; }
    }
    private int _idgeneral_template = default(int);
    /// <summary>
    /// ZigZag maps a signed value to an unsigned one before the varint step: 0 becomes 0, -1
    /// becomes 1, 1 becomes 2 and -2 becomes 3. A small negative number therefore takes one byte,
    /// where a two's-complement negative int would take ten.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"idgeneral_template", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int idgeneral_template
    {
      get { return _idgeneral_template; }
      set { _idgeneral_template = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// This message has a single member. An instance whose idgeneral_template is zero serializes to
  /// no member bytes, apart from any retained extension data, because that member equals its
  /// default.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"db_character_general_new")]
  [global::System.Serializable]
  public class db_character_general_new : global::ProtoBuf.IExtensible
  {
    public db_character_general_new() {}
    
    private int _idgeneral_template = default(int);
    /// <summary>
    /// Same name and ZigZag int encoding as idgeneral_template in db_character_general_location,
    /// but here it is field 1 rather than field 3. Field numbers are scoped to each message, so the
    /// two do not clash.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"idgeneral_template", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int idgeneral_template
    {
      get { return _idgeneral_template; }
      set { _idgeneral_template = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"db_character_general_quest")]
  [global::System.Serializable]
  public class db_character_general_quest : global::ProtoBuf.IExtensible
  {
    public db_character_general_quest() {}
    
    private uint _idgeneral_quest = default(uint);
    /// <summary>
    /// idgeneral_quest is field 1, stored as an unsigned varint; a zero id is omitted on write like
    /// any other default.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"idgeneral_quest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idgeneral_quest
    {
      get { return _idgeneral_quest; }
      set { _idgeneral_quest = value; }
    }
    private bool _complete_flag = default(bool);
    /// <summary>
    /// complete_flag is stored separately from the quest id. Only true is written, so a decoded
    /// false covers both "sent as false" and "not sent".
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"complete_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool complete_flag
    {
      get { return _complete_flag; }
      set { _complete_flag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// All three members are integers. Two are unsigned, and costid is signed with ZigZag, so costid
  /// alone can carry negative values.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"db_character_general_star")]
  [global::System.Serializable]
  public class db_character_general_star : global::ProtoBuf.IExtensible
  {
    public db_character_general_star() {}
    
    private uint _round = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint round
    {
      get { return _round; }
      set { _round = value; }
    }
    private uint _category = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint category
    {
      get { return _category; }
      set { _category = value; }
    }
    private int _costid = default(int);
    /// <summary>
    /// Worked sizes for costid under ZigZag: 150 maps to 300, which needs two varint bytes; -64
    /// maps to 127, which fits in one byte; 64 maps to 128, which needs two.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"costid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int costid
    {
      get { return _costid; }
      set { _costid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// level, idarmy and location are plain unsigned varints with field numbers 3, 2 and 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"db_character_general_star_army")]
  [global::System.Serializable]
  public class db_character_general_star_army : global::ProtoBuf.IExtensible
  {
    public db_character_general_star_army() {}
    
    /// <summary>
    /// Here location is field 1, while db_character_grave_army stores its location as field 2. Code
    /// that copies between the two must map by property, not by tag number.
    /// </summary>
    private uint _location = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint location
    {
      get { return _location; }
      set { _location = value; }
    }
    private uint _idarmy = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"idarmy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idarmy
    {
      get { return _idarmy; }
      set { _idarmy = value; }
    }
    private uint _level = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// This message pairs a general template id with a single dead or alive flag.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"db_character_general_star_selected_gen")]
  [global::System.Serializable]
  public class db_character_general_star_selected_gen : global::ProtoBuf.IExtensible
  {
    public db_character_general_star_selected_gen() {}
    
    private uint _idgeneral_template = default(uint);
    /// <summary>
    /// Unlike the members of the same name in db_character_general_location and
    /// db_character_general_new, this idgeneral_template is a uint with a plain varint. A negative
    /// id from those types cannot be held here without a conversion. The same positive value also
    /// encodes differently: 5 is written as the byte value 5 here, but as 10 under ZigZag.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"idgeneral_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idgeneral_template
    {
      get { return _idgeneral_template; }
      set { _idgeneral_template = value; }
    }
    private bool _is_dead = default(bool);
    /// <summary>
    /// As with the other bools, a false is_dead is not written, so a decoded false can also mean
    /// the field was absent.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"is_dead", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_dead
    {
      get { return _is_dead; }
      set { _is_dead = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// This message mixes a text member with two unsigned ids, numbered 1 to 3.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"db_character_gift")]
  [global::System.Serializable]
  public class db_character_gift : global::ProtoBuf.IExtensible
  {
    public db_character_gift() {}
    
    /// <summary>
    /// code starts as an empty string rather than null, matching its DefaultValue, so a fresh
    /// instance, or one decoded without field 1, yields an empty string. Strings are written as
    /// length-prefixed UTF-8. The setter does no validation.
    /// </summary>
    private string _code = @"";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string code
    {
      get { return _code; }
      set { _code = value; }
    }
    private uint _ZONEID = default(uint);
    /// <summary>
    /// The ZONEID name is used verbatim as the member Name. protobuf-net matches the member by
    /// field number 2, so a differently cased name elsewhere does not affect decoding.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ZONEID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ZONEID
    {
      get { return _ZONEID; }
      set { _ZONEID = value; }
    }
    private uint _idgift_template = default(uint);
    /// <summary>
    /// idgift_template is field 3, and zero is omitted on write.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"idgift_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idgift_template
    {
      get { return _idgift_template; }
      set { _idgift_template = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// This record mirrors the field shapes of db_character_general_book, but with its own numbering
  /// and an extra identity field.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"db_character_god_troop")]
  [global::System.Serializable]
  public class db_character_god_troop : global::ProtoBuf.IExtensible
  {
    public db_character_god_troop() {}
    
    private uint _idtroop = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtroop
    {
      get { return _idtroop; }
      set { _idtroop = value; }
    }
    private bool _killed = default(bool);
    /// <summary>
    /// killed is field 2 here. The counter that follows is field 3, whereas in
    /// db_character_general_book fail_count is field 2, so the two messages cannot be decoded as
    /// each other.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"killed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool killed
    {
      get { return _killed; }
      set { _killed = value; }
    }
    private uint _fail_count = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"fail_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fail_count
    {
      get { return _fail_count; }
      set { _fail_count = value; }
    }
    private uint _cd_time = default(uint);
    /// <summary>
    /// cd_time is an unsigned varint. The class gives it no unit or epoch, and values below zero
    /// are impossible.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"cd_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint cd_time
    {
      get { return _cd_time; }
      set { _cd_time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// All seven members are independent scalars, numbered 1 to 7.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"db_character_gold_data")]
  [global::System.Serializable]
  public class db_character_gold_data : global::ProtoBuf.IExtensible
  {
    public db_character_gold_data() {}
    
    private int _date = default(int);
    /// <summary>
    /// date is a signed ZigZag int, so it can hold negative values. The class sets no format or
    /// range for it.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"date", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int date
    {
      get { return _date; }
      set { _date = value; }
    }
    private int _charge = default(int);
    /// <summary>
    /// charge, spent, possession and bonus are separate signed fields 2 to 5. Nothing here keeps
    /// them consistent with each other; for example, possession is not recomputed from charge and
    /// spent, so the receiver gets exactly what the sender set.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"charge", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int charge
    {
      get { return _charge; }
      set { _charge = value; }
    }
    private int _spent = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"spent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spent
    {
      get { return _spent; }
      set { _spent = value; }
    }
    private int _possession = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"possession", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int possession
    {
      get { return _possession; }
      set { _possession = value; }
    }
    private int _bonus = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bonus
    {
      get { return _bonus; }
      set { _bonus = value; }
    }
    private uint _vip_day = default(uint);
    /// <summary>
    /// vip_day and vip_month are unsigned fields 6 and 7 and cannot represent negative values.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"vip_day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vip_day
    {
      get { return _vip_day; }
      set { _vip_day = value; }
    }
    private uint _vip_month = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"vip_month", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vip_month
    {
      get { return _vip_month; }
      set { _vip_month = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// This message carries a grave id plus two state flags.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"db_character_grave")]
  [global::System.Serializable]
  public class db_character_grave : global::ProtoBuf.IExtensible
  {
    public db_character_grave() {}
    
    private uint _idgrave = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"idgrave", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idgrave
    {
      get { return _idgrave; }
      set { _idgrave = value; }
    }
    private bool _isopen = default(bool);
    /// <summary>
    /// isopen and isfinish are independent booleans. The class does not enforce any order or
    /// combination between them, so any of the four true/false pairs can be stored and sent.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"isopen", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isopen
    {
      get { return _isopen; }
      set { _isopen = value; }
    }
    private bool _isfinish = default(bool);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"isfinish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isfinish
    {
      get { return _isfinish; }
      set { _isfinish = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// This message has seven members covering identity, placement and display data, numbered 1 to 7.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"db_character_grave_army")]
  [global::System.Serializable]
  public class db_character_grave_army : global::ProtoBuf.IExtensible
  {
    public db_character_grave_army() {}
    
    private uint _idtroop = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtroop
    {
      get { return _idtroop; }
      set { _idtroop = value; }
    }
    private uint _location = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint location
    {
      get { return _location; }
      set { _location = value; }
    }
    private bool _captain = default(bool);
    /// <summary>
    /// captain defaults to false, and only a true value reaches the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"captain", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool captain
    {
      get { return _captain; }
      set { _captain = value; }
    }
    private uint _idarmy = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"idarmy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idarmy
    {
      get { return _idarmy; }
      set { _idarmy = value; }
    }
    private uint _idarmy_name = default(uint);
    /// <summary>
    /// idarmy_name travels alongside the army_name string in field 7. Neither is derived from the
    /// other here, so both must be set if both are wanted.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"idarmy_name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idarmy_name
    {
      get { return _idarmy_name; }
      set { _idarmy_name = value; }
    }
    private int _soldier = default(int);
    /// <summary>
    /// soldier is a signed int encoded with ZigZag, so a negative count round-trips cheaply: -3
    /// maps to 5 and takes one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"soldier", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int soldier
    {
      get { return _soldier; }
      set { _soldier = value; }
    }
    private string _army_name = @"";
    /// <summary>
    /// army_name starts as an empty string rather than null, and an empty name is omitted on write.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"army_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string army_name
    {
      get { return _army_name; }
      set { _army_name = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// This message holds an id, a type id and two generic signed parameters.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"db_character_grave_pocket")]
  [global::System.Serializable]
  public class db_character_grave_pocket : global::ProtoBuf.IExtensible
  {
    public db_character_grave_pocket() {}
    
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _idtreasure_type = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"idtreasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtreasure_type
    {
      get { return _idtreasure_type; }
      set { _idtreasure_type = value; }
    }
    private int _param0 = default(int);
    /// <summary>
    /// This class gives param0 and param1 no meaning; they travel as signed ZigZag values, numbered
    /// 3 and 4.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param0
    {
      get { return _param0; }
      set { _param0 = value; }
    }
    private int _param1 = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param1
    {
      get { return _param1; }
      set { _param1 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// This is the largest message here, with eleven numbered members. Numbers 1 to 15 each need only
  /// a one-byte field key, so every tag in this class encodes compactly.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"db_character_grave_troop")]
  [global::System.Serializable]
  public class db_character_grave_troop : global::ProtoBuf.IExtensible
  {
    public db_character_grave_troop() {}
    
    private uint _idcampaign = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcampaign
    {
      get { return _idcampaign; }
      set { _idcampaign = value; }
    }
    private uint _idtroop1 = default(uint);
    /// <summary>
    /// The troop ids are five separate fields, 2 to 6, rather than a repeated field. The number of
    /// slots is therefore fixed at five, and an unused slot stays zero and is omitted on write.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"idtroop1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtroop1
    {
      get { return _idtroop1; }
      set { _idtroop1 = value; }
    }
    private uint _idtroop2 = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"idtroop2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtroop2
    {
      get { return _idtroop2; }
      set { _idtroop2 = value; }
    }
    private uint _idtroop3 = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"idtroop3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtroop3
    {
      get { return _idtroop3; }
      set { _idtroop3 = value; }
    }
    private uint _idtroop4 = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"idtroop4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtroop4
    {
      get { return _idtroop4; }
      set { _idtroop4 = value; }
    }
    private uint _idtroop5 = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"idtroop5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtroop5
    {
      get { return _idtroop5; }
      set { _idtroop5 = value; }
    }
    private uint _idboss = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"idboss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idboss
    {
      get { return _idboss; }
      set { _idboss = value; }
    }
    private uint _finish = default(uint);
    /// <summary>
    /// In this message finish is a uint written as a varint, while db_character_general_book
    /// declares finish as a bool. The two members are not interchangeable, and this one can hold
    /// values above 1.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"finish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint finish
    {
      get { return _finish; }
      set { _finish = value; }
    }
    private int _soldier = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"soldier", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int soldier
    {
      get { return _soldier; }
      set { _soldier = value; }
    }
    private bool _showboss = default(bool);
    /// <summary>
    /// showboss is a separate bool from idboss, so a boss id can be sent while showboss is false.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"showboss", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool showboss
    {
      get { return _showboss; }
      set { _showboss = value; }
    }
    private uint _idgrave = default(uint);
    /// <summary>
    /// idgrave has the same name and type as db_character_grave.idgrave, but it is field 11 here
    /// and field 1 there.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"idgrave", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idgrave
    {
      get { return _idgrave; }
      set { _idgrave = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
