/*
 * Holds a gem training row of four unsigned varint fields: id, type, grow value and grow ratio.
 * Any field left at zero is omitted on write, and unknown tags are preserved in the extension
 * object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_gem_train")]
public class db_gem_train : global::ProtoBuf.IExtensible
{
  public db_gem_train() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _type;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  private uint _grow_value;
  /// <summary>
  /// Grow value and grow ratio are stored side by side with no arithmetic between them; the class
  /// only carries the numbers.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"grow_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint grow_value
  {
    get { return _grow_value; }
    set { _grow_value = value; }
  }
  private uint _grow_ratio;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"grow_ratio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint grow_ratio
  {
    get { return _grow_ratio; }
    set { _grow_ratio = value; }
  }
  /// <summary>
  /// protobuf-net creates this lazily when it meets an unknown tag or an extension is requested
  /// with createIfMissing set.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
