/*
 * Declares the protobuf-net contract classes for the quest, building-type, purchase-cost,
 * purchase-template and calendar records read and written by DBTSerializer1. Each property carries
 * a ProtoMember tag and data format that the hand-written serializer must mirror: TwosComplement
 * members travel as plain varints and ZigZag members as zigzag varints. db_building_quest marks
 * every member required and gives its strings no initial value. The other classes mark members
 * optional, with DefaultValue attributes equal to their field initializers. Every class implements
 * IExtensible through an extension object that holds fields no property claims.
 */
namespace game.net.data.StoC
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_building_quest")]
public partial class db_building_quest : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// Tags 1 to 17 carry IsRequired = true and no DefaultValue, so protobuf-net's attribute-driven
  /// serialiser writes these members even when they hold 0, unlike the optional members in the
  /// other classes.
  /// </summary>
  private uint _id;
  /// <summary>
  /// TwosComplement on an unsigned member means a plain varint, which is why the serializer reads
  /// this tag with ReadUInt32 and no hint.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// No initializer, so name stays null on a new instance until a non-null string is read. Code
  /// using it must allow for null, unlike db_building_type, where the same field starts as "".
  /// </summary>
  private string _name;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  /// <summary>
  /// desc behaves the same way: it is null until tag 3 supplies a string.
  /// </summary>
  private string _desc;
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  private uint _idbuilding;
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"idbuilding", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public uint idbuilding
  {
    get { return _idbuilding; }
    set { _idbuilding = value; }
  }
  /// <summary>
  /// Products come in id and count pairs at consecutive tags: idproduct1 at 5 with its count at 6,
  /// idproduct2 at 7 and 8, idproduct3 at 9 and 10. The serializer reads each one independently, so
  /// nothing ties a count to a non-zero id.
  /// </summary>
  private uint _idproduct1;
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"idproduct1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public uint idproduct1
  {
    get { return _idproduct1; }
    set { _idproduct1 = value; }
  }
  private uint _idproduct1_count;
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"idproduct1_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public uint idproduct1_count
  {
    get { return _idproduct1_count; }
    set { _idproduct1_count = value; }
  }
  private uint _idproduct2;
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"idproduct2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public uint idproduct2
  {
    get { return _idproduct2; }
    set { _idproduct2 = value; }
  }
  private uint _idproduct2_count;
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"idproduct2_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public uint idproduct2_count
  {
    get { return _idproduct2_count; }
    set { _idproduct2_count = value; }
  }
  private uint _idproduct3;
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"idproduct3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public uint idproduct3
  {
    get { return _idproduct3; }
    set { _idproduct3 = value; }
  }
  private uint _idproduct3_count;
  [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"idproduct3_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public uint idproduct3_count
  {
    get { return _idproduct3_count; }
    set { _idproduct3_count = value; }
  }
  /// <summary>
  /// money, exp, spirit, enchant and mana are tags 11 to 15, all unsigned, so none of them can hold
  /// a negative amount.
  /// </summary>
  private uint _money;
  [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public uint money
  {
    get { return _money; }
    set { _money = value; }
  }
  private uint _exp;
  [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public uint exp
  {
    get { return _exp; }
    set { _exp = value; }
  }
  private uint _spirit;
  [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"spirit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public uint spirit
  {
    get { return _spirit; }
    set { _spirit = value; }
  }
  private uint _enchant;
  [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"enchant", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public uint enchant
  {
    get { return _enchant; }
    set { _enchant = value; }
  }
  private uint _mana;
  [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"mana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public uint mana
  {
    get { return _mana; }
    set { _mana = value; }
  }
  private uint _open_level;
  [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"open_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public uint open_level
  {
    get { return _open_level; }
    set { _open_level = value; }
  }
  /// <summary>
  /// version is the highest known tag, 17; the serializer sends any higher tag to the extension
  /// store.
  /// </summary>
  private uint _version;
  [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public uint version
  {
    get { return _version; }
    set { _version = value; }
  }
  /// <summary>
  /// Holds the raw bytes of unknown fields. It stays null until protobuf-net asks for it with
  /// createIfMissing true, so a message with no unknown tags allocates nothing here.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  /// <summary>
  /// Explicit interface implementation: the extension store is reachable only through IExtensible,
  /// which is how the reader's and writer's AppendExtensionData calls reach it.
  /// </summary>
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_building_type")]
public partial class db_building_type : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// Optional member with DefaultValue equal to its initializer. protobuf-net omits a member that
  /// equals its DefaultValue, which matches the zero and empty checks in the hand-written Write.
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
  /// Starts as "" rather than null, so a db_building_type read from a message without tag 2 reports
  /// an empty name, not null. The DefaultValue of "" lines up with Write skipping empty strings.
  /// </summary>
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
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_buy_challenge_gold_cost")]
public partial class db_buy_challenge_gold_cost : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// times is unsigned and a plain varint, while gold is signed and ZigZag; the serializer uses
  /// Variant for tag 1 and SignedVariant for tag 2 because of these formats.
  /// </summary>
  private uint _times = default(uint);
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(uint))]
  public uint times
  {
    get { return _times; }
    set { _times = value; }
  }
  private int _gold = default(int);
  /// <summary>
  /// ZigZag keeps negative gold compact: -2 encodes as 3.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int gold
  {
    get { return _gold; }
    set { _gold = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_buy_general_slot_cost")]
public partial class db_buy_general_slot_cost : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// Same shape as db_buy_challenge_gold_cost with slot in place of times: an unsigned slot and a
  /// ZigZag gold.
  /// </summary>
  private uint _slot = default(uint);
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(uint))]
  public uint slot
  {
    get { return _slot; }
    set { _slot = value; }
  }
  private int _gold = default(int);
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int gold
  {
    get { return _gold; }
    set { _gold = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_buy_patrol_slot")]
public partial class db_buy_patrol_slot : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// Here slot is a signed ZigZag int, unlike the unsigned slot of db_buy_general_slot_cost, so the
  /// two slot tags do not match on the wire: a value of 3 is sent as 6 here and as 3 there.
  /// </summary>
  private int _slot = default(int);
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int slot
  {
    get { return _slot; }
    set { _slot = value; }
  }
  private int _cost = default(int);
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int cost
  {
    get { return _cost; }
    set { _cost = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_buy_template")]
public partial class db_buy_template : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// Only id is unsigned; type, count_min, count_max and gold are ZigZag ints at tags 2 to 5.
  /// </summary>
  private uint _id = default(uint);
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private int _type = default(int);
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  /// <summary>
  /// count_min and count_max are separate members, and this class places no constraint between
  /// them.
  /// </summary>
  private int _count_min = default(int);
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"count_min", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int count_min
  {
    get { return _count_min; }
    set { _count_min = value; }
  }
  private int _count_max = default(int);
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"count_max", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int count_max
  {
    get { return _count_max; }
    set { _count_max = value; }
  }
  private int _gold = default(int);
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int gold
  {
    get { return _gold; }
    set { _gold = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_calendar")]
public partial class db_calendar : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// All five calendar members are ZigZag ints defaulting to 0. Because the serializer omits any
  /// member left at 0, a 0 cannot be told apart from an absent field after a round trip.
  /// </summary>
  private int _year = default(int);
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"year", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int year
  {
    get { return _year; }
    set { _year = value; }
  }
  private int _money_god = default(int);
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"money_god", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int money_god
  {
    get { return _money_god; }
    set { _money_god = value; }
  }
  private int _national_day = default(int);
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"national_day", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int national_day
  {
    get { return _national_day; }
    set { _national_day = value; }
  }
  private int _test_day = default(int);
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"test_day", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int test_day
  {
    get { return _test_day; }
    set { _test_day = value; }
  }
  private int _anniversary = default(int);
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"anniversary", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int anniversary
  {
    get { return _anniversary; }
    set { _anniversary = value; }
  }
  /// <summary>
  /// Each instance keeps its own extension object, so unknown tags read into one message stay with
  /// that instance.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
