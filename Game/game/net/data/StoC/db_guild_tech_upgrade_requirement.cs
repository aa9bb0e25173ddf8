/*
 * Defines the protobuf-net message db_guild_tech_upgrade_requirement pairing an unsigned
 * tech_level with a signed requirement, both optional and omitted when zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC {
[System.Serializable, ProtoContract(Name = @"db_guild_tech_upgrade_requirement")]
public class db_guild_tech_upgrade_requirement : global::ProtoBuf.IExtensible
{
  public db_guild_tech_upgrade_requirement() {}
  
  private uint _tech_level;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tech_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
  public uint tech_level
  {
    get { return _tech_level; }
    set { _tech_level = value; }
  }
  private int _requirement;
  /// <summary>
  /// ZigZag keeps negative requirement values compact: -64 becomes 127, the largest value still
  /// fitting in one byte, while -65 becomes 129 and needs two.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"requirement", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
  public int requirement
  {
    get { return _requirement; }
    set { _requirement = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
