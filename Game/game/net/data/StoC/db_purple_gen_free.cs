/*
 * Holds two unsigned values, origin at field 1 and idgeneral_template at field 2, which
 * protobuf-net reads from and writes to protobuf, with 0 as the default that is left out.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_purple_gen_free")]
public class db_purple_gen_free : global::ProtoBuf.IExtensible
{
  public db_purple_gen_free() {}
  
  private uint _origin;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"origin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint origin
  {
    get { return _origin; }
    set { _origin = value; }
  }
  private uint _idgeneral_template;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idgeneral_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idgeneral_template
  {
    get { return _idgeneral_template; }
    set { _idgeneral_template = value; }
  }
  /// <summary>
  /// Keeps any wire fields beyond 1 and 2, so they are not dropped when this object is serialized
  /// again.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
