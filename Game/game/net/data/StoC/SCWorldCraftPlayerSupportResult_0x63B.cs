/*
 * A protobuf-net message wrapping one optional db_craft_support object as field 1. The object is
 * sent as a nested message when it is set.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"SCWorldCraftPlayerSupportResult_0x63B")]
  public partial class SCWorldCraftPlayerSupportResult_0x63B : IExtensible
  {
    public SCWorldCraftPlayerSupportResult_0x63B() {}
    
    /// <summary>
    /// Null is the default and is not written. A reader that finds no field 1 leaves this null.
    /// </summary>
    private global::game.net.data.StoC.db_craft_support _support = null;
    [ProtoMember(1, IsRequired = false, Name=@"support", DataFormat = DataFormat.Default), DefaultValue(null)]
    public global::game.net.data.StoC.db_craft_support support
    {
      get { return _support; }
      set { _support = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
