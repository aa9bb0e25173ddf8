/*
 * A protobuf-net message holding three required counters and two optional byte payloads. The
 * counters are always written. The payloads are written only when they are not null.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"SCWorldCraftStatus_0x63A")]
  public partial class SCWorldCraftStatus_0x63A : IExtensible
  {
    public SCWorldCraftStatus_0x63A() {}
    
    /// <summary>
    /// The required status, turn and round fields are sent even when 0. Their meaning isn't defined
    /// by any enum in this class.
    /// </summary>
    private uint _status;
    [ProtoMember(1, IsRequired = true, Name=@"status", DataFormat = DataFormat.TwosComplement)]
    public uint status
    {
      get { return _status; }
      set { _status = value; }
    }
    private uint _turn;
    [ProtoMember(2, IsRequired = true, Name=@"turn", DataFormat = DataFormat.TwosComplement)]
    public uint turn
    {
      get { return _turn; }
      set { _turn = value; }
    }
    private uint _round;
    [ProtoMember(3, IsRequired = true, Name=@"round", DataFormat = DataFormat.TwosComplement)]
    public uint round
    {
      get { return _round; }
      set { _round = value; }
    }
    /// <summary>
    /// Unlike the required players field in SCWorldCraftPlayers_0x634, this is optional, so null is
    /// skipped on write. The same holds for turns.
    /// </summary>
    private byte[] _players = null;
    [ProtoMember(4, IsRequired = false, Name=@"players", DataFormat = DataFormat.Default), DefaultValue(null)]
    public byte[] players
    {
      get { return _players; }
      set { _players = value; }
    }
    private byte[] _turns = null;
    [ProtoMember(5, IsRequired = false, Name=@"turns", DataFormat = DataFormat.Default), DefaultValue(null)]
    public byte[] turns
    {
      get { return _turns; }
      set { _turns = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
