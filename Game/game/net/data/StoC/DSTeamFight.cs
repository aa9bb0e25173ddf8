/*
 * Declares protobuf-net message contracts: a player record, a city record and a report record, a
 * list wrapper around each, a snapshot message that nests these wrappers, a command message with
 * its own action and result codes, and a message that carries no fields. Each property is bound by
 * ProtoMember to a fixed field number, so those numbers, not the property names or their order,
 * define the wire layout, and both ends must agree on them. The optional scalar fields are left
 * out on write when they equal their declared default, so zero, false, an empty string and null
 * all read back as absent. Each class implements IExtensible so that fields with numbers it does
 * not declare are kept through a read and rewrite.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
  /// <summary>
  /// One player entry with 18 optional fields numbered 1 to 15 and 16 to 18. Fields 1 to 15 have
  /// one-byte keys and fields 16 to 18 need two. It appears only as an element of
  /// TeamFightPlayers.players, so a receiver gets it inside that list and never as a top-level
  /// message here.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TeamFightPlayer")]
  public class TeamFightPlayer : IExtensible
    {
      /// <summary>
      /// Values run without gaps from 0 to 6, and ProtoEnum pins each member to the integer written
      /// on the wire. STATION is 0, so it equals default(STATUS), and a field of this type that is
      /// never set reads as STATION. Renumbering a member changes what older peers decode.
      /// </summary>
      [ProtoContract(Name=@"STATUS")]
      public enum STATUS
      {
            
        [ProtoEnum(Name=@"STATION", Value=0)]
        STATION = 0,
            
        [ProtoEnum(Name=@"MOVING", Value=1)]
        MOVING = 1,
            
        [ProtoEnum(Name=@"RELIVING", Value=2)]
        RELIVING = 2,
            
        [ProtoEnum(Name=@"BATTLING", Value=3)]
        BATTLING = 3,
            
        [ProtoEnum(Name=@"MINING", Value=4)]
        MINING = 4,
            
        [ProtoEnum(Name=@"OCCUPYING", Value=5)]
        OCCUPYING = 5,
            
        [ProtoEnum(Name=@"PORTALING", Value=6)]
        PORTALING = 6
      }
  
    /// <summary>
    /// Store for fields read from the wire whose numbers this class does not declare. It stays null
    /// until GetExtensionObject is called with createIfMissing set, which the library does when it
    /// meets such a field.
    /// </summary>
    private IExtension extensionObject;
    private ulong _iduser = default(ulong);
    /// <summary>
    /// Encoded as a plain varint because the type is unsigned, so TwosComplement adds no sign
    /// handling. A ulong can take up to ten bytes. Zero is not written, so a receiver cannot tell
    /// an id of 0 from a missing one.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"iduser", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(ulong))]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
    /// <summary>
    /// The field starts as "" rather than null, so a message without field 2 still yields a usable
    /// empty string. An empty name matches the DefaultValue and is not written.
    /// </summary>
    private string _name = "";
    [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _level = default(uint);
    [ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _icon = default(uint)
   ;
    [ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    /// <summary>
    /// Varint example: 300 is written as the key byte 0x28, which is field 5 shifted left by three
    /// with wire type 0, followed by the value bytes 0xAC 0x02.
    /// </summary>
    private uint _battle_score = default(uint);
    [ProtoMember(5, IsRequired = false, Name=@"battle_score", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint battle_score
    {
      get { return _battle_score; }
      set { _battle_score = value; }
    }
    private string _channel_name = "";
    [ProtoMember(6, IsRequired = false, Name=@"channel_name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string channel_name
    {
      get { return _channel_name; }
      set { _channel_name = value; }
    }
    private uint _server_sid = default(uint);
    [ProtoMember(7, IsRequired = false, Name=@"server_sid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint server_sid
    {
      get { return _server_sid; }
      set { _server_sid = value; }
    }
    private string _server_name = "";
    [ProtoMember(8, IsRequired = false, Name=@"server_name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string server_name
    {
      get { return _server_name; }
      set { _server_name = value; }
    }
    private uint _city = default(uint);
    [ProtoMember(9, IsRequired = false, Name=@"city", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint city
    {
      get { return _city; }
      set { _city = value; }
    }
    /// <summary>
    /// Raw length-delimited bytes whose inner layout this class does not interpret, so any decoding
    /// happens after the read. Null matches the DefaultValue and is not written. The array
    /// reference is stored and returned as given.
    /// </summary>
    private byte[] _legion = null;
    [ProtoMember(10, IsRequired = false, Name=@"legion", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public byte[] legion
    {
      get { return _legion; }
      set { _legion = value; }
    }
    private uint _opponent_rank = default(uint);
    [ProtoMember(11, IsRequired = false, Name=@"opponent_rank", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint opponent_rank
    {
      get { return _opponent_rank; }
      set { _opponent_rank = value; }
    }
    /// <summary>
    /// A bool is written as a varint 1 when true. False is the default and is left out, so a reader
    /// that does not receive field 12 sees false.
    /// </summary>
    private bool _sex = default(bool);
    [ProtoMember(12, IsRequired = false, Name=@"sex", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    private uint _armyid = default(uint);
    [ProtoMember(13, IsRequired = false, Name=@"armyid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint armyid
    {
      get { return _armyid; }
      set { _armyid = value; }
    }
    private uint _start_city = default(uint);
    [ProtoMember(14, IsRequired = false, Name=@"start_city", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint start_city
    {
      get { return _start_city; }
      set { _start_city = value; }
    }
    /// <summary>
    /// Fields 14 to 16 each take a one-byte key. Field 15, for example, gets the key 15 &lt;&lt; 3
    /// = 120, which is 0x78 and the largest key that still fits in one byte.
    /// </summary>
    private uint _next_city = default(uint);
    [ProtoMember(15, IsRequired = false, Name=@"next_city", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint next_city
    {
      get { return _next_city; }
      set { _next_city = value; }
    }
    private uint _next_city_time = default(uint);
    [ProtoMember(16, IsRequired = false, Name=@"next_city_time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint next_city_time
    {
      get { return _next_city_time; }
      set { _next_city_time = value; }
    }
    /// <summary>
    /// Field 17 has a key of (17 &lt;&lt; 3) | 0 = 136. That is 136 or more, so it is written as
    /// the two bytes 0x88 0x01, which costs one byte more than fields 1 to 15.
    /// </summary>
    private uint _side = default(uint);
    [ProtoMember(17, IsRequired = false, Name=@"side", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint side
    {
      get { return _side; }
      set { _side = value; }
    }
    /// <summary>
    /// Field 18 is the highest number in this class. A value of 0 is not sent.
    /// </summary>
    private uint _courage = default(uint);
    [ProtoMember(18, IsRequired = false, Name=@"courage", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint courage
    {
      get { return _courage; }
      set { _courage = value; }
    }
    /// <summary>
    /// Hands the library the lazily created store for unknown fields. With createIfMissing false,
    /// it can return null when nothing has been stored yet.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wraps a list of player records so it can travel as a message of its own or be nested as a
  /// single field, as in TeamFightMe and TeamFightCommand.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TeamFightPlayers")]
  public class TeamFightPlayers : IExtensible
  {
      
    private IExtension extensionObject;
    /// <summary>
    /// The field is readonly and has no setter, so the list is never null. On read, protobuf-net
    /// adds the decoded elements to this existing instance. Each element is written as its own
    /// length-delimited field 1 with key 0x0A, in list order, and an empty list writes no bytes at
    /// all.
    /// </summary>
    private readonly List<TeamFightPlayer> _players = new List<TeamFightPlayer>();
    [ProtoMember(1, Name=@"players", DataFormat = DataFormat.Default)]
    public List<TeamFightPlayer> players
    {
      get { return _players; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One city entry with seven optional fields. Fields holding 0 or false are left out, so a city
  /// record with only idcity set costs two bytes plus its id varint.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TeamFightCity")]
  public class TeamFightCity : IExtensible
  {
      
    private IExtension extensionObject;
    private uint _idcity = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"idcity", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint idcity
    {
      get { return _idcity; }
      set { _idcity = value; }
    }
    private uint _side = default(uint);
    [ProtoMember(2, IsRequired = false, Name=@"side", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint side
    {
      get { return _side; }
      set { _side = value; }
    }
    /// <summary>
    /// Stored on the wire as varint 0 or 1. It is written only when true.
    /// </summary>
    private bool _isbattle = default(bool);
    [ProtoMember(3, IsRequired = false, Name=@"isbattle", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool isbattle
    {
      get { return _isbattle; }
      set { _isbattle = value; }
    }
    private uint _soldier = default(uint);
    [ProtoMember(4, IsRequired = false, Name=@"soldier", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint soldier
    {
      get { return _soldier; }
      set { _soldier = value; }
    }
    /// <summary>
    /// No rule here ties soldier to max_soldier. Both are independent unsigned counts that the
    /// receiver must compare itself.
    /// </summary>
    private uint _max_soldier = default(uint);
    [ProtoMember(5, IsRequired = false, Name=@"max_soldier", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint max_soldier
    {
      get { return _max_soldier; }
      set { _max_soldier = value; }
    }
    /// <summary>
    /// The fields blue_count and red_count are separate counts, and neither is derived from the
    /// other in this class. Each is left out when it is 0.
    /// </summary>
    private uint _blue_count = default(uint);
    [ProtoMember(6, IsRequired = false, Name=@"blue_count", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint blue_count
    {
      get { return _blue_count; }
      set { _blue_count = value; }
    }
    private uint _red_count = default(uint);
    [ProtoMember(7, IsRequired = false, Name=@"red_count", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint red_count
    {
      get { return _red_count; }
      set { _red_count = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A list wrapper for city records that follows the same pattern as TeamFightPlayers. It is
  /// nested as field 2 of TeamFightMe.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TeamFightCitys")]
  public class TeamFightCitys : IExtensible
  {
      
    private IExtension extensionObject;
    /// <summary>
    /// The readonly list is filled in place on read. Two city entries encode as two separate
    /// length-delimited field 1 entries, each starting with the key byte 0x0A.
    /// </summary>
    private readonly List<TeamFightCity> _citys = new List<TeamFightCity>();
    [ProtoMember(1, Name=@"citys", DataFormat = DataFormat.Default)]
    public List<TeamFightCity> citys
    {
      get { return _citys; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One report entry. It is carried in TeamFightReports as a list element, and on its own as field
  /// 5 of TeamFightCommand.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TeamFightReport")]
  public class TeamFightReport : IExtensible
  {
      
    private IExtension extensionObject;
    private uint _id = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Here idother is a ulong, while TeamFightCommand.idother is a uint, so only values up to
    /// 4294967295 can be placed in the command's field.
    /// </summary>
    private ulong _idother = default(ulong);
    [ProtoMember(2, IsRequired = false, Name=@"idother", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(ulong))]
    public ulong idother
    {
      get { return _idother; }
      set { _idother = value; }
    }
    private string _name = "";
    [ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _level = default(uint);
    [ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _idserver = default(uint);
    [ProtoMember(5, IsRequired = false, Name=@"idserver", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint idserver
    {
      get { return _idserver; }
      set { _idserver = value; }
    }
    /// <summary>
    /// The fields isattack, iswin and ispvp are independent flags. Each one is sent only when true,
    /// so a report with all three false carries none of them.
    /// </summary>
    private bool _isattack = default(bool);
    [ProtoMember(6, IsRequired = false, Name=@"isattack", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool isattack
    {
      get { return _isattack; }
      set { _isattack = value; }
    }
    private bool _iswin = default(bool);
    [ProtoMember(7, IsRequired = false, Name=@"iswin", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool iswin
    {
      get { return _iswin; }
      set { _iswin = value; }
    }
    /// <summary>
    /// An unsigned 32-bit value with no unit or epoch set by this class. Zero is not written.
    /// </summary>
    private uint _time = default(uint);
    [ProtoMember(8, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// A 64-bit varint, field 9. It is distinct from the 32-bit id in field 1, and the two are not
    /// linked by any code here.
    /// </summary>
    private ulong _idreport = default(ulong)
   ;
    [ProtoMember(9, IsRequired = false, Name=@"idreport", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(ulong))]
    public ulong idreport
    {
      get { return _idreport; }
      set { _idreport = value; }
    }
    private bool _ispvp = default(bool);
    [ProtoMember(10, IsRequired = false, Name=@"ispvp", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool ispvp
    {
      get { return _ispvp; }
      set { _ispvp = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A list wrapper for report entries, nested as field 3 of TeamFightMe. The readonly list behaves
  /// the same way as the players and citys lists.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TeamFightReports")]
  public class TeamFightReports : IExtensible
  {
      
    private IExtension extensionObject;
    private readonly List<TeamFightReport> _reports = new List<TeamFightReport>();
    [ProtoMember(1, Name=@"reports", DataFormat = DataFormat.Default)]
    public List<TeamFightReport> reports
    {
      get { return _reports; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A snapshot message that nests the city list, the report list, a moving-player list and a
  /// TeamFight sub-message, along with raw bytes and several counters. Field numbers 4 and 6 are
  /// not declared, so if a peer sends them they go to the extension store instead of a property.
  /// Reusing those numbers later would change how such data is read.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TeamFightMe")]
  public class TeamFightMe : IExtensible
  {
      
    private IExtension extensionObject;
    /// <summary>
    /// Raw bytes with no structure known to this class. Null is not written.
    /// </summary>
    private byte[] _me = null;
    [ProtoMember(1, IsRequired = false, Name=@"me", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public byte[] me
    {
      get { return _me; }
      set { _me = value; }
    }
    /// <summary>
    /// A nested message written as length-delimited field 2. It stays null when the field is
    /// absent. When field 2 is present, the library creates the TeamFightCitys instance, so callers
    /// must check for null before reaching into citys.
    /// </summary>
    private TeamFightCitys _citys = null;
    [ProtoMember(2, IsRequired = false, Name=@"citys", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public TeamFightCitys citys
    {
      get { return _citys; }
      set { _citys = value; }
    }
    /// <summary>
    /// This is null unless field 3 arrives, and it follows the same null rule as citys.
    /// </summary>
    private TeamFightReports _reports = null;
    [ProtoMember(3, IsRequired = false, Name=@"reports", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public TeamFightReports reports
    {
      get { return _reports; }
      set { _reports = value; }
    }
    /// <summary>
    /// Field 5 follows field 3, because 4 is skipped.
    /// </summary>
    private uint _now_time = default(uint);
    [ProtoMember(5, IsRequired = false, Name=@"now_time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint now_time
    {
      get { return _now_time; }
      set { _now_time = value; }
    }
    /// <summary>
    /// Field 7 follows field 5, because 6 is skipped. It has the same null-when-absent rule as the
    /// other nested messages.
    /// </summary>
    private TeamFightPlayers _moving_players = null;
    [ProtoMember(7, IsRequired = false, Name=@"moving_players", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public TeamFightPlayers moving_players
    {
      get { return _moving_players; }
      set { _moving_players = value; }
    }
    /// <summary>
    /// A sub-message of type TeamFight, read and written as length-delimited field 8. It is null
    /// unless that field is present.
    /// </summary>
    private TeamFight _team_fight = null;
    [ProtoMember(8, IsRequired = false, Name=@"team_fight", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public TeamFight team_fight
    {
      get { return _team_fight; }
      set { _team_fight = value; }
    }
    /// <summary>
    /// The two resource counters are separate varints and are left out when 0. The class does not
    /// keep any sum or ratio of them.
    /// </summary>
    private uint _resource_blue_count = default(uint);
    [ProtoMember(9, IsRequired = false, Name=@"resource_blue_count", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint resource_blue_count
    {
      get { return _resource_blue_count; }
      set { _resource_blue_count = value; }
    }
    private uint _resource_red_count = default(uint);
    [ProtoMember(10, IsRequired = false, Name=@"resource_red_count", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint resource_red_count
    {
      get { return _resource_red_count; }
      set { _resource_red_count = value; }
    }
    /// <summary>
    /// These are the snapshot's own soldier and max_soldier fields, numbered 11 and 12. They are
    /// separate from the per-city values in TeamFightCity, which use numbers 4 and 5.
    /// </summary>
    private uint _soldier = default(uint);
    [ProtoMember(11, IsRequired = false, Name=@"soldier", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint soldier
    {
      get { return _soldier; }
      set { _soldier = value; }
    }
    private uint _max_soldier = default(uint);
    [ProtoMember(12, IsRequired = false, Name=@"max_soldier", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint max_soldier
    {
      get { return _max_soldier; }
      set { _max_soldier = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A command message that holds the target city, another id, a route, and several optional result
  /// payloads such as a report, raw battle bytes, a city, and moving players. Its COMMAND and
  /// RESULT enums are declared here but are not the type of any of its fields, so their values
  /// reach the wire only through other code. Field 13 is not declared.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TeamFightCommand")]
  public class TeamFightCommand : IExtensible
  {
      /// <summary>
      /// NONE is 0 and equals default(COMMAND). Values 1 to 12 have no gaps, and each is pinned by
      /// ProtoEnum.
      /// </summary>
      [ProtoContract(Name=@"COMMAND")]
      public enum COMMAND
      {
            
        [ProtoEnum(Name=@"NONE", Value=0)]
        NONE = 0,
            
        [ProtoEnum(Name=@"MOVE", Value=1)]
        MOVE = 1,
            
        [ProtoEnum(Name=@"ATTACK", Value=2)]
        ATTACK = 2,
            
        [ProtoEnum(Name=@"STATION", Value=3)]
        STATION = 3,
            
        [ProtoEnum(Name=@"WANTPORTAL", Value=4)]
        WANTPORTAL = 4,
            
        [ProtoEnum(Name=@"RELIVE", Value=5)]
        RELIVE = 5,
            
        [ProtoEnum(Name=@"PORTAL", Value=6)]
        PORTAL = 6,
            
        [ProtoEnum(Name=@"MINE", Value=7)]
        MINE = 7,
            
        [ProtoEnum(Name=@"SMITH", Value=8)]
        SMITH = 8,
            
        [ProtoEnum(Name=@"RUSH", Value=9)]
        RUSH = 9,
            
        [ProtoEnum(Name=@"RETREAT", Value=10)]
        RETREAT = 10,
            
        [ProtoEnum(Name=@"OCCUPY", Value=11)]
        OCCUPY = 11,
            
        [ProtoEnum(Name=@"REFORM", Value=12)]
        REFORM = 12
      }
  
      /// <summary>
      /// The first value is 1, not 0, and the values skip 3, 6, 10, 11 and 12. They must not be
      /// used as array indexes or counted on as a contiguous range, and default(RESULT) is 0, which
      /// matches no named member.
      /// </summary>
      [ProtoContract(Name=@"RESULT")]
      public enum RESULT
      {
            
        [ProtoEnum(Name=@"OK", Value=1)]
        OK = 1,
            
        [ProtoEnum(Name=@"NOTEAM", Value=2)]
        NOTEAM = 2,
            
        [ProtoEnum(Name=@"NOPLAYER", Value=4)]
        NOPLAYER = 4,
            
        [ProtoEnum(Name=@"CANTMOVE", Value=5)]
        CANTMOVE = 5,
            
        [ProtoEnum(Name=@"NOTBATTLING", Value=7)]
        NOTBATTLING = 7,
            
        [ProtoEnum(Name=@"NOATTACKING", Value=8)]
        NOATTACKING = 8,
            
        [ProtoEnum(Name=@"NOGOLD", Value=9)]
        NOGOLD = 9,
            
        [ProtoEnum(Name=@"SAMECITY", Value=13)]
        SAMECITY = 13,
            
        [ProtoEnum(Name=@"MINEFULL", Value=14)]
        MINEFULL = 14,
            
        [ProtoEnum(Name=@"NOMINE", Value=15)]
        NOMINE = 15,
            
        [ProtoEnum(Name=@"SAMESIDE", Value=16)]
        SAMESIDE = 16,
            
        [ProtoEnum(Name=@"HAVE_DEFENCER", Value=17)]
        HAVE_DEFENCER = 17,
            
        [ProtoEnum(Name=@"CANT_RUSH", Value=18)]
        CANT_RUSH = 18,
            
        [ProtoEnum(Name=@"CANT_RETREAT", Value=19)]
        CANT_RETREAT = 19
      }
  
    private IExtension extensionObject;
    private uint _idcity = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"idcity", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint idcity
    {
      get { return _idcity; }
      set { _idcity = value; }
    }
    /// <summary>
    /// A 32-bit unsigned id, written as a varint and left out when 0.
    /// </summary>
    private uint _idother = default(uint);
    [ProtoMember(2, IsRequired = false, Name=@"idother", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint idother
    {
      get { return _idother; }
      set { _idother = value; }
    }
    /// <summary>
    /// A repeated uint whose setting is not packed, so each element is written with its own key.
    /// For example, the path [4, 7] encodes as 18 04 18 07. The readonly list is appended to on
    /// read and keeps the wire order.
    /// </summary>
    private readonly List<uint> _path = new List<uint>();
    [ProtoMember(3, Name=@"path", DataFormat = DataFormat.TwosComplement)]
    public List<uint> path
    {
      get { return _path; }
    }
    private uint _next_city_time = default(uint);
    [ProtoMember(4, IsRequired = false, Name=@"next_city_time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint next_city_time
    {
      get { return _next_city_time; }
      set { _next_city_time = value; }
    }
    /// <summary>
    /// A nested report record in field 5. It is null when absent, and has the same layout as a
    /// TeamFightReports element.
    /// </summary>
    private TeamFightReport _report = null;
    [ProtoMember(5, IsRequired = false, Name=@"report", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public TeamFightReport report
    {
      get { return _report; }
      set { _report = value; }
    }
    /// <summary>
    /// Raw bytes in field 6, passed through without interpretation. Null means the field is absent.
    /// </summary>
    private byte[] _battle_report = null;
    [ProtoMember(6, IsRequired = false, Name=@"battle_report", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public byte[] battle_report
    {
      get { return _battle_report; }
      set { _battle_report = value; }
    }
    private byte[] _me = null;
    [ProtoMember(7, IsRequired = false, Name=@"me", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public byte[] me
    {
      get { return _me; }
      set { _me = value; }
    }
    /// <summary>
    /// A single city record rather than a list. It is null unless field 8 is received.
    /// </summary>
    private TeamFightCity _city = null;
    [ProtoMember(8, IsRequired = false, Name=@"city", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public TeamFightCity city
    {
      get { return _city; }
      set { _city = value; }
    }
    private TeamFightPlayers _moving_players = null;
    [ProtoMember(9, IsRequired = false, Name=@"moving_players", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public TeamFightPlayers moving_players
    {
      get { return _moving_players; }
      set { _moving_players = value; }
    }
    /// <summary>
    /// A flag sent only when true.
    /// </summary>
    private bool _iskill = default(bool);
    [ProtoMember(10, IsRequired = false, Name=@"iskill", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool iskill
    {
      get { return _iskill; }
      set { _iskill = value; }
    }
    private uint _resource = default(uint);
    [ProtoMember(11, IsRequired = false, Name=@"resource", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint resource
    {
      get { return _resource; }
      set { _resource = value; }
    }
    private uint _status_time = default(uint);
    [ProtoMember(12, IsRequired = false, Name=@"status_time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint status_time
    {
      get { return _status_time; }
      set { _status_time = value; }
    }
    /// <summary>
    /// Field 14 follows field 12 because 13 is skipped. Its key, (14 &lt;&lt; 3) | 0 = 112, still
    /// fits in one byte.
    /// </summary>
    private uint _courage = default(uint);
    [ProtoMember(14, IsRequired = false, Name=@"courage", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint courage
    {
      get { return _courage; }
      set { _courage = value; }
    }
    private uint _soldier = default(uint);
    [ProtoMember(15, IsRequired = false, Name=@"soldier", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint soldier
    {
      get { return _soldier; }
      set { _soldier = value; }
    }
    /// <summary>
    /// Field 16 needs a two-byte key: 16 &lt;&lt; 3 = 128, which is written as 0x80 0x01. It is
    /// left out when the value is 0.
    /// </summary>
    private uint _max_soldier = default(uint);
    [ProtoMember(16, IsRequired = false, Name=@"max_soldier", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint max_soldier
    {
      get { return _max_soldier; }
      set { _max_soldier = value; }
    }
    /// <summary>
    /// Same lazy extension store as the other classes. Field 13, if a peer sends it, lands here.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A message with no declared fields. A new instance serializes to zero bytes, and any field read
  /// into it goes to the extension store and is written back on the next serialize.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TeamFightDeal")]
  public class TeamFightDeal : IExtensible
  {
      /// <summary>
      /// A single member with value 1 and no member at 0, so default(TYPE) does not name END_BONUS.
      /// </summary>
      [ProtoContract(Name=@"TYPE")]
      public enum TYPE
      {
            
        [ProtoEnum(Name=@"END_BONUS", Value=1)]
        END_BONUS = 1
      }
  
    /// <summary>
    /// The only state this class holds. It is null until the library or a caller asks
    /// GetExtensionObject to create it.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  

}
