/*
 * Defines protobuf-net messages around a recharge activity. There is a RechargeActivity record,
 * three smaller messages pairing an id or count with a gold amount or a Treasure list, and a
 * refresh message that embeds a whole RechargeActivity. Most signed ints use TwosComplement, where
 * a negative value costs ten bytes on the wire. The refresh message's two times use ZigZag
 * instead, which keeps small negatives short. Lists are readonly, never null and filled by
 * appending on read.
 */
using System;
using System.Collections.Generic;

using global::ProtoBuf;
using System.ComponentModel;


  
namespace game.net.data.StoC
{
   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RechargeActivity")]
  public class RechargeActivity : global::ProtoBuf.IExtensible
  {
    public RechargeActivity() {}
    
    /// <summary>
    /// No IsPacked is set, so each int is its own tagged varint, and any negative entry takes ten
    /// bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _gold = new global::System.Collections.Generic.List<int>(); //可领取的元宝列表
    [global::ProtoBuf.ProtoMember(1, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> gold
    {
      get { return _gold; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _item = new global::System.Collections.Generic.List<int>(); //可领取的物品列表
    [global::ProtoBuf.ProtoMember(2, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> item
    {
      get { return _item; }
    }
  
    /// <summary>
    /// The four ints at tags 3 to 6 are required and written even when zero. Nothing in this class
    /// checks that alreadygetcount stays within cangetcount.
    /// </summary>
    private int _cangetcount; //可领取的物品/元宝数目
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cangetcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cangetcount
    {
      get { return _cangetcount; }
      set { _cangetcount = value; }
    }
    private int _alreadygetcount; //已领取的物品/元宝数目
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"alreadygetcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int alreadygetcount
    {
      get { return _alreadygetcount; }
      set { _alreadygetcount = value; }
    }
    private int _totalrecharge; //总充值元宝
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"totalrecharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalrecharge
    {
      get { return _totalrecharge; }
      set { _totalrecharge = value; }
    }
    /// <summary>
    /// Held as a 32-bit signed int with TwosComplement encoding, unlike the ZigZag times in the
    /// refresh message.
    /// </summary>
    private int _starttime; //活动开始时间
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"starttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int starttime
    {
      get { return _starttime; }
      set { _starttime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Returns the record's unknown-field store, created on demand when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  //单笔额外获取元宝
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCRechargeActivityGold_0x800")]
  public class SCRechargeActivityGold_0x800 : global::ProtoBuf.IExtensible
  {
    public SCRechargeActivityGold_0x800() {}
    
    /// <summary>
    /// Both fields are required uints, written as varints even when zero.
    /// </summary>
    private uint _id; //本次领取数列
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _gold_add; //额外的元宝
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"gold_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint gold_add
    {
      get { return _gold_add; }
      set { _gold_add = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  //活动期间可领取礼品
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCRechargeActivityItem_0x801")]
  public class SCRechargeActivityItem_0x801 : global::ProtoBuf.IExtensible
  {
    public SCRechargeActivityItem_0x801() {}
    
    private uint _id; //本次领取数列
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Each Treasure is encoded by its own contract as a nested message, and entries keep wire
    /// order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Treasure> _bonus = new global::System.Collections.Generic.List<Treasure>(); //礼品列表
    [global::ProtoBuf.ProtoMember(2, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Treasure> bonus
    {
      get { return _bonus; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  //单笔固定额度获取物品
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCRechargeActivitySingle_0x802")]
  public class SCRechargeActivitySingle_0x802 : global::ProtoBuf.IExtensible
  {
    public SCRechargeActivitySingle_0x802() {}
    
    /// <summary>
    /// This count is a uint, while RechargeActivity.alreadygetcount is an int, so copying between
    /// them needs a cast that turns negatives into large values.
    /// </summary>
    private uint _alreadygetcount;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"alreadygetcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint alreadygetcount
    {
      get { return _alreadygetcount; }
      set { _alreadygetcount = value; }
    }
    private readonly global::System.Collections.Generic.List<Treasure> _bonus = new global::System.Collections.Generic.List<Treasure>(); //礼品列表
    [global::ProtoBuf.ProtoMember(2, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Treasure> bonus
    {
      get { return _bonus; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The embedded RechargeActivity is required and is written as a length-prefixed nested message,
  /// with its own lists and extension store inside.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCRechargeActivityRefreshAll_0x803")]
  public class SCRechargeActivityRefreshAll_0x803 : global::ProtoBuf.IExtensible
  {
    public SCRechargeActivityRefreshAll_0x803() {}
    
    private RechargeActivity _recharge_activity;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"recharge_activity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RechargeActivity recharge_activity
    {
      get { return _recharge_activity; }
      set { _recharge_activity = value; }
    }
    private int _last_refresh_time;
    /// <summary>
    /// ZigZag maps 0 to 0, -1 to 1 and 1 to 2, so small values of either sign stay at one byte.
    /// Both peers must use ZigZag for tag 2, or the numbers decode wrong.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"last_refresh_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int last_refresh_time
    {
      get { return _last_refresh_time; }
      set { _last_refresh_time = value; }
    }
    private int _recharge_start_time = 0;
    /// <summary>
    /// Optional with default 0: a zero start time is not written, and an absent one reads back as
    /// 0, the same as a sent zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"recharge_start_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [DefaultValue(default(int))]
    public int recharge_start_time
    {
      get { return _recharge_start_time; }
      set { _recharge_start_time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Keeps unknown tags of the refresh message so they are written back on re-serialization.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
