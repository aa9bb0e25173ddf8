#pragma warning disable CS0612, CS0618, CS1591, CS3021
namespace game.net.data.StoC
{
  /// <summary>
  /// The largest contract here, with 31 optional members on contiguous tags 1 to 31. Unsigned
  /// fields use plain varints and signed ones use ZigZag. Every member has a zero, false or empty
  /// default, so a new instance with nothing set serializes to no fields at all.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_convoy")]
  public class db_character_convoy : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Stays null until something asks for it with createIfMissing true. It then holds fields whose
    /// tags this class does not declare, so they can be written back out after a read instead of
    /// being dropped. Every class below repeats this same field and method pair, and each instance
    /// has its own store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Every initializer in this block must equal the DefaultValue attribute on its property.
    /// protobuf-net skips writing a member that equals its DefaultValue, and a reader that sees no
    /// such field leaves the initializer in place. If the two ever differed, a value equal to the
    /// attribute's default would not be sent and would come back as the initializer instead.
    /// </summary>
    private uint _cargo = default(uint);
    private int _attack_times = default(int);
    private int _buy_times = default(int);
    private uint _start_time = default(uint);
    private uint _npc_level = default(uint);
    /// <summary>
    /// The spots are sixteen separate ints, not an array, and spotN always maps to tag N+5, for
    /// example spot1 to tag 6 and spot16 to tag 21. Tags 22 to 31 are already taken, so adding
    /// another spot needs a new field, a new property and an unused tag from 32 upward.
    /// </summary>
    private int _spot1 = default(int);
    private int _spot2 = default(int);
    private int _spot3 = default(int);
    private int _spot4 = default(int);
    private int _spot5 = default(int);
    private int _spot6 = default(int);
    private int _spot7 = default(int);
    private int _spot8 = default(int);
    private int _spot9 = default(int);
    private int _spot10 = default(int);
    private int _spot11 = default(int);
    private int _spot12 = default(int);
    private int _spot13 = default(int);
    private int _spot14 = default(int);
    private int _spot15 = default(int);
    private int _spot16 = default(int);
    private uint _attack_cd = default(uint);
    private uint _defence_cd = default(uint);
    private uint _income = default(uint);
    private bool _got = default(bool);
    private bool _rank_award = default(bool);
    private int _rank = default(int);
    private uint _income_time = default(uint);
    private int _times = default(int);
    private uint _free_refresh_npc = default(uint);
    /// <summary>
    /// Starts as an empty string to match DefaultValue(""), so a message without field 31 gives an
    /// empty string rather than null. The setter does no checking, so null can still be assigned.
    /// </summary>
    private string _legion = "";
    /// <summary>
    /// TwosComplement on a uint is a plain base-128 varint. For example, cargo 300 is written as
    /// key byte 0x08 (tag 1 shifted left 3, wire type 0) followed by 0xAC 0x02. The largest uint
    /// takes five value bytes, and zero is not written at all because it equals the default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cargo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint cargo
    {
      get { return _cargo; }
      set { _cargo = value; }
    }
    /// <summary>
    /// ZigZag maps 0, -1, 1, -2, 2 to 0, 1, 2, 3, 4 before the varint. So attack_times -1 is
    /// written as 0x10 0x01, while a plain varint would need ten bytes for it. Changing the
    /// DataFormat on an existing tag breaks both sides: a ZigZag 1 read as plain gives 1, not -1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"attack_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attack_times
    {
      get { return _attack_times; }
      set { _attack_times = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buy_times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buy_times
    {
      get { return _buy_times; }
      set { _buy_times = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"npc_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint npc_level
    {
      get { return _npc_level; }
      set { _npc_level = value; }
    }
    /// <summary>
    /// spot1 uses ZigZag like the other spots, so a negative spot value stays one or two bytes on
    /// the wire. The setter accepts any int without a range check.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"spot1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot1
    {
      get { return _spot1; }
      set { _spot1 = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"spot2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot2
    {
      get { return _spot2; }
      set { _spot2 = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"spot3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot3
    {
      get { return _spot3; }
      set { _spot3 = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"spot4", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot4
    {
      get { return _spot4; }
      set { _spot4 = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"spot5", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot5
    {
      get { return _spot5; }
      set { _spot5 = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"spot6", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot6
    {
      get { return _spot6; }
      set { _spot6 = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"spot7", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot7
    {
      get { return _spot7; }
      set { _spot7 = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"spot8", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot8
    {
      get { return _spot8; }
      set { _spot8 = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"spot9", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot9
    {
      get { return _spot9; }
      set { _spot9 = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"spot10", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot10
    {
      get { return _spot10; }
      set { _spot10 = value; }
    }
    /// <summary>
    /// Tag 16 is the first tag whose key needs two bytes: (16 &lt;&lt; 3) | 0 = 128, written as
    /// 0x80 0x01. Tags 1 to 15 fit in a one-byte key, so every member from here through tag 31
    /// costs one extra byte whenever it is written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"spot11", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot11
    {
      get { return _spot11; }
      set { _spot11 = value; }
    }
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"spot12", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot12
    {
      get { return _spot12; }
      set { _spot12 = value; }
    }
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"spot13", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot13
    {
      get { return _spot13; }
      set { _spot13 = value; }
    }
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"spot14", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot14
    {
      get { return _spot14; }
      set { _spot14 = value; }
    }
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"spot15", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot15
    {
      get { return _spot15; }
      set { _spot15 = value; }
    }
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"spot16", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spot16
    {
      get { return _spot16; }
      set { _spot16 = value; }
    }
    /// <summary>
    /// attack_cd and defence_cd are unsigned and travel as plain varints on tags 22 and 23. The
    /// type cannot hold a negative value, and the setters store whatever they are given.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"attack_cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint attack_cd
    {
      get { return _attack_cd; }
      set { _attack_cd = value; }
    }
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"defence_cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint defence_cd
    {
      get { return _defence_cd; }
      set { _defence_cd = value; }
    }
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"income", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint income
    {
      get { return _income; }
      set { _income = value; }
    }
    /// <summary>
    /// A bool with Default format is a varint 0 or 1. Because false equals the default, only true
    /// is written. got = true costs three bytes: key 200 as 0xC8 0x01, then 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"got", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool got
    {
      get { return _got; }
      set { _got = value; }
    }
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"rank_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool rank_award
    {
      get { return _rank_award; }
      set { _rank_award = value; }
    }
    /// <summary>
    /// rank is signed with ZigZag, unlike the neighbouring uint members, so a negative rank
    /// round-trips and stays compact.
    /// </summary>
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// income_time and times sit on tags 28 and 29. Each has its own plain backing field and no
    /// link to income or start_time inside this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"income_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint income_time
    {
      get { return _income_time; }
      set { _income_time = value; }
    }
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int times
    {
      get { return _times; }
      set { _times = value; }
    }
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"free_refresh_npc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint free_refresh_npc
    {
      get { return _free_refresh_npc; }
      set { _free_refresh_npc = value; }
    }
    /// <summary>
    /// A string with Default format is written as UTF-8 with a length prefix, under key (31
    /// &lt;&lt; 3) | 2 = 250, sent as 0xFA 0x01. An empty legion equals the default and is left
    /// out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"legion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string legion
    {
      get { return _legion; }
      set { _legion = value; }
    }
    /// <summary>
    /// An explicit IExtensible implementation, so it is reachable only through a cast to
    /// IExtensible. Extensible.GetExtensionObject takes the field by ref so it can allocate the
    /// store and assign it in place. Passing false reads the store without creating one, and
    /// passing true creates it on first need.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A contract with six optional members: two ulong ids, a uint timestamp, an isattack flag and
  /// two uint amounts. None of them has an encoding that allows negative values.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_convoy_report")]
  public class db_character_convoy_report : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// A ulong written as a plain varint can take up to ten bytes, for example ulong.MaxValue.
    /// Small ids take one or two bytes.
    /// </summary>
    private ulong _idother = default(ulong);
    private ulong _idbattle_report = default(ulong);
    private uint _timestamp = default(uint);
    /// <summary>
    /// With isattack left false nothing is written for tag 4, so a reader cannot tell an explicit
    /// false from a missing field. Both come back as false.
    /// </summary>
    private bool _isattack = default(bool);
    private uint _money = default(uint);
    private uint _hplost = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idother", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idother
    {
      get { return _idother; }
      set { _idother = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idbattle_report", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idbattle_report
    {
      get { return _idbattle_report; }
      set { _idbattle_report = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isattack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isattack
    {
      get { return _isattack; }
      set { _isattack = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint money
    {
      get { return _money; }
      set { _money = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hplost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hplost
    {
      get { return _hplost; }
      set { _hplost = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A contract holding an id and sub_id pair, an in_cd flag and a time. The class keeps no link
  /// between in_cd and time, so setting one never changes the other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_cooldown")]
  public class db_character_cooldown : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// id and sub_id are separate uint members on tags 1 and 3. Either one left at zero is not
    /// written.
    /// </summary>
    private uint _id = default(uint);
    private bool _in_cd = default(bool);
    private uint _sub_id = default(uint);
    private uint _time = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"in_cd", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool in_cd
    {
      get { return _in_cd; }
      set { _in_cd = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sub_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sub_id
    {
      get { return _sub_id; }
      set { _sub_id = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A contract with a level, killed and got flags, and a clear_time. Its got member is tag 3 here
  /// and is separate from the got on tag 25 in db_character_convoy. Each message numbers its own
  /// tags.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_demon")]
  public class db_character_demon : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private uint _level = default(uint);
    private bool _killed = default(bool);
    private bool _got = default(bool);
    private uint _clear_time = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"killed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool killed
    {
      get { return _killed; }
      set { _killed = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"got", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool got
    {
      get { return _got; }
      set { _got = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"clear_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint clear_time
    {
      get { return _clear_time; }
      set { _clear_time = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds both a numeric idarmy_name and a string army_name as independent fields. Nothing here
  /// keeps them consistent with each other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_demon_army")]
  public class db_character_demon_army : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private uint _location = default(uint);
    private bool _captain = default(bool);
    private uint _idarmy = default(uint);
    private uint _idarmy_name = default(uint);
    /// <summary>
    /// soldier is a signed int with ZigZag, so a negative count such as -3 is written as value byte
    /// 0x05 rather than a ten-byte varint.
    /// </summary>
    private int _soldier = default(int);
    private string _army_name = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint location
    {
      get { return _location; }
      set { _location = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"captain", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool captain
    {
      get { return _captain; }
      set { _captain = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idarmy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idarmy
    {
      get { return _idarmy; }
      set { _idarmy = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idarmy_name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idarmy_name
    {
      get { return _idarmy_name; }
      set { _idarmy_name = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"soldier", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int soldier
    {
      get { return _soldier; }
      set { _soldier = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"army_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string army_name
    {
      get { return _army_name; }
      set { _army_name = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A contract with a ulong idfriend and two uint counters. All three are optional and are left
  /// out when zero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_demon_record")]
  public class db_character_demon_record : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private ulong _idfriend = default(ulong);
    private uint _hitpoint = default(uint);
    private uint _attack_count = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idfriend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idfriend
    {
      get { return _idfriend; }
      set { _idfriend = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hitpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hitpoint
    {
      get { return _hitpoint; }
      set { _hitpoint = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attack_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint attack_count
    {
      get { return _attack_count; }
      set { _attack_count = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A contract with four uint members on tags 1 to 4. All of them fit one-byte keys, and each is
  /// omitted while zero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_divine_general_star")]
  public class db_character_divine_general_star : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private uint _origin = default(uint);
    private uint _tree1 = default(uint);
    private uint _tree2 = default(uint);
    private uint _tree3 = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"origin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint origin
    {
      get { return _origin; }
      set { _origin = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tree1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tree1
    {
      get { return _tree1; }
      set { _tree1 = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tree2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tree2
    {
      get { return _tree2; }
      set { _tree2 = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tree3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tree3
    {
      get { return _tree3; }
      set { _tree3 = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A contract with an iddongtian id, troop_init and finished flags, and a level. Neither flag
  /// constrains the other or the level inside this class.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_dongtian")]
  public class db_character_dongtian : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private uint _iddongtian = default(uint);
    private bool _troop_init = default(bool);
    private bool _finished = default(bool);
    private uint _level = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iddongtian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint iddongtian
    {
      get { return _iddongtian; }
      set { _iddongtian = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"troop_init", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool troop_init
    {
      get { return _troop_init; }
      set { _troop_init = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool finished
    {
      get { return _finished; }
      set { _finished = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A contract with a research_count, a research_style and a finished_time. It also declares the
  /// nested enum RESEARCH_STYLE, which other code refers to as
  /// db_character_dongtian_research.RESEARCH_STYLE.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_dongtian_research")]
  public class db_character_dongtian_research : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private uint _research_count = default(uint);
    private int _research_style = default(int);
    private int _finished_time = default(int);
    /// <summary>
    /// Each ProtoEnum Value pins the wire number of its member. Renaming a member keeps its
    /// encoding, but changing a Value changes what is sent and read.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RESEARCH_STYLE")]
    public enum RESEARCH_STYLE
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"NORMAL", Value=1)]
      NORMAL = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"WUXIAN", Value=2)]
      WUXIAN = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RESEARCH_STYLE_NUMBER", Value=3)]
      RESEARCH_STYLE_NUMBER = 3
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"research_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint research_count
    {
      get { return _research_count; }
      set { _research_count = value; }
    }
    /// <summary>
    /// Stored as a plain int, not as RESEARCH_STYLE, so reading it as the enum needs a cast. For
    /// example, (RESEARCH_STYLE)2 gives WUXIAN. The default 0 matches no named member, so an unset
    /// field cast to the enum gives an unnamed value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"research_style", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int research_style
    {
      get { return _research_style; }
      set { _research_style = value; }
    }
    /// <summary>
    /// finished_time is a signed int with ZigZag, unlike the uint time members elsewhere in this
    /// namespace. Negative values therefore stay short on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"finished_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int finished_time
    {
      get { return _finished_time; }
      set { _finished_time = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A contract with three uint ids (idtroop, idcategory, idcategory_troop) and a canattack flag.
  /// All four are optional, on tags 1 to 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_dongtian_troop")]
  public class db_character_dongtian_troop : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private uint _idtroop = default(uint);
    private uint _idcategory = default(uint);
    private uint _idcategory_troop = default(uint);
    private bool _canattack = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtroop
    {
      get { return _idtroop; }
      set { _idtroop = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcategory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcategory
    {
      get { return _idcategory; }
      set { _idcategory = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idcategory_troop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcategory_troop
    {
      get { return _idcategory_troop; }
      set { _idcategory_troop = value; }
    }
    /// <summary>
    /// canattack follows the same bool rule: only true is written, as key 0x20 then 0x01, and a
    /// missing tag reads back as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"canattack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool canattack
    {
      get { return _canattack; }
      set { _canattack = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore CS0612, CS0618, CS1591, CS3021
