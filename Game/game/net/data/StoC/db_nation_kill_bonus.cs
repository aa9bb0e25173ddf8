/*
 * Pairs two signed ints, rank and reputation, as a protobuf-net contract using ZigZag varints. A
 * value of 0 is not written. Unknown tags are held in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_nation_kill_bonus")]
public class db_nation_kill_bonus : global::ProtoBuf.IExtensible
{
  public db_nation_kill_bonus() {}
  
  private int _rank;
  /// <summary>
  /// Tag 1 is rank, so any code that looks rows up by rank depends on this tag staying 1.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  private int _reputation;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reputation", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int reputation
  {
    get { return _reputation; }
    set { _reputation = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
