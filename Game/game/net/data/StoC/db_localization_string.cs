/*
 * Defines the protobuf-net message db_localization_string mapping an unsigned id to one zh_cn
 * text, both optional.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_localization_string")]
public class db_localization_string : global::ProtoBuf.IExtensible
{
  public db_localization_string() {}
  
  private uint _id;
  /// <summary>
  /// An id of 0 is omitted on write and so cannot be told apart from a missing id.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private string _zh_cn = "";
  /// <summary>
  /// Text is written as UTF-8 in a length-delimited field, so the length prefix counts bytes, not
  /// characters.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"zh_cn", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string zh_cn
  {
    get { return _zh_cn; }
    set { _zh_cn = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
