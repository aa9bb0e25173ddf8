/*
 * Defines the protobuf-net contract db_activity_reward, with an id, a name and an active flag on
 * tags 1 to 3. Fields equal to their defaults (0, "" and false) are left out when the message is
 * written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_activity_reward")]
public class db_activity_reward : global::ProtoBuf.IExtensible
{
  public db_activity_reward() {}
  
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
  private bool _active;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
  public bool active
  {
    get { return _active; }
    set { _active = value; }
  }
  /// <summary>
  /// Keeps fields with unknown tags so they survive a read and a later write, and is created only
  /// on demand through GetExtensionObject.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
