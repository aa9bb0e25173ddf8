/*
 * Defines the protobuf-net message db_guild_shop_bonus, made of three unsigned integers, a reserve
 * flag and three signed integers, each optional. Values are kept as given; the class performs no
 * range or cross-field checks, so for example ratio and param0 may be negative.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_guild_shop_bonus")]
public class db_guild_shop_bonus : global::ProtoBuf.IExtensible
{
  public db_guild_shop_bonus() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _idguild_shop;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idguild_shop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idguild_shop
  {
    get { return _idguild_shop; }
    set { _idguild_shop = value; }
  }
  private bool _reserve;
  /// <summary>
  /// A bool is written as a varint 0 or 1; since false equals the declared default, only true ever
  /// appears on the wire.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reserve", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
  public bool reserve
  {
    get { return _reserve; }
    set { _reserve = value; }
  }
  private uint _idtreasure_type;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idtreasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idtreasure_type
  {
    get { return _idtreasure_type; }
    set { _idtreasure_type = value; }
  }
  private int _ratio;
  /// <summary>
  /// ZigZag: a ratio of 50 is written as 100 and -50 as 99, each fitting in one varint byte.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ratio", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int ratio
  {
    get { return _ratio; }
    set { _ratio = value; }
  }
  private int _param0;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int param0
  {
    get { return _param0; }
    set { _param0 = value; }
  }
  private int _param1;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int param1
  {
    get { return _param1; }
    set { _param1 = value; }
  }
  /// <summary>
  /// Created lazily by the method below; null means no unknown fields have been read or added.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
