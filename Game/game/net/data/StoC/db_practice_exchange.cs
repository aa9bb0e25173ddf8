/*
 * Carries one server-to-client record of five uint values, level, exp, practice, practice_gold and
 * gold, mapped to protobuf field numbers 1 to 5 by protobuf-net attributes. The properties pass
 * values straight through to their backing fields with no checks, so any uint is accepted on read
 * and on write.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_practice_exchange")]
public class db_practice_exchange : global::ProtoBuf.IExtensible
{
  public db_practice_exchange() {}
  
  private uint _level;
  /// <summary>
  /// TwosComplement on a uint writes a plain varint: 0 is skipped as the default, 5 takes one byte,
  /// and values of 128 or more take two or more bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  private uint _exp;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint exp
  {
    get { return _exp; }
    set { _exp = value; }
  }
  private uint _practice;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"practice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint practice
  {
    get { return _practice; }
    set { _practice = value; }
  }
  private uint _practice_gold;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"practice_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint practice_gold
  {
    get { return _practice_gold; }
    set { _practice_gold = value; }
  }
  private uint _gold;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint gold
  {
    get { return _gold; }
    set { _gold = value; }
  }
  /// <summary>
  /// Fields on the wire that this class does not map are buffered here and written back out on
  /// serialization.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
