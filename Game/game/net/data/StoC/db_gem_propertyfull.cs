/*
 * Maps a numbered gem entry to a name, a property name, a signed property value and a quality, as
 * a protobuf-net message. The integer fields are varints, and the signed value uses ZigZag so
 * negative amounts stay short on the wire. Fields at their default are left out when written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_gem_propertyfull")]
public class db_gem_propertyfull : global::ProtoBuf.IExtensible
{
  public db_gem_propertyfull() {}
  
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
  private string _property_name = "";
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"property_name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string property_name
  {
    get { return _property_name; }
    set { _property_name = value; }
  }
  private int _property_value;
  /// <summary>
  /// ZigZag maps 0, -1, 1, -2 to 0, 1, 2, 3, so a value of -5 encodes as 9 in a single byte instead
  /// of ten.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"property_value", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int property_value
  {
    get { return _property_value; }
    set { _property_value = value; }
  }
  private uint _quality;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint quality
  {
    get { return _quality; }
    set { _quality = value; }
  }
  /// <summary>
  /// Unknown tags read from the stream are kept here and written back out.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
