/*
 * Carries rank, score and tip as unsigned varint fields 1, 2 and 4, and required_level as a ZigZag
 * int at field 3, for a server-to-client record. The properties only pass values through to their
 * backing fields. protobuf-net skips any field equal to 0 when writing and leaves it 0 when it is
 * missing on read.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_rune_score")]
public class db_rune_score : global::ProtoBuf.IExtensible
{
  public db_rune_score() {}
  
  private uint _rank;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  private uint _score;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint score
  {
    get { return _score; }
    set { _score = value; }
  }
  private int _required_level;
  /// <summary>
  /// required_level is the only signed field here, and its ZigZag format is part of the wire
  /// contract along with its number 3.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"required_level", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int required_level
  {
    get { return _required_level; }
    set { _required_level = value; }
  }
  private uint _tip;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint tip
  {
    get { return _tip; }
    set { _tip = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
