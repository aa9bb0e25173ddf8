/*
 * Holds one record with an unsigned id, a name, a quality and a socket value, which protobuf-net
 * reads and writes through the ProtoContract and ProtoMember attributes. The serializer creates
 * the object with the empty constructor and fills each property through its setter, matched by
 * field number. Fields missing from a message keep their initial values.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_amulet_template")]
public class db_amulet_template : global::ProtoBuf.IExtensible
{
  public db_amulet_template() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// Starts as "" rather than null, so name is still non-null after decoding a message that has no
  /// field 2.
  /// </summary>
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
  private uint _socket;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"socket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint socket
  {
    get { return _socket; }
    set { _socket = value; }
  }
  /// <summary>
  /// protobuf-net keeps fields with undeclared numbers here, so they are not lost when a message is
  /// decoded and encoded again. The store is created only when GetExtensionObject is called with
  /// createIfMissing true.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
