/*
 * Holds an id, a time and three type/amount pairs as a protobuf-net contract. All are varints, and
 * the signed ones use ZigZag. The pairs take tags 3 to 8 in order, with type on the odd tag and
 * amout on the even tag after it. Members left at 0 are not written, so an unused pair costs no
 * bytes and reads back as 0, 0. Unknown tags are retained in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_online_awards_template")]
public class db_online_awards_template : global::ProtoBuf.IExtensible
{
  public db_online_awards_template() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private int _time;
  /// <summary>
  /// time is signed ZigZag, so a negative value is kept exactly. For example, -1 travels as the
  /// single byte 1.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int time
  {
    get { return _time; }
    set { _time = value; }
  }
  private int _award1_type;
  /// <summary>
  /// Each pair is two separate members with no link in code. Setting a type without its amout
  /// leaves the amout at 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"award1_type", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int award1_type
  {
    get { return _award1_type; }
    set { _award1_type = value; }
  }
  private int _award1_amout;
  /// <summary>
  /// The property names, including award1_amout, are only for code. Only tag 4 matters on the wire.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"award1_amout", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int award1_amout
  {
    get { return _award1_amout; }
    set { _award1_amout = value; }
  }
  private int _award2_type;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"award2_type", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int award2_type
  {
    get { return _award2_type; }
    set { _award2_type = value; }
  }
  private int _award2_amout;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"award2_amout", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int award2_amout
  {
    get { return _award2_amout; }
    set { _award2_amout = value; }
  }
  private int _award3_type;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"award3_type", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int award3_type
  {
    get { return _award3_type; }
    set { _award3_type = value; }
  }
  private int _award3_amout;
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"award3_amout", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int award3_amout
  {
    get { return _award3_amout; }
    set { _award3_amout = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
