/*
 * A protobuf-net message holding a result code, two required flags, three required counters, an
 * optional byte payload and two optional counters. Required fields are written even at their
 * defaults. The optional ones are written only when they differ from null or 0. The class only
 * stores what the serializer sets and checks nothing.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using global::game.net.data;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"SCWorldCraftEnter_0x632")]
  public partial class SCWorldCraftEnter_0x632 : IExtensible
  {
    public SCWorldCraftEnter_0x632() {}
    
    /// <summary>
    /// This is a raw uint. The nested Result enum starts at 0, so here 0 equals Result.OK, unlike
    /// classes whose enums start at 1.
    /// </summary>
    private uint _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// This required flag, like issign, is always written, so false is sent explicitly as field 2.
    /// </summary>
    private bool _isdebug;
    [ProtoMember(2, IsRequired = true, Name=@"isdebug", DataFormat = DataFormat.Default)]
    public bool isdebug
    {
      get { return _isdebug; }
      set { _isdebug = value; }
    }
    private bool _issign;
    [ProtoMember(3, IsRequired = true, Name=@"issign", DataFormat = DataFormat.Default)]
    public bool issign
    {
      get { return _issign; }
      set { _issign = value; }
    }
    /// <summary>
    /// The required status, turn and round fields are written even when 0. This class gives no
    /// meaning to their values.
    /// </summary>
    private uint _status;
    [ProtoMember(4, IsRequired = true, Name=@"status", DataFormat = DataFormat.TwosComplement)]
    public uint status
    {
      get { return _status; }
      set { _status = value; }
    }
    private uint _turn;
    [ProtoMember(5, IsRequired = true, Name=@"turn", DataFormat = DataFormat.TwosComplement)]
    public uint turn
    {
      get { return _turn; }
      set { _turn = value; }
    }
    private uint _round;
    [ProtoMember(6, IsRequired = true, Name=@"round", DataFormat = DataFormat.TwosComplement)]
    public uint round
    {
      get { return _round; }
      set { _round = value; }
    }
    /// <summary>
    /// The player payload stays opaque bytes. Null is not written and remains null when field 7 is
    /// absent.
    /// </summary>
    private byte[] _player = null;
    [ProtoMember(7, IsRequired = false, Name=@"player", DataFormat = DataFormat.Default), DefaultValue(null)]
    public byte[] player
    {
      get { return _player; }
      set { _player = value; }
    }
    /// <summary>
    /// This is optional with default 0, so 0 is not sent. Likewise prev_turn at field 9 is sent
    /// only when nonzero.
    /// </summary>
    private uint _last_legion_time = default(uint);
    [ProtoMember(8, IsRequired = false, Name=@"last_legion_time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint last_legion_time
    {
      get { return _last_legion_time; }
      set { _last_legion_time = value; }
    }
    private uint _prev_turn = default(uint);
    [ProtoMember(9, IsRequired = false, Name=@"prev_turn", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint prev_turn
    {
      get { return _prev_turn; }
      set { _prev_turn = value; }
    }
    /// <summary>
    /// Stores fields with numbers unknown to this class so that they are written back on
    /// re-serialize. The store is created lazily.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// OK has the value 0, so a fresh instance whose result is still 0 already compares equal to OK
    /// once cast.
    /// </summary>
    [ProtoContract(Name=@"Result")]
    public enum Result
    {
      
      [ProtoEnum(Name=@"OK", Value=0)]
      OK = 0,
      
      [ProtoEnum(Name=@"DISCONNECT", Value=1)]
      DISCONNECT = 1,
      
      [ProtoEnum(Name=@"FAILED", Value=2)]
      FAILED = 2
    }
  
  }
  
}
