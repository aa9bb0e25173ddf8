/*
 * Represents one server-to-client record with an unsigned id at field 1, five strings (name and
 * param0 to param3) at fields 2 to 6, a signed text_speed at field 7 and an unsigned
 * idscenario_type at field 8. protobuf-net fills the object through its empty constructor and the
 * property setters. The string backing fields start as "", so a message that leaves out a string
 * field yields "" rather than null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_scenario")]
public class db_scenario : global::ProtoBuf.IExtensible
{
  public db_scenario() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private string _name = "";
  /// <summary>
  /// DefaultValue("") tells protobuf-net to skip writing this string when it is empty, so an empty
  /// name and a missing name look the same on the wire.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private string _param0 = "";
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string param0
  {
    get { return _param0; }
    set { _param0 = value; }
  }
  private string _param1 = "";
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string param1
  {
    get { return _param1; }
    set { _param1 = value; }
  }
  private string _param2 = "";
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string param2
  {
    get { return _param2; }
    set { _param2 = value; }
  }
  private string _param3 = "";
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"param3", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string param3
  {
    get { return _param3; }
    set { _param3 = value; }
  }
  private int _text_speed;
  /// <summary>
  /// text_speed is signed and ZigZag-encoded, unlike the unsigned fields around it.
  /// </summary>
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"text_speed", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int text_speed
  {
    get { return _text_speed; }
    set { _text_speed = value; }
  }
  private uint _idscenario_type;
  /// <summary>
  /// This uses the same uint plain-varint format as the id in db_scenario_type; this class stores
  /// the number without resolving it.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"idscenario_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idscenario_type
  {
    get { return _idscenario_type; }
    set { _idscenario_type = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
