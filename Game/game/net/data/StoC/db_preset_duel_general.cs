/*
 * Links three unsigned ids, its own id, idgeneral_template and idarmy, as protobuf fields 1 to 3
 * of a server-to-client record. All three are plain varints that default to 0 and are skipped when
 * 0, so an id of 0 cannot be told apart from an absent one.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_preset_duel_general")]
public class db_preset_duel_general : global::ProtoBuf.IExtensible
{
  public db_preset_duel_general() {}
  
  private uint _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _idgeneral_template;
  /// <summary>
  /// This has the same name as the ZigZag int field in db_premium_general_quest, but here it is an
  /// unsigned plain varint.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idgeneral_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idgeneral_template
  {
    get { return _idgeneral_template; }
    set { _idgeneral_template = value; }
  }
  private uint _idarmy;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idarmy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint idarmy
  {
    get { return _idarmy; }
    set { _idarmy = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
