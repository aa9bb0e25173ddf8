/*
 * Defines the two-field protobuf-net contract db_activity_rewardrate: an unsigned id on tag 1 and
 * a signed rate on tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_activity_rewardrate")]
public class db_activity_rewardrate : global::ProtoBuf.IExtensible
{
  public db_activity_rewardrate() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private int _rate;
  /// <summary>
  /// rate is ZigZag-encoded, so -2 is written as 3 in a single byte. A rate of 0 matches the
  /// default and is omitted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int rate
  {
    get { return _rate; }
    set { _rate = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
