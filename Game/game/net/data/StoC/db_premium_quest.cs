/*
 * Describes one server-to-client record of nine values, mapped by protobuf-net to field numbers 1
 * to 9. The two treasure fields are unsigned plain varints, while id, need_amount, award_param,
 * award_amount, desc, friendship and gold_cost are signed and ZigZag-encoded, so each field's type
 * and format must match the other side's schema. Every field is optional with a default of 0, so a
 * zero value is not written and a missing field reads back as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_premium_quest")]
public class db_premium_quest : global::ProtoBuf.IExtensible
{
  public db_premium_quest() {}
  
  private int _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _need_treasure;
  /// <summary>
  /// need_treasure and award_treasure are unsigned and sent as plain varints; marking either one
  /// ZigZag would make a sent 4 read back as 2.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"need_treasure", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint need_treasure
  {
    get { return _need_treasure; }
    set { _need_treasure = value; }
  }
  private int _need_amount;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"need_amount", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int need_amount
  {
    get { return _need_amount; }
    set { _need_amount = value; }
  }
  private uint _award_treasure;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"award_treasure", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint award_treasure
  {
    get { return _award_treasure; }
    set { _award_treasure = value; }
  }
  private int _award_param;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"award_param", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int award_param
  {
    get { return _award_param; }
    set { _award_param = value; }
  }
  private int _award_amount;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"award_amount", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int award_amount
  {
    get { return _award_amount; }
    set { _award_amount = value; }
  }
  private int _desc;
  /// <summary>
  /// desc is an int, not text, and this class stores whatever number arrives without looking it up.
  /// </summary>
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  private int _friendship;
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"friendship", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int friendship
  {
    get { return _friendship; }
    set { _friendship = value; }
  }
  private int _gold_cost;
  /// <summary>
  /// Like the other ZigZag fields, gold_cost accepts the full int range, from -2147483648 to
  /// 2147483647, with no range check.
  /// </summary>
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gold_cost", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int gold_cost
  {
    get { return _gold_cost; }
    set { _gold_cost = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
