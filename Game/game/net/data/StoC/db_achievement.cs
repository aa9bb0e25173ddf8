/*
 * Defines the protobuf-net contract db_achievement, with eight optional fields. Each is a private
 * backing field behind a plain property, and the property's ProtoMember attribute fixes its wire
 * tag (1 to 8), its encoding and its default. protobuf-net reads and writes through these
 * properties, so the tag numbers, not the names or member order, decide compatibility with the
 * other side.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_achievement")]
public class db_achievement : global::ProtoBuf.IExtensible
{
  public db_achievement() {}
  
  private uint _idachievement;
  /// <summary>
  /// TwosComplement writes a uint as a plain varint, so 300 takes two bytes. A value equal to the
  /// DefaultValue of 0 is left out of the output.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idachievement", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idachievement
  {
    get { return _idachievement; }
    set { _idachievement = value; }
  }
  /// <summary>
  /// Starts as "" to match DefaultValue(""), so an omitted field decodes to the same empty string
  /// it was skipped for.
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
  private uint _color;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint color
  {
    get { return _color; }
    set { _color = value; }
  }
  private bool _exclusive;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"exclusive", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
  public bool exclusive
  {
    get { return _exclusive; }
    set { _exclusive = value; }
  }
  private uint _category;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint category
  {
    get { return _category; }
    set { _category = value; }
  }
  private int _param0;
  /// <summary>
  /// ZigZag keeps small negatives short: 0 encodes as 0, -1 as 1, 1 as 2 and -2 as 3. A plain
  /// varint would spend ten bytes on -1.
  /// </summary>
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int param0
  {
    get { return _param0; }
    set { _param0 = value; }
  }
  private uint _time_limit;
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"time_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint time_limit
  {
    get { return _time_limit; }
    set { _time_limit = value; }
  }
  /// <summary>
  /// Holds fields with unknown tags. GetExtensionObject creates it only when createIfMissing is
  /// true, so those fields are passed on when the message is written again.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
