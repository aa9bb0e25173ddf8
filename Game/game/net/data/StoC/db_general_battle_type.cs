/*
 * Maps a signed, ZigZag-encoded id to a description string. It uses the same tags and wire formats
 * as db_general_attrib and differs only in names.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_general_battle_type")]
public class db_general_battle_type : global::ProtoBuf.IExtensible
{
  public db_general_battle_type() {}
  
  private int _id;
  /// <summary>
  /// With ZigZag, id 63 needs one byte but 64 needs two, because it encodes as 128.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// Defaults to empty, so a row with no desc sends no tag 2 on the wire.
  /// </summary>
  private string _desc = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
