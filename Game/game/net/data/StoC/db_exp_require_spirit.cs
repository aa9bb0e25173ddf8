/*
 * Stores a level and its exp figure as a protobuf-net message whose layout matches the character
 * table tag for tag; only the ProtoContract name sets it apart.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_exp_require_spirit")]
public class db_exp_require_spirit : global::ProtoBuf.IExtensible
{
  public db_exp_require_spirit() {}
  
  private uint _level;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  private uint _exp;
  /// <summary>
  /// Exp is a uint, so a negative value cannot be represented. A zero exp is not written and reads
  /// back as zero.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint exp
  {
    get { return _exp; }
    set { _exp = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
