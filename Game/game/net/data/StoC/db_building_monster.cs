/*
 * Holds one record with an id, an area id and two texts, position and rotation, mapped to protobuf
 * fields 1 to 4 for protobuf-net. Neither text is parsed here. Both start as "", and an empty
 * value is left out when the record is written, so a reader gets "" back rather than null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_building_monster")]
public class db_building_monster : global::ProtoBuf.IExtensible
{
  public db_building_monster() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _idarea;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idarea", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idarea
  {
    get { return _idarea; }
    set { _idarea = value; }
  }
  private string _position = "";
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string position
  {
    get { return _position; }
    set { _position = value; }
  }
  /// <summary>
  /// Field 4 is length-delimited, so its key byte is (4 &lt;&lt; 3) | 2 = 34.
  /// </summary>
  private string _rotation = "";
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rotation", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string rotation
  {
    get { return _rotation; }
    set { _rotation = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
