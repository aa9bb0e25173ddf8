/*
 * Holds one record with an id, a name, a description, a bonus ratio, a model name and mana and
 * food ranges, mapped to protobuf fields 1 to 9 for protobuf-net. Every number is an unsigned
 * varint and every text starts as "". Each range keeps its min and max in adjacent fields, but the
 * class does not link them. Any ordering between a min and its max is left to the code that reads
 * the record.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_building_monster_type")]
public class db_building_monster_type : global::ProtoBuf.IExtensible
{
  public db_building_monster_type() {}
  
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
  private uint _bonus_ratio;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bonus_ratio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint bonus_ratio
  {
    get { return _bonus_ratio; }
    set { _bonus_ratio = value; }
  }
  /// <summary>
  /// model_name is kept only as text; nothing in this class checks what it refers to.
  /// </summary>
  private string _model_name = "";
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"model_name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string model_name
  {
    get { return _model_name; }
    set { _model_name = value; }
  }
  /// <summary>
  /// A mana_min of 1000 is written as the key byte (6 &lt;&lt; 3) | 0 = 48, followed by the two
  /// varint bytes 0xE8 0x07.
  /// </summary>
  private uint _mana_min;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mana_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint mana_min
  {
    get { return _mana_min; }
    set { _mana_min = value; }
  }
  private uint _mana_max;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mana_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint mana_max
  {
    get { return _mana_max; }
    set { _mana_max = value; }
  }
  private uint _food_min;
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"food_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint food_min
  {
    get { return _food_min; }
    set { _food_min = value; }
  }
  private uint _food_max;
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"food_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint food_max
  {
    get { return _food_max; }
    set { _food_max = value; }
  }
  /// <summary>
  /// Holds fields whose numbers this class does not declare, so a message carrying extra fields can
  /// be read and written back without losing them.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
