/*
 * Holds one record mixing text, signed numbers and two parallel sets of choice, difficulty and
 * award fields, serialized by protobuf-net under the contract name given below. Properties map one
 * to one onto field numbers 1 to 13. Strings start as empty, so a record missing any text field
 * still reads as non-null. Unsigned and signed values use different varint encodings, and
 * unrecognized fields go to an extension store so they round-trip unchanged.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_city_event_param")]
public class db_city_event_param : global::ProtoBuf.IExtensible
{
  public db_city_event_param() {}
  
  private uint _id;
  /// <summary>
  /// TwosComplement on a uint is a plain varint: values up to 127 take one byte, 128 to 16383 take
  /// two, and the maximum 4294967295 takes five.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// The initializer matters: protobuf-net leaves an absent field untouched after the parameterless
  /// constructor runs, so name reads as empty rather than null. DefaultValue("") also means an
  /// empty string is not written at all.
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
  private int _weight;
  /// <summary>
  /// ZigZag maps signed values to unsigned before the varint step, so small negatives stay short.
  /// For example -1 becomes 1, 1 becomes 2 and -2 becomes 3, each one byte, while plain two's
  /// complement would spend ten bytes on -1.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int weight
  {
    get { return _weight; }
    set { _weight = value; }
  }
  private int _mesh;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"mesh", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int mesh
  {
    get { return _mesh; }
    set { _mesh = value; }
  }
  /// <summary>
  /// Fields 6/7, 8/9, 10/11 and 12/13 form two parallel sets with suffixes 1 and 2. Nothing here
  /// links them, so keeping each set consistent is up to whoever fills the record.
  /// </summary>
  private string _choice1 = "";
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"choice1", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string choice1
  {
    get { return _choice1; }
    set { _choice1 = value; }
  }
  private string _choice2 = "";
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"choice2", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string choice2
  {
    get { return _choice2; }
    set { _choice2 = value; }
  }
  private int _difficulty1;
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"difficulty1", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int difficulty1
  {
    get { return _difficulty1; }
    set { _difficulty1 = value; }
  }
  private int _difficulty2;
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"difficulty2", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int difficulty2
  {
    get { return _difficulty2; }
    set { _difficulty2 = value; }
  }
  private string _award_kind1 = "";
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"award_kind1", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string award_kind1
  {
    get { return _award_kind1; }
    set { _award_kind1 = value; }
  }
  private string _award_kind2 = "";
  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"award_kind2", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string award_kind2
  {
    get { return _award_kind2; }
    set { _award_kind2 = value; }
  }
  /// <summary>
  /// The award values are strings, not numbers, so any numeric reading of them happens outside this
  /// class.
  /// </summary>
  private string _award_value1 = "";
  [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"award_value1", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string award_value1
  {
    get { return _award_value1; }
    set { _award_value1 = value; }
  }
  private string _award_value2 = "";
  [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"award_value2", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string award_value2
  {
    get { return _award_value2; }
    set { _award_value2 = value; }
  }
  /// <summary>
  /// Keeps fields this contract does not declare when a record is read, and writes them back out on
  /// reserialize.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
