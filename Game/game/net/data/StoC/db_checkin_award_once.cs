/*
 * Maps the db_checkin_award_once protobuf message: five ZigZag-encoded signed integers at tags 1
 * to 5. Tags and formats match db_checkin_award, so the same bytes would parse into either class.
 * Each class is still bound to its own contract name.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_checkin_award_once")]
public class db_checkin_award_once : global::ProtoBuf.IExtensible
{
  public db_checkin_award_once() {}
  
  /// <summary>
  /// Under ZigZag, an id of 63 fits in one byte (sent as 126), while 64 needs two (sent as 128).
  /// </summary>
  private int _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  private int _day;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int day
  {
    get { return _day; }
    set { _day = value; }
  }
  /// <summary>
  /// treasure_type is a plain int, so any value is kept as sent.
  /// </summary>
  private int _treasure_type;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"treasure_type", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int treasure_type
  {
    get { return _treasure_type; }
    set { _treasure_type = value; }
  }
  private int _param0;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int param0
  {
    get { return _param0; }
    set { _param0 = value; }
  }
  private int _param1;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int param1
  {
    get { return _param1; }
    set { _param1 = value; }
  }
  /// <summary>
  /// Tags this class does not declare end up here.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
