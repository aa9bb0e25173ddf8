/*
 * A protobuf-net message holding a required result, a required flag and an optional raw byte
 * payload. The class has no nested result enum.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"SCCrossTeamFightEnter_0x641")]
  public partial class SCCrossTeamFightEnter_0x641 : IExtensible
  {
    public SCCrossTeamFightEnter_0x641() {}
    
    /// <summary>
    /// Field 1 is required and written even at 0. Its meaning isn't defined by any enum in this
    /// class.
    /// </summary>
    private uint _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Because this flag is required, false is still written as field 2 rather than left off.
    /// </summary>
    private bool _issign;
    [ProtoMember(2, IsRequired = true, Name=@"issign", DataFormat = DataFormat.Default)]
    public bool issign
    {
      get { return _issign; }
      set { _issign = value; }
    }
    /// <summary>
    /// This optional payload is carried as opaque bytes. Null is skipped on write and stays null
    /// when absent on read.
    /// </summary>
    private byte[] _me = null;
    [ProtoMember(3, IsRequired = false, Name=@"me", DataFormat = DataFormat.Default), DefaultValue(null)]
    public byte[] me
    {
      get { return _me; }
      set { _me = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
