/*
 * Maps the db_campaign_copy_category protobuf message onto a class: three unsigned varint fields
 * at tags 1 to 3 and a string name at tag 4. Each property passes straight through to its backing
 * field, so serialization sees exactly what was last assigned.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_campaign_copy_category")]
public class db_campaign_copy_category : global::ProtoBuf.IExtensible
{
  public db_campaign_copy_category() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// idcampaign and idcategory are independent fields, and the class does not check them against
  /// any other record.
  /// </summary>
  private uint _idcampaign;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idcampaign
  {
    get { return _idcampaign; }
    set { _idcampaign = value; }
  }
  private uint _idcategory;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idcategory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idcategory
  {
    get { return _idcategory; }
    set { _idcategory = value; }
  }
  private string _name = "";
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  /// <summary>
  /// Receives tags other than 1 to 4 on read and hands them back on write.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
