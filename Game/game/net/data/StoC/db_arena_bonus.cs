/*
 * Holds one record with an id, a level range, money and reputation ranges, a name and four fruit
 * values, mapped to protobuf fields 1 to 12 for protobuf-net. The level bounds are unsigned
 * varints; the money, reputation and fruit values are signed and ZigZag encoded. Each bound is
 * stored exactly as given, since the class links no min to its max. Any check that a min does not
 * exceed its max is left to the code that reads the record.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_arena_bonus")]
public class db_arena_bonus : global::ProtoBuf.IExtensible
{
  public db_arena_bonus() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// As an unsigned varint, a level of 300 takes two bytes (0xAC 0x02), while any level below 128
  /// fits in one.
  /// </summary>
  private uint _level_min;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint level_min
  {
    get { return _level_min; }
    set { _level_min = value; }
  }
  private uint _level_max;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint level_max
  {
    get { return _level_max; }
    set { _level_max = value; }
  }
  /// <summary>
  /// ZigZag turns a money value of -100 into 199 before varint encoding, which takes two bytes
  /// instead of ten.
  /// </summary>
  private int _money_min;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"money_min", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int money_min
  {
    get { return _money_min; }
    set { _money_min = value; }
  }
  private int _money_max;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"money_max", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int money_max
  {
    get { return _money_max; }
    set { _money_max = value; }
  }
  private int _reputation_min;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reputation_min", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int reputation_min
  {
    get { return _reputation_min; }
    set { _reputation_min = value; }
  }
  private int _reputation_max;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reputation_max", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int reputation_max
  {
    get { return _reputation_max; }
    set { _reputation_max = value; }
  }
  /// <summary>
  /// Field 8 is length-delimited: its key byte is (8 &lt;&lt; 3) | 2 = 66, followed by the UTF-8
  /// byte length and then the bytes. An empty name matches DefaultValue("") and is not written at
  /// all.
  /// </summary>
  private string _name = "";
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private int _fruit1;
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"fruit1", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int fruit1
  {
    get { return _fruit1; }
    set { _fruit1 = value; }
  }
  private int _fruit2;
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"fruit2", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int fruit2
  {
    get { return _fruit2; }
    set { _fruit2 = value; }
  }
  private int _fruit3;
  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"fruit3", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int fruit3
  {
    get { return _fruit3; }
    set { _fruit3 = value; }
  }
  private int _fruit4;
  [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"fruit4", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int fruit4
  {
    get { return _fruit4; }
    set { _fruit4 = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
