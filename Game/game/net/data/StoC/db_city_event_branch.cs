/*
 * Maps the db_city_event_branch protobuf message onto a class. It has an unsigned id, city_event
 * and stage at tags 1 to 3, a ZigZag-encoded signed score at tag 4 and a desc string at tag 5.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_city_event_branch")]
public class db_city_event_branch : global::ProtoBuf.IExtensible
{
  public db_city_event_branch() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// city_event is a bare uint, and nothing here checks it against a db_city_event id.
  /// </summary>
  private uint _city_event;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"city_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint city_event
  {
    get { return _city_event; }
    set { _city_event = value; }
  }
  private uint _stage;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint stage
  {
    get { return _stage; }
    set { _stage = value; }
  }
  /// <summary>
  /// score can be negative: under ZigZag, -1 is written as 1 and 1 as 2.
  /// </summary>
  private int _score;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int score
  {
    get { return _score; }
    set { _score = value; }
  }
  private string _desc = "";
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  /// <summary>
  /// Retains unknown tags across a read and write.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
