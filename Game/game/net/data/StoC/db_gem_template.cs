/*
 * Describes a gem template as a nine-field protobuf-net message: an id, quality and color, three
 * numbered property ids plus a separate full-property id, a signed ratio and a socket limit. The
 * property ids are plain numbers, and nothing in this class resolves them to other records. Fields
 * at their default are omitted on write, and unknown tags are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_gem_template")]
public class db_gem_template : global::ProtoBuf.IExtensible
{
  public db_gem_template() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _quality;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint quality
  {
    get { return _quality; }
    set { _quality = value; }
  }
  private uint _color;
  /// <summary>
  /// Color is unsigned here, while db_gem_type stores color as a ZigZag int. Color 1 is therefore
  /// written as byte 1 here and as byte 2 there.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint color
  {
    get { return _color; }
    set { _color = value; }
  }
  /// <summary>
  /// The three idproperty fields under tags 4 to 6 are independent. A zero in any of them is not
  /// sent and reads back as zero, so zero cannot be told apart from absent.
  /// </summary>
  private uint _idproperty1;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idproperty1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idproperty1
  {
    get { return _idproperty1; }
    set { _idproperty1 = value; }
  }
  private uint _idproperty2;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"idproperty2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idproperty2
  {
    get { return _idproperty2; }
    set { _idproperty2 = value; }
  }
  private uint _idproperty3;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"idproperty3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idproperty3
  {
    get { return _idproperty3; }
    set { _idproperty3 = value; }
  }
  /// <summary>
  /// Tag 7 is a separate field from tags 4 to 6, not a fourth slot in the same sequence.
  /// </summary>
  private uint _idproperty_full;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"idproperty_full", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idproperty_full
  {
    get { return _idproperty_full; }
    set { _idproperty_full = value; }
  }
  private int _ratio;
  /// <summary>
  /// ZigZag on a signed ratio writes 3 as 6 and -3 as 5, each in one byte.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ratio", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int ratio
  {
    get { return _ratio; }
    set { _ratio = value; }
  }
  private uint _socket_limit;
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"socket_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint socket_limit
  {
    get { return _socket_limit; }
    set { _socket_limit = value; }
  }
  /// <summary>
  /// Retains unknown tags for round trips.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
