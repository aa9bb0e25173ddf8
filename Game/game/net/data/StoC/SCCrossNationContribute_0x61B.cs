/*
 * A protobuf-net message holding a result code and a set of optional numeric figures plus one
 * flag. Every field except result carries a DefaultValue. Those fields are written only when they
 * differ from that default, and they read back as the default when absent. The properties are
 * independent storage; nothing here ties the consume figures to isgold or to result.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using global::game.net.data;

namespace game.net.data.StoC
{
  [Serializable, ProtoContract(Name=@"SCCrossNationContribute_0x61B")]
  public partial class SCCrossNationContribute_0x61B : IExtensible
  {
    public SCCrossNationContribute_0x61B() {}
    
    /// <summary>
    /// Field 1 is required and written even when 0. It is a raw uint, so comparisons with the
    /// nested RESULT values need a cast.
    /// </summary>
    private uint _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// This is optional with a default of false, so false is never written, and a reader that gets
    /// no field 2 leaves it false.
    /// </summary>
    private bool _isgold = false;
    [ProtoMember(2, IsRequired = false, Name=@"isgold", DataFormat = DataFormat.Default), DefaultValue(false)]
    public bool isgold
    {
      get { return _isgold; }
      set { _isgold = value; }
    }
    /// <summary>
    /// Each consume field is skipped on write when it is 0. For example, money_consume 0 with
    /// gold_consume 50 puts only field 4 on the wire.
    /// </summary>
    private uint _money_consume = default(uint);
    [ProtoMember(3, IsRequired = false, Name=@"money_consume", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint money_consume
    {
      get { return _money_consume; }
      set { _money_consume = value; }
    }
    private uint _gold_consume = default(uint);
    [ProtoMember(4, IsRequired = false, Name=@"gold_consume", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint gold_consume
    {
      get { return _gold_consume; }
      set { _gold_consume = value; }
    }
    /// <summary>
    /// These optional counters use varint encoding, where small values take fewer bytes. An absent
    /// field reads back as 0.
    /// </summary>
    private uint _nation_contribution = default(uint);
    [ProtoMember(5, IsRequired = false, Name=@"nation_contribution", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint nation_contribution
    {
      get { return _nation_contribution; }
      set { _nation_contribution = value; }
    }
    private uint _nation_reputation = default(uint);
    [ProtoMember(6, IsRequired = false, Name=@"nation_reputation", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint nation_reputation
    {
      get { return _nation_reputation; }
      set { _nation_reputation = value; }
    }
    /// <summary>
    /// Together with contribution_buff_add, this is stored exactly as received, with no arithmetic
    /// done in this class.
    /// </summary>
    private uint _contribution_buff = default(uint);
    [ProtoMember(7, IsRequired = false, Name=@"contribution_buff", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint contribution_buff
    {
      get { return _contribution_buff; }
      set { _contribution_buff = value; }
    }
    private uint _contribution_buff_add = default(uint);
    [ProtoMember(8, IsRequired = false, Name=@"contribution_buff_add", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint contribution_buff_add
    {
      get { return _contribution_buff_add; }
      set { _contribution_buff_add = value; }
    }
    /// <summary>
    /// This is a bare uint whose unit isn't defined here. A 0 is treated as the default and is not
    /// sent.
    /// </summary>
    private uint _contribution_time = default(uint);
    [ProtoMember(9, IsRequired = false, Name=@"contribution_time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint contribution_time
    {
      get { return _contribution_time; }
      set { _contribution_time = value; }
    }
    /// <summary>
    /// Holds wire fields with unknown numbers so that re-serializing keeps them. The store is
    /// created lazily when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// OK is 1 and FAILED is 5, so a result left at 0 matches none of these names.
    /// </summary>
    [ProtoContract(Name=@"RESULT")]
    public enum RESULT
    {
      
      [ProtoEnum(Name=@"OK", Value=1)]
      OK = 1,
      
      [ProtoEnum(Name=@"NOMONEY", Value=2)]
      NOMONEY = 2,
      
      [ProtoEnum(Name=@"NOGOLD", Value=3)]
      NOGOLD = 3,
      
      [ProtoEnum(Name=@"CONTRIBUTED", Value=4)]
      CONTRIBUTED = 4,
      
      [ProtoEnum(Name=@"FAILED", Value=5)]
      FAILED = 5
    }
  
  }
}
