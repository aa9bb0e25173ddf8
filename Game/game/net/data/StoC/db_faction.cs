/*
 * Describes a faction row as a protobuf-net message with a level as an unsigned varint, three
 * signed ints in fixed 4-byte form and two title strings. The defaults mark what gets skipped on
 * write, so a zero int or an empty title is absent from the bytes and reads back as that default.
 * Unknown tags are held in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_faction")]
public class db_faction : global::ProtoBuf.IExtensible
{
  public db_faction() {}
  
  private uint _level;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  private int _reputation;
  /// <summary>
  /// FixedSize on a signed int means sfixed32, which is always 4 bytes. That keeps a negative
  /// reputation cheap, because a plain varint spends 10 bytes on any negative number.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reputation", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(int))]
  public int reputation
  {
    get { return _reputation; }
    set { _reputation = value; }
  }
  private int _contribution_limit;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"contribution_limit", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(int))]
  public int contribution_limit
  {
    get { return _contribution_limit; }
    set { _contribution_limit = value; }
  }
  private int _lottery_cost;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lottery_cost", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(int))]
  public int lottery_cost
  {
    get { return _lottery_cost; }
    set { _lottery_cost = value; }
  }
  /// <summary>
  /// Starts as an empty string rather than null, so reading a message without tag 5 still leaves a
  /// usable value.
  /// </summary>
  private string _title_side1 = "";
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"title_side1", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string title_side1
  {
    get { return _title_side1; }
    set { _title_side1 = value; }
  }
  private string _title_side2 = "";
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"title_side2", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string title_side2
  {
    get { return _title_side2; }
    set { _title_side2 = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
