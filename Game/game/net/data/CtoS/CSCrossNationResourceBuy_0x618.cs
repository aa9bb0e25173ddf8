/*
 * Client-to-server protobuf-net contract carrying one optional bool, istoken, at field 1.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCrossNationResourceBuy_0x618")]
  public class CSCrossNationResourceBuy_0x618 : global::ProtoBuf.IExtensible
  {
    private bool _istoken = false;
    /// <summary>
    /// false matches DefaultValue and is omitted, so a default instance encodes to zero bytes; true
    /// is written as a tag plus varint 1, two bytes in all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"istoken", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
    public bool istoken
    {
      get { return _istoken; }
      set { _istoken = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
