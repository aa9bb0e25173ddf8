/*
 * Mixes one unsigned field and two signed fields in a single protobuf message: num is a
 * plain-varint uint at field 1, while type and amount are ZigZag ints at fields 2 and 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_premium_purple_gen")]
public class db_premium_purple_gen : global::ProtoBuf.IExtensible
{
  public db_premium_purple_gen() {}
  
  private uint _num;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  private int _type;
  /// <summary>
  /// The change of encoding matters on the wire: ZigZag sends a type of 1 as 2, so reading it with
  /// the plain uint format used by field 1 would give 2.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  private int _amount;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int amount
  {
    get { return _amount; }
    set { _amount = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
