/*
 * Maps the db_campaign_copy protobuf message, eleven fields keyed by tags 1 to 11, onto a class
 * through protobuf-net. Seven unsigned fields use varints, three signed ones use ZigZag, and
 * enter_condition is a length-prefixed string. The class enforces no relation between fields. A
 * level_min above level_max, or a player_number_min above player_number_max, is stored and
 * serialized exactly as given.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_campaign_copy")]
public class db_campaign_copy : global::ProtoBuf.IExtensible
{
  public db_campaign_copy() {}
  
  /// <summary>
  /// Here idcampaign is tag 1, unlike the sibling records where tag 1 is a separate id. This
  /// message has no field named id.
  /// </summary>
  private uint _idcampaign;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idcampaign
  {
    get { return _idcampaign; }
    set { _idcampaign = value; }
  }
  /// <summary>
  /// Together with level_max at tag 3 this forms a pair of bounds. Both default to 0 and a 0 is
  /// left out when writing, so a reader cannot tell an explicit 0 from an absent value.
  /// </summary>
  private uint _level_min;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint level_min
  {
    get { return _level_min; }
    set { _level_min = value; }
  }
  private uint _level_max;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint level_max
  {
    get { return _level_max; }
    set { _level_max = value; }
  }
  private uint _player_number_min;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"player_number_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint player_number_min
  {
    get { return _player_number_min; }
    set { _player_number_min = value; }
  }
  private uint _player_number_max;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"player_number_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint player_number_max
  {
    get { return _player_number_max; }
    set { _player_number_max = value; }
  }
  /// <summary>
  /// The field is unsigned, so a negative consumption value cannot be represented here.
  /// </summary>
  private uint _stamina_consume;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"stamina_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint stamina_consume
  {
    get { return _stamina_consume; }
    set { _stamina_consume = value; }
  }
  private uint _category_max;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"category_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint category_max
  {
    get { return _category_max; }
    set { _category_max = value; }
  }
  /// <summary>
  /// base_mana, level_mana and valid_time are signed and ZigZag-encoded. A value such as -2
  /// therefore costs one byte (sent as 3) instead of the ten bytes a plain varint would need.
  /// </summary>
  private int _base_mana;
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"base_mana", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int base_mana
  {
    get { return _base_mana; }
    set { _base_mana = value; }
  }
  private int _level_mana;
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"level_mana", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int level_mana
  {
    get { return _level_mana; }
    set { _level_mana = value; }
  }
  private int _valid_time;
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"valid_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int valid_time
  {
    get { return _valid_time; }
    set { _valid_time = value; }
  }
  /// <summary>
  /// Kept as a raw string, and nothing in this class parses it.
  /// </summary>
  private string _enter_condition = "";
  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"enter_condition", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string enter_condition
  {
    get { return _enter_condition; }
    set { _enter_condition = value; }
  }
  /// <summary>
  /// Keeps any tags beyond 11 received from a sender whose schema has more fields.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
