/*
 * Holds an id, name and desc strings and a signed condition as a protobuf-net contract. Strings
 * start as "" so an absent field never reads as null. protobuf-net skips members at their default,
 * whether empty or 0. Unknown tags are kept in the extension object and re-emitted.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_passive_effect_type")]
public class db_passive_effect_type : global::ProtoBuf.IExtensible
{
  public db_passive_effect_type() {}
  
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
  private int _condition;
  /// <summary>
  /// condition is a plain int with no checks. Zero is both its default and the value it takes when
  /// the tag is absent, so the two cases cannot be told apart.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"condition", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int condition
  {
    get { return _condition; }
    set { _condition = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
