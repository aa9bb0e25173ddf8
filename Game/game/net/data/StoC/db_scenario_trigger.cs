/*
 * Maps an unsigned id at field 1 and five strings (name, desc, type, param0 and param1) at fields
 * 2 to 6 of a server-to-client protobuf message. Each string backing field starts as "", so a
 * field the message leaves out reads as "" rather than null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_scenario_trigger")]
public class db_scenario_trigger : global::ProtoBuf.IExtensible
{
  public db_scenario_trigger() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private string _name = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private string _desc = "";
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  private string _type = "";
  /// <summary>
  /// type is text here, not a number, and the class holds it unchanged.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string type
  {
    get { return _type; }
    set { _type = value; }
  }
  private string _param0 = "";
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string param0
  {
    get { return _param0; }
    set { _param0 = value; }
  }
  private string _param1 = "";
  /// <summary>
  /// param0 and param1 are kept as raw strings; this class applies no conversion to them.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string param1
  {
    get { return _param1; }
    set { _param1 = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  /// <summary>
  /// protobuf-net calls this to get the buffer for unmapped fields, or to create it when
  /// createIfMissing is true.
  /// </summary>
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
