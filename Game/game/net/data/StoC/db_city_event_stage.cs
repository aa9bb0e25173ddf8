/*
 * Holds one protobuf-net record of three unsigned numbers and a description on field numbers 1 to
 * 4. Zeros and an empty desc are left off the wire. desc starts as empty so it reads as non-null
 * when absent. Unknown fields are retained through the extension store below.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_city_event_stage")]
public class db_city_event_stage : global::ProtoBuf.IExtensible
{
  public db_city_event_stage() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _idcity_event;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcity_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idcity_event
  {
    get { return _idcity_event; }
    set { _idcity_event = value; }
  }
  private uint _stage;
  /// <summary>
  /// stage is an unsigned varint, so a value of 0 is omitted. Values 1 to 127 cost one byte of
  /// payload after the one-byte key for field 3.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint stage
  {
    get { return _stage; }
    set { _stage = value; }
  }
  private string _desc = "";
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  /// <summary>
  /// Receives any undeclared fields during deserialization so they are written back on reserialize.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
