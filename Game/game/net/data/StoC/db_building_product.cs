/*
 * Holds one record mapped to protobuf fields 1 to 22 for protobuf-net. It has an id, name,
 * description, icon and time, the building id, a population, a lucky flag, a demand type and
 * consumption, six output amounts, four consume amounts, a prebuilding id and a model name. Every
 * number is an unsigned varint, lucky is a bool written as the varint 0 or 1, and the three texts
 * start as "". The outputs occupy fields 11 to 16 and the consume amounts 17 to 20, with
 * demand_consume on its own at field 10.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_building_product")]
public class db_building_product : global::ProtoBuf.IExtensible
{
  public db_building_product() {}
  
  /// <summary>
  /// The key for field 1 is the single byte 0x08, so an id of 5 takes two bytes in total: 0x08
  /// 0x05.
  /// </summary>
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
  private uint _icon;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint icon
  {
    get { return _icon; }
    set { _icon = value; }
  }
  /// <summary>
  /// This class fixes no unit for time, which is a plain unsigned count. A value of 0 is not sent
  /// and reads back as 0.
  /// </summary>
  private uint _time;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint time
  {
    get { return _time; }
    set { _time = value; }
  }
  private uint _idbuilding;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"idbuilding", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idbuilding
  {
    get { return _idbuilding; }
    set { _idbuilding = value; }
  }
  private uint _population;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"population", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint population
  {
    get { return _population; }
    set { _population = value; }
  }
  /// <summary>
  /// A false lucky matches DefaultValue(false) and is not written, so only true ever appears on the
  /// wire. It is written as the key byte (8 &lt;&lt; 3) | 0 = 64 followed by 1.
  /// </summary>
  private bool _lucky;
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lucky", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
  public bool lucky
  {
    get { return _lucky; }
    set { _lucky = value; }
  }
  private uint _demand_type;
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"demand_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint demand_type
  {
    get { return _demand_type; }
    set { _demand_type = value; }
  }
  private uint _demand_consume;
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"demand_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint demand_consume
  {
    get { return _demand_consume; }
    set { _demand_consume = value; }
  }
  private uint _money_output;
  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"money_output", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint money_output
  {
    get { return _money_output; }
    set { _money_output = value; }
  }
  private uint _spirit_output;
  [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"spirit_output", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint spirit_output
  {
    get { return _spirit_output; }
    set { _spirit_output = value; }
  }
  private uint _enchant_output;
  [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"enchant_output", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint enchant_output
  {
    get { return _enchant_output; }
    set { _enchant_output = value; }
  }
  private uint _mana_output;
  [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"mana_output", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint mana_output
  {
    get { return _mana_output; }
    set { _mana_output = value; }
  }
  private uint _exp_output;
  [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"exp_output", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint exp_output
  {
    get { return _exp_output; }
    set { _exp_output = value; }
  }
  /// <summary>
  /// From field 16 on, the key no longer fits in one byte: (16 &lt;&lt; 3) | 0 = 128 needs the
  /// two-byte varint 0x80 0x01. So when present, stone_output and every later field cost one more
  /// byte than fields 1 to 15.
  /// </summary>
  private uint _stone_output;
  [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"stone_output", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint stone_output
  {
    get { return _stone_output; }
    set { _stone_output = value; }
  }
  /// <summary>
  /// The four consume fields are unsigned, so a cost cannot be negative. Subtracting a larger uint
  /// from a smaller one wraps in an unchecked context: 5 - 10 gives 4294967291.
  /// </summary>
  private uint _gold_consume;
  [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"gold_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint gold_consume
  {
    get { return _gold_consume; }
    set { _gold_consume = value; }
  }
  private uint _wood_consume;
  [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"wood_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint wood_consume
  {
    get { return _wood_consume; }
    set { _wood_consume = value; }
  }
  private uint _mine_consume;
  [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"mine_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint mine_consume
  {
    get { return _mine_consume; }
    set { _mine_consume = value; }
  }
  private uint _mana_consume;
  [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"mana_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint mana_consume
  {
    get { return _mana_consume; }
    set { _mana_consume = value; }
  }
  /// <summary>
  /// prebuilding holds an id as a plain number, and 0 also stands for not set, because a 0 is left
  /// out on write and restored as 0 on read.
  /// </summary>
  private uint _prebuilding;
  [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"prebuilding", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint prebuilding
  {
    get { return _prebuilding; }
    set { _prebuilding = value; }
  }
  /// <summary>
  /// Field 22 is length-delimited, with key (22 &lt;&lt; 3) | 2 = 178, written as the two bytes
  /// 0xB2 0x01.
  /// </summary>
  private string _model_name = "";
  [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"model_name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string model_name
  {
    get { return _model_name; }
    set { _model_name = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
