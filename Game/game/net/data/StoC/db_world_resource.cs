/*
 * Holds one db_world_resource message as a protobuf-net contract with five optional members: four
 * ZigZag-encoded integers and one name string, each keyed by its field number. An extension store
 * keeps unrecognized fields across a read and a write.
 */
namespace game.net.data.StoC
{
  using System;
  using System.ComponentModel;
  using ProtoBuf;
  
  [Serializable, ProtoContract(Name=@"db_world_resource")]
  public class db_world_resource : IExtensible
  {
    private int _id;
    private int _level;
    private string _name = "";
    private int _icon;
    private int _area_count;

    /// <summary>
    /// Unlike the uint ids in the neighbouring messages, this id is a signed ZigZag field, so a
    /// reader treating it as a plain varint would decode 5 as 10.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.ZigZag), DefaultValue(0)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = DataFormat.ZigZag), DefaultValue(0)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    [ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    [ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = DataFormat.ZigZag), DefaultValue(0)]
    public int icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    [ProtoMember(5, IsRequired = false, Name=@"area_count", DataFormat = DataFormat.ZigZag), DefaultValue(0)]
    public int area_count
    {
      get { return _area_count; }
      set { _area_count = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
