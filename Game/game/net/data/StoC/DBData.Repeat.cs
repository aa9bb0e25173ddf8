/*
 * Defines protobuf-net message types. Each one is a flat set of numbered scalar and string fields
 * that protobuf-net reads from and writes to the wire by tag number. In each class, private
 * backing fields start at the type default or an empty string, and public properties expose them;
 * protobuf-net fills the properties while deserializing and reads them while serializing. Each
 * class also keeps an extension object through IExtensible, which stores fields whose tags the
 * class doesn't declare so they can be written back out. No member reads another, so properties
 * can be set in any order after construction.
 */
namespace game.net.data.StoC
{
  [global::ProtoBuf.ProtoContract()]
  public partial class db_brawl_win_bonus : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor when it reads a
    /// message, then assigns each field it finds in the stream.
    /// </summary>
    public db_brawl_win_bonus() {}
    
    /// <summary>
    /// Stays zero when the incoming message carries no tag 1. The field is optional (IsRequired =
    /// false), and decoding only assigns the tags actually present.
    /// </summary>
    private uint _id = default(uint);
    /// <summary>
    /// Tag 1 identifies this value on the wire, not the property name, so renaming the property is
    /// harmless but renumbering the tag is not. Data written under the old number would land in
    /// whatever member now owns that number, or in the extension object if none does.
    /// TwosComplement on a uint is a plain unsigned varint: for example, 300 encodes as the two
    /// bytes 0xAC 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      // If tag 1 appears more than once in the input, each occurrence passes through this setter,
      // so the last value read wins.
      set { _id = value; }
    }
    /// <summary>
    /// Because the attributes declare zero as the default, a fame of zero is left out when writing.
    /// A reader that finds no tag 2 keeps this initial zero, so both sides still agree on the
    /// value.
    /// </summary>
    private uint _fame = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fame
    {
      get { return _fame; }
      set { _fame = value; }
    }
    private uint _money = default(uint);
    /// <summary>
    /// Tag 3 must stay unique within the class, since two members sharing a number would compete
    /// for the same wire field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint money
    {
      get { return _money; }
      set { _money = value; }
    }
    /// <summary>
    /// Starts null and is only populated through Extensible.GetExtensionObject. It holds the raw
    /// encoded fields whose tags no property here declares.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation passes the field by ref so the helper can allocate the
    /// storage lazily. With createIfMissing false it can return null, so messages without
    /// undeclared fields need no extra buffer.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class db_brawl_win_spiritbonus : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Needed for the same reason as the other message types: deserialization constructs the object
    /// first and assigns fields afterwards.
    /// </summary>
    public db_brawl_win_spiritbonus() {}
    
    private int _id = default(int);
    /// <summary>
    /// ZigZag maps signed values to unsigned ones before varint encoding: 0→0, -1→1, 1→2, -3→5.
    /// Small negative ids therefore take one byte rather than the ten a TwosComplement negative int
    /// needs.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _win = default(uint);
    /// <summary>
    /// Unsigned, so the value read back can never be negative. It is encoded as a plain varint
    /// under tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint win
    {
      get { return _win; }
      set { _win = value; }
    }
    private uint _bonus_type = default(uint);
    /// <summary>
    /// Only the number is carried on the wire; no mapping from the number to a meaning is defined
    /// in this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bonus_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint bonus_type
    {
      get { return _bonus_type; }
      set { _bonus_type = value; }
    }
    private int _param0 = default(int);
    /// <summary>
    /// Writer and reader must agree on ZigZag for tag 4. If one side encoded 1 as ZigZag (wire
    /// value 2) and the other decoded it as TwosComplement, the reader would get 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param0
    {
      get { return _param0; }
      set { _param0 = value; }
    }
    private int _param1 = default(int);
    /// <summary>
    /// Same signed ZigZag encoding as param0, under its own tag 5; the two parameters never share
    /// storage.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param1
    {
      get { return _param1; }
      set { _param1 = value; }
    }
    /// <summary>
    /// Separate per-instance store for undeclared tags; it is not shared with other objects of this
    /// type.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Same lazy creation as in the other message types, applied to this class's own field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class db_buddy_event : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net uses this constructor before it assigns the id, event_desc and icon values from
    /// the stream.
    /// </summary>
    public db_buddy_event() {}
    
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Initialized to an empty string rather than null, so a message without tag 2 yields "" and
    /// callers can read it without a null check. With DefaultValue(""), an empty description is
    /// left off the wire entirely.
    /// </summary>
    private string _event_desc = "";
    /// <summary>
    /// Strings are written as a length prefix followed by the UTF-8 bytes, so DataFormat.Default is
    /// the only encoding used for this field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"event_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string event_desc
    {
      get { return _event_desc; }
      set { _event_desc = value; }
    }
    private int _icon = default(int);
    /// <summary>
    /// Here icon is a ZigZag int, while db_building declares icon as an unsigned TwosComplement
    /// field. The two are encoded differently and cannot be swapped without changing the wire data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class db_buff_table : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net needs this constructor to build the twenty-field buff record before assigning
    /// values from the stream.
    /// </summary>
    public db_buff_table() {}
    
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Like every string field here, it starts as "" so that an absent tag reads back as an empty
    /// string, not null.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// The effect, trigger-effect and hit-effect ids use consecutive tags 3, 4 and 5. Each is an
    /// independent unsigned varint with no check linking them.
    /// </summary>
    private uint _effect_id = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"effect_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint effect_id
    {
      get { return _effect_id; }
      set { _effect_id = value; }
    }
    private uint _trigger_effect_id = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"trigger_effect_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint trigger_effect_id
    {
      get { return _trigger_effect_id; }
      set { _trigger_effect_id = value; }
    }
    private uint _hit_effect_id = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hit_effect_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hit_effect_id
    {
      get { return _hit_effect_id; }
      set { _hit_effect_id = value; }
    }
    private uint _spec0 = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"spec0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint spec0
    {
      get { return _spec0; }
      set { _spec0 = value; }
    }
    /// <summary>
    /// A bool is encoded as a varint 0 or 1. Since false equals the declared default, false is not
    /// written, and a missing tag 7 reads back as false.
    /// </summary>
    private bool _can_renew = default(bool);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"can_renew", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool can_renew
    {
      get { return _can_renew; }
      set { _can_renew = value; }
    }
    private uint _trigger_skill = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"trigger_skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint trigger_skill
    {
      get { return _trigger_skill; }
      set { _trigger_skill = value; }
    }
    private uint _end_skill = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"end_skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint end_skill
    {
      get { return _end_skill; }
      set { _end_skill = value; }
    }
    private uint _level_effective = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"level_effective", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level_effective
    {
      get { return _level_effective; }
      set { _level_effective = value; }
    }
    /// <summary>
    /// The four sound strings use tags 11 to 14. Each is optional, so any subset may arrive, and
    /// the others remain "".
    /// </summary>
    private string _add_sound = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"add_sound", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string add_sound
    {
      get { return _add_sound; }
      set { _add_sound = value; }
    }
    private string _trigger_sound = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"trigger_sound", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string trigger_sound
    {
      get { return _trigger_sound; }
      set { _trigger_sound = value; }
    }
    private string _hit_sound = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"hit_sound", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hit_sound
    {
      get { return _hit_sound; }
      set { _hit_sound = value; }
    }
    private string _rem_sound = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"rem_sound", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rem_sound
    {
      get { return _rem_sound; }
      set { _rem_sound = value; }
    }
    private int _type = default(int);
    /// <summary>
    /// Signed and ZigZag-encoded, unlike the unsigned type field in db_building. Negative values
    /// such as -1 cost one byte on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _counter = default(int);
    /// <summary>
    /// ZigZag keeps a negative counter such as -2 down to the single wire byte 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"counter", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int counter
    {
      get { return _counter; }
      set { _counter = value; }
    }
    private bool _caster_set = default(bool);
    /// <summary>
    /// Same encoding as can_renew: a plain boolean varint, omitted when false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"caster_set", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool caster_set
    {
      get { return _caster_set; }
      set { _caster_set = value; }
    }
    private int _hit_damage_type = default(int);
    /// <summary>
    /// Signed like type and counter, so it uses ZigZag rather than TwosComplement.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"hit_damage_type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hit_damage_type
    {
      get { return _hit_damage_type; }
      set { _hit_damage_type = value; }
    }
    private uint _link_type = default(uint);
    /// <summary>
    /// Tags 19 and 20 are the highest in this class. Both are still below 128, so each field key
    /// still fits in a single byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"link_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint link_type
    {
      get { return _link_type; }
      set { _link_type = value; }
    }
    private uint _equal_id = default(uint);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"equal_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint equal_id
    {
      get { return _equal_id; }
      set { _equal_id = value; }
    }
    /// <summary>
    /// Keeps any tag above 20, or any other undeclared tag, read for this buff so it can be written
    /// back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to the shared helper, giving this class the same lazy-allocation behaviour as the
    /// other message types.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class db_building : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net instantiates through this constructor before filling the twenty-two building
    /// fields.
    /// </summary>
    public db_building() {}
    
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _desc = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    private uint _type = default(uint);
    /// <summary>
    /// Unsigned varint, unlike db_buff_table.type, which is a signed ZigZag field. Values from one
    /// cannot be decoded with the other's format.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    private uint _icon = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private string _model_name = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"model_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string model_name
    {
      get { return _model_name; }
      set { _model_name = value; }
    }
    private uint _open_level = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"open_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint open_level
    {
      get { return _open_level; }
      set { _open_level = value; }
    }
    private uint _area = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"area", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint area
    {
      get { return _area; }
      set { _area = value; }
    }
    private int _limit = default(int);
    /// <summary>
    /// Signed with ZigZag encoding, so negative limits can be stored and stay compact on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int limit
    {
      get { return _limit; }
      set { _limit = value; }
    }
    private int _population = default(int);
    /// <summary>
    /// Like limit, a signed ZigZag int. A population of -1 would travel as wire value 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"population", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int population
    {
      get { return _population; }
      set { _population = value; }
    }
    private int _automatic = default(int);
    /// <summary>
    /// Declared as a ZigZag int, not a bool. Values other than 0 and 1 are kept exactly as
    /// received.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"automatic", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int automatic
    {
      get { return _automatic; }
      set { _automatic = value; }
    }
    private uint _gold_consume = default(uint);
    /// <summary>
    /// The consume fields use tags 12 to 15, and the sell fields use tags 16 to 18. All are
    /// unsigned, so none can carry a negative amount.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"gold_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gold_consume
    {
      get { return _gold_consume; }
      set { _gold_consume = value; }
    }
    private uint _wood_consume = default(uint);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"wood_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint wood_consume
    {
      get { return _wood_consume; }
      set { _wood_consume = value; }
    }
    private uint _mine_consume = default(uint);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"mine_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mine_consume
    {
      get { return _mine_consume; }
      set { _mine_consume = value; }
    }
    private uint _mana_consume = default(uint);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"mana_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mana_consume
    {
      get { return _mana_consume; }
      set { _mana_consume = value; }
    }
    private uint _wood_sell = default(uint);
    /// <summary>
    /// The sell group has no gold entry; only wood, mine and mana amounts are carried here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"wood_sell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint wood_sell
    {
      get { return _wood_sell; }
      set { _wood_sell = value; }
    }
    private uint _mine_sell = default(uint);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"mine_sell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mine_sell
    {
      get { return _mine_sell; }
      set { _mine_sell = value; }
    }
    private uint _mana_sell = default(uint);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"mana_sell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mana_sell
    {
      get { return _mana_sell; }
      set { _mana_sell = value; }
    }
    private uint _capacity = default(uint);
    /// <summary>
    /// An unsigned varint: values up to 127 take one byte and up to 16383 take two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"capacity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint capacity
    {
      get { return _capacity; }
      set { _capacity = value; }
    }
    private uint _prebuilding = default(uint);
    /// <summary>
    /// Stores another number with no lookup or validation in this class. Zero is both the default
    /// and the value that is never written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"prebuilding", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint prebuilding
    {
      get { return _prebuilding; }
      set { _prebuilding = value; }
    }
    private uint _build_time = default(uint);
    /// <summary>
    /// Unsigned, so it cannot be negative. No unit is declared here, so readers must agree on one
    /// elsewhere.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"build_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint build_time
    {
      get { return _build_time; }
      set { _build_time = value; }
    }
    private bool _interact = default(bool);
    /// <summary>
    /// The highest tag in this class. A boolean varint that is written only when true, because the
    /// false default is skipped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"interact", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool interact
    {
      get { return _interact; }
      set { _interact = value; }
    }
    /// <summary>
    /// Preserves undeclared building fields across a read and write by protobuf-net.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Same explicit IExtensible implementation as the other classes, backed by this instance's own
    /// extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
