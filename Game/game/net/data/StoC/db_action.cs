/*
 * Defines the protobuf-net contract db_action, with an id on tag 1 and name and desc on tags 2 and
 * 3. It uses the same backing-field, default and extension pattern as db_achievement.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_action")]
public class db_action : global::ProtoBuf.IExtensible
{
  public db_action() {}
  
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
  private global::ProtoBuf.IExtension extensionObject;
  /// <summary>
  /// Implemented explicitly, so the extension store is reachable only through an IExtensible
  /// reference and is not a public member of db_action.
  /// </summary>
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
