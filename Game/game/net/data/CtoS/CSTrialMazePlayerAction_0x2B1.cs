/*
 * Client-to-server protobuf-net contract describing one action: required idtrial and action
 * numbers, then optional dice_num, select_dir and buy_times, two optional Treasure sub-messages
 * and a cancel_exchange flag. The nested Action enum names values 1 to 13, but action is typed
 * uint, so storing a named value takes a cast. Optional scalars and flags are dropped when they
 * equal zero or false, and each Treasure is dropped when null.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTrialMazePlayerAction_0x2B1")]
  public class CSTrialMazePlayerAction_0x2B1 : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// idtrial and action have no DefaultValue and are required, so both are written even when 0.
    /// </summary>
    private uint _idtrial;
    private uint _action;
    /// <summary>
    /// These initializers match the DefaultValue attributes below, so a field left off the wire
    /// reads back exactly like one that was never set.
    /// </summary>
    private uint _dice_num = default(uint);
    private uint _select_dir = default(uint);
    private uint _buy_times = default(uint);
    /// <summary>
    /// Null means no treasure; protobuf-net writes a Treasure only when the reference is set, as a
    /// length-prefixed nested message.
    /// </summary>
    private global::game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1.Treasure _treasure0 = null;
    private global::game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1.Treasure _treasure1 = null;
    private bool _cancel_exchange = false;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idtrial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idtrial
    {
      get { return _idtrial; }
      set { _idtrial = value; }
    }
    /// <summary>
    /// To send Action.Fight, assign (uint)Action.Fight, which is 4; the value 0 has no Action name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint action
    {
      get { return _action; }
      set { _action = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dice_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint dice_num
    {
      get { return _dice_num; }
      set { _dice_num = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"select_dir", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint select_dir
    {
      get { return _select_dir; }
      set { _select_dir = value; }
    }
    /// <summary>
    /// A buy_times of 0 is not written; nonzero values are plain unsigned varints.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buy_times
    {
      get { return _buy_times; }
      set { _buy_times = value; }
    }
    /// <summary>
    /// treasure0 and treasure1 use separate field numbers, 6 and 7, so each slot holds a single
    /// Treasure rather than a list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"treasure0", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1.Treasure treasure0
    {
      get { return _treasure0; }
      set { _treasure0 = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"treasure1", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.CtoS.CSTrialMazePlayerAction_0x2B1.Treasure treasure1
    {
      get { return _treasure1; }
      set { _treasure1 = value; }
    }
    /// <summary>
    /// A cancel_exchange of false is omitted; true is written as varint 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cancel_exchange", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
    public bool cancel_exchange
    {
      get { return _cancel_exchange; }
      set { _cancel_exchange = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
    /// <summary>
    /// Nested message holding a required unsigned idtreasure_type plus two required signed
    /// parameters; all three are written even when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Treasure")]
    public class Treasure : global::ProtoBuf.IExtensible
    {
      private uint _idtreasure_type;
      private int _param0;
      private int _param1;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idtreasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint idtreasure_type
      {
        get { return _idtreasure_type; }
        set { _idtreasure_type = value; }
      }
      /// <summary>
      /// ZigZag maps small negatives to small varints: -1 encodes as 1 and 1 as 2, so param0 = -1
      /// takes one byte instead of the ten that a two's-complement negative needs.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
      public int param0
      {
        get { return _param0; }
        set { _param0 = value; }
      }
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
      public int param1
      {
        get { return _param1; }
        set { _param1 = value; }
      }
      /// <summary>
      /// Lazily created store for fields the Treasure contract does not declare, so they survive
      /// being read and written again.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
      
    /// <summary>
    /// Each name's C# value matches its ProtoEnum value, running from Dice = 1 through
    /// SelectExchange = 13 with no gaps.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Action")]
    public enum Action
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"Dice", Value=1)]
      Dice = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RemoteDice", Value=2)]
      RemoteDice = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SelectDir", Value=3)]
      SelectDir = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Fight", Value=4)]
      Fight = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MoneyLottery", Value=5)]
      MoneyLottery = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ChanceLottery", Value=6)]
      ChanceLottery = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SummonGod", Value=7)]
      SummonGod = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"BanishGod", Value=8)]
      BanishGod = 8,
            
      [global::ProtoBuf.ProtoEnum(Name=@"BuyStamina", Value=9)]
      BuyStamina = 9,
            
      [global::ProtoBuf.ProtoEnum(Name=@"BuyRemoteDice", Value=10)]
      BuyRemoteDice = 10,
            
      [global::ProtoBuf.ProtoEnum(Name=@"BuyStaminaMove", Value=11)]
      BuyStaminaMove = 11,
            
      [global::ProtoBuf.ProtoEnum(Name=@"BuyStaminaRemoteDice", Value=12)]
      BuyStaminaRemoteDice = 12,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SelectExchange", Value=13)]
      SelectExchange = 13
    }
  
  }
}
