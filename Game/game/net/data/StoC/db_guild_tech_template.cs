/*
 * Defines the protobuf-net message db_guild_tech_template: an unsigned id, two strings and three
 * single-precision floats, each optional. Floats use fixed-size 32-bit encoding, so a non-zero
 * value always costs four bytes plus its key, while a value of exactly 0 is skipped as the
 * default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_guild_tech_template")]
public class db_guild_tech_template : global::ProtoBuf.IExtensible
{
  public db_guild_tech_template() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private string _name = "";
  /// <summary>
  /// name and desc start as "", matching DefaultValue, so an absent field and an empty one read
  /// back alike.
  /// </summary>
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
  private float _param1;
  /// <summary>
  /// FixedSize on a float means wire type 5: tag 4 gives key (4 &lt;&lt; 3) | 5 = 37, followed by
  /// the four IEEE 754 bytes in little-endian order.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
  public float param1
  {
    get { return _param1; }
    set { _param1 = value; }
  }
  private float _param2;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
  public float param2
  {
    get { return _param2; }
    set { _param2 = value; }
  }
  private float _param3;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"param3", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
  public float param3
  {
    get { return _param3; }
    set { _param3 = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
