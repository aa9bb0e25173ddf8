/*
 * Groups four signed integers, tagged 1 to 4, into a protobuf-net message. Each is ZigZag-encoded
 * and omitted when 0, which is also the value a missing field leaves after reading, because the
 * backing fields start at 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_sealmonster_exp")]
public class db_sealmonster_exp : global::ProtoBuf.IExtensible
{
  public db_sealmonster_exp() {}
  
  private int _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  private int _level;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
  private int _difficult;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"difficult", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int difficult
  {
    get { return _difficult; }
    set { _difficult = value; }
  }
  private int _exp;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int exp
  {
    get { return _exp; }
    set { _exp = value; }
  }
  /// <summary>
  /// Created lazily by Extensible.GetExtensionObject when createIfMissing is true, this store keeps
  /// a newer sender's extra tags so they survive a read and rewrite.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
