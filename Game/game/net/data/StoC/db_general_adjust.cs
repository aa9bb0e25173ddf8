/*
 * Carries an id with two pairs of bounds, minstate/maxstate and minstate_gold/maxstate_gold, as
 * five unsigned varint fields in a protobuf-net message. Nothing here checks that a min is at or
 * below its max, so a reversed pair is stored and sent as given. Zero fields are omitted on write.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_general_adjust")]
public class db_general_adjust : global::ProtoBuf.IExtensible
{
  public db_general_adjust() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _minstate;
  /// <summary>
  /// Each bound is a uint, so negative limits cannot be expressed. Tags 2 and 3 hold the plain
  /// pair.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"minstate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint minstate
  {
    get { return _minstate; }
    set { _minstate = value; }
  }
  private uint _maxstate;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxstate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint maxstate
  {
    get { return _maxstate; }
    set { _maxstate = value; }
  }
  private uint _minstate_gold;
  /// <summary>
  /// Tags 4 and 5 hold the gold pair, separate from tags 2 and 3.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"minstate_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint minstate_gold
  {
    get { return _minstate_gold; }
    set { _minstate_gold = value; }
  }
  private uint _maxstate_gold;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"maxstate_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint maxstate_gold
  {
    get { return _maxstate_gold; }
    set { _maxstate_gold = value; }
  }
  /// <summary>
  /// Unknown tags are kept here for round trips.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
