/*
 * Maps the db_campaign_condition_type protobuf message onto a class: an unsigned id at tag 1
 * followed by four strings at tags 2 to 5. Strings are written length-prefixed in UTF-8. Like the
 * id, they are skipped on write when they equal their default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_campaign_condition_type")]
public class db_campaign_condition_type : global::ProtoBuf.IExtensible
{
  public db_campaign_condition_type() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// Empty string is both the initial value and the DefaultValue, so an unset name and an empty
  /// name look identical on the wire.
  /// </summary>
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
  /// The setter stores whatever it is given, with no trimming or validation.
  /// </summary>
  private string _param0_name = "";
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param0_name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string param0_name
  {
    get { return _param0_name; }
    set { _param0_name = value; }
  }
  private string _param1_name = "";
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"param1_name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string param1_name
  {
    get { return _param1_name; }
    set { _param1_name = value; }
  }
  /// <summary>
  /// Holds tags outside 1 to 5 that arrive on read and writes them back out.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
