/*
 * Holds an id, two costs or amounts and a chance as signed ints in a protobuf-net contract, each a
 * ZigZag varint. Zero values are left out when writing and come back as 0 when reading. Fields
 * from unknown tags stay in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_orange_soul_exchange")]
public class db_orange_soul_exchange : global::ProtoBuf.IExtensible
{
  public db_orange_soul_exchange() {}
  
  private int _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  private int _orange_cost;
  /// <summary>
  /// No range is enforced. A negative orange_cost or chance is stored and serialized unchanged,
  /// compactly thanks to ZigZag.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"orange_cost", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int orange_cost
  {
    get { return _orange_cost; }
    set { _orange_cost = value; }
  }
  private int _skill_point;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skill_point", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int skill_point
  {
    get { return _skill_point; }
    set { _skill_point = value; }
  }
  private int _chance;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"chance", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int chance
  {
    get { return _chance; }
    set { _chance = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
