/*
 * Holds one record with a signed id and a text content, mapped to protobuf fields 1 and 2 for
 * protobuf-net. The id uses ZigZag, so a negative id still encodes in a few bytes. Content starts
 * as "", so it is never null after decoding an empty message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_anti_addicted")]
public class db_anti_addicted : global::ProtoBuf.IExtensible
{
  public db_anti_addicted() {}
  
  private int _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  private string _content = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string content
  {
    get { return _content; }
    set { _content = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
