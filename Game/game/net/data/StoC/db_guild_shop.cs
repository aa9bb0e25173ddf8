/*
 * Defines the protobuf-net message db_guild_shop with two unsigned and three signed integer fields
 * plus a name string, each optional. Unsigned members are written as plain varints and signed ones
 * as ZigZag varints, and any member equal to its default (zero or empty) is not written at all.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_guild_shop")]
public class db_guild_shop : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// protobuf-net creates instances through this public parameterless constructor while
  /// deserializing, so it must stay.
  /// </summary>
  public db_guild_shop() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _guild_level_req;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guild_level_req", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint guild_level_req
  {
    get { return _guild_level_req; }
    set { _guild_level_req = value; }
  }
  private int _reputation_req;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reputation_req", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int reputation_req
  {
    get { return _reputation_req; }
    set { _reputation_req = value; }
  }
  private int _contribution_req;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"contribution_req", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int contribution_req
  {
    get { return _contribution_req; }
    set { _contribution_req = value; }
  }
  private int _contribution_cost;
  /// <summary>
  /// A contribution_cost of -1 encodes as 1 under ZigZag, one byte instead of the ten a negative
  /// two's-complement varint would need.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"contribution_cost", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int contribution_cost
  {
    get { return _contribution_cost; }
    set { _contribution_cost = value; }
  }
  private string _name = "";
  /// <summary>
  /// Strings use the length-delimited wire type: key (6 &lt;&lt; 3) | 2 = 50, then the UTF-8 byte
  /// length, then the bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
