/*
 * A protobuf-net message holding an id, a connection flag, a status, a set of required uint
 * timestamps-or-counters and one optional flag. Declaration order does not drive the wire layout;
 * each property's ProtoMember number does. The class only stores values and does no ordering or
 * time checks between them.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"SCWorldCraftInfo_0x631")]
  public partial class SCWorldCraftInfo_0x631 : IExtensible
  {
    public SCWorldCraftInfo_0x631() {}
    
    /// <summary>
    /// Fields 1 to 6 are required, so each is written even when 0.
    /// </summary>
    private uint _idcross;
    [ProtoMember(1, IsRequired = true, Name=@"idcross", DataFormat = DataFormat.TwosComplement)]
    public uint idcross
    {
      get { return _idcross; }
      set { _idcross = value; }
    }
    /// <summary>
    /// Because this flag is required, false is still sent explicitly as field 2.
    /// </summary>
    private bool _isconnected;
    [ProtoMember(2, IsRequired = true, Name=@"isconnected", DataFormat = DataFormat.Default)]
    public bool isconnected
    {
      get { return _isconnected; }
      set { _isconnected = value; }
    }
    private uint _status;
    [ProtoMember(3, IsRequired = true, Name=@"status", DataFormat = DataFormat.TwosComplement)]
    public uint status
    {
      get { return _status; }
      set { _status = value; }
    }
    /// <summary>
    /// These uint fields carry no unit or epoch in this class. They are copied through as read.
    /// </summary>
    private uint _start_time;
    [ProtoMember(4, IsRequired = true, Name=@"start_time", DataFormat = DataFormat.TwosComplement)]
    public uint start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    private uint _sign_time;
    [ProtoMember(5, IsRequired = true, Name=@"sign_time", DataFormat = DataFormat.TwosComplement)]
    public uint sign_time
    {
      get { return _sign_time; }
      set { _sign_time = value; }
    }
    private uint _sign_time_over;
    [ProtoMember(6, IsRequired = true, Name=@"sign_time_over", DataFormat = DataFormat.TwosComplement)]
    public uint sign_time_over
    {
      get { return _sign_time_over; }
      set { _sign_time_over = value; }
    }
    /// <summary>
    /// This is field 21 even though it sits before fields 13 to 18. Field numbers need not be
    /// contiguous or match source order. As an optional field with default false, it is written
    /// only when true.
    /// </summary>
    private bool _issign = false;
    [ProtoMember(21, IsRequired = false, Name=@"issign", DataFormat = DataFormat.Default), DefaultValue(false)]
    public bool issign
    {
      get { return _issign; }
      set { _issign = value; }
    }
    /// <summary>
    /// Fields 13 to 18 are required, so all six are written even at 0. For example, a value of 0
    /// for r1_time still puts field 18 on the wire.
    /// </summary>
    private uint _rtrial_time;
    [ProtoMember(13, IsRequired = true, Name=@"rtrial_time", DataFormat = DataFormat.TwosComplement)]
    public uint rtrial_time
    {
      get { return _rtrial_time; }
      set { _rtrial_time = value; }
    }
    private uint _r16_time;
    [ProtoMember(14, IsRequired = true, Name=@"r16_time", DataFormat = DataFormat.TwosComplement)]
    public uint r16_time
    {
      get { return _r16_time; }
      set { _r16_time = value; }
    }
    private uint _r8_time;
    [ProtoMember(15, IsRequired = true, Name=@"r8_time", DataFormat = DataFormat.TwosComplement)]
    public uint r8_time
    {
      get { return _r8_time; }
      set { _r8_time = value; }
    }
    private uint _r4_time;
    [ProtoMember(16, IsRequired = true, Name=@"r4_time", DataFormat = DataFormat.TwosComplement)]
    public uint r4_time
    {
      get { return _r4_time; }
      set { _r4_time = value; }
    }
    private uint _r2_time;
    [ProtoMember(17, IsRequired = true, Name=@"r2_time", DataFormat = DataFormat.TwosComplement)]
    public uint r2_time
    {
      get { return _r2_time; }
      set { _r2_time = value; }
    }
    private uint _r1_time;
    [ProtoMember(18, IsRequired = true, Name=@"r1_time", DataFormat = DataFormat.TwosComplement)]
    public uint r1_time
    {
      get { return _r1_time; }
      set { _r1_time = value; }
    }
    /// <summary>
    /// Holds unrecognized wire fields, such as any numbers not declared above, so that a read
    /// followed by a write keeps them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
