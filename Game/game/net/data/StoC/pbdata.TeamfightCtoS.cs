/*
 * Declares protocol-buffer message contracts for protobuf-net: record types in the StoC namespace
 * for team-fight players, reports, teams and a world character entry, and request messages in the
 * CtoS namespace. Each class only holds values; its properties map one-to-one to numbered wire
 * fields. protobuf-net reads the ProtoMember tags to encode and decode instances, so the field
 * numbers, not the property names or declaration order, define the byte layout shared with the
 * peer. No type refers to another and no state is shared between instances; each object keeps its
 * own store for incoming fields it does not declare. Optional members are skipped on the wire
 * while they hold their default value, and required members are always written.
 */
namespace game.net.data.StoC {
  /// <summary>
  /// Holds one player's team-fight entry as 24 optional fields tagged 1 to 24 in declaration order.
  /// Every member defaults to zero, false or empty, so a freshly constructed instance serializes to
  /// zero bytes, and a field missing from incoming data leaves its property at the initializer
  /// value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_teamfight_player")]
  public class db_teamfight_player : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts null and is filled through GetExtensionObject when incoming data carries tags this
    /// class does not declare. Those bytes are kept here, so serializing the same instance again
    /// writes them back instead of dropping them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// The initializer must stay equal to the DefaultValue below. protobuf-net omits a member whose
    /// value equals the declared default, and the reader then relies on the initializer to rebuild
    /// that value. If the two differed, a value of 0 would be skipped on write but read back as
    /// something else.
    /// </summary>
    private ulong _iduser = (ulong)0;
    /// <summary>
    /// Tag 1 with varint encoding. For example, iduser = 300 is written as the key byte 0x08 ((1
    /// &lt;&lt; 3) | 0) followed by 0xAC 0x02, while a value of 0 is not written at all. Large
    /// ulong values take up to ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
    
    private uint _match = (uint)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match
    {
      get { return _match; }
      set { _match = value; }
    }
    
    private uint _idteam = (uint)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idteam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idteam
    {
      get { return _idteam; }
      set { _idteam = value; }
    }
    
    private uint _idserver = (uint)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idserver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idserver
    {
      get { return _idserver; }
      set { _idserver = value; }
    }
    
    private uint _battle_score = (uint)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battle_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint battle_score
    {
      get { return _battle_score; }
      set { _battle_score = value; }
    }
    
    /// <summary>
    /// A 64-bit id beside the 32-bit fields. Its varint grows with magnitude, so small ids cost as
    /// little as the uint fields do.
    /// </summary>
    private ulong _idguild = (ulong)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"idguild", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idguild
    {
      get { return _idguild; }
      set { _idguild = value; }
    }
    
    /// <summary>
    /// Defaults to the empty string rather than null, so reading an absent field gives a usable
    /// string. An empty name is skipped on write in the same way as a zero number.
    /// </summary>
    private string _name = "";
    /// <summary>
    /// Strings use length-delimited encoding. Tag 7 gives the key byte 0x3A ((7 &lt;&lt; 3) | 2),
    /// followed by the UTF-8 byte length as a varint and then the bytes, so "abc" becomes 3A 03 61
    /// 62 63.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    
    private uint _icon = (uint)0;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    
    private uint _level = (uint)0;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    
    private uint _armyid = (uint)0;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"armyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint armyid
    {
      get { return _armyid; }
      set { _armyid = value; }
    }
    
    private bool _sex = default(bool);
    /// <summary>
    /// A bool is written as a one-byte varint, so true at tag 11 becomes 0x58 0x01. False equals
    /// the default and is omitted, so a reader cannot tell an explicit false from an absent field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    
    private uint _side = (uint)0;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint side
    {
      get { return _side; }
      set { _side = value; }
    }
    
    private uint _courage_count = (uint)0;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"courage_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint courage_count
    {
      get { return _courage_count; }
      set { _courage_count = value; }
    }
    
    private uint _mine_blue_count = (uint)0;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"mine_blue_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mine_blue_count
    {
      get { return _mine_blue_count; }
      set { _mine_blue_count = value; }
    }
    
    private uint _mine_red_count = (uint)0;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"mine_red_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mine_red_count
    {
      get { return _mine_red_count; }
      set { _mine_red_count = value; }
    }
    
    private uint _city = (uint)0;
    /// <summary>
    /// From tag 16 upward the key no longer fits in one byte: (16 &lt;&lt; 3) | 0 = 128 is encoded
    /// as 0x80 0x01. Each field set from here on therefore costs one extra byte compared with tags
    /// 1 to 15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"city", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint city
    {
      get { return _city; }
      set { _city = value; }
    }
    
    private uint _last_city = (uint)0;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"last_city", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint last_city
    {
      get { return _last_city; }
      set { _last_city = value; }
    }
    
    private uint _dest_city = (uint)0;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"dest_city", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint dest_city
    {
      get { return _dest_city; }
      set { _dest_city = value; }
    }
    
    private uint _status = (uint)0;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint status
    {
      get { return _status; }
      set { _status = value; }
    }
    
    /// <summary>
    /// Carried as a single string rather than a repeated field, so any structure inside it is
    /// parsed by whoever reads it, not by protobuf-net. The wire layer sees only opaque text.
    /// </summary>
    private string _next_citys = "";
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"next_citys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string next_citys
    {
      get { return _next_citys; }
      set { _next_citys = value; }
    }
    
    /// <summary>
    /// Time values in this contract are 32-bit unsigned, so they range from 0 to 4294967295. A 0 is
    /// never transmitted and reads back the same as an unset field.
    /// </summary>
    private uint _next_city_time = (uint)0;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"next_city_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint next_city_time
    {
      get { return _next_city_time; }
      set { _next_city_time = value; }
    }
    
    private uint _dest_city_time = (uint)0;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"dest_city_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint dest_city_time
    {
      get { return _dest_city_time; }
      set { _dest_city_time = value; }
    }
    
    private uint _attack_cd = (uint)0;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"attack_cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint attack_cd
    {
      get { return _attack_cd; }
      set { _attack_cd = value; }
    }
    
    private uint _status_time = (uint)0;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"status_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint status_time
    {
      get { return _status_time; }
      set { _status_time = value; }
    }
    
    /// <summary>
    /// Explicit interface implementation that protobuf-net calls to reach the unknown-field store.
    /// Extensible.GetExtensionObject creates a store in extensionObject only when createIfMissing
    /// is true and the field is still null; otherwise it returns the current value, which may be
    /// null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Holds a single fight report linking iduser and idother in eleven optional fields tagged 1 to
  /// 11. It carries the other side's level and name inline alongside its id, plus three independent
  /// flags.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_teamfight_report")]
  public class db_teamfight_report : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private ulong _iduser = (ulong)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
    
    private ulong _idother = (ulong)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idother", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idother
    {
      get { return _idother; }
      set { _idother = value; }
    }
    
    private uint _id = (uint)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    
    private uint _idteam = (uint)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idteam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idteam
    {
      get { return _idteam; }
      set { _idteam = value; }
    }
    
    private uint _time = (uint)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    
    /// <summary>
    /// Two identifiers coexist: id at tag 3 is 32-bit and idreport at tag 6 is 64-bit. They are
    /// encoded independently, and neither is derived from the other in this code.
    /// </summary>
    private ulong _idreport = (ulong)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idreport
    {
      get { return _idreport; }
      set { _idreport = value; }
    }
    
    /// <summary>
    /// The flags at tags 7 to 9 are separate bools, and each false one is omitted. A report whose
    /// three flags are all false adds no bytes for them.
    /// </summary>
    private bool _isattack = default(bool);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isattack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isattack
    {
      get { return _isattack; }
      set { _isattack = value; }
    }
    
    private bool _iswin = default(bool);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"iswin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool iswin
    {
      get { return _iswin; }
      set { _iswin = value; }
    }
    
    private bool _ispvp = default(bool);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ispvp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool ispvp
    {
      get { return _ispvp; }
      set { _ispvp = value; }
    }
    
    private uint _other_level = (uint)0;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"other_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint other_level
    {
      get { return _other_level; }
      set { _other_level = value; }
    }
    
    /// <summary>
    /// Like the player name, this defaults to an empty string that is left off the wire, so an
    /// opponent with no name and one whose name was never sent look identical to the reader.
    /// </summary>
    private string _other_name = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"other_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string other_name
    {
      get { return _other_name; }
      set { _other_name = value; }
    }

    /// <summary>
    /// Same unknown-field hook as the player type. This instance owns its own extensionObject, so
    /// unknown data from one report never appears on another.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Team-level state in ten optional fields tagged 1 to 10. Its status and level are separate from
  /// the like-named fields in db_teamfight_player, and nothing here ties them together.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_teamfight_team")]
  public class db_teamfight_team : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private uint _id = (uint)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    
    private uint _match = (uint)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match
    {
      get { return _match; }
      set { _match = value; }
    }
    
    private uint _idmap = (uint)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idmap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idmap
    {
      get { return _idmap; }
      set { _idmap = value; }
    }
    
    /// <summary>
    /// The blue and red counts are unsigned. C# arithmetic on them in an unchecked context wraps on
    /// underflow, so 0u - 1 gives 4294967295, which is then sent as a five-byte varint.
    /// </summary>
    private uint _resource_blue_count = (uint)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"resource_blue_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint resource_blue_count
    {
      get { return _resource_blue_count; }
      set { _resource_blue_count = value; }
    }
    
    private uint _resource_red_count = (uint)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"resource_red_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint resource_red_count
    {
      get { return _resource_red_count; }
      set { _resource_red_count = value; }
    }
    
    private uint _resource_time = (uint)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"resource_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint resource_time
    {
      get { return _resource_time; }
      set { _resource_time = value; }
    }
    
    private uint _turret_time = (uint)0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"turret_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint turret_time
    {
      get { return _turret_time; }
      set { _turret_time = value; }
    }
    
    private uint _status = (uint)0;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint status
    {
      get { return _status; }
      set { _status = value; }
    }
    
    private uint _level = (uint)0;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    
    /// <summary>
    /// A win_side of 0 is not transmitted, so the reader sees the same value whether 0 was sent or
    /// the field was left out.
    /// </summary>
    private uint _win_side = (uint)0;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"win_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint win_side
    {
      get { return _win_side; }
      set { _win_side = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Pairs a craft id with an owning iduser, a craft_type and a turn value in four optional fields
  /// tagged 1 to 4. As with the other records, all four default to zero and are skipped on write
  /// while zero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_world_character")]
  public class db_world_character : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private uint _idcraft = (uint)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcraft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcraft
    {
      get { return _idcraft; }
      set { _idcraft = value; }
    }
    
    /// <summary>
    /// Here iduser sits at tag 2, not at tag 1 as in the team-fight types. Bytes of one contract
    /// therefore cannot be decoded as another even where the property names match.
    /// </summary>
    private ulong _iduser = (ulong)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
    
    private uint _craft_type = (uint)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"craft_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint craft_type
    {
      get { return _craft_type; }
      set { _craft_type = value; }
    }
    
    private uint _turn = (uint)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"turn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint turn
    {
      get { return _turn; }
      set { _turn = value; }
    }

    /// <summary>
    /// Unknown tags above 4 received for this type are preserved here and written out again on the
    /// next serialization.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
namespace game.net.data.CtoS {
  /// <summary>
  /// Has no data members, so an instance serializes to an empty payload and its meaning comes only
  /// from which type is sent. Unknown fields received for it still land in extensionObject.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSUserLogout_0xFFFF")]
  public class CSUserLogout_0xFFFF : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Also field-less, so its serialized payload is empty and the same size as the logout message's.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGateDisconnect_0xFFEE")]
  public class CSGateDisconnect_0xFFEE : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Has a single required field. IsRequired = true makes protobuf-net write timestamp even when it
  /// is 0, so this message never serializes to an empty payload; a timestamp of 0 still costs two
  /// bytes, 08 00.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSPing_0x00")]
  public class CSPing_0x00 : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// No initializer or DefaultValue attribute is needed, because a required member is written
    /// whatever its value.
    /// </summary>
    private uint _timestamp;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// When is_refresh is false, the optional field is skipped and the message serializes to zero
  /// bytes, the same as an empty message. Only true adds the bytes 08 01.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSPlayerInfo_0x10")]
  public class CSPlayerInfo_0x10 : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private bool _is_refresh = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"is_refresh", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_refresh
    {
      get { return _is_refresh; }
      set { _is_refresh = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// The single required uint is always written, so clearing with idcooldown = 0 still sends 08 00
  /// rather than an empty payload.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCooldownClear_0x20")]
  public class CSCooldownClear_0x20 : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private uint _idcooldown;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcooldown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcooldown
    {
      get { return _idcooldown; }
      set { _idcooldown = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// The id is 64-bit and required, so its wire size grows with magnitude: two bytes for 0 (the key
  /// plus a single zero byte) and eleven bytes for values at or above 2^63.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBattleView_0x21")]
  public class CSBattleView_0x21 : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private ulong _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong id
    {
      get { return _id; }
      set { _id = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Both fields are required and always written. Even a zero idconsume_tip with ischeck false
  /// produces four bytes: 08 00 10 00, where 0x10 is the key (2 &lt;&lt; 3) | 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSConsumeTip_0x22")]
  public class CSConsumeTip_0x22 : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private uint _idconsume_tip;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idconsume_tip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idconsume_tip
    {
      get { return _idconsume_tip; }
      set { _idconsume_tip = value; }
    }
    
    private bool _ischeck;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ischeck", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ischeck
    {
      get { return _ischeck; }
      set { _ischeck = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Declares no fields. Like the eight empty request types that follow, an instance carries no
  /// payload bytes of its own, so any meaning comes from which type is sent, not from its contents.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSPlayerRefresh_0x23")]
  public class CSPlayerRefresh_0x23 : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSPlayerRefreshFiveClock_0x24")]
  public class CSPlayerRefreshFiveClock_0x24 : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSPlayerClientVersion_0x25")]
  public class CSPlayerClientVersion_0x25 : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSPlayerRefreshDemon_0x26")]
  public class CSPlayerRefreshDemon_0x26 : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Field-less: any detail of what is bought is not carried in this message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSStaminaBuy_0x30")]
  public class CSStaminaBuy_0x30 : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSNewbieGift_0x32")]
  public class CSNewbieGift_0x32 : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSFavoriteAdd_0x33")]
  public class CSFavoriteAdd_0x33 : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSLoginMessageFinish_0x34")]
  public class CSLoginMessageFinish_0x34 : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAnecdoteHeroBuy_0x35")]
  public class CSAnecdoteHeroBuy_0x35 : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Both members are signed ints with ZigZag encoding, which maps 0, -1, 1, -2 to 0, 1, 2, 3 so
  /// that small negative values stay at one byte. For example, genid = -1 is sent as 08 01, where
  /// plain varint would need ten bytes for it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGeneralChangeInSquad_0x301")]
  public class CSGeneralChangeInSquad_0x301 : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _genid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"genid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int genid
    {
      get { return _genid; }
      set { _genid = value; }
    }
    
    /// <summary>
    /// Typed as an int rather than a bool, so it can hold any 32-bit value. ZigZag keeps 0 and 1 at
    /// one byte each, sent as 10 00 and 10 02.
    /// </summary>
    private int _isinsquad;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isinsquad", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int isinsquad
    {
      get { return _isinsquad; }
      set { _isinsquad = value; }
    }

    /// <summary>
    /// The last extension hook in this file, with the same behaviour: a store is created only on
    /// request and then kept with this instance.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
