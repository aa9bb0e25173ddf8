/*
 * Declares seven protobuf-net message contracts holding flat unsigned-integer, bool and string
 * members for craft, craft character, craft report, craft server and craft turn records, plus
 * nation and nation card records. Each class pairs a private backing field with a public property
 * whose ProtoMember tag, not its name or position, decides where the value sits on the wire, so
 * renaming a property is harmless but renumbering breaks every peer sharing the schema. The
 * classes hold no logic and share no state. Member names such as turn, round, seat and idserver
 * recur across classes, but their tag numbers do not always match. Every class is partial and
 * keeps an extension store, so undeclared fields survive a read followed by a write.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_craft")]
  public partial class db_craft : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds wire fields whose tag numbers db_craft does not declare. protobuf-net fills it while
    /// reading and writes its contents back out on serialization, so a payload passed through this
    /// class keeps fields it cannot interpret. It has no initializer and stays null until
    /// GetExtensionObject is asked to create it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// The initializer and the DefaultValue attribute below must agree. protobuf-net skips writing
    /// a member whose value equals its DefaultValue, and a reader that finds the tag absent leaves
    /// the field at its initializer, so both sides recover 0 only because the two match.
    /// </summary>
    private uint _id = default(uint);
    /// <summary>
    /// Tag 1 with varint encoding gives a field key of (1 &lt;&lt; 3) | 0 = 8. A db_craft with id 5
    /// and every other member at its default therefore serializes to just the two bytes 0x08 0x05,
    /// and an all-default instance serializes to zero bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _match = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match
    {
      get { return _match; }
      set { _match = value; }
    }
    private uint _start_time = default(uint);
    /// <summary>
    /// Varint length grows with magnitude at 7 bits per byte. Values up to 127 take one byte, 300
    /// takes two (0xAC 0x02), and any uint at or above 2^28 takes five, so large values here cost
    /// more than small counters.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    private uint _next_time = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"next_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint next_time
    {
      get { return _next_time; }
      set { _next_time = value; }
    }
    private uint _status = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint status
    {
      get { return _status; }
      set { _status = value; }
    }
    private uint _turn = default(uint);
    /// <summary>
    /// turn and round sit at tags 6 and 7 here, but at 13 and 14 in db_craft_character and at 5 and
    /// 6 in db_craft_turn. Tag numbers are scoped to one message, so a member copied between
    /// classes must take its number from the target class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"turn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint turn
    {
      get { return _turn; }
      set { _turn = value; }
    }
    private uint _round = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint round
    {
      get { return _round; }
      set { _round = value; }
    }
    private bool _isdebug = default(bool);
    /// <summary>
    /// A bool goes on the wire as varint 0 or 1. Because false equals the DefaultValue it is never
    /// written, so a reader cannot tell an explicit false from a sender that omits this member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isdebug", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isdebug
    {
      get { return _isdebug; }
      set { _isdebug = value; }
    }
    /// <summary>
    /// Explicit IExtensible implementation called by protobuf-net. With createIfMissing false it
    /// returns the current store, possibly null; with true it first allocates one into
    /// extensionObject, which is why the field is passed by ref.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_craft_character")]
  public partial class db_craft_character : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// db_craft_character declares twenty members at tags 1 through 20 with no gaps. Its extension
    /// store works as in db_craft and retains any undeclared tag, such as 21, that arrives on the
    /// wire.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    private uint _idcraft = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcraft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcraft
    {
      get { return _idcraft; }
      set { _idcraft = value; }
    }
    private ulong _iduser = default(ulong);
    /// <summary>
    /// As a ulong this varint can need up to ten bytes, for example for any value at or above 2^63.
    /// A value that fits in 32 bits still encodes in at most five bytes, so the wider type costs
    /// nothing for small ids.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
    private uint _idserver = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idserver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idserver
    {
      get { return _idserver; }
      set { _idserver = value; }
    }
    private uint _battle_score = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battle_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint battle_score
    {
      get { return _battle_score; }
      set { _battle_score = value; }
    }
    private uint _battle_initiative = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battle_initiative", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint battle_initiative
    {
      get { return _battle_initiative; }
      set { _battle_initiative = value; }
    }
    private uint _icon = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    /// <summary>
    /// Strings default to the empty string rather than null, so reading a message without tag 7
    /// yields "". Writing "" is skipped because it equals the DefaultValue.
    /// </summary>
    private string _name = "";
    /// <summary>
    /// This is a length-delimited field: key (7 &lt;&lt; 3) | 2 = 58 (0x3A), then a varint byte
    /// count, then the UTF-8 bytes. A three-letter ASCII name therefore costs five bytes in total.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _level = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _spirit_level = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"spirit_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint spirit_level
    {
      get { return _spirit_level; }
      set { _spirit_level = value; }
    }
    private uint _craft_type = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"craft_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint craft_type
    {
      get { return _craft_type; }
      set { _craft_type = value; }
    }
    private uint _seat = default(uint);
    /// <summary>
    /// seat is tag 11 here but tag 4 in db_craft_turn, so values cannot be moved between the two
    /// classes by tag number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint seat
    {
      get { return _seat; }
      set { _seat = value; }
    }
    private uint _rank = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private uint _turn = default(uint);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"turn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint turn
    {
      get { return _turn; }
      set { _turn = value; }
    }
    private uint _round = default(uint);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint round
    {
      get { return _round; }
      set { _round = value; }
    }
    private uint _fail_count = default(uint);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"fail_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fail_count
    {
      get { return _fail_count; }
      set { _fail_count = value; }
    }
    private uint _status = default(uint);
    /// <summary>
    /// Tag 16 is the first member past 15, where the key no longer fits in one byte: (16 &lt;&lt;
    /// 3) | 0 = 128 encodes as 0x80 0x01. Every nonzero status, and every written member from tag
    /// 16 through 20 in this class, pays that extra key byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint status
    {
      get { return _status; }
      set { _status = value; }
    }
    private bool _remote_bonus = default(bool);
    /// <summary>
    /// Like isdebug in db_craft, false is omitted on write, so an absent tag 17 and an explicit
    /// false read back identically.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"remote_bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool remote_bonus
    {
      get { return _remote_bonus; }
      set { _remote_bonus = value; }
    }
    private uint _support = default(uint);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"support", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint support
    {
      get { return _support; }
      set { _support = value; }
    }
    private string _legion = "";
    /// <summary>
    /// The key for tag 19 with length-delimited wire type is (19 &lt;&lt; 3) | 2 = 154, written as
    /// 0x9A 0x01. As with name, an empty legion string is left off the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"legion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string legion
    {
      get { return _legion; }
      set { _legion = value; }
    }
    private uint _last_legion_time = default(uint);
    /// <summary>
    /// This is the highest tag in the class, so a new member needs an unused number such as 21. A
    /// tag dropped from the class must not later go to a different member, or older payloads would
    /// decode into it. Protocol Buffers reserves 19000 through 19999, so those numbers cannot be
    /// chosen.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"last_legion_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint last_legion_time
    {
      get { return _last_legion_time; }
      set { _last_legion_time = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_craft_report")]
  public partial class db_craft_report : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// db_craft_report declares eleven members at tags 1 through 11. Its extension store retains
    /// undeclared tags exactly as in the classes above.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    private uint _idcraft = default(uint);
    /// <summary>
    /// idcraft is tag 1 in all four classes that declare it (db_craft_character, db_craft_report,
    /// db_craft_server and db_craft_turn). Its position is consistent even where neighbouring
    /// members differ.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcraft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcraft
    {
      get { return _idcraft; }
      set { _idcraft = value; }
    }
    private uint _idserver = default(uint);
    /// <summary>
    /// idserver is tag 2 and iduser tag 3 here, the reverse of db_craft_character, where iduser is
    /// 2 and idserver 3. Code mapping one class onto the other must go by name, not by tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idserver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idserver
    {
      get { return _idserver; }
      set { _idserver = value; }
    }
    private ulong _iduser = default(ulong);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
    private ulong _idother = default(ulong);
    /// <summary>
    /// Like iduser this is a ulong varint, one to ten bytes depending on magnitude. An unset
    /// idother reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idother", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idother
    {
      get { return _idother; }
      set { _idother = value; }
    }
    private uint _craft_type = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"craft_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint craft_type
    {
      get { return _craft_type; }
      set { _craft_type = value; }
    }
    private uint _turn = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"turn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint turn
    {
      get { return _turn; }
      set { _turn = value; }
    }
    private uint _round = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint round
    {
      get { return _round; }
      set { _round = value; }
    }
    private bool _isattack = default(bool);
    /// <summary>
    /// isattack and iswin are independent bools at tags 8 and 9. Each false value is omitted, so a
    /// report with both false carries neither tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isattack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isattack
    {
      get { return _isattack; }
      set { _isattack = value; }
    }
    private bool _iswin = default(bool);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"iswin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool iswin
    {
      get { return _iswin; }
      set { _iswin = value; }
    }
    private uint _time = default(uint);
    /// <summary>
    /// time uses the same uint varint encoding as the time members of db_craft; it is omitted when
    /// 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    private ulong _idreport = default(ulong);
    /// <summary>
    /// idreport is tag 11 here and tag 10 in db_craft_turn. If a payload repeats tag 11, the later
    /// value replaces the earlier one, as Protocol Buffers requires for scalar fields, and readers
    /// accept members in any order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idreport
    {
      get { return _idreport; }
      set { _idreport = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_craft_server")]
  public partial class db_craft_server : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// db_craft_server declares six members: three uint ids, two strings and one bool at tags 1
    /// through 6.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    private uint _idcraft = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcraft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcraft
    {
      get { return _idcraft; }
      set { _idcraft = value; }
    }
    private uint _idserver = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idserver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idserver
    {
      get { return _idserver; }
      set { _idserver = value; }
    }
    private uint _server_sid = default(uint);
    /// <summary>
    /// server_sid and idserver are separate members at tags 3 and 2. Setting one does not touch the
    /// other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"server_sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint server_sid
    {
      get { return _server_sid; }
      set { _server_sid = value; }
    }
    private string _channel_name = "";
    /// <summary>
    /// channel_name and server_name are separate length-delimited strings at tags 4 and 5. Each
    /// empty value is omitted, so a server record with only its ids set carries no string bytes at
    /// all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"channel_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string channel_name
    {
      get { return _channel_name; }
      set { _channel_name = value; }
    }
    private string _server_name = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"server_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string server_name
    {
      get { return _server_name; }
      set { _server_name = value; }
    }
    private bool _issign = default(bool);
    /// <summary>
    /// issign follows the same rule as the other bools: only true is written, as key 0x30 followed
    /// by 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"issign", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool issign
    {
      get { return _issign; }
      set { _issign = value; }
    }
    /// <summary>
    /// Same lazy extension lookup as in the other classes; with createIfMissing false it returns
    /// null for a record read without unknown fields.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_craft_turn")]
  public partial class db_craft_turn : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// db_craft_turn declares ten members at tags 1 through 10. Three of them are ulong and one is
    /// a bool.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    private uint _idcraft = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcraft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcraft
    {
      get { return _idcraft; }
      set { _idcraft = value; }
    }
    private uint _match = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match
    {
      get { return _match; }
      set { _match = value; }
    }
    private uint _craft_type = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"craft_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint craft_type
    {
      get { return _craft_type; }
      set { _craft_type = value; }
    }
    private uint _seat = default(uint);
    /// <summary>
    /// seat is tag 4 here while db_craft_character keeps it at 11, and turn and round follow at 5
    /// and 6.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint seat
    {
      get { return _seat; }
      set { _seat = value; }
    }
    private uint _turn = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"turn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint turn
    {
      get { return _turn; }
      set { _turn = value; }
    }
    private uint _round = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint round
    {
      get { return _round; }
      set { _round = value; }
    }
    private bool _iswin = default(bool);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"iswin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool iswin
    {
      get { return _iswin; }
      set { _iswin = value; }
    }
    private ulong _idchar_left = default(ulong);
    /// <summary>
    /// idchar_left and idchar_right are ulong varints at tags 8 and 9. A missing one reads back as
    /// 0, which this class does not distinguish from an explicit 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"idchar_left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idchar_left
    {
      get { return _idchar_left; }
      set { _idchar_left = value; }
    }
    private ulong _idchar_right = default(ulong);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"idchar_right", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idchar_right
    {
      get { return _idchar_right; }
      set { _idchar_right = value; }
    }
    private ulong _idreport = default(ulong);
    /// <summary>
    /// idreport is tag 10 here but tag 11 in db_craft_report, so a raw payload of one class cannot
    /// be decoded as the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idreport
    {
      get { return _idreport; }
      set { _idreport = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_nation")]
  public partial class db_nation : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// db_nation declares four uint members at tags 1 through 4. An all-zero instance serializes to
    /// no bytes.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _start_time = default(uint);
    /// <summary>
    /// start_time is tag 2 and match tag 3 here, while db_craft places match at 2 and start_time at
    /// 3. Members must be copied by name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    private uint _match = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match
    {
      get { return _match; }
      set { _match = value; }
    }
    private uint _status = default(uint);
    /// <summary>
    /// status is tag 4 here, so its key fits in one byte (0x20), unlike status at tag 16 in
    /// db_craft_character.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint status
    {
      get { return _status; }
      set { _status = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_nation_card")]
  public partial class db_nation_card : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// db_nation_card declares five uint and ulong members at tags 1 through 5, with iduser as the
    /// only ulong.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    private uint _idnation = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idnation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idnation
    {
      get { return _idnation; }
      set { _idnation = value; }
    }
    private uint _idwar = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idwar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idwar
    {
      get { return _idwar; }
      set { _idwar = value; }
    }
    private ulong _iduser = default(ulong);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
    private uint _id = default(uint);
    /// <summary>
    /// id is tag 4 in this class, not tag 1 as in db_craft and db_nation. Its key is (4 &lt;&lt; 3)
    /// | 0 = 32.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _idcard = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard
    {
      get { return _idcard; }
      set { _idcard = value; }
    }
    /// <summary>
    /// Same extension hook as the other six classes; it lets an undeclared tag in a nation card
    /// payload survive a read and a later write.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
