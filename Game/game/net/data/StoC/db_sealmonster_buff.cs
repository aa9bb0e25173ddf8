/*
 * Carries two signed integers as a protobuf-net message. Both use ZigZag encoding, which maps -1
 * to 1, 1 to 2 and -2 to 3 before varint writing. A small negative value therefore takes one byte
 * instead of the ten a plain negative varint needs.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_sealmonster_buff")]
public class db_sealmonster_buff : global::ProtoBuf.IExtensible
{
  public db_sealmonster_buff() {}
  
  private int _buff;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buff", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int buff
  {
    get { return _buff; }
    set { _buff = value; }
  }
  private int _exp;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int exp
  {
    get { return _exp; }
    set { _exp = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
