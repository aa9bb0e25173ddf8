/*
 * A protobuf-net message holding a result code, a city id, two counts and two raw byte payloads.
 * The serializer reads and writes each property by its field number through the plain getters and
 * setters. Nothing in the class checks the values or links them to each other.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using global::game.net.data;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"SCCrossNationCityInfo_0x61D")]
  public partial class SCCrossNationCityInfo_0x61D : IExtensible
  {
    public SCCrossNationCityInfo_0x61D() {}
    
    /// <summary>
    /// Field 1 is required, so it is written even when it is 0. It is typed as uint rather than as
    /// the nested RESULT enum, so comparing it with RESULT needs a cast, and 0 matches no member.
    /// </summary>
    private uint _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private uint _idcity;
    [ProtoMember(2, IsRequired = true, Name=@"idcity", DataFormat = DataFormat.TwosComplement)]
    public uint idcity
    {
      get { return _idcity; }
      set { _idcity = value; }
    }
    /// <summary>
    /// This is optional with a default of 0, so a value of 0 is left off the wire. A reader that
    /// finds no field 3 keeps 0, which makes "absent" and "zero" look the same.
    /// </summary>
    private uint _blue_count = default(uint);
    [ProtoMember(3, IsRequired = false, Name=@"blue_count", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint blue_count
    {
      get { return _blue_count; }
      set { _blue_count = value; }
    }
    private uint _red_count = default(uint);
    [ProtoMember(4, IsRequired = false, Name=@"red_count", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint red_count
    {
      get { return _red_count; }
      set { _red_count = value; }
    }
    /// <summary>
    /// These bytes are carried as one length-delimited field and are not parsed here. A null value,
    /// the default, is not written, and a reader sees null rather than an empty array when field 5
    /// is absent.
    /// </summary>
    private byte[] _blue_players = null;
    [ProtoMember(5, IsRequired = false, Name=@"blue_players", DataFormat = DataFormat.Default), DefaultValue(null)]
    public byte[] blue_players
    {
      get { return _blue_players; }
      set { _blue_players = value; }
    }
    private byte[] _red_players = null;
    [ProtoMember(6, IsRequired = false, Name=@"red_players", DataFormat = DataFormat.Default), DefaultValue(null)]
    public byte[] red_players
    {
      get { return _red_players; }
      set { _red_players = value; }
    }
    /// <summary>
    /// Keeps fields whose numbers this class doesn't declare, so they survive a read followed by a
    /// write. The protobuf-net helper creates the store only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// The values start at 1, so the 0 held by a new instance names none of them.
    /// </summary>
    [ProtoContract(Name=@"RESULT")]
    public enum RESULT
    {
      
      [ProtoEnum(Name=@"OK", Value=1)]
      OK = 1,
      
      [ProtoEnum(Name=@"FAILED", Value=2)]
      FAILED = 2,
      
      [ProtoEnum(Name=@"CITYCHANGE", Value=3)]
      CITYCHANGE = 3,
      
      [ProtoEnum(Name=@"PLAYERCHANGE", Value=4)]
      PLAYERCHANGE = 4
    }
  
  }
}
