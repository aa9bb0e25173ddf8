/*
 * Holds one server-to-client row of nine uint values, which protobuf-net reads and writes through
 * the attributes on each property. Each value sits in a private backing field and is tied to a
 * fixed field number from 1 to 9; protobuf-net builds the object with the empty constructor and
 * then sets only the fields present in the message. A field that is missing from the message stays
 * 0. Unknown field numbers are kept in the extension object, so they survive a read followed by a
 * write.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
/// <summary>
/// The wire data carries only field numbers, so the class and property names can change without
/// altering the bytes read or written. The Name values matter only where a schema is produced from
/// this type.
/// </summary>
[System.Serializable, ProtoContract(Name = @"db_pointrace_bonus")]
public class db_pointrace_bonus : global::ProtoBuf.IExtensible
{
  public db_pointrace_bonus() {}
  
  private uint _id;
  /// <summary>
  /// IsRequired is false and the default is 0, so protobuf-net does not write this field when it is
  /// 0, and a message without it decodes to 0. An id of 0 therefore cannot be told apart from a
  /// missing id.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _level_min;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint level_min
  {
    get { return _level_min; }
    set { _level_min = value; }
  }
  private uint _level_max;
  /// <summary>
  /// level_min and level_max are decoded independently, and this class does not compare them.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint level_max
  {
    get { return _level_max; }
    set { _level_max = value; }
  }
  private uint _money;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint money
  {
    get { return _money; }
    set { _money = value; }
  }
  private uint _reputation;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint reputation
  {
    get { return _reputation; }
    set { _reputation = value; }
  }
  private uint _fruit1;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fruit1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint fruit1
  {
    get { return _fruit1; }
    set { _fruit1 = value; }
  }
  private uint _fruit2;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fruit2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint fruit2
  {
    get { return _fruit2; }
    set { _fruit2 = value; }
  }
  private uint _fruit3;
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fruit3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint fruit3
  {
    get { return _fruit3; }
    set { _fruit3 = value; }
  }
  private uint _fruit4;
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"fruit4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint fruit4
  {
    get { return _fruit4; }
    set { _fruit4 = value; }
  }
  /// <summary>
  /// Holds any fields whose numbers this class does not map; GetExtensionObject creates it lazily.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
