/*
 * Holds one protobuf-net record pairing an unsigned id, a version string and an unsigned idtext on
 * field numbers 1 to 3. Zero numbers and an empty version are not written. Unrecognized fields are
 * kept for round-tripping.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_client_version")]
public class db_client_version : global::ProtoBuf.IExtensible
{
  public db_client_version() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// version is carried as free text, so any comparison or ordering of versions happens outside
  /// this class. An absent field reads as empty, not null.
  /// </summary>
  private string _version = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string version
  {
    get { return _version; }
    set { _version = value; }
  }
  private uint _idtext;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idtext", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idtext
  {
    get { return _idtext; }
    set { _idtext = value; }
  }
  /// <summary>
  /// Stores unknown fields met while reading.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
