/*
 * Holds an id, a required rank, a cost, an open flag and a desc value as a protobuf-net contract.
 * All numbers are signed ZigZag varints. protobuf-net omits each member while it holds its default
 * of 0 or false. Unknown tags from incoming data survive in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_nation_rank_chest")]
public class db_nation_rank_chest : global::ProtoBuf.IExtensible
{
  public db_nation_rank_chest() {}
  
  private int _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  private int _require_rank;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"require_rank", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int require_rank
  {
    get { return _require_rank; }
    set { _require_rank = value; }
  }
  private int _cost;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int cost
  {
    get { return _cost; }
    set { _cost = value; }
  }
  private bool _isopen;
  /// <summary>
  /// The bool is a varint 0 or 1. Because false is the declared default, only true is actually
  /// sent, and an absent field reads as false.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isopen", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
  public bool isopen
  {
    get { return _isopen; }
    set { _isopen = value; }
  }
  private int _desc;
  /// <summary>
  /// desc here is an int, not a string as in other contracts, so it cannot be copied directly into
  /// a string desc.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
