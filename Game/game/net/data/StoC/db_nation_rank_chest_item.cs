/*
 * Holds one item row with numeric ids, params, fragment counts, four flags, a weight and a quality
 * as a protobuf-net contract. The unsigned members use plain varints, the two params use ZigZag,
 * and the bools use 0/1 varints. Every member is optional, and protobuf-net skips any that still
 * holds 0 or false, so a mostly-default row serializes to very few bytes. A reader gets those same
 * defaults back for anything missing. Unknown tags are kept in the extension object and written
 * back out.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_nation_rank_chest_item")]
public class db_nation_rank_chest_item : global::ProtoBuf.IExtensible
{
  public db_nation_rank_chest_item() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _idchest;
  /// <summary>
  /// idchest is unsigned here while db_nation_rank_chest.id is a signed int. Comparing them needs
  /// an explicit cast, and a negative chest id has no uint equivalent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idchest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idchest
  {
    get { return _idchest; }
    set { _idchest = value; }
  }
  private int _param0;
  /// <summary>
  /// The params are signed ZigZag ints here but unsigned in db_nation_event_bonus, so the two
  /// cannot share storage without conversion.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int param0
  {
    get { return _param0; }
    set { _param0 = value; }
  }
  private int _param1;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int param1
  {
    get { return _param1; }
    set { _param1 = value; }
  }
  private uint _idtreasure_type;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"idtreasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idtreasure_type
  {
    get { return _idtreasure_type; }
    set { _idtreasure_type = value; }
  }
  private uint _fragment;
  /// <summary>
  /// Nothing in this class ties fragment to fragment_max. A value above the max is stored and
  /// serialized as given.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fragment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint fragment
  {
    get { return _fragment; }
    set { _fragment = value; }
  }
  private uint _fragment_max;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fragment_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint fragment_max
  {
    get { return _fragment_max; }
    set { _fragment_max = value; }
  }
  private bool _iswhole;
  /// <summary>
  /// Tags 8 to 11 are independent flags. Each is sent only when true, so an item with all four
  /// false writes none of them.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"iswhole", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
  public bool iswhole
  {
    get { return _iswhole; }
    set { _iswhole = value; }
  }
  private bool _isspecial;
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isspecial", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
  public bool isspecial
  {
    get { return _isspecial; }
    set { _isspecial = value; }
  }
  private bool _isreserve;
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"isreserve", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
  public bool isreserve
  {
    get { return _isreserve; }
    set { _isreserve = value; }
  }
  private bool _isvisible;
  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isvisible", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
  public bool isvisible
  {
    get { return _isvisible; }
    set { _isvisible = value; }
  }
  private uint _weight;
  /// <summary>
  /// Unlike db_patrol_event.weight, this weight is unsigned and cannot hold a negative value.
  /// </summary>
  [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint weight
  {
    get { return _weight; }
    set { _weight = value; }
  }
  private uint _quality;
  [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint quality
  {
    get { return _quality; }
    set { _quality = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
