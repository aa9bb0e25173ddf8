/*
 * Defines the protobuf-net contract db_activity_rank: an unsigned id on tag 1, signed req and icon
 * values in ZigZag on tags 2 and 3, and a desc string on tag 4 that starts as "" to match its
 * default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_activity_rank")]
public class db_activity_rank : global::ProtoBuf.IExtensible
{
  public db_activity_rank() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private int _req;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"req", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int req
  {
    get { return _req; }
    set { _req = value; }
  }
  private string _desc = "";
  /// <summary>
  /// Declared before icon but tagged 4, against icon's 3. Only the tags fix the wire layout, so
  /// member order can change freely but the numbers cannot.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  private int _icon;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int icon
  {
    get { return _icon; }
    set { _icon = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
