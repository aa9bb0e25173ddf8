/*
 * Holds one record with an id, three numbered award slots, a day count, a face id, an award
 * picture and a numeric name, mapped to protobuf fields 1 to 11 for protobuf-net. Each award slot
 * has a type and a parameter. The slots are not grouped on the wire: the three types take fields 2
 * to 4, days takes 5 and the three parameters take 6 to 8. So awardN_type and awardN_param pair up
 * by name, not by adjacent field numbers. Every signed field uses ZigZag encoding.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_anecdote_reward")]
public class db_anecdote_reward : global::ProtoBuf.IExtensible
{
  public db_anecdote_reward() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private int _award1_type;
  /// <summary>
  /// ZigZag maps a signed value to an unsigned one before varint encoding, so small negatives stay
  /// short: -1 is written as 1, 1 as 2 and -3 as 5. Plain two's complement would spend ten bytes on
  /// any negative int. Changing DataFormat here makes previously written messages decode to
  /// different values.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"award1_type", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int award1_type
  {
    get { return _award1_type; }
    set { _award1_type = value; }
  }
  private int _award2_type;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"award2_type", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int award2_type
  {
    get { return _award2_type; }
    set { _award2_type = value; }
  }
  private int _award3_type;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"award3_type", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int award3_type
  {
    get { return _award3_type; }
    set { _award3_type = value; }
  }
  private int _days;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"days", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int days
  {
    get { return _days; }
    set { _days = value; }
  }
  private int _award1_param;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"award1_param", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int award1_param
  {
    get { return _award1_param; }
    set { _award1_param = value; }
  }
  private int _award2_param;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"award2_param", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int award2_param
  {
    get { return _award2_param; }
    set { _award2_param = value; }
  }
  private int _award3_param;
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"award3_param", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int award3_param
  {
    get { return _award3_param; }
    set { _award3_param = value; }
  }
  private int _face_id;
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"face_id", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int face_id
  {
    get { return _face_id; }
    set { _face_id = value; }
  }
  private int _award_pic;
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"award_pic", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int award_pic
  {
    get { return _award_pic; }
    set { _award_pic = value; }
  }
  /// <summary>
  /// Unlike name in several other records, this name is an unsigned number sent as a varint, so the
  /// sender must write field 11 as a number and not as text.
  /// </summary>
  private uint _name;
  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint name
  {
    get { return _name; }
    set { _name = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
