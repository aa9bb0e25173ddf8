/*
 * Carries one server-to-client record with four unsigned ids at fields 1 to 4, two strings
 * (content and triggers) at fields 5 and 6, and a signed ZigZag layout at field 7. Every property
 * passes straight through to its backing field. Strings start as "" and are left out of the output
 * when empty, and numbers are left out when 0, so only non-default values reach the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_scenario_section")]
public class db_scenario_section : global::ProtoBuf.IExtensible
{
  public db_scenario_section() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _idscenario;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idscenario", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idscenario
  {
    get { return _idscenario; }
    set { _idscenario = value; }
  }
  private uint _idsection;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idsection", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idsection
  {
    get { return _idsection; }
    set { _idsection = value; }
  }
  private uint _idgeneral_template;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idgeneral_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idgeneral_template
  {
    get { return _idgeneral_template; }
    set { _idgeneral_template = value; }
  }
  private string _content = "";
  /// <summary>
  /// The string is kept exactly as received; this class does not parse or split content or
  /// triggers.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string content
  {
    get { return _content; }
    set { _content = value; }
  }
  private string _triggers = "";
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"triggers", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string triggers
  {
    get { return _triggers; }
    set { _triggers = value; }
  }
  private int _layout;
  /// <summary>
  /// layout is the only signed field in this record; under ZigZag, -1 goes on the wire as 1 and 1
  /// goes as 2.
  /// </summary>
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"layout", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int layout
  {
    get { return _layout; }
    set { _layout = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  /// <summary>
  /// Keeps unknown fields so that a read followed by a write preserves them.
  /// </summary>
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
