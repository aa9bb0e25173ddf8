/*
 * A protobuf-net message holding a required result code and an optional opaque byte payload. The
 * two values are stored independently and read or written by field number.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using global::game.net.data;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"SCCrossNationSummary_0x61E")]
  public partial class SCCrossNationSummary_0x61E : IExtensible
  {
    public SCCrossNationSummary_0x61E() {}
    
    /// <summary>
    /// Field 1 is required, so 0 is still written. The nested RESULT enum starts at 1, so a 0
    /// matches no member.
    /// </summary>
    private uint _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// These bytes are length-delimited and not parsed by this class. Null is the default, is not
    /// written, and is what a reader keeps when field 2 is absent.
    /// </summary>
    private byte[] _summarys = null;
    [ProtoMember(2, IsRequired = false, Name=@"summarys", DataFormat = DataFormat.Default), DefaultValue(null)]
    public byte[] summarys
    {
      get { return _summarys; }
      set { _summarys = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// The enum defines only two codes: 1 and 2.
    /// </summary>
    [ProtoContract(Name=@"RESULT")]
    public enum RESULT
    {
      
      [ProtoEnum(Name=@"OK", Value=1)]
      OK = 1,
      
      [ProtoEnum(Name=@"FAILED", Value=2)]
      FAILED = 2
    }
  
  }
}
