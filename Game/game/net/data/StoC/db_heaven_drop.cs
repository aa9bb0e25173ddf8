/*
 * Defines the protobuf-net message db_heaven_drop: three unsigned identifiers and a signed
 * drop_id, all optional and skipped on write when zero. Unknown tags in incoming data are kept in
 * the extension object and re-emitted when the instance is serialized again.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_heaven_drop")]
public class db_heaven_drop : global::ProtoBuf.IExtensible
{
  public db_heaven_drop() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _idheaven;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idheaven", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idheaven
  {
    get { return _idheaven; }
    set { _idheaven = value; }
  }
  private uint _idtreasure_type;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idtreasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idtreasure_type
  {
    get { return _idtreasure_type; }
    set { _idtreasure_type = value; }
  }
  private int _drop_id;
  /// <summary>
  /// drop_id is the only signed member, so it alone uses ZigZag; changing its DataFormat would make
  /// existing encoded values read back wrong, e.g. 3 written as 6 would be read as 6.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"drop_id", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int drop_id
  {
    get { return _drop_id; }
    set { _drop_id = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
