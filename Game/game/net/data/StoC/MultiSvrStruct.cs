/*
 * Declares protobuf-net message contracts: seven classes whose public properties each map to one
 * numbered protobuf field. Serialization is driven entirely by attributes. ProtoContract names the
 * message, ProtoMember fixes each field's number and wire encoding, and DefaultValue tells
 * protobuf-net which value counts as unset so it can be left off the wire. Each class implements
 * IExtensible through a lazily created extension object, which lets fields that a contract does
 * not declare be kept across a deserialize-then-serialize round trip. The classes share no state
 * and need no call order; they only hold values.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
  /// <summary>
  /// Message named db_character_dummy_challenge, with seventeen optional fields numbered 1 to 17
  /// without gaps. On the wire, each value is identified by its field number, not by the property
  /// name or the declaration order. Renumbering a member therefore breaks exchange with any peer
  /// built against the current numbers. Renaming only the C# property does not break the exchange,
  /// because the Name in ProtoMember is what schema tools see.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_dummy_challenge")]
  public class db_character_dummy_challenge : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds wire fields that match no ProtoMember in this class. It stays null until
    /// GetExtensionObject is asked to create it, so instances that never meet an unknown field
    /// allocate nothing extra.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The backing store starts at 0, the same value named in DefaultValue. Because the two agree,
    /// a fresh instance writes no bytes for this field, and a message without the field reads back
    /// as 0.
    /// </summary>
    private uint _rank = default(uint);
    /// <summary>
    /// TwosComplement on a uint writes a plain base-128 varint. For example, 5 takes one byte, 300
    /// takes two (0xAC 0x02), and uint.MaxValue takes five. Being optional, the field may be
    /// absent, and the reader then sees 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rank
    {
      get { return _rank; }
      set { _rank = value; }
    }

    private uint _challenge_level = default(uint);
    /// <summary>
    /// Same uint varint encoding as field 1. Because the default is 0, a value of 0 is never
    /// written, and the receiver cannot tell an explicit 0 from a missing field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"challenge_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint challenge_level
    {
      get { return _challenge_level; }
      set { _challenge_level = value; }
    }
    private uint _enemy_count = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enemy_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint enemy_count
    {
      get { return _enemy_count; }
      set { _enemy_count = value; }
    }

    private uint _total_damage = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"total_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint total_damage
    {
      get { return _total_damage; }
      set { _total_damage = value; }
    }

    private int _level = default(int);
    /// <summary>
    /// Unlike the uint fields around it, this level is a signed int with ZigZag encoding. ZigZag
    /// maps 0→0, -1→1, 1→2 and -2→3 before the varint is written, so -1 costs one byte instead of
    /// the ten that a sign-extended negative int varint would take. A peer must use the same sint
    /// encoding to read the value correctly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }


    private uint _wave_count = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"wave_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint wave_count
    {
      get { return _wave_count; }
      set { _wave_count = value; }
    }

    private uint _idtreasure_type0 = default(uint);
    /// <summary>
    /// The four idtreasure_type fields take numbers 7 to 10 in declaration order. Each is an
    /// independent optional value, so a message may carry any subset of them, and absent ones read
    /// as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"idtreasure_type0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtreasure_type0
    {
      get { return _idtreasure_type0; }
      set { _idtreasure_type0 = value; }
    }

    private uint _idtreasure_type1 = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"idtreasure_type1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtreasure_type1
    {
      get { return _idtreasure_type1; }
      set { _idtreasure_type1 = value; }
    }

    private uint _idtreasure_type2 = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"idtreasure_type2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtreasure_type2
    {
      get { return _idtreasure_type2; }
      set { _idtreasure_type2 = value; }
    }

    private uint _idtreasure_type3 = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"idtreasure_type3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtreasure_type3
    {
      get { return _idtreasure_type3; }
      set { _idtreasure_type3 = value; }
    }

    private bool _taken = default(bool);
    /// <summary>
    /// DataFormat.Default on a bool writes a one-byte varint, 0 or 1. With false as the default,
    /// false is omitted entirely, so receiving no field 11 and receiving false give the same
    /// result.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"taken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool taken
    {
      get { return _taken; }
      set { _taken = value; }
    }

    private int _param01 = default(int);
    /// <summary>
    /// The four param fields, numbered 12 to 15, are signed and ZigZag encoded like level. A
    /// negative value such as -3 is sent as 5 and still fits in one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"param01", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param01
    {
      get { return _param01; }
      set { _param01 = value; }
    }

    private int _param11 = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"param11", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param11
    {
      get { return _param11; }
      set { _param11 = value; }
    }

    private int _param21 = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"param21", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param21
    {
      get { return _param21; }
      set { _param21 = value; }
    }

    private int _param31 = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"param31", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param31
    {
      get { return _param31; }
      set { _param31 = value; }
    }

    private uint _create_timestamp = default(uint);
    /// <summary>
    /// Unsigned 32-bit varint covering 0 to 4294967295; values at or above 2^28 need the full five
    /// bytes. Being a uint, it cannot carry a negative value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"create_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint create_timestamp
    {
      get { return _create_timestamp; }
      set { _create_timestamp = value; }
    }

    private uint _used_fast_challenge = default(uint);
    /// <summary>
    /// Field 17 is the first number in this message above 15, so its tag takes two bytes on the
    /// wire. Numbers 1 to 15 fit the field number and wire type into a single tag byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"used_fast_challenge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint used_fast_challenge
    {
      get { return _used_fast_challenge; }
      set { _used_fast_challenge = value; }
    }
    /// <summary>
    /// Explicit interface implementation, so it is reachable only through an IExtensible reference.
    /// The Extensible helper returns the current extensionObject. If the object is null and
    /// createIfMissing is true, the helper first creates one and stores it back through the ref
    /// parameter.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


  /// <summary>
  /// Message named db_character_earthpavilion, with seven optional fields numbered 1 to 7. All of
  /// them are single-byte tags, and absent fields read as their zero defaults.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_earthpavilion")]
  public class db_character_earthpavilion : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    private uint _level = default(uint);
    /// <summary>
    /// This level is a uint with plain varint encoding, while the level in
    /// db_character_dummy_challenge is an int with ZigZag. Same-named members across these
    /// contracts are not interchangeable on the wire, so copy values between them only after
    /// checking both types.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }

    private uint _killed = default(uint);
    /// <summary>
    /// Here killed is a uint counter type. In db_character_earthpavilion_troop, killed is a bool at
    /// the same field number 2, so the two messages must not be parsed as each other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"killed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint killed
    {
      get { return _killed; }
      set { _killed = value; }
    }
    private uint _entered = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"entered", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint entered
    {
      get { return _entered; }
      set { _entered = value; }
    }

    private uint _step = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint step
    {
      get { return _step; }
      set { _step = value; }
    }

    private uint _maxlevel = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"maxlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint maxlevel
    {
      get { return _maxlevel; }
      set { _maxlevel = value; }
    }

    private uint _isdead = default(uint);
    /// <summary>
    /// Declared as a uint, not a bool, so readers get whatever number was sent, not only 0 or 1.
    /// Only 0 is omitted from the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isdead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint isdead
    {
      get { return _isdead; }
      set { _isdead = value; }
    }

    private int _retry_time = default(int);
    /// <summary>
    /// Signed ZigZag field. It carries negative values compactly, for example -1 as one byte
    /// holding 1, and defaults to 0 when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"retry_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int retry_time
    {
      get { return _retry_time; }
      set { _retry_time = value; }
    }
    /// <summary>
    /// Same lazily created extension hookup as the other contracts, keyed to this class's own
    /// extensionObject field.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


  /// <summary>
  /// Message named db_character_earthpavilion_troop, with three optional fields numbered 1 to 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_earthpavilion_troop")]
  public class db_character_earthpavilion_troop : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    private uint _idtroop = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtroop
    {
      get { return _idtroop; }
      set { _idtroop = value; }
    }

    private bool _killed = default(bool);
    /// <summary>
    /// Bool varint of 0 or 1. A false value is not written because it equals the DefaultValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"killed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool killed
    {
      get { return _killed; }
      set { _killed = value; }
    }
    private ulong _idspirit_enemy = default(ulong);
    /// <summary>
    /// 64-bit unsigned varint. Values below 128 take one byte, and values at or above 2^63 need all
    /// ten bytes. The value can hold identifiers wider than the uint fields elsewhere in these
    /// contracts.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idspirit_enemy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idspirit_enemy
    {
      get { return _idspirit_enemy; }
      set { _idspirit_enemy = value; }
    }
    /// <summary>
    /// Stores fields that are unknown to this three-field contract, so they can be written out
    /// again unchanged.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


  /// <summary>
  /// Message named db_character_earthpavilion_troop_army, with six optional fields numbered 1 to 6,
  /// mixing uint, bool and string members.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_earthpavilion_troop_army")]
  public class db_character_earthpavilion_troop_army : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    private uint _idtroop = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtroop
    {
      get { return _idtroop; }
      set { _idtroop = value; }
    }

    private uint _location = default(uint);
    /// <summary>
    /// Plain uint varint. Only the wire format is fixed here, so any range check must happen in the
    /// code that reads the field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint location
    {
      get { return _location; }
      set { _location = value; }
    }

    private bool _captain = default(bool);
    /// <summary>
    /// Bool field. As with the other bools, true is sent as a single 1 byte after the tag, and
    /// false is simply left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"captain", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool captain
    {
      get { return _captain; }
      set { _captain = value; }
    }

    private uint _idarmy = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idarmy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idarmy
    {
      get { return _idarmy; }
      set { _idarmy = value; }
    }

    /// <summary>
    /// The string field starts as "", and DefaultValue("") matches it. An empty name is therefore
    /// not written, and a message without field 5 reads back as "". Non-empty strings go out
    /// length-delimited as UTF-8; "abc" becomes the tag, a length byte of 3, and the three
    /// character bytes.
    /// </summary>
    private string _army_name = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"army_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string army_name
    {
      get { return _army_name; }
      set { _army_name = value; }
    }

    private uint _idarmy_name = default(uint);
    /// <summary>
    /// Independent of army_name. Both can be present, both can be absent, and nothing in the
    /// contract makes one depend on the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"idarmy_name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idarmy_name
    {
      get { return _idarmy_name; }
      set { _idarmy_name = value; }
    }
    /// <summary>
    /// Extension support for this contract, following the same pattern as the classes above.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


  /// <summary>
  /// Message named db_character_equipment, with thirty-three optional fields numbered 1 to 33.
  /// Fields 16 and above carry two-byte tags. Numbers follow declaration order, not name grouping:
  /// param1_rank is 10 while param1_type is 19 and param1_type_temp is 22. A new member must
  /// therefore take an unused number, 34 or higher, rather than shifting existing ones.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_equipment")]
  public class db_character_equipment : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    private uint _id = default(uint);
    /// <summary>
    /// The uint id at field 1 defaults to 0, so a record whose id is 0 sends no id field at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    private uint _idequipment_main = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idequipment_main", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idequipment_main
    {
      get { return _idequipment_main; }
      set { _idequipment_main = value; }
    }

    private uint _idequipment_acc1 = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idequipment_acc1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idequipment_acc1
    {
      get { return _idequipment_acc1; }
      set { _idequipment_acc1 = value; }
    }

    private uint _idequipment_acc2 = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idequipment_acc2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idequipment_acc2
    {
      get { return _idequipment_acc2; }
      set { _idequipment_acc2 = value; }
    }

    private bool _isnew = default(bool);
    /// <summary>
    /// Bool with false omitted on the wire. A receiver that needs to notice a change back to false
    /// must treat absence as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isnew", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isnew
    {
      get { return _isnew; }
      set { _isnew = value; }
    }

    private uint _enchant_level = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enchant_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint enchant_level
    {
      get { return _enchant_level; }
      set { _enchant_level = value; }
    }

    private uint _idgeneral_template = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"idgeneral_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idgeneral_template
    {
      get { return _idgeneral_template; }
      set { _idgeneral_template = value; }
    }

    private int _exp = default(int);
    /// <summary>
    /// Signed ZigZag field, so a negative exp survives the round trip. For example, -10 is encoded
    /// as 19 and fits in one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }

    private int _rank = default(int);
    /// <summary>
    /// Here rank is a signed ZigZag int, whereas db_character_dummy_challenge sends rank as a uint
    /// varint at field 1. The two rank fields differ in both type and field number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }

    private int _param1_rank = default(int);
    /// <summary>
    /// The nine fields from param1_rank to param3_temp take numbers 10 to 18 in three runs of rank,
    /// level and temp. All of them are signed ZigZag ints defaulting to 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"param1_rank", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param1_rank
    {
      get { return _param1_rank; }
      set { _param1_rank = value; }
    }

    private int _param1_level = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"param1_level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param1_level
    {
      get { return _param1_level; }
      set { _param1_level = value; }
    }

    private int _param1_temp = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"param1_temp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param1_temp
    {
      get { return _param1_temp; }
      set { _param1_temp = value; }
    }

    private int _param2_rank = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"param2_rank", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param2_rank
    {
      get { return _param2_rank; }
      set { _param2_rank = value; }
    }

    private int _param2_level = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"param2_level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param2_level
    {
      get { return _param2_level; }
      set { _param2_level = value; }
    }

    private int _param2_temp = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"param2_temp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param2_temp
    {
      get { return _param2_temp; }
      set { _param2_temp = value; }
    }

    private int _param3_rank = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"param3_rank", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param3_rank
    {
      get { return _param3_rank; }
      set { _param3_rank = value; }
    }

    private int _param3_level = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"param3_level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param3_level
    {
      get { return _param3_level; }
      set { _param3_level = value; }
    }

    private int _param3_temp = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"param3_temp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param3_temp
    {
      get { return _param3_temp; }
      set { _param3_temp = value; }
    }

    private int _param1_type = default(int);
    /// <summary>
    /// The param type fields continue at 19 to 21. Each takes a two-byte tag because its number
    /// exceeds 15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"param1_type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param1_type
    {
      get { return _param1_type; }
      set { _param1_type = value; }
    }

    private int _param2_type = default(int);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"param2_type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param2_type
    {
      get { return _param2_type; }
      set { _param2_type = value; }
    }

    private int _param3_type = default(int);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"param3_type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param3_type
    {
      get { return _param3_type; }
      set { _param3_type = value; }
    }

    private int _param1_type_temp = default(int);
    /// <summary>
    /// The *_type_temp fields take numbers 22 to 24, and like the other param fields they are
    /// signed ZigZag values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"param1_type_temp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param1_type_temp
    {
      get { return _param1_type_temp; }
      set { _param1_type_temp = value; }
    }

    private int _param2_type_temp = default(int);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"param2_type_temp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param2_type_temp
    {
      get { return _param2_type_temp; }
      set { _param2_type_temp = value; }
    }

    private int _param3_type_temp = default(int);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"param3_type_temp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param3_type_temp
    {
      get { return _param3_type_temp; }
      set { _param3_type_temp = value; }
    }

    private uint _slot_num = default(uint);
    /// <summary>
    /// Field 25. Nothing in the contract ties slot_num to how many of slot1 to slot8 are present,
    /// so each slot field arrives or is omitted on its own.
    /// </summary>
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"slot_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint slot_num
    {
      get { return _slot_num; }
      set { _slot_num = value; }
    }

    private uint _slot1 = default(uint);
    /// <summary>
    /// The eight slot fields take numbers 26 to 33 in order. Each is a uint whose 0 value is
    /// omitted, so an unset slot and a slot holding 0 look the same to the receiver.
    /// </summary>
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"slot1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint slot1
    {
      get { return _slot1; }
      set { _slot1 = value; }
    }

    private uint _slot2 = default(uint);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"slot2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint slot2
    {
      get { return _slot2; }
      set { _slot2 = value; }
    }

    private uint _slot3 = default(uint);
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"slot3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint slot3
    {
      get { return _slot3; }
      set { _slot3 = value; }
    }

    private uint _slot4 = default(uint);
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"slot4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint slot4
    {
      get { return _slot4; }
      set { _slot4 = value; }
    }

    private uint _slot5 = default(uint);
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"slot5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint slot5
    {
      get { return _slot5; }
      set { _slot5 = value; }
    }

    private uint _slot6 = default(uint);
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"slot6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint slot6
    {
      get { return _slot6; }
      set { _slot6 = value; }
    }

    private uint _slot7 = default(uint);
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"slot7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint slot7
    {
      get { return _slot7; }
      set { _slot7 = value; }
    }

    private uint _slot8 = default(uint);
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"slot8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint slot8
    {
      get { return _slot8; }
      set { _slot8 = value; }
    }
    /// <summary>
    /// Lets field numbers above 33, or any others this class does not declare, be held and
    /// re-emitted instead of dropped.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message named db_character_event, with seven optional fields numbered 1 to 7, combining uint,
  /// signed, 64-bit and bool members.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_event")]
  public class db_character_event : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    private uint _time = default(uint);
    /// <summary>
    /// Unsigned 32-bit varint with default 0. A zero time is indistinguishable from a missing one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }

    private uint _eventid = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"eventid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint eventid
    {
      get { return _eventid; }
      set { _eventid = value; }
    }

    private int _param = default(int);
    /// <summary>
    /// Signed ZigZag field. A param of 0 is not sent, and small negatives stay one byte, for
    /// example -5 goes out as 9.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param
    {
      get { return _param; }
      set { _param = value; }
    }

    private ulong _operaterid = default(ulong);
    /// <summary>
    /// 64-bit unsigned varint. It takes up to ten bytes, and like every other field here it is
    /// omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"operaterid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong operaterid
    {
      get { return _operaterid; }
      set { _operaterid = value; }
    }

    private bool _isread = default(bool);
    /// <summary>
    /// Two independent bool flags, fields 6 and 7. Each is written only when true, so a message
    /// with neither flag set carries no bytes for them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isread", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isread
    {
      get { return _isread; }
      set { _isread = value; }
    }

    private bool _isonline = default(bool);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isonline", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isonline
    {
      get { return _isonline; }
      set { _isonline = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message named db_character_event_bonus, with three optional fields numbered 1 to 3, all with
  /// single-byte tags.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_event_bonus")]
  public class db_character_event_bonus : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private uint _idevent = default(uint);
    /// <summary>
    /// The uint at field 1 defaults to 0 and is omitted when 0, like the id fields in the other
    /// contracts.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idevent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idevent
    {
      get { return _idevent; }
      set { _idevent = value; }
    }

    private uint _stage = default(uint);
    /// <summary>
    /// Plain uint varint with default 0. A stage of 0 is never sent explicitly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint stage
    {
      get { return _stage; }
      set { _stage = value; }
    }

    private bool _isgot = default(bool);
    /// <summary>
    /// Bool with false omitted. Receiving a message without field 3 leaves isgot false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isgot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isgot
    {
      get { return _isgot; }
      set { _isgot = value; }
    }
    /// <summary>
    /// Because this is an explicit interface member, code holding a db_character_event_bonus
    /// variable must cast it to IExtensible before calling this method.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
