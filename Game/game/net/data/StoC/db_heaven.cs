/*
 * Defines the protobuf-net message db_heaven with four unsigned integers and a name string, each
 * optional. All numeric members are plain varints, so they cannot hold negative values, and each
 * one equal to zero is left out of the encoded output.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_heaven")]
public class db_heaven : global::ProtoBuf.IExtensible
{
  public db_heaven() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _visible_level;
  /// <summary>
  /// visible_level and unlock_level are independent fields; the class does not enforce any order
  /// between them.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"visible_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint visible_level
  {
    get { return _visible_level; }
    set { _visible_level = value; }
  }
  private uint _unlock_level;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"unlock_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint unlock_level
  {
    get { return _unlock_level; }
    set { _unlock_level = value; }
  }
  private uint _campaign_count;
  /// <summary>
  /// A campaign_count of 200 is written as the two varint bytes 0xC8 0x01 after key byte 0x20.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"campaign_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint campaign_count
  {
    get { return _campaign_count; }
    set { _campaign_count = value; }
  }
  private string _name = "";
  /// <summary>
  /// Only a non-empty name is written, under key byte 42 from (5 &lt;&lt; 3) | 2.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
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
