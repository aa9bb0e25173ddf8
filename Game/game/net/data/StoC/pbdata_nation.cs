/*
 * Declares the protobuf-net message contracts for one top-level Nation record, plus NationServer,
 * NationPlayer and NationCity records, each of which has a wrapper message holding a single
 * repeated list of it. Each property sits over a private backing field. The ProtoMember number,
 * not the C# name, identifies that field on the wire, so renumbering a member breaks compatibility
 * with any peer using the old numbers. Optional members are skipped on write when they equal their
 * DefaultValue, and they keep their field initializer when absent on read. Every class also stores
 * fields it does not declare in an extension object, so those fields survive a read-then-write
 * round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Nation")]
  public partial class Nation : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The public parameterless constructor lets protobuf-net create an empty instance before it
    /// assigns the fields it reads; any field missing from the stream keeps its initializer.
    /// </summary>
    public Nation() {}
    
    /// <summary>
    /// Field 1 is required, so the serializer writes it even when its value is 0. A zero match
    /// still costs a tag byte, 0x08 (field number 1 shifted left three bits, with varint wire type
    /// 0), plus one value byte.
    /// </summary>
    private uint _match;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint match
    {
      get { return _match; }
      set { _match = value; }
    }
    /// <summary>
    /// TwosComplement on a uint means plain varint encoding with seven value bits per byte. For
    /// example, 127 fits in one byte, 300 takes two (0xAC 0x02), and uint.MaxValue takes five.
    /// </summary>
    private uint _idwar;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idwar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idwar
    {
      get { return _idwar; }
      set { _idwar = value; }
    }
    /// <summary>
    /// Typed as uint, so the deserializer stores whatever number arrives. A C# cast of it to an
    /// enum such as STATUS below does not check that the value is a defined member.
    /// </summary>
    private uint _status;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint status
    {
      get { return _status; }
      set { _status = value; }
    }
    /// <summary>
    /// Fields 1 to 4 and field 6 are the five required members of Nation; each of them is written
    /// on every serialization regardless of value.
    /// </summary>
    private uint _idmap;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"idmap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idmap
    {
      get { return _idmap; }
      set { _idmap = value; }
    }
    /// <summary>
    /// An optional bytes field, carried as a length-prefixed blob with wire type 2; the serializer
    /// never looks inside it. A null property writes nothing, and an absent field leaves the
    /// property null, so readers must check for null before use.
    /// </summary>
    private byte[] _servers = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"servers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] servers
    {
      get { return _servers; }
      set { _servers = value; }
    }
    /// <summary>
    /// start_time is the last required field; fields 7 through 24 are all optional.
    /// </summary>
    private uint _start_time;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    /// <summary>
    /// Optional with default 0. A value of 0 is not written, and an absent field keeps the
    /// initializer's 0, so a reader cannot tell an explicit 0 from a missing field. The initializer
    /// and the DefaultValue attribute must stay equal: if the initializer were 5, a value of 0
    /// would be skipped on write and read back as 5.
    /// </summary>
    private uint _prepare_time = (uint)0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"prepare_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint prepare_time
    {
      get { return _prepare_time; }
      set { _prepare_time = value; }
    }
    /// <summary>
    /// Fields 8 to 10 use the same varint encoding and zero default as prepare_time; an unsent
    /// phase time reads back as 0.
    /// </summary>
    private uint _playing_1_time = (uint)0;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"playing_1_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint playing_1_time
    {
      get { return _playing_1_time; }
      set { _playing_1_time = value; }
    }
    private uint _playing_2_time = (uint)0;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"playing_2_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint playing_2_time
    {
      get { return _playing_2_time; }
      set { _playing_2_time = value; }
    }
    private uint _playing_3_time = (uint)0;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"playing_3_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint playing_3_time
    {
      get { return _playing_3_time; }
      set { _playing_3_time = value; }
    }
    /// <summary>
    /// Like the other optional times, an end_time of 0 is indistinguishable from one the sender
    /// never set.
    /// </summary>
    private uint _end_time = (uint)0;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint end_time
    {
      get { return _end_time; }
      set { _end_time = value; }
    }
    /// <summary>
    /// Stored as a plain number; no type in this message names its possible values, and 0 is both
    /// the default and what a reader sees when the field is absent.
    /// </summary>
    private uint _win_side = (uint)0;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"win_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint win_side
    {
      get { return _win_side; }
      set { _win_side = value; }
    }
    /// <summary>
    /// Fields 13 to 15 still fit a one-byte tag, since (15&lt;&lt;3)|0 = 120 is below 128.
    /// </summary>
    private uint _contribution_red = (uint)0;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"contribution_red", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint contribution_red
    {
      get { return _contribution_red; }
      set { _contribution_red = value; }
    }
    private uint _contribution_blue = (uint)0;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"contribution_blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint contribution_blue
    {
      get { return _contribution_blue; }
      set { _contribution_blue = value; }
    }
    private uint _contribution_red_time = (uint)0;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"contribution_red_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint contribution_red_time
    {
      get { return _contribution_red_time; }
      set { _contribution_red_time = value; }
    }
    /// <summary>
    /// Field numbers from 16 upward need a two-byte tag. For field 16 with varint type,
    /// (16&lt;&lt;3)|0 = 128, which encodes as 0x80 0x01, against one byte for fields 1 to 15.
    /// </summary>
    private uint _contribution_blue_time = (uint)0;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"contribution_blue_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint contribution_blue_time
    {
      get { return _contribution_blue_time; }
      set { _contribution_blue_time = value; }
    }
    /// <summary>
    /// Here blue comes before red, the reverse of fields 13 to 16, so code reading a pair must go
    /// by property name, not field order.
    /// </summary>
    private uint _kill_count_blue = (uint)0;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"kill_count_blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint kill_count_blue
    {
      get { return _kill_count_blue; }
      set { _kill_count_blue = value; }
    }
    private uint _kill_count_red = (uint)0;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"kill_count_red", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint kill_count_red
    {
      get { return _kill_count_red; }
      set { _kill_count_red = value; }
    }
    /// <summary>
    /// This level is a member of Nation only; NationPlayer.level below is a separate field in a
    /// separate message.
    /// </summary>
    private uint _level = (uint)0;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Fields 20 and 21 return to red-then-blue order.
    /// </summary>
    private uint _food_debuff_time_red = (uint)0;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"food_debuff_time_red", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint food_debuff_time_red
    {
      get { return _food_debuff_time_red; }
      set { _food_debuff_time_red = value; }
    }
    private uint _food_debuff_time_blue = (uint)0;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"food_debuff_time_blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint food_debuff_time_blue
    {
      get { return _food_debuff_time_blue; }
      set { _food_debuff_time_blue = value; }
    }
    /// <summary>
    /// FixedSize sends the float as four little-endian IEEE 754 bytes with wire type 5, whatever
    /// the value. Its tag is (22&lt;&lt;3)|5 = 181, encoded as 0xB5 0x01. A value equal to the
    /// default 0 is skipped on write.
    /// </summary>
    private float _soldier_ratio = (float)0;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"soldier_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue((float)0)]
    public float soldier_ratio
    {
      get { return _soldier_ratio; }
      set { _soldier_ratio = value; }
    }
    /// <summary>
    /// A bool travels as a one-byte varint 1 when true; false equals the default and is omitted.
    /// </summary>
    private bool _whole_land = false;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"whole_land", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
    public bool whole_land
    {
      get { return _whole_land; }
      set { _whole_land = value; }
    }
    /// <summary>
    /// Typed bool, so this member carries only true or false despite its name; like whole_land,
    /// only true is written.
    /// </summary>
    private bool _protected_time = false;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"protected_time", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
    public bool protected_time
    {
      get { return _protected_time; }
      set { _protected_time = value; }
    }
    /// <summary>
    /// Holds fields whose numbers this class does not declare, such as fields from a peer with a
    /// larger contract, so that re-serializing keeps them. It starts as null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// With createIfMissing true, Extensible.GetExtensionObject builds the store and assigns it
    /// through the ref parameter if the field is still null; with false it returns the current
    /// value, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// The ProtoEnum attributes pin each member to the number shown, running 1 to 16 with no
      /// gaps. Reordering members changes nothing on the wire, but changing a Value changes what is
      /// sent and received. No property of Nation is typed with this enum; it is reached as
      /// Nation.COMMAND.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COMMAND")]
      public enum COMMAND
      {
            
        [global::ProtoBuf.ProtoEnum(Name=@"MOVE", Value=1)]
        MOVE = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTACK", Value=2)]
        ATTACK = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"STATION", Value=3)]
        STATION = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"AID", Value=4)]
        AID = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CARDMAKE", Value=5)]
        CARDMAKE = 5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"WANTATTACK", Value=6)]
        WANTATTACK = 6,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RETREAT", Value=7)]
        RETREAT = 7,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CARDUSE", Value=8)]
        CARDUSE = 8,
            
        [global::ProtoBuf.ProtoEnum(Name=@"DUELTIME", Value=9)]
        DUELTIME = 9,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SUMMON", Value=10)]
        SUMMON = 10,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CALLPHANTOM", Value=11)]
        CALLPHANTOM = 11,
            
        [global::ProtoBuf.ProtoEnum(Name=@"APPLY_SUMMON", Value=12)]
        APPLY_SUMMON = 12,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAPID_MOVE", Value=13)]
        RAPID_MOVE = 13,
            
        [global::ProtoBuf.ProtoEnum(Name=@"FORMATION_SEE", Value=14)]
        FORMATION_SEE = 14,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RELIVE", Value=15)]
        RELIVE = 15,
            
        /// <summary>
        /// PORTAL holds the highest number, 16. An added member must take a number not already
        /// listed, or two names would decode from the same integer.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PORTAL", Value=16)]
        PORTAL = 16
      }
  
      /// <summary>
      /// Numbered 1 to 7 with no zero member, so default(Nation.STATUS) is 0, which matches none of
      /// the listed names.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STATUS")]
      public enum STATUS
      {
            
        [global::ProtoBuf.ProtoEnum(Name=@"CLOSE", Value=1)]
        CLOSE = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PREPARE", Value=2)]
        PREPARE = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PLAYING_1", Value=3)]
        PLAYING_1 = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PLAYING_2", Value=4)]
        PLAYING_2 = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PLAYING_3", Value=5)]
        PLAYING_3 = 5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT", Value=6)]
        RESULT = 6,
            
        [global::ProtoBuf.ProtoEnum(Name=@"END", Value=7)]
        END = 7
      }
  
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NationServer")]
  public partial class NationServer : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Every field of NationServer is optional, so an empty instance serializes to zero bytes.
    /// Likewise, a zero-length payload reads back as all zeros and empty strings.
    /// </summary>
    public NationServer() {}
    
    private uint _id = (uint)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Strings go out as UTF-8 with a varint length prefix (wire type 2). The empty string equals
    /// the default and is skipped, so an absent field reads back as "" rather than null.
    /// </summary>
    private string _channel_name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"channel_name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string channel_name
    {
      get { return _channel_name; }
      set { _channel_name = value; }
    }
    private string _server_name = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"server_name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string server_name
    {
      get { return _server_name; }
      set { _server_name = value; }
    }
    /// <summary>
    /// server_sid is field 4 here after server_name at 3, while NationPlayer uses 9 and 10 for the
    /// same pair.
    /// </summary>
    private uint _server_sid = (uint)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"server_sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint server_sid
    {
      get { return _server_sid; }
      set { _server_sid = value; }
    }
    /// <summary>
    /// NationPlayer (field 20) and NationCity (field 2) also carry a side, each under its own field
    /// number.
    /// </summary>
    private uint _side = (uint)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint side
    {
      get { return _side; }
      set { _side = value; }
    }
    /// <summary>
    /// NationServer keeps unknown fields the same way as Nation.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NationServers")]
  public partial class NationServers : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// NationServers has a single repeated member and no scalars.
    /// </summary>
    public NationServers() {}
    
    /// <summary>
    /// The list is created once and exposed without a setter, so protobuf-net adds each decoded
    /// element to this same instance. Merging into an instance that already has entries appends to
    /// them rather than replacing them. Each element is written as its own length-prefixed field 1,
    /// not packed.
    /// </summary>
    private readonly global::System.Collections.Generic.List<game.net.data.StoC.NationServer> _servers = new global::System.Collections.Generic.List<game.net.data.StoC.NationServer>();
    [global::ProtoBuf.ProtoMember(1, Name=@"servers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<game.net.data.StoC.NationServer> servers
    {
      get { return _servers; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NationPlayer")]
  public partial class NationPlayer : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Like NationServer, NationPlayer has only optional fields, so a default instance writes
    /// nothing.
    /// </summary>
    public NationPlayer() {}
    
    /// <summary>
    /// A ulong sent as a varint: ids up to 127 take one byte, while values with the top bit set
    /// take ten.
    /// </summary>
    private ulong _iduser = (ulong)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((float)0)]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
    /// <summary>
    /// The name is written as UTF-8 bytes, so its length prefix counts bytes, not characters.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _level = (uint)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _icon = (uint)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private uint _battle_score = (uint)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battle_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint battle_score
    {
      get { return _battle_score; }
      set { _battle_score = value; }
    }
    private uint _battle_initiative = (uint)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"battle_initiative", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint battle_initiative
    {
      get { return _battle_initiative; }
      set { _battle_initiative = value; }
    }
    private uint _spirit_level = (uint)0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"spirit_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint spirit_level
    {
      get { return _spirit_level; }
      set { _spirit_level = value; }
    }
    /// <summary>
    /// Same three identity fields as NationServer, but numbered 8, 10 and 9 here instead of 2, 3
    /// and 4, so bytes for one message do not decode as the other.
    /// </summary>
    private string _channel_name = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"channel_name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string channel_name
    {
      get { return _channel_name; }
      set { _channel_name = value; }
    }
    private uint _server_sid = (uint)0;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"server_sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint server_sid
    {
      get { return _server_sid; }
      set { _server_sid = value; }
    }
    private string _server_name = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"server_name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string server_name
    {
      get { return _server_name; }
      set { _server_name = value; }
    }
    private uint _military_rank = (uint)0;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"military_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint military_rank
    {
      get { return _military_rank; }
      set { _military_rank = value; }
    }
    private uint _city = (uint)0;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"city", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint city
    {
      get { return _city; }
      set { _city = value; }
    }
    /// <summary>
    /// Like Nation.servers, this is an opaque length-prefixed blob that stays null when absent.
    /// </summary>
    private byte[] _legion = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"legion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] legion
    {
      get { return _legion; }
      set { _legion = value; }
    }
    private uint _opponent_rank = (uint)0;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"opponent_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint opponent_rank
    {
      get { return _opponent_rank; }
      set { _opponent_rank = value; }
    }
    /// <summary>
    /// A bool with default false, so only true is written.
    /// </summary>
    private bool _sex = false;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
    public bool sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    private uint _armyid = (uint)0;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"armyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint armyid
    {
      get { return _armyid; }
      set { _armyid = value; }
    }
    /// <summary>
    /// Fields 17 to 19 each take a two-byte tag because their numbers exceed 15.
    /// </summary>
    private uint _start_city = (uint)0;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"start_city", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint start_city
    {
      get { return _start_city; }
      set { _start_city = value; }
    }
    private uint _next_city = (uint)0;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"next_city", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint next_city
    {
      get { return _next_city; }
      set { _next_city = value; }
    }
    private uint _next_city_time = (uint)0;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"next_city_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint next_city_time
    {
      get { return _next_city_time; }
      set { _next_city_time = value; }
    }
    /// <summary>
    /// Zero is both the default and the absent value, so a zero side cannot be told from an unsent
    /// one.
    /// </summary>
    private uint _side = (uint)0;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint side
    {
      get { return _side; }
      set { _side = value; }
    }
    private uint _kill_count = (uint)0;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"kill_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint kill_count
    {
      get { return _kill_count; }
      set { _kill_count = value; }
    }
    private uint _kill_rank = (uint)0;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"kill_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint kill_rank
    {
      get { return _kill_rank; }
      set { _kill_rank = value; }
    }
    /// <summary>
    /// Field 23 is the highest in NationPlayer; a new field must use an unused number such as 24.
    /// </summary>
    private bool _isphantom = false;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"isphantom", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
    public bool isphantom
    {
      get { return _isphantom; }
      set { _isphantom = value; }
    }
    /// <summary>
    /// NationPlayer keeps unknown fields the same way as Nation.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// Unlike Nation.STATUS, this enum starts at 0, so STATION is default(NationPlayer.STATUS)
      /// and the value of any zeroed variable of this type. The two enums share a name but are
      /// separate nested types.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STATUS")]
      public enum STATUS
      {
            
        [global::ProtoBuf.ProtoEnum(Name=@"STATION", Value=0)]
        STATION = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"MOVING", Value=1)]
        MOVING = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RELIVING", Value=2)]
        RELIVING = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"BATTLING", Value=3)]
        BATTLING = 3
      }
  
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NationPlayers")]
  public partial class NationPlayers : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// NationPlayers wraps NationPlayer the way NationServers wraps NationServer.
    /// </summary>
    public NationPlayers() {}
    
    /// <summary>
    /// The readonly list receives decoded players in stream order. A merge into an instance that
    /// already holds players adds to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<game.net.data.StoC.NationPlayer> _players = new global::System.Collections.Generic.List<game.net.data.StoC.NationPlayer>();
    [global::ProtoBuf.ProtoMember(1, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<game.net.data.StoC.NationPlayer> players
    {
      get { return _players; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NationCity")]
  public partial class NationCity : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// All fifteen fields of NationCity are optional uints or bools with zero or false defaults.
    /// </summary>
    public NationCity() {}
    
    private uint _idcity = (uint)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint idcity
    {
      get { return _idcity; }
      set { _idcity = value; }
    }
    private uint _side = (uint)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint side
    {
      get { return _side; }
      set { _side = value; }
    }
    /// <summary>
    /// isbattle sits between the two uint fields but encodes as a one-byte varint like them.
    /// </summary>
    private bool _isbattle = false;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isbattle", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
    public bool isbattle
    {
      get { return _isbattle; }
      set { _isbattle = value; }
    }
    private uint _soldier = (uint)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"soldier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint soldier
    {
      get { return _soldier; }
      set { _soldier = value; }
    }
    private uint _defence = (uint)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"defence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint defence
    {
      get { return _defence; }
      set { _defence = value; }
    }
    private uint _last_defence_time = (uint)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"last_defence_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint last_defence_time
    {
      get { return _last_defence_time; }
      set { _last_defence_time = value; }
    }
    private uint _last_soldier_time = (uint)0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"last_soldier_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint last_soldier_time
    {
      get { return _last_soldier_time; }
      set { _last_soldier_time = value; }
    }
    /// <summary>
    /// The setters accept any uint; nothing in these properties keeps soldier at or below
    /// max_soldier, or defence at or below max_defence.
    /// </summary>
    private uint _max_soldier = (uint)0;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"max_soldier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint max_soldier
    {
      get { return _max_soldier; }
      set { _max_soldier = value; }
    }
    private uint _max_defence = (uint)0;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"max_defence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint max_defence
    {
      get { return _max_defence; }
      set { _max_defence = value; }
    }
    /// <summary>
    /// Fields 10 to 15 come in blue-then-red pairs, the opposite of the per-city soldier and
    /// defence fields on Nation.
    /// </summary>
    private uint _duel_time_blue = (uint)0;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"duel_time_blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint duel_time_blue
    {
      get { return _duel_time_blue; }
      set { _duel_time_blue = value; }
    }
    private uint _duel_time_red = (uint)0;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"duel_time_red", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint duel_time_red
    {
      get { return _duel_time_red; }
      set { _duel_time_red = value; }
    }
    private uint _soldier_blue = (uint)0;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"soldier_blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint soldier_blue
    {
      get { return _soldier_blue; }
      set { _soldier_blue = value; }
    }
    private uint _soldier_red = (uint)0;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"soldier_red", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint soldier_red
    {
      get { return _soldier_red; }
      set { _soldier_red = value; }
    }
    private uint _defence_blue = (uint)0;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"defence_blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint defence_blue
    {
      get { return _defence_blue; }
      set { _defence_blue = value; }
    }
    private uint _defence_red = (uint)0;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"defence_red", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
    public uint defence_red
    {
      get { return _defence_red; }
      set { _defence_red = value; }
    }
    /// <summary>
    /// NationCity keeps unknown fields the same way as Nation.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NationCitys")]
  public partial class NationCitys : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// NationCitys wraps NationCity; its only member is a repeated field numbered 1.
    /// </summary>
    public NationCitys() {}
    
    /// <summary>
    /// Decoded cities are added to this one list instance in stream order. An empty list writes
    /// nothing, and an absent field leaves it empty, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<game.net.data.StoC.NationCity> _citys = new global::System.Collections.Generic.List<game.net.data.StoC.NationCity>();
    [global::ProtoBuf.ProtoMember(1, Name=@"citys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<game.net.data.StoC.NationCity> citys
    {
      get { return _citys; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
