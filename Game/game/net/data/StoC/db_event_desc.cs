/*
 * Holds one protobuf-net record of an unsigned id and type, four strings and an active flag on
 * field numbers 1 to 7. All strings start as empty so absent ones read as non-null. Zero numbers,
 * empty strings and a false flag are left off the wire. Fields this class does not declare are
 * kept in the extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_event_desc")]
public class db_event_desc : global::ProtoBuf.IExtensible
{
  public db_event_desc() {}
  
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
  private string _pic = "";
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pic", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string pic
  {
    get { return _pic; }
    set { _pic = value; }
  }
  /// <summary>
  /// time is a string, not a date type, so any parsing of it is left to the code that reads the
  /// record.
  /// </summary>
  private string _time = "";
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string time
  {
    get { return _time; }
    set { _time = value; }
  }
  private string _desc = "";
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  /// <summary>
  /// A false active is not sent, so a reader gets false both when the sender set it false and when
  /// the field was missing.
  /// </summary>
  private bool _active;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
  public bool active
  {
    get { return _active; }
    set { _active = value; }
  }
  /// <summary>
  /// type is unsigned with a plain varint, unlike the signed ZigZag type on the reward record, so
  /// it cannot carry negative values.
  /// </summary>
  private uint _type;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  /// <summary>
  /// Receives undeclared fields during deserialization and writes them back on reserialize.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
