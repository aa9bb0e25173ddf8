/*
 * Defines a protobuf-net message with six optional fields that are read from and written to the
 * wire by tag number, not by property name. Each property wraps a private backing field, and
 * nothing is validated, so any weekday, hour, minute or interval a sender supplies is stored as
 * given. Fields equal to their declared default are skipped on write. Unknown tags are kept in the
 * extension object, so they survive a read-then-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_event_timer")]
public class db_event_timer : global::ProtoBuf.IExtensible
{
  public db_event_timer() {}
  
  private int _id;
  /// <summary>
  /// Tag 1 with FixedSize makes id a 4-byte sfixed32 on the wire, so even -1 costs 4 bytes.
  /// Changing this format breaks readers of existing data.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(int))]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  private string _desc = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  private uint _weekday;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"weekday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint weekday
  {
    get { return _weekday; }
    set { _weekday = value; }
  }
  private uint _hour;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint hour
  {
    get { return _hour; }
    set { _hour = value; }
  }
  private uint _minute;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"minute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint minute
  {
    get { return _minute; }
    set { _minute = value; }
  }
  private uint _interval;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint interval
  {
    get { return _interval; }
    set { _interval = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
