/*
 * Maps the db_campaign_copy_troop protobuf message, eight fields, onto a class through
 * protobuf-net. Tags 1 to 4 are unsigned varints, and difficulty, icon and ratio are signed and
 * ZigZag-encoded. name is a string. Like its sibling records it performs no validation, so any
 * combination of values is accepted and written back as given.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_campaign_copy_troop")]
public class db_campaign_copy_troop : global::ProtoBuf.IExtensible
{
  public db_campaign_copy_troop() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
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
  private uint _idtroop;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idtroop
  {
    get { return _idtroop; }
    set { _idtroop = value; }
  }
  /// <summary>
  /// With ZigZag, negative difficulty values are cheap on the wire: -1 is sent as the single byte
  /// 1.
  /// </summary>
  private int _difficulty;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int difficulty
  {
    get { return _difficulty; }
    set { _difficulty = value; }
  }
  private string _name = "";
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  /// <summary>
  /// icon is a signed integer here, not a string. A zero icon counts as the default and is left out
  /// of the output.
  /// </summary>
  private int _icon;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int icon
  {
    get { return _icon; }
    set { _icon = value; }
  }
  /// <summary>
  /// ratio has no scale or range check in this class. Any int, including a negative one,
  /// round-trips unchanged.
  /// </summary>
  private int _ratio;
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ratio", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int ratio
  {
    get { return _ratio; }
    set { _ratio = value; }
  }
  /// <summary>
  /// Holds fields beyond tag 8 across a read and write.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
