/*
 * A protobuf-net message with two optional fields, opaque bytes and a flag, where each is dropped
 * from the wire when it holds its default.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"SCCrossTeamFightInfo_0x640")]
  public partial class SCCrossTeamFightInfo_0x640 : IExtensible
  {
    public SCCrossTeamFightInfo_0x640() {}
    
    /// <summary>
    /// This payload is not decoded here. A null value means field 1 is not sent, and a reader keeps
    /// null when the field is absent.
    /// </summary>
    private byte[] _infos = null;
    [ProtoMember(1, IsRequired = false, Name=@"infos", DataFormat = DataFormat.Default), DefaultValue(null)]
    public byte[] infos
    {
      get { return _infos; }
      set { _infos = value; }
    }
    /// <summary>
    /// The default is false, so only true is written. A missing field 2 reads back as false.
    /// </summary>
    private bool _isfirst = false;
    [ProtoMember(2, IsRequired = false, Name=@"isfirst", DataFormat = DataFormat.Default), DefaultValue(false)]
    public bool isfirst
    {
      get { return _isfirst; }
      set { _isfirst = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
