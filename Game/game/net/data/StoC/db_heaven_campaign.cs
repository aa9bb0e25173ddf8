/*
 * Defines the protobuf-net message db_heaven_campaign made of four optional unsigned integers,
 * tags 1 to 4. Each is a plain varint, so a message where every member is zero encodes to zero
 * bytes and decodes back to an instance with all members zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_heaven_campaign")]
public class db_heaven_campaign : global::ProtoBuf.IExtensible
{
  public db_heaven_campaign() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _idheaven;
  /// <summary>
  /// Stored as received; the class itself links to no other type.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idheaven", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idheaven
  {
    get { return _idheaven; }
    set { _idheaven = value; }
  }
  private uint _level;
  /// <summary>
  /// Tags are fixed by ProtoMember; renaming a property keeps the wire format, but changing its
  /// number breaks compatibility with existing encoded data.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  private uint _idcampaign;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idcampaign
  {
    get { return _idcampaign; }
    set { _idcampaign = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
