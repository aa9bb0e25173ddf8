/*
 * Holds an id, two strings and three unsigned counts as a protobuf-net contract. The strings
 * default to "" and the counts to 0, and protobuf-net leaves any member at that default out of the
 * output. A reader that finds a member missing therefore sees "" or 0 rather than null. Tags this
 * class does not declare are stored in the extension object and re-emitted when the object is
 * written again.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_nation_map")]
public class db_nation_map : global::ProtoBuf.IExtensible
{
  public db_nation_map() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// Strings are written as length-prefixed UTF-8. An empty name is skipped entirely because it
  /// equals DefaultValue("").
  /// </summary>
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
  private uint _city_count_1;
  /// <summary>
  /// The three count fields use consecutive tags 4, 5 and 6. Adding a fourth needs a new unused tag
  /// number, not a reuse of one of these.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"city_count_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint city_count_1
  {
    get { return _city_count_1; }
    set { _city_count_1 = value; }
  }
  private uint _city_count_2;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"city_count_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint city_count_2
  {
    get { return _city_count_2; }
    set { _city_count_2 = value; }
  }
  private uint _city_count_3;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"city_count_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint city_count_3
  {
    get { return _city_count_3; }
    set { _city_count_3 = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
