/*
 * Holds a gem type's id, name and seven unsigned ratio values as a protobuf-net message under tags
 * 1 to 9. The seven ratios are separate properties rather than a repeated field, so the class
 * fixes their count: an eighth would need a new property and tag. Zero ratios are omitted when
 * written and read back as zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_gem_type_ratio")]
public class db_gem_type_ratio : global::ProtoBuf.IExtensible
{
  public db_gem_type_ratio() {}
  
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
  /// <summary>
  /// Each ratioN sits under tag N+2, so ratio4 is tag 6 and ratio7 is tag 9; keep that mapping when
  /// editing.
  /// </summary>
  private uint _ratio1;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ratio1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint ratio1
  {
    get { return _ratio1; }
    set { _ratio1 = value; }
  }
  /// <summary>
  /// All seven are unsigned varints, so a ratio of 100 takes one byte and 200 takes two.
  /// </summary>
  private uint _ratio2;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ratio2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint ratio2
  {
    get { return _ratio2; }
    set { _ratio2 = value; }
  }
  private uint _ratio3;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ratio3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint ratio3
  {
    get { return _ratio3; }
    set { _ratio3 = value; }
  }
  private uint _ratio4;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ratio4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint ratio4
  {
    get { return _ratio4; }
    set { _ratio4 = value; }
  }
  private uint _ratio5;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ratio5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint ratio5
  {
    get { return _ratio5; }
    set { _ratio5 = value; }
  }
  private uint _ratio6;
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ratio6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint ratio6
  {
    get { return _ratio6; }
    set { _ratio6 = value; }
  }
  /// <summary>
  /// ratio7 is the last field, and the class keeps no sum of or check across the seven values.
  /// </summary>
  private uint _ratio7;
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ratio7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint ratio7
  {
    get { return _ratio7; }
    set { _ratio7 = value; }
  }
  /// <summary>
  /// Unknown tags, such as any beyond tag 9, are stored here and written back.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
