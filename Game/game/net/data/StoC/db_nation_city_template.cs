/*
 * Defines the protobuf-net message db_nation_city_template, the widest contract here, with 22
 * optional members tagged 1 to 22 in declaration order. Unsigned members are plain varints, signed
 * ones ZigZag varints and the three strings length-delimited. Any member equal to its declared
 * default is not written, so a sparsely filled row encodes to few bytes. Tags 16 to 22 need a
 * two-byte key, one byte more than tags 1 to 15.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_nation_city_template")]
public class db_nation_city_template : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// protobuf-net calls this constructor to build the object before applying each field it reads.
  /// </summary>
  public db_nation_city_template() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _idmap;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idmap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idmap
  {
    get { return _idmap; }
    set { _idmap = value; }
  }
  private int _type;
  /// <summary>
  /// type is a signed int with no enum attached, so any value, including negatives, is stored as
  /// sent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  private uint _idcampaign;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idcampaign
  {
    get { return _idcampaign; }
    set { _idcampaign = value; }
  }
  private uint _idtroop;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idtroop
  {
    get { return _idtroop; }
    set { _idtroop = value; }
  }
  private int _side;
  /// <summary>
  /// side is ZigZag-encoded like type; a side of -1 is written as 1 and 1 as 2.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int side
  {
    get { return _side; }
    set { _side = value; }
  }
  private uint _idbuffer;
  /// <summary>
  /// An idbuffer of 0 is omitted, so readers see 0 both for an unset and for an explicit zero.
  /// </summary>
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"idbuffer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idbuffer
  {
    get { return _idbuffer; }
    set { _idbuffer = value; }
  }
  private int _resource;
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"resource", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int resource
  {
    get { return _resource; }
    set { _resource = value; }
  }
  private uint _defence;
  /// <summary>
  /// defence and soldier are unsigned while soldier_add is signed, so only the latter can carry a
  /// negative value.
  /// </summary>
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"defence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint defence
  {
    get { return _defence; }
    set { _defence = value; }
  }
  private uint _soldier;
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"soldier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint soldier
  {
    get { return _soldier; }
    set { _soldier = value; }
  }
  private string _name = "";
  /// <summary>
  /// An empty name is not written; a non-empty one follows key byte 90 from (11 &lt;&lt; 3) | 2.
  /// </summary>
  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private uint _bonus1;
  /// <summary>
  /// Tag 12 still gets a one-byte key, (12 &lt;&lt; 3) | 0 = 96.
  /// </summary>
  [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"bonus1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint bonus1
  {
    get { return _bonus1; }
    set { _bonus1 = value; }
  }
  private uint _bonus2;
  [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"bonus2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint bonus2
  {
    get { return _bonus2; }
    set { _bonus2 = value; }
  }
  private uint _bonus3;
  [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"bonus3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint bonus3
  {
    get { return _bonus3; }
    set { _bonus3 = value; }
  }
  private uint _idcard_set;
  [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"idcard_set", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idcard_set
  {
    get { return _idcard_set; }
    set { _idcard_set = value; }
  }
  private string _icon = "";
  /// <summary>
  /// icon is the first member past tag 15: its key (16 &lt;&lt; 3) | 2 = 130 is written as the two
  /// varint bytes 0x82 0x01.
  /// </summary>
  [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string icon
  {
    get { return _icon; }
    set { _icon = value; }
  }
  private string _battle_effect = "";
  [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"battle_effect", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string battle_effect
  {
    get { return _battle_effect; }
    set { _battle_effect = value; }
  }
  private int _mini_x;
  /// <summary>
  /// mini_x and mini_y are signed, so a coordinate of -5 encodes as 9 and fits in one byte.
  /// </summary>
  [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"mini_x", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int mini_x
  {
    get { return _mini_x; }
    set { _mini_x = value; }
  }
  private int _mini_y;
  [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"mini_y", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int mini_y
  {
    get { return _mini_y; }
    set { _mini_y = value; }
  }
  private int _soldier_add;
  /// <summary>
  /// A soldier_add of -20 is written as 39 under ZigZag, and 20 as 40.
  /// </summary>
  [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"soldier_add", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int soldier_add
  {
    get { return _soldier_add; }
    set { _soldier_add = value; }
  }
  private uint _battle_score;
  /// <summary>
  /// battle_score is unsigned but battle_score_add is signed, so the two differ in both range and
  /// encoding.
  /// </summary>
  [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"battle_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint battle_score
  {
    get { return _battle_score; }
    set { _battle_score = value; }
  }
  private int _battle_score_add;
  [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"battle_score_add", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int battle_score_add
  {
    get { return _battle_score_add; }
    set { _battle_score_add = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  /// <summary>
  /// Keeps unknown tags, for example any tag above 22, so re-serializing this instance does not
  /// drop them.
  /// </summary>
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
