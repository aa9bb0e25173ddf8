/*
 * Holds four optional unsigned integers as a protobuf-net message, so each property maps to a
 * numbered wire field and round-trips through the serializer. The uint fields use plain varint
 * encoding. A value equal to its default of 0 is left off the wire, so a reader cannot tell an
 * explicit 0 from an absent field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_sealdevil_campaign")]
public class db_sealdevil_campaign : global::ProtoBuf.IExtensible
{
  public db_sealdevil_campaign() {}
  
  private uint _idcampaign;
  /// <summary>
  /// Field number 1, not the property name, is what identifies this value on the wire, so
  /// renumbering it breaks messages already shared with the other side.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idcampaign
  {
    get { return _idcampaign; }
    set { _idcampaign = value; }
  }
  private uint _idstage;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idstage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idstage
  {
    get { return _idstage; }
    set { _idstage = value; }
  }
  private uint _idstep;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idstep", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idstep
  {
    get { return _idstep; }
    set { _idstep = value; }
  }
  private uint _start_level;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"start_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint start_level
  {
    get { return _start_level; }
    set { _start_level = value; }
  }
  /// <summary>
  /// Holds unknown fields met while reading, so tags this contract does not declare are kept rather
  /// than dropped.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
