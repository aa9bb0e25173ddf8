/*
 * Defines the protobuf-net message db_guild_salary_mod: an unsigned id plus eight signed integers
 * and a desc string, tagged 1 to 10 in declaration order. The signed integers use ZigZag, which
 * keeps small negative values as short as small positive ones. Every member is optional with a
 * declared default, so a zero number or an empty desc is left out of the output and restored to
 * that default when read.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_guild_salary_mod")]
public class db_guild_salary_mod : global::ProtoBuf.IExtensible
{
  public db_guild_salary_mod() {}
  
  private uint _id;
  /// <summary>
  /// TwosComplement on a uint is a plain varint: 0 to 127 take one byte, 300 takes two, and the
  /// largest uint takes five.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private int _guild_rank_requirement;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guild_rank_requirement", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int guild_rank_requirement
  {
    get { return _guild_rank_requirement; }
    set { _guild_rank_requirement = value; }
  }
  private int _salary_mod;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"salary_mod", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int salary_mod
  {
    get { return _salary_mod; }
    set { _salary_mod = value; }
  }
  private int _enchant_perc;
  /// <summary>
  /// Tag 4 with the varint wire type gives key byte (4 &lt;&lt; 3) | 0 = 32 before the ZigZag
  /// value; an enchant_perc of -10 is written as 19.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"enchant_perc", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int enchant_perc
  {
    get { return _enchant_perc; }
    set { _enchant_perc = value; }
  }
  private int _enchant_min;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"enchant_min", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int enchant_min
  {
    get { return _enchant_min; }
    set { _enchant_min = value; }
  }
  private int _enchant_max;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enchant_max", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int enchant_max
  {
    get { return _enchant_max; }
    set { _enchant_max = value; }
  }
  private int _reforge_perc;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reforge_perc", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int reforge_perc
  {
    get { return _reforge_perc; }
    set { _reforge_perc = value; }
  }
  private int _reforge_min;
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"reforge_min", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int reforge_min
  {
    get { return _reforge_min; }
    set { _reforge_min = value; }
  }
  private int _reforge_max;
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"reforge_max", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int reforge_max
  {
    get { return _reforge_max; }
    set { _reforge_max = value; }
  }
  /// <summary>
  /// Starts as "" so a fresh instance returns an empty string rather than null, and
  /// DefaultValue("") makes an empty desc skipped on write.
  /// </summary>
  private string _desc = "";
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  /// <summary>
  /// Holds fields read from the stream whose tags this class does not declare, so they are written
  /// back unchanged; stays null until first requested.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
