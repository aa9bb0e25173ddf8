/*
 * Describes a gem suit as a thirteen-field protobuf-net message: an id, name, quality and rank, a
 * property name with a float value, three per-color counts, a ratio, two signed color codes and a
 * socket limit. Every field is optional and carries a default, so a field equal to its default is
 * left out on write and reads back as that default. Unsigned fields travel as plain varints, the
 * color codes as ZigZag and the float as a fixed 4-byte value. Tags 1 to 13 identify the fields on
 * the wire, so renaming a property is harmless but renumbering a tag is not.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_gem_suit")]
public class db_gem_suit : global::ProtoBuf.IExtensible
{
  public db_gem_suit() {}
  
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
  private uint _quality;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint quality
  {
    get { return _quality; }
    set { _quality = value; }
  }
  private uint _rank;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  private string _property_name = "";
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"property_name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string property_name
  {
    get { return _property_name; }
    set { _property_name = value; }
  }
  private float _property_value;
  /// <summary>
  /// A protobuf float always takes 4 bytes, so 1.5 costs the same as 1000.25. A value of exactly 0
  /// is skipped as the default.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"property_value", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
  public float property_value
  {
    get { return _property_value; }
    set { _property_value = value; }
  }
  /// <summary>
  /// The three color counts under tags 7 to 9 are independent unsigned varints. Nothing here ties
  /// them to one another or to socket_limit.
  /// </summary>
  private uint _blue_count;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"blue_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint blue_count
  {
    get { return _blue_count; }
    set { _blue_count = value; }
  }
  private uint _yellow_count;
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"yellow_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint yellow_count
  {
    get { return _yellow_count; }
    set { _yellow_count = value; }
  }
  private uint _red_count;
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"red_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint red_count
  {
    get { return _red_count; }
    set { _red_count = value; }
  }
  private uint _ratio;
  /// <summary>
  /// This ratio is unsigned and a plain varint, while the gem template's ratio is a ZigZag int, so
  /// the two encode the same number differently.
  /// </summary>
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ratio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint ratio
  {
    get { return _ratio; }
    set { _ratio = value; }
  }
  private int _main_color;
  /// <summary>
  /// Signed and ZigZag-encoded, so a color code of -1 is written as 1 in one byte rather than as a
  /// ten-byte varint.
  /// </summary>
  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"main_color", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int main_color
  {
    get { return _main_color; }
    set { _main_color = value; }
  }
  private int _sub_color;
  [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"sub_color", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int sub_color
  {
    get { return _sub_color; }
    set { _sub_color = value; }
  }
  private uint _socket_limit;
  [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"socket_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint socket_limit
  {
    get { return _socket_limit; }
    set { _socket_limit = value; }
  }
  /// <summary>
  /// Unknown tags are kept here and re-emitted on write.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
