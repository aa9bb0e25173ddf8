/*
 * Defines the protobuf-net contract db_activity: an id, a reward id, three strings, a UI button
 * id, an active flag and one signed parameter. Each field sits behind a property whose ProtoMember
 * attribute sets its tag and encoding. The strings start as "" so that an absent field matches its
 * DefaultValue.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_activity")]
public class db_activity : global::ProtoBuf.IExtensible
{
  public db_activity() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _idreward;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idreward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idreward
  {
    get { return _idreward; }
    set { _idreward = value; }
  }
  private string _name = "";
  /// <summary>
  /// Tags do not follow declaration order: name, desc and note use 6 to 8, while id_uibutton,
  /// active and cond_param use 3 to 5. The wire format follows the tags, so reordering members is
  /// harmless, but renumbering breaks decoding on the other side.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  private string _desc = "";
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  private string _note = "";
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"note", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string note
  {
    get { return _note; }
    set { _note = value; }
  }
  private uint _id_uibutton;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id_uibutton", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id_uibutton
  {
    get { return _id_uibutton; }
    set { _id_uibutton = value; }
  }
  private bool _active;
  /// <summary>
  /// A bool goes out as a varint 0 or 1. Because false equals the DefaultValue, an inactive
  /// activity writes nothing for this field.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
  public bool active
  {
    get { return _active; }
    set { _active = value; }
  }
  private int _cond_param;
  /// <summary>
  /// The only signed field, encoded with ZigZag, so -5 costs one byte on the wire (encoded as 9).
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cond_param", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int cond_param
  {
    get { return _cond_param; }
    set { _cond_param = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
