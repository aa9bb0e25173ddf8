/*
 * Holds one area record, mapped to protobuf fields 1 to 13 for protobuf-net. It has an id, a name
 * and description, the area and scene ids reached to the left, right, up and bottom, an opening
 * level and a gold cost. Each neighbour is an area id and a scene id in adjacent fields, from left
 * at 4 and 5 through bottom at 10 and 11. Every numeric field is an unsigned varint with
 * DefaultValue(0), so a field missing from a message reads back as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_building_area")]
public class db_building_area : global::ProtoBuf.IExtensible
{
  public db_building_area() {}
  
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
  /// <summary>
  /// Setting left_area to 0 sends nothing for field 4, so a reader cannot tell an explicit 0 from a
  /// neighbour that was never given. The same holds for each neighbour field below.
  /// </summary>
  private uint _left_area;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"left_area", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint left_area
  {
    get { return _left_area; }
    set { _left_area = value; }
  }
  private uint _left_scene;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"left_scene", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint left_scene
  {
    get { return _left_scene; }
    set { _left_scene = value; }
  }
  private uint _right_area;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"right_area", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint right_area
  {
    get { return _right_area; }
    set { _right_area = value; }
  }
  private uint _right_scene;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"right_scene", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint right_scene
  {
    get { return _right_scene; }
    set { _right_scene = value; }
  }
  private uint _up_area;
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"up_area", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint up_area
  {
    get { return _up_area; }
    set { _up_area = value; }
  }
  private uint _up_scene;
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"up_scene", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint up_scene
  {
    get { return _up_scene; }
    set { _up_scene = value; }
  }
  private uint _bottom_area;
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"bottom_area", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint bottom_area
  {
    get { return _bottom_area; }
    set { _bottom_area = value; }
  }
  private uint _bottom_scene;
  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"bottom_scene", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint bottom_scene
  {
    get { return _bottom_scene; }
    set { _bottom_scene = value; }
  }
  /// <summary>
  /// open_level and open_gold are unsigned, so they cannot hold a negative level or cost. Assigning
  /// a signed value needs a cast, and in an unchecked context -1 cast this way becomes 4294967295.
  /// </summary>
  private uint _open_level;
  [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"open_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint open_level
  {
    get { return _open_level; }
    set { _open_level = value; }
  }
  private uint _open_gold;
  /// <summary>
  /// Field 13 still fits a one-byte key, (13 &lt;&lt; 3) | 0 = 104; field numbers from 16 up need
  /// two key bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"open_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint open_gold
  {
    get { return _open_gold; }
    set { _open_gold = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
