/*
 * Holds one record mapped to protobuf fields 1 to 18 for protobuf-net. It has an id, a version, a
 * campaign type id, a name and description, a refresh time, a start flag, a troop count and
 * challenge and character level bounds. It also has a previous campaign id, a next_campaigns text,
 * a model scale and name, a bgm text and two unlock values. The encodings are mixed: ids and
 * levels are unsigned varints, refresh_time and troop_count are ZigZag ints, the two flags are
 * bools and model_scale is a fixed four-byte float. The previous campaign is a single id, while
 * the following ones sit in one text that this class does not split.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_campaign")]
public class db_campaign : global::ProtoBuf.IExtensible
{
  public db_campaign() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _version;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint version
  {
    get { return _version; }
    set { _version = value; }
  }
  private uint _idcampaign_type;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idcampaign_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idcampaign_type
  {
    get { return _idcampaign_type; }
    set { _idcampaign_type = value; }
  }
  private string _name = "";
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private string _desc = "";
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  /// <summary>
  /// ZigZag lets refresh_time hold a negative value compactly: -1 is written as the single varint
  /// byte 1.
  /// </summary>
  private int _refresh_time;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"refresh_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int refresh_time
  {
    get { return _refresh_time; }
    set { _refresh_time = value; }
  }
  /// <summary>
  /// start and unlock_general are written only when true; a false value is left out and decodes
  /// back as false.
  /// </summary>
  private bool _start;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"start", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
  public bool start
  {
    get { return _start; }
    set { _start = value; }
  }
  private int _troop_count;
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"troop_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int troop_count
  {
    get { return _troop_count; }
    set { _troop_count = value; }
  }
  /// <summary>
  /// The challenge level bounds sit in fields 9 and 10 and are stored separately, so nothing here
  /// keeps the min at or below the max.
  /// </summary>
  private uint _challenge_level_min;
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"challenge_level_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint challenge_level_min
  {
    get { return _challenge_level_min; }
    set { _challenge_level_min = value; }
  }
  private uint _challenge_level_max;
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"challenge_level_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint challenge_level_max
  {
    get { return _challenge_level_max; }
    set { _challenge_level_max = value; }
  }
  private uint _character_level_max;
  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"character_level_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint character_level_max
  {
    get { return _character_level_max; }
    set { _character_level_max = value; }
  }
  private uint _prev_campaign;
  [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"prev_campaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint prev_campaign
  {
    get { return _prev_campaign; }
    set { _prev_campaign = value; }
  }
  /// <summary>
  /// next_campaigns stays one string, and any list inside it is parsed by its readers. When the
  /// field is absent, the value is "".
  /// </summary>
  private string _next_campaigns = "";
  [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"next_campaigns", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string next_campaigns
  {
    get { return _next_campaigns; }
    set { _next_campaigns = value; }
  }
  /// <summary>
  /// FixedSize writes the float as four little-endian IEEE 754 bytes after the key (14 &lt;&lt; 3)
  /// | 5 = 117, whatever its value. A value of 0.0 is left out as the default, so an unset scale
  /// reads back as 0, not 1.
  /// </summary>
  private float _model_scale;
  [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"model_scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
  public float model_scale
  {
    get { return _model_scale; }
    set { _model_scale = value; }
  }
  private string _model_name = "";
  [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"model_name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string model_name
  {
    get { return _model_name; }
    set { _model_name = value; }
  }
  /// <summary>
  /// bgm is field 16, whose key (16 &lt;&lt; 3) | 2 = 130 takes two bytes (0x82 0x01), as do the
  /// keys of the two unlock fields after it.
  /// </summary>
  private string _bgm = "";
  [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"bgm", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string bgm
  {
    get { return _bgm; }
    set { _bgm = value; }
  }
  private bool _unlock_general;
  [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"unlock_general", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
  public bool unlock_general
  {
    get { return _unlock_general; }
    set { _unlock_general = value; }
  }
  private uint _unlock_ui;
  [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"unlock_ui", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint unlock_ui
  {
    get { return _unlock_ui; }
    set { _unlock_ui = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
