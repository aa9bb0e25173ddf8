/*
 * Holds two ZigZag-encoded signed integers as a protobuf-net message with field numbers 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_sealmonster_refresh_gold")]
public class db_sealmonster_refresh_gold : global::ProtoBuf.IExtensible
{
  public db_sealmonster_refresh_gold() {}
  
  private int _times;
  /// <summary>
  /// A value of 0 is not serialized because it matches DefaultValue. Negative values are allowed
  /// and encode compactly, e.g. -3 becomes 5 on the wire.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int times
  {
    get { return _times; }
    set { _times = value; }
  }
  private int _gold;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int gold
  {
    get { return _gold; }
    set { _gold = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
