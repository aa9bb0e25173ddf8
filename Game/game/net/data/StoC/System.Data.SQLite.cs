/*
 * Defines ten protobuf-net message contracts, each a flat record of scalar and string properties
 * that simply read and write a private backing field. Serialization is driven by the attributes
 * alone: ProtoContract names the message, each ProtoMember fixes a wire tag and an integer
 * encoding, and DefaultValue tells protobuf-net which value it may leave off the wire. The classes
 * share no state and never call one another. Each keeps its own extension slot through
 * IExtensible, so fields it does not declare survive a read followed by a write. No setter
 * validates or transforms its value, so any range or meaning has to be enforced by whatever fills
 * these objects.
 */
namespace game.net.data.StoC
{
  using System;
  using global::System.IO;
  using global::ProtoBuf;
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"db_dongtian")]
  public partial class db_dongtian : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The public parameterless constructor lets protobuf-net build an instance before it assigns
    /// decoded values. Members whose tags are absent from the input keep the field initializers
    /// below.
    /// </summary>
    public db_dongtian() {}
    
    /// <summary>
    /// The backing field starts at the value named in DefaultValue. A freshly built object and one
    /// decoded from a message without tag 1 therefore agree, and id reads 0 in both.
    /// </summary>
    private uint _id = default(uint);
    /// <summary>
    /// Only tag 1 appears on the wire, not the name, so renaming the property keeps old data
    /// readable but changing the tag does not. The varint key byte is (1 &lt;&lt; 3) | 0 = 8.
    /// TwosComplement on a uint is a plain varint: 300 takes two bytes, and 0 is not written
    /// because it equals the default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _visible_level = default(uint);
    /// <summary>
    /// IsRequired = false on every member in this file means a missing field is not an error on
    /// read. The property just keeps its initial value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"visible_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint visible_level
    {
      get { return _visible_level; }
      set { _visible_level = value; }
    }
    /// <summary>
    /// The empty-string initializer matches DefaultValue(""). An unset name is therefore not
    /// written, and when absent it reads back as that initializer rather than null.
    /// </summary>
    private string _name = "";
    /// <summary>
    /// DataFormat.Default on a string gives a length-delimited UTF-8 field. For tag 3 that is key
    /// byte 26 ((3 &lt;&lt; 3) | 2), then the byte length, then the bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _difficulty = "";
    /// <summary>
    /// difficulty is carried as text, not as a number; no numeric check is applied to it here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string difficulty
    {
      get { return _difficulty; }
      set { _difficulty = value; }
    }
    private uint _unlock_level = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"unlock_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint unlock_level
    {
      get { return _unlock_level; }
      set { _unlock_level = value; }
    }
    private uint _idcampaign = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcampaign
    {
      get { return _idcampaign; }
      set { _idcampaign = value; }
    }
    private uint _drop1 = default(uint);
    /// <summary>
    /// drop1 to drop5 are five separate scalar fields on consecutive tags 7 to 11, not one repeated
    /// field, so their count and order are fixed by the contract. Adding a sixth needs a tag no
    /// other member of this message uses, such as 13.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"drop1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint drop1
    {
      get { return _drop1; }
      set { _drop1 = value; }
    }
    private uint _drop2 = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"drop2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint drop2
    {
      get { return _drop2; }
      set { _drop2 = value; }
    }
    private uint _drop3 = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"drop3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint drop3
    {
      get { return _drop3; }
      set { _drop3 = value; }
    }
    private uint _drop4 = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"drop4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint drop4
    {
      get { return _drop4; }
      set { _drop4 = value; }
    }
    private uint _drop5 = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"drop5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint drop5
    {
      get { return _drop5; }
      set { _drop5 = value; }
    }
    private uint _dimension = default(uint);
    /// <summary>
    /// Tag 12 is the highest in this message. Tags 1 to 15 encode their key in one byte (12
    /// &lt;&lt; 3 = 96), so every key in db_dongtian is a single byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"dimension", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint dimension
    {
      get { return _dimension; }
      set { _dimension = value; }
    }
    /// <summary>
    /// Holds wire fields whose tags this class does not declare. It stays null until protobuf-net
    /// asks for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This explicit IExtensible implementation is reachable only through the interface.
    /// Extensible.GetExtensionObject creates the backing object on demand when createIfMissing is
    /// true, so unknown fields round-trip instead of being dropped.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"db_dummy_challenge_setting")]
  public partial class db_dummy_challenge_setting : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Built the same way as the other contracts here: no arguments, with every member holding its
    /// initializer until decoding replaces it.
    /// </summary>
    public db_dummy_challenge_setting() {}
    
    private int _id = default(int);
    /// <summary>
    /// Unlike the uint ids elsewhere in this file, id here is a signed int encoded with ZigZag.
    /// ZigZag maps -1 to 1, 1 to 2 and -2 to 3, so small negative values stay at one byte, where
    /// TwosComplement would spend ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _user_open_level = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"user_open_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint user_open_level
    {
      get { return _user_open_level; }
      set { _user_open_level = value; }
    }
    private uint _start_level = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_level
    {
      get { return _start_level; }
      set { _start_level = value; }
    }
    private uint _max_turn = default(uint);
    /// <summary>
    /// The setters keep no bound linking start_level, max_turn and level_increase. Any uint from 0
    /// to 4294967295 is stored as given.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"max_turn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint max_turn
    {
      get { return _max_turn; }
      set { _max_turn = value; }
    }
    private uint _level_increase = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level_increase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level_increase
    {
      get { return _level_increase; }
      set { _level_increase = value; }
    }
    private uint _refresh_time = default(uint);
    /// <summary>
    /// refresh_time is a bare uint, and this class attaches no unit to it. A value of 0 equals the
    /// default and is left off the wire, so a reader cannot tell 0 apart from an absent field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint refresh_time
    {
      get { return _refresh_time; }
      set { _refresh_time = value; }
    }
    private uint _fast_challenge_vip = default(uint);
    /// <summary>
    /// fast_challenge_vip and fast_challenge_times on tags 7 and 8 are independent values; nothing
    /// here ties one to the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fast_challenge_vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fast_challenge_vip
    {
      get { return _fast_challenge_vip; }
      set { _fast_challenge_vip = value; }
    }
    private uint _fast_challenge_times = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fast_challenge_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fast_challenge_times
    {
      get { return _fast_challenge_times; }
      set { _fast_challenge_times = value; }
    }
    /// <summary>
    /// Every contract in this file has its own extension field per instance, so unknown data read
    /// into one object never appears in another.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"db_dummy_challenge_template")]
  public partial class db_dummy_challenge_template : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A three-member record; tags 1 to 3 all use TwosComplement uint varints.
    /// </summary>
    public db_dummy_challenge_template() {}
    
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _challenge_level = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"challenge_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint challenge_level
    {
      get { return _challenge_level; }
      set { _challenge_level = value; }
    }
    private uint _idcampaign = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcampaign
    {
      get { return _idcampaign; }
      set { _idcampaign = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"db_earthpavilion_reward")]
  public partial class db_earthpavilion_reward : global::ProtoBuf.IExtensible
  {
    public db_earthpavilion_reward() {}
    
    /// <summary>
    /// level is the only unsigned member of this message; the other thirteen are signed ints
    /// encoded with ZigZag.
    /// </summary>
    private uint _level = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _reward1 = default(int);
    /// <summary>
    /// The reward and param members alternate in tag order, from reward1 at 2 and param1 at 3 up to
    /// param5 at 11, so each pair sits on adjacent tags. ZigZag keeps a negative value small on the
    /// wire: -3 is written as 5, one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward1", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int reward1
    {
      get { return _reward1; }
      set { _reward1 = value; }
    }
    private int _param1 = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int param1
    {
      get { return _param1; }
      set { _param1 = value; }
    }
    private int _reward2 = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reward2", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int reward2
    {
      get { return _reward2; }
      set { _reward2 = value; }
    }
    private int _param2 = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int param2
    {
      get { return _param2; }
      set { _param2 = value; }
    }
    private int _reward3 = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reward3", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int reward3
    {
      get { return _reward3; }
      set { _reward3 = value; }
    }
    private int _param3 = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"param3", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int param3
    {
      get { return _param3; }
      set { _param3 = value; }
    }
    private int _reward4 = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"reward4", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int reward4
    {
      get { return _reward4; }
      set { _reward4 = value; }
    }
    private int _param4 = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"param4", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int param4
    {
      get { return _param4; }
      set { _param4 = value; }
    }
    private int _reward5 = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"reward5", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int reward5
    {
      get { return _reward5; }
      set { _reward5 = value; }
    }
    private int _param5 = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"param5", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int param5
    {
      get { return _param5; }
      set { _param5 = value; }
    }
    private int _level_reward = default(int);
    /// <summary>
    /// level_reward and its two parameters take tags 12 to 14, after the five pairs. Their suffixes
    /// start at 0, unlike the 1-based reward and param pairs above, so index-based mapping cannot
    /// assume one base for both groups.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"level_reward", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int level_reward
    {
      get { return _level_reward; }
      set { _level_reward = value; }
    }
    private int _level_reward_param0 = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"level_reward_param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int level_reward_param0
    {
      get { return _level_reward_param0; }
      set { _level_reward_param0 = value; }
    }
    private int _level_reward_param1 = default(int);
    /// <summary>
    /// Tag 14 is the highest in this file and still fits a one-byte key (14 &lt;&lt; 3 = 112). A
    /// member at tag 16 or above would need a two-byte key, since 16 &lt;&lt; 3 = 128.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"level_reward_param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int level_reward_param1
    {
      get { return _level_reward_param1; }
      set { _level_reward_param1 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"db_earthpavilion_spirit_beast")]
  public partial class db_earthpavilion_spirit_beast : global::ProtoBuf.IExtensible
  {
    public db_earthpavilion_spirit_beast() {}
    
    /// <summary>
    /// A two-field record pairing its own id with idspirit_beast. Nothing here checks that
    /// idspirit_beast matches any other record.
    /// </summary>
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _idspirit_beast = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idspirit_beast", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idspirit_beast
    {
      get { return _idspirit_beast; }
      set { _idspirit_beast = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"db_emote_code")]
  public partial class db_emote_code : global::ProtoBuf.IExtensible
  {
    public db_emote_code() {}
    
    private int _id = default(int);
    /// <summary>
    /// A signed ZigZag id, as in db_dummy_challenge_setting; an id of 0 is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _codeChs = "";
    /// <summary>
    /// The setter stores codeChs exactly as given, with no trimming or format check. Like the other
    /// strings it is written as a length-delimited field, here under key byte 18.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"codeChs", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string codeChs
    {
      get { return _codeChs; }
      set { _codeChs = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"db_enchant_harvest_chance")]
  public partial class db_enchant_harvest_chance : global::ProtoBuf.IExtensible
  {
    public db_enchant_harvest_chance() {}
    
    private int _id = default(int);
    /// <summary>
    /// Another signed ZigZag id; a negative value such as -1 is written as the single byte 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _num = default(uint);
    /// <summary>
    /// num is a plain uint. A 0 is indistinguishable from an absent field after a round trip.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint num
    {
      get { return _num; }
      set { _num = value; }
    }
    private uint _sliver_chance = default(uint);
    /// <summary>
    /// The four chance members on tags 4 to 7 are independent uints. Nothing here requires them to
    /// sum to a total or to stay below a ceiling.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sliver_chance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sliver_chance
    {
      get { return _sliver_chance; }
      set { _sliver_chance = value; }
    }
    private uint _gold_chance = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold_chance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gold_chance
    {
      get { return _gold_chance; }
      set { _gold_chance = value; }
    }
    private uint _buffed_sliver_chance = default(uint);
    /// <summary>
    /// buffed_sliver_chance and buffed_gold_chance are stored as their own values, not as amounts
    /// added to tags 4 and 5. This class does not relate them to those fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"buffed_sliver_chance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffed_sliver_chance
    {
      get { return _buffed_sliver_chance; }
      set { _buffed_sliver_chance = value; }
    }
    private uint _buffed_gold_chance = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"buffed_gold_chance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buffed_gold_chance
    {
      get { return _buffed_gold_chance; }
      set { _buffed_gold_chance = value; }
    }
    private bool _isdouble = default(bool);
    /// <summary>
    /// A bool under DataFormat.Default is a varint 0 or 1. Because DefaultValue is false, only true
    /// is written, as key byte 64 followed by 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isdouble", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isdouble
    {
      get { return _isdouble; }
      set { _isdouble = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"db_enchant_harvest_gold")]
  public partial class db_enchant_harvest_gold : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This record has no id member; its first tag is time.
    /// </summary>
    public db_enchant_harvest_gold() {}
    
    private uint _time = default(uint);
    /// <summary>
    /// time and gold are both plain uints on tags 1 and 2. This type keeps no ordering or
    /// uniqueness among rows by time.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    private uint _gold = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"db_enchant_price")]
  public partial class db_enchant_price : global::ProtoBuf.IExtensible
  {
    public db_enchant_price() {}
    
    private uint _level = default(uint);
    /// <summary>
    /// level on tag 1 is a uint with no upper bound enforced here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _weapon = default(uint);
    /// <summary>
    /// weapon, armor, enchant and up take tags 2 to 5, and weapon_value and armor_value take tags 6
    /// and 7. Each name and its _value partner are separate fields with no link kept between them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"weapon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint weapon
    {
      get { return _weapon; }
      set { _weapon = value; }
    }
    private uint _armor = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"armor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint armor
    {
      get { return _armor; }
      set { _armor = value; }
    }
    private uint _enchant = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"enchant", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint enchant
    {
      get { return _enchant; }
      set { _enchant = value; }
    }
    private uint _up = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"up", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint up
    {
      get { return _up; }
      set { _up = value; }
    }
    private uint _weapon_value = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"weapon_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint weapon_value
    {
      get { return _weapon_value; }
      set { _weapon_value = value; }
    }
    private uint _armor_value = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"armor_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint armor_value
    {
      get { return _armor_value; }
      set { _armor_value = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"db_enchant_time")]
  public partial class db_enchant_time : global::ProtoBuf.IExtensible
  {
    public db_enchant_time() {}
    
    private uint _idenchant_time = default(uint);
    /// <summary>
    /// idenchant_time is this record's first member on tag 1. Like the other ids it is a uint that
    /// reads 0 when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idenchant_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idenchant_time
    {
      get { return _idenchant_time; }
      set { _idenchant_time = value; }
    }
    private uint _start_time = default(uint);
    /// <summary>
    /// start_time, end_time and prev_time are independent uints. The setters do not require
    /// start_time to be at most end_time, so start_time 10 with end_time 5 is stored unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    private uint _end_time = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint end_time
    {
      get { return _end_time; }
      set { _end_time = value; }
    }
    private uint _prev_time = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"prev_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint prev_time
    {
      get { return _prev_time; }
      set { _prev_time = value; }
    }
    private string _desc = "";
    /// <summary>
    /// desc is a length-delimited string under key byte 42 ((5 &lt;&lt; 3) | 2). When empty it is
    /// omitted, matching its initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    /// <summary>
    /// Holds only fields that db_enchant_time does not declare, created lazily through the
    /// interface method below.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
