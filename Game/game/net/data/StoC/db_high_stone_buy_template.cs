/*
 * Defines the protobuf-net message db_high_stone_buy_template holding two optional unsigned
 * integers, idtimes and gold, each omitted when zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_high_stone_buy_template")]
public class db_high_stone_buy_template : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// Used by protobuf-net to create an empty instance before it fills fields from the stream.
  /// </summary>
  public db_high_stone_buy_template() {}
  
  private uint _idtimes;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idtimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idtimes
  {
    get { return _idtimes; }
    set { _idtimes = value; }
  }
  private uint _gold;
  /// <summary>
  /// gold is a plain varint: 100 fits in one byte after key 0x10, while 1000 needs two bytes (0xE8
  /// 0x07).
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint gold
  {
    get { return _gold; }
    set { _gold = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
