/*
 * Defines the protobuf-net contract db_activity_treasure, with six unsigned fields on tags 1 to 6,
 * all TwosComplement varints with a default of 0, plus the usual store for unknown fields. Values
 * arrive exactly as the sender wrote them, and the message performs no range or reference checks.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_activity_treasure")]
public class db_activity_treasure : global::ProtoBuf.IExtensible
{
  public db_activity_treasure() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _idactivity_reward;
  /// <summary>
  /// Holds another row's id as a plain uint; the message does not resolve it.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idactivity_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idactivity_reward
  {
    get { return _idactivity_reward; }
    set { _idactivity_reward = value; }
  }
  private uint _treasure_type;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"treasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint treasure_type
  {
    get { return _treasure_type; }
    set { _treasure_type = value; }
  }
  private uint _base_num;
  /// <summary>
  /// Any value up to 127 fits in one byte on the wire, and 128 needs two. A value of 0 is omitted
  /// entirely.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"base_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint base_num
  {
    get { return _base_num; }
    set { _base_num = value; }
  }
  private uint _base_level;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"base_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint base_level
  {
    get { return _base_level; }
    set { _base_level = value; }
  }
  private uint _leve_add;
  /// <summary>
  /// Serialized by tag 6 under the name "leve_add" as written. Renaming only the property leaves
  /// the binary format unchanged.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"leve_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint leve_add
  {
    get { return _leve_add; }
    set { _leve_add = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
