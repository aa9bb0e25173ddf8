/*
 * Pairs a signed id with an unsigned cost as a protobuf-net contract. Each is omitted from output
 * while it equals 0. Unknown tags are preserved in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_nation_fame_remove_cost")]
public class db_nation_fame_remove_cost : global::ProtoBuf.IExtensible
{
  public db_nation_fame_remove_cost() {}
  
  private int _id;
  /// <summary>
  /// This id is a signed ZigZag int, unlike the unsigned TwosComplement ids in most sibling
  /// contracts. Both sides must agree on this encoding.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _cost;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint cost
  {
    get { return _cost; }
    set { _cost = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
