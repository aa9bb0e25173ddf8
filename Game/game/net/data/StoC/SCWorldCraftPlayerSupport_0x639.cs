/*
 * A protobuf-net message holding a required result code and an optional db_craft_support object.
 * The two are stored independently, and nothing here requires support to be set for any particular
 * result.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using global::game.net.data;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"SCWorldCraftPlayerSupport_0x639")]
  public partial class SCWorldCraftPlayerSupport_0x639 : IExtensible
  {
    public SCWorldCraftPlayerSupport_0x639() {}
    
    /// <summary>
    /// This is a raw uint. The nested Result enum puts OK at 0, so the value of a new instance
    /// already equals OK once cast.
    /// </summary>
    private uint _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// This is sent as a nested message only when it is not null. It stays null if field 2 is
    /// absent.
    /// </summary>
    private global::game.net.data.StoC.db_craft_support _support = null;
    [ProtoMember(2, IsRequired = false, Name=@"support", DataFormat = DataFormat.Default), DefaultValue(null)]
    public global::game.net.data.StoC.db_craft_support support
    {
      get { return _support; }
      set { _support = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// The enum starts at 0, unlike the RESULT enums in several other classes here, which begin at
    /// 1.
    /// </summary>
    [ProtoContract(Name=@"Result")]
    public enum Result
    {
      
      [ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
      
      [ProtoEnum(Name=@"INVALID_PLAYER", Value=1)]
      INVALID_PLAYER = 1,
      
      [ProtoEnum(Name=@"TURN_START", Value=2)]
      TURN_START = 2
    }
  
  }
  
}
