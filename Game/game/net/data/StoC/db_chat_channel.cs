/*
 * Maps the db_chat_channel protobuf message onto a class. It has a signed id and type at tags 1
 * and 2, both ZigZag-encoded, then three strings at tags 3 to 5. Every member defaults to 0 or ""
 * and is left out of the output while it still holds that default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_chat_channel")]
public class db_chat_channel : global::ProtoBuf.IExtensible
{
  public db_chat_channel() {}
  
  private int _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// type is a plain int rather than an enum, so values outside any expected set are accepted.
  /// </summary>
  private int _type;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  private string _desc = "";
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  /// <summary>
  /// style_u35 and style_u4 are separate strings with no link enforced between them, and either may
  /// be empty.
  /// </summary>
  private string _style_u35 = "";
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"style_u35", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string style_u35
  {
    get { return _style_u35; }
    set { _style_u35 = value; }
  }
  private string _style_u4 = "";
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"style_u4", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string style_u4
  {
    get { return _style_u4; }
    set { _style_u4 = value; }
  }
  /// <summary>
  /// Retains unrecognised tags for round-tripping.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
