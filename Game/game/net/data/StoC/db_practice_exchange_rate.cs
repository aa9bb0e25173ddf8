/*
 * Maps a signed id and rate to protobuf fields 1 and 2 with ZigZag encoding; both default to 0 and
 * are left out of the message when 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_practice_exchange_rate")]
public class db_practice_exchange_rate : global::ProtoBuf.IExtensible
{
  public db_practice_exchange_rate() {}
  
  private int _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  private int _rate;
  /// <summary>
  /// rate is stored as a whole int, and this class applies no scaling or range check to it.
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
