/*
 * Pairs two signed integers in a protobuf-net message, each ZigZag-encoded and written only when
 * non-zero, since DefaultValue(0) lets the serializer skip zeros.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_sealmonster_cd")]
public class db_sealmonster_cd : global::ProtoBuf.IExtensible
{
  public db_sealmonster_cd() {}
  
  private int _time;
  /// <summary>
  /// The ZigZag format is part of the wire contract: the sender must encode field 1 the same way or
  /// values decode wrongly, e.g. a plain varint 2 would read back as 1.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int time
  {
    get { return _time; }
    set { _time = value; }
  }
  private int _cd;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cd", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int cd
  {
    get { return _cd; }
    set { _cd = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
