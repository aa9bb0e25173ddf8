/*
 * Maps the db_city_event protobuf message, nine fields, onto a class through protobuf-net. Most
 * numbers are unsigned varints. random_weight alone is signed and ZigZag-encoded, and the three
 * text fields are length-prefixed strings. Properties are bare pass-throughs, so whatever a caller
 * assigns is exactly what gets serialized.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_city_event")]
public class db_city_event : global::ProtoBuf.IExtensible
{
  public db_city_event() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _idbuilding;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idbuilding", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idbuilding
  {
    get { return _idbuilding; }
    set { _idbuilding = value; }
  }
  /// <summary>
  /// level is unsigned and defaults to 0, which is left out when writing.
  /// </summary>
  private uint _level;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  /// <summary>
  /// npc_icon is numeric here, while asset_name at tag 5 is a string.
  /// </summary>
  private uint _npc_icon;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"npc_icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint npc_icon
  {
    get { return _npc_icon; }
    set { _npc_icon = value; }
  }
  private string _asset_name = "";
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"asset_name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string asset_name
  {
    get { return _asset_name; }
    set { _asset_name = value; }
  }
  private string _desc = "";
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  private string _npc_desc = "";
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"npc_desc", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string npc_desc
  {
    get { return _npc_desc; }
    set { _npc_desc = value; }
  }
  /// <summary>
  /// The field is signed, so a negative weight can be stored and sent, and ZigZag keeps -3 to one
  /// byte (sent as 5). This class enforces no bound on it.
  /// </summary>
  private int _random_weight;
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"random_weight", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int random_weight
  {
    get { return _random_weight; }
    set { _random_weight = value; }
  }
  /// <summary>
  /// Tag 9 is the highest tag in this message, so any higher tag read goes to the extension object.
  /// </summary>
  private uint _waypoint;
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"waypoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint waypoint
  {
    get { return _waypoint; }
    set { _waypoint = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
