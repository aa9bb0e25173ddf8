/*
 * Describes one server-to-client record of seven unsigned values: id, num, level and two
 * spec/param pairs, each a plain varint at protobuf fields 1 to 7. protobuf-net creates the object
 * through the empty constructor and fills only the fields present on the wire, so a missing spec
 * or param stays 0. The numbering interleaves each spec with its param: 4 and 5, then 6 and 7.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_rune_set")]
public class db_rune_set : global::ProtoBuf.IExtensible
{
  public db_rune_set() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _num;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  private uint _level;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  private uint _spec1;
  /// <summary>
  /// This class links spec1 and param1 in no way; a message may carry one and omit the other, which
  /// leaves the omitted one at 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"spec1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint spec1
  {
    get { return _spec1; }
    set { _spec1 = value; }
  }
  private uint _param1;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint param1
  {
    get { return _param1; }
    set { _param1 = value; }
  }
  private uint _spec2;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"spec2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint spec2
  {
    get { return _spec2; }
    set { _spec2 = value; }
  }
  private uint _param2;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint param2
  {
    get { return _param2; }
    set { _param2 = value; }
  }
  /// <summary>
  /// Unknown fields, such as a field numbered 8 if the other side adds one, are kept here and
  /// written back when the object is serialized again.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
