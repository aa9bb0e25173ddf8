/*
 * Holds one protobuf-net record pairing a signed rank with a string on fields 1 and 2. Zero or
 * empty values are omitted and unknown fields are kept.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_equipment_rank_name")]
public class db_equipment_rank_name : global::ProtoBuf.IExtensible
{
  public db_equipment_rank_name() {}
  
  private int _rank;
  /// <summary>
  /// rank uses ZigZag, so -1 is sent as 1 in one byte. A rank of 0 is not sent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  private string _clrname = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"clrname", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string clrname
  {
    get { return _clrname; }
    set { _clrname = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
