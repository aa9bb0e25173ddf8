/*
 * Pairs a signed id with a name in a two-field protobuf-net message. The id is ZigZag-encoded, and
 * a zero id or an empty name is not written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_general_attrib")]
public class db_general_attrib : global::ProtoBuf.IExtensible
{
  public db_general_attrib() {}
  
  private int _idgeneral_attrib;
  /// <summary>
  /// ZigZag keeps a negative id short: -1 is written as 1 in one byte.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idgeneral_attrib", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int idgeneral_attrib
  {
    get { return _idgeneral_attrib; }
    set { _idgeneral_attrib = value; }
  }
  private string _name = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  /// <summary>
  /// Holds unknown tags for round trips.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
