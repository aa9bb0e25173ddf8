/*
 * Defines protobuf-net message contracts that only hold data: each class keeps one private backing
 * field per property. The ProtoMember attribute on each property gives its wire tag, schema name
 * and integer encoding. protobuf-net fills the properties through their setters when it
 * deserializes and reads them through their getters when it serializes. The classes hold no rules
 * between properties, so an object's contents are just what was decoded or assigned. Each class
 * implements IExtensible so unknown fields can be kept in a per-instance extension object, and the
 * partial modifier lets other declarations add members to these classes.
 */
namespace game.net.data.StoC {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_event_economy")]
  public partial class db_character_event_economy : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The initializer must equal the DefaultValue below. protobuf-net leaves a non-required member
    /// off the wire when it equals that default, and a reader that never sees tag 1 keeps this
    /// initial value. The two agreeing is what makes a sent 0 come back as 0.
    /// </summary>
    private uint _idevent = default(uint);
    /// <summary>
    /// Tag 1, not the property name or declaration order, identifies this field on the wire.
    /// Renumbering it, or giving two members of one class the same number, breaks decoding of bytes
    /// written under the old numbers. TwosComplement writes the uint as a plain varint, so 5 takes
    /// one byte and 300 takes two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idevent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idevent
    {
      get { return _idevent; }
      set { _idevent = value; }
    }

    /// <summary>
    /// category is declared int, not as the nested CATEGORY enum, so code holding a CATEGORY value
    /// must cast it when assigning or reading. For example, CONSUME becomes the int 2.
    /// </summary>
    private int _category = default(int);
    /// <summary>
    /// ZigZag keeps small signed values short: 0, -1, 1, -2 encode as 0, 1, 2, 3, and 2 encodes as
    /// 4. A negative int in two's complement varint form takes ten bytes instead. Switching a
    /// member between ZigZag and TwosComplement changes its bytes, so both ends must use the same
    /// format.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int category
    {
      get { return _category; }
      set { _category = value; }
    }

    /// <summary>
    /// The string starts as "" rather than null, matching DefaultValue(""), so a missing tag 3
    /// reads back as an empty string. protobuf-net writes nothing for "" under that default. It
    /// also does not write a null reference, so a null assigned here reaches the reader as "".
    /// </summary>
    private string _type = "";
    /// <summary>
    /// DataFormat.Default on a string means length-prefixed UTF-8. A three-character ASCII value
    /// therefore takes one length byte plus three data bytes after the key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string type
    {
      get { return _type; }
      set { _type = value; }
    }

    /// <summary>
    /// Because count is a uint, values above int.MaxValue stay positive. For example, 3000000000
    /// encodes as a five-byte varint.
    /// </summary>
    private uint _count = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }
    /// <summary>
    /// Holds fields that protobuf-net met while deserializing but whose tags this class does not
    /// declare. Keeping them lets an object read from data with extra tags write those fields back
    /// out. It stays null until something asks for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit IExtensible implementation, so it is reached through the interface
    /// rather than the class. Extensible.GetExtensionObject returns the stored object. Only when
    /// createIfMissing is true does it allocate one into extensionObject through the ref.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
  /// <summary>
  /// CATEGORY is nested inside db_character_event_economy, so code outside the class names it
  /// db_character_event_economy.CATEGORY. The ProtoEnum Value attributes fix the numbers used on
  /// the wire, and here they equal the C# constants.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CATEGORY")]
  public enum CATEGORY
  {
    
    /// <summary>
    /// Numbering starts at 1, so no member maps to 0. Zero is also what the int category field
    /// holds when tag 2 is absent.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"INCOME", Value=1)]
    INCOME = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CONSUME", Value=2)]
    CONSUME = 2,
    
    /// <summary>
    /// CATEGORY_NUMBER equals 3, one more than CONSUME. It is an ordinary member, so protobuf-net
    /// encodes and accepts it like INCOME and CONSUME.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CATEGORY_NUMBER", Value=3)]
    CATEGORY_NUMBER = 3
  }
  
}
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_exchange")]
  public partial class db_character_exchange : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// db_character_exchange holds four uint members on tags 1 to 4. is_auto is a uint rather than
    /// a bool, so nothing in its type limits it to 0 or 1.
    /// </summary>
    private uint _is_auto = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"is_auto", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint is_auto
    {
      get { return _is_auto; }
      set { _is_auto = value; }
    }

    private uint _auto_money = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"auto_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint auto_money
    {
      get { return _auto_money; }
      set { _auto_money = value; }
    }

    /// <summary>
    /// today_times and refresh_time are stored independently. This class never compares, increments
    /// or resets either of them.
    /// </summary>
    private uint _today_times = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"today_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint today_times
    {
      get { return _today_times; }
      set { _today_times = value; }
    }

    private uint _refresh_time = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint refresh_time
    {
      get { return _refresh_time; }
      set { _refresh_time = value; }
    }
    /// <summary>
    /// Each class has its own extension store. For db_character_exchange, any tag other than 1 to 4
    /// found while reading lands here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_festival_consume")]
  public partial class db_character_festival_consume : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// db_character_festival_consume uses signed int with ZigZag for day, money and gold, so
    /// negative values are allowed and stay compact. For example, -3 encodes as 5 in one byte.
    /// </summary>
    private int _day = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int day
    {
      get { return _day; }
      set { _day = value; }
    }

    private int _money = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int money
    {
      get { return _money; }
      set { _money = value; }
    }

    private int _gold = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }

    /// <summary>
    /// A bool with the Default format travels as a varint 0 or 1. Because false is the default, a
    /// false isgot is omitted and only true puts tag 4 on the wire.
    /// </summary>
    private bool _isgot = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isgot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isgot
    {
      get { return _isgot; }
      set { _isgot = value; }
    }
    /// <summary>
    /// Unknown tags for db_character_festival_consume are kept here by the same lazy mechanism as
    /// in the other classes.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_festival_lottery")]
  public partial class db_character_festival_lottery : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// idfestival also appears, with the same uint type, as tag 4 of
    /// db_character_festival_lottery_item. Neither class references the other, so any link between
    /// a lottery record and its items exists only through equal idfestival values.
    /// </summary>
    private uint _idfestival = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idfestival", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idfestival
    {
      get { return _idfestival; }
      set { _idfestival = value; }
    }

    /// <summary>
    /// The counters here are signed int with ZigZag. Decrementing refresh_times_left past zero
    /// gives -1, which encodes as 1 and reads back as -1 instead of wrapping as a uint would.
    /// </summary>
    private int _refresh_times_left = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"refresh_times_left", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int refresh_times_left
    {
      get { return _refresh_times_left; }
      set { _refresh_times_left = value; }
    }

    /// <summary>
    /// draw_times and online_bonus_times are independent counters. The class enforces no bound or
    /// relation between them and refresh_times_left.
    /// </summary>
    private int _draw_times = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"draw_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int draw_times
    {
      get { return _draw_times; }
      set { _draw_times = value; }
    }

    private int _online_bonus_times = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"online_bonus_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int online_bonus_times
    {
      get { return _online_bonus_times; }
      set { _online_bonus_times = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_festival_lottery_item")]
  public partial class db_character_festival_lottery_item : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// param0 and param1 take tags 1 and 2, ahead of id. In this class the tags follow declaration
    /// order, and protobuf-net writes members in ascending tag order.
    /// </summary>
    private int _param0 = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param0
    {
      get { return _param0; }
      set { _param0 = value; }
    }

    private int _param1 = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param1
    {
      get { return _param1; }
      set { _param1 = value; }
    }

    /// <summary>
    /// id is tag 3 here but tag 1 in db_character_gem. Tags are scoped per message, so members with
    /// the same name in different classes do not share numbers.
    /// </summary>
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    private uint _idfestival = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idfestival", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idfestival
    {
      get { return _idfestival; }
      set { _idfestival = value; }
    }

    /// <summary>
    /// idtreasure_type and quality are plain uints. This class does not check them against any
    /// table or range.
    /// </summary>
    private uint _idtreasure_type = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"idtreasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtreasure_type
    {
      get { return _idtreasure_type; }
      set { _idtreasure_type = value; }
    }

    private uint _quality = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint quality
    {
      get { return _quality; }
      set { _quality = value; }
    }

    /// <summary>
    /// taken is omitted from the wire while false, so only items whose taken is true carry tag 7.
    /// </summary>
    private bool _taken = default(bool);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"taken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool taken
    {
      get { return _taken; }
      set { _taken = value; }
    }

    /// <summary>
    /// id_template holds the highest tag, 8. A member added to this class needs tag 9 or higher to
    /// avoid clashing with existing data.
    /// </summary>
    private uint _id_template = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"id_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id_template
    {
      get { return _id_template; }
      set { _id_template = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_formation")]
  public partial class db_character_formation : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// db_character_formation holds three members. Since cur_formation is omitted while false, in a
    /// set of these records only those with true carry tag 2.
    /// </summary>
    private uint _idformation_template = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idformation_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idformation_template
    {
      get { return _idformation_template; }
      set { _idformation_template = value; }
    }

    private bool _cur_formation = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cur_formation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool cur_formation
    {
      get { return _cur_formation; }
      set { _cur_formation = value; }
    }

    /// <summary>
    /// spot_num is a uint whose zero default is not written. A record with spot_num 0 and
    /// cur_formation false carries only tag 1.
    /// </summary>
    private uint _spot_num = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"spot_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint spot_num
    {
      get { return _spot_num; }
      set { _spot_num = value; }
    }
    /// <summary>
    /// Unknown tags for db_character_formation are kept here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_gather_soul")]
  public partial class db_character_gather_soul : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// db_character_gather_soul stores eight gate values on tags 1 to 8, then eight color/level
    /// pairs, then gather_mode on tag 25. Each slot is its own property rather than an array
    /// element, so code that picks a slot by number must map the number to the property itself.
    /// </summary>
    private uint _gate0 = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gate0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gate0
    {
      get { return _gate0; }
      set { _gate0 = value; }
    }

    private uint _gate1 = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gate1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gate1
    {
      get { return _gate1; }
      set { _gate1 = value; }
    }

    private uint _gate2 = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gate2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gate2
    {
      get { return _gate2; }
      set { _gate2 = value; }
    }

    private uint _gate3 = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gate3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gate3
    {
      get { return _gate3; }
      set { _gate3 = value; }
    }

    private uint _gate4 = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gate4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gate4
    {
      get { return _gate4; }
      set { _gate4 = value; }
    }

    private uint _gate5 = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gate5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gate5
    {
      get { return _gate5; }
      set { _gate5 = value; }
    }

    private uint _gate6 = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gate6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gate6
    {
      get { return _gate6; }
      set { _gate6 = value; }
    }

    private uint _gate7 = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gate7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gate7
    {
      get { return _gate7; }
      set { _gate7 = value; }
    }

    /// <summary>
    /// For each soul, soulN_color uses tag 9 + 2N and soulN_level uses tag 10 + 2N. For example,
    /// soul3 uses tags 15 and 16, and soul7 uses 23 and 24.
    /// </summary>
    private uint _soul0_color = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"soul0_color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint soul0_color
    {
      get { return _soul0_color; }
      set { _soul0_color = value; }
    }

    private uint _soul0_level = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"soul0_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint soul0_level
    {
      get { return _soul0_level; }
      set { _soul0_level = value; }
    }

    private uint _soul1_color = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"soul1_color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint soul1_color
    {
      get { return _soul1_color; }
      set { _soul1_color = value; }
    }

    private uint _soul1_level = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"soul1_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint soul1_level
    {
      get { return _soul1_level; }
      set { _soul1_level = value; }
    }

    private uint _soul2_color = default(uint);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"soul2_color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint soul2_color
    {
      get { return _soul2_color; }
      set { _soul2_color = value; }
    }

    private uint _soul2_level = default(uint);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"soul2_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint soul2_level
    {
      get { return _soul2_level; }
      set { _soul2_level = value; }
    }

    private uint _soul3_color = default(uint);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"soul3_color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint soul3_color
    {
      get { return _soul3_color; }
      set { _soul3_color = value; }
    }

    /// <summary>
    /// From tag 16 onward the field key no longer fits in one byte. The key is tag × 8 plus wire
    /// type 0, so tag 16 gives 128, written as two varint bytes, while tag 15 gives 120 in one
    /// byte.
    /// </summary>
    private uint _soul3_level = default(uint);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"soul3_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint soul3_level
    {
      get { return _soul3_level; }
      set { _soul3_level = value; }
    }

    private uint _soul4_color = default(uint);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"soul4_color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint soul4_color
    {
      get { return _soul4_color; }
      set { _soul4_color = value; }
    }

    private uint _soul4_level = default(uint);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"soul4_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint soul4_level
    {
      get { return _soul4_level; }
      set { _soul4_level = value; }
    }

    private uint _soul5_color = default(uint);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"soul5_color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint soul5_color
    {
      get { return _soul5_color; }
      set { _soul5_color = value; }
    }

    private uint _soul5_level = default(uint);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"soul5_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint soul5_level
    {
      get { return _soul5_level; }
      set { _soul5_level = value; }
    }

    private uint _soul6_color = default(uint);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"soul6_color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint soul6_color
    {
      get { return _soul6_color; }
      set { _soul6_color = value; }
    }

    private uint _soul6_level = default(uint);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"soul6_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint soul6_level
    {
      get { return _soul6_level; }
      set { _soul6_level = value; }
    }

    private uint _soul7_color = default(uint);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"soul7_color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint soul7_color
    {
      get { return _soul7_color; }
      set { _soul7_color = value; }
    }

    private uint _soul7_level = default(uint);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"soul7_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint soul7_level
    {
      get { return _soul7_level; }
      set { _soul7_level = value; }
    }

    /// <summary>
    /// gather_mode, on tag 25, also needs a two-byte key. Like the rest of the class, it is written
    /// only when nonzero.
    /// </summary>
    private uint _gather_mode = default(uint);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"gather_mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gather_mode
    {
      get { return _gather_mode; }
      set { _gather_mode = value; }
    }
    /// <summary>
    /// Unknown tags for db_character_gather_soul are kept here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_gem")]
  public partial class db_character_gem : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Every member of db_character_gem is a uint with TwosComplement, so none uses ZigZag and all
    /// are non-negative by type.
    /// </summary>
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// idamulet and slot are stored as given. This class does not check that slot falls within any
    /// range.
    /// </summary>
    private uint _idamulet = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idamulet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idamulet
    {
      get { return _idamulet; }
      set { _idamulet = value; }
    }

    private uint _slot = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint slot
    {
      get { return _slot; }
      set { _slot = value; }
    }

    /// <summary>
    /// quality here is tag 4, while the same name in db_character_festival_lottery_item is tag 6.
    /// Each value is decoded only against its own class's number.
    /// </summary>
    private uint _quality = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint quality
    {
      get { return _quality; }
      set { _quality = value; }
    }

    private uint _gem_type = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gem_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gem_type
    {
      get { return _gem_type; }
      set { _gem_type = value; }
    }

    private uint _socket_type = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"socket_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint socket_type
    {
      get { return _socket_type; }
      set { _socket_type = value; }
    }

    /// <summary>
    /// The three idgem_property members take tags 7 to 9 and the grow_value members take tags 10 to
    /// 12, so matching numbers sit three tags apart. For example, idgem_property2 is tag 8 and
    /// grow_value2 is tag 11.
    /// </summary>
    private uint _idgem_property1 = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"idgem_property1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idgem_property1
    {
      get { return _idgem_property1; }
      set { _idgem_property1 = value; }
    }

    private uint _idgem_property2 = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"idgem_property2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idgem_property2
    {
      get { return _idgem_property2; }
      set { _idgem_property2 = value; }
    }

    private uint _idgem_property3 = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"idgem_property3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idgem_property3
    {
      get { return _idgem_property3; }
      set { _idgem_property3 = value; }
    }

    private uint _grow_value1 = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"grow_value1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint grow_value1
    {
      get { return _grow_value1; }
      set { _grow_value1 = value; }
    }

    private uint _grow_value2 = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"grow_value2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint grow_value2
    {
      get { return _grow_value2; }
      set { _grow_value2 = value; }
    }

    private uint _grow_value3 = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"grow_value3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint grow_value3
    {
      get { return _grow_value3; }
      set { _grow_value3 = value; }
    }

    /// <summary>
    /// idgem_propertyfull is a separate member on tag 13 and is not part of the numbered 1 to 3
    /// series.
    /// </summary>
    private uint _idgem_propertyfull = default(uint);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"idgem_propertyfull", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idgem_propertyfull
    {
      get { return _idgem_propertyfull; }
      set { _idgem_propertyfull = value; }
    }
    /// <summary>
    /// Unknown tags for db_character_gem are kept here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_general")]
  public partial class db_character_general : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// db_character_general mixes types: template ids and level values are uint with
    /// TwosComplement, experience is int with ZigZag, and two members are bools.
    /// </summary>
    private uint _idgeneral_template = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idgeneral_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idgeneral_template
    {
      get { return _idgeneral_template; }
      set { _idgeneral_template = value; }
    }

    private uint _idarmy_template = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idarmy_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idarmy_template
    {
      get { return _idarmy_template; }
      set { _idarmy_template = value; }
    }

    /// <summary>
    /// experience is the only signed member of this class. With ZigZag, 1000 becomes 2000, which is
    /// written as a two-byte varint.
    /// </summary>
    private int _experience = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"experience", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int experience
    {
      get { return _experience; }
      set { _experience = value; }
    }

    /// <summary>
    /// insquad and isMainCharacter default to false and are written only when true.
    /// </summary>
    private bool _insquad = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"insquad", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool insquad
    {
      get { return _insquad; }
      set { _insquad = value; }
    }

    /// <summary>
    /// On the wire only tag 5 identifies this member. The Name string matters only for tooling that
    /// works from schema names.
    /// </summary>
    private bool _isMainCharacter = default(bool);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isMainCharacter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isMainCharacter
    {
      get { return _isMainCharacter; }
      set { _isMainCharacter = value; }
    }

    /// <summary>
    /// level (tag 6) is stored apart from experience (tag 3), and this class does not derive either
    /// one from the other.
    /// </summary>
    private uint _level = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }

    private uint _activeskill = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"activeskill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint activeskill
    {
      get { return _activeskill; }
      set { _activeskill = value; }
    }

    /// <summary>
    /// upgrade_lv and upgrade_exp form another uint pair, separate from level and experience.
    /// Nothing here keeps the two pairs in step.
    /// </summary>
    private uint _upgrade_lv = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"upgrade_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint upgrade_lv
    {
      get { return _upgrade_lv; }
      set { _upgrade_lv = value; }
    }

    private uint _upgrade_exp = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"upgrade_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint upgrade_exp
    {
      get { return _upgrade_exp; }
      set { _upgrade_exp = value; }
    }
    /// <summary>
    /// Unknown tags for db_character_general are kept here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
