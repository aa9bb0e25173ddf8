/*
 * Maps a seven-field protobuf message named db_campaign_chest onto a plain class through
 * protobuf-net attributes. Four unsigned integers are encoded as varints and three strings as
 * length-prefixed text. Fields absent from the input keep their initial values, which are 0 or "".
 * Tags the class does not declare are held in the extension object, so they survive a
 * read-then-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
/// <summary>
/// A protobuf schema or another protobuf-net peer matches against this contract name, not the C#
/// class name.
/// </summary>
[System.Serializable, ProtoContract(Name = @"db_campaign_chest")]
public class db_campaign_chest : global::ProtoBuf.IExtensible
{
  public db_campaign_chest() {}
  
  private uint _id;
  /// <summary>
  /// Tag 1 identifies this field on the wire, so renumbering it breaks data already written.
  /// Because DefaultValue is 0, a zero id is not written at all.
  /// </summary>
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
  private uint _idchest;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idchest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idchest
  {
    get { return _idchest; }
    set { _idchest = value; }
  }
  private uint _idchest_model;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idchest_model", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idchest_model
  {
    get { return _idchest_model; }
    set { _idchest_model = value; }
  }
  /// <summary>
  /// Starting at "" rather than null means a message lacking tag 5 still yields a usable string.
  /// </summary>
  private string _name = "";
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private string _pos = "";
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string pos
  {
    get { return _pos; }
    set { _pos = value; }
  }
  private string _rot = "";
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rot", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string rot
  {
    get { return _rot; }
    set { _rot = value; }
  }
  /// <summary>
  /// Stays null until protobuf-net asks for it with createIfMissing set, as when an unrecognised
  /// tag arrives on read.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
