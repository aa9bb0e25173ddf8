/*
 * Defines the protobuf-net message db_guild_war_bonus holding two unsigned integers, a signed
 * count, an iswin flag and a float rate, each optional. Members at their defaults (zero, false,
 * 0.0) are not written, so a message with only id set takes as few as two bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_guild_war_bonus")]
public class db_guild_war_bonus : global::ProtoBuf.IExtensible
{
  public db_guild_war_bonus() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _treasure_type;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"treasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint treasure_type
  {
    get { return _treasure_type; }
    set { _treasure_type = value; }
  }
  private int _count;
  /// <summary>
  /// count is signed and ZigZag-encoded, so a negative count is accepted and stored as given.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int count
  {
    get { return _count; }
    set { _count = value; }
  }
  private bool _iswin;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"iswin", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
  public bool iswin
  {
    get { return _iswin; }
    set { _iswin = value; }
  }
  private float _rate;
  /// <summary>
  /// rate is a 32-bit float written in five bytes: key 45 from (5 &lt;&lt; 3) | 5, then four data
  /// bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
  public float rate
  {
    get { return _rate; }
    set { _rate = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
