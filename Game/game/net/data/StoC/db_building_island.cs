/*
 * Holds one record with an id, a name, a description, an area id, a building id, a width and
 * height and a position text, mapped to protobuf fields 1 to 8 for protobuf-net. The numeric
 * fields are unsigned varints. The three texts start as "", so none of them is null after decoding
 * a message that lacks them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_building_island")]
public class db_building_island : global::ProtoBuf.IExtensible
{
  public db_building_island() {}
  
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
  private uint _idarea;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idarea", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idarea
  {
    get { return _idarea; }
    set { _idarea = value; }
  }
  private uint _idbuilding;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"idbuilding", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idbuilding
  {
    get { return _idbuilding; }
    set { _idbuilding = value; }
  }
  /// <summary>
  /// width and height are unsigned, so zero is the smallest size they can hold, and a zero value is
  /// left out of the message.
  /// </summary>
  private uint _width;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint width
  {
    get { return _width; }
    set { _width = value; }
  }
  private uint _height;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint height
  {
    get { return _height; }
    set { _height = value; }
  }
  /// <summary>
  /// position is carried as plain text in field 8, and this class does not parse it, so its format
  /// is fixed only by the code that reads it.
  /// </summary>
  private string _position = "";
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string position
  {
    get { return _position; }
    set { _position = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
