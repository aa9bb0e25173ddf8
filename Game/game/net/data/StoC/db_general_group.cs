/*
 * Defines a protobuf-net message, contract name db_general_group, holding two signed integers and
 * one unsigned integer, all optional, so any field left at zero is skipped when written and reads
 * back as zero when absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_general_group")]
public class db_general_group : global::ProtoBuf.IExtensible
{
  public db_general_group() {}
  
  private int _id;
  /// <summary>
  /// ZigZag maps signed values to small varints: -1 becomes 1 and 1 becomes 2, so negative ids
  /// still encode in one byte.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  private int _idgroup;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idgroup", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int idgroup
  {
    get { return _idgroup; }
    set { _idgroup = value; }
  }
  private uint _idgen;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idgen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idgen
  {
    get { return _idgen; }
    set { _idgen = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
